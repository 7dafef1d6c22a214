/*
 * Decodes I2C traffic from two digitized channels whose signal is stored as runs of constant
 * level, each with a start sample, end sample, length and level. The decoded bytes, each with its
 * acknowledge bit, are appended to the shared result held in IdecodChannelsUnion. _ExecuteDecod
 * checks the shared inputs, clears earlier I2C results, finds the SCL and SDA run lists and passes
 * them to Idecod_IICBUS_Solve. Solve first locates start conditions, then samples SDA at the
 * middle of each high SCL run to assemble bytes. IdecodChannelsSubsectionToScreenPixelAgreement
 * later converts each stored record's sample spans into screen pixel positions, so it only has
 * something to map after a decode has filled the results.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace DeCoderLibrary {
    public class Idecod_IICBUS : Idecod_Process {

        /// <summary>
        /// Works in two passes. First it collects the index of the SCL run where each byte's first
        /// clock begins. Then it walks the SCL runs between consecutive starts, sampling SDA to
        /// build eight data bits and one acknowledge bit per record.
        /// </summary>
        private void Idecod_IICBUS_Solve(IicParam _IICParam, IdecodChannelsSubsectionPart _channelsSubsectionPartSCL, IdecodChannelsSubsectionPart _channelsSubsectionPartSDA) {
            List<IdecodChannelsSubsectionCompr> __channelsSubsectionPartSCLComprsList = _channelsSubsectionPartSCL.IdecodChannelsSubsectionPart_Comprs;
            int __SCLCount = __channelsSubsectionPartSCLComprsList.Count;
            // With 19 or fewer SCL runs, nothing is decoded and no result is added.
            if (__SCLCount <= 19) {
                return;
            }
            List<IdecodChannelsSubsectionCompr> __channelsSubsectionPartSDAComprsList = _channelsSubsectionPartSDA.IdecodChannelsSubsectionPart_Comprs;
            int __SDACount = __channelsSubsectionPartSDAComprsList.Count;

            List<int> __byteStartIndex = new List<int>();

            int __indexSDA = 0;
            int __indexSCLDoublecheck = 0;
            int __indexSCLThreecheck = 0;
            IIC_RESULT __n;
            // A start is recognised where an SDA high run ends (SDA falling) strictly inside an
            // SCL high run, and that SCL run is followed by a low run and then a high run. The
            // index of that following high run is recorded as the point where byte data begins.
            for (int i = 0; i < __SDACount; i++) {
                if (__channelsSubsectionPartSDAComprsList[i].data == 1) {
                    __indexSDA = __channelsSubsectionPartSDAComprsList[i].dis_e;
                    // Each search resumes where the previous one stopped, so the recorded start
                    // indexes only grow and one SCL run cannot serve two starts.
                    __indexSCLDoublecheck = __indexSCLThreecheck;
                    for (; __indexSCLDoublecheck < __SCLCount; __indexSCLDoublecheck++) {
                        if (__channelsSubsectionPartSCLComprsList[__indexSCLDoublecheck].data == 1) {
                            if ((__channelsSubsectionPartSCLComprsList[__indexSCLDoublecheck].dis_s < __indexSDA) && (__channelsSubsectionPartSCLComprsList[__indexSCLDoublecheck].dis_e > __indexSDA)) {
                                // The index moves on here even if the low/high checks below fail,
                                // so later SDA edges are matched only against SCL runs after this
                                // one. The inner loop also keeps scanning for another straddling
                                // high run.
                                __indexSCLThreecheck = __indexSCLDoublecheck;
                                __indexSCLThreecheck = __indexSCLThreecheck + 1;
                                if (__indexSCLThreecheck < __SCLCount) {
                                    if (__channelsSubsectionPartSCLComprsList[__indexSCLThreecheck].data == 0) {
                                        __indexSCLThreecheck = __indexSCLThreecheck + 1;
                                        if (__indexSCLThreecheck < __SCLCount) {
                                            if (__channelsSubsectionPartSCLComprsList[__indexSCLThreecheck].data == 1) {
                                                //__indexSCLThreecheck记录数据起始
                                                __byteStartIndex.Add(__indexSCLThreecheck);
                                                break;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            // If not a single start condition was found, no IIC_RESULT is created.
            if (__byteStartIndex.Count <= 0) {
                return;
            }
            // The result takes its name, type and threshold from the SDA channel.
            __n = new IIC_RESULT();
            __n.IdecodChannelsNoodle_Name = _channelsSubsectionPartSDA.IdecodChannel_Name;
            __n.IdecodChannelsNoodle_Type = _channelsSubsectionPartSDA.IdecodChannelsNoodle_Type;
            __n.bthreshold = _channelsSubsectionPartSDA.bthreshold;

            int __toCountt = 0;
            __toCountt = __byteStartIndex.Count;
            int __startAt_ = 0;
            int __stopUpAt = 0;
            int __x = 0;
            int __y = 0;

            int __bitIndex = 0; //position of the datum
            byte __bit = 0;
            byte __bitys = 0;
            byte __acks = 0;

            IIC_RESULT_DETAILED __detailed = null;

            // Each segment runs from one start index up to the next one, or to the end of the SCL
            // list for the last start, so a byte never spans a start condition.
            for (int j = 0; j < __toCountt; j++) {
                //解析字节数据
                __startAt_ = __byteStartIndex[j];
                if ((j + 1) < __toCountt) {
                    __stopUpAt = __byteStartIndex[j + 1];
                } else {
                    __stopUpAt = __SCLCount;
                }
                for (; __startAt_ < __stopUpAt; __startAt_++) {
                    // A new record begins at bit 0. Its data_type is 0 for the very first byte, 1
                    // for the first byte after any later start, and 2 for the bytes that follow
                    // within a segment.
                    if (__bitIndex == 0) {
                        __detailed = new IIC_RESULT_DETAILED();
                        if ((0 == j) && (__startAt_ == __byteStartIndex[j])) {
                            __detailed.data_type = 0;
                        } else if (__startAt_ == __byteStartIndex[j]) {
                            __detailed.data_type = 1;
                        } else {
                            __detailed.data_type = 2;
                        }
                    }
                    // Only high SCL runs carry a bit; low runs are passed over without changing
                    // __bitIndex.
                    if (1 == __channelsSubsectionPartSCLComprsList[__startAt_].data) {
                        // The sample point is the middle of the high run: a run starting at 400
                        // with count 20 gives __x = 410.
                        __x = (__channelsSubsectionPartSCLComprsList[__startAt_].dis_s + (__channelsSubsectionPartSCLComprsList[__startAt_].count / 2));
                        // __y holds the last SDA run used and is never reset between segments,
                        // because each matching SDA run lies at __y or later.
                        if ((__channelsSubsectionPartSDAComprsList[__y].dis_s <= __x) && (__channelsSubsectionPartSDAComprsList[__y].dis_e >= __x)) {
                            __bitys = __channelsSubsectionPartSDAComprsList[__y].data;
                            if (__bitIndex <= 7) {
                                if (__bitIndex == 0) {  //解析数据字节起始
                                    __detailed.data_start = __channelsSubsectionPartSCLComprsList[__startAt_].dis_s;
                                }
                                // DatabitsInvert 1 puts the first sampled bit in bit 0 (LSB
                                // first), and 2 puts it in bit 7 (MSB first); any other value
                                // leaves the byte at 0. For example, sampled bits 1,0,1,0,0,0,0,1
                                // give 0xA1 with 2 and 0x85 with 1.
                                if (1 == _IICParam.DatabitsInvert) {
                                    __bit |= (byte)(__bitys << (__bitIndex));
                                } else if (2 == _IICParam.DatabitsInvert) {
                                    __bit |= (byte)(__bitys << (7 - __bitIndex));
                                }
                                if (7 == __bitIndex) {  //解析数据字节
                                    __detailed.data_val = __bit;

                                    __detailed.data_end = __channelsSubsectionPartSCLComprsList[__startAt_].dis_e;
                                }
                            } else {
                                // The ninth high clock (__bitIndex 8) is the acknowledge slot; its
                                // level and the clock run's span are stored.
                                __acks = __bitys;
                                __detailed.ack_start = __channelsSubsectionPartSCLComprsList[__startAt_].dis_s;
                                __detailed.ack_val = __acks;
                                __detailed.ack_end = __channelsSubsectionPartSCLComprsList[__startAt_].dis_e;
                            }
                        } else {
                            // When the current SDA run no longer covers the sample point, later
                            // runs are searched, and the same bit handling as above is applied to
                            // the run found.
                            __y = __y + 1;
                            int k = __y;
                            for (; k < __SDACount; k++) {
                                if ((__channelsSubsectionPartSDAComprsList[k].dis_s <= __x) && (__channelsSubsectionPartSDAComprsList[k].dis_e >= __x)) {
                                    __y = k;
                                    __bitys = __channelsSubsectionPartSDAComprsList[__y].data;
                                    if (__bitIndex <= 7) {
                                        if (__bitIndex == 0) {  //解析数据字节起始
                                            __detailed.data_start = __channelsSubsectionPartSCLComprsList[__startAt_].dis_s;
                                        }
                                        if (1 == _IICParam.DatabitsInvert) {
                                            __bit |= (byte)(__bitys << (__bitIndex));
                                        } else if (2 == _IICParam.DatabitsInvert) {
                                            __bit |= (byte)(__bitys << (7 - __bitIndex));
                                        }
                                        if (7 == __bitIndex) {  //解析数据字节
                                            __detailed.data_val = __bit;

                                            __detailed.data_end = __channelsSubsectionPartSCLComprsList[__startAt_].dis_e;
                                        }
                                    } else {
                                        __acks = __bitys;
                                        __detailed.ack_start = __channelsSubsectionPartSCLComprsList[__startAt_].dis_s;
                                        __detailed.ack_val = __acks;
                                        __detailed.ack_end = __channelsSubsectionPartSCLComprsList[__startAt_].dis_e;
                                    }
                                    break;
                                }
                            }
                            // If no later SDA run covers the sample point, the rest of this
                            // segment is dropped and a partly filled record is not added.
                            if (k >= __SDACount) {
                                break;
                            }
                        }
                        // A record is added only after its acknowledge clock, so a byte that lacks
                        // a ninth clock before the next start or the end never appears in the
                        // results.
                        if (__bitIndex >= 8) {
                            __bitIndex = 0;
                            __n.Iiic_Result.Add(__detailed);
                            __bit = 0;
                        } else {
                            __bitIndex++;
                        }
                    }
                }
                // The bit position and the accumulated byte restart at every start condition.
                __bitIndex = 0;
                __bit = 0;
            }
            // An IIC_RESULT is added only if at least one complete byte was decoded.
            if (__n.Iiic_Result.Count > 0) {
                IdecodChannelsUnion.UnionGlobleIdecodBusResult.IIC_Result.Add(__n);
            }
        }

        public void _ExecuteDecod(IdecodChannelName IdecodChannelNameSCL, IdecodChannelName IdecodChannelNameSDA) {
            // If the digitized channels or their run parts are missing, earlier I2C results are
            // cleared whenever a result store exists, so stale bytes do not remain.
            if (IdecodChannelsToDigitalIsNull()) {
                IdecodChannelsUnion.UnionGlobleIdecodBusResult?.Idecod_BUSRESULTSpecifyRESClear(IdecodingMode.I2C);
                return;
            }
            if (IdecodChannelsSubsection_PartsIsNull()) {
                IdecodChannelsUnion.UnionGlobleIdecodBusResult?.Idecod_BUSRESULTSpecifyRESClear(IdecodingMode.I2C);
                return;
            }
            if (IdecodChannelsUnionGlobleIdecodBusResultIsNull()) {
                return;
            }
            // Clearing happens before the parameter check, so when parameters are missing the I2C
            // results stay empty.
            IdecodChannelsUnion.UnionGlobleIdecodBusResult.Idecod_BUSRESULTSpecifyRESClear(IdecodingMode.I2C);
            if (IdecodChannelsUnionGlobleIdecodParamsIsNull()) {
                return;
            }
            IicParam __IICParam = IdecodChannelsUnion.UnionGlobleIdecodParams.IdecodParams_IicParam;
            IdecodChannelsSubsectionPart __channelsSubsectionPartSCL = null;
            IdecodChannelsSubsectionPart __channelsSubsectionPartSDA = null;
            int __idecodChannelsSubsectionGetChannelsSubsectionPartRES = -1;
            // The lookup returns the channel's index into IdecodChannelsSubsection_Parts, or -1
            // when it has none, in which case decoding stops with no result.
            __idecodChannelsSubsectionGetChannelsSubsectionPartRES = IdecodChannelsSubsectionGetChannelsSubsectionPart(IdecodChannelNameSCL);
            if (__idecodChannelsSubsectionGetChannelsSubsectionPartRES == -1) {
                return;
            }
            __channelsSubsectionPartSCL = IdecodChannelsSubsection.IdecodChannelsSubsection_Parts[__idecodChannelsSubsectionGetChannelsSubsectionPartRES];
            if (__channelsSubsectionPartSCL.IdecodChannelsSubsectionPart_Comprs.Count <= 0) {
                return;
            }
            __idecodChannelsSubsectionGetChannelsSubsectionPartRES = IdecodChannelsSubsectionGetChannelsSubsectionPart(IdecodChannelNameSDA);
            if (__idecodChannelsSubsectionGetChannelsSubsectionPartRES == -1) {
                return;
            }
            __channelsSubsectionPartSDA = IdecodChannelsSubsection.IdecodChannelsSubsection_Parts[__idecodChannelsSubsectionGetChannelsSubsectionPartRES];
            if (__channelsSubsectionPartSDA.IdecodChannelsSubsectionPart_Comprs.Count <= 0) {
                return;
            }
            // At this point both channels have at least one run.
            Idecod_IICBUS_Solve(__IICParam, __channelsSubsectionPartSCL, __channelsSubsectionPartSDA);
        }


        /// <summary>
        /// Converts a sample span n_s..n_d into pixel offsets from the left edge of the buffer
        /// window. It multiplies the span's offset from bufferStart by the pixel width of one
        /// sample.
        /// </summary>
        private void Idecod_IICBUS_ChannelToScreenPixelAgreement_Unit(int n_s, int n_d, ref float nXpx_s, ref float nXpx_e, ref bool sIsScreenPx) {
            int __n_e = 0;
            int __n = 0;
            // The whole span lies inside the window: with bufferStart 1000 and 1Px 0.5, a span of
            // 1200..1300 maps to 100..150.
            if ((n_s >= IdecodChannelsSubsectionToScreenPixel.IdecodChannelsSubsectionToScreenPixel__nXpx_bufferStart) && (n_d <= IdecodChannelsSubsectionToScreenPixel.IdecodChannelsSubsectionToScreenPixel__nXpx_bufferEnd)) { // 在内
                int n_sTEMP = n_s;
                __n_e = n_d;
                __n = n_sTEMP - IdecodChannelsSubsectionToScreenPixel.IdecodChannelsSubsectionToScreenPixel__nXpx_bufferStart;
                nXpx_s = (__n * IdecodChannelsSubsectionToScreenPixel.IdecodChannelsSubsectionToScreenPixel__nXpx_screen_1Px);
                __n = __n_e - IdecodChannelsSubsectionToScreenPixel.IdecodChannelsSubsectionToScreenPixel__nXpx_bufferStart;
                nXpx_e = (__n * IdecodChannelsSubsectionToScreenPixel.IdecodChannelsSubsectionToScreenPixel__nXpx_screen_1Px);
                sIsScreenPx = true;
            } else if ((n_s < IdecodChannelsSubsectionToScreenPixel.IdecodChannelsSubsectionToScreenPixel__nXpx_bufferStart) 
                && (n_d >= IdecodChannelsSubsectionToScreenPixel.IdecodChannelsSubsectionToScreenPixel__nXpx_bufferStart) 
                && (n_d < IdecodChannelsSubsectionToScreenPixel.IdecodChannelsSubsectionToScreenPixel__nXpx_bufferEnd)) {    //左边
                // The span starts left of the window and ends inside it, so the start is pinned to
                // pixel 0.
                __n_e = n_d;
                nXpx_s = 0;
                __n = __n_e - IdecodChannelsSubsectionToScreenPixel.IdecodChannelsSubsectionToScreenPixel__nXpx_bufferStart;
                nXpx_e = (__n * IdecodChannelsSubsectionToScreenPixel.IdecodChannelsSubsectionToScreenPixel__nXpx_screen_1Px);
                sIsScreenPx = true;
            } else if ((n_s <= IdecodChannelsSubsectionToScreenPixel.IdecodChannelsSubsectionToScreenPixel__nXpx_bufferEnd) && (n_d > IdecodChannelsSubsectionToScreenPixel.IdecodChannelsSubsectionToScreenPixel__nXpx_bufferEnd)) {   //右边
                // The span reaches past the right edge, so the end is pinned to bufferEnd.
                // Math.Max also pins the start to bufferStart when the span covers the whole
                // window.
                int n_sTEMP = Math.Max(n_s, IdecodChannelsSubsectionToScreenPixel.IdecodChannelsSubsectionToScreenPixel__nXpx_bufferStart);
                __n_e = IdecodChannelsSubsectionToScreenPixel.IdecodChannelsSubsectionToScreenPixel__nXpx_bufferEnd;
                __n = n_sTEMP - IdecodChannelsSubsectionToScreenPixel.IdecodChannelsSubsectionToScreenPixel__nXpx_bufferStart;
                nXpx_s = (__n * IdecodChannelsSubsectionToScreenPixel.IdecodChannelsSubsectionToScreenPixel__nXpx_screen_1Px);
                __n = __n_e - IdecodChannelsSubsectionToScreenPixel.IdecodChannelsSubsectionToScreenPixel__nXpx_bufferStart;
                nXpx_e = (__n * IdecodChannelsSubsectionToScreenPixel.IdecodChannelsSubsectionToScreenPixel__nXpx_screen_1Px);
                sIsScreenPx = true;
            } else if (sIsScreenPx) { //不在兩邊
                sIsScreenPx = false;
                nXpx_s = 0;
                nXpx_e = 0;
            }
        }

        /// <summary>
        /// Walks every decoded I2C result and each byte record in it, mapping the data span and the
        /// ack span separately.
        /// </summary>
        private void Idecod_IICBUS_ChannelToScreenPixelAgreement() {
            int __toCountt = 0;
            __toCountt = IdecodChannelsUnion.UnionGlobleIdecodBusResult.IIC_Result.Count;
            if (__toCountt <= 0) {
                return;
            }
            for (int i = 0; i < __toCountt; i++) {
                for (int j = 0; j < IdecodChannelsUnion.UnionGlobleIdecodBusResult.IIC_Result[i].Iiic_Result.Count; j++) {
                    IIC_RESULT_DETAILED __iicResultDetailed = IdecodChannelsUnion.UnionGlobleIdecodBusResult.IIC_Result[i].Iiic_Result[j];
                    // IIC_RESULT_DETAILED is a class (Solve sets a variable of this type to null),
                    // so passing its fields by ref updates the stored record in place.
                    Idecod_IICBUS_ChannelToScreenPixelAgreement_Unit(__iicResultDetailed.data_start, __iicResultDetailed.data_end, ref __iicResultDetailed.data_nXpx_s, ref __iicResultDetailed.data_nXpx_e, ref __iicResultDetailed.data_IsScreenPx);
                    Idecod_IICBUS_ChannelToScreenPixelAgreement_Unit(__iicResultDetailed.ack_start, __iicResultDetailed.ack_end, ref __iicResultDetailed.ack_nXpx_s, ref __iicResultDetailed.ack_nXpx_e, ref __iicResultDetailed.ack_IsScreenPx);
                }
            }
        }

        /// <summary>
        /// Passes _nStart and _nSize to IdecodChannelsSubsectionToScreenPixelRect, and maps the
        /// stored records only when that call returns true and a result store exists.
        /// </summary>
        public override void IdecodChannelsSubsectionToScreenPixelAgreement(int _nStart, int _nSize) {
            if (!IdecodChannelsSubsectionToScreenPixelRect(_nStart, _nSize)) {
                return;
            }
            if (IdecodChannelsUnionGlobleIdecodBusResultIsNull()) {
                return;
            }
            Idecod_IICBUS_ChannelToScreenPixelAgreement();
        }


    }
}
