/*
 * Decodes CAN frames from a sampled waveform that has already been cut into runs of equal level,
 * the Compr entries of a subsection part. In two-line mode IdeodChannelsUnionAction first adds a
 * combined digital channel that is 1 only where chA is 1 and chB is 0.
 * IdecodChannelsSubsection_Alignment then builds a histogram of run lengths, derives the sample
 * width of one bit through multiple baskets, and rewrites each run as a whole number of bits.
 * _ExecuteDecod picks the single or combined channel and walks each start-of-frame candidate
 * through standard and extended data and remote frame state machines, storing each field's sample
 * span in the shared bus result, which IdecodChannelsSubsectionToScreenPixelAgreement later maps
 * to screen pixels. Instance fields carry the union flag and the baskets between these calls, so
 * decoding reads what the earlier steps left behind.
 */
using System;
using System.Collections.Generic;

namespace DeCoderLibrary
{
    /// <summary>
    /// Channel lookups, null checks, the subsection and screen helpers and the shared bus result
    /// used below are not declared here and come from the Idecod_Process base, which this class
    /// extends with the CAN-specific steps.
    /// </summary>
    public class Idecod_CANBUS : Idecod_Process
    {
        #region Fields and Constants

        // キー値リストの集計・フィルタ完了フラグ
        private bool bUntreatedKeyVals;
        /// <summary>
        /// FunInlineFilter sets this flag only when it runs to its end, and the alignment step
        /// stops before amending runs while it is false; the flag just above is the matching signal
        /// from FunInlineBitWidth that the histogram holds at least one width.
        /// </summary>
        private bool bKeyVals;

        // フィルタ処理のしきい値など
        private int Idecod_CANBUS_FilterBitMinWidth = 4;
        /// <summary>
        /// Widths must exceed the minimum width just above, so 5 samples or more by default, to be
        /// kept, and entries whose occurrence count is at or below this value are removed. Nothing
        /// in this class assigns it, so at its default of 0 no entry is removed, since every count
        /// is at least 1.
        /// </summary>
        private int Idecod_CANBUS_FilterLeastAppear;

        // 作業用変数
        private List<KeyValuePair<int, int>> UntreatedKeyVals = new List<KeyValuePair<int, int>>();
        /// <summary>
        /// Both lists hold (occurrence count, run width in samples) pairs: the key is how many runs
        /// had that width and the value is the width itself. UntreatedKeyVals is the raw histogram;
        /// KeyVals is the filtered copy that the basket steps read by index.
        /// </summary>
        public  List<KeyValuePair<int, int>> KeyVals = new List<KeyValuePair<int, int>>();

        // チャンネル合成の成否
        private bool Idecod_CANBUS_bUnionActionSuccessful = true;

        // ビット幅バスケット
        private Idecod_BUSBaskets Idecod_CANBUSBaskets = new Idecod_BUSBaskets();

        #endregion

        #region Public methods

        /// <summary>
        /// ２線モード時の chA / chB データ合成
        /// </summary>
        public override void IdeodChannelsUnionAction()
        {
            // Reset on every call so an earlier failure does not block decoding; each early return
            // below sets it false, and _ExecuteDecod refuses two-line decoding while it is false.
            // With any line count other than 2 the method ends with the flag still true.
            Idecod_CANBUS_bUnionActionSuccessful = true;

            // Without the digital channel list or the shared parameters no combined channel can be
            // built; the false flag is how _ExecuteDecod learns of it.
            if (IdecodChannelsToDigitalIsNull())
            {
                Idecod_CANBUS_bUnionActionSuccessful = false;
                return;
            }
            if (IdecodChannelsUnionGlobleIdecodParamsIsNull())
            {
                Idecod_CANBUS_bUnionActionSuccessful = false;
                return;
            }

            // SdLine is the line count; only 2 does any work here, and the CAN parameters are read
            // from the shared parameter set rather than passed in.
            var canParams = IdecodChannelsUnion.UnionGlobleIdecodParams.IdecodParams_CANParam;
            // 2 なら統合する
            if (canParams.SdLine == 2)
            {
                // ChA と ChB のデジタルデータを合成
                int indexA = IdecodChannelsToDigitalGetDigitalChannel(IdecodChannelName.chA);
                // Each lookup returns -1 when no digital channel with that name exists, and a
                // found index addresses the ChannelsDigital list directly.
                int indexB = IdecodChannelsToDigitalGetDigitalChannel(IdecodChannelName.chB);

                // チャンネル存在チェック
                if (indexA == -1 || indexB == -1)
                {
                    Idecod_CANBUS_bUnionActionSuccessful = false;
                    return;
                }

                // Neither source channel is modified by the merge; only their sample lists are
                // read.
                var aDigitalChannel = IdecodChannelsToDigital.IdecodChannelsToDigital_ChannelsDigital[indexA];
                var bDigitalChannel = IdecodChannelsToDigital.IdecodChannelsToDigital_ChannelsDigital[indexB];

                // 要素数チェック
                if (aDigitalChannel.Idecodchannel.IdecodChannel_ListDatas.Count <= 0
                 || bDigitalChannel.Idecodchannel.IdecodChannel_ListDatas.Count <= 0)
                {
                    // An empty channel on either side leaves nothing to merge.
                    Idecod_CANBUS_bUnionActionSuccessful = false;
                    return;
                }

                // 要素数が異なっていたら合成しない
                if (aDigitalChannel.Idecodchannel.IdecodChannel_ListDatas.Count 
                    != bDigitalChannel.Idecodchannel.IdecodChannel_ListDatas.Count)
                {
                    // The merge reads both lists at the same index, so differing sample counts end
                    // the step instead of reading past the end of the shorter list.
                    Idecod_CANBUS_bUnionActionSuccessful = false;
                    return;
                }

                // 新規デジタルチャンネルを用意
                var newDigitalChannel = new IdecodChannelsToDigitalClass();
                // The new channel's threshold is taken from chA only; chB's threshold plays no
                // part.
                newDigitalChannel.bthreshold = aDigitalChannel.bthreshold; // しきい値は chA 側を流用
                // The union name set here is what _ExecuteDecod looks for among the subsection
                // parts when two lines are in use, so the two places must agree.
                newDigitalChannel.Idecodchannel.IdecodChannelsNoodle_Type = IdecodChannelType.Analog;
                newDigitalChannel.Idecodchannel.IdecodChannel_Name = IdecodChannelName.chAchB_Analog_Union;

                // nMax, nMin は chA 側を引き継ぐ
                newDigitalChannel.Idecodchannel.IdecodChannel_nMax = aDigitalChannel.Idecodchannel.IdecodChannel_nMax;
                // Like the threshold, the value range comes from chA alone, even though the merged
                // samples are only ever 0 or 1.
                newDigitalChannel.Idecodchannel.IdecodChannel_nMin = aDigitalChannel.Idecodchannel.IdecodChannel_nMin;

                // 合成ロジック: A=1 かつ B=0 のときのみ 1 とする
                int count = aDigitalChannel.Idecodchannel.IdecodChannel_ListDatas.Count;
                // Cleared before filling so the list ends up with exactly count samples, one per
                // source index.
                newDigitalChannel.Idecodchannel.IdecodChannel_ListDatas.Clear();

                // After this loop the merged channel is appended to the digital list behind chA
                // and chB.
                for (int i = 0; i < count; i++)
                {
                    // Example: A = 1,1,0,0 and B = 0,1,0,1 give 1,0,0,0, since only the first
                    // sample has A high and B low; both high, both low, and A low with B high all
                    // yield 0. Any sample value other than exactly 1 on A or exactly 0 on B also
                    // yields 0.
                    if (aDigitalChannel.Idecodchannel.IdecodChannel_ListDatas[i] == 1 
                     && bDigitalChannel.Idecodchannel.IdecodChannel_ListDatas[i] == 0)
                    {
                        newDigitalChannel.Idecodchannel.IdecodChannel_ListDatas.Add(1);
                    }
                    else
                    {
                        newDigitalChannel.Idecodchannel.IdecodChannel_ListDatas.Add(0);
                    }
                }

                // 合成後のデジタル配列を追加
                IdecodChannelsToDigital.IdecodChannelsToDigital_ChannelsDigital.Add(newDigitalChannel);
            }
        }

        /// <summary>
        /// 1 ビットあたりの幅を算出し、各区間の幅を補正する
        /// </summary>
        /// <param name="_Spart"></param>
        public override void IdecodChannelsSubsection_Alignment(IdecodChannelsSubsectionPart _Spart)
        {
            // Baskets, the ready flag and the histogram are reset first so widths from a previous
            // part never mix into this one.
            Idecod_CANBUSBaskets.Idecod_BUSBasketInit();

            bUntreatedKeyVals = false;
            UntreatedKeyVals.Clear();

            // An empty run list returns here with the part's amend flag left as it was.
            if (_Spart.IdecodChannelsSubsectionPart_Comprs.Count <= 0)
                return;

            // 1) ビット幅を検出・カウント
            FunInlineBitWidth(_Spart.IdecodChannelsSubsectionPart_Comprs);
            // Each stage runs only if the one before set its flag; on an early return the runs are
            // not amended and this method does not touch the part's amend flag, which
            // _ExecuteDecod checks before decoding.
            if (!bUntreatedKeyVals)
                return;

            // 2) しきい値等でフィルタリング
            bKeyVals = false;
            // KeyVals is cleared here because FunInlineFilter only appends to it.
            KeyVals.Clear();
            FunInlineFilter(UntreatedKeyVals);
            if (!bKeyVals)
                return;

            // 3) 各ビット区間の幅調整
            IdecodChannelsSubsection_Amend(_Spart);
        }

        /// <summary>
        /// デコード処理本体
        /// </summary>
        public void _ExecuteDecod()
        {
            // 各種 Null チェック
            if (IdecodChannelsToDigitalIsNull())
            {
                // With no digital channels any earlier CAN results are cleared so nothing stale
                // stays behind; the null-conditional call skips the clear when the result holder
                // itself is missing.
                IdecodChannelsUnion.UnionGlobleIdecodBusResult
                    ?.Idecod_BUSRESULTSpecifyRESClear(IdecodingMode.CAN);
                return;
            }
            // Missing subsection parts are handled the same way: clear if possible, then stop.
            if (IdecodChannelsSubsection_PartsIsNull())
            {
                IdecodChannelsUnion.UnionGlobleIdecodBusResult
                    ?.Idecod_BUSRESULTSpecifyRESClear(IdecodingMode.CAN);
                return;
            }
            // Without a result holder there is nowhere to clear or store results.
            if (IdecodChannelsUnionGlobleIdecodBusResultIsNull())
            {
                return;
            }

            // Clearing happens before the remaining checks, so every later early return leaves an
            // empty CAN result rather than the previous decode.
            IdecodChannelsUnion.UnionGlobleIdecodBusResult
                .Idecod_BUSRESULTSpecifyRESClear(IdecodingMode.CAN);

            if (IdecodChannelsUnionGlobleIdecodParamsIsNull())
                return;

            // Line count and link modes are read from the shared parameter set; a line count other
            // than 1 or 2 ends decoding with the result cleared.
            var canParams = IdecodChannelsUnion.UnionGlobleIdecodParams.IdecodParams_CANParam;

            // 1 or 2 以外は何もしない
            if (canParams.SdLine < 1 || canParams.SdLine > 2)
                return;

            // Stays null only until one of the two branches below assigns it or returns, since the
            // line count is already known to be 1 or 2.
            IdecodChannelsSubsectionPart channelPart = null;
            // １線なら、指定されたチャンネルを探す
            if (canParams.SdLine == 1)
            {
                int nIndex = -1;
                // LinkMode_sChannelType picks the source part: 1 is chA and 2 is chB; any other
                // value leaves nIndex at -1 and ends decoding.
                switch(canParams.LinkMode_sChannelType)
                {
                    case 1:
                        nIndex = IdecodChannelsSubsectionGetChannelsSubsectionPart(IdecodChannelName.chA);
                        break;
                    case 2:
                        nIndex = IdecodChannelsSubsectionGetChannelsSubsectionPart(IdecodChannelName.chB);
                        break;
                }
                if (nIndex == -1) return;

                // The index from the lookup addresses the subsection parts list directly.
                channelPart = IdecodChannelsSubsection.IdecodChannelsSubsection_Parts[nIndex];
                if (channelPart.IdecodChannelsSubsectionPart_Comprs.Count <= 0)
                    return;
            }
            // ２線なら、チャンネル統合済みの "chAchB_Analog_Union" を探す
            if (canParams.SdLine == 2)
            {
                // The flag is the one left by the most recent IdeodChannelsUnionAction call, so
                // that call has to come first for a two-line capture.
                if (!Idecod_CANBUS_bUnionActionSuccessful)
                    return;

                // The merged channel is found by the union name assigned when it was built.
                int n = IdecodChannelsSubsectionGetChannelsSubsectionPart(IdecodChannelName.chAchB_Analog_Union);
                if (n == -1) return;
                channelPart = IdecodChannelsSubsection.IdecodChannelsSubsection_Parts[n];
                // Besides having runs, the chosen part must have been amended by the alignment
                // step, with at least one run resolved to a whole bit count, because the decoders
                // read each run's BitWidth and the stored base width.
                if (channelPart.IdecodChannelsSubsectionPart_Comprs.Count <= 0)
                    return;
            }

            // デコードの準備が不十分なら抜ける
            if (!channelPart.bIdecodChannelAmend)
                return;

            // 実際のデコード処理
            Idecod_CANBUS_Solve(canParams, channelPart);
        }

        /// <summary>
        /// サンプル点の配列⇒スクリーン座標の変換
        /// </summary>
        /// <param name="_nStart"></param>
        /// <param name="_nSize"></param>
        public override void IdecodChannelsSubsectionToScreenPixelAgreement(int _nStart, int _nSize)
        {
            // When the helper reports no usable window nothing is converted and earlier pixel
            // values stay as they are.
            if (!IdecodChannelsSubsectionToScreenPixelRect(_nStart, _nSize)) return;
            // Conversion reads the decoded frames from the shared result holder, so it needs that
            // holder present.
            if (IdecodChannelsUnionGlobleIdecodBusResultIsNull()) return;

            // Data frames and remote frames are kept in separate lists of each CAN result, so both
            // passes run over every result.
            Idecod_CANBUS_ChannelToScreenPixelAgreement_1();
            Idecod_CANBUS_ChannelToScreenPixelAgreement_2();
        }

        #endregion

        #region Private/Inline methods

        /// <summary>
        /// Builds a histogram of run lengths, one entry per distinct sample count with how many
        /// runs had it, and orders it most frequent first. Example: runs of 10, 10, 20 and 10
        /// samples give (3, 10) followed by (1, 20).
        /// </summary>
        private void FunInlineBitWidth(List<IdecodChannelsSubsectionCompr> _Compr)
        {
            int dataBitWidth = 0;
            int oldVal = 0;
            // The run count is read once; the histogram grows by at most one entry per run.
            int comprCount = _Compr.Count;
            int nFindIndex = -1;

            // ビット幅をキーとして KeyValuePair<count,bitWidth> に集計
            for (int i = 0; i < comprCount; i++)
            {
                oldVal = 0;
                // The run's sample count is the histogram key and is compared exactly, so runs of
                // 10 and 11 samples become separate entries.
                dataBitWidth = _Compr[i].count;

                // Each run costs a linear scan of the distinct widths seen so far.
                nFindIndex = UntreatedKeyVals.FindIndex(
                    x => x.Value == dataBitWidth);

                if (nFindIndex == -1)
                {
                    // A first sighting starts the count at 1.
                    oldVal = 1;
                    UntreatedKeyVals.Add(
                        new KeyValuePair<int, int>(oldVal, dataBitWidth));
                }
                else
                {
                    // KeyValuePair is immutable, so the entry is replaced by a new pair with the
                    // count raised by one and the same width.
                    dataBitWidth = UntreatedKeyVals[nFindIndex].Value;
                    oldVal = UntreatedKeyVals[nFindIndex].Key + 1;

                    UntreatedKeyVals[nFindIndex] = 
                        new KeyValuePair<int, int>(oldVal, dataBitWidth);
                }
            }

            // An empty histogram leaves the ready flag false, which stops the alignment.
            if (UntreatedKeyVals.Count <= 0) return;

            // 出現数 (Key) が多い順にソート
            UntreatedKeyVals.Sort((x, y) => y.Key.CompareTo(x.Key));
            // The sort just above is by count only; List.Sort is not stable, so widths with equal
            // counts have no guaranteed order.
            bUntreatedKeyVals = true;
        }

        /// <summary>
        /// Collects into one basket every filtered width whose ratio to the base width lies within
        /// the bit tolerance of the given multiple, and returns the sum of those widths. Each
        /// distinct width counts once whatever its occurrence count, so dividing the sum by the
        /// basket size gives a plain mean of distinct widths. Example with a tolerance of 0.2, base
        /// 10 and multiple 2: widths 19 and 21 give ratios 1.9 and 2.1, both inside [1.8, 2.2], and
        /// 40 is returned.
        /// </summary>
        private float FunInlineBasket(
            float nBasenumber, 
            int   _nKeyValsCnt, 
            float _nMultipleNumber, 
            Idecod_BUSBasket _Basket)
        {
            // The basket is emptied first, so each call describes only the current base and
            // multiple.
            _Basket.Idecod_BUSBasketInit();

            int nCount = _nKeyValsCnt;
            float nBucketAddRes = _nMultipleNumber + IdecodChannelsSubsection_Alignment_Glitch.IdecodChannelsSubsection_Alignment_Glitch_nP_BitTolerance;
            // The upper bound of the window is capped at float.MaxValue.
            if (nBucketAddRes >= float.MaxValue) nBucketAddRes = float.MaxValue;

            float nBucketSubRes = _nMultipleNumber - IdecodChannelsSubsection_Alignment_Glitch.IdecodChannelsSubsection_Alignment_Glitch_nP_BitTolerance;
            // The lower bound is floored at zero so a tolerance larger than the multiple cannot
            // yield a negative window.
            if (nBucketSubRes <= 0f) nBucketSubRes = 0f;

            float total = 0f;
            int w = 0;
            float ratio = 0f;

            // The count comes from the caller and indexes KeyVals, not a list passed in, so it
            // must not exceed KeyVals.Count.
            for (int i = 0; i < nCount; i++)
            {
                w   = KeyVals[i].Value;
                // Float division; the base is never zero here, because it is a filtered width or a
                // mean of filtered widths, all above FilterBitMinWidth.
                ratio = w / nBasenumber;

                // Both bounds are inclusive, so a ratio lying exactly on the edge of the window
                // still counts as a hit.
                if (ratio >= nBucketSubRes && ratio <= nBucketAddRes)
                {
                    _Basket.PushBUSBasketVal(w);
                    total += w;
                }
            }

            return total;
        }

        /// <summary>
        /// Replaces the base width with the smaller of two widths when both occur at least five
        /// times and the larger is within 0.25 of 2 to 9 times the smaller; otherwise the base is
        /// left unchanged. This lets a short width become the bit width even when a longer multiple
        /// of it was the most frequent. Example: widths 10 and 21 give 2.1, inside [1.75, 2.25], so
        /// the base becomes 10; widths 10 and 15 give 1.5, which matches no multiple.
        /// </summary>
        private void FunInlineBasketCorrectTheRealBitWidth(
            KeyValuePair<int, int> KV_0,
            KeyValuePair<int, int> KV_1, 
            ref float nBaseNumber)
        {
            // Either width seen fewer than five times leaves the base as it was.
            if (KV_0.Key >= 5 && KV_1.Key >= 5)
            {
                float nRegularHalfBitWidth = 0.25f;
                float nBucketOneHalfSubRes = 0f;
                float nBucketOneHalfAddRes = 0f;
                float res = 0f;
                bool bIsBig = true;

                // The ratio is always the larger width over the smaller, so it is at least 1
                // whatever order the pair arrives in, and bIsBig records which argument was
                // larger.
                if (KV_0.Value >= KV_1.Value)
                {
                    res = (float)KV_0.Value / (float)KV_1.Value;
                    bIsBig = true;
                }
                else
                {
                    res = (float)KV_1.Value / (float)KV_0.Value;
                    bIsBig = false;
                }

                // The windows for neighbouring multiples, such as [1.75, 2.25] and [2.75, 3.25],
                // do not overlap, so at most one can match; ratios under 1.75 or over 9.25 never
                // match.
                for (int selfMultiple = 2; selfMultiple < 10; selfMultiple++)
                {
                    nBucketOneHalfSubRes = selfMultiple - nRegularHalfBitWidth;
                    nBucketOneHalfAddRes = selfMultiple + nRegularHalfBitWidth;

                    if (res >= nBucketOneHalfSubRes && res <= nBucketOneHalfAddRes)
                    {
                        // 整数倍の関係にあれば、小さい方のビット幅をベースとする
                        if (bIsBig)
                            nBaseNumber = KV_1.Value;
                        else
                            nBaseNumber = KV_0.Value;
                        // Whichever argument held the smaller width becomes the base, and the
                        // first match ends the search.
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// Turns the raw histogram into KeyVals and fills the bit-width baskets: it keeps widths
        /// above FilterBitMinWidth, drops rare ones, picks a base width, and sorts each width into
        /// the basket for a multiple from 1 to 10 or into the X basket. bKeyVals is set once the
        /// end is reached, even when the first basket stayed empty; only an empty KeyVals returns
        /// early.
        /// </summary>
        private void FunInlineFilter(List<KeyValuePair<int, int>> _pKeyVals)
        {
            int nCount = _pKeyVals.Count;

            // 1) ビット幅が指定値より大きいものだけ KeyVals に格納
            for (int q = 0; q < nCount; q++)
            {
                // The comparison is strict, so with the default minimum a width of exactly 4
                // samples is dropped along with all shorter ones.
                if (_pKeyVals[q].Value > Idecod_CANBUS_FilterBitMinWidth)
                {
                    KeyVals.Add(
                        new KeyValuePair<int,int>(
                            _pKeyVals[q].Key, 
                            _pKeyVals[q].Value));
                }
            }

            // 2) 出現数がしきい値以下なら削除
            nCount = KeyVals.Count;
            // If every width was too short, nothing is kept and the flag stays false.
            if (nCount <= 0) return;

            // Walking backwards keeps the indexes still to be checked from shifting after a
            // removal. Remove looks the pair up by value, and since widths are unique in the list
            // it removes exactly the entry at q.
            for (int q = nCount - 1; q >= 0; q--)
            {
                if (KeyVals[q].Key <= Idecod_CANBUS_FilterLeastAppear)
                {
                    KeyVals.Remove(KeyVals[q]);
                }
            }

            // 3) 出現数で降順ソート
            nCount = KeyVals.Count;
            // Everything filtered out means no base width can be chosen, and the flag stays false.
            if (nCount <= 0) return;

            // Most frequent first, so KeyVals[0] becomes the starting guess for the width of one
            // bit.
            KeyVals.Sort((x, y) => y.Key.CompareTo(x.Key));

            float nBaseNumber = 0f;

            nBaseNumber = KeyVals[0].Value;
            // With two or more widths, the two narrowest widths that each occur at least three
            // times are checked for an integer-multiple relation.
            if (KeyVals.Count >= 2)
            {
                var tmpList = new List<KeyValuePair<int,int>>();
                for (int i = 0; i < nCount; i++)
                {
                    if (KeyVals[i].Key >= 3)
                        tmpList.Add(new KeyValuePair<int,int>(KeyVals[i].Key, KeyVals[i].Value));
                }
                // Ascending by width, so the first two entries are the two narrowest.
                tmpList.Sort((x, y) => x.Value.CompareTo(y.Value));

                if (tmpList.Count >= 2)
                {
                    var KV_1 = tmpList[1];
                    // The pair is handed over wider first; the callee orders the pair by width
                    // itself, so the narrower one still becomes the base.
                    var KV_0 = tmpList[0];

                    // 幅の小さい 2 つが整数倍の関係ならベースビット幅を補正
                    FunInlineBasketCorrectTheRealBitWidth(KV_1, KV_0, ref nBaseNumber);
                }
            }

            // ベースビット幅の倍数ごとにバスケットへ振り分ける
            float total = 0f;

            // 1倍にヒットするもの
            total = FunInlineBasket(nBaseNumber, nCount, 1f, Idecod_CANBUSBaskets.Basket_1);
            // A hit in Basket_1 refines the base to the mean of its widths. Example with a
            // tolerance of 0.2: KeyVals (20, 10), (6, 21), (4, 11) start from base 10; ratios 1.0,
            // 2.1 and 1.1 put 10 and 11 in Basket_1, the base becomes 21 / 2 = 10.5, and Basket_2
            // then takes 21 because 21 / 10.5 = 2.0.
            if (Idecod_CANBUSBaskets.Basket_1.Basket.Count > 0)
            {
                // 1倍ヒットの平均値を “ビット幅” として決定
                nBaseNumber = (total / Idecod_CANBUSBaskets.Basket_1.Basket.Count);
                // Only stored when Basket_1 has hits; the amend step and the decoders read this
                // stored value, not the local one.
                Idecod_CANBUSBaskets.nBasenumber = nBaseNumber;

                // 2倍にヒットするもの
                total = FunInlineBasket(nBaseNumber, nCount, 2f, Idecod_CANBUSBaskets.Basket_2);
            }
            // Multiples 3 to 10 use the refined base when Basket_1 had hits and the first guess
            // otherwise, while Basket_2 is filled only in the first case.
            total = FunInlineBasket(nBaseNumber, nCount, 3f, Idecod_CANBUSBaskets.Basket_3);
            total = FunInlineBasket(nBaseNumber, nCount, 4f, Idecod_CANBUSBaskets.Basket_4);
            total = FunInlineBasket(nBaseNumber, nCount, 5f, Idecod_CANBUSBaskets.Basket_5);
            total = FunInlineBasket(nBaseNumber, nCount, 6f, Idecod_CANBUSBaskets.Basket_6);
            total = FunInlineBasket(nBaseNumber, nCount, 7f, Idecod_CANBUSBaskets.Basket_7);
            total = FunInlineBasket(nBaseNumber, nCount, 8f, Idecod_CANBUSBaskets.Basket_8);
            total = FunInlineBasket(nBaseNumber, nCount, 9f, Idecod_CANBUSBaskets.Basket_9);
            total = FunInlineBasket(nBaseNumber, nCount, 10f, Idecod_CANBUSBaskets.Basket_10);

            // どのバスケットにも入らなかった値は X に
            if (Idecod_CANBUSBaskets.Basket_1.Basket.Count > 0)
            {
                // Leftover widths go to Basket_X only when Basket_1 had hits, that is, only when a
                // base width has been stored.
                int w, nIndex;
                for (int i = 0; i < nCount; i++)
                {
                    w = KeyVals[i].Value;
                    // Widths for which the basket search returns -1 are the ones collected into
                    // Basket_X.
                    nIndex = Idecod_CANBUSBaskets.Idecod_BUSBaskets_FindVal_ToBUSBasketsBitWid(w);
                    if (nIndex == -1)
                        Idecod_CANBUSBaskets.Basket_X.PushBUSBasketVal(w);
                }
            }

            // Reaching here signals success to the alignment step whichever baskets got filled.
            bKeyVals = true;
        }

        /// <summary>
        /// Rewrites each run of the part as a whole number of bits: the basket search gives the
        /// multiple for its sample count, with the X basket and the stored base as fallback, and a
        /// resolved run gets that multiple as BitWidth and multiple times base as AmendCnt. The
        /// part is flagged amended once at least one run is resolved; unresolved runs keep whatever
        /// values they had.
        /// </summary>
        private void IdecodChannelsSubsection_Amend(IdecodChannelsSubsectionPart _Spart)
        {
            int comprCount = _Spart.IdecodChannelsSubsectionPart_Comprs.Count;
            // Tracks whether any run was resolved, which decides the part's amend flag at the end.
            bool bFixed = false;

            int dataCount;
            int nIndex = -1;

            for (int i = 0; i < comprCount; i++)
            {
                // The run's exact sample count is the lookup key, the same key the histogram used.
                dataCount = _Spart.IdecodChannelsSubsectionPart_Comprs[i].count;
                nIndex = Idecod_CANBUSBaskets
                         .Idecod_BUSBaskets_FindVal_ToBUSBasketsBitWid(dataCount);

                // バスケットにない値は X バスケットから倍数を求める
                if (nIndex == -1)
                {
                    // For counts no multiple basket holds, the X basket lookup works from the
                    // stored base width instead.
                    nIndex = Idecod_CANBUSBaskets
                             .Idecod_BUSBaskets_FindVal_ToBUSBasketsBitWid_X(dataCount, 
                                                 Idecod_CANBUSBaskets.nBasenumber);
                }

                // 倍数が求まったものは再設定
                if (nIndex != -1)
                {
                    // Example: base 10.5 and multiple 3 give AmendCnt (int)31.5 = 31, truncated
                    // toward zero, and BitWidth 3.
                    _Spart.IdecodChannelsSubsectionPart_Comprs[i].IsFix = true;
                    // 補正後のサンプル数 = ビット数 × ベースビット幅
                    _Spart.IdecodChannelsSubsectionPart_Comprs[i].AmendCnt 
                        = (int)(nIndex * Idecod_CANBUSBaskets.nBasenumber);
                    _Spart.IdecodChannelsSubsectionPart_Comprs[i].BitWidth = nIndex;

                    if (!bFixed)
                        bFixed = true;
                }
            }

            // One resolved run is enough for the part to pass the amend check in _ExecuteDecod.
            if (bFixed)
                _Spart.bIdecodChannelAmend = true;
        }

        /// <summary>
        /// ビット列を反転して、’1’を’0’ に、’0’を’1’ に変換する
        /// </summary>
        private void Idecod_CANBUS_Overturn(IdecodChannelsSubsectionPart _channelsSubsectionPart)
        {
            // Changes the runs in place, so the part stays inverted after decoding; for 0/1 data
            // XOR with 1 swaps the two levels, and run widths are untouched.
            int nCount = _channelsSubsectionPart.IdecodChannelsSubsectionPart_Comprs.Count;
            for (int i = 0; i < nCount; i++)
            {
                // data ^ 1 で 1 => 0, 0 => 1 に切り替わる
                _channelsSubsectionPart.IdecodChannelsSubsectionPart_Comprs[i].data =
                    (byte)(_channelsSubsectionPart.IdecodChannelsSubsectionPart_Comprs[i].data ^ 1);
            }
        }

        /// <summary>
        /// 同値 5 ビットの区間の直後をスタッフビットとしてマークする
        /// </summary>
        private void Idecod_CANBUS_MarkBitFill(List<IdecodChannelsSubsectionCompr> _comprs, int _nStart)
        {
            // Marks as stuffed each run that follows a run exactly five bits wide, from _nStart
            // on; a marked run that is itself five bits wide arms the next mark, since its stuffed
            // first bit starts a new group of equal bits. Example: BitWidths 5, 2, 5, 5, 1 mark
            // the runs at positions 1, 3 and 4. The run at _nStart is never marked by this call,
            // because the scan starts unarmed.
            bool bFiveRun = false;
            int nCount = _comprs.Count;

            // Owned runs are marked too; the decoders stop at an owned run before its mark is
            // looked at.
            for (int i = _nStart; i < nCount; i++)
            {
                if (!bFiveRun && _comprs[i].BitWidth == 5)
                {
                    bFiveRun = true;
                }
                else if (bFiveRun)
                {
                    // The run right after a five-bit run is marked whatever its own width; a run
                    // wider than five bits that follows anything else is neither marked nor arms a
                    // mark.
                    _comprs[i].BitFill = true;
                    bFiveRun = false;
                    if (_comprs[i].BitWidth == 5)
                        bFiveRun = true;
                }
            }
        }

        /// <summary>
        /// 未確定区間のスタッフビットマークを解除する
        /// </summary>
        private void Idecod_CANBUS_ClearBitFill(List<IdecodChannelsSubsectionCompr> _comprs, int _nStart)
        {
            // Removes the marks left on runs that no frame claimed, so the next attempt marks from
            // a clean state; runs taken by a decoded frame keep theirs.
            int nCount = _comprs.Count;

            for (int i = _nStart; i < nCount; i++)
            {
                if (!_comprs[i].IsOwner && _comprs[i].BitFill)
                    _comprs[i].BitFill = false;
            }
        }

        /// <summary>
        /// フィールドの終了位置を求める
        /// </summary>
        private int Idecod_CANBUS_FieldEnd(
            IdecodChannelsSubsectionCompr _compr,
            bool _bRunEnd,
            int _nFieldStart,
            int _nBitCnt,
            int _nFillCnt,
            int _nBitWidth)
        {
            // A field whose last bit is the last bit of its run takes the run's recorded end
            // sample; otherwise the end is projected from the field start over its bits plus the
            // stuffed bits met inside it. Example: start 1000, 11 bits, 1 stuffed bit and width 10
            // give 1000 + 12 × 10 = 1120.
            if (_bRunEnd)
                return _compr.dis_e;
            return _nFieldStart + (_nBitCnt + _nFillCnt) * _nBitWidth;
        }

        /// <summary>
        /// データフレームとリモートフレームの解析 (SOF 候補ごとに両方を試す)
        /// </summary>
        private bool Idecod_CANBUS_Solve_1(
            CANParam _CANParam, 
            IdecodChannelsSubsectionPart _channelsSubsectionPart, 
            CAN_RESULT _canResult)
        {
            // Tries each start-of-frame candidate in turn against up to four frame decoders and
            // reports whether any frame was decoded; a success marks its runs owned, so later
            // candidates inside that frame are skipped.
            bool bFound = false;
            // Truncated to whole samples: a stored base of 10.5 gives 10 for every projected field
            // end.
            int nBitWidth = (int)Idecod_CANBUSBaskets.nBasenumber;
            List<IdecodChannelsSubsectionCompr> comprs = _channelsSubsectionPart.IdecodChannelsSubsectionPart_Comprs;
            int nCount = comprs.Count;

            // A candidate is a free run of 0s directly followed by a free run of 1s.
            for (int i = 0; i < nCount; i++)
            {
                // SOF 候補: 未使用の '0' 区間
                if (comprs[i].IsOwner || comprs[i].data != 0)
                    continue;
                // With IdPenaltyZone set to 1 the candidate run must be exactly five bits wide.
                if (_CANParam.IdPenaltyZone == 1 && comprs[i].BitWidth != 5)
                    continue;
                // The last run has no successor, so no later index can qualify either and the scan
                // stops.
                if (i + 1 >= nCount)
                    break;
                if (comprs[i + 1].IsOwner || comprs[i + 1].data == 0)
                    continue;

                // データフレーム → リモートフレーム、それぞれ標準フォーマット → 拡張フォーマットの順に試す
                bool bSuccess = (_CANParam.DataType & 1) == 1 && Idecod_CANBUS_Solve_1_Standard(comprs, i, nBitWidth, _canResult);
                if (!bSuccess)
                    bSuccess = (_CANParam.DataType & 1) == 1 && Idecod_CANBUS_Solve_1_Extended(comprs, i, nBitWidth, _canResult);
                if (!bSuccess)
                    bSuccess = (_CANParam.DataType & 2) == 2 && Idecod_CANBUS_Solve_2_Standard(comprs, i, nBitWidth, _canResult);
                if (!bSuccess)
                    bSuccess = (_CANParam.DataType & 2) == 2 && Idecod_CANBUS_Solve_2_Extended(comprs, i, nBitWidth, _canResult);

                // bFound stays true once any candidate succeeds.
                if (bSuccess && !bFound)
                    bFound = true;
            }

            return bFound;
        }

        /// <summary>
        /// 標準フォーマットのデータフレーム解析
        /// </summary>
        private bool Idecod_CANBUS_Solve_1_Standard(
            List<IdecodChannelsSubsectionCompr> _comprs,
            int _nStart,
            int _nBitWidth,
            CAN_RESULT _canResult)
        {
            // Decodes one standard data frame starting at run _nStart: the outer loop walks runs,
            // the inner do-while walks the bits inside a run, and nState names the field the
            // current bit belongs to. On success the frame is added to CAN_Result_1 and its runs
            // become owned; on any mismatch nothing is stored and only the stuffed-bit marks are
            // undone.
            CAN_RESULT_1 res = new CAN_RESULT_1();
            int nCount = _comprs.Count;
            bool bSuccess = false;
            bool bStop = false;
            // Stuffed-bit marks are honoured until the CRC delimiter switches this off.
            bool bBitFill = true;
            int nState = 0;
            // nFieldBits is the length of the current field, nBitCnt the bits read into it,
            // nFillCnt the stuffed bits skipped inside it; all three are reset at every field
            // boundary.
            int nFieldBits = 1;
            int nBitCnt = 0;
            int nFillCnt = 0;
            // nDataByte and nDataBitCnt assemble one data byte at a time.
            int nDataByte = 0;
            int nDataBitCnt = 0;

            // Marks are laid from this candidate onward before decoding and removed again on exit.
            Idecod_CANBUS_MarkBitFill(_comprs, _nStart);

            int j = _nStart;
            for (; j < nCount; j++)
            {
                // A frame never runs into a run already claimed by an earlier frame; meeting one
                // ends the attempt without success.
                if (_comprs[j].IsOwner)
                    break;

                int k = 0;
                // A marked run begins with the stuffed bit: it is counted for the projected field
                // end and skipped, the whole run when it is one bit wide, otherwise by starting
                // the bit index at 1.
                if (bBitFill && _comprs[j].BitFill)
                {
                    nFillCnt++;
                    if (_comprs[j].BitWidth == 1)
                        continue;
                    k = 1;
                }

                bStop = false;
                do
                {
                    IdecodChannelsSubsectionCompr compr = _comprs[j];
                    // bSingle serves the one-bit fields and bRunEnd the multi-bit ones: a one-bit
                    // field takes the run's exact end only when the run is one bit wide, while a
                    // multi-bit field takes it whenever its last bit is the run's last bit.
                    bool bSingle = compr.BitWidth == 1;
                    bool bRunEnd = k + 1 == compr.BitWidth;

                    switch (nState)
                    {
                        case 0: // SOF
                            if (compr.data != 0) { bStop = true; break; }
                            // Example: an SOF run 3 bits wide starting at sample 500 with width 10
                            // gives s_end 510, and its other two bits become the first identifier
                            // bits.
                            res.s_start = compr.dis_s;
                            res.s_val = 0;
                            nBitCnt++;
                            res.s_end = Idecod_CANBUS_FieldEnd(compr, bSingle, res.s_start, nBitCnt, nFillCnt, _nBitWidth);
                            nState++;
                            // The 11 identifier bits follow, read most significant bit first.
                            nFieldBits = 11;
                            nBitCnt = 0;
                            nFillCnt = 0;
                            res.identify_start = res.s_end;
                            break;
                        case 1: // ID
                            // Each bit is shifted in from the right: bits 1, 0, 1 give 5.
                            res.identify_val = (res.identify_val << 1) | compr.data;
                            nBitCnt++;
                            if (nBitCnt == nFieldBits)
                            {
                                res.identify_end = Idecod_CANBUS_FieldEnd(compr, bRunEnd, res.identify_start, nBitCnt, nFillCnt, _nBitWidth);
                                nState++;
                                nFieldBits = 1;
                                nBitCnt = 0;
                                nFillCnt = 0;
                                res.std_rtr_start = res.identify_end;
                            }
                            break;
                        case 2: // RTR
                            // RTR must be 0 for a data frame; a 1 here ends the attempt so the
                            // extended and remote decoders can try the same candidate.
                            if (compr.data != 0) { bStop = true; break; }
                            res.std_rtr_val = 0;
                            nBitCnt++;
                            res.std_rtr_end = Idecod_CANBUS_FieldEnd(compr, bSingle, res.std_rtr_start, nBitCnt, nFillCnt, _nBitWidth);
                            nState++;
                            nFieldBits = 1;
                            nBitCnt = 0;
                            nFillCnt = 0;
                            res.std_ide_start = res.std_rtr_end;
                            break;
                        case 3: // IDE
                            // IDE 0 marks the standard layout, and the reserved bit after it must
                            // be 0 as well.
                            if (compr.data != 0) { bStop = true; break; }
                            res.std_ide_val = 0;
                            nBitCnt++;
                            res.std_ide_end = Idecod_CANBUS_FieldEnd(compr, bSingle, res.std_ide_start, nBitCnt, nFillCnt, _nBitWidth);
                            nState++;
                            nFieldBits = 1;
                            nBitCnt = 0;
                            nFillCnt = 0;
                            res.std_r0_statrt = res.std_ide_end;
                            break;
                        case 4: // r0
                            if (compr.data != 0) { bStop = true; break; }
                            res.std_r0_val = 0;
                            nBitCnt++;
                            res.std_r0_end = Idecod_CANBUS_FieldEnd(compr, bSingle, res.std_r0_statrt, nBitCnt, nFillCnt, _nBitWidth);
                            nState++;
                            nFieldBits = 4;
                            nBitCnt = 0;
                            nFillCnt = 0;
                            res.std_dlc_start = res.std_r0_end;
                            break;
                        case 5: // DLC
                            // The 4-bit DLC is read most significant bit first, like the
                            // identifier.
                            res.std_dlc_val = (res.std_dlc_val << 1) | compr.data;
                            nBitCnt++;
                            if (nBitCnt == nFieldBits)
                            {
                                res.std_dlc_end = Idecod_CANBUS_FieldEnd(compr, bRunEnd, res.std_dlc_start, nBitCnt, nFillCnt, _nBitWidth);
                                nState++;
                                // The DLC is used as read, so the data field expects DLC × 8 bits:
                                // 0 to 120 for values 0 to 15.
                                nFieldBits = res.std_dlc_val * 8;
                                nDataByte = 0;
                                nDataBitCnt = 0;
                                nBitCnt = 0;
                                nFillCnt = 0;
                                res.data_start = res.std_dlc_end;
                            }
                            break;
                        case 6: // DATA
                            // With DLC 0 there are no data bits and the current bit already
                            // belongs to the CRC; goto case 7 handles it there instead of dropping
                            // it.
                            if (res.std_dlc_val <= 0) { res.data_end = res.data_start; res.crcSequence_start = res.data_end; nState++; nFieldBits = 15; goto case 7; }
                            nDataByte = (nDataByte << 1) | compr.data;
                            nDataBitCnt++;
                            if (nDataBitCnt == 8)
                            {
                                // Example: bits 0, 1, 0, 0, 0, 0, 0, 1 give the byte 65.
                                res.data_val.Add(nDataByte);
                                nDataByte = 0;
                                nDataBitCnt = 0;
                            }
                            nBitCnt++;
                            if (nBitCnt == nFieldBits)
                            {
                                res.data_end = Idecod_CANBUS_FieldEnd(compr, bRunEnd, res.data_start, nBitCnt, nFillCnt, _nBitWidth);
                                nState++;
                                // The CRC sequence is 15 bits long.
                                nFieldBits = 15;
                                nBitCnt = 0;
                                nFillCnt = 0;
                                res.crcSequence_start = res.data_end;
                            }
                            break;
                        case 7: // CRC
                            // The CRC bits are kept as read, most significant first.
                            res.crcSequence_val = (res.crcSequence_val << 1) | compr.data;
                            nBitCnt++;
                            if (nBitCnt == nFieldBits)
                            {
                                res.crcSequence_end = Idecod_CANBUS_FieldEnd(compr, bRunEnd, res.crcSequence_start, nBitCnt, nFillCnt, _nBitWidth);
                                nState++;
                                nFieldBits = 1;
                                nBitCnt = 0;
                                nFillCnt = 0;
                                res.crcBorder_start = res.crcSequence_end;
                            }
                            break;
                        case 8: // CRC デリミタ
                            // The CRC delimiter must be 1, otherwise the attempt ends.
                            if (compr.data != 1) { bStop = true; break; }
                            res.crcBorder_val = 1;
                            nBitCnt++;
                            res.crcBorder_end = Idecod_CANBUS_FieldEnd(compr, bSingle, res.crcBorder_start, nBitCnt, nFillCnt, _nBitWidth);
                            // Bit stuffing covers SOF through the CRC sequence only, so
                            // stuffed-bit marks are ignored from here on.
                            bBitFill = false;
                            nState++;
                            nFieldBits = 1;
                            nBitCnt = 0;
                            nFillCnt = 0;
                            res.ackSlot_start = res.crcBorder_end;
                            break;
                        case 9: // ACK スロット
                            // The ACK slot is recorded with whatever level it has; it never ends
                            // the attempt.
                            res.ackSlot_val = compr.data;
                            nBitCnt++;
                            res.ackSlot_end = Idecod_CANBUS_FieldEnd(compr, bSingle, res.ackSlot_start, nBitCnt, nFillCnt, _nBitWidth);
                            nState++;
                            nFieldBits = 1;
                            nBitCnt = 0;
                            nFillCnt = 0;
                            res.ackBorder_start = res.ackSlot_end;
                            break;
                        case 10: // ACK デリミタ + EOF
                            if (compr.data != 1) { bStop = true; break; }
                            res.ackBorder_val = 1;
                            nBitCnt++;
                            res.ackBorder_end = Idecod_CANBUS_FieldEnd(compr, bSingle, res.ackBorder_start, nBitCnt, nFillCnt, _nBitWidth);
                            res.eof_start = res.ackBorder_end;
                            // Success needs the delimiter's run to hold at least seven bits
                            // counting this one. Example: when the ACK slot is 1, the CRC
                            // delimiter, ACK slot and ACK delimiter can share one run of 1s; a run
                            // of 10 bits with the delimiter at k = 2 leaves 8 and passes.
                            // Otherwise the next bit re-enters this state with fewer bits left,
                            // and the attempt ends unsuccessfully at the next run of 0s or the end
                            // of the list.
                            if (compr.BitWidth - k >= 7)
                            {
                                bSuccess = true;
                                bStop = true;
                            }
                            break;
                    }

                    // A stop from any state leaves both loops with j still on the run that caused
                    // it.
                    if (bStop)
                        break;
                    k++;
                } while (k < _comprs[j].BitWidth);

                if (bStop)
                    break;
            }

            if (bSuccess)
            {
                // The frame ends at the end of the run holding the delimiter; the runs before it
                // become owned, and that run, being 1s, is never taken as a candidate anyway.
                res.eof_end = _comprs[j].dis_e;
                // 1 records the standard layout, which later selects the std_ fields for screen
                // conversion.
                res.standard_Or_extension = 1;
                _canResult.CAN_Result_1.Add(res);
                for (int i = _nStart; i < j; i++)
                    _comprs[i].IsOwner = true;
            }

            // Marks are cleared on every exit, success or not, leaving only those on owned runs.
            Idecod_CANBUS_ClearBitFill(_comprs, _nStart);
            return bSuccess;
        }

        /// <summary>
        /// 拡張フォーマットのデータフレーム解析
        /// </summary>
        private bool Idecod_CANBUS_Solve_1_Extended(
            List<IdecodChannelsSubsectionCompr> _comprs,
            int _nStart,
            int _nBitWidth,
            CAN_RESULT _canResult)
        {
            // Same machine as the standard data decoder with the extended layout: 11 base
            // identifier bits, SRR and IDE both 1, 18 extended identifier bits, then RTR, r1 and
            // r0 all 0 before the DLC. Results go to CAN_Result_1 with standard_Or_extension 2.
            CAN_RESULT_1 res = new CAN_RESULT_1();
            int nCount = _comprs.Count;
            bool bSuccess = false;
            bool bStop = false;
            bool bBitFill = true;
            int nState = 0;
            int nFieldBits = 1;
            int nBitCnt = 0;
            int nFillCnt = 0;
            int nDataByte = 0;
            int nDataBitCnt = 0;

            Idecod_CANBUS_MarkBitFill(_comprs, _nStart);

            int j = _nStart;
            for (; j < nCount; j++)
            {
                if (_comprs[j].IsOwner)
                    break;

                int k = 0;
                // Stuffed-bit handling is the same as in the standard decoder.
                if (bBitFill && _comprs[j].BitFill)
                {
                    nFillCnt++;
                    if (_comprs[j].BitWidth == 1)
                        continue;
                    k = 1;
                }

                bStop = false;
                do
                {
                    IdecodChannelsSubsectionCompr compr = _comprs[j];
                    bool bSingle = compr.BitWidth == 1;
                    bool bRunEnd = k + 1 == compr.BitWidth;

                    switch (nState)
                    {
                        case 0: // SOF
                            if (compr.data != 0) { bStop = true; break; }
                            res.s_start = compr.dis_s;
                            res.s_val = 0;
                            nBitCnt++;
                            res.s_end = Idecod_CANBUS_FieldEnd(compr, bSingle, res.s_start, nBitCnt, nFillCnt, _nBitWidth);
                            nState++;
                            nFieldBits = 11;
                            nBitCnt = 0;
                            nFillCnt = 0;
                            res.identify_start = res.s_end;
                            break;
                        case 1: // ベース ID
                            // The base identifier fills identify_val, the same field a standard
                            // frame uses.
                            res.identify_val = (res.identify_val << 1) | compr.data;
                            nBitCnt++;
                            if (nBitCnt == nFieldBits)
                            {
                                res.identify_end = Idecod_CANBUS_FieldEnd(compr, bRunEnd, res.identify_start, nBitCnt, nFillCnt, _nBitWidth);
                                nState++;
                                nFieldBits = 1;
                                nBitCnt = 0;
                                nFillCnt = 0;
                                res.ext_srr_start = res.identify_end;
                            }
                            break;
                        case 2: // SRR
                            // SRR must be 1; a standard data frame, whose RTR bit sits here as 0,
                            // fails at this point.
                            if (compr.data != 1) { bStop = true; break; }
                            res.ext_srr_val = 1;
                            nBitCnt++;
                            res.ext_srr_end = Idecod_CANBUS_FieldEnd(compr, bSingle, res.ext_srr_start, nBitCnt, nFillCnt, _nBitWidth);
                            nState++;
                            nFieldBits = 1;
                            nBitCnt = 0;
                            nFillCnt = 0;
                            res.ext_ide_start = res.ext_srr_end;
                            break;
                        case 3: // IDE
                            // IDE 1 selects the extended layout.
                            if (compr.data != 1) { bStop = true; break; }
                            res.ext_ide_val = 1;
                            nBitCnt++;
                            res.ext_ide_end = Idecod_CANBUS_FieldEnd(compr, bSingle, res.ext_ide_start, nBitCnt, nFillCnt, _nBitWidth);
                            nState++;
                            // The extended identifier is 18 bits, kept separately from the 11 base
                            // bits.
                            nFieldBits = 18;
                            nBitCnt = 0;
                            nFillCnt = 0;
                            res.ext_id_entify_start = res.ext_ide_end;
                            break;
                        case 4: // 拡張 ID
                            res.ext_id_entify_val = (res.ext_id_entify_val << 1) | compr.data;
                            nBitCnt++;
                            if (nBitCnt == nFieldBits)
                            {
                                res.ext_id_entify_end = Idecod_CANBUS_FieldEnd(compr, bRunEnd, res.ext_id_entify_start, nBitCnt, nFillCnt, _nBitWidth);
                                nState++;
                                nFieldBits = 1;
                                nBitCnt = 0;
                                nFillCnt = 0;
                                res.ext_rtr_start = res.ext_id_entify_end;
                            }
                            break;
                        case 5: // RTR
                            // RTR 0 for a data frame; an extended remote frame stops here and is
                            // left to the remote decoder.
                            if (compr.data != 0) { bStop = true; break; }
                            res.ext_rtr_val = 0;
                            nBitCnt++;
                            res.ext_rtr_end = Idecod_CANBUS_FieldEnd(compr, bSingle, res.ext_rtr_start, nBitCnt, nFillCnt, _nBitWidth);
                            nState++;
                            nFieldBits = 1;
                            nBitCnt = 0;
                            nFillCnt = 0;
                            res.ext_r1_start = res.ext_rtr_end;
                            break;
                        case 6: // r1
                            if (compr.data != 0) { bStop = true; break; }
                            res.ext_r1_val = 0;
                            nBitCnt++;
                            res.ext_r1_end = Idecod_CANBUS_FieldEnd(compr, bSingle, res.ext_r1_start, nBitCnt, nFillCnt, _nBitWidth);
                            nState++;
                            nFieldBits = 1;
                            nBitCnt = 0;
                            nFillCnt = 0;
                            res.ext_r0_statrt = res.ext_r1_end;
                            break;
                        case 7: // r0
                            if (compr.data != 0) { bStop = true; break; }
                            res.ext_r0_val = 0;
                            nBitCnt++;
                            res.ext_r0_end = Idecod_CANBUS_FieldEnd(compr, bSingle, res.ext_r0_statrt, nBitCnt, nFillCnt, _nBitWidth);
                            nState++;
                            nFieldBits = 4;
                            nBitCnt = 0;
                            nFillCnt = 0;
                            res.ext_dlc_start = res.ext_r0_end;
                            break;
                        case 8: // DLC
                            res.ext_dlc_val = (res.ext_dlc_val << 1) | compr.data;
                            nBitCnt++;
                            if (nBitCnt == nFieldBits)
                            {
                                res.ext_dlc_end = Idecod_CANBUS_FieldEnd(compr, bRunEnd, res.ext_dlc_start, nBitCnt, nFillCnt, _nBitWidth);
                                nState++;
                                // As in the standard decoder, the DLC is used as read to size the
                                // data field.
                                nFieldBits = res.ext_dlc_val * 8;
                                nDataByte = 0;
                                nDataBitCnt = 0;
                                nBitCnt = 0;
                                nFillCnt = 0;
                                res.data_start = res.ext_dlc_end;
                            }
                            break;
                        case 9: // DATA
                            // With DLC 0 the current bit goes straight to the CRC state, as in the
                            // standard decoder.
                            if (res.ext_dlc_val <= 0) { res.data_end = res.data_start; res.crcSequence_start = res.data_end; nState++; nFieldBits = 15; goto case 10; }
                            nDataByte = (nDataByte << 1) | compr.data;
                            nDataBitCnt++;
                            if (nDataBitCnt == 8)
                            {
                                // Data bytes are assembled most significant bit first.
                                res.data_val.Add(nDataByte);
                                nDataByte = 0;
                                nDataBitCnt = 0;
                            }
                            nBitCnt++;
                            if (nBitCnt == nFieldBits)
                            {
                                res.data_end = Idecod_CANBUS_FieldEnd(compr, bRunEnd, res.data_start, nBitCnt, nFillCnt, _nBitWidth);
                                nState++;
                                nFieldBits = 15;
                                nBitCnt = 0;
                                nFillCnt = 0;
                                res.crcSequence_start = res.data_end;
                            }
                            break;
                        case 10: // CRC
                            res.crcSequence_val = (res.crcSequence_val << 1) | compr.data;
                            nBitCnt++;
                            if (nBitCnt == nFieldBits)
                            {
                                res.crcSequence_end = Idecod_CANBUS_FieldEnd(compr, bRunEnd, res.crcSequence_start, nBitCnt, nFillCnt, _nBitWidth);
                                nState++;
                                nFieldBits = 1;
                                nBitCnt = 0;
                                nFillCnt = 0;
                                res.crcBorder_start = res.crcSequence_end;
                            }
                            break;
                        case 11: // CRC デリミタ
                            if (compr.data != 1) { bStop = true; break; }
                            res.crcBorder_val = 1;
                            nBitCnt++;
                            res.crcBorder_end = Idecod_CANBUS_FieldEnd(compr, bSingle, res.crcBorder_start, nBitCnt, nFillCnt, _nBitWidth);
                            // Stuffed-bit marks stop applying after the CRC delimiter.
                            bBitFill = false;
                            nState++;
                            nFieldBits = 1;
                            nBitCnt = 0;
                            nFillCnt = 0;
                            res.ackSlot_start = res.crcBorder_end;
                            break;
                        case 12: // ACK スロット
                            // The ACK slot level is recorded as is.
                            res.ackSlot_val = compr.data;
                            nBitCnt++;
                            res.ackSlot_end = Idecod_CANBUS_FieldEnd(compr, bSingle, res.ackSlot_start, nBitCnt, nFillCnt, _nBitWidth);
                            nState++;
                            nFieldBits = 1;
                            nBitCnt = 0;
                            nFillCnt = 0;
                            res.ackBorder_start = res.ackSlot_end;
                            break;
                        case 13: // ACK デリミタ
                            if (compr.data != 1) { bStop = true; break; }
                            res.ackBorder_val = 1;
                            nBitCnt++;
                            res.ackBorder_end = Idecod_CANBUS_FieldEnd(compr, bSingle, res.ackBorder_start, nBitCnt, nFillCnt, _nBitWidth);
                            res.eof_start = res.ackBorder_end;
                            // Here success follows as soon as the ACK delimiter is 1, without the
                            // seven-bit length test the other three decoders apply to the
                            // delimiter's run.
                            bSuccess = true;
                            bStop = true;
                            break;
                    }

                    if (bStop)
                        break;
                    k++;
                } while (k < _comprs[j].BitWidth);

                if (bStop)
                    break;
            }

            if (bSuccess)
            {
                // eof_end is the end of the run holding the ACK delimiter.
                res.eof_end = _comprs[j].dis_e;
                // 2 records the extended layout, which later selects the ext_ fields for screen
                // conversion.
                res.standard_Or_extension = 2;
                _canResult.CAN_Result_1.Add(res);
                for (int i = _nStart; i < j; i++)
                    _comprs[i].IsOwner = true;
            }

            Idecod_CANBUS_ClearBitFill(_comprs, _nStart);
            return bSuccess;
        }

        /// <summary>
        /// 標準フォーマットのリモートフレーム解析
        /// </summary>
        private bool Idecod_CANBUS_Solve_2_Standard(
            List<IdecodChannelsSubsectionCompr> _comprs,
            int _nStart,
            int _nBitWidth,
            CAN_RESULT _canResult)
        {
            // Standard remote frame: the same machine as the standard data decoder except that RTR
            // must be 1 and no data field follows the DLC. Results go to CAN_Result_2, a separate
            // list from data frames.
            CAN_RESULT_2 res = new CAN_RESULT_2();
            int nCount = _comprs.Count;
            bool bSuccess = false;
            bool bStop = false;
            bool bBitFill = true;
            int nState = 0;
            int nFieldBits = 1;
            int nBitCnt = 0;
            int nFillCnt = 0;

            Idecod_CANBUS_MarkBitFill(_comprs, _nStart);

            int j = _nStart;
            for (; j < nCount; j++)
            {
                if (_comprs[j].IsOwner)
                    break;

                int k = 0;
                if (bBitFill && _comprs[j].BitFill)
                {
                    nFillCnt++;
                    if (_comprs[j].BitWidth == 1)
                        continue;
                    k = 1;
                }

                bStop = false;
                do
                {
                    IdecodChannelsSubsectionCompr compr = _comprs[j];
                    bool bSingle = compr.BitWidth == 1;
                    bool bRunEnd = k + 1 == compr.BitWidth;

                    switch (nState)
                    {
                        case 0: // SOF
                            if (compr.data != 0) { bStop = true; break; }
                            res.s_start = compr.dis_s;
                            res.s_val = 0;
                            nBitCnt++;
                            res.s_end = Idecod_CANBUS_FieldEnd(compr, bSingle, res.s_start, nBitCnt, nFillCnt, _nBitWidth);
                            nState++;
                            nFieldBits = 11;
                            nBitCnt = 0;
                            nFillCnt = 0;
                            res.identify_start = res.s_end;
                            break;
                        case 1: // ID
                            res.identify_val = (res.identify_val << 1) | compr.data;
                            nBitCnt++;
                            if (nBitCnt == nFieldBits)
                            {
                                res.identify_end = Idecod_CANBUS_FieldEnd(compr, bRunEnd, res.identify_start, nBitCnt, nFillCnt, _nBitWidth);
                                nState++;
                                nFieldBits = 1;
                                nBitCnt = 0;
                                nFillCnt = 0;
                                res.std_rtr_start = res.identify_end;
                            }
                            break;
                        case 2: // RTR
                            // RTR 1 marks a remote frame; a standard data frame stops here.
                            if (compr.data != 1) { bStop = true; break; }
                            res.std_rtr_val = 1;
                            nBitCnt++;
                            res.std_rtr_end = Idecod_CANBUS_FieldEnd(compr, bSingle, res.std_rtr_start, nBitCnt, nFillCnt, _nBitWidth);
                            nState++;
                            nFieldBits = 1;
                            nBitCnt = 0;
                            nFillCnt = 0;
                            res.std_ide_start = res.std_rtr_end;
                            break;
                        case 3: // IDE
                            // IDE 0 keeps the standard layout; an extended frame, whose SRR of 1
                            // passed the RTR check, stops here.
                            if (compr.data != 0) { bStop = true; break; }
                            res.std_ide_val = 0;
                            nBitCnt++;
                            res.std_ide_end = Idecod_CANBUS_FieldEnd(compr, bSingle, res.std_ide_start, nBitCnt, nFillCnt, _nBitWidth);
                            nState++;
                            nFieldBits = 1;
                            nBitCnt = 0;
                            nFillCnt = 0;
                            res.std_r0_statrt = res.std_ide_end;
                            break;
                        case 4: // r0
                            if (compr.data != 0) { bStop = true; break; }
                            res.std_r0_val = 0;
                            nBitCnt++;
                            res.std_r0_end = Idecod_CANBUS_FieldEnd(compr, bSingle, res.std_r0_statrt, nBitCnt, nFillCnt, _nBitWidth);
                            nState++;
                            nFieldBits = 4;
                            nBitCnt = 0;
                            nFillCnt = 0;
                            res.std_dlc_start = res.std_r0_end;
                            break;
                        case 5: // DLC (リモートフレームはデータなし)
                            res.std_dlc_val = (res.std_dlc_val << 1) | compr.data;
                            nBitCnt++;
                            if (nBitCnt == nFieldBits)
                            {
                                res.std_dlc_end = Idecod_CANBUS_FieldEnd(compr, bRunEnd, res.std_dlc_start, nBitCnt, nFillCnt, _nBitWidth);
                                // State 6 is skipped, so the bit after the DLC is the first CRC
                                // bit whatever the DLC value says.
                                nState = 7;
                                nFieldBits = 15;
                                nBitCnt = 0;
                                nFillCnt = 0;
                                res.crcSequence_start = res.std_dlc_end;
                            }
                            break;
                        case 7: // CRC
                            res.crcSequence_val = (res.crcSequence_val << 1) | compr.data;
                            nBitCnt++;
                            if (nBitCnt == nFieldBits)
                            {
                                res.crcSequence_end = Idecod_CANBUS_FieldEnd(compr, bRunEnd, res.crcSequence_start, nBitCnt, nFillCnt, _nBitWidth);
                                nState++;
                                nFieldBits = 1;
                                nBitCnt = 0;
                                nFillCnt = 0;
                                res.crcBorder_start = res.crcSequence_end;
                            }
                            break;
                        case 8: // CRC デリミタ
                            if (compr.data != 1) { bStop = true; break; }
                            res.crcBorder_val = 1;
                            nBitCnt++;
                            res.crcBorder_end = Idecod_CANBUS_FieldEnd(compr, bSingle, res.crcBorder_start, nBitCnt, nFillCnt, _nBitWidth);
                            // Stuffed-bit marks stop applying after the CRC delimiter.
                            bBitFill = false;
                            nState++;
                            nFieldBits = 1;
                            nBitCnt = 0;
                            nFillCnt = 0;
                            res.ackSlot_start = res.crcBorder_end;
                            break;
                        case 9: // ACK スロット
                            res.ackSlot_val = compr.data;
                            nBitCnt++;
                            res.ackSlot_end = Idecod_CANBUS_FieldEnd(compr, bSingle, res.ackSlot_start, nBitCnt, nFillCnt, _nBitWidth);
                            nState++;
                            nFieldBits = 1;
                            nBitCnt = 0;
                            nFillCnt = 0;
                            res.ackBorder_start = res.ackSlot_end;
                            break;
                        case 10: // ACK デリミタ + EOF
                            if (compr.data != 1) { bStop = true; break; }
                            res.ackBorder_val = 1;
                            nBitCnt++;
                            res.ackBorder_end = Idecod_CANBUS_FieldEnd(compr, bSingle, res.ackBorder_start, nBitCnt, nFillCnt, _nBitWidth);
                            res.eof_start = res.ackBorder_end;
                            // The same seven-bit test on the delimiter's run as in the standard
                            // data decoder.
                            if (compr.BitWidth - k >= 7)
                            {
                                bSuccess = true;
                                bStop = true;
                            }
                            break;
                    }

                    if (bStop)
                        break;
                    k++;
                } while (k < _comprs[j].BitWidth);

                if (bStop)
                    break;
            }

            if (bSuccess)
            {
                res.eof_end = _comprs[j].dis_e;
                res.standard_Or_extension = 1;
                // The frame goes to the remote-frame list.
                _canResult.CAN_Result_2.Add(res);
                for (int i = _nStart; i < j; i++)
                    _comprs[i].IsOwner = true;
            }

            Idecod_CANBUS_ClearBitFill(_comprs, _nStart);
            return bSuccess;
        }

        /// <summary>
        /// 拡張フォーマットのリモートフレーム解析
        /// </summary>
        private bool Idecod_CANBUS_Solve_2_Extended(
            List<IdecodChannelsSubsectionCompr> _comprs,
            int _nStart,
            int _nBitWidth,
            CAN_RESULT _canResult)
        {
            // Extended remote frame: the extended layout with RTR 1 and no data field. Results go
            // to CAN_Result_2 with standard_Or_extension 2.
            CAN_RESULT_2 res = new CAN_RESULT_2();
            int nCount = _comprs.Count;
            bool bSuccess = false;
            bool bStop = false;
            bool bBitFill = true;
            int nState = 0;
            int nFieldBits = 1;
            int nBitCnt = 0;
            int nFillCnt = 0;

            Idecod_CANBUS_MarkBitFill(_comprs, _nStart);

            int j = _nStart;
            for (; j < nCount; j++)
            {
                if (_comprs[j].IsOwner)
                    break;

                int k = 0;
                if (bBitFill && _comprs[j].BitFill)
                {
                    nFillCnt++;
                    if (_comprs[j].BitWidth == 1)
                        continue;
                    k = 1;
                }

                bStop = false;
                do
                {
                    IdecodChannelsSubsectionCompr compr = _comprs[j];
                    bool bSingle = compr.BitWidth == 1;
                    bool bRunEnd = k + 1 == compr.BitWidth;

                    switch (nState)
                    {
                        case 0: // SOF
                            if (compr.data != 0) { bStop = true; break; }
                            res.s_start = compr.dis_s;
                            res.s_val = 0;
                            nBitCnt++;
                            res.s_end = Idecod_CANBUS_FieldEnd(compr, bSingle, res.s_start, nBitCnt, nFillCnt, _nBitWidth);
                            nState++;
                            nFieldBits = 11;
                            nBitCnt = 0;
                            nFillCnt = 0;
                            res.identify_start = res.s_end;
                            break;
                        case 1: // ベース ID
                            res.identify_val = (res.identify_val << 1) | compr.data;
                            nBitCnt++;
                            if (nBitCnt == nFieldBits)
                            {
                                res.identify_end = Idecod_CANBUS_FieldEnd(compr, bRunEnd, res.identify_start, nBitCnt, nFillCnt, _nBitWidth);
                                nState++;
                                nFieldBits = 1;
                                nBitCnt = 0;
                                nFillCnt = 0;
                                res.ext_srr_start = res.identify_end;
                            }
                            break;
                        case 2: // SRR
                            // SRR 1, then IDE 1 below, as in the extended data decoder.
                            if (compr.data != 1) { bStop = true; break; }
                            res.ext_srr_val = 1;
                            nBitCnt++;
                            res.ext_srr_end = Idecod_CANBUS_FieldEnd(compr, bSingle, res.ext_srr_start, nBitCnt, nFillCnt, _nBitWidth);
                            nState++;
                            nFieldBits = 1;
                            nBitCnt = 0;
                            nFillCnt = 0;
                            res.ext_ide_start = res.ext_srr_end;
                            break;
                        case 3: // IDE
                            if (compr.data != 1) { bStop = true; break; }
                            res.ext_ide_val = 1;
                            nBitCnt++;
                            res.ext_ide_end = Idecod_CANBUS_FieldEnd(compr, bSingle, res.ext_ide_start, nBitCnt, nFillCnt, _nBitWidth);
                            nState++;
                            // 18 extended identifier bits follow the IDE bit.
                            nFieldBits = 18;
                            nBitCnt = 0;
                            nFillCnt = 0;
                            res.ext_id_entify_start = res.ext_ide_end;
                            break;
                        case 4: // 拡張 ID
                            res.ext_id_entify_val = (res.ext_id_entify_val << 1) | compr.data;
                            nBitCnt++;
                            if (nBitCnt == nFieldBits)
                            {
                                res.ext_id_entify_end = Idecod_CANBUS_FieldEnd(compr, bRunEnd, res.ext_id_entify_start, nBitCnt, nFillCnt, _nBitWidth);
                                nState++;
                                nFieldBits = 1;
                                nBitCnt = 0;
                                nFillCnt = 0;
                                res.ext_rtr_start = res.ext_id_entify_end;
                            }
                            break;
                        case 5: // RTR
                            // RTR 1 marks a remote frame; an extended data frame stops here.
                            if (compr.data != 1) { bStop = true; break; }
                            res.ext_rtr_val = 1;
                            nBitCnt++;
                            res.ext_rtr_end = Idecod_CANBUS_FieldEnd(compr, bSingle, res.ext_rtr_start, nBitCnt, nFillCnt, _nBitWidth);
                            nState++;
                            nFieldBits = 1;
                            nBitCnt = 0;
                            nFillCnt = 0;
                            res.ext_r1_start = res.ext_rtr_end;
                            break;
                        case 6: // r1
                            if (compr.data != 0) { bStop = true; break; }
                            res.ext_r1_val = 0;
                            nBitCnt++;
                            res.ext_r1_end = Idecod_CANBUS_FieldEnd(compr, bSingle, res.ext_r1_start, nBitCnt, nFillCnt, _nBitWidth);
                            nState++;
                            nFieldBits = 1;
                            nBitCnt = 0;
                            nFillCnt = 0;
                            res.ext_r0_statrt = res.ext_r1_end;
                            break;
                        case 7: // r0
                            if (compr.data != 0) { bStop = true; break; }
                            res.ext_r0_val = 0;
                            nBitCnt++;
                            res.ext_r0_end = Idecod_CANBUS_FieldEnd(compr, bSingle, res.ext_r0_statrt, nBitCnt, nFillCnt, _nBitWidth);
                            nState++;
                            nFieldBits = 4;
                            nBitCnt = 0;
                            nFillCnt = 0;
                            res.ext_dlc_start = res.ext_r0_end;
                            break;
                        case 8: // DLC (リモートフレームはデータなし)
                            res.ext_dlc_val = (res.ext_dlc_val << 1) | compr.data;
                            nBitCnt++;
                            if (nBitCnt == nFieldBits)
                            {
                                res.ext_dlc_end = Idecod_CANBUS_FieldEnd(compr, bRunEnd, res.ext_dlc_start, nBitCnt, nFillCnt, _nBitWidth);
                                // State 9 is skipped, so the CRC starts right after the DLC
                                // whatever its value.
                                nState = 10;
                                nFieldBits = 15;
                                nBitCnt = 0;
                                nFillCnt = 0;
                                res.crcSequence_start = res.ext_dlc_end;
                            }
                            break;
                        case 10: // CRC
                            res.crcSequence_val = (res.crcSequence_val << 1) | compr.data;
                            nBitCnt++;
                            if (nBitCnt == nFieldBits)
                            {
                                res.crcSequence_end = Idecod_CANBUS_FieldEnd(compr, bRunEnd, res.crcSequence_start, nBitCnt, nFillCnt, _nBitWidth);
                                nState++;
                                nFieldBits = 1;
                                nBitCnt = 0;
                                nFillCnt = 0;
                                res.crcBorder_start = res.crcSequence_end;
                            }
                            break;
                        case 11: // CRC デリミタ
                            if (compr.data != 1) { bStop = true; break; }
                            res.crcBorder_val = 1;
                            nBitCnt++;
                            res.crcBorder_end = Idecod_CANBUS_FieldEnd(compr, bSingle, res.crcBorder_start, nBitCnt, nFillCnt, _nBitWidth);
                            // Stuffed-bit marks stop applying after the CRC delimiter.
                            bBitFill = false;
                            nState++;
                            nFieldBits = 1;
                            nBitCnt = 0;
                            nFillCnt = 0;
                            res.ackSlot_start = res.crcBorder_end;
                            break;
                        case 12: // ACK スロット
                            res.ackSlot_val = compr.data;
                            nBitCnt++;
                            res.ackSlot_end = Idecod_CANBUS_FieldEnd(compr, bSingle, res.ackSlot_start, nBitCnt, nFillCnt, _nBitWidth);
                            nState++;
                            nFieldBits = 1;
                            nBitCnt = 0;
                            nFillCnt = 0;
                            res.ackBorder_start = res.ackSlot_end;
                            break;
                        case 13: // ACK デリミタ + EOF
                            if (compr.data != 1) { bStop = true; break; }
                            res.ackBorder_val = 1;
                            nBitCnt++;
                            res.ackBorder_end = Idecod_CANBUS_FieldEnd(compr, bSingle, res.ackBorder_start, nBitCnt, nFillCnt, _nBitWidth);
                            res.eof_start = res.ackBorder_end;
                            // Same seven-bit length test as the standard decoders.
                            if (compr.BitWidth - k >= 7)
                            {
                                bSuccess = true;
                                bStop = true;
                            }
                            break;
                    }

                    if (bStop)
                        break;
                    k++;
                } while (k < _comprs[j].BitWidth);

                if (bStop)
                    break;
            }

            if (bSuccess)
            {
                res.eof_end = _comprs[j].dis_e;
                res.standard_Or_extension = 2;
                _canResult.CAN_Result_2.Add(res);
                for (int i = _nStart; i < j; i++)
                    _comprs[i].IsOwner = true;
            }

            Idecod_CANBUS_ClearBitFill(_comprs, _nStart);
            return bSuccess;
        }

        /// <summary>
        /// CAN通信のメイン解析処理
        /// </summary>
        private void Idecod_CANBUS_Solve(
            CANParam _CANParam,
            IdecodChannelsSubsectionPart _channelsSubsectionPart)
        {
            // Builds one CAN_RESULT for the chosen part, fills it according to the line count and
            // link mode, and appends it to the shared result even when no mode decodes anything.
            CAN_RESULT canResult = new CAN_RESULT();
            canResult.IdecodChannelsNoodle_Name = _channelsSubsectionPart.IdecodChannel_Name;
            canResult.IdecodChannelsNoodle_Type = _channelsSubsectionPart.IdecodChannelsNoodle_Type;
            // The threshold is nMin minus 3, floored at 0, then cast to byte; for example nMin 10
            // gives 7.
            canResult.bthreshold = (byte)Math.Max(0, _channelsSubsectionPart.IdecodChannel_nMin - 3);
            if (canResult.bthreshold <= 0) canResult.bthreshold = 0;

            // Local guard so the runs are inverted at most once per call; the inversion itself
            // stays on the part afterwards.
            bool bOverturn = false;

            // 1線の場合
            if (_CANParam.SdLine == 1)
            {
                // LinkMode_s が 1 の場合は解析しない
                if (_CANParam.LinkMode_s != 1)
                {
                    // 2 => ビット反転してから解析
                    if (_CANParam.LinkMode_s == 2)
                    {
                        // DataType の 1 ビット目: データフレーム、2 ビット目: リモートフレーム
                        if ((_CANParam.DataType & 3) != 0)
                        {
                            // Mode 2 inverts the run levels before decoding; the DataType test
                            // means nothing is inverted when neither frame kind is enabled.
                            if (!bOverturn)
                            {
                                Idecod_CANBUS_Overturn(_channelsSubsectionPart);
                                bOverturn = true;
                            }
                            Idecod_CANBUS_Solve_1(_CANParam, _channelsSubsectionPart, canResult);
                        }
                    }
                    // 3 => そのまま解析
                    else if (_CANParam.LinkMode_s == 3)
                    {
                        // Mode 3 decodes the levels as they are; mode 1 and any other value leave
                        // the result empty.
                        if ((_CANParam.DataType & 3) != 0)
                        {
                            Idecod_CANBUS_Solve_1(_CANParam, _channelsSubsectionPart, canResult);
                        }
                    }
                }
            }
            // 2線の場合
            else if (_CANParam.SdLine == 2)
            {
                // LinkMode_d が 1 の場合は解析しない
                if (_CANParam.LinkMode_d != 1)
                {
                    // 2 => ビット反転してから解析
                    if (_CANParam.LinkMode_d == 2)
                    {
                        // Two-line mode reads LinkMode_d with the same meaning: 2 inverts first, 3
                        // decodes as is.
                        if ((_CANParam.DataType & 3) != 0)
                        {
                            if (!bOverturn)
                            {
                                Idecod_CANBUS_Overturn(_channelsSubsectionPart);
                                bOverturn = true;
                            }
                            Idecod_CANBUS_Solve_1(_CANParam, _channelsSubsectionPart, canResult);
                        }
                    }
                    // 3 => そのまま解析
                    else if (_CANParam.LinkMode_d == 3)
                    {
                        // Decodes the merged channel without inversion.
                        if ((_CANParam.DataType & 3) != 0)
                        {
                            Idecod_CANBUS_Solve_1(_CANParam, _channelsSubsectionPart, canResult);
                        }
                    }
                }
            }

            // The result is added whether or not any frame was found, so each decode adds exactly
            // one CAN result.
            IdecodChannelsUnion.UnionGlobleIdecodBusResult.CAN_Result.Add(canResult);
        }

        /// <summary>
        /// スクリーン上の座標に変換する1ユニット処理
        /// </summary>
        private void Idecod_CANBUS_ChannelToScreenPixelAgreement_Unit(
            int n_s, 
            int n_d, 
            ref float nXpx_s, 
            ref float nXpx_e, 
            ref bool sIsScreenPx)
        {
            // Maps a sample span from n_s to n_d onto x pixels relative to the visible buffer
            // window: a span fully inside converts both ends, one entering from the left starts at
            // 0, one leaving on the right is clipped at the window end. Example with window 1000
            // to 2000 and 0.5 px per sample: 1200 to 1300 gives 100 to 150, 900 to 1100 gives 0 to
            // 50, and 1900 to 2100 gives 450 to 500.
            int nx;
            int work;

            if (n_s >= IdecodChannelsSubsectionToScreenPixel.IdecodChannelsSubsectionToScreenPixel__nXpx_bufferStart && n_d <= IdecodChannelsSubsectionToScreenPixel.IdecodChannelsSubsectionToScreenPixel__nXpx_bufferEnd)
            {
                int a = n_s;
                int b = n_d;
                nx = a - IdecodChannelsSubsectionToScreenPixel.IdecodChannelsSubsectionToScreenPixel__nXpx_bufferStart;
                nXpx_s = (nx) * IdecodChannelsSubsectionToScreenPixel.IdecodChannelsSubsectionToScreenPixel__nXpx_screen_1Px;
                work = b - IdecodChannelsSubsectionToScreenPixel.IdecodChannelsSubsectionToScreenPixel__nXpx_bufferStart;
                nXpx_e = (work) * IdecodChannelsSubsectionToScreenPixel.IdecodChannelsSubsectionToScreenPixel__nXpx_screen_1Px;
                // The flag records that this field now has pixel coordinates.
                sIsScreenPx = true;
            }
            else if (n_s < IdecodChannelsSubsectionToScreenPixel.IdecodChannelsSubsectionToScreenPixel__nXpx_bufferStart && n_d >= IdecodChannelsSubsectionToScreenPixel.IdecodChannelsSubsectionToScreenPixel__nXpx_bufferStart && n_d < IdecodChannelsSubsectionToScreenPixel.IdecodChannelsSubsectionToScreenPixel__nXpx_bufferEnd)
            {
                int b = n_d;
                nXpx_s = 0;
                work = b - IdecodChannelsSubsectionToScreenPixel.IdecodChannelsSubsectionToScreenPixel__nXpx_bufferStart;
                nXpx_e = (work) * IdecodChannelsSubsectionToScreenPixel.IdecodChannelsSubsectionToScreenPixel__nXpx_screen_1Px;
                sIsScreenPx = true;
            }
            else if (n_s <= IdecodChannelsSubsectionToScreenPixel.IdecodChannelsSubsectionToScreenPixel__nXpx_bufferEnd && n_d > IdecodChannelsSubsectionToScreenPixel.IdecodChannelsSubsectionToScreenPixel__nXpx_bufferEnd)
            {
                // Max also covers spans that start before the window and end after it; for example
                // 800 to 2200 gives 0 to 500.
                int a = Math.Max(n_s, IdecodChannelsSubsectionToScreenPixel.IdecodChannelsSubsectionToScreenPixel__nXpx_bufferStart);
                int b = IdecodChannelsSubsectionToScreenPixel.IdecodChannelsSubsectionToScreenPixel__nXpx_bufferEnd;
                nx = a - IdecodChannelsSubsectionToScreenPixel.IdecodChannelsSubsectionToScreenPixel__nXpx_bufferStart;
                nXpx_s = (nx) * IdecodChannelsSubsectionToScreenPixel.IdecodChannelsSubsectionToScreenPixel__nXpx_screen_1Px;
                work = b - IdecodChannelsSubsectionToScreenPixel.IdecodChannelsSubsectionToScreenPixel__nXpx_bufferStart;
                nXpx_e = (work) * IdecodChannelsSubsectionToScreenPixel.IdecodChannelsSubsectionToScreenPixel__nXpx_screen_1Px;
                sIsScreenPx = true;
            }
            else
            {
                // A span outside the window resets a field only if it was visible; otherwise its
                // stored pixels are left untouched.
                if (sIsScreenPx)
                {
                    sIsScreenPx = false;
                    nXpx_s = 0;
                    nXpx_e = 0;
                }
            }
        }

        /// <summary>
        /// CAN_Result_1 のスクリーン座標変換
        /// </summary>
        private void Idecod_CANBUS_ChannelToScreenPixelAgreement_1()
        {
            // Converts every field span of each decoded data frame in every CAN result;
            // standard_Or_extension picks the std_ fields for 1 and the ext_ fields for 2.
            int nCanResCount = IdecodChannelsUnion.UnionGlobleIdecodBusResult.CAN_Result.Count;
            if (nCanResCount <= 0) return;

            for (int i = 0; i < nCanResCount; i++)
            {
                for (int j = 0; 
                     j < IdecodChannelsUnion.UnionGlobleIdecodBusResult.CAN_Result[i].CAN_Result_1.Count; 
                     j++)
                {
                    // SOF and identifier spans are shared by both layouts and are converted first.
                    CAN_RESULT_1 c = IdecodChannelsUnion.UnionGlobleIdecodBusResult.CAN_Result[i].CAN_Result_1[j];

                    // 各フィールドの start/end をスクリーン座標に変換
                    Idecod_CANBUS_ChannelToScreenPixelAgreement_Unit(c.s_start, c.s_end, ref c.s_nXpx_s, ref c.s_nXpx_e, ref c.s_IsScreenPx);
                    Idecod_CANBUS_ChannelToScreenPixelAgreement_Unit(c.identify_start, c.identify_end, ref c.identify_nXpx_s, ref c.identify_nXpx_e, ref c.identify_IsScreenPx);

                    // Standard layout: RTR, IDE, r0 and DLC.
                    if (c.standard_Or_extension == 1)
                    {
                        Idecod_CANBUS_ChannelToScreenPixelAgreement_Unit(c.std_rtr_start, c.std_rtr_end, ref c.std_rtr_nXpx_s, ref c.std_rtr_nXpx_e, ref c.std_rtr_IsScreenPx);
                        Idecod_CANBUS_ChannelToScreenPixelAgreement_Unit(c.std_ide_start, c.std_ide_end, ref c.std_ide_nXpx_s, ref c.std_ide_nXpx_e, ref c.std_ide_IsScreenPx);
                        Idecod_CANBUS_ChannelToScreenPixelAgreement_Unit(c.std_r0_statrt, c.std_r0_end, ref c.std_r0_nXpx_s, ref c.std_r0_nXpx_e, ref c.std_r0_IsScreenPx);
                        Idecod_CANBUS_ChannelToScreenPixelAgreement_Unit(c.std_dlc_start, c.std_dlc_end, ref c.std_dlc_nXpx_s, ref c.std_dlc_nXpx_e, ref c.std_dlc_IsScreenPx);
                    }
                    else if (c.standard_Or_extension == 2)
                    {
                        // Extended layout: SRR, IDE, extended identifier, RTR, r1, r0 and DLC.
                        Idecod_CANBUS_ChannelToScreenPixelAgreement_Unit(c.ext_srr_start, c.ext_srr_end, ref c.ext_srr_nXpx_s, ref c.ext_srr_nXpx_e, ref c.ext_srr_IsScreenPx);
                        Idecod_CANBUS_ChannelToScreenPixelAgreement_Unit(c.ext_ide_start, c.ext_ide_end, ref c.ext_ide_nXpx_s, ref c.ext_ide_nXpx_e, ref c.ext_ide_IsScreenPx);
                        Idecod_CANBUS_ChannelToScreenPixelAgreement_Unit(c.ext_id_entify_start, c.ext_id_entify_end, ref c.ext_id_entify_nXpx_s, ref c.ext_id_entify_nXpx_e, ref c.ext_id_entify_IsScreenPx);
                        Idecod_CANBUS_ChannelToScreenPixelAgreement_Unit(c.ext_rtr_start, c.ext_rtr_end, ref c.ext_rtr_nXpx_s, ref c.ext_rtr_nXpx_e, ref c.ext_rtr_IsScreenPx);
                        Idecod_CANBUS_ChannelToScreenPixelAgreement_Unit(c.ext_r1_start, c.ext_r1_end, ref c.ext_r1_nXpx_s, ref c.ext_r1_nXpx_e, ref c.ext_r1_IsScreenPx);
                        Idecod_CANBUS_ChannelToScreenPixelAgreement_Unit(c.ext_r0_statrt, c.ext_r0_end, ref c.ext_r0_nXpx_s, ref c.ext_r0_nXpx_e, ref c.ext_r0_IsScreenPx);
                        Idecod_CANBUS_ChannelToScreenPixelAgreement_Unit(c.ext_dlc_start, c.ext_dlc_end, ref c.ext_dlc_nXpx_s, ref c.ext_dlc_nXpx_e, ref c.ext_dlc_IsScreenPx);
                    }

                    // With DLC 0 the data span starts and ends at the same sample, so inside the
                    // window it gets equal start and end pixels.
                    Idecod_CANBUS_ChannelToScreenPixelAgreement_Unit(c.data_start, c.data_end, ref c.data_nXpx_s, ref c.data_nXpx_e, ref c.data_IsScreenPx);
                    Idecod_CANBUS_ChannelToScreenPixelAgreement_Unit(c.crcSequence_start, c.crcSequence_end, ref c.crcSequence_nXpx_s, ref c.crcSequence_nXpx_e, ref c.crcSequence_IsScreenPx);
                    Idecod_CANBUS_ChannelToScreenPixelAgreement_Unit(c.crcBorder_start, c.crcBorder_end, ref c.crcBorder_nXpx_s, ref c.crcBorder_nXpx_e, ref c.crcBorder_IsScreenPx);
                    Idecod_CANBUS_ChannelToScreenPixelAgreement_Unit(c.ackSlot_start, c.ackSlot_end, ref c.ackSlot_nXpx_s, ref c.ackSlot_nXpx_e, ref c.ackSlot_IsScreenPx);
                    Idecod_CANBUS_ChannelToScreenPixelAgreement_Unit(c.ackBorder_start, c.ackBorder_end, ref c.ackBorder_nXpx_s, ref c.ackBorder_nXpx_e, ref c.ackBorder_IsScreenPx);
                    Idecod_CANBUS_ChannelToScreenPixelAgreement_Unit(c.eof_start, c.eof_end, ref c.eof_nXpx_s, ref c.eof_nXpx_e, ref c.eof_IsScreenPx);
                }
            }
        }

        /// <summary>
        /// CAN_Result_2 のスクリーン座標変換
        /// </summary>
        private void Idecod_CANBUS_ChannelToScreenPixelAgreement_2()
        {
            // Same conversion for the remote-frame lists, which have no data field, so it goes
            // straight from the identifier area to the CRC.
            int nCanResCount = IdecodChannelsUnion.UnionGlobleIdecodBusResult.CAN_Result.Count;
            if (nCanResCount <= 0) return;

            for (int i = 0; i < nCanResCount; i++)
            {
                for (int j = 0; 
                     j < IdecodChannelsUnion.UnionGlobleIdecodBusResult.CAN_Result[i].CAN_Result_2.Count; 
                     j++)
                {
                    CAN_RESULT_2 c = IdecodChannelsUnion.UnionGlobleIdecodBusResult.CAN_Result[i].CAN_Result_2[j];

                    Idecod_CANBUS_ChannelToScreenPixelAgreement_Unit(c.s_start, c.s_end, ref c.s_nXpx_s, ref c.s_nXpx_e, ref c.s_IsScreenPx);
                    Idecod_CANBUS_ChannelToScreenPixelAgreement_Unit(c.identify_start, c.identify_end, ref c.identify_nXpx_s, ref c.identify_nXpx_e, ref c.identify_IsScreenPx);

                    // Standard remote layout: RTR, IDE, r0 and DLC.
                    if (c.standard_Or_extension == 1)
                    {
                        Idecod_CANBUS_ChannelToScreenPixelAgreement_Unit(c.std_rtr_start, c.std_rtr_end, ref c.std_rtr_nXpx_s, ref c.std_rtr_nXpx_e, ref c.std_rtr_IsScreenPx);
                        Idecod_CANBUS_ChannelToScreenPixelAgreement_Unit(c.std_ide_start, c.std_ide_end, ref c.std_ide_nXpx_s, ref c.std_ide_nXpx_e, ref c.std_ide_IsScreenPx);
                        Idecod_CANBUS_ChannelToScreenPixelAgreement_Unit(c.std_r0_statrt, c.std_r0_end, ref c.std_r0_nXpx_s, ref c.std_r0_nXpx_e, ref c.std_r0_IsScreenPx);
                        Idecod_CANBUS_ChannelToScreenPixelAgreement_Unit(c.std_dlc_start, c.std_dlc_end, ref c.std_dlc_nXpx_s, ref c.std_dlc_nXpx_e, ref c.std_dlc_IsScreenPx);
                    }
                    else if (c.standard_Or_extension == 2)
                    {
                        // Extended remote layout: SRR, IDE, extended identifier, RTR, r1, r0 and
                        // DLC.
                        Idecod_CANBUS_ChannelToScreenPixelAgreement_Unit(c.ext_srr_start, c.ext_srr_end, ref c.ext_srr_nXpx_s, ref c.ext_srr_nXpx_e, ref c.ext_srr_IsScreenPx);
                        Idecod_CANBUS_ChannelToScreenPixelAgreement_Unit(c.ext_ide_start, c.ext_ide_end, ref c.ext_ide_nXpx_s, ref c.ext_ide_nXpx_e, ref c.ext_ide_IsScreenPx);
                        Idecod_CANBUS_ChannelToScreenPixelAgreement_Unit(c.ext_id_entify_start, c.ext_id_entify_end, ref c.ext_id_nXpx_s, ref c.ext_id_nXpx_e, ref c.ext_id_IsScreenPx);
                        Idecod_CANBUS_ChannelToScreenPixelAgreement_Unit(c.ext_rtr_start, c.ext_rtr_end, ref c.ext_rtr_nXpx_s, ref c.ext_rtr_nXpx_e, ref c.ext_rtr_IsScreenPx);
                        Idecod_CANBUS_ChannelToScreenPixelAgreement_Unit(c.ext_r1_start, c.ext_r1_end, ref c.ext_r1_nXpx_s, ref c.ext_r1_nXpx_e, ref c.ext_r1_IsScreenPx);
                        Idecod_CANBUS_ChannelToScreenPixelAgreement_Unit(c.ext_r0_statrt, c.ext_r0_end, ref c.ext_r0_nXpx_s, ref c.ext_r0_nXpx_e, ref c.ext_r0_IsScreenPx);
                        Idecod_CANBUS_ChannelToScreenPixelAgreement_Unit(c.ext_dlc_start, c.ext_dlc_end, ref c.ext_dlc_nXpx_s, ref c.ext_dlc_nXpx_e, ref c.ext_dlc_IsScreenPx);
                    }

                    // CRC, delimiters, ACK slot and EOF close every remote frame.
                    Idecod_CANBUS_ChannelToScreenPixelAgreement_Unit(c.crcSequence_start, c.crcSequence_end, ref c.crcSequence_nXpx_s, ref c.crcSequence_nXpx_e, ref c.crcSequence_IsScreenPx);
                    Idecod_CANBUS_ChannelToScreenPixelAgreement_Unit(c.crcBorder_start, c.crcBorder_end, ref c.crcBorder_nXpx_s, ref c.crcBorder_nXpx_e, ref c.crcBorder_IsScreenPx);
                    Idecod_CANBUS_ChannelToScreenPixelAgreement_Unit(c.ackSlot_start, c.ackSlot_end, ref c.ackSlot_nXpx_s, ref c.ackSlot_nXpx_e, ref c.ackSlot_IsScreenPx);
                    Idecod_CANBUS_ChannelToScreenPixelAgreement_Unit(c.ackBorder_start, c.ackBorder_end, ref c.ackBorder_nXpx_s, ref c.ackBorder_nXpx_e, ref c.ackBorder_IsScreenPx);
                    Idecod_CANBUS_ChannelToScreenPixelAgreement_Unit(c.eof_start, c.eof_end, ref c.eof_nXpx_s, ref c.eof_nXpx_e, ref c.eof_IsScreenPx);
                }
            }
        }

        #endregion
    }
}
