/*
 * Splits one captured oscilloscope buffer into two channels, turns each channel into runs of 0/1
 * levels, and hands the results to a decoding processor. _Pretreatment copies the native buffer
 * and separat de-interleaves it, sending even bytes to channel A and odd bytes to channel B while
 * it tracks each channel's min and max. A channel whose span is too small or full-scale is flagged
 * as ripple and skipped; otherwise pretreatmentA or pretreatmentB runs. An analog channel is cut
 * at a computed threshold and run-length encoded into pDcompress01 or pDcompress11. A digital
 * channel has selected bits of every sample encoded into pDcompress01–06 or 11–16. The series and
 * channel settings must be stored in m_Param first, and _setParams and _ExecuteDecoding forward to
 * a Decod_process that got this instance in the constructor.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using DeCoderLibrary;
namespace DeCoderLibrary
{
    /// <summary>
    /// Holds the state shared by the pretreatment steps and the decoding processor: per-channel
    /// samples, the run tables and the result object live in fields, so they persist from
    /// _Pretreatment to _ExecuteDecoding.
    /// </summary>
    public class Decodrsd : dpubGloble
    {
        // 入力値等パラメタ
        public dPubParam m_Param = new dPubParam();//全体
        /// <summary>
        /// Channel A gets the even-offset bytes of each capture. separat resets its max, min,
        /// sample list and ripple flag on every call, so it only ever holds the latest capture.
        /// </summary>
        dpubAboriginal m_channelchA = new dpubAboriginal();
        /// <summary>
        /// Channel B gets the odd-offset bytes of each capture, with the same reset on every
        /// separat call.
        /// </summary>
        dpubAboriginal m_channelchB = new dpubAboriginal();
        List<dpubAboriginal> m_channels = new List<dpubAboriginal>();

        public List<dpubAboriginal> pChannels = new List<dpubAboriginal> ();// SELECT INDEX十六進アノテーション用(=外部データ参照用)
        
        // 解析データ
        public List<pdpubDATACOMPRESS> pDcompress = new List<pdpubDATACOMPRESS>();
        /// <summary>
        /// Run tables for channel A. pretreatmentA writes analog runs into 01 and per-bit digital
        /// runs into 01 to 06. Each table gets its own number from init in _InitParam, and again
        /// with the bias byte before each fill.
        /// </summary>
        public pdpubDATACOMPRESS pDcompress01 = new pdpubDATACOMPRESS();
        public pdpubDATACOMPRESS pDcompress02 = new pdpubDATACOMPRESS();
        public pdpubDATACOMPRESS pDcompress03 = new pdpubDATACOMPRESS();
        public pdpubDATACOMPRESS pDcompress04 = new pdpubDATACOMPRESS();
        public pdpubDATACOMPRESS pDcompress05 = new pdpubDATACOMPRESS();
        public pdpubDATACOMPRESS pDcompress06 = new pdpubDATACOMPRESS();
        public pdpubDATACOMPRESS pDcompress07 = new pdpubDATACOMPRESS();
        public pdpubDATACOMPRESS pDcompress08 = new pdpubDATACOMPRESS();
        /// <summary>
        /// Run tables for channel B, numbered 11 onward. pretreatmentB fills them in the same
        /// layout that pretreatmentA uses for 01 onward.
        /// </summary>
        public pdpubDATACOMPRESS pDcompress11 = new pdpubDATACOMPRESS();
        public pdpubDATACOMPRESS pDcompress12 = new pdpubDATACOMPRESS();
        public pdpubDATACOMPRESS pDcompress13 = new pdpubDATACOMPRESS();
        public pdpubDATACOMPRESS pDcompress14 = new pdpubDATACOMPRESS();
        public pdpubDATACOMPRESS pDcompress15 = new pdpubDATACOMPRESS();
        public pdpubDATACOMPRESS pDcompress16 = new pdpubDATACOMPRESS();
        public pdpubDATACOMPRESS pDcompress17 = new pdpubDATACOMPRESS();
        public pdpubDATACOMPRESS pDcompress18 = new pdpubDATACOMPRESS();
        /// <summary>
        /// Cleared by _ClearRESULT in _InitParam and re-initialised by _initResult for the chosen
        /// mode before every decoding run.
        /// </summary>
        public RESULT result = new RESULT();
        // 取得した生データ(Idecod_*デコーダ用)
        public byte[] bDatas = new byte[0];
        /// <summary>
        /// The channel mask passed to the most recent separat call, stored next to the bDatas
        /// copied in that same call.
        /// </summary>
        public byte bchannelMask;

        // 解析処理
        Decod_process m_decodprocess = new Decod_process();


        /// <summary>
        /// 全体コンストラクタ
        /// </summary>
        public Decodrsd()
        {
            // Passes this instance to the processor in the constructor, before _setParams or
            // _ExecuteDecoding can forward anything to it.
            m_decodprocess._setpDecod(this);
        }


        
        /// <summary>
        /// アプリによって最初に実行される初期化
        /// </summary>
        public void _InitParam()
        {
            // Resets both channel buffers, each of the sixteen run tables with its fixed number,
            // and the result. Fields set through m_Param are not touched, so series and channel
            // settings survive this call.
            m_channelchA.init();
            m_channelchB.init();

            pDcompress01.init(1);
            pDcompress02.init(2);
            pDcompress03.init(3);
            pDcompress04.init(4);
            pDcompress05.init(5);
            pDcompress06.init(6);
            pDcompress07.init(7);
            pDcompress08.init(8);
            pDcompress11.init(11);
            pDcompress12.init(12);
            pDcompress13.init(13);
            pDcompress14.init(14);
            pDcompress15.init(15);
            pDcompress16.init(16);
            pDcompress17.init(17);
            pDcompress18.init(18);

            result._ClearRESULT();

        }

        /// <summary>
        /// Only stores the series, which takes effect at the next _Pretreatment. There the digital
        /// branch uses it to choose between the four-line and six-line bit layouts; the analog
        /// branch does not read it.
        /// </summary>
        public void _SetOSCSeries(OSCSeries _series)
        {
            m_Param.series = _series;
        }
        /// <summary>
        /// 解析するチャンネルごとの基本情報
        /// </summary>
        /// <param name="_cTypech0">測定出力タイプ</param>
        /// <param name="_bchannelch0">解析したいchのONOFF判定</param>
        public void _SetChannelchAParam(dpubchannelType _cTypech0, int _bchannelch0)
        {
            // The type selects the analog or digital branch of pretreatmentA. The digital branch
            // reads the int as a bit set (0x10, 0x20, 0x40, 0x80, and for OSC_802_A02_2002_H02
            // also 0x04 and 0x08) that picks which bits of each sample to track. The analog branch
            // does not read the int.
            m_Param.cTypech0 = _cTypech0;
            m_Param.bchannelch0 = _bchannelch0;
        }
        public void _SetChannelchBParam(dpubchannelType _cTypech1, int _bchannelch1)
        {
            // Same meaning as for channel A, applied to the odd-offset bytes that pretreatmentB
            // processes.
            m_Param.cTypech1 = _cTypech1;
            m_Param.bchannelch1 = _bchannelch1;
        }
        /// <summary>
        /// 取得した生波形のチャンネル別分離
        /// 解析前の数値化等はここでやる
        /// </summary>
        /// <param name="_pMemory">native領域の取得したメモリのアドレス</param>
        /// <param name="nDataCount">サンプル数</param>
        private void separat(IntPtr _pMemory, UInt32 nDataCount, byte channelMask)
        {
            // Max starts at 0 and min at 255 so the first sample replaces both. If no sample is
            // added they stay reversed, and the span check at the end sees 255 and flags the
            // channel.
            m_channelchA.nchMax = 0;
            m_channelchA.nchMin = 255;
            m_channelchA.datas.Clear();
            m_channelchA.bIsRipple = false;
            m_channelchB.nchMax = 0;
            m_channelchB.nchMin = 255;
            m_channelchB.datas.Clear();
            m_channelchB.bIsRipple = false;
            
            // A fresh array sized to the full byte count receives the copy. The native memory is
            // read only here; every later step works on this managed copy and on the channel
            // lists.
            bDatas = new byte[nDataCount];
            bchannelMask = channelMask;
            // Marshal.Copy reads exactly nDataCount bytes starting at the given address, so the
            // caller must supply a buffer at least that long.
            Marshal.Copy(_pMemory, bDatas, 0, bDatas.Length);

            int i = 0;
            // Samples are interleaved A,B,A,B, so each byte pair gives one sample per channel.
            // With an odd count the last byte stays in bDatas but goes to neither channel; for
            // example, 7 bytes give 3 samples each.
            int nCnt = (int)nDataCount/2;
            byte data = 0;
            // When bit 0x80 of the mask is set, nothing is split and both lists stay empty. Both
            // channels are then flagged as ripple below, so _Pretreatment digitises neither of
            // them.
            if(128 != (channelMask & 0x80))
            {
                for (i = 0; i < nCnt; ++i)
                {
                    //ChA
                    data = bDatas[(i * 2) + 0];
                    // The running max and min for each channel feed the span test at the end of
                    // this method and the midpoint threshold in pretreatmentA.
                    if (data > m_channelchA.nchMax)
                    {
                        m_channelchA.nchMax = data;
                    }
                    if (data < m_channelchA.nchMin)
                    {
                        m_channelchA.nchMin = data;
                    }
                    m_channelchA.datas.Add(data);
                    //ChB
                    data = bDatas[(i * 2) + 1];
                    if (data > m_channelchB.nchMax)
                    {
                        m_channelchB.nchMax = data;
                    }
                    if (data < m_channelchB.nchMin)
                    {
                        m_channelchB.nchMin = data;
                    }
                    m_channelchB.datas.Add(data);

                }
            }

            // チャンネルリップル確認
            int nDiffCnt = 0;
            // A span of 255 also flags ripple, on top of the narrow-span case. For example, min
            // 100 and max 110 give 10, flagged; min 0 and max 255, or an empty channel left at max
            // 0 and min 255, give 255, flagged; min 20 and max 200 give 180, kept.
            nDiffCnt = Math.Abs(m_channelchA.nchMax - m_channelchA.nchMin);
            if(nDiffCnt < 14 || nDiffCnt >= 255){
                m_channelchA.bIsRipple = true;// 幅14cnt以上ないとノイズ扱い
            }
            // The same span rule applies to channel B, independently of channel A's result.
            nDiffCnt = Math.Abs(m_channelchB.nchMax - m_channelchB.nchMin);
            if (nDiffCnt < 14 || nDiffCnt >= 255)
            {
                m_channelchB.bIsRipple = true;// 幅14cnt以上ないとノイズ扱い
            }

        }
        /// <summary>
        /// 取得した生波形のデジタル化
        /// 前提はオシロに対するゼロライン
        /// 数サンプルに跨ると思われるゼロラインを取得し、実用するゼロラインを算出して使用する流れ
        /// ゼロラインを跨いだサンプル値が実用するゼロラインとなってゼロライン逆側がハイ・ローのハイ・ローゼロ算出と
        /// </summary>
        /// <param name="series">機種</param>
        /// <param name="bchannel">取得Ch判別値</param>
        /// <param name="vbiasZero">取得した信号の高低ライン</param>
        private void pretreatmentA(OSCSeries series, dpubchannelType cType, int bchannel, byte vbiasZero)
        {
            
            // In the analog branch the channel is one waveform cut at a computed threshold. In the
            // digital branch each selected bit of every sample is treated as a separate line with
            // its own run table.
            if(cType == dpubchannelType.anarog)
            {
                #region 電圧メモリレベル
                pDcompress01.init(1, vbiasZero);// 必要に応じて解析デーダ消去・再生成

                int diffCnt = 0;
                // This repeats the span test from separat. On failure pDcompress01 keeps only what
                // init set just above, with no runs.
                diffCnt = Math.Abs(m_channelchA.nchMax - m_channelchA.nchMin);// 幅14cnt以上ないとノイズ扱い
                if (diffCnt < 14 || diffCnt >= 255)
                {
                    return;
                }

                int threshold = vbiasZero;
                // The first threshold is the midpoint of the range: min 20 and max 200 give 180 /
                // 2 + 20 = 110. It is stored at once, so the table holds it even if a return below
                // ends the method.
                threshold = (m_channelchA.nchMax - m_channelchA.nchMin) / 2 + m_channelchA.nchMin;
                pDcompress01.bthreshold = (byte)threshold;

                int i = 0;
                int nCroXCnt = 0;
                nCroXCnt = m_channelchA.datas.Count;
                byte cur = 0;
                byte pre = 0;
                int nFrontIdx = 0;
                // nEndIndex is the last index that still has a successor, which bounds the forward
                // scan so datas[nFrontIdx + 1] stays in range.
                int nBackdx = nCroXCnt-1;
                int nEndIndex = nCroXCnt-1;


                // The forward scan stops at the first index whose next sample lies on the other
                // side of the midpoint; a sample equal to the midpoint counts as either side. If
                // there is no such pair, nFrontIdx ends equal to nEndIndex.
                for (nFrontIdx = 0; nFrontIdx < nEndIndex; ++nFrontIdx)
                {
                    cur = m_channelchA.datas[nFrontIdx];
                    pre = m_channelchA.datas[nFrontIdx + 1];
                    if ((cur <= threshold && pre > threshold) || (cur >= threshold && pre < threshold
                        ))
                    {
                        break;
                    }
                }
                // The backward scan stops at the last index whose previous sample lies across the
                // midpoint. If there is no such pair, nBackdx ends at 0.
                for (; nBackdx >= 1; --nBackdx)
                {
                    cur = m_channelchA.datas[nBackdx];
                    pre = m_channelchA.datas[nBackdx - 1];
                    if ((cur >= threshold && pre < threshold) || (cur <= threshold && pre > threshold))
                    {
                        break;
                    }
                }
                // A crossing is needed from each end, and the back one must lie past index 1. A
                // waveform that never crosses the midpoint leaves the table with no runs and the
                // midpoint as its threshold.
                if (!(nBackdx > 1 && nFrontIdx < nEndIndex))
                {
                    return;
                }

                ulong accum = 0;
                ulong cnt = 0;
                // Averages the samples from the first crossing up to, but not including, the last
                // crossing, leaving out the flat stretches before the first edge and after the
                // last. For example, crossings at 3 and 9 average samples 3 through 8, so cnt is
                // 6.
                for (; nFrontIdx < nBackdx; ++nFrontIdx)
                {
                    cur = m_channelchA.datas[nFrontIdx];
                    accum += cur;
                    ++cnt;
                }
                // cnt is zero when the two crossings meet or pass each other, for example a single
                // edge found from both sides. Returning here keeps the division below from running
                // with a zero divisor.
                if (cnt <= 0)
                {
                    return;
                }


                int threshold2 = vbiasZero;
                // The average is integer division of the ulong sum, so it rounds down.
                threshold2 = (int)(accum / cnt);
                // The final threshold lies halfway between the average and the midpoint, rounding
                // toward the average. For example, midpoint 110 and average 90 give 90 + 20 / 2 =
                // 100; average 131 gives 131 - 21 / 2 = 121; equal values keep the average.
                if (threshold > threshold2)
                {
                    threshold2 = threshold2 + ((threshold - threshold2) / 2);
                }
                else if (threshold2 > threshold)
                {
                    threshold2 = threshold2 - ((threshold2 - threshold) / 2);
                }
                // This replaces the midpoint stored earlier. Both inputs are sample values, so the
                // result fits the byte cast.
                pDcompress01.bthreshold = (byte)threshold2;
                // ToDigitals is cleared here but Dcompress is not, so the runs below are appended
                // to whatever init left in Dcompress.
                pDcompress01.ToDigitals.Clear();
                // Every sample of the channel becomes 1 (at or above the threshold) or 0, not only
                // the samples between the two crossings.
                for (nFrontIdx = 0; nFrontIdx < nCroXCnt; ++nFrontIdx)
                {
                    cur = m_channelchA.datas[nFrontIdx];
                    if (cur >= pDcompress01.bthreshold)
                    {
                        pDcompress01.ToDigitals.Add(1);
                    }
                    else
                    {
                        pDcompress01.ToDigitals.Add(0);
                    }
                }
                nCroXCnt = pDcompress01.ToDigitals.Count;
                // Pcur starts at 99, a value no digit takes, so sample 0 always opens a new run.
                // The i != 0 test below keeps that first change from closing a run that never
                // existed.
                byte Pcur = 99;
                byte Pnext = 0;
                int nCount = 0;
                int nsIndex = 0;
                int neIndex = 0;

                // Run-length encoding: a repeat extends the open run, and a change closes it with
                // its value, length, and first and last index, both inclusive. For example, the
                // digits 0,0,1,1,1 close {0, count 2, dis_s 0, dis_e 1} when i reaches 2.
                for (i = 0; i < nCroXCnt; ++i)
                {
                    Pnext = pDcompress01.ToDigitals[i];
                    if (Pnext == Pcur)
                    {
                        ++nCount;
                        neIndex = i;
                    }
                    else
                    {
                        if (i != 0)
                        {
                            // Every new run starts with the owner, amend, bit-width, fill and
                            // screen-pixel fields set to zero or false. Only the value, count and
                            // index range come from the scan.
                            dpubDATACOMPRESS d = new dpubDATACOMPRESS();
                            d.IsOwner = false;
                            d.AmendCnt = 0;
                            d.BitWidth = 0;
                            d.BitFill = false;
                            d.IsScreenPx = false;
                            d.nXpx_s = 0;
                            d.nXpx_e = 0;

                            d.data = Pcur;
                            d.count = nCount;
                            d.dis_s = nsIndex;
                            d.dis_e = neIndex;
                            pDcompress01.Dcompress.Add(d);
                        }
                        Pcur = Pnext;
                        nCount = 1;
                        nsIndex = neIndex = i;
                    }
                }
                // After the loop the last run is still open, so it is written here with i equal to
                // the sample count, dis_s = i - nCount and dis_e = i. In the example above this
                // gives {1, count 3, dis_s 2, dis_e 5}: here dis_e is one past the last index,
                // while runs closed inside the loop store the last index itself.
                dpubDATACOMPRESS dLast = new dpubDATACOMPRESS();
                dLast.IsOwner = false;
                dLast.AmendCnt = 0;
                dLast.BitWidth = 0;
                dLast.BitFill = false;
                dLast.IsScreenPx = false;
                dLast.nXpx_s = 0;
                dLast.nXpx_e = 0;

                dLast.data = Pcur;
                dLast.count = nCount;
                dLast.dis_s = i - nCount;
                dLast.dis_e = i;
                pDcompress01.Dcompress.Add(dLast);

                #endregion

                return;
            }else if (cType == dpubchannelType.digital)
            {
                #region 電圧デジタル
                
                // pretriment用の初期値
                byte Pcur1 = 99;
                // Six independent run trackers, one per logic line, each with a value, a length
                // and an inclusive index range for its open run. Each Pcur starts at 99 so the
                // first sample always opens a run.
                byte Pnext1 = 0;
                int nCount1 = 0;
                int dis_s1 = 0;
                int dis_e1 = 0;

                byte Pcur2 = 99;
                byte Pnext2 = 0;
                int nCount2 = 0;
                int dis_s2 = 0;
                int dis_e2 = 0;

                byte Pcur3 = 99;
                byte Pnext3 = 0;
                int nCount3 = 0;
                int dis_s3 = 0;
                int dis_e3 = 0;

                byte Pcur4 = 99;
                byte Pnext4 = 0;
                int nCount4 = 0;
                int dis_s4 = 0;
                int dis_e4 = 0;

                byte Pcur5 = 99;
                byte Pnext5 = 0;
                int nCount5 = 0;
                int dis_s5 = 0;
                int dis_e5 = 0;

                byte Pcur6 = 99;
                byte Pnext6 = 0;
                int nCount6 = 0;
                int dis_s6 = 0;
                int dis_e6 = 0;



                // 初期化
                pDcompress01.init(1, vbiasZero);
                // Tables 01 to 06 are all initialised whatever the series. For OSC_650_A_Basic
                // only 01 to 04 then get runs, and for a series other than the two handled below
                // none of them do.
                pDcompress02.init(2, vbiasZero);
                pDcompress03.init(3, vbiasZero);
                pDcompress04.init(4, vbiasZero);
                pDcompress05.init(5, vbiasZero);
                pDcompress06.init(6, vbiasZero);
                int nCnt = 0;
                

                // Each byte of channel A is read as one parallel sample of several logic lines.
                nCnt = m_channelchA.datas.Count;
                byte data = 0;
                // Series OSC_650_A_Basic tracks up to four lines, in bits 0x10, 0x20, 0x40 and
                // 0x80 of each sample.
                if (OSCSeries.OSC_650_A_Basic == series)
                {
                    int i = 0;
                    for (i = 0; i < nCnt; ++i)
                    {
                        data = m_channelchA.datas[i];
                        if ((bchannel & 0x10) != 0)
                        {
                            Pnext1 = (byte)((data & 0x10) >> 4);// 拡張ビット部(他の見えてる部分をment等とすればいい)
                            // Same run rule as the analog branch: a repeat extends the run, and a
                            // change closes it with inclusive indices. The i != 0 test skips the
                            // change from the 99 start value at the first sample.
                            if (Pnext1 == Pcur1)
                            {
                                ++nCount1;
                                dis_e1 = i;
                            }
                            else
                            {
                                if (i != 0)
                                {
                                    dpubDATACOMPRESS d = new dpubDATACOMPRESS();
                                    d.IsOwner = false;
                                    d.AmendCnt = 0;
                                    d.BitWidth = 0;
                                    d.BitFill = false;
                                    d.IsScreenPx = false;
                                    d.nXpx_s = 0;
                                    d.nXpx_e = 0;

                                    d.data = Pcur1;
                                    d.count = nCount1;
                                    d.dis_s = dis_s1;
                                    d.dis_e = dis_e1;
                                    pDcompress01.Dcompress.Add(d);
                                }
                                Pcur1 = Pnext1;
                                nCount1 = 1;
                                dis_s1 = dis_e1 = i;
                            }
                        }
                        
                        // Bit 0x20, shifted down by 5 to a 0/1 value, is tracked into pDcompress02
                        // with the same run rule.
                        if ((bchannel & 0x20) != 0)
                        {
                            Pnext2 = (byte)((data & 0x20) >> 5);// 拡張ビット部(他の見えてる部分をment等とすればいい)
                            if (Pnext2 == Pcur2)
                            {
                                ++nCount2;
                                dis_e2 = i;
                            }
                            else
                            {
                                if (i != 0)
                                {
                                    dpubDATACOMPRESS d = new dpubDATACOMPRESS();
                                    d.IsOwner = false;
                                    d.AmendCnt = 0;
                                    d.BitWidth = 0;
                                    d.BitFill = false;
                                    d.IsScreenPx = false;
                                    d.nXpx_s = 0;
                                    d.nXpx_e = 0;

                                    d.data = Pcur2;
                                    d.count = nCount2;
                                    d.dis_s = dis_s2;
                                    d.dis_e = dis_e2;
                                    pDcompress02.Dcompress.Add(d);
                                }
                                Pcur2 = Pnext2;
                                nCount2 = 1;
                                dis_s2 = dis_e2 = i;
                            }
                        }

                        // Bit 0x40, shifted down by 6, goes to pDcompress03.
                        if ((bchannel & 0x40) != 0)
                        {
                            Pnext3 = (byte)((data & 0x40) >> 6);// 拡張ビット部(他の見えてる部分をment等とすればいい)
                            if (Pnext3 == Pcur3)
                            {
                                ++nCount3;
                                dis_e3 = i;
                            }
                            else
                            {
                                if (i != 0)
                                {
                                    dpubDATACOMPRESS d = new dpubDATACOMPRESS();
                                    d.IsOwner = false;
                                    d.AmendCnt = 0;
                                    d.BitWidth = 0;
                                    d.BitFill = false;
                                    d.IsScreenPx = false;
                                    d.nXpx_s = 0;
                                    d.nXpx_e = 0;

                                    d.data = Pcur3;
                                    d.count = nCount3;
                                    d.dis_s = dis_s3;
                                    d.dis_e = dis_e3;
                                    pDcompress03.Dcompress.Add(d);
                                }
                                Pcur3 = Pnext3;
                                nCount3 = 1;
                                dis_s3 = dis_e3 = i;
                            }
                        }
                        // Bit 0x80, shifted down by 7, goes to pDcompress04.
                        if ((bchannel & 0x80) != 0)
                        {
                            Pnext4 = (byte)((data & 0x80) >> 7);// 拡張ビット部(他の見えてる部分をment等とすればいい)
                            if (Pnext4 == Pcur4)
                            {
                                ++nCount4;
                                dis_e4 = i;
                            }
                            else
                            {
                                if (i != 0)
                                {
                                    dpubDATACOMPRESS d = new dpubDATACOMPRESS();
                                    d.IsOwner = false;
                                    d.AmendCnt = 0;
                                    d.BitWidth = 0;
                                    d.BitFill = false;
                                    d.IsScreenPx = false;
                                    d.nXpx_s = 0;
                                    d.nXpx_e = 0;

                                    d.data = Pcur4;
                                    d.count = nCount4;
                                    d.dis_s = dis_s4;
                                    d.dis_e = dis_e4;
                                    pDcompress04.Dcompress.Add(d);
                                }
                                Pcur4 = Pnext4;
                                nCount4 = 1;
                                dis_s4 = dis_e4 = i;
                            }
                        }

                    }

                    // Closes the run still open on each selected line. Here i equals nCnt, so
                    // dis_e is the sample count (one past the last index) and dis_s = nCnt -
                    // count; for example, 10 samples ending in a run of 4 give dis_s 6 and dis_e
                    // 10.
                    if ((bchannel & 0x10) != 0)
                    {
                        dpubDATACOMPRESS d = new dpubDATACOMPRESS();
                        d.IsOwner = false;
                        d.AmendCnt = 0;
                        d.BitWidth = 0;
                        d.BitFill = false;
                        d.IsScreenPx = false;
                        d.nXpx_s = 0;
                        d.nXpx_e = 0;

                        d.data = Pcur1;
                        d.count = nCount1;
                        d.dis_s = i - nCount1;
                        d.dis_e = i;

                        pDcompress01.Dcompress.Add(d);
                    }
                    if ((bchannel & 0x20) != 0)
                    {
                        dpubDATACOMPRESS d = new dpubDATACOMPRESS();
                        d.IsOwner = false;
                        d.AmendCnt = 0;
                        d.BitWidth = 0;
                        d.BitFill = false;
                        d.IsScreenPx = false;
                        d.nXpx_s = 0;
                        d.nXpx_e = 0;

                        d.data = Pcur2;
                        d.count = nCount2;
                        d.dis_s = i - nCount2;
                        d.dis_e = i;

                        pDcompress02.Dcompress.Add(d);
                    }
                    if ((bchannel & 0x40) != 0)
                    {
                        dpubDATACOMPRESS d = new dpubDATACOMPRESS();
                        d.IsOwner = false;
                        d.AmendCnt = 0;
                        d.BitWidth = 0;
                        d.BitFill = false;
                        d.IsScreenPx = false;
                        d.nXpx_s = 0;
                        d.nXpx_e = 0;

                        d.data = Pcur3;
                        d.count = nCount3;
                        d.dis_s = i - nCount3;
                        d.dis_e = i;

                        pDcompress03.Dcompress.Add(d);
                    }
                    if ((bchannel & 0x80) != 0)
                    {
                        dpubDATACOMPRESS d = new dpubDATACOMPRESS();
                        d.IsOwner = false;
                        d.AmendCnt = 0;
                        d.BitWidth = 0;
                        d.BitFill = false;
                        d.IsScreenPx = false;
                        d.nXpx_s = 0;
                        d.nXpx_e = 0;

                        d.data = Pcur4;
                        d.count = nCount4;
                        d.dis_s = i - nCount4;
                        d.dis_e = i;

                        pDcompress04.Dcompress.Add(d);
                    }

                }
                else if (OSCSeries.OSC_802_A02_2002_H02 == series)
                {
                    // Series OSC_802_A02_2002_H02 tracks the same four lines as OSC_650_A_Basic,
                    // plus bit 0x04 into pDcompress05 and bit 0x08 into pDcompress06, six lines in
                    // all.
                    int i = 0;
                    for (i = 0; i < nCnt; ++i)
                    {
                        data = m_channelchA.datas[i];
                        // The four upper bits use the same masks, shifts and tables as the
                        // OSC_650_A_Basic branch above.
                        if ((bchannel & 0x10) != 0)
                        {
                            Pnext1 = (byte)((data & 0x10) >> 4);// 拡張ビット部(他の見えてる部分をment等とすればいい)
                            if (Pnext1 == Pcur1)
                            {
                                ++nCount1;
                                dis_e1 = i;
                            }
                            else
                            {
                                if (i != 0)
                                {
                                    dpubDATACOMPRESS d = new dpubDATACOMPRESS();
                                    d.IsOwner = false;
                                    d.AmendCnt = 0;
                                    d.BitWidth = 0;
                                    d.BitFill = false;
                                    d.IsScreenPx = false;
                                    d.nXpx_s = 0;
                                    d.nXpx_e = 0;

                                    d.data = Pcur1;
                                    d.count = nCount1;
                                    d.dis_s = dis_s1;
                                    d.dis_e = dis_e1;
                                    pDcompress01.Dcompress.Add(d);
                                }
                                Pcur1 = Pnext1;
                                nCount1 = 1;
                                dis_s1 = dis_e1 = i;
                            }
                        }

                        if ((bchannel & 0x20) != 0)
                        {
                            Pnext2 = (byte)((data & 0x20) >> 5);// 拡張ビット部(他の見えてる部分をment等とすればいい)
                            if (Pnext2 == Pcur2)
                            {
                                ++nCount2;
                                dis_e2 = i;
                            }
                            else
                            {
                                if (i != 0)
                                {
                                    dpubDATACOMPRESS d = new dpubDATACOMPRESS();
                                    d.IsOwner = false;
                                    d.AmendCnt = 0;
                                    d.BitWidth = 0;
                                    d.BitFill = false;
                                    d.IsScreenPx = false;
                                    d.nXpx_s = 0;
                                    d.nXpx_e = 0;

                                    d.data = Pcur2;
                                    d.count = nCount2;
                                    d.dis_s = dis_s2;
                                    d.dis_e = dis_e2;
                                    pDcompress02.Dcompress.Add(d);
                                }
                                Pcur2 = Pnext2;
                                nCount2 = 1;
                                dis_s2 = dis_e2 = i;
                            }
                        }

                        if ((bchannel & 0x40) != 0)
                        {
                            Pnext3 = (byte)((data & 0x40) >> 6);// 拡張ビット部(他の見えてる部分をment等とすればいい)
                            if (Pnext3 == Pcur3)
                            {
                                ++nCount3;
                                dis_e3 = i;
                            }
                            else
                            {
                                if (i != 0)
                                {
                                    dpubDATACOMPRESS d = new dpubDATACOMPRESS();
                                    d.IsOwner = false;
                                    d.AmendCnt = 0;
                                    d.BitWidth = 0;
                                    d.BitFill = false;
                                    d.IsScreenPx = false;
                                    d.nXpx_s = 0;
                                    d.nXpx_e = 0;

                                    d.data = Pcur3;
                                    d.count = nCount3;
                                    d.dis_s = dis_s3;
                                    d.dis_e = dis_e3;
                                    pDcompress03.Dcompress.Add(d);
                                }
                                Pcur3 = Pnext3;
                                nCount3 = 1;
                                dis_s3 = dis_e3 = i;
                            }
                        }
                        if ((bchannel & 0x80) != 0)
                        {
                            Pnext4 = (byte)((data & 0x80) >> 7);// 拡張ビット部(他の見えてる部分をment等とすればいい)
                            if (Pnext4 == Pcur4)
                            {
                                ++nCount4;
                                dis_e4 = i;
                            }
                            else
                            {
                                if (i != 0)
                                {
                                    dpubDATACOMPRESS d = new dpubDATACOMPRESS();
                                    d.IsOwner = false;
                                    d.AmendCnt = 0;
                                    d.BitWidth = 0;
                                    d.BitFill = false;
                                    d.IsScreenPx = false;
                                    d.nXpx_s = 0;
                                    d.nXpx_e = 0;

                                    d.data = Pcur4;
                                    d.count = nCount4;
                                    d.dis_s = dis_s4;
                                    d.dis_e = dis_e4;
                                    pDcompress04.Dcompress.Add(d);
                                }
                                Pcur4 = Pnext4;
                                nCount4 = 1;
                                dis_s4 = dis_e4 = i;
                            }
                        }
                        // Bit 0x04, shifted down by 2 to a 0/1 value, is tracked into
                        // pDcompress05.
                        if ((bchannel & 0x04) != 0)
                        {
                            Pnext5 = (byte)((data & 0x04) >> 2);// 拡張ビット部(他の見えてる部分をment等とすればいい)
                            if (Pnext5 == Pcur5)
                            {
                                ++nCount5;
                                dis_e5 = i;
                            }
                            else
                            {
                                if (i != 0)
                                {
                                    dpubDATACOMPRESS d = new dpubDATACOMPRESS();
                                    d.IsOwner = false;
                                    d.AmendCnt = 0;
                                    d.BitWidth = 0;
                                    d.BitFill = false;
                                    d.IsScreenPx = false;
                                    d.nXpx_s = 0;
                                    d.nXpx_e = 0;

                                    d.data = Pcur5;
                                    d.count = nCount5;
                                    d.dis_s = dis_s5;
                                    d.dis_e = dis_e5;
                                    pDcompress05.Dcompress.Add(d);
                                }
                                Pcur5 = Pnext5;
                                nCount5 = 1;
                                dis_s5 = dis_e5 = i;
                            }
                        }
                        // Bit 0x08, shifted down by 3, is tracked into pDcompress06.
                        if ((bchannel & 0x08) != 0)
                        {
                            Pnext6 = (byte)((data & 0x08) >> 3);// 拡張ビット部(他の見えてる部分をment等とすればいい)
                            if (Pnext6 == Pcur6)
                            {
                                ++nCount6;
                                dis_e6 = i;
                            }
                            else
                            {
                                if (i != 0)
                                {
                                    dpubDATACOMPRESS d = new dpubDATACOMPRESS();
                                    d.IsOwner = false;
                                    d.AmendCnt = 0;
                                    d.BitWidth = 0;
                                    d.BitFill = false;
                                    d.IsScreenPx = false;
                                    d.nXpx_s = 0;
                                    d.nXpx_e = 0;

                                    d.data = Pcur6;
                                    d.count = nCount6;
                                    d.dis_s = dis_s6;
                                    d.dis_e = dis_e6;
                                    pDcompress06.Dcompress.Add(d);
                                }
                                Pcur6 = Pnext6;
                                nCount6 = 1;
                                dis_s6 = dis_e6 = i;
                            }
                        }

                    }

                    // Closes the open run of each of the six possible lines with the same end
                    // formula as the four-line case: dis_s = nCnt - count, dis_e = nCnt.
                    if ((bchannel & 0x10) != 0)
                    {
                        dpubDATACOMPRESS d = new dpubDATACOMPRESS();
                        d.IsOwner = false;
                        d.AmendCnt = 0;
                        d.BitWidth = 0;
                        d.BitFill = false;
                        d.IsScreenPx = false;
                        d.nXpx_s = 0;
                        d.nXpx_e = 0;

                        d.data = Pcur1;
                        d.count = nCount1;
                        d.dis_s = i - nCount1;
                        d.dis_e = i;

                        pDcompress01.Dcompress.Add(d);
                    }
                    if ((bchannel & 0x20) != 0)
                    {
                        dpubDATACOMPRESS d = new dpubDATACOMPRESS();
                        d.IsOwner = false;
                        d.AmendCnt = 0;
                        d.BitWidth = 0;
                        d.BitFill = false;
                        d.IsScreenPx = false;
                        d.nXpx_s = 0;
                        d.nXpx_e = 0;

                        d.data = Pcur2;
                        d.count = nCount2;
                        d.dis_s = i - nCount2;
                        d.dis_e = i;

                        pDcompress02.Dcompress.Add(d);
                    }
                    if ((bchannel & 0x40) != 0)
                    {
                        dpubDATACOMPRESS d = new dpubDATACOMPRESS();
                        d.IsOwner = false;
                        d.AmendCnt = 0;
                        d.BitWidth = 0;
                        d.BitFill = false;
                        d.IsScreenPx = false;
                        d.nXpx_s = 0;
                        d.nXpx_e = 0;

                        d.data = Pcur3;
                        d.count = nCount3;
                        d.dis_s = i - nCount3;
                        d.dis_e = i;

                        pDcompress03.Dcompress.Add(d);
                    }
                    if ((bchannel & 0x80) != 0)
                    {
                        dpubDATACOMPRESS d = new dpubDATACOMPRESS();
                        d.IsOwner = false;
                        d.AmendCnt = 0;
                        d.BitWidth = 0;
                        d.BitFill = false;
                        d.IsScreenPx = false;
                        d.nXpx_s = 0;
                        d.nXpx_e = 0;

                        d.data = Pcur4;
                        d.count = nCount4;
                        d.dis_s = i - nCount4;
                        d.dis_e = i;

                        pDcompress04.Dcompress.Add(d);
                    }
                    if ((bchannel & 0x04) != 0)
                    {
                        dpubDATACOMPRESS d = new dpubDATACOMPRESS();
                        d.IsOwner = false;
                        d.AmendCnt = 0;
                        d.BitWidth = 0;
                        d.BitFill = false;
                        d.IsScreenPx = false;
                        d.nXpx_s = 0;
                        d.nXpx_e = 0;

                        d.data = Pcur5;
                        d.count = nCount5;
                        d.dis_s = i - nCount5;
                        d.dis_e = i;

                        pDcompress05.Dcompress.Add(d);
                    }
                    if ((bchannel & 0x08) != 0)
                    {
                        dpubDATACOMPRESS d = new dpubDATACOMPRESS();
                        d.IsOwner = false;
                        d.AmendCnt = 0;
                        d.BitWidth = 0;
                        d.BitFill = false;
                        d.IsScreenPx = false;
                        d.nXpx_s = 0;
                        d.nXpx_e = 0;

                        d.data = Pcur6;
                        d.count = nCount6;
                        d.dis_s = i - nCount6;
                        d.dis_e = i;

                        pDcompress06.Dcompress.Add(d);
                    }
                }
                #endregion
            }
        }
        /// <summary>
        /// 取得した生波形のデジタル化
        /// 前提はオシロに対するゼロライン
        /// 数サンプルに跨ると思われるゼロラインを取得し、実用するゼロラインを算出して使用する流れ
        /// ゼロラインを跨いだサンプル値が実用するゼロラインとなってゼロライン逆側がハイ・ローのハイ・ローゼロ算出と
        /// </summary>
        /// <param name="series">機種</param>
        /// <param name="bchannel">取得Ch判別値</param>
        /// <param name="vbiasZero">取得した信号の高低ライン</param>
        private void pretreatmentB(OSCSeries series, dpubchannelType cType, int bchannel, byte vbiasZero)
        {
            // Does for channel B what pretreatmentA does for channel A. Analog runs go to
            // pDcompress11 and digital lines to 11 through 16, with the same thresholds, bit masks
            // and run layout.
            if (cType == dpubchannelType.anarog)
            {
                #region 電圧メモリレベル
                pDcompress11.init(11, vbiasZero);// 必要に応じて解析デーダ消去・再生成

                int diffCnt = 0;
                diffCnt = Math.Abs(m_channelchB.nchMax - m_channelchB.nchMin);// 幅14cnt以上ないとノイズ扱い
                if (diffCnt < 14 || diffCnt >= 255)
                {
                    return;
                }

                int threshold = vbiasZero;
                // Midpoint of channel B's range, stored in pDcompress11 before the crossing search
                // so it stays there if a return below ends the method.
                threshold = (m_channelchB.nchMax - m_channelchB.nchMin) / 2 + m_channelchB.nchMin;
                pDcompress11.bthreshold = (byte)threshold;

                int i = 0;
                int nCroXCnt = 0;
                nCroXCnt = m_channelchB.datas.Count;
                byte cur = 0;
                byte pre = 0;
                int nFrontIdx = 0;
                int nBackdx = nCroXCnt-1;
                int nEndIndex = nCroXCnt-1;


                // The forward and backward crossing scans follow the same rules as channel A.
                // Without a crossing from each end, with the back one past index 1, no runs are
                // produced.
                for (nFrontIdx = 0; nFrontIdx < nEndIndex; ++nFrontIdx)
                {
                    cur = m_channelchB.datas[nFrontIdx];
                    pre = m_channelchB.datas[nFrontIdx + 1];
                    if ((cur <= threshold && pre > threshold) || (cur >= threshold && pre < threshold
                        ))
                    {
                        break;
                    }
                }
                for (; nBackdx >= 1; --nBackdx)
                {
                    cur = m_channelchB.datas[nBackdx];
                    pre = m_channelchB.datas[nBackdx - 1];
                    if ((cur >= threshold && pre < threshold) || (cur <= threshold && pre > threshold))
                    {
                        break;
                    }
                }
                if (!(nBackdx > 1 && nFrontIdx < nEndIndex))
                {
                    return;
                }

                ulong accum = 0;
                ulong cnt = 0;
                // Averages channel B's samples between the first crossing (inclusive) and the last
                // crossing (exclusive).
                for (; nFrontIdx < nBackdx; ++nFrontIdx)
                {
                    cur = m_channelchB.datas[nFrontIdx];
                    accum += cur;
                    ++cnt;
                }
                // Returns when the crossings meet, so the average below never divides by zero.
                if (cnt <= 0)
                {
                    return;
                }


                int threshold2 = vbiasZero;
                threshold2 = (int)(accum / cnt);
                // The threshold moves halfway from the average toward the midpoint. For example,
                // midpoint 110 and average 130 give 130 - 20 / 2 = 120.
                if(threshold > threshold2)
                {
                    threshold2 = threshold2 + ((threshold - threshold2) / 2);
                }else if(threshold2 > threshold)
                {
                    threshold2 = threshold2 - ((threshold2 - threshold) / 2);
                }
                pDcompress11.bthreshold = (byte)threshold2;
                // Only ToDigitals is cleared here; runs are appended to Dcompress as init left it.
                pDcompress11.ToDigitals.Clear();
                for (nFrontIdx = 0; nFrontIdx < nCroXCnt; ++nFrontIdx)
                {
                    cur = m_channelchB.datas[nFrontIdx];
                    if (cur >= pDcompress11.bthreshold)
                    {
                        pDcompress11.ToDigitals.Add(1);
                    }else
                    {
                        pDcompress11.ToDigitals.Add(0);
                    }
                }
                nCroXCnt = pDcompress11.ToDigitals.Count;
                // The 99 start value makes sample 0 open a run without closing an empty one.
                byte Pcur = 99;
                byte Pnext = 0;
                int nCount = 0;
                int nsIndex = 0;
                int neIndex = 0;

                // Runs closed inside the loop store inclusive first and last indices.
                for (i = 0; i < nCroXCnt; ++i)
                {
                    Pnext = pDcompress11.ToDigitals[i];
                    if (Pnext == Pcur)
                    {
                        ++nCount;
                        neIndex = i;
                    }else
                    {
                        if (i != 0)
                        {
                            dpubDATACOMPRESS d = new dpubDATACOMPRESS();
                            d.IsOwner = false;
                            d.AmendCnt = 0;
                            d.BitWidth = 0;
                            d.BitFill = false;
                            d.IsScreenPx = false;
                            d.nXpx_s = 0;
                            d.nXpx_e = 0;

                            d.data = Pcur;
                            d.count = nCount;
                            d.dis_s = nsIndex;
                            d.dis_e = neIndex;
                            pDcompress11.Dcompress.Add(d);
                        }
                        Pcur = Pnext;
                        nCount = 1;
                        nsIndex = neIndex = i;
                    }
                }
                // The last open run is written after the loop with dis_e equal to the sample
                // count.
                dpubDATACOMPRESS dLast = new dpubDATACOMPRESS();
                dLast.IsOwner = false;
                dLast.AmendCnt = 0;
                dLast.BitWidth = 0;
                dLast.BitFill = false;
                dLast.IsScreenPx = false;
                dLast.nXpx_s = 0;
                dLast.nXpx_e = 0;

                dLast.data = Pcur;
                dLast.count = nCount;
                dLast.dis_s = i - nCount;
                dLast.dis_e = i;
                pDcompress11.Dcompress.Add(dLast);

                #endregion

                return;
            }
            else if (cType == dpubchannelType.digital)
            {
                #region 電圧デジタル

                // pretriment用の初期値
                byte Pcur1 = 99;
                // Six run trackers for channel B's logic lines, each starting at 99 like those in
                // pretreatmentA.
                byte Pnext1 = 0;
                int nCount1 = 0;
                int dis_s1 = 0;
                int dis_e1 = 0;

                byte Pcur2 = 99;
                byte Pnext2 = 0;
                int nCount2 = 0;
                int dis_s2 = 0;
                int dis_e2 = 0;

                byte Pcur3 = 99;
                byte Pnext3 = 0;
                int nCount3 = 0;
                int dis_s3 = 0;
                int dis_e3 = 0;

                byte Pcur4 = 99;
                byte Pnext4 = 0;
                int nCount4 = 0;
                int dis_s4 = 0;
                int dis_e4 = 0;

                byte Pcur5 = 99;
                byte Pnext5 = 0;
                int nCount5 = 0;
                int dis_s5 = 0;
                int dis_e5 = 0;

                byte Pcur6 = 99;
                byte Pnext6 = 0;
                int nCount6 = 0;
                int dis_s6 = 0;
                int dis_e6 = 0;



                // 初期化
                pDcompress11.init(11, vbiasZero);
                // Tables 11 to 16 are initialised for every series; which of them then get runs
                // depends on the series branch below.
                pDcompress12.init(12, vbiasZero);
                pDcompress13.init(13, vbiasZero);
                pDcompress14.init(14, vbiasZero);
                pDcompress15.init(15, vbiasZero);
                pDcompress16.init(16, vbiasZero);
                int nCnt = 0;


                // Each byte of channel B is read as one parallel sample of several logic lines.
                nCnt = m_channelchB.datas.Count;
                byte data = 0;
                // Four lines for OSC_650_A_Basic: bits 0x10, 0x20, 0x40 and 0x80 go to tables 11
                // to 14.
                if (OSCSeries.OSC_650_A_Basic == series)
                {
                    int i = 0;
                    for (i = 0; i < nCnt; ++i)
                    {
                        data = m_channelchB.datas[i];
                        // A line is tracked only if its bit is set in bchannel; each bit is
                        // shifted down to 0 or 1 before it is compared with the open run.
                        if ((bchannel & 0x10) != 0)
                        {
                            Pnext1 = (byte)((data & 0x10) >> 4);// 拡張ビット部(他の見えてる部分をment等とすればいい)
                            if (Pnext1 == Pcur1)
                            {
                                ++nCount1;
                                dis_e1 = i;
                            }
                            else
                            {
                                if (i != 0)
                                {
                                    dpubDATACOMPRESS d = new dpubDATACOMPRESS();
                                    d.IsOwner = false;
                                    d.AmendCnt = 0;
                                    d.BitWidth = 0;
                                    d.BitFill = false;
                                    d.IsScreenPx = false;
                                    d.nXpx_s = 0;
                                    d.nXpx_e = 0;

                                    d.data = Pcur1;
                                    d.count = nCount1;
                                    d.dis_s = dis_s1;
                                    d.dis_e = dis_e1;
                                    pDcompress11.Dcompress.Add(d);
                                }
                                Pcur1 = Pnext1;
                                nCount1 = 1;
                                dis_s1 = dis_e1 = i;
                            }
                        }

                        // Bit 0x20 to pDcompress12.
                        if ((bchannel & 0x20) != 0)
                        {
                            Pnext2 = (byte)((data & 0x20) >> 5);// 拡張ビット部(他の見えてる部分をment等とすればいい)
                            if (Pnext2 == Pcur2)
                            {
                                ++nCount2;
                                dis_e2 = i;
                            }
                            else
                            {
                                if (i != 0)
                                {
                                    dpubDATACOMPRESS d = new dpubDATACOMPRESS();
                                    d.IsOwner = false;
                                    d.AmendCnt = 0;
                                    d.BitWidth = 0;
                                    d.BitFill = false;
                                    d.IsScreenPx = false;
                                    d.nXpx_s = 0;
                                    d.nXpx_e = 0;

                                    d.data = Pcur2;
                                    d.count = nCount2;
                                    d.dis_s = dis_s2;
                                    d.dis_e = dis_e2;
                                    pDcompress12.Dcompress.Add(d);
                                }
                                Pcur2 = Pnext2;
                                nCount2 = 1;
                                dis_s2 = dis_e2 = i;
                            }
                        }

                        // Bit 0x40 to pDcompress13.
                        if ((bchannel & 0x40) != 0)
                        {
                            Pnext3 = (byte)((data & 0x40) >> 6);// 拡張ビット部(他の見えてる部分をment等とすればいい)
                            if (Pnext3 == Pcur3)
                            {
                                ++nCount3;
                                dis_e3 = i;
                            }
                            else
                            {
                                if (i != 0)
                                {
                                    dpubDATACOMPRESS d = new dpubDATACOMPRESS();
                                    d.IsOwner = false;
                                    d.AmendCnt = 0;
                                    d.BitWidth = 0;
                                    d.BitFill = false;
                                    d.IsScreenPx = false;
                                    d.nXpx_s = 0;
                                    d.nXpx_e = 0;

                                    d.data = Pcur3;
                                    d.count = nCount3;
                                    d.dis_s = dis_s3;
                                    d.dis_e = dis_e3;
                                    pDcompress13.Dcompress.Add(d);
                                }
                                Pcur3 = Pnext3;
                                nCount3 = 1;
                                dis_s3 = dis_e3 = i;
                            }
                        }
                        // Bit 0x80 to pDcompress14.
                        if ((bchannel & 0x80) != 0)
                        {
                            Pnext4 = (byte)((data & 0x80) >> 7);// 拡張ビット部(他の見えてる部分をment等とすればいい)
                            if (Pnext4 == Pcur4)
                            {
                                ++nCount4;
                                dis_e4 = i;
                            }
                            else
                            {
                                if (i != 0)
                                {
                                    dpubDATACOMPRESS d = new dpubDATACOMPRESS();
                                    d.IsOwner = false;
                                    d.AmendCnt = 0;
                                    d.BitWidth = 0;
                                    d.BitFill = false;
                                    d.IsScreenPx = false;
                                    d.nXpx_s = 0;
                                    d.nXpx_e = 0;

                                    d.data = Pcur4;
                                    d.count = nCount4;
                                    d.dis_s = dis_s4;
                                    d.dis_e = dis_e4;
                                    pDcompress14.Dcompress.Add(d);
                                }
                                Pcur4 = Pnext4;
                                nCount4 = 1;
                                dis_s4 = dis_e4 = i;
                            }
                        }

                    }

                    // Closes each selected line's open run, with dis_s = nCnt - count and dis_e =
                    // nCnt.
                    if ((bchannel & 0x10) != 0)
                    {
                        dpubDATACOMPRESS d = new dpubDATACOMPRESS();
                        d.IsOwner = false;
                        d.AmendCnt = 0;
                        d.BitWidth = 0;
                        d.BitFill = false;
                        d.IsScreenPx = false;
                        d.nXpx_s = 0;
                        d.nXpx_e = 0;

                        d.data = Pcur1;
                        d.count = nCount1;
                        d.dis_s = i - nCount1;
                        d.dis_e = i;

                        pDcompress11.Dcompress.Add(d);
                    }
                    if ((bchannel & 0x20) != 0)
                    {
                        dpubDATACOMPRESS d = new dpubDATACOMPRESS();
                        d.IsOwner = false;
                        d.AmendCnt = 0;
                        d.BitWidth = 0;
                        d.BitFill = false;
                        d.IsScreenPx = false;
                        d.nXpx_s = 0;
                        d.nXpx_e = 0;

                        d.data = Pcur2;
                        d.count = nCount2;
                        d.dis_s = i - nCount2;
                        d.dis_e = i;

                        pDcompress12.Dcompress.Add(d);
                    }
                    if ((bchannel & 0x40) != 0)
                    {
                        dpubDATACOMPRESS d = new dpubDATACOMPRESS();
                        d.IsOwner = false;
                        d.AmendCnt = 0;
                        d.BitWidth = 0;
                        d.BitFill = false;
                        d.IsScreenPx = false;
                        d.nXpx_s = 0;
                        d.nXpx_e = 0;

                        d.data = Pcur3;
                        d.count = nCount3;
                        d.dis_s = i - nCount3;
                        d.dis_e = i;

                        pDcompress13.Dcompress.Add(d);
                    }
                    if ((bchannel & 0x80) != 0)
                    {
                        dpubDATACOMPRESS d = new dpubDATACOMPRESS();
                        d.IsOwner = false;
                        d.AmendCnt = 0;
                        d.BitWidth = 0;
                        d.BitFill = false;
                        d.IsScreenPx = false;
                        d.nXpx_s = 0;
                        d.nXpx_e = 0;

                        d.data = Pcur4;
                        d.count = nCount4;
                        d.dis_s = i - nCount4;
                        d.dis_e = i;

                        pDcompress14.Dcompress.Add(d);
                    }

                }
                else if (OSCSeries.OSC_802_A02_2002_H02 == series)
                {
                    // For OSC_802_A02_2002_H02, channel B tracks the same four upper bits plus
                    // 0x04 and 0x08, six lines in tables 11 to 16.
                    int i = 0;
                    for (i = 0; i < nCnt; ++i)
                    {
                        data = m_channelchB.datas[i];
                        if ((bchannel & 0x10) != 0)
                        {
                            Pnext1 = (byte)((data & 0x10) >> 4);// 拡張ビット部(他の見えてる部分をment等とすればいい)
                            if (Pnext1 == Pcur1)
                            {
                                ++nCount1;
                                dis_e1 = i;
                            }
                            else
                            {
                                if (i != 0)
                                {
                                    dpubDATACOMPRESS d = new dpubDATACOMPRESS();
                                    d.IsOwner = false;
                                    d.AmendCnt = 0;
                                    d.BitWidth = 0;
                                    d.BitFill = false;
                                    d.IsScreenPx = false;
                                    d.nXpx_s = 0;
                                    d.nXpx_e = 0;

                                    d.data = Pcur1;
                                    d.count = nCount1;
                                    d.dis_s = dis_s1;
                                    d.dis_e = dis_e1;
                                    pDcompress11.Dcompress.Add(d);
                                }
                                Pcur1 = Pnext1;
                                nCount1 = 1;
                                dis_s1 = dis_e1 = i;
                            }
                        }

                        if ((bchannel & 0x20) != 0)
                        {
                            Pnext2 = (byte)((data & 0x20) >> 5);// 拡張ビット部(他の見えてる部分をment等とすればいい)
                            if (Pnext2 == Pcur2)
                            {
                                ++nCount2;
                                dis_e2 = i;
                            }
                            else
                            {
                                if (i != 0)
                                {
                                    dpubDATACOMPRESS d = new dpubDATACOMPRESS();
                                    d.IsOwner = false;
                                    d.AmendCnt = 0;
                                    d.BitWidth = 0;
                                    d.BitFill = false;
                                    d.IsScreenPx = false;
                                    d.nXpx_s = 0;
                                    d.nXpx_e = 0;

                                    d.data = Pcur2;
                                    d.count = nCount2;
                                    d.dis_s = dis_s2;
                                    d.dis_e = dis_e2;
                                    pDcompress12.Dcompress.Add(d);
                                }
                                Pcur2 = Pnext2;
                                nCount2 = 1;
                                dis_s2 = dis_e2 = i;
                            }
                        }

                        if ((bchannel & 0x40) != 0)
                        {
                            Pnext3 = (byte)((data & 0x40) >> 6);// 拡張ビット部(他の見えてる部分をment等とすればいい)
                            if (Pnext3 == Pcur3)
                            {
                                ++nCount3;
                                dis_e3 = i;
                            }
                            else
                            {
                                if (i != 0)
                                {
                                    dpubDATACOMPRESS d = new dpubDATACOMPRESS();
                                    d.IsOwner = false;
                                    d.AmendCnt = 0;
                                    d.BitWidth = 0;
                                    d.BitFill = false;
                                    d.IsScreenPx = false;
                                    d.nXpx_s = 0;
                                    d.nXpx_e = 0;

                                    d.data = Pcur3;
                                    d.count = nCount3;
                                    d.dis_s = dis_s3;
                                    d.dis_e = dis_e3;
                                    pDcompress13.Dcompress.Add(d);
                                }
                                Pcur3 = Pnext3;
                                nCount3 = 1;
                                dis_s3 = dis_e3 = i;
                            }
                        }
                        if ((bchannel & 0x80) != 0)
                        {
                            Pnext4 = (byte)((data & 0x80) >> 7);// 拡張ビット部(他の見えてる部分をment等とすればいい)
                            if (Pnext4 == Pcur4)
                            {
                                ++nCount4;
                                dis_e4 = i;
                            }
                            else
                            {
                                if (i != 0)
                                {
                                    dpubDATACOMPRESS d = new dpubDATACOMPRESS();
                                    d.IsOwner = false;
                                    d.AmendCnt = 0;
                                    d.BitWidth = 0;
                                    d.BitFill = false;
                                    d.IsScreenPx = false;
                                    d.nXpx_s = 0;
                                    d.nXpx_e = 0;

                                    d.data = Pcur4;
                                    d.count = nCount4;
                                    d.dis_s = dis_s4;
                                    d.dis_e = dis_e4;
                                    pDcompress14.Dcompress.Add(d);
                                }
                                Pcur4 = Pnext4;
                                nCount4 = 1;
                                dis_s4 = dis_e4 = i;
                            }
                        }
                        // Bit 0x04 to pDcompress15.
                        if ((bchannel & 0x04) != 0)
                        {
                            Pnext5 = (byte)((data & 0x04) >> 2);// 拡張ビット部(他の見えてる部分をment等とすればいい)
                            if (Pnext5 == Pcur5)
                            {
                                ++nCount5;
                                dis_e5 = i;
                            }
                            else
                            {
                                if (i != 0)
                                {
                                    dpubDATACOMPRESS d = new dpubDATACOMPRESS();
                                    d.IsOwner = false;
                                    d.AmendCnt = 0;
                                    d.BitWidth = 0;
                                    d.BitFill = false;
                                    d.IsScreenPx = false;
                                    d.nXpx_s = 0;
                                    d.nXpx_e = 0;

                                    d.data = Pcur5;
                                    d.count = nCount5;
                                    d.dis_s = dis_s5;
                                    d.dis_e = dis_e5;
                                    pDcompress15.Dcompress.Add(d);
                                }
                                Pcur5 = Pnext5;
                                nCount5 = 1;
                                dis_s5 = dis_e5 = i;
                            }
                        }
                        // Bit 0x08 to pDcompress16.
                        if ((bchannel & 0x08) != 0)
                        {
                            Pnext6 = (byte)((data & 0x08) >> 3);// 拡張ビット部(他の見えてる部分をment等とすればいい)
                            if (Pnext6 == Pcur6)
                            {
                                ++nCount6;
                                dis_e6 = i;
                            }
                            else
                            {
                                if (i != 0)
                                {
                                    dpubDATACOMPRESS d = new dpubDATACOMPRESS();
                                    d.IsOwner = false;
                                    d.AmendCnt = 0;
                                    d.BitWidth = 0;
                                    d.BitFill = false;
                                    d.IsScreenPx = false;
                                    d.nXpx_s = 0;
                                    d.nXpx_e = 0;

                                    d.data = Pcur6;
                                    d.count = nCount6;
                                    d.dis_s = dis_s6;
                                    d.dis_e = dis_e6;
                                    pDcompress16.Dcompress.Add(d);
                                }
                                Pcur6 = Pnext6;
                                nCount6 = 1;
                                dis_s6 = dis_e6 = i;
                            }
                        }

                    }

                    // Closes the open run of each of the six possible lines, with the same end
                    // formula as the four-line case.
                    if ((bchannel & 0x10) != 0)
                    {
                        dpubDATACOMPRESS d = new dpubDATACOMPRESS();
                        d.IsOwner = false;
                        d.AmendCnt = 0;
                        d.BitWidth = 0;
                        d.BitFill = false;
                        d.IsScreenPx = false;
                        d.nXpx_s = 0;
                        d.nXpx_e = 0;

                        d.data = Pcur1;
                        d.count = nCount1;
                        d.dis_s = i - nCount1;
                        d.dis_e = i;

                        pDcompress11.Dcompress.Add(d);
                    }
                    if ((bchannel & 0x20) != 0)
                    {
                        dpubDATACOMPRESS d = new dpubDATACOMPRESS();
                        d.IsOwner = false;
                        d.AmendCnt = 0;
                        d.BitWidth = 0;
                        d.BitFill = false;
                        d.IsScreenPx = false;
                        d.nXpx_s = 0;
                        d.nXpx_e = 0;

                        d.data = Pcur2;
                        d.count = nCount2;
                        d.dis_s = i - nCount2;
                        d.dis_e = i;

                        pDcompress12.Dcompress.Add(d);
                    }
                    if ((bchannel & 0x40) != 0)
                    {
                        dpubDATACOMPRESS d = new dpubDATACOMPRESS();
                        d.IsOwner = false;
                        d.AmendCnt = 0;
                        d.BitWidth = 0;
                        d.BitFill = false;
                        d.IsScreenPx = false;
                        d.nXpx_s = 0;
                        d.nXpx_e = 0;

                        d.data = Pcur3;
                        d.count = nCount3;
                        d.dis_s = i - nCount3;
                        d.dis_e = i;

                        pDcompress13.Dcompress.Add(d);
                    }
                    if ((bchannel & 0x80) != 0)
                    {
                        dpubDATACOMPRESS d = new dpubDATACOMPRESS();
                        d.IsOwner = false;
                        d.AmendCnt = 0;
                        d.BitWidth = 0;
                        d.BitFill = false;
                        d.IsScreenPx = false;
                        d.nXpx_s = 0;
                        d.nXpx_e = 0;

                        d.data = Pcur4;
                        d.count = nCount4;
                        d.dis_s = i - nCount4;
                        d.dis_e = i;

                        pDcompress14.Dcompress.Add(d);
                    }
                    if ((bchannel & 0x04) != 0)
                    {
                        dpubDATACOMPRESS d = new dpubDATACOMPRESS();
                        d.IsOwner = false;
                        d.AmendCnt = 0;
                        d.BitWidth = 0;
                        d.BitFill = false;
                        d.IsScreenPx = false;
                        d.nXpx_s = 0;
                        d.nXpx_e = 0;

                        d.data = Pcur5;
                        d.count = nCount5;
                        d.dis_s = i - nCount5;
                        d.dis_e = i;

                        pDcompress15.Dcompress.Add(d);
                    }
                    if ((bchannel & 0x08) != 0)
                    {
                        dpubDATACOMPRESS d = new dpubDATACOMPRESS();
                        d.IsOwner = false;
                        d.AmendCnt = 0;
                        d.BitWidth = 0;
                        d.BitFill = false;
                        d.IsScreenPx = false;
                        d.nXpx_s = 0;
                        d.nXpx_e = 0;

                        d.data = Pcur6;
                        d.count = nCount6;
                        d.dis_s = i - nCount6;
                        d.dis_e = i;

                        pDcompress16.Dcompress.Add(d);
                    }
                }
                #endregion
            }
        }


        /// <summary>
        /// 74暗号解析の一連の流れになるPretreatmentまとめて
        /// </summary>
        /// <param name="_pMemory">取得データが入ったメモリのポインタ</param>
        /// <param name="nDataCount">取得数</param>
        public void  _Pretreatment(IntPtr _pMemory, UInt32 nDataCount, byte channelMask, byte vbiasZeroch0, byte vbiasZeroch1)
        {
            // separat must run first: it fills both channel lists and sets the ripple flags that
            // the checks below read.
            separat(_pMemory, nDataCount, channelMask);
            // Channel A is processed when the mask is 0x01 or 0x11, or whenever channel A is set
            // to digital whatever the mask. In every case a ripple channel is skipped, and its
            // tables keep their earlier contents because init is not called.
            if ((1 == channelMask) || (0x11 == channelMask) || (m_Param.cTypech0 == dpubchannelType.digital))
            {
                if (!m_channelchA.bIsRipple)
                {
                    pretreatmentA(m_Param.series,m_Param.cTypech0,m_Param.bchannelch0, vbiasZeroch0);
                }
            }
            // Channel B is processed when the mask is 0x10 or 0x11, or whenever channel B is set
            // to digital, again only if it is not flagged as ripple.
            if ((0x10 == channelMask) || (0x11 == channelMask) || (m_Param.cTypech1 == dpubchannelType.digital))
            {
                if (!m_channelchB.bIsRipple)
                {
                    pretreatmentB(m_Param.series, m_Param.cTypech1, m_Param.bchannelch1, vbiasZeroch1);
                }
            }
        }
        /// <summary>
        /// Runs the same steps in the same order as the overload above: separate, then process A,
        /// then process B, each under the same conditions.
        /// </summary>
        public void _Pretreatment(IntPtr _pMemory, UInt32 nDataCount, byte channelMask, byte vbiasZeroch0, bool bAlignmentch0, byte vbiasZeroch1, bool bAlignmentch1)
        {
            separat(_pMemory, nDataCount, channelMask);
            if ((1 == channelMask) || (0x11 == channelMask) || (m_Param.cTypech0 == dpubchannelType.digital))
            {
                if (!m_channelchA.bIsRipple)
                {
                    pretreatmentA(m_Param.series, m_Param.cTypech0, m_Param.bchannelch0, vbiasZeroch0);
                }
            }
            if ((0x10 == channelMask) || (0x11 == channelMask) || (m_Param.cTypech1 == dpubchannelType.digital))
            {
                if (!m_channelchB.bIsRipple)
                {
                    pretreatmentB(m_Param.series, m_Param.cTypech1, m_Param.bchannelch1, vbiasZeroch1);
                }
            }

        }

        // UI情報表示系
        /// <summary>
        /// 現在画面に見えてるバッファとスクリーンサイズの座標化
        /// (バッファの開始地点　バッファのサイズ)
        /// </summary>
        public void _BufferToScreenRect(int _nStart, int _nSize)
        {
            // A negative start or size returns at once and leaves the previous mapping unchanged.
            if (_nStart < 0 || _nSize < 0)
            {
                return;
            }
            m_Param.nXpx_bufferStart = _nStart;
            // The end is start plus size: start 100 and size 500 give end 600.
            m_Param.nXpx_bufferEnd = _nStart + _nSize;
            m_Param.nXpx_bufferSize = _nSize;
            // Screen pixels per buffer sample: a screen width of 1000 and a size of 500 give 2. A
            // size of zero passes the guard above and becomes the divisor.
            m_Param.nXpx_screen_1Px = m_Param.nXpx_screenSizePx / _nSize;
        }

        // 全体系各モードで使用
        public void _setParams(dpubGloble.DecodingMode _mode, int _index, Object _obj)
        {
            // Passes mode-specific settings straight to the processor; this class does not read
            // index or obj itself.
            m_decodprocess._setParams(_mode, _index, _obj);
        }
        public void _ExecuteDecoding(dpubGloble.DecodingMode _mode)
        {
            // The result is re-initialised for the mode before the processor runs. Pretreatment
            // must have filled the run tables before this call.
            result._initResult(_mode);
            m_decodprocess._ExecuteDecoding(_mode);
        }
    }
}
