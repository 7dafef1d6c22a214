/*
 * Decodes LIN bus frames from a digitized channel that has already been cut into runs of constant
 * level, then maps the decoded fields to screen pixels. IdecodChannelsSubsection_Alignment first
 * estimates the samples per bit of a channel part. It builds a histogram of run widths, sorts the
 * widths into baskets of 1 to 10 bit multiples, and writes each matched run's bit count back onto
 * the run. _ExecuteDecod then walks the requested channels, and for each part marked as amended,
 * Idecod_LINBUS_Solve searches the runs for break, sync, protected ID and data bytes, appending
 * one LIN_RESULT per part to the shared bus result. The baskets, the histogram and the filtered
 * width list are instance state shared by these steps, so the bit period the decoder uses is
 * whatever the latest alignment computed. IdecodChannelsSubsectionToScreenPixelAgreement converts
 * the stored sample positions into pixel ranges for the visible window without decoding again.
 */
using System;
using System.Collections.Generic;

namespace DeCoderLibrary
{
    /// <summary>
    /// Holds decoding state that is reused across calls. _ExecuteDecod never resets it; only
    /// IdecodChannelsSubsection_Alignment reinitialises the baskets and clears both histogram lists
    /// at the start of each alignment.
    /// </summary>
    public class Idecod_LINBUS : Idecod_Process
    {
        #region 全局DATA

        #region Idecod_LINBUSDATA_取消键值处理动态获取
        /// <summary>
        /// Set true by FunInlineBitWidth once the histogram holds at least one entry, and cleared
        /// at the start of every alignment so a previous part's result cannot leak into the next.
        /// </summary>
        private bool bUntreatedKeyVals = false;
        /// <summary>
        /// Histogram of run widths. Key is how many runs had that sample count, and Value is the
        /// sample count itself. Each width appears only once, because FunInlineBitWidth increments
        /// the count of an existing entry rather than adding a second one.
        /// </summary>
        private List<KeyValuePair<Int32, Int32>> UntreatedKeyVals = new List<KeyValuePair<Int32, Int32>>();
        #endregion 取消键值处理动态获取


        #region Idecod_LINBUSDATA_键值筛选出真实
        /// <summary>
        /// True only when FunInlineFilter got past both of its empty-list checks and filled the
        /// baskets. IdecodChannelsSubsection_Alignment skips the amend step while it is false.
        /// </summary>
        private bool bKeyVals = false;
        /// <summary>
        /// Histogram entries that survived filtering, in the same Key = occurrences, Value = width
        /// form, sorted from most to least frequent. FunInlineBasket reads it by index, so it must
        /// be filled before any basket pass runs.
        /// </summary>
        public List<KeyValuePair<Int32, Int32>> KeyVals = new List<KeyValuePair<Int32, Int32>>();
        /// <summary>
        /// Widths of this many samples or fewer are treated as glitches and never reach KeyVals.
        /// With 4, a run of 4 samples is dropped and a run of 5 is kept.
        /// </summary>
        private Int32 Idecod_LINBUS_FilterBitMinWidth = 4;
        #endregion 键值筛选出真实

        #region Idecod_LINBUSDEFINE_键值筛选器
        /// <summary>
        /// After the width filter, entries whose occurrence count is at or below this value are
        /// removed from KeyVals.
        /// </summary>
        private Int32 Idecod_LINBUS_FilterLeastAppear = 0;
        #endregion 键值筛选器

        #region 处理LIN总线数据
        /// <summary>
        /// Baskets of widths grouped by bit multiple, plus the base number (samples per bit).
        /// Alignment fills them; Idecod_LINBUS_Solve and the amend step read them. One alignment's
        /// result therefore applies to whatever part is decoded next.
        /// </summary>
        private Idecod_BUSBaskets Idecod_LINBUSBaskets = new Idecod_BUSBaskets();
        #endregion 处理LIN总线数据
        #endregion 全局Data

        #region 解析总方法
        /// <summary>
        /// Entry point for decoding. It validates the shared state, clears the previous LIN
        /// results, and then decodes each named channel whose part has runs and has been amended. A
        /// name that maps to no part is skipped without error.
        /// </summary>
        public void _ExecuteDecod(List<IdecodChannelName> _IdecodChannelNames)
        {
            #region 检测总战场
            //防御工事：通道总线起码要有一个 否则无意义
            if (IdecodChannelsToDigitalIsNull())
            {
                // Clearing here keeps stale LIN frames from staying on screen when there is no
                // channel to decode. The null-conditional call avoids a throw when the result
                // holder itself is missing.
                IdecodChannelsUnion.UnionGlobleIdecodBusResult?.Idecod_BUSRESULTSpecifyRESClear(IdecodingMode.LIN);
                return;
            }

            //防御工事：通道子部分集合是必须的 否则无意义
            if (IdecodChannelsSubsection_PartsIsNull())
            {
                IdecodChannelsUnion.UnionGlobleIdecodBusResult?.Idecod_BUSRESULTSpecifyRESClear(IdecodingMode.LIN);
                return;
            }

            //防御工事：解码结果是必须的 否则无意义
            if (IdecodChannelsUnionGlobleIdecodBusResultIsNull())
            {
                // Without a result object there is nowhere to clear or append frames, so the
                // method returns without touching anything.
                return;
            }
            #endregion 检测总战场

            //①解析前先把上次解码结果清空,否则会叠加显示 ②银子通道总线上次解码结果必须为空
            IdecodChannelsUnion.UnionGlobleIdecodBusResult.Idecod_BUSRESULTSpecifyRESClear(IdecodingMode.LIN);

            // This check runs after the clear, so a missing parameter set still empties the
            // previous LIN output before the method returns.
            if (IdecodChannelsUnionGlobleIdecodParamsIsNull())
            {
                return;
            }

            // An empty name list leaves the LIN results cleared and decodes nothing.
            if (_IdecodChannelNames.Count <= 0)
            {
                return;
            }

            LINParam _LINParam = IdecodChannelsUnion.UnionGlobleIdecodParams.IdecodParams_LINParam;
            IdecodChannelsSubsectionPart          _Sp = null;
            int               _Spi = -1;

            for (Int32 n_s = 0; n_s < _IdecodChannelNames.Count; n_s++)
            {
                // Maps a channel name to its index in IdecodChannelsSubsection_Parts. An index of
                // -1 means the channel has no part and is skipped.
                _Spi = IdecodChannelsSubsectionGetChannelsSubsectionPart(_IdecodChannelNames[n_s]);
                if (-1 != _Spi)
                {
                    _Sp = IdecodChannelsSubsection.IdecodChannelsSubsection_Parts[_Spi];
                    // Only parts that have runs and were marked by IdecodChannelsSubsection_Amend
                    // are decoded. That flag is raised only when at least one run matched a
                    // basket, so alignment must have run on this part before this call.
                    if (_Sp.IdecodChannelsSubsectionPart_Comprs.Count > 0 && _Sp.bIdecodChannelAmend)
                    {
                        Idecod_LINBUS_Solve(_LINParam, _Sp);
                    }
                }
            }
        }
        #endregion 解析总方法

        #region 解析子方法
        /// <summary>
        /// Scans one part's runs for LIN frames and appends a single LIN_RESULT for that part to
        /// the shared bus result, even when no frame is found. Each run carries a level (data), a
        /// sample span (dis_s, dis_e, count), and after amend a bit count (BitWidth) and the IsFix
        /// flag. A frame is recognised only by exact run shapes: a low break of at least 11 bits, a
        /// high delimiter, then the sync byte as nine single-bit runs followed by a high run.
        /// </summary>
        private void Idecod_LINBUS_Solve(LINParam _LINParam, IdecodChannelsSubsectionPart _channelsSubsectionPart)
        {
            //当前通道通道子部分数据类型
            IdecodChannelsSubsectionPart _CSP = _channelsSubsectionPart;
            //获取时钟率
            Int32 _nBasket_Va = (Int32)Idecod_LINBUSBaskets.nBasenumber;

            //通道解析比特集合
            LIN_RESULT _LIN_RESULT = new LIN_RESULT();
            _LIN_RESULT.IdecodChannelsNoodle_Name = _CSP.IdecodChannel_Name;
            _LIN_RESULT.IdecodChannelsNoodle_Type = _CSP.IdecodChannelsNoodle_Type;
            // The threshold stored with the result is three below the part's IdecodChannel_nMin,
            // floored at 0 before the narrowing cast to Byte.
            _LIN_RESULT.bthreshold = (Byte)Math.Max(0, _CSP.IdecodChannel_nMin - 3);
            if (_LIN_RESULT.bthreshold <= 0)
            {
                _LIN_RESULT.bthreshold = 0;
            }

            //定义细节
            LIN_RESULT_DETAILED _LIN_RESULT_DETAILED;
            //通道子块数据集合总数量
            Int32 n_c = _CSP.IdecodChannelsSubsectionPart_Comprs.Count;

            Int32 i = 0;//索引
            // ns_p probes ahead of i while matching the break and the delimiter. n_et is the
            // cursor used for every read after that.
            Int32 ns_p = 0;//字符索引
            Int32 n_et = 0;//字符索引临时
            // Index of the last run consumed up to a completed stop bit. When the frame is
            // accepted, runs i through n_ethd are marked as owned.
            Int32 n_ethd = 0;
            Int32 n_sti = 0;
            // Bits still unread in run n_et. A run with BitWidth 3 yields three consecutive bits
            // of the same level, so the cursor moves to the next run only when n_sw drops to 0.
            Int32 n_sw = 0;
            // Number of bits assembled so far in the current byte. It is compared with n_sti (8)
            // to decide when the byte is complete.
            int n_bitOffsetCnt = 0;
            // Set when a read would step past the last run. The byte in progress is then
            // discarded.
            bool IsOutOfRangeing = false;
            // Reset for every i and set once the 8 frame-ID bits were read. A detail is added to
            // the result only when this flag is set.
            bool _true_badss04 = false;

            // Each i is tried as the start of a break field. Runs already claimed by an accepted
            // frame carry IsOwner, so later values of i skip straight past them.
            for (i = 0; i < n_c; i++)
            {
                IdecodChannelsSubsectionCompr _Compr = _CSP.IdecodChannelsSubsectionPart_Comprs[i];
                _true_badss04 = false;
                ns_p = i;
                if (false == _Compr.IsOwner)
                {
                    // Break candidate: a low run whose bit count is at least 11.
                    if (_Compr.IsFix && 0 == _Compr.data && _Compr.BitWidth >= 11)
                    {
                        ns_p++;
                        if (ns_p >= n_c)
                        {
                            // A break in the last run has no delimiter after it, and no later i
                            // could match either, so the scan stops here.
                            break;
                        }
                        _Compr = _CSP.IdecodChannelsSubsectionPart_Comprs[ns_p];

                        // Delimiter: a high run at least one bit wide.
                        if (_Compr.IsFix && false == _Compr.IsOwner && 0 != _Compr.data && _Compr.BitWidth >= 1)
                        {
                            ns_p = i + 2;
                            // Requires i + 11 to be a valid index, because the sync check reads
                            // runs i + 2 through i + 11 without any further bounds checks.
                            if (ns_p + 9 < n_c)
                            {
                                _Compr = _CSP.IdecodChannelsSubsectionPart_Comprs[ns_p];
                                if (_Compr.IsFix && 0 == _Compr.data)
                                {
                                    #region 检测LIN总线START符号开始

                                    n_et = ns_p;
                                    _Compr = _CSP.IdecodChannelsSubsectionPart_Comprs[n_et];
                                    // Runs i + 2 to i + 10 must each be exactly one bit wide and
                                    // alternate 0,1,0,1,0,1,0,1,0. This is the low start bit
                                    // followed by 0x55 sent least-significant bit first. Adjacent
                                    // equal bits would have merged into one wider run and fail the
                                    // BitWidth check.
                                    if (_Compr.IsFix && 1 == _Compr.BitWidth && 0 == _Compr.data)
                                    {
                                        n_et++;
                                        _Compr = _CSP.IdecodChannelsSubsectionPart_Comprs[n_et];
                                        if (_Compr.IsFix && 1 == _Compr.BitWidth && 1 == _Compr.data)
                                        {
                                            n_et++;
                                            _Compr = _CSP.IdecodChannelsSubsectionPart_Comprs[n_et];
                                            if (_Compr.IsFix && 1 == _Compr.BitWidth && 0 == _Compr.data)
                                            {
                                                n_et++;
                                                _Compr = _CSP.IdecodChannelsSubsectionPart_Comprs[n_et];
                                                if (_Compr.IsFix && 1 == _Compr.BitWidth && 1 == _Compr.data)
                                                {
                                                    n_et++;
                                                    _Compr = _CSP.IdecodChannelsSubsectionPart_Comprs[n_et];
                                                    if (_Compr.IsFix && 1 == _Compr.BitWidth && 0 == _Compr.data)
                                                    {
                                                        n_et++;
                                                        _Compr = _CSP.IdecodChannelsSubsectionPart_Comprs[n_et];
                                                        if (_Compr.IsFix && 1 == _Compr.BitWidth && 1 == _Compr.data)
                                                        {
                                                            n_et++;
                                                            _Compr = _CSP.IdecodChannelsSubsectionPart_Comprs[n_et];
                                                            if (_Compr.IsFix && 1 == _Compr.BitWidth && 0 == _Compr.data)
                                                            {
                                                                n_et++;
                                                                _Compr = _CSP.IdecodChannelsSubsectionPart_Comprs[n_et];
                                                                if (_Compr.IsFix && 1 == _Compr.BitWidth && 1 == _Compr.data)
                                                                {
                                                                    n_et++;
                                                                    _Compr = _CSP.IdecodChannelsSubsectionPart_Comprs[n_et];
                                                                    if (_Compr.IsFix && 1 == _Compr.BitWidth && 0 == _Compr.data)
                                                                    {
                                                                        n_et++;
                                                                        _Compr = _CSP.IdecodChannelsSubsectionPart_Comprs[n_et];
                                                                        // Run i + 11 must be high but may be wider than one
                                                                        // bit, because the sync stop bit merges with any
                                                                        // idle high time before the frame ID's start bit.
                                                                        if (_Compr.IsFix && 1 == _Compr.data)
                                                                        {
                                                                            #region 阶段(全局原位提升) 初始化局部变量
                                                                            // A fresh detail is created for each candidate. Its
                                                                            // data field list starts empty, and the gap logic
                                                                            // below relies on that to tell the first data byte
                                                                            // from later ones.
                                                                            n_sti = 0;
                                                                            n_bitOffsetCnt = 0;
                                                                            _LIN_RESULT_DETAILED = new LIN_RESULT_DETAILED();
                                                                            #endregion 阶段(全局原位提升) 初始化局部变量


                                                                            #region 阶段3 断码帧 断码边界 1位宽 低电平 + 同步段 宽度 10个 1,0,1,0...1,0,0(最后1bit刚好为断界符,不算同步段只算9个比特位)

                                                                            /*定义break帧起始*/
                                                                            n_et = i;
                                                                            // Positions are copied from the matched runs by
                                                                            // fixed offset: i is the break, i + 1 the delimiter,
                                                                            // and i + 2 the sync start bit.
                                                                            _Compr = _CSP.IdecodChannelsSubsectionPart_Comprs[n_et];
                                                                            // This IsFix test, like those for runs i + 1, i + 2
                                                                            // and i + 11 below, repeats a condition that
                                                                            // matching already required for the same run.
                                                                            if (_Compr.IsFix)
                                                                            {
                                                                                _LIN_RESULT_DETAILED.break_Field_s = _Compr.dis_s;
                                                                                _LIN_RESULT_DETAILED.break_Field_e = _Compr.dis_e;

                                                                                /*定义break帧终止界符*/
                                                                                n_et = i + 1;
                                                                                _Compr = _CSP.IdecodChannelsSubsectionPart_Comprs[n_et];
                                                                                if (_Compr.IsFix)
                                                                                {
                                                                                    _LIN_RESULT_DETAILED.break_Delimiter_s = _Compr.dis_s;
                                                                                    _LIN_RESULT_DETAILED.break_Delimiter_e = _Compr.dis_e;

                                                                                    /*定义同步段起始Start*/
                                                                                    n_et = i + 2;
                                                                                    _Compr = _CSP.IdecodChannelsSubsectionPart_Comprs[n_et];
                                                                                    if (_Compr.IsFix)
                                                                                    {
                                                                                        // Only the start bit's span is stored as the sync
                                                                                        // field's range. The value is set to 0x55 instead of
                                                                                        // being read from the runs, because the matched
                                                                                        // pattern can only encode 0x55.
                                                                                        _LIN_RESULT_DETAILED.SyncByteField_s = _Compr.dis_s;
                                                                                        _LIN_RESULT_DETAILED.SyncByteField_s_e = _Compr.dis_e;
                                                                                        /*定义同步段 数据正常值为0xaa 0x55，此处默认为0x55*/
                                                                                        _LIN_RESULT_DETAILED.SyncByteField_Data = 0x55;

                                                                                        /*定义同步段终止标志 10 个比特*/
                                                                                        n_et = i + 2 + 9;
                                                                                        _Compr = _CSP.IdecodChannelsSubsectionPart_Comprs[n_et];
                                                                                        if (_Compr.IsFix)
                                                                                        {
                                                                                            _LIN_RESULT_DETAILED.SyncByteField_Stop_s = _Compr.dis_s;
                                                                                            // The high run at i + 11 is split at half its sample
                                                                                            // count. The first half is drawn as the sync stop
                                                                                            // bit and the second half as the first inter-byte
                                                                                            // space. For example, a run ending at 1300 with
                                                                                            // count 300 gives a stop bit ending at 1150, and a
                                                                                            // space from 1150 to 1300.
                                                                                            _LIN_RESULT_DETAILED.SyncByteField_Stop_e = _Compr.dis_e - _Compr.count / 2;

                                                                                            _LIN_RESULT_DETAILED.InterByteSpace1_s = _LIN_RESULT_DETAILED.SyncByteField_Stop_e;
                                                                                            _LIN_RESULT_DETAILED.InterByteSpace1_e = _Compr.dis_e;

                                                                                            /*定义帧ID字段起始*/
                                                                                            n_et = i + 2 + 10;
                                                                                            // The frame ID's start-bit run is at i + 12. If the
                                                                                            // part ends right after the sync stop, nothing is
                                                                                            // recorded for this candidate and the for loop moves
                                                                                            // on.
                                                                                            if (n_et < n_c)
                                                                                            {
                                                                                                _Compr = _CSP.IdecodChannelsSubsectionPart_Comprs[n_et];
                                                                                                if (_Compr.IsFix)
                                                                                                {
                                                                                                    _LIN_RESULT_DETAILED.FrameId_Start_s = _Compr.dis_s;
                                                                                                    // count / BitWidth is the samples per bit of this
                                                                                                    // run (integer division), so the start-bit span is
                                                                                                    // exactly one bit long. For example, a low run with
                                                                                                    // count 300 and BitWidth 3 gives a 100-sample start
                                                                                                    // bit, and the ID bits begin right after it.
                                                                                                    _LIN_RESULT_DETAILED.FrameId_Start_e = _LIN_RESULT_DETAILED.FrameId_Start_s + _Compr.count / _Compr.BitWidth;

                                                                                                    _LIN_RESULT_DETAILED.FrameId_s = _LIN_RESULT_DETAILED.FrameId_Start_e;

                                                                                                    /*定义帧ID字段数据*/
                                                                                                    n_sw = _Compr.BitWidth - 1;
                                                                                                    // The start bit uses one bit of this run. The
                                                                                                    // remaining BitWidth − 1 bits are low ID bits still
                                                                                                    // to be read. The level of this run is not tested.
                                                                                                    n_sti = 8;
                                                                                                    n_bitOffsetCnt = 0;

                                                                                                    /*定义帧ID8bit数据*/
                                                                                                    n_et = i + 2 + 10;
                                                                                                    IsOutOfRangeing = false;
                                                                                                    #region 阶段4 同步段界符 宽度 0～N个,0～2个常规最大,最好不要超1个.
                                                                                                    // A one-bit start run leaves nothing to read in it,
                                                                                                    // so the cursor moves to the next run. The continue
                                                                                                    // on that path resumes the outer for loop with the
                                                                                                    // next i and abandons this candidate.
                                                                                                    if (n_sw <= 0)
                                                                                                    {
                                                                                                        n_et++;
                                                                                                        if (n_et + 1 > n_c)
                                                                                                        {
                                                                                                            continue;
                                                                                                        }
                                                                                                        _Compr = _CSP.IdecodChannelsSubsectionPart_Comprs[n_et];

                                                                                                        n_sw = _Compr.BitWidth;
                                                                                                    }


                                                                                                    #region 阶段5 帧ID字段数据 8bit
                                                                                                    // Assembles 8 bits least-significant first. Each
                                                                                                    // step shifts the byte right and ORs in 0x80 for a
                                                                                                    // high bit, so after 8 steps the first bit received
                                                                                                    // sits in bit 0. For example, bits received as
                                                                                                    // 1,0,1,0,0,0,1,1 give 0xC5.
                                                                                                    do
                                                                                                    {
                                                                                                        _LIN_RESULT_DETAILED.FrameId_Data = (byte)(_LIN_RESULT_DETAILED.FrameId_Data >> 1);
                                                                                                        _Compr = _CSP.IdecodChannelsSubsectionPart_Comprs[n_et];
                                                                                                        if (1 == _Compr.data)
                                                                                                        {
                                                                                                            _LIN_RESULT_DETAILED.FrameId_Data = (byte)(_LIN_RESULT_DETAILED.FrameId_Data | 0x80);
                                                                                                        }
                                                                                                        n_sw--;
                                                                                                        n_bitOffsetCnt++;

                                                                                                        if (n_sw <= 0)
                                                                                                        {
                                                                                                            n_et++;
                                                                                                            // Stepping past the last run marks the read as out
                                                                                                            // of range and leaves only this do-while.
                                                                                                            // IsOutOfRangeing is tested right after the loop to
                                                                                                            // skip the rest of the frame.
                                                                                                            if (n_et + 1 > n_c)
                                                                                                            {
                                                                                                                IsOutOfRangeing = true;
                                                                                                                break;
                                                                                                            }
                                                                                                            _Compr = _CSP.IdecodChannelsSubsectionPart_Comprs[n_et];
                                                                                                            n_sw = _Compr.BitWidth;
                                                                                                        }
                                                                                                    } while (n_bitOffsetCnt != n_sti);

                                                                                                    if (false == IsOutOfRangeing)
                                                                                                    {
                                                                                                        // Marks the ID as fully read. The detail is appended
                                                                                                        // only if the code below reaches the add without
                                                                                                        // leaving the for loop first.
                                                                                                        _true_badss04 = true;

                                                                                                        #region 阶段6 帧ID奇偶校验位或者帧ID停止位(一定是1bit,也可能为0bit)
                                                                                                        if (n_sw <= 0)
                                                                                                        {
                                                                                                            n_et++;
                                                                                                            if (n_et + 1 > n_c)
                                                                                                            {
                                                                                                                IsOutOfRangeing = true;
                                                                                                                // This break sits outside the do-while, so it leaves
                                                                                                                // the for loop over i. Scanning of the part ends,
                                                                                                                // and the partly built detail is not added.
                                                                                                                break;
                                                                                                            }
                                                                                                            _Compr = _CSP.IdecodChannelsSubsectionPart_Comprs[n_et];
                                                                                                            n_sw = _Compr.BitWidth;
                                                                                                        }

                                                                                                        if (false == IsOutOfRangeing)
                                                                                                        {
                                                                                                            _Compr = _CSP.IdecodChannelsSubsectionPart_Comprs[n_et];
                                                                                                            // FrameId_e is the sample position of the first
                                                                                                            // unread bit in run n_et: the run start plus samples
                                                                                                            // per bit times the bits already consumed. For
                                                                                                            // example, dis_s 5000, count 400, BitWidth 4 and
                                                                                                            // n_sw 1 give 5000 + 100 × 3 = 5300.
                                                                                                            _LIN_RESULT_DETAILED.FrameId_e = _Compr.dis_s + (_Compr.count / _Compr.BitWidth) * (_Compr.BitWidth - n_sw);
                                                                                                            // The last two bits read, bits 6 and 7 of the
                                                                                                            // assembled byte, are the parity bits P0 and P1.
                                                                                                            // Their spans are placed back from FrameId_e one
                                                                                                            // base period each. With a base of 100 and FrameId_e
                                                                                                            // at 5300, P0 spans 5100–5200 and P1 spans
                                                                                                            // 5200–5300.
                                                                                                            _LIN_RESULT_DETAILED.FrameId_P0_s = _LIN_RESULT_DETAILED.FrameId_e - _nBasket_Va * 2;
                                                                                                            _LIN_RESULT_DETAILED.FrameId_P0_Data = (_LIN_RESULT_DETAILED.FrameId_Data & 0x40) >> 6;
                                                                                                            _LIN_RESULT_DETAILED.FrameId_P0_e = _LIN_RESULT_DETAILED.FrameId_P0_s + _nBasket_Va;

                                                                                                            _LIN_RESULT_DETAILED.FrameId_P1_s = _LIN_RESULT_DETAILED.FrameId_P0_e;
                                                                                                            _LIN_RESULT_DETAILED.FrameId_P1_Data = (_LIN_RESULT_DETAILED.FrameId_Data & 0x80) >> 7;
                                                                                                            _LIN_RESULT_DETAILED.FrameId_P1_e = _LIN_RESULT_DETAILED.FrameId_e;

                                                                                                            //此处FrameId_e是String对象'←'的位置
                                                                                                            _LIN_RESULT_DETAILED.FrameId_e = _LIN_RESULT_DETAILED.FrameId_P0_s;
                                                                                                            //此处FrameId_Data应该只是6个位，因为'←'已经是被两个奇偶效验共享的
                                                                                                            _LIN_RESULT_DETAILED.FrameId_Data = (byte)(_LIN_RESULT_DETAILED.FrameId_Data & 0x3f);

                                                                                                            // When no bit is left in the current run, the stop
                                                                                                            // bit is taken as the whole next run. Otherwise it
                                                                                                            // is one base period starting where P1 ends, and it
                                                                                                            // consumes one bit of the current run.
                                                                                                            if (n_sw >= 0)
                                                                                                            {
                                                                                                                if (0 == n_sw)
                                                                                                                {
                                                                                                                    n_et++;
                                                                                                                    if (n_et + 1 > n_c)
                                                                                                                    {
                                                                                                                        continue;
                                                                                                                    }
                                                                                                                    _Compr = _CSP.IdecodChannelsSubsectionPart_Comprs[n_et];
                                                                                                                    _LIN_RESULT_DETAILED.FrameId_Stop_s = _Compr.dis_s;
                                                                                                                    _LIN_RESULT_DETAILED.FrameId_Stop_e = _Compr.dis_e;
                                                                                                                }
                                                                                                                else
                                                                                                                {
                                                                                                                    _LIN_RESULT_DETAILED.FrameId_Stop_s = _LIN_RESULT_DETAILED.FrameId_P1_e;
                                                                                                                    _LIN_RESULT_DETAILED.FrameId_Stop_e = _LIN_RESULT_DETAILED.FrameId_Stop_s + _nBasket_Va;
                                                                                                                    n_sw--;
                                                                                                                }

                                                                                                                // The run holding the ID stop bit is the last run
                                                                                                                // known so far to belong to the frame. Each data
                                                                                                                // byte moves this mark forward when its stop bit is
                                                                                                                // read.
                                                                                                                n_ethd = n_et;

                                                                                                                //确保帧ID字段结束后能够获取到数据
                                                                                                                if (n_sw <= 0)
                                                                                                                {
                                                                                                                    n_et++;
                                                                                                                    if (n_et + 1 > n_c)
                                                                                                                    {
                                                                                                                        continue;
                                                                                                                    }
                                                                                                                    _Compr = _CSP.IdecodChannelsSubsectionPart_Comprs[n_et];
                                                                                                                    n_sw = _Compr.BitWidth;
                                                                                                                }
                                                                                                                else
                                                                                                                {
                                                                                                                    // Any high bits left after a stop bit are collapsed
                                                                                                                    // into one. An idle gap of any length therefore
                                                                                                                    // counts as a single inter-byte slot before the next
                                                                                                                    // start bit; for example, 5 leftover bits become 1,
                                                                                                                    // and the next read moves on to the following run.
                                                                                                                    if (n_sw > 1)
                                                                                                                    {
                                                                                                                        n_sw = 1;
                                                                                                                    }
                                                                                                                }

                                                                                                                // n_ISInlineA stays true while bytes are separated
                                                                                                                // by a high gap. Once a byte starts directly after a
                                                                                                                // stop bit, it is cleared and stays cleared for the
                                                                                                                // rest of the frame. n_isDataReach8Byte stays true
                                                                                                                // unless a start bit or a stop bit has the wrong
                                                                                                                // level.
                                                                                                                bool n_ISInlineA = true;
                                                                                                                bool n_isDataReach8Byte = true;

                                                                                                                n_ISInlineA = true;
                                                                                                                // Reads data bytes, one per pass, until a framing
                                                                                                                // error or the end of the runs. Every advance past
                                                                                                                // the last run breaks before the while condition is
                                                                                                                // checked, so the condition always holds when it is
                                                                                                                // reached and the loop ends only through one of its
                                                                                                                // breaks.
                                                                                                                do
                                                                                                                {
                                                                                                                    _Compr = _CSP.IdecodChannelsSubsectionPart_Comprs[n_et];
                                                                                                                    if (n_ISInlineA)
                                                                                                                    {
                                                                                                                        // A low level where the gap would be means the next
                                                                                                                        // start bit follows the previous stop bit with no
                                                                                                                        // gap.
                                                                                                                        if (1 != _Compr.data)
                                                                                                                        {
                                                                                                                            n_ISInlineA = false;
                                                                                                                        }
                                                                                                                    }

                                                                                                                    LIN_RESULT_DETAILED_DATAFIELD _df = new LIN_RESULT_DETAILED_DATAFIELD();

                                                                                                                    if (n_ISInlineA)
                                                                                                                    {
                                                                                                                        if (1 == _Compr.BitWidth)
                                                                                                                        {
                                                                                                                            // For a single-bit run the gap is the whole run. For
                                                                                                                            // a wider run it is the bit at position BitWidth −
                                                                                                                            // n_sw, one base period long, except that the last
                                                                                                                            // bit of a run extends to the run's end.
                                                                                                                            _df.InterByteSpace_Data_s = _Compr.dis_s;
                                                                                                                            _df.InterByteSpace_Data_e = _Compr.dis_e;
                                                                                                                        }
                                                                                                                        else
                                                                                                                        {
                                                                                                                            _df.InterByteSpace_Data_s = _Compr.dis_s + (_Compr.BitWidth - n_sw) * _nBasket_Va;
                                                                                                                            if (1 == n_sw)
                                                                                                                            {
                                                                                                                                _df.InterByteSpace_Data_e = _Compr.dis_e;
                                                                                                                            }
                                                                                                                            else
                                                                                                                            {
                                                                                                                                _df.InterByteSpace_Data_e = _df.InterByteSpace_Data_s + _nBasket_Va;
                                                                                                                            }
                                                                                                                        }

                                                                                                                        // Consuming the gap bit may use up the run. Stepping
                                                                                                                        // past the last run here abandons the byte with
                                                                                                                        // IsOutOfRangeing set.
                                                                                                                        n_sw--;
                                                                                                                        if (n_sw <= 0)
                                                                                                                        {
                                                                                                                            n_et++;
                                                                                                                            if (n_et + 1 > n_c)
                                                                                                                            {
                                                                                                                                IsOutOfRangeing = true;
                                                                                                                                break;
                                                                                                                            }
                                                                                                                            _Compr = _CSP.IdecodChannelsSubsectionPart_Comprs[n_et];
                                                                                                                            n_sw = _Compr.BitWidth;
                                                                                                                        }
                                                                                                                    }
                                                                                                                    else
                                                                                                                    {
                                                                                                                        // Without a gap, the previous stop bit is split in
                                                                                                                        // half and its second half is drawn as the
                                                                                                                        // inter-byte space. That stop bit is the ID stop bit
                                                                                                                        // for the first data byte, and the last data byte's
                                                                                                                        // stop bit otherwise. For example, a stop bit at
                                                                                                                        // 400–500 becomes 400–450, with the space at
                                                                                                                        // 450–500.
                                                                                                                        if (false == (_LIN_RESULT_DETAILED.DataFields.Count > 0))
                                                                                                                        {
                                                                                                                            _df.InterByteSpace_Data_e = _LIN_RESULT_DETAILED.FrameId_Stop_e;
                                                                                                                            _LIN_RESULT_DETAILED.FrameId_Stop_e = _LIN_RESULT_DETAILED.FrameId_Stop_s + (_LIN_RESULT_DETAILED.FrameId_Stop_e - _LIN_RESULT_DETAILED.FrameId_Stop_s) / 2;
                                                                                                                            _df.InterByteSpace_Data_s = _LIN_RESULT_DETAILED.FrameId_Stop_e;
                                                                                                                        }
                                                                                                                        else
                                                                                                                        {
                                                                                                                            Int32 id = _LIN_RESULT_DETAILED.DataFields.Count - 1;
                                                                                                                            _df.InterByteSpace_Data_e = _LIN_RESULT_DETAILED.DataFields[id].DataField_Data_Stop_e;
                                                                                                                            _LIN_RESULT_DETAILED.DataFields[id].DataField_Data_Stop_e = _LIN_RESULT_DETAILED.DataFields[id].DataField_Data_Stop_s + (_LIN_RESULT_DETAILED.DataFields[id].DataField_Data_Stop_e - _LIN_RESULT_DETAILED.DataFields[id].DataField_Data_Stop_s) / 2;
                                                                                                                            _df.InterByteSpace_Data_s = _LIN_RESULT_DETAILED.DataFields[id].DataField_Data_Stop_e;
                                                                                                                        }
                                                                                                                    }

                                                                                                                    // Reloads the run at the cursor, because the gap
                                                                                                                    // branch may have advanced it.
                                                                                                                    _Compr = _CSP.IdecodChannelsSubsectionPart_Comprs[n_et];

                                                                                                                    /*检测断码边界界符第一个界符*/
                                                                                                                    if (0 != _Compr.data)
                                                                                                                    {
                                                                                                                        // A start bit must be low. A high level means there
                                                                                                                        // is no further byte, and the loop ends with
                                                                                                                        // n_isDataReach8Byte cleared.
                                                                                                                        n_isDataReach8Byte = false;
                                                                                                                        break;
                                                                                                                    }

                                                                                                                    // The start bit uses the same position rule as the
                                                                                                                    // gap: the whole run when it is one bit wide,
                                                                                                                    // otherwise the bit at BitWidth − n_sw within the
                                                                                                                    // run.
                                                                                                                    if (1 == _Compr.BitWidth)
                                                                                                                    {
                                                                                                                        _df.DataField_s_s = _Compr.dis_s;
                                                                                                                        _df.DataField_s_e = _Compr.dis_e;
                                                                                                                    }
                                                                                                                    else
                                                                                                                    {
                                                                                                                        // For example, dis_s 8000, BitWidth 3, n_sw 2 and a
                                                                                                                        // base of 100 give a start bit spanning 8100–8200.
                                                                                                                        _df.DataField_s_s = _Compr.dis_s + (_Compr.BitWidth - n_sw) * _nBasket_Va;
                                                                                                                        if (1 == n_sw)
                                                                                                                        {
                                                                                                                            _df.DataField_s_e = _Compr.dis_e;
                                                                                                                        }
                                                                                                                        else
                                                                                                                        {
                                                                                                                            _df.DataField_s_e = _df.DataField_s_s + _nBasket_Va;
                                                                                                                        }
                                                                                                                    }

                                                                                                                    n_sw--;
                                                                                                                    if (n_sw <= 0)
                                                                                                                    {
                                                                                                                        n_et++;
                                                                                                                        if (n_et + 1 > n_c)
                                                                                                                        {
                                                                                                                            IsOutOfRangeing = true;
                                                                                                                            break;
                                                                                                                        }
                                                                                                                        _Compr = _CSP.IdecodChannelsSubsectionPart_Comprs[n_et];
                                                                                                                        n_sw = _Compr.BitWidth;
                                                                                                                    }

                                                                                                                    /*把控数据N次是否超界*/

                                                                                                                    #region 字节实际数据
                                                                                                                    _df.DataField_Data_s = _df.DataField_s_e;
                                                                                                                    // The data bits are assembled exactly like the frame
                                                                                                                    // ID, least-significant bit first, beginning where
                                                                                                                    // the start bit ends.
                                                                                                                    n_sti = 8;
                                                                                                                    n_bitOffsetCnt = 0;
                                                                                                                    do
                                                                                                                    {
                                                                                                                        _Compr = _CSP.IdecodChannelsSubsectionPart_Comprs[n_et];
                                                                                                                        _df.DataField_Data = (byte)(_df.DataField_Data >> 1);
                                                                                                                        if (1 == _Compr.data)
                                                                                                                        {
                                                                                                                            _df.DataField_Data = (byte)(_df.DataField_Data | 0x80);
                                                                                                                        }
                                                                                                                        n_sw--;
                                                                                                                        n_bitOffsetCnt++;
                                                                                                                        if (n_sw <= 0)
                                                                                                                        {
                                                                                                                            n_et++;
                                                                                                                            if (n_et + 1 > n_c)
                                                                                                                            {
                                                                                                                                IsOutOfRangeing = true;
                                                                                                                                break;
                                                                                                                            }
                                                                                                                            _Compr = _CSP.IdecodChannelsSubsectionPart_Comprs[n_et];
                                                                                                                            n_sw = _Compr.BitWidth;
                                                                                                                        }
                                                                                                                    } while (n_bitOffsetCnt != n_sti);

                                                                                                                    // A byte cut short by the end of the runs is not
                                                                                                                    // added to the detail.
                                                                                                                    if (IsOutOfRangeing)
                                                                                                                    {
                                                                                                                        break;
                                                                                                                    }
                                                                                                                    #endregion 字节实际数据

                                                                                                                    _Compr = _CSP.IdecodChannelsSubsectionPart_Comprs[n_et];
                                                                                                                    // The end of the data bits is the position of the
                                                                                                                    // first unread bit, computed with the same formula
                                                                                                                    // as FrameId_e.
                                                                                                                    _df.DataField_Data_e = _Compr.dis_s + (_Compr.BitWidth - n_sw) * _nBasket_Va;

                                                                                                                    /*检测断码边界界符第二个界符*/
                                                                                                                    if (1 != _Compr.data)
                                                                                                                    {
                                                                                                                        // A low level where the stop bit should be ends the
                                                                                                                        // frame's data without adding this byte.
                                                                                                                        n_isDataReach8Byte = false;
                                                                                                                        break;
                                                                                                                    }

                                                                                                                    /*定义8bit数据停止位*/
                                                                                                                    if (1 == _Compr.BitWidth)
                                                                                                                    {
                                                                                                                        _df.DataField_Data_Stop_s = _Compr.dis_s;
                                                                                                                        _df.DataField_Data_Stop_e = _Compr.dis_e;
                                                                                                                    }
                                                                                                                    else
                                                                                                                    {
                                                                                                                        _df.DataField_Data_Stop_s = _Compr.dis_s + (_Compr.BitWidth - n_sw) * _nBasket_Va;
                                                                                                                        if (1 == n_sw)
                                                                                                                        {
                                                                                                                            _df.DataField_Data_Stop_e = _Compr.dis_e;
                                                                                                                        }
                                                                                                                        else
                                                                                                                        {
                                                                                                                            _df.DataField_Data_Stop_e = _df.DataField_Data_Stop_s + _nBasket_Va;
                                                                                                                        }
                                                                                                                    }

                                                                                                                    // The stop bit's run becomes the last run owned by
                                                                                                                    // the frame.
                                                                                                                    n_ethd = n_et;


                                                                                                                    n_sw--;
                                                                                                                    if (n_sw <= 0)
                                                                                                                    {
                                                                                                                        n_et++;
                                                                                                                        if (n_et + 1 > n_c)
                                                                                                                        {
                                                                                                                            IsOutOfRangeing = true;
                                                                                                                            // If the stop bit was the final bit of the last run,
                                                                                                                            // this byte is not added either, because the break
                                                                                                                            // comes before the Add.
                                                                                                                            break;
                                                                                                                        }
                                                                                                                        _Compr = _CSP.IdecodChannelsSubsectionPart_Comprs[n_et];
                                                                                                                        n_sw = _Compr.BitWidth;
                                                                                                                    }
                                                                                                                    else
                                                                                                                    {
                                                                                                                        // Leftover high bits are collapsed here just as they
                                                                                                                        // are after the ID stop bit.
                                                                                                                        if (n_sw > 1)
                                                                                                                        {
                                                                                                                            n_sw = 1;
                                                                                                                        }
                                                                                                                    }

                                                                                                                    /*把数据域添加到细节*/
                                                                                                                    _LIN_RESULT_DETAILED.DataFields.Add(_df);

                                                                                                                } while (n_et <= n_c - 1);
                                                                                                                #endregion 阶段5 帧ID字段数据 8bit

                                                                                                                /*是否添加当前组成员*/
                                                                                                                if (_true_badss04)
                                                                                                                {
                                                                                                                    // Adds the detail with its ID and every data byte
                                                                                                                    // whose stop bit was followed by another run.
                                                                                                                    _LIN_RESULT.Ilin_Result.Add(_LIN_RESULT_DETAILED);
                                                                                                                }

                                                                                                                /*Accept或者AcceptOfRange均可以则执行当前元素添加*/
                                                                                                                if (false == (0 == _LIN_RESULT.Ilin_Result.Count && IsOutOfRangeing))
                                                                                                                {
                                                                                                                    // The count tested here covers every frame found so
                                                                                                                    // far on this channel, not only the current one.
                                                                                                                    // When the condition holds, runs i to n_ethd are
                                                                                                                    // marked as owned.
                                                                                                                    if (_LIN_RESULT.Ilin_Result.Count != 0 || n_isDataReach8Byte)
                                                                                                                    {
                                                                                                                        /*在包含data[>0]段或者不包含data[==0]段但是把控data[==0]到超界的情况下自甘斥退*/
                                                                                                                        for (n_sti = i; n_sti <= n_ethd; n_sti++)
                                                                                                                        {
                                                                                                                            // Owned runs fail the IsOwner test at the top of the
                                                                                                                            // for loop, so a later i never restarts inside this
                                                                                                                            // frame. Runs after n_ethd stay free, so a following
                                                                                                                            // break can still be matched.
                                                                                                                            _Compr = _CSP.IdecodChannelsSubsectionPart_Comprs[n_sti];
                                                                                                                            _Compr.IsOwner = true;
                                                                                                                        }
                                                                                                                    }
                                                                                                                }
                                                                                                                #endregion 阶段4 同步段界符 宽度 0～N个,0～2个常规最大,最好不要超1个
                                                                                                            }
                                                                                                        }
                                                                                                        #endregion 阶段6 帧ID奇偶校验位或者帧ID停止位(一定是1bit,也可能为0bit)
                                                                                                    }
                                                                                                }
                                                                                            }
                                                                                        }
                                                                                    }
                                                                                }
                                                                            }
                                                                            #endregion 阶段3
                                                                        }
                                                                    }
                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                    #endregion 检测LIN总线START符号结束
                                }
                            }

                        }
                    }
                }
            }
            // One LIN_RESULT is appended for each decoded part, holding however many frames were
            // found, possibly none.
            IdecodChannelsUnion.UnionGlobleIdecodBusResult.LIN_Result.Add(_LIN_RESULT);
        }
        #endregion 解析子方法

        #region 根据比特流 校验并且修正比特流集合
        /// <summary>
        /// 划分宽度集辨识
        /// </summary>
        /// <param name="_Compr"></param>
        private void FunInlineBitWidth(List<IdecodChannelsSubsectionCompr> _Compr)
        {
            //定义数据比特流索引 字符数据
            int ns = 0;
            Int32 sti = 0;
            Int32 n_c = _Compr.Count;
            Int32 isAdd = -1;
            // Builds the histogram in UntreatedKeyVals. Each run's sample count either starts a
            // new entry with occurrence 1 or increments an existing one; for example, runs with
            // counts 10, 10, 20, 10 give (3, 10) and (1, 20). The list is appended to, not reset,
            // here; IdecodChannelsSubsection_Alignment clears it first.
            for (ns = 0; ns < n_c; ns++)
            {
                sti = 0;
                int datbw = _Compr[ns].count;
                // FindIndex is a linear search, so building the histogram takes on the order of
                // runs × distinct widths comparisons.
                isAdd = UntreatedKeyVals.FindIndex(delegate(KeyValuePair<Int32, Int32> x) { return x.Value == datbw; });
                if (-1 == isAdd)
                {
                    sti = 1;
                    UntreatedKeyVals.Add(new KeyValuePair<Int32, Int32>(sti, datbw));
                }
                else
                {
                    // Value is re-read from the found entry, which already equals datbw because
                    // the match was made on Value.
                    datbw = UntreatedKeyVals[isAdd].Value;
                    sti = UntreatedKeyVals[isAdd].Key + 1;

                    UntreatedKeyVals[isAdd] = new KeyValuePair<Int32, Int32>(sti, datbw);
                }
            }

            if (UntreatedKeyVals.Count <= 0)
            {
                return;
            }

            // Sorted by occurrence, most frequent width first. List.Sort is not stable, so widths
            // with equal counts keep no guaranteed order.
            UntreatedKeyVals.Sort(delegate(KeyValuePair<Int32, Int32> x, KeyValuePair<Int32, Int32> y)
            {
                return y.Key.CompareTo(x.Key);
            }
            );

            // Set only after at least one width was recorded, which every non-empty run list
            // produces.
            bUntreatedKeyVals = true;
        }

        /// <summary>
        /// 划分宽度集测量
        /// </summary>
        /// <param name="_nMultipleNumber"></param>
        private float FunInlineBasket(float nBasenumber, Int32 _nKeyValsCnt, float _nMultipleNumber, Idecod_BUSBasket _Basket)
        {
            // Fills one basket with the KeyVals widths that are about _nMultipleNumber bit periods
            // long, and returns the plain sum of those widths, not weighted by how often each
            // occurs. The basket is reinitialised first, so each call replaces its earlier
            // contents.
            _Basket.Idecod_BUSBasketInit();

            Int32 n_s = 0;
            // Only the first _nKeyValsCnt entries are tested; callers in this class pass the full
            // KeyVals count.
            n_s = _nKeyValsCnt;

            float _nmax = 0;
            _nmax = _nMultipleNumber + IdecodChannelsSubsection_Alignment_Glitch.IdecodChannelsSubsection_Alignment_Glitch_nP_BitTolerance;
            if (_nmax >= float.MaxValue)
            {
                _nmax = float.MaxValue;
            }

            float _nmin = 0;
            _nmin = _nMultipleNumber - IdecodChannelsSubsection_Alignment_Glitch.IdecodChannelsSubsection_Alignment_Glitch_nP_BitTolerance;
            if (_nmin <= 0)
            {
                _nmin = 0;
            }

            float _nAdd = 0;
            Int32 _bw = 0;

            float _nSeutp = 0.00f;
            Int32 n_c = 0;

            for (n_c = 0; n_c < n_s; n_c++)
            {
                _bw = KeyVals[n_c].Value;
                _nSeutp = _bw / nBasenumber;
                // The window is the multiple plus or minus the glitch tolerance, with its lower
                // end floored at 0. For example, a base of 100, multiple 2 and tolerance 0.2 give
                // a window of 1.8–2.2, so width 190 (ratio 1.9) goes in and width 230 (ratio 2.3)
                // does not. Windows of neighbouring multiples overlap once the tolerance reaches
                // 0.5, and a width can then land in two baskets.
                if (_nSeutp >= _nmin && _nSeutp <= _nmax)
                {
                    _Basket.PushBUSBasketVal(_bw);
                    _nAdd = _nAdd + _bw;
                }
            }
            // Dividing the sum by the basket's count gives the mean width per basket, which
            // FunInlineFilter uses as the base for basket 1.
            return _nAdd;
        }

        /// <summary>
        /// 划分宽度集标定(趋势修正真实比特宽度)
        /// </summary>
        /// <param name="KV_0"></param>
        /// <param name="KV_1"></param>
        /// <param name="nBaseNumber"></param>
        private void FunInlineBasketCorrectTheRealBitWidth(KeyValuePair<int, int> KV_0, KeyValuePair<int, int> KV_1, ref float nBaseNumber)
        {
            #region 分析1
            // Refines the base only when both widths occurred at least twice; otherwise
            // nBaseNumber is left unchanged.
            if (KV_0.Key >= 2 && KV_1.Key >= 2)
            {
                //开始标尺扫描
                float _nbtolerance = 25 / 100f;
                float _bsmin = 0.00f;
                float _bsmax = 0.00f;
                float ratio = 0.0f;
                bool isv0_div_v1 = true;

                /*权衡比较计算小数位*/
                if (KV_0.Value >= KV_1.Value)
                {
                    // ratio is always the larger width divided by the smaller, so it is at least
                    // 1. isv0_div_v1 records which of the two widths was the smaller.
                    ratio = (float)KV_0.Value / (float)KV_1.Value;
                    isv0_div_v1 = true;
                }
                else
                {
                    ratio = (float)KV_1.Value / (float)KV_0.Value;
                    isv0_div_v1 = false;
                }
                _bsmin = 1 - _nbtolerance;
                _bsmax = 1 + _nbtolerance;

                // Widths within 25 percent of each other are treated as the same one-bit width and
                // averaged. For example, 100 and 110 give a ratio of 1.1 and a base of 105.
                if (ratio >= _bsmin && ratio <= _bsmax)
                {
                    ratio = (KV_0.Value + KV_1.Value) / 2.0f;
                    nBaseNumber = ratio;
                    return;
                }
                else
                {
                    // If the larger width is close to 2 to 9 times the smaller, the smaller is
                    // taken as one bit. For example, 100 and 210 give a ratio of 2.1, inside
                    // 1.75–2.25, so the base becomes 100. A ratio such as 1.5 matches nothing and
                    // leaves the base as it was.
                    for (int c = 2; c < 10; c++)
                    {
                        _bsmin = c - _nbtolerance;
                        _bsmax = c + _nbtolerance;

                        if (ratio >= _bsmin && ratio <= _bsmax)
                        {
                            if (isv0_div_v1)
                            {
                                nBaseNumber = KV_1.Value;
                                return;
                            }
                            else
                            {
                                nBaseNumber = KV_0.Value;
                                return;
                            }
                        }
                    }
                }
            }
            #endregion 分析1
        }

        /// <summary>
        /// 存放到比特流并且去除最小误差比特
        /// </summary>
        /// <param name="_pKeyVals"></param>
        private void FunInlineFilter(List<KeyValuePair<Int32, Int32>> _pKeyVals)
        {
            // Turns the raw histogram into KeyVals, estimates the samples per bit, and assigns
            // every width to a basket of 1 to 10 bits or to the leftover Basket_X. KeyVals is
            // appended to here, so the caller clears it before each call.
            Int32 c_e = 0;
            c_e = _pKeyVals.Count;

            Int32 c_E = 0;
            c_E = 0;
            for (c_E = 0; c_E < c_e; c_E++)
            {
                // Widths at or below the minimum width are dropped here as glitches.
                if (_pKeyVals[c_E].Value > Idecod_LINBUS_FilterBitMinWidth)
                {
                    KeyVals.Add(new KeyValuePair<Int32, Int32>(_pKeyVals[c_E].Key, _pKeyVals[c_E].Value));
                }
            }

            c_e = KeyVals.Count;
            if (c_e <= 0)
            {
                return;
            }

            c_E = c_e - 1;
            // Iterates backward so that removing an entry does not shift entries not yet visited.
            for (; c_E >= 0; c_E--)
            {
                if (KeyVals[c_E].Key <= Idecod_LINBUS_FilterLeastAppear)
                {
                    KeyVals.Remove(KeyVals[c_E]);
                }
            }

            c_e = KeyVals.Count;
            if (c_e <= 0)
            {
                return;
            }

            // Re-sorted by occurrence so that KeyVals[0] is the most frequent width, which becomes
            // the first guess for one bit period.
            KeyVals.Sort(delegate(KeyValuePair<Int32, Int32> x, KeyValuePair<Int32, Int32> y)
            {
                return y.Key.CompareTo(x.Key);
            }
            );

            float _nAdd = 0;
            float nBasenumber = 0;

            /*定义标定值开始*/
            nBasenumber = KeyVals[0].Value;

            if (KeyVals.Count >= 2)
            {
                List<KeyValuePair<Int32, Int32>> _pKeyValorder = new List<KeyValuePair<Int32, Int32>>();
                for (Int32 n_t = 0; n_t < c_e; n_t++)
                {
                    // Only widths seen at least three times take part in the refinement. They are
                    // sorted by width so the two narrowest come first.
                    if (KeyVals[n_t].Key >= 3)
                    {
                        _pKeyValorder.Add(new KeyValuePair<Int32, Int32>(KeyVals[n_t].Key, KeyVals[n_t].Value));
                    }
                }

                _pKeyValorder.Sort(delegate(KeyValuePair<Int32, Int32> x, KeyValuePair<Int32, Int32> y)
                {
                    return x.Value.CompareTo(y.Value);
                }
                );

                if (_pKeyValorder.Count >= 2)
                {
                    KeyValuePair<Int32, Int32> _desc = _pKeyValorder[1];
                    KeyValuePair<Int32, Int32> _asce = _pKeyValorder[0];

                    // Passes the second-narrowest width as KV_0 and the narrowest as KV_1, so
                    // whenever a multiple is found, the narrowest width becomes the base. For
                    // example, widths 100 (50 runs), 104 (8), 200 (20) and 300 (10) give 100 and
                    // 104 as the two narrowest, a ratio of 1.04, and a base of 102.
                    FunInlineBasketCorrectTheRealBitWidth(_desc, _asce, ref nBasenumber);
                }
            }
            /*定义标定值结束*/

            /*正式过滤开始*/

            #region n*1 Basket.Count>0
            _nAdd = FunInlineBasket(nBasenumber, c_e, 1, Idecod_LINBUSBaskets.Basket_1);
            // Basket 1 takes the widths about one base long, and their mean becomes the final
            // base. This is the only place the shared nBasenumber is written. With 100 and 104 in
            // basket 1 the base is 102, and 200 (ratio 1.96) then falls into basket 2.
            if (Idecod_LINBUSBaskets.Basket_1.Basket.Count > 0)
            {
                nBasenumber = _nAdd / Idecod_LINBUSBaskets.Basket_1.Basket.Count;
                Idecod_LINBUSBaskets.nBasenumber = nBasenumber;

                // Basket 2 is filled only when basket 1 received widths. Baskets 3 to 10 are
                // always filled: with the refined base if basket 1 was filled, and with the
                // earlier estimate otherwise.
                _nAdd = FunInlineBasket(nBasenumber, c_e, 2, Idecod_LINBUSBaskets.Basket_2);
            }
            #endregion n*1 Basket.Count>0

            #region n*3
            // Continuing the example, 300 / 102 ≈ 2.94 falls into basket 3 when the tolerance is
            // 0.2.
            _nAdd = FunInlineBasket(nBasenumber, c_e, 3, Idecod_LINBUSBaskets.Basket_3);
            #endregion n*3

            #region n*4
            _nAdd = FunInlineBasket(nBasenumber, c_e, 4, Idecod_LINBUSBaskets.Basket_4);
            #endregion n*4

            #region n*5
            _nAdd = FunInlineBasket(nBasenumber, c_e, 5, Idecod_LINBUSBaskets.Basket_5);
            #endregion n*5

            #region n*6
            _nAdd = FunInlineBasket(nBasenumber, c_e, 6, Idecod_LINBUSBaskets.Basket_6);
            #endregion n*6

            #region n*7
            _nAdd = FunInlineBasket(nBasenumber, c_e, 7, Idecod_LINBUSBaskets.Basket_7);
            #endregion n*7

            #region n*8
            _nAdd = FunInlineBasket(nBasenumber, c_e, 8, Idecod_LINBUSBaskets.Basket_8);
            #endregion n*8

            #region n*9
            _nAdd = FunInlineBasket(nBasenumber, c_e, 9, Idecod_LINBUSBaskets.Basket_9);
            #endregion n*9

            #region n*10
            _nAdd = FunInlineBasket(nBasenumber, c_e, 10, Idecod_LINBUSBaskets.Basket_10);
            #endregion n*10

            /*正式过滤结束*/

            /*未找到匹配时补偿匹配*/
            if (Idecod_LINBUSBaskets.Basket_1.Basket.Count > 0)
            {
                // Widths that fit no basket go into Basket_X, but only when basket 1 is non-empty,
                // that is, when a base was confirmed. The amend step looks widths up there as a
                // fallback.
                Int32 istRawBW = 0;
                Int32 isFindIndex = -1;
                for (Int32 _it = 0; _it < c_e; _it++)
                {
                    istRawBW = KeyVals[_it].Value;
                    isFindIndex = Idecod_LINBUSBaskets.Idecod_BUSBaskets_FindVal_ToBUSBasketsBitWid(istRawBW);
                    if (-1 == isFindIndex)
                    {
                        Idecod_LINBUSBaskets.Basket_X.PushBUSBasketVal(istRawBW);
                    }
                }
            }

            // Reached only when KeyVals is non-empty, even if every basket stayed empty.
            bKeyVals = true;
        }

        /// <summary>
        /// 对比特流进行计数并且自动计算时钟率
        /// </summary>
        /// <param name="_Spart"></param>
        private void IdecodChannelsSubsection_Amend(IdecodChannelsSubsectionPart _Spart)
        {
            // Writes a bit count onto every run whose width matches a basket: IsFix is set,
            // BitWidth becomes the matched index, and AmendCnt becomes that index times the base.
            // Runs that match nothing keep whatever IsFix and BitWidth they had; this method does
            // not reset them.
            Int32 _ILSPCC = _Spart.IdecodChannelsSubsectionPart_Comprs.Count;
            bool bIdecodChannelAmend = false;
            float AmendT = 0;
            int desiIdx = -1;

            for (int i = 0; i < _ILSPCC; i++)
            {
                AmendT = _Spart.IdecodChannelsSubsectionPart_Comprs[i].count;
                // The index returned by the lookup is used directly as the run's bit count, and -1
                // means no basket holds the width. The width is truncated to int before the
                // lookup.
                desiIdx = Idecod_LINBUSBaskets.Idecod_BUSBaskets_FindVal_ToBUSBasketsBitWid((int)AmendT);
                if (-1 == desiIdx)
                {
                    // The second lookup searches Basket_X and also receives the base number.
                    desiIdx = Idecod_LINBUSBaskets.Idecod_BUSBaskets_FindVal_ToBUSBasketsBitWid_X((int)AmendT, Idecod_LINBUSBaskets.nBasenumber);
                }
                if (-1 != desiIdx)
                {
                    _Spart.IdecodChannelsSubsectionPart_Comprs[i].IsFix = true;
                    // The idealised sample length of the run. For example, a bit count of 2 with a
                    // base of 102 gives 204, truncated toward zero.
                    _Spart.IdecodChannelsSubsectionPart_Comprs[i].AmendCnt = (Int32)(desiIdx * Idecod_LINBUSBaskets.nBasenumber);
                    _Spart.IdecodChannelsSubsectionPart_Comprs[i].BitWidth = desiIdx;

                    if (false == bIdecodChannelAmend)
                    {
                        bIdecodChannelAmend = true;
                    }
                }
            }

            // This method only ever raises the part's flag. A part marked by an earlier alignment
            // stays marked even when no run matches now.
            if (bIdecodChannelAmend)
            {
                _Spart.bIdecodChannelAmend = bIdecodChannelAmend;
            }
        }

        /// <summary>
        /// 完整的通道数据集描述单次弹性扫描
        /// </summary>
        /// <param name="_Spart"></param>
        override public void IdecodChannelsSubsection_Alignment(IdecodChannelsSubsectionPart _Spart)
        {
            // Runs the whole width analysis for one part in a fixed order: reset the shared state,
            // build the histogram, filter and fill the baskets, then amend the runs. Each stage
            // returns early when the stage before it produced nothing, leaving the baskets in
            // their reset state and the part's runs untouched.
            Idecod_LINBUSBaskets.Idecod_BUSBasketInit();
            bUntreatedKeyVals = false;
            UntreatedKeyVals.Clear();


            // An empty part returns right after the reset, so baskets left over from another part
            // are not reused.
            if (_Spart.IdecodChannelsSubsectionPart_Comprs.Count <= 0)
            {
                return;
            }

            //Units.d - Stage一 整机扫描必须先挑选出不平衡的比特组进行边界标定 - 划分宽度集辨识
            FunInlineBitWidth(_Spart.IdecodChannelsSubsectionPart_Comprs);

            //是否获取键值范围判断
            if (!bUntreatedKeyVals)
            {
                return;
            }

            //Units.d - Stage二 整机扫描必须知道设计规格范围 - 进行比特流过滤
            bKeyVals = false;
            // FunInlineFilter appends to KeyVals, so the list is cleared here before every pass.
            KeyVals.Clear();

            //Units.d - Stage三 未知除噪标准前检测条件必须充分可观测 - 存放到比特流并且去除最小误差比特
            FunInlineFilter(UntreatedKeyVals);

            //是否获取键值KeyVals范围判断
            if (!bKeyVals)
            {
                return;
            }

            //Units.d - Stage四 批量修改该分组的所有COMPR 确保单独使用该通道指令调用不受其他通道影响
            IdecodChannelsSubsection_Amend(_Spart);
        }
        #endregion 根据比特流 校验并且修正比特流集合

        #region 对应屏幕关键字段容器边界
        private void Idecod_LINBUS_ChannelToScreenPixelAgreement_Unit(int n_s, int n_d, ref float nXpx_s, ref float nXpx_e, ref bool sIsScreenPx)
        {
            // Converts one sample range [n_s, n_d] into pixel offsets inside the visible buffer
            // window and sets the visible flag. Each offset is the position minus bufferStart,
            // multiplied by the window's scale factor. A range fully inside the window is scaled
            // at both ends; the other cases below are clipped at the window edges.
            int isd = 0;
            int titi = 0;
            // For example, with bufferStart 1000, bufferEnd 2000 and a scale of 0.5, the range
            // 1200–1300 maps to pixels 100–150.
            if (n_s >= IdecodChannelsSubsectionToScreenPixel.IdecodChannelsSubsectionToScreenPixel__nXpx_bufferStart && n_d <= IdecodChannelsSubsectionToScreenPixel.IdecodChannelsSubsectionToScreenPixel__nXpx_bufferEnd)
            {
                isd = n_s;
                titi = n_d;
                isd = isd - IdecodChannelsSubsectionToScreenPixel.IdecodChannelsSubsectionToScreenPixel__nXpx_bufferStart;
                nXpx_s = isd * IdecodChannelsSubsectionToScreenPixel.IdecodChannelsSubsectionToScreenPixel__nXpx_screen_1Px;
                isd = titi - IdecodChannelsSubsectionToScreenPixel.IdecodChannelsSubsectionToScreenPixel__nXpx_bufferStart;
                nXpx_e = isd * IdecodChannelsSubsectionToScreenPixel.IdecodChannelsSubsectionToScreenPixel__nXpx_screen_1Px;
                sIsScreenPx = true;
                return;
            }

            // Starts before the window and ends inside it, so the left edge is pinned at pixel 0.
            // With the numbers above, 800–1300 gives 0–150.
            if (n_s < IdecodChannelsSubsectionToScreenPixel.IdecodChannelsSubsectionToScreenPixel__nXpx_bufferStart && n_d >= IdecodChannelsSubsectionToScreenPixel.IdecodChannelsSubsectionToScreenPixel__nXpx_bufferStart && n_d < IdecodChannelsSubsectionToScreenPixel.IdecodChannelsSubsectionToScreenPixel__nXpx_bufferEnd)
            {
                titi = n_d;
                nXpx_s = 0;
                isd = titi - IdecodChannelsSubsectionToScreenPixel.IdecodChannelsSubsectionToScreenPixel__nXpx_bufferStart;
                nXpx_e = isd * IdecodChannelsSubsectionToScreenPixel.IdecodChannelsSubsectionToScreenPixel__nXpx_screen_1Px;
                sIsScreenPx = true;
                return;
            }

            // Ends past the window, so the right edge is pinned at bufferEnd and the start is
            // raised to bufferStart if it lies earlier. For example, 1800–2500 gives 400–500, and
            // a range covering the whole window gives 0–500.
            if (n_s <= IdecodChannelsSubsectionToScreenPixel.IdecodChannelsSubsectionToScreenPixel__nXpx_bufferEnd && n_d > IdecodChannelsSubsectionToScreenPixel.IdecodChannelsSubsectionToScreenPixel__nXpx_bufferEnd)
            {
                isd = Math.Max(n_s, IdecodChannelsSubsectionToScreenPixel.IdecodChannelsSubsectionToScreenPixel__nXpx_bufferStart);
                titi = IdecodChannelsSubsectionToScreenPixel.IdecodChannelsSubsectionToScreenPixel__nXpx_bufferEnd;
                isd = isd - IdecodChannelsSubsectionToScreenPixel.IdecodChannelsSubsectionToScreenPixel__nXpx_bufferStart;
                nXpx_s = isd * IdecodChannelsSubsectionToScreenPixel.IdecodChannelsSubsectionToScreenPixel__nXpx_screen_1Px;
                isd = titi - IdecodChannelsSubsectionToScreenPixel.IdecodChannelsSubsectionToScreenPixel__nXpx_bufferStart;
                nXpx_e = isd * IdecodChannelsSubsectionToScreenPixel.IdecodChannelsSubsectionToScreenPixel__nXpx_screen_1Px;
                sIsScreenPx = true;
                return;
            }

            // Ranges entirely outside the window are hidden. Coordinates are zeroed only when the
            // flag was set, so a field that was already hidden keeps its old numbers.
            if (sIsScreenPx)
            {
                sIsScreenPx = false;
                nXpx_s = 0;
                nXpx_e = 0;
            }
        }

        private void Idecod_LINBUS_ChannelToScreenPixelAgreement()
        {
            // Walks every channel result, every frame and every data field, and refreshes each
            // field's pixel span with the unit conversion. The ref arguments write the results
            // straight into the result fields.
            int _CiLOC = 0;
            _CiLOC = IdecodChannelsUnion.UnionGlobleIdecodBusResult.LIN_Result.Count;
            if (_CiLOC <= 0)
            {
                return;
            }

            for (int i = 0; i < _CiLOC; i++)
            {
                for (int n = 0; n < IdecodChannelsUnion.UnionGlobleIdecodBusResult.LIN_Result[i].Ilin_Result.Count; n++)
                {
                    LIN_RESULT_DETAILED _RESULT_DETAILED = IdecodChannelsUnion.UnionGlobleIdecodBusResult.LIN_Result[i].Ilin_Result[n];

                    // Each field's range is converted on its own, so one frame can be partly
                    // visible; for example, its break may be on screen while its last data bytes
                    // are off it.
                    Idecod_LINBUS_ChannelToScreenPixelAgreement_Unit(_RESULT_DETAILED.break_Field_s, _RESULT_DETAILED.break_Field_e, ref _RESULT_DETAILED.break_Field_nXpx_s, ref _RESULT_DETAILED.break_Field_nXpx_e, ref _RESULT_DETAILED.break_Field_IsScreenPx);

                    Idecod_LINBUS_ChannelToScreenPixelAgreement_Unit(_RESULT_DETAILED.break_Delimiter_s, _RESULT_DETAILED.break_Delimiter_e, ref _RESULT_DETAILED.break_Delimiter_nXpx_s, ref _RESULT_DETAILED.break_Delimiter_nXpx_e, ref _RESULT_DETAILED.break_Delimiter_IsScreenPx);


                    Idecod_LINBUS_ChannelToScreenPixelAgreement_Unit(_RESULT_DETAILED.SyncByteField_s, _RESULT_DETAILED.SyncByteField_s_e, ref _RESULT_DETAILED.SyncByteField_nXpx_s, ref _RESULT_DETAILED.SyncByteField_nXpx_e, ref _RESULT_DETAILED.SyncByteField_IsScreenPx);

                    Idecod_LINBUS_ChannelToScreenPixelAgreement_Unit(_RESULT_DETAILED.SyncByteField_Stop_s, _RESULT_DETAILED.SyncByteField_Stop_e, ref _RESULT_DETAILED.SyncByteField_Stop_nXpx_s, ref _RESULT_DETAILED.SyncByteField_Stop_nXpx_e, ref _RESULT_DETAILED.SyncByteField_Stop_IsScreenPx);

                    Idecod_LINBUS_ChannelToScreenPixelAgreement_Unit(_RESULT_DETAILED.InterByteSpace1_s, _RESULT_DETAILED.InterByteSpace1_e, ref _RESULT_DETAILED.InterByteSpace1_nXpx_s, ref _RESULT_DETAILED.InterByteSpace1_nXpx_e, ref _RESULT_DETAILED.InterByteSpace1_IsScreenPx);


                    Idecod_LINBUS_ChannelToScreenPixelAgreement_Unit(_RESULT_DETAILED.FrameId_Start_s, _RESULT_DETAILED.FrameId_Start_e, ref _RESULT_DETAILED.FrameId_Start_nXpx_s, ref _RESULT_DETAILED.FrameId_Start_nXpx_e, ref _RESULT_DETAILED.FrameId_Start_IsScreenPx);

                    Idecod_LINBUS_ChannelToScreenPixelAgreement_Unit(_RESULT_DETAILED.FrameId_s, _RESULT_DETAILED.FrameId_e, ref _RESULT_DETAILED.FrameId_nXpx_s, ref _RESULT_DETAILED.FrameId_nXpx_e, ref _RESULT_DETAILED.FrameId_IsScreenPx);

                    Idecod_LINBUS_ChannelToScreenPixelAgreement_Unit(_RESULT_DETAILED.FrameId_P0_s, _RESULT_DETAILED.FrameId_P0_e, ref _RESULT_DETAILED.FrameId_P0_nXpx_s, ref _RESULT_DETAILED.FrameId_P0_nXpx_e, ref _RESULT_DETAILED.FrameId_P0_IsScreenPx);

                    Idecod_LINBUS_ChannelToScreenPixelAgreement_Unit(_RESULT_DETAILED.FrameId_P1_s, _RESULT_DETAILED.FrameId_P1_e, ref _RESULT_DETAILED.FrameId_P1_nXpx_s, ref _RESULT_DETAILED.FrameId_P1_nXpx_e, ref _RESULT_DETAILED.FrameId_P1_IsScreenPx);

                    Idecod_LINBUS_ChannelToScreenPixelAgreement_Unit(_RESULT_DETAILED.FrameId_Stop_s, _RESULT_DETAILED.FrameId_Stop_e, ref _RESULT_DETAILED.FrameId_Stop_nXpx_s, ref _RESULT_DETAILED.FrameId_Stop_nXpx_e, ref _RESULT_DETAILED.FrameId_Stop_IsScreenPx);


                    // Each data byte carries four spans: the gap before the byte, its start bit,
                    // its data bits and its stop bit.
                    for (int u = 0; u < _RESULT_DETAILED.DataFields.Count; u++)
                    {
                        LIN_RESULT_DETAILED_DATAFIELD _RESULT_DETAILED_DATAFIELD = _RESULT_DETAILED.DataFields[u];

                        Idecod_LINBUS_ChannelToScreenPixelAgreement_Unit(_RESULT_DETAILED_DATAFIELD.InterByteSpace_Data_s, _RESULT_DETAILED_DATAFIELD.InterByteSpace_Data_e, ref _RESULT_DETAILED_DATAFIELD.InterByteSpace_Data_nXpx_s, ref _RESULT_DETAILED_DATAFIELD.InterByteSpace_Data_nXpx_e, ref _RESULT_DETAILED_DATAFIELD.InterByteSpace_Data_IsScreenPx);

                        Idecod_LINBUS_ChannelToScreenPixelAgreement_Unit(_RESULT_DETAILED_DATAFIELD.DataField_s_s, _RESULT_DETAILED_DATAFIELD.DataField_s_e, ref _RESULT_DETAILED_DATAFIELD.DataField_s_nXpx_s, ref _RESULT_DETAILED_DATAFIELD.DataField_s_nXpx_e, ref _RESULT_DETAILED_DATAFIELD.DataField_s_IsScreenPx);

                        Idecod_LINBUS_ChannelToScreenPixelAgreement_Unit(_RESULT_DETAILED_DATAFIELD.DataField_Data_s, _RESULT_DETAILED_DATAFIELD.DataField_Data_e, ref _RESULT_DETAILED_DATAFIELD.DataField_Data_nXpx_s, ref _RESULT_DETAILED_DATAFIELD.DataField_Data_nXpx_e, ref _RESULT_DETAILED_DATAFIELD.DataField_Data_IsScreenPx);

                        Idecod_LINBUS_ChannelToScreenPixelAgreement_Unit(_RESULT_DETAILED_DATAFIELD.DataField_Data_Stop_s, _RESULT_DETAILED_DATAFIELD.DataField_Data_Stop_e, ref _RESULT_DETAILED_DATAFIELD.DataField_Data_Stop_nXpx_s, ref _RESULT_DETAILED_DATAFIELD.DataField_Data_Stop_nXpx_e, ref _RESULT_DETAILED_DATAFIELD.DataField_Data_Stop_IsScreenPx);
                    }
                }
            }
        }

        /// <summary>
        /// Entry point for redraws. It sets up the window from _nStart and _nSize, then recomputes
        /// the pixel spans of all stored LIN frames without decoding again.
        /// </summary>
        override public void IdecodChannelsSubsectionToScreenPixelAgreement(Int32 _nStart, Int32 _nSize)
        {
            // When the window cannot be set up, the existing pixel spans are left unchanged.
            if (false == IdecodChannelsSubsectionToScreenPixelRect(_nStart, _nSize))
            {
                return;
            }

            //①银子通道总线解析结果为NULL,无需继续了;IdecodChannelsUnion.UnionGlobleIdecodBusResult.LIN_Result集合Count为NULL,无需继续了
            if (IdecodChannelsUnionGlobleIdecodBusResultIsNull())
            {
                return;
            }

            Idecod_LINBUS_ChannelToScreenPixelAgreement();
        }
        #endregion 对应屏幕关键字段容器边界
    }
}
