/*
 * Decodes UART frames from a digital channel that has already been split into runs of equal level,
 * each run carrying a sample count and start and end positions. IdecodChannelsSubsection_Alignment
 * runs first on a part. It snaps each run's length to a whole number of bit periods and sets the
 * part's amend flag, and _ExecuteDecod decodes only parts whose flag is set. Decoding copies the
 * runs, inverting their levels if polarity asks for it, and walks them through a start, data,
 * parity and stop state machine. It then appends one result per channel to the shared bus result,
 * after clearing that result's earlier UART entries.
 * IdecodChannelsSubsectionToScreenPixelAgreement later turns each stored frame's sample ranges
 * into screen pixel coordinates.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO.Ports;

namespace DeCoderLibrary
{
    //串口
    public class Idecod_UARTBUS : Idecod_Process
    {
        //時序解析串口
        /// <summary>
        /// 时序解析串口
        /// </summary>
        public void _ExecuteDecod(List<IdecodChannelName> _IdecodChannelNames)
        {
            // Without digital channel data or subsection parts there is nothing to decode, so only
            // the previous UART results are cleared; the ?. skips that clear when the shared bus
            // result itself is missing.
            if (IdecodChannelsToDigitalIsNull())
            {
                IdecodChannelsUnion.UnionGlobleIdecodBusResult?.Idecod_BUSRESULTSpecifyRESClear(IdecodingMode.UART);
                return;
            }
            if (IdecodChannelsSubsection_PartsIsNull())
            {
                IdecodChannelsUnion.UnionGlobleIdecodBusResult?.Idecod_BUSRESULTSpecifyRESClear(IdecodingMode.UART);
                return;
            }
            // With no shared bus result there is nowhere to clear or store results, so the method
            // stops before touching it.
            if (IdecodChannelsUnionGlobleIdecodBusResultIsNull())
            {
                return;
            }
            // Clearing happens before the parameter and name checks, so a call that stops at those
            // checks still leaves no stale UART frames behind.
            IdecodChannelsUnion.UnionGlobleIdecodBusResult.Idecod_BUSRESULTSpecifyRESClear(IdecodingMode.UART);
            if (IdecodChannelsUnionGlobleIdecodParamsIsNull())
            {
                return;
            }
            if (_IdecodChannelNames.Count <= 0)
            {
                return;
            }
            // The settings come from the shared parameters, so every channel in one call decodes
            // with the same baud rate, bit counts and polarity.
            UartParam parm_UART = IdecodChannelsUnion.UnionGlobleIdecodParams.IdecodParams_UartParam;
            IdecodChannelsSubsectionPart channelsSubsectionPart = null;
            int c_offset = -1;
            // Each requested channel is decoded on its own. A name with no matching part (offset
            // -1) is skipped. A part is decoded only when it has runs and its amend flag is set,
            // because the decoder relies on the BitWidth, IsFix and AmendCnt values that alignment
            // fills in.
            for (int k = 0; k < _IdecodChannelNames.Count; k++)
            {
                c_offset = IdecodChannelsSubsectionGetChannelsSubsectionPart(_IdecodChannelNames[k]);
                if (c_offset != -1)
                {
                    channelsSubsectionPart = IdecodChannelsSubsection.IdecodChannelsSubsection_Parts[c_offset];
                    if (channelsSubsectionPart.IdecodChannelsSubsectionPart_Comprs.Count > 0
                        && channelsSubsectionPart.bIdecodChannelAmend)
                    {
                        Idecod_UARTBUS_Solve(parm_UART, channelsSubsectionPart);
                    }
                }
            }
        }
        /// <summary>
        /// Decodes one channel's runs into frames and appends one UART_RESULT to the shared bus
        /// result. The source runs change only by having their IsOwner flags replaced with those of
        /// the decoded copy.
        /// </summary>
        private void Idecod_UARTBUS_Solve(UartParam _UARTParam, IdecodChannelsSubsectionPart _channelsSubsectionPart)
        {
            // min_BitWidth only seeds fbitCount until the start state replaces it. n_parity is 1
            // for every parity setting other than None, so a single parity bit is read in that
            // case.
            int min_BitWidth = 1, n_dataBit = 8, n_parity = 1;
            float db_stop = 1.0f;
            n_dataBit = _UARTParam.DataBits;
            if (_UARTParam.Parity == Parity.None)
            {
                n_parity = 0;
            }
            // The stop length is kept as a float so that 1.5 can be represented; how it is
            // consumed is shown at the stop state.
            StopBits SB = _UARTParam.StopBits;
            if (SB == StopBits.None)
            {
                db_stop = 0f;
            }
            else if (SB == StopBits.One)
            {
                db_stop = 1f;
            }
            else if (SB == StopBits.OnePointFive)
            {
                db_stop = 1.5f;
            }
            else if (SB == StopBits.Two)
            {
                db_stop = 2f;
            }
            // PotentialEnergy 2 clears bPotentialEnergy, which flips every copied run level and
            // later flips the decoded data, parity and stop values.
            bool bPotentialEnergy = true;
            if (2 == _UARTParam.PotentialEnergy)
            {//负
                bPotentialEnergy = false;
            }
            // BitSor 1 selects least-significant-bit-first assembly; any other value assembles the
            // most significant bit first.
            bool bSor = true;
            if (1 == _UARTParam.BitSor)
            {//lsb
                bSor = false;
            }
            // DatabitsInvert 1 clears bdataInvert, which makes each data bit enter the value
            // inverted.
            bool bdataInvert = true;
            if (1 == _UARTParam.DatabitsInvert)
            {//1 invert
                bdataInvert = false;
            }
            // Works on a copy of the part, so level inversion leaves the source runs untouched.
            // The copy keeps IsOwner, so runs claimed by earlier frames stay excluded.
            IdecodChannelsSubsectionPart channelsSubsectionPart_Dec = new IdecodChannelsSubsectionPart();
            channelsSubsectionPart_Dec.IdecodChannelsNoodle_Type = _channelsSubsectionPart.IdecodChannelsNoodle_Type;
            channelsSubsectionPart_Dec.IdecodChannel_Name = _channelsSubsectionPart.IdecodChannel_Name;
            channelsSubsectionPart_Dec.IdecodChannel_nMax = _channelsSubsectionPart.IdecodChannel_nMax;
            channelsSubsectionPart_Dec.IdecodChannel_nMin = _channelsSubsectionPart.IdecodChannel_nMin;
            channelsSubsectionPart_Dec.bthreshold = _channelsSubsectionPart.bthreshold;
            channelsSubsectionPart_Dec.bIdecodChannelAmend = _channelsSubsectionPart.bIdecodChannelAmend;
            channelsSubsectionPart_Dec.IdecodChannelsSubsectionPart_Comprs.Clear();
            for (int k = 0; k < _channelsSubsectionPart.IdecodChannelsSubsectionPart_Comprs.Count; k++)
            {
                IdecodChannelsSubsectionCompr IdecodChannelsSubsectionCompr_K = _channelsSubsectionPart.IdecodChannelsSubsectionPart_Comprs[k];
                IdecodChannelsSubsectionCompr mIdecodChannelsSubsectionCompr = new IdecodChannelsSubsectionCompr();
                // XOR with 1 swaps levels 0 and 1, and only when the polarity setting is negative.
                mIdecodChannelsSubsectionCompr.data = bPotentialEnergy ? IdecodChannelsSubsectionCompr_K.data : (byte)(IdecodChannelsSubsectionCompr_K.data ^ 1);
                mIdecodChannelsSubsectionCompr.count = IdecodChannelsSubsectionCompr_K.count;
                mIdecodChannelsSubsectionCompr.dis_s = IdecodChannelsSubsectionCompr_K.dis_s;
                mIdecodChannelsSubsectionCompr.dis_e = IdecodChannelsSubsectionCompr_K.dis_e;
                mIdecodChannelsSubsectionCompr.IsOwner = IdecodChannelsSubsectionCompr_K.IsOwner;
                mIdecodChannelsSubsectionCompr.IsFix = IdecodChannelsSubsectionCompr_K.IsFix;
                mIdecodChannelsSubsectionCompr.AmendCnt = IdecodChannelsSubsectionCompr_K.AmendCnt;
                mIdecodChannelsSubsectionCompr.BitWidth = IdecodChannelsSubsectionCompr_K.BitWidth;
                mIdecodChannelsSubsectionCompr.BitFill = IdecodChannelsSubsectionCompr_K.BitFill;

                mIdecodChannelsSubsectionCompr.IsScreenPx = IdecodChannelsSubsectionCompr_K.IsScreenPx;
                mIdecodChannelsSubsectionCompr.nXpx_s = IdecodChannelsSubsectionCompr_K.nXpx_s;
                mIdecodChannelsSubsectionCompr.nXpx_e = IdecodChannelsSubsectionCompr_K.nXpx_e;

                channelsSubsectionPart_Dec.IdecodChannelsSubsectionPart_Comprs.Add(mIdecodChannelsSubsectionCompr);
            }
            // Finds the first 0 run followed by a 1 run. Without such a transition no start bit
            // can exist and no result is added at all. After the break idx_1 points at the 0 run,
            // so frame scanning begins at the 1 run after it.
            bool B_uart = false; int idx_1 = 0; idx_1 = 0;
            for (; idx_1 < channelsSubsectionPart_Dec.IdecodChannelsSubsectionPart_Comprs.Count; idx_1++)
            {
                IdecodChannelsSubsectionCompr mIdecodChannelsSubsectionCompr = channelsSubsectionPart_Dec.IdecodChannelsSubsectionPart_Comprs[idx_1];
                if (mIdecodChannelsSubsectionCompr.data == 0)
                {
                    if ((idx_1 + 1) < channelsSubsectionPart_Dec.IdecodChannelsSubsectionPart_Comprs.Count)
                    {
                        mIdecodChannelsSubsectionCompr = channelsSubsectionPart_Dec.IdecodChannelsSubsectionPart_Comprs[idx_1 + 1];
                        if (1 == mIdecodChannelsSubsectionCompr.data)
                        {
                            B_uart = true; break;
                        }
                    }
                }
            }
            if (!B_uart)
            {
                return;
            }
            // One result per channel collects every frame found on the copied runs.
            UART_RESULT mUART_RESULT = new UART_RESULT();
            mUART_RESULT.IdecodChannelsNoodle_Name = channelsSubsectionPart_Dec.IdecodChannel_Name;
            mUART_RESULT.IdecodChannelsNoodle_Type = channelsSubsectionPart_Dec.IdecodChannelsNoodle_Type;
            mUART_RESULT.bthreshold = channelsSubsectionPart_Dec.bthreshold;
            int parts_count = channelsSubsectionPart_Dec.IdecodChannelsSubsectionPart_Comprs.Count;
            // Any run that is not yet owned, is snapped to whole bits and sits at level 1 can
            // begin a frame. After a frame the loop still advances one run at a time, but the runs
            // that frame used are owned by then and are skipped.
            for (int idx_start = idx_1 + 1; idx_start < parts_count; idx_start++)
            {
                IdecodChannelsSubsectionCompr mIdecodChannelsSubsectionCompr = channelsSubsectionPart_Dec.IdecodChannelsSubsectionPart_Comprs[idx_start];
                if ((!mIdecodChannelsSubsectionCompr.IsOwner) && mIdecodChannelsSubsectionCompr.IsFix && 1 == mIdecodChannelsSubsectionCompr.data)
                {//高电平起点
                    bool bEnd = false;
                    UART_RESULT_DETAILED mUART_RESULT_DETAILED = new UART_RESULT_DETAILED();
                    int state = 0;
                    float fbitCount = 0f; fbitCount = min_BitWidth;
                    float fbitCnt = 0f;
                    float fbitLoop = 0f;
                    float bitWidth = 0;
                    // bTerminat ends the current run's bit loop and the walk, while bEnd records
                    // that a stop bit completed the frame.
                    bool bTerminat = false;
                    // state tracks the field being read: 0 start, 1 data, 2 parity, 3 stop.
                    // fbitCnt counts the bits read in the current field, and fbitCount is how many
                    // that field needs.
                    int idx_end = 0;
                    fbitCnt = 0f;
                    bitWidth = 0;
                    idx_end = idx_start;
                    // Walks forward from the start run, reading as many bit periods from each run
                    // as its BitWidth says.
                    for (; idx_end < parts_count; idx_end++)
                    {
                        mIdecodChannelsSubsectionCompr = channelsSubsectionPart_Dec.IdecodChannelsSubsectionPart_Comprs[idx_end];
                        // The walk stops at a run already owned by another frame. It also stops at
                        // an unsnapped run, unless that run is at level 0 with a non-zero
                        // BitWidth; such a low run can still supply bits before the walk ends.
                        if (mIdecodChannelsSubsectionCompr.IsOwner || (!mIdecodChannelsSubsectionCompr.IsFix && (0 != mIdecodChannelsSubsectionCompr.data || 0 == mIdecodChannelsSubsectionCompr.BitWidth)))
                        {
                            bTerminat = true; break;
                        }
                        fbitLoop = 0f; bTerminat = false;
                        // Samples per bit: for snapped runs, the corrected length divided by the
                        // bit count (AmendCnt 30 over BitWidth 3 gives 10); otherwise the nominal
                        // CurrentFreq / BaudRate.
                        bitWidth = mIdecodChannelsSubsectionCompr.IsFix ? (float)mIdecodChannelsSubsectionCompr.AmendCnt / mIdecodChannelsSubsectionCompr.BitWidth : (float)(_UARTParam.CurrentFreq / _UARTParam.BaudRate);
                        // Runs the state machine once per bit period in the run; as a do-while it
                        // runs at least once.
                        do
                        {
                            switch (state)
                            {
                                case 0:
                                    // The start bit must be level 1 in the copied runs; otherwise
                                    // this candidate is dropped.
                                    if (1 != mIdecodChannelsSubsectionCompr.data)
                                    {
                                        bTerminat = true;
                                    }
                                    else
                                    {
                                        mUART_RESULT_DETAILED.s_start = mIdecodChannelsSubsectionCompr.dis_s;
                                        fbitCnt += 1f;
                                        // A one-bit run gives its exact end. A longer run, holding
                                        // the start bit plus following bits, gets an end computed
                                        // from one bit width.
                                        if (1 == mIdecodChannelsSubsectionCompr.BitWidth)
                                            mUART_RESULT_DETAILED.s_end = mIdecodChannelsSubsectionCompr.dis_e;
                                        else
                                            mUART_RESULT_DETAILED.s_end = mUART_RESULT_DETAILED.s_start + (int)(fbitCnt * bitWidth);
                                        state += 1;
                                        fbitCount = n_dataBit;
                                        fbitCnt = 0f;
                                        mUART_RESULT_DETAILED.d_start = mUART_RESULT_DETAILED.s_end;
                                    }
                                    break;
                                case 1:
                                    // MSB-first shifts the value left and appends the new bit.
                                    // LSB-first places bit number fbitCnt at that position, so
                                    // with 8 bits the first bit read lands in bit 0.
                                    if (bSor)
                                    {
                                        if (bdataInvert)
                                            mUART_RESULT_DETAILED.d_data = (mUART_RESULT_DETAILED.d_data <<= 1) | (mIdecodChannelsSubsectionCompr.data & 0x01);
                                        else
                                            mUART_RESULT_DETAILED.d_data = (mUART_RESULT_DETAILED.d_data <<= 1) | (mIdecodChannelsSubsectionCompr.data & 0x01 ^ 0x01);
                                    }
                                    else
                                    {
                                        if (bdataInvert)
                                            mUART_RESULT_DETAILED.d_data |= ((mIdecodChannelsSubsectionCompr.data & 0x01) << (int)fbitCnt);
                                        else
                                            mUART_RESULT_DETAILED.d_data |= ((mIdecodChannelsSubsectionCompr.data & 0x01 ^ 0x01) << (int)fbitCnt);
                                    }
                                    fbitCnt += 1f;
                                    // fbitCnt holds whole numbers here, so the float comparison
                                    // with n_dataBit is exact.
                                    if (fbitCnt == fbitCount)
                                    {
                                        // With negative polarity every copied level was flipped,
                                        // so XOR with the data mask (0xFF for 8 bits) undoes that
                                        // flip in the assembled value.
                                        if (!bPotentialEnergy)
                                        {
                                            mUART_RESULT_DETAILED.d_data = mUART_RESULT_DETAILED.d_data ^ ((1 << n_dataBit) - 1);
                                        }
                                        // The data end is the exact run end for a one-bit run,
                                        // otherwise d_start plus bits times bit width; for
                                        // example, 8 bits at 10 samples per bit gives d_start +
                                        // 80.
                                        if (1 == mIdecodChannelsSubsectionCompr.BitWidth)
                                            mUART_RESULT_DETAILED.d_end = mIdecodChannelsSubsectionCompr.dis_e;
                                        else
                                            mUART_RESULT_DETAILED.d_end = mUART_RESULT_DETAILED.d_start + (int)(fbitCnt * bitWidth);
                                        // Without parity the state skips 2 and goes straight to
                                        // the stop field, which then starts where the data ended.
                                        if (n_parity >= 1)
                                        {
                                            mUART_RESULT_DETAILED.bIsParity = true;
                                            state += 1;
                                            fbitCount = n_parity;
                                            mUART_RESULT_DETAILED.parity_start = mUART_RESULT_DETAILED.d_end;
                                        }
                                        else
                                        {
                                            mUART_RESULT_DETAILED.bIsParity = false;
                                            state += 1;
                                            state += 1;
                                            fbitCount = db_stop;
                                            mUART_RESULT_DETAILED.stop_start = mUART_RESULT_DETAILED.d_end;
                                        }
                                        fbitCnt = 0f;
                                    }
                                    break;
                                case 2:
                                    // Keeps the level as read, with no comparison against the data
                                    // bits.
                                    mUART_RESULT_DETAILED.parity_data = mIdecodChannelsSubsectionCompr.data & 0x01;
                                    fbitCnt += 1f;
                                    if (fbitCnt == fbitCount)
                                    {
                                        if (!bPotentialEnergy)
                                        {
                                            mUART_RESULT_DETAILED.parity_data = mUART_RESULT_DETAILED.parity_data ^ 0x01;
                                        }
                                        if (1 == mIdecodChannelsSubsectionCompr.BitWidth)
                                            mUART_RESULT_DETAILED.parity_end = mIdecodChannelsSubsectionCompr.dis_e;
                                        else
                                            mUART_RESULT_DETAILED.parity_end = mUART_RESULT_DETAILED.parity_start + (int)(fbitCnt * bitWidth);
                                        state += 1;
                                        fbitCount = db_stop;
                                        mUART_RESULT_DETAILED.stop_start = mUART_RESULT_DETAILED.parity_end;
                                        fbitCnt = 0f;
                                    }
                                    break;
                                case 3:
                                    // A stop bit must be level 0 in the copied runs; a 1 here
                                    // drops the frame because bEnd stays false.
                                    if (mIdecodChannelsSubsectionCompr.data != 0)
                                    {
                                        bTerminat = true;
                                    }
                                    else
                                    {
                                        mUART_RESULT_DETAILED.stop_data = mIdecodChannelsSubsectionCompr.data & 0x01;
                                        fbitCnt += 1f;
                                        // Uses >= so that fractional stop lengths can finish: 1.5
                                        // stop bits end after the second bit, and a None setting
                                        // (0) still consumes one level-0 bit.
                                        if (fbitCnt >= fbitCount)
                                        {
                                            if (!bPotentialEnergy)
                                            {
                                                mUART_RESULT_DETAILED.stop_data = mUART_RESULT_DETAILED.stop_data ^ 0x01;
                                            }
                                            // The stop span uses the configured length, so 1.5
                                            // bits at 10 samples per bit spans 15 samples even
                                            // though two bits were consumed.
                                            if (1 == mIdecodChannelsSubsectionCompr.BitWidth)
                                                mUART_RESULT_DETAILED.stop_end = mIdecodChannelsSubsectionCompr.dis_e;
                                            else
                                                mUART_RESULT_DETAILED.stop_end = mUART_RESULT_DETAILED.stop_start + (int)(fbitCount * bitWidth);
                                            bEnd = true;
                                            bTerminat = true;
                                        }
                                    }
                                    break;
                                default: break;
                            }
                            // Leaving on termination leaves the remaining bit periods of this run
                            // unread.
                            if (bTerminat)
                            {
                                break;
                            }
                            fbitLoop += 1f;
                        } while (fbitLoop < mIdecodChannelsSubsectionCompr.BitWidth);
                        // An unsnapped run ends the walk once it has been read, so at most one
                        // such run can close a frame.
                        if (bTerminat || !mIdecodChannelsSubsectionCompr.IsFix)
                        {
                            break;
                        }
                    }
                    // Only completed frames are stored. The runs from idx_start through the
                    // stopping run are then owned, so no later candidate starts inside them or
                    // walks across them; the list's final run is never marked.
                    if (bEnd)
                    {
                        mUART_RESULT.Iuart_Result.Add(mUART_RESULT_DETAILED);
                        int idx_end_o = idx_end;
                        for (idx_end = idx_start; idx_end <= idx_end_o; idx_end++)
                        {
                            if (idx_end != channelsSubsectionPart_Dec.IdecodChannelsSubsectionPart_Comprs.Count - 1)
                            {
                                channelsSubsectionPart_Dec.IdecodChannelsSubsectionPart_Comprs[idx_end].IsOwner = true;
                            }
                        }
                    }
                }
            }
            // Writes the copy's ownership flags back to the source runs index for index, which the
            // matching counts make possible.
            if (channelsSubsectionPart_Dec.IdecodChannelsSubsectionPart_Comprs.Count == _channelsSubsectionPart.IdecodChannelsSubsectionPart_Comprs.Count)
            {
                for (int x = 0; x < _channelsSubsectionPart.IdecodChannelsSubsectionPart_Comprs.Count; x++)
                {
                    _channelsSubsectionPart.IdecodChannelsSubsectionPart_Comprs[x].IsOwner = channelsSubsectionPart_Dec.IdecodChannelsSubsectionPart_Comprs[x].IsOwner;
                }
            }
            // Added even when no frame completed, as long as a 0-to-1 transition was found.
            IdecodChannelsUnion.UnionGlobleIdecodBusResult.UART_Result.Add(mUART_RESULT);
        }
        /// <summary>
        /// In UART mode only, snaps each run's sample count to the nearest whole number of bit
        /// periods and marks runs within tolerance as fixed. Example: 10 samples per bit and a
        /// tolerance factor of 0.1 give 1 sample of slack per bit. A 31-sample run rounds to 3 bits
        /// and is 1 off 30, within the allowed 3, so it gets BitWidth 3, IsFix and AmendCnt 30.
        /// </summary>
        public override void IdecodChannelsSubsection_Alignment(IdecodParams _IdecodParams, IdecodChannelsSubsectionPart _Spart)
        {
            if (_IdecodParams.IdecodParams_dMode != IdecodingMode.UART)
            {
                return;
            }
            if (_Spart.IdecodChannelsSubsectionPart_Comprs.Count <= 0)
            {
                return;
            }
            UartParam _Param = _IdecodParams.IdecodParams_UartParam;
            double fonitWid = 0;
            fonitWid = _Param.CurrentFreq / _Param.BaudRate;
            double tolerance = 0;
            tolerance = fonitWid * IdecodChannelsSubsection_Alignment_Glitch.IdecodChannelsSubsection_Alignment_Glitch_nP_BitTolerance;
            bool bAmend = false; int n_BitBandCount = 0;
            double f_BitBand = 0;
            double tolerance_1 = 0;
            for (int x = 0; x < _Spart.IdecodChannelsSubsectionPart_Comprs.Count; x++)
            {
                IdecodChannelsSubsectionCompr vpart = _Spart.IdecodChannelsSubsectionPart_Comprs[x];
                // Rounds half away from zero. A 25-sample run at 10 per bit becomes 3 bits, but it
                // is 5 off 30, beyond the allowed 3, so it keeps BitWidth 3 unfixed. Runs shorter
                // than half a bit get BitWidth 0, which stops the decoder's walk when the run is
                // unsnapped.
                n_BitBandCount = (int)Math.Round(vpart.count / fonitWid, 0, MidpointRounding.AwayFromZero);
                // The allowed error grows with the number of bits in the run.
                tolerance_1 = n_BitBandCount * tolerance;
                f_BitBand = n_BitBandCount * fonitWid;
                vpart.BitWidth = n_BitBandCount;
                // Runs outside tolerance keep whatever IsFix and AmendCnt they already had; only
                // BitWidth is overwritten for every run.
                if (Math.Abs(vpart.count - f_BitBand) <= tolerance_1)
                {
                    vpart.IsFix = true;
                    vpart.AmendCnt = (int)Math.Round(f_BitBand, 2, MidpointRounding.AwayFromZero);
                    bAmend = true;
                }
            }
            // The part counts as amended when any run was fixed, and _ExecuteDecod decodes only
            // amended parts.
            _Spart.bIdecodChannelAmend = bAmend;
        }

        /// <summary>
        /// Converts a sample range to screen x coordinates as the offset from bufferStart times the
        /// pixels-per-sample factor, clamping ends that fall outside the visible buffer. With
        /// bufferStart 100, bufferEnd 200 and factor 2, range 120–150 gives 40–100, 90–150 gives
        /// 0–100, and 180–250 gives 160–200.
        /// </summary>
        private void Idecod_UARTBUS_ChannelToScreenPixelAgreement_Unit(int n_s, int n_d, ref float nXpx_s, ref float nXpx_e, ref bool sIsScreenPx)
        {
            int nXpx_s_ = 0, nXpx_e_ = 0;//screen pixel axis
            if (n_s >= IdecodChannelsSubsectionToScreenPixel.IdecodChannelsSubsectionToScreenPixel__nXpx_bufferStart
                && n_d <= IdecodChannelsSubsectionToScreenPixel.IdecodChannelsSubsectionToScreenPixel__nXpx_bufferEnd)
            {
                nXpx_s_ = n_s; nXpx_e_ = n_d;
                nXpx_s_ -= IdecodChannelsSubsectionToScreenPixel.IdecodChannelsSubsectionToScreenPixel__nXpx_bufferStart;
                nXpx_s = nXpx_s_ * IdecodChannelsSubsectionToScreenPixel.IdecodChannelsSubsectionToScreenPixel__nXpx_screen_1Px;          
                nXpx_e_ -= IdecodChannelsSubsectionToScreenPixel.IdecodChannelsSubsectionToScreenPixel__nXpx_bufferStart;
                nXpx_e = nXpx_e_ * IdecodChannelsSubsectionToScreenPixel.IdecodChannelsSubsectionToScreenPixel__nXpx_screen_1Px;
                sIsScreenPx = true;
            }
            else if (n_s < IdecodChannelsSubsectionToScreenPixel.IdecodChannelsSubsectionToScreenPixel__nXpx_bufferStart
                && n_d < IdecodChannelsSubsectionToScreenPixel.IdecodChannelsSubsectionToScreenPixel__nXpx_bufferEnd
                && n_d >= IdecodChannelsSubsectionToScreenPixel.IdecodChannelsSubsectionToScreenPixel__nXpx_bufferStart)
            {
                nXpx_e_ = n_d; nXpx_s = 0f;               
                nXpx_e_ -= IdecodChannelsSubsectionToScreenPixel.IdecodChannelsSubsectionToScreenPixel__nXpx_bufferStart;
                nXpx_e = nXpx_e_ * IdecodChannelsSubsectionToScreenPixel.IdecodChannelsSubsectionToScreenPixel__nXpx_screen_1Px;
                sIsScreenPx = true;
            }
            else if (n_s <= IdecodChannelsSubsectionToScreenPixel.IdecodChannelsSubsectionToScreenPixel__nXpx_bufferEnd && n_d > IdecodChannelsSubsectionToScreenPixel.IdecodChannelsSubsectionToScreenPixel__nXpx_bufferEnd)
            {
                // This branch also covers a range spanning the whole window, since its start is
                // raised to bufferStart.
                nXpx_s_ = Math.Max(n_s, IdecodChannelsSubsectionToScreenPixel.IdecodChannelsSubsectionToScreenPixel__nXpx_bufferStart);nXpx_e_ = IdecodChannelsSubsectionToScreenPixel.IdecodChannelsSubsectionToScreenPixel__nXpx_bufferEnd;
                nXpx_s_ -= IdecodChannelsSubsectionToScreenPixel.IdecodChannelsSubsectionToScreenPixel__nXpx_bufferStart;
                nXpx_s = nXpx_s_ * IdecodChannelsSubsectionToScreenPixel.IdecodChannelsSubsectionToScreenPixel__nXpx_screen_1Px;
                nXpx_e_ -= IdecodChannelsSubsectionToScreenPixel.IdecodChannelsSubsectionToScreenPixel__nXpx_bufferStart;
                nXpx_e = nXpx_e_ * IdecodChannelsSubsectionToScreenPixel.IdecodChannelsSubsectionToScreenPixel__nXpx_screen_1Px;
                sIsScreenPx = true;
            }
            else
            {
                // A range wholly outside the window is hidden. Its coordinates are reset only when
                // the flag was set; otherwise they are left as they were.
                if (sIsScreenPx)
                {
                    sIsScreenPx = false;
                    nXpx_s = 0; nXpx_e = 0;
                }
            }
        }
        /// <summary>
        /// Maps the start, data, parity (only when the frame has one) and stop spans of every
        /// stored frame across all UART results.
        /// </summary>
        private void Idecod_UARTBUS_ChannelToScreenPixelAgreement()
        {
            int count_0 = 0;              
            count_0 = IdecodChannelsUnion.UnionGlobleIdecodBusResult.UART_Result.Count;
            if (count_0 <= 0)
            { return; }
            for (int idx_0 = 0; idx_0 < count_0; idx_0++)
            {
                for (int idx_1 = 0; idx_1 < IdecodChannelsUnion.UnionGlobleIdecodBusResult.UART_Result[idx_0].Iuart_Result.Count; idx_1++)
                {
                    UART_RESULT_DETAILED mUART_RESULT_DETAILED = IdecodChannelsUnion.UnionGlobleIdecodBusResult.UART_Result[idx_0].Iuart_Result[idx_1];
                
                    Idecod_UARTBUS_ChannelToScreenPixelAgreement_Unit(mUART_RESULT_DETAILED.s_start,
                        mUART_RESULT_DETAILED.s_end, ref mUART_RESULT_DETAILED.s_nXpx_s, ref mUART_RESULT_DETAILED.s_nXpx_e, ref mUART_RESULT_DETAILED.s_IsScreenPx);

                    Idecod_UARTBUS_ChannelToScreenPixelAgreement_Unit(mUART_RESULT_DETAILED.d_start,
                      mUART_RESULT_DETAILED.d_end, ref mUART_RESULT_DETAILED.d_nXpx_s, ref mUART_RESULT_DETAILED.d_nXpx_e, ref mUART_RESULT_DETAILED.d_IsScreenPx);

                    if (mUART_RESULT_DETAILED.bIsParity)
                    {
                        Idecod_UARTBUS_ChannelToScreenPixelAgreement_Unit(mUART_RESULT_DETAILED.parity_start,
                      mUART_RESULT_DETAILED.parity_end, ref mUART_RESULT_DETAILED.parity_nXpx_s, ref mUART_RESULT_DETAILED.parity_nXpx_e, ref mUART_RESULT_DETAILED.parity_IsScreenPx);
                    }

                    Idecod_UARTBUS_ChannelToScreenPixelAgreement_Unit(mUART_RESULT_DETAILED.stop_start,
                      mUART_RESULT_DETAILED.stop_end, ref mUART_RESULT_DETAILED.stop_nXpx_s, ref mUART_RESULT_DETAILED.stop_nXpx_e, ref mUART_RESULT_DETAILED.stop_IsScreenPx);                  
                }
            }
        }
        /// <summary>
        /// Recomputes pixel positions only when the base rectangle call for this start and size
        /// returns true and a bus result exists.
        /// </summary>
        public override void IdecodChannelsSubsectionToScreenPixelAgreement(int _nStart, int _nSize)
        {
            if (!IdecodChannelsSubsectionToScreenPixelRect(_nStart, _nSize))
            {
                return;
            }
            if (IdecodChannelsUnionGlobleIdecodBusResultIsNull())
            {
                return;
            }

            Idecod_UARTBUS_ChannelToScreenPixelAgreement();
        }
    }
}
