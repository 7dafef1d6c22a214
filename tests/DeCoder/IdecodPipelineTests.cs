/*
 * Drives the Idecod decoders end to end on signals built by BusSamples and checks the decoded
 * fields and positions. Each test builds samples and IdecodParams for one bus and hands them to
 * Run. Run copies the samples to unmanaged memory, dispatches the numbered steps and frees the
 * memory when dispatch returns. The test then calls the decoder's _ExecuteDecod and reads
 * IdecodBusResult from the returned function class. Some checks read collections through the type,
 * such as IdecodChannelsSubsection.IdecodChannelsSubsection_Parts, so they see the state left by
 * the last Run in that test. The first group does one job per bus; the second pins the edge cases
 * those jobs rely on.
 */
using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Linq;
using System.Runtime.InteropServices;
using DeCoderLibrary;
using Xunit;

namespace Tests.DeCoder
{
    /// <summary>
    /// The Idecod pipeline as a caller runs it: Idecod_ProcessDespatch(steps 1..9), the decoder's _ExecuteDecod, then step X.
    /// </summary>
    public class IdecodPipelineTests
    {
        /// <summary>
        /// Samples per bit in the generated signals, so every position below is in samples.
        /// Uart_CurrentFreq is set to 9600 * Bit so that a 9600-baud bit spans Bit samples. The 30
        /// samples expected for 1.5 stop bits means Bit is 20.
        /// </summary>
        const int Bit = BusSamples.Bit;

        /// <summary>
        /// nPoint selects which sample point the node reads: 0 for chA and 1 for chB in Run. A
        /// digital node is read through bit point ch_04 and value ch_Val_04 instead of as an analog
        /// level. The logic-bit CAN test pairs it with levels 0x00 and 0x10.
        /// </summary>
        static IdecodChannelsNode Node(IdecodChannelName name, int nPoint, bool digital = false)
        {
            IdecodChannelsNode n = new IdecodChannelsNode();
            n.IdecodChannelsNoodle_Name = name;
            n.IdecodChannelsNoodle_nPoint = nPoint;
            if (digital)
            {
                n.IdecodChannelsNoodle_Type = IdecodChannelType.digital;
                n.IdecodChannelsNoodle_BitPoint = IdecodChannelsNoodleBitPoint.ch_04;
                n.IdecodChannelsNoodle_BitPointVal = IdecodChannelsNoodleBitPointVal.ch_Val_04;
            }
            return n;
        }

        /// <summary>Runs steps 1-5, (6), 7, 8, 9 on the samples; chA (and chB) as analog or logic-bit nodes.</summary>
        static Idecod_FunctionClass Run(Idecod_Process dec, BusSamples s, IdecodParams prm, bool chB = false,
            bool union = false, bool glitch = false, bool digital = false)
        {
            Idecod_FunctionClass fc = new Idecod_FunctionClass();
            // The out field receives the block size. The pointer is freed in the finally below, so
            // every step that reads the block must run inside this one dispatch.
            fc.IntPtrUSBpMemory = s.ToMemory(out fc.UINTUSBMemoryDataCount);
            // Tells step 1 how the block is laid out, so it has to agree with what ToMemory
            // writes.
            fc.UsbMemoryStruct = IdecodUSBMemoryStruct.Memory_SameSizeAnalogDigital;
            fc.IdecodChannelsNodes.Add(Node(IdecodChannelName.chA, 0, digital));
            if (chB) fc.IdecodChannelsNodes.Add(Node(IdecodChannelName.chB, 1));
            fc.IdecodParams = prm;
            fc.IdecodBusResult = new Idecod_BUSRESULT();
            // The window covers every sample, so step 8 maps the whole signal onto the screen; the
            // pixel-clamping test later narrows it.
            fc.nStart = 0;
            fc.nSize = s.Count;
            fc.bGlitch = glitch;
            // The glitch test plants a one-sample spike, which is narrower than this width of 2.
            fc.nGlitchWid = 2;
            // Steps in dispatch order. Step 6 is left out unless union is set, and step X is run
            // only by the pixel-clamping test.
            List<Idecod_Function> steps = new List<Idecod_Function> {
                Idecod_Function.USBMemoryToDatas_1, Idecod_Function.IdecodUSBInterChannelsAdd_2,
                Idecod_Function.IdecodChannelsToDigitalExecute_3, Idecod_Function.IdecodChannelsUnionSetIdecodParams_4,
                Idecod_Function.IdecodChannelsUnionSetIdecodBusResult_5, Idecod_Function.IdecodChannelsSubsectionAction_7,
                Idecod_Function.IdecodChannelsSubToScreenPixel_8, Idecod_Function.IdecodChannelsSubsectionAlignmentGlitchAction_9 };
            // Index 5 places step 6 between steps 5 and 7. Two-wire CAN needs it to produce the
            // chAchB_Analog_Union part; without it, the decoder returns no CAN result.
            if (union) steps.Insert(5, Idecod_Function.IdeodChannelsUnionAction_6);
            // Frees the block even if a step throws.
            try { dec.Idecod_ProcessDespatch(fc, steps); }
            finally { Marshal.FreeHGlobal(fc.IntPtrUSBpMemory); }
            return fc;
        }

        /// <summary>UART params a caller sets for an idle-high line; StopBits left at its default.</summary>
        static IdecodParams UartParams()
        {
            IdecodParams prm = new IdecodParams();
            prm.IdecodParams_dMode = IdecodingMode.UART;
            // With Uart_CurrentFreq below, 9600 baud at 9600 * Bit samples per second gives
            // exactly Bit samples per bit.
            prm.setParams(IdecodingMode.UART, IdecodParamName.Uart_BaudRate, 9600);
            prm.setParams(IdecodingMode.UART, IdecodParamName.Uart_CurrentFreq, 9600.0 * Bit);
            prm.setParams(IdecodingMode.UART, IdecodParamName.Uart_PotentialEnergy, 2);
            prm.setParams(IdecodingMode.UART, IdecodParamName.Uart_DatabitsInvert, 2);
            return prm;
        }

        /// <summary>
        /// Decodes chA after the pipeline and flattens every UART_Result entry's Iuart_Result into
        /// one list.
        /// </summary>
        static List<UART_RESULT_DETAILED> Uart(BusSamples s, IdecodParams prm, bool glitch = false)
        {
            Idecod_UARTBUS dec = new Idecod_UARTBUS();
            Idecod_FunctionClass fc = Run(dec, s, prm, glitch: glitch);
            dec._ExecuteDecod(new List<IdecodChannelName> { IdecodChannelName.chA });
            return fc.IdecodBusResult.UART_Result.SelectMany(r => r.Iuart_Result).ToList();
        }

        /// <summary>
        /// sdLine 1 means one wire and 2 means two wires (CANH on chA, CANL on chB). LinkMode_s 3
        /// and LinkMode_d 2 are the values the old interface's test labels as one wire as sampled
        /// and CANH/CANL merged. data and remote enable collection into CAN_Result_1 and
        /// CAN_Result_2.
        /// </summary>
        static IdecodParams CanParams(int sdLine, bool data = true, bool remote = false)
        {
            IdecodParams prm = new IdecodParams();
            prm.IdecodParams_dMode = IdecodingMode.CAN;
            prm.setParams(IdecodingMode.CAN, IdecodParamName.CAN_SdLine, sdLine);
            prm.setParams(IdecodingMode.CAN, IdecodParamName.CAN_LinkMode_s, 3);
            prm.setParams(IdecodingMode.CAN, IdecodParamName.CAN_LinkMode_d, 2);
            prm.setParams(IdecodingMode.CAN, IdecodParamName.CAN_DataType_DataFrame, data ? 1 : 0);
            prm.setParams(IdecodingMode.CAN, IdecodParamName.CAN_DataType_RemoteFrame, remote ? 1 : 0);
            return prm;
        }

        /// <summary>
        /// twoWire adds chB and step 6 together. Single fails the test unless exactly one
        /// CAN_RESULT was produced.
        /// </summary>
        static CAN_RESULT Can(BusSamples s, IdecodParams prm, bool twoWire = false, bool digital = false)
        {
            Idecod_CANBUS dec = new Idecod_CANBUS();
            Idecod_FunctionClass fc = Run(dec, s, prm, chB: twoWire, union: twoWire, digital: digital);
            dec._ExecuteDecod();
            return fc.IdecodBusResult.CAN_Result.Single();
        }

        // ---- the jobs ----

        [Fact]
        public void Uart_DecodesBytesWithFieldPositions()
        {
            // Ten idle-high bits, then three frames. The arguments after the byte are stop bits
            // and idle bits, so 0xA4 has one stop bit followed by 10 idle bits.
            BusSamples s = new BusSamples().Put(true, true, 10 * Bit).Uart(0x48).Uart(0x69).Uart(0xA4, 1, 10);
            IdecodParams prm = UartParams();
            prm.setParams(IdecodingMode.UART, IdecodParamName.Uart_StopBits, StopBits.One);
            List<UART_RESULT_DETAILED> r = Uart(s, prm);

            Assert.Equal(new[] { 0x48, 0x69, 0xA4 }, r.Select(d => d.d_data));
            // 0x48 and 0x69 have an even count of ones (2 and 4), so their bit is 1. 0xA4 has
            // three ones, so its bit is 0.
            Assert.Equal(new[] { 1, 1, 0 }, r.Select(d => d.parity_data));   // odd parity as encoded
            Assert.Equal(10 * Bit, r[0].s_start);
            // Frame 0 starts at 10*Bit and its start bit lasts one bit, so data begins at 11*Bit.
            // Eight data bits end at 19*Bit, and parity plus stop end at 21*Bit. The ranges allow
            // a sample of rounding at field edges, and two at stop_end.
            Assert.InRange(r[0].d_start, 11 * Bit - 1, 11 * Bit + 1);
            Assert.InRange(r[0].d_end, 19 * Bit - 1, 19 * Bit + 1);
            Assert.InRange(r[0].stop_end, 21 * Bit - 2, 21 * Bit + 1);
            // One idle bit after the first stop bit puts the second start at 22*Bit.
            Assert.Equal(22 * Bit, r[1].s_start);
        }

        [Fact]
        public void I2c_DecodesAddressAndDataWithAck()
        {
            // Address byte 0xA0 followed by two data bytes, with chA and chB as the two I2C lines.
            BusSamples s = new BusSamples().I2c(0xA0, 0x12, 0x34);
            IdecodParams prm = new IdecodParams();
            prm.IdecodParams_dMode = IdecodingMode.I2C;
            Idecod_IICBUS dec = new Idecod_IICBUS();
            Idecod_FunctionClass fc = Run(dec, s, prm, chB: true);
            dec._ExecuteDecod(IdecodChannelName.chA, IdecodChannelName.chB);

            List<IIC_RESULT_DETAILED> r = fc.IdecodBusResult.IIC_Result.Single().Iiic_Result;
            Assert.Equal(new[] { 0xA0, 0x12, 0x34 }, r.Select(d => d.data_val));
            Assert.All(r, d => Assert.Equal(0, d.ack_val));
            // Only the first byte, the address, has its data_type checked.
            Assert.Equal(0, r[0].data_type);
        }

        [Fact]
        public void Can_OneWire_DecodesStandardAndExtendedDataFrames()
        {
            // Arguments are id, extended, remote, DLC and data bytes. The second frame is extended
            // with a 29-bit id.
            BusSamples s = new BusSamples().Can(0x123, false, false, 2, new[] { 0xAB, 0xCD })
                                           .Can(0x1234567, true, false, 1, new[] { 0x5A });
            List<CAN_RESULT_1> r = Can(s, CanParams(1)).CAN_Result_1;

            Assert.Equal(2, r.Count);
            // standard_Or_extension is 1 for a standard frame and 2 for an extended one in these
            // checks.
            Assert.Equal(1, r[0].standard_Or_extension);
            Assert.Equal(0x123, r[0].identify_val);
            Assert.Equal(2, r[0].std_dlc_val);
            Assert.Equal(new[] { 0xAB, 0xCD }, r[0].data_val);
            Assert.Equal(2, r[1].standard_Or_extension);
            // An extended id is split: identify_val holds the upper 11 bits and ext_id_entify_val
            // the low 18. For example, 0x1234567 >> 18 is 0x48 and the low part is 0x34567;
            // shifting and ORing rebuilds the id.
            Assert.Equal(0x1234567, (r[1].identify_val << 18) | r[1].ext_id_entify_val);
            Assert.Equal(new[] { 0x5A }, r[1].data_val);
            Assert.Equal(0, r[1].ackSlot_val);
        }

        [Fact]
        public void Can_TwoWire_MergesCanhCanlAndDecodes()
        {
            BusSamples s = new BusSamples().Can(0x7FF, false, false, 3, new[] { 0x00, 0xFF, 0x81 }, twoWire: true);
            // sdLine 2 together with twoWire adds chB and step 6, so CANH and CANL are merged
            // before decoding.
            CAN_RESULT_1 r = Can(s, CanParams(2), twoWire: true).CAN_Result_1.Single();

            // The last subsection part must be the united channel that step 6 produced.
            Assert.Equal(IdecodChannelName.chAchB_Analog_Union, IdecodChannelsSubsection.IdecodChannelsSubsection_Parts.Last().IdecodChannel_Name);
            Assert.Equal(0x7FF, r.identify_val);
            Assert.Equal(new[] { 0x00, 0xFF, 0x81 }, r.data_val);
        }

        [Fact]
        public void Lin_DecodesBreakSyncIdParityDataAndChecksum()
        {
            BusSamples s = new BusSamples().Lin(0x23, 0x11, 0x22, 0x33);
            IdecodParams prm = new IdecodParams();
            prm.IdecodParams_dMode = IdecodingMode.LIN;
            Idecod_LINBUS dec = new Idecod_LINBUS();
            Idecod_FunctionClass fc = Run(dec, s, prm);
            dec._ExecuteDecod(new List<IdecodChannelName> { IdecodChannelName.chA });

            LIN_RESULT_DETAILED r = fc.IdecodBusResult.LIN_Result.Single().Ilin_Result.Single();
            // The break field is expected to start 10 bit times in.
            Assert.Equal(10 * Bit, r.break_Field_s);
            Assert.Equal(0x55, r.SyncByteField_Data);
            Assert.Equal(0x23, r.FrameId_Data);
            // Id 0x23 has bits ID0..ID5 = 1,1,0,0,0,1. P0 = ID0^ID1^ID2^ID4 = 0 and P1 =
            // not(ID1^ID3^ID4^ID5) = 1, as the LIN protected identifier defines.
            Assert.Equal(0, r.FrameId_P0_Data);
            Assert.Equal(1, r.FrameId_P1_Data);
            // 0xF5 is the enhanced checksum. PID 0xA3 plus 0x11, 0x22 and 0x33 is 0x109; folding
            // the carry gives 0x0A, and inverting it gives 0xF5.
            Assert.Equal(new byte[] { 0x11, 0x22, 0x33, 0xF5 }, r.DataFields.Select(d => d.DataField_Data));
        }

        /// <summary>Step 3 (automatic threshold), 7 (runs), 8 (run pixels) on a plain square wave.</summary>
        [Fact]
        public void Steps_ThresholdRunsAndPixels()
        {
            // 30 high, 50 low and 20 high samples at levels 60 and 180, 100 samples in all.
            BusSamples s = new BusSamples { Lo = 60, Hi = 180 }.Put(true, true, 30).Put(false, true, 50).Put(true, true, 20);
            IdecodParams prm = new IdecodParams();
            prm.IdecodParams_dMode = IdecodingMode.I2C;
            // Only the pipeline steps run here; nothing is decoded.
            Run(new Idecod_IICBUS(), s, prm);

            IdecodChannelsToDigitalClass d = IdecodChannelsToDigital.IdecodChannelsToDigital_ChannelsDigital.Single();
            // The automatic threshold has to lie above the low level and no higher than the high
            // level to split the two.
            Assert.InRange(d.bthreshold, 61, 180);
            List<IdecodChannelsSubsectionCompr> runs = IdecodChannelsSubsection.IdecodChannelsSubsection_Parts.Single().IdecodChannelsSubsectionPart_Comprs;
            Assert.Equal(new[] { 1, 0, 1 }, runs.Select(c => (int)c.data));
            Assert.Equal(new[] { 30, 50, 20 }, runs.Select(c => c.count));
            Assert.Equal(new[] { 0, 30, 80 }, runs.Select(c => c.dis_s));
            // Ends are inclusive, so each run ends one sample before the next begins: 29/30,
            // 79/80, and 99 for the last of 100 samples.
            Assert.Equal(new[] { 29, 79, 99 }, runs.Select(c => c.dis_e));      // inclusive, the last one too
            // At 5 px per sample, the low run's start is 30 * 5 = 150 and its inclusive end is 79
            // * 5 = 395.
            Assert.Equal(new[] { 150f, 395f }, new[] { runs[1].nXpx_s, runs[1].nXpx_e });   // 500 px / 100 samples
        }

        // ---- the rules the jobs rest on ----

        [Fact]
        public void Uart_StopBits_DefaultAndOnePointFiveCompleteFrames()
        {
            BusSamples s = new BusSamples().Put(true, true, 10 * Bit).Uart(0x31).Uart(0x32, 1, 10);
            // StopBits is not set here, so this checks the default.
            List<UART_RESULT_DETAILED> r = Uart(s, UartParams());
            Assert.Equal(new[] { 0x31, 0x32 }, r.Select(d => d.d_data));
            // The default stop field is one bit long.
            Assert.InRange(r[0].stop_end - r[0].stop_start, Bit - 2, Bit + 1);    // default: one stop bit

            // 1.5 stop bits with no idle, so the frames follow each other directly.
            s = new BusSamples().Put(true, true, 10 * Bit).Uart(0x80, 1.5, 0).Uart(0x00, 1.5, 0).Uart(0x7E, 1.5, 10);
            IdecodParams prm = UartParams();
            prm.setParams(IdecodingMode.UART, IdecodParamName.Uart_StopBits, StopBits.OnePointFive);
            r = Uart(s, prm);
            Assert.Equal(new[] { 0x80, 0x00, 0x7E }, r.Select(d => d.d_data));
            // 1.5 stop bits of 20 samples is 30 samples, with the same rounding margin as above.
            Assert.InRange(r[1].stop_end - r[1].stop_start, 30 - 2, 30 + 1);
        }

        [Fact]
        public void Uart_SevenDataBitsOnAnIdleHighLine_KeepTheDataWidth()
        {
            // Seven-data-bit frames, with 2 idle bits between them.
            BusSamples s = new BusSamples().Put(true, true, 10 * Bit).Uart(0x41, 1, 2, 7).Uart(0x7A, 1, 10, 7);
            IdecodParams prm = UartParams();
            // The decoder's data width has to match the seven bits the generator wrote.
            prm.setParams(IdecodingMode.UART, IdecodParamName.Uart_DataBits, 7);
            Assert.Equal(new[] { 0x41, 0x7A }, Uart(s, prm).Select(d => d.d_data));
        }

        [Fact]
        public void Uart_ByteAfterIdleGapOfPartBits_IsKept()
        {
            // Idle gaps that are not whole bits: 2.5, 0.3 (6 samples) and 7.5 bits.
            BusSamples s = new BusSamples().Put(true, true, 10 * Bit).Uart(0x48, 1, 2.5).Uart(0x21, 1, 0.3).Uart(0xC3, 1, 7.5);
            Assert.Equal(new[] { 0x48, 0x21, 0xC3 }, Uart(s, UartParams()).Select(d => d.d_data));
        }

        [Fact]
        public void Uart_LastBitsMergedWithIdle_FieldPositionsFollowTheBits()
        {
            // 0xFF: data bits, parity, stop bit and idle are one high run of 22.5 bits
            BusSamples s = new BusSamples().Put(true, true, 10 * Bit).Uart(0xFF, 1, 12.5);
            UART_RESULT_DETAILED r = Uart(s, UartParams()).Single();

            Assert.Equal(0xFF, r.d_data);
            // The high run goes on into the idle, but each field ends at its own bit boundary.
            // Data ends at 19 bits, parity at 20 and stop at 21, each on its last included sample.
            Assert.Equal(new[] { 19 * Bit - 1, 20 * Bit - 1, 21 * Bit - 1 }, new[] { r.d_end, r.parity_end, r.stop_end });
        }

        [Fact]
        public void Glitch_RemovedAndRunsAroundJoined_ByteDecodes()
        {
            BusSamples s = new BusSamples().Put(true, true, 10 * Bit).Uart(0x0F, 1, 10);
            // The frame starts at 10*Bit, the start bit ends at 11*Bit, and data bit 1 covers
            // 12*Bit to 13*Bit. 0x0F sent LSB first makes that bit high, so the spike is pulled
            // low.
            s.A[10 * Bit + 2 * Bit + 7] = s.Lo;            // 1-sample spike inside data bit 1 (high)
            List<UART_RESULT_DETAILED> r = Uart(s, UartParams(), glitch: true);

            Assert.Equal(new[] { 0x0F }, r.Select(d => d.d_data));
            IdecodChannelsSubsection_GlitchClass g = IdecodChannelsSubsection_Alignment_Glitch.IdecodChannelsSubsection_Glitchs.Single().Glitchs.Single();
            // The one glitch recorded starts at the spike's sample.
            Assert.Equal(10 * Bit + 2 * Bit + 7, g.dis_s);
        }

        [Fact]
        public void Can_DataFrameWithDlc0_DecodedWithoutFalseExtendedFrame()
        {
            // DLC 0 with no data bytes.
            BusSamples s = new BusSamples().Can(0x123, false, false, 0, new int[0]);
            CAN_RESULT_1 r = Can(s, CanParams(1)).CAN_Result_1.Single();

            // A zero-length data field must still leave the frame marked standard.
            Assert.Equal(1, r.standard_Or_extension);
            Assert.Equal(0x123, r.identify_val);
            Assert.Empty(r.data_val);
            Assert.Equal(0, r.ackSlot_val);
        }

        [Fact]
        public void Can_RemoteFrames_StoreRtrAsOne()
        {
            BusSamples s = new BusSamples().Can(0x321, false, true, 4, new int[0]).Can(0x1ABCDE, true, true, 2, new int[0]);
            // Only remote frames are enabled, so results go to CAN_Result_2.
            List<CAN_RESULT_2> r = Can(s, CanParams(1, data: false, remote: true)).CAN_Result_2;

            Assert.Equal(2, r.Count);
            Assert.Equal(0x321, r[0].identify_val);
            Assert.Equal(4, r[0].std_dlc_val);
            Assert.Equal(1, r[0].std_rtr_val);
            Assert.Equal(0x1ABCDE, (r[1].identify_val << 18) | r[1].ext_id_entify_val);
            Assert.Equal(1, r[1].ext_rtr_val);
        }

        [Fact]
        public void Can_DataAndRemoteBothEnabled_DataFramesAsDataRemoteAsRemote()
        {
            BusSamples s = new BusSamples().Can(0x23F, false, false, 0, new int[0]).Can(0x70A, false, false, 3, new[] { 0x4F, 0x62, 0x31 })
                                           .Can(0x321, false, true, 4, new int[0]);
            // With both enabled, the DLC-0 and three-byte data frames land in CAN_Result_1 and the
            // remote frame in CAN_Result_2.
            CAN_RESULT r = Can(s, CanParams(1, data: true, remote: true));

            Assert.Equal(new[] { 0x23F, 0x70A }, r.CAN_Result_1.Select(f => f.identify_val));
            Assert.Equal(new[] { 0x4F, 0x62, 0x31 }, r.CAN_Result_1[1].data_val);
            Assert.Equal(0x321, r.CAN_Result_2.Single().identify_val);
        }

        [Fact]
        public void Can_SingleStuffBit_CountedInFieldEnds()
        {
            // id 0x002 and data 0x01: single stuff bits in the id and in the data field
            BusSamples s = new BusSamples().Can(0x002, false, false, 1, new[] { 0x01 });
            CAN_RESULT_1 r = Can(s, CanParams(1)).CAN_Result_1.Single();

            Assert.Equal(new[] { 0x01 }, r.data_val);
            // CanDataEnd and CanCrcEnd are the ends the generator recorded, counting stuff bits. A
            // result one sample early is accepted.
            Assert.InRange(r.data_end, s.CanDataEnd - 1, s.CanDataEnd);
            Assert.InRange(r.crcSequence_end, s.CanCrcEnd - 1, s.CanCrcEnd);
        }

        [Fact]
        public void Can_LogicBitChannel_ThresholdDoesNotWrap()
        {
            // Levels 0x00 and 0x10 on a chA node read as a logic bit.
            BusSamples s = new BusSamples { Lo = 0x00, Hi = 0x10 }.Can(0x555, false, false, 1, new[] { 0x42 });
            CAN_RESULT r = Can(s, CanParams(1), digital: true);

            Assert.Equal(new[] { 0x42 }, r.CAN_Result_1.Single().data_val);
            // A logic-bit channel reports threshold 0, not a value that wrapped around.
            Assert.Equal(0, r.bthreshold);
        }

        [Fact]
        public void ExecuteDecod_BeforeResultIsSet_ReturnsWithoutThrowing()
        {
            // The same UART signal and params are used for all four decoders; only the absence of
            // a result matters here.
            BusSamples s = new BusSamples().Put(true, true, 10 * Bit).Uart(0x55, 1, 10);
            Idecod_Process[] decs = { new Idecod_UARTBUS(), new Idecod_IICBUS(), new Idecod_CANBUS(), new Idecod_LINBUS() };
            foreach (Idecod_Process dec in decs)
            {
                Run(dec, s, UartParams());
                // Clears the result that step 5 set, so _ExecuteDecod finds none.
                dec.IdecodChannelsUnionSetIdecodBusResult(null);
                List<IdecodChannelName> a = new List<IdecodChannelName> { IdecodChannelName.chA };
                if (dec is Idecod_UARTBUS) ((Idecod_UARTBUS)dec)._ExecuteDecod(a);
                // The I2C decoder takes two channels; chA is given for both.
                if (dec is Idecod_IICBUS) ((Idecod_IICBUS)dec)._ExecuteDecod(IdecodChannelName.chA, IdecodChannelName.chA);
                if (dec is Idecod_CANBUS) ((Idecod_CANBUS)dec)._ExecuteDecod();
                // The test passes as long as no call throws.
                if (dec is Idecod_LINBUS) ((Idecod_LINBUS)dec)._ExecuteDecod(a);
            }
        }

        [Fact]
        public void Can_TwoWireWithoutTheUnitedChannel_ReturnsWithoutThrowing()
        {
            BusSamples s = new BusSamples().Can(0x123, false, false, 1, new[] { 0x42 });
            Idecod_CANBUS dec = new Idecod_CANBUS();
            // Two-wire setting without step 6, so no united channel exists and CAN_Result stays
            // empty.
            Idecod_FunctionClass fc = Run(dec, s, CanParams(2));  // steps without IdeodChannelsUnionAction_6
            dec._ExecuteDecod();
            Assert.Empty(fc.IdecodBusResult.CAN_Result);
        }

        [Fact]
        public void Pixels_RunOrFieldSpanningWholeWindow_ClampedToWindow()
        {
            BusSamples s = new BusSamples().Put(true, true, 10 * Bit).Uart(0x00, 1, 10);
            Idecod_UARTBUS dec = new Idecod_UARTBUS();
            Idecod_FunctionClass fc = Run(dec, s, UartParams());
            dec._ExecuteDecod(new List<IdecodChannelName> { IdecodChannelName.chA });
            // The 0x00 frame is low from 10*Bit to 19*Bit (start plus data), and its data field
            // runs from 11*Bit to 19*Bit. A window from 12*Bit to 16*Bit lies inside both.
            fc.nStart = 12 * Bit;                          // window inside the start+data low run and the data field
            fc.nSize = 4 * Bit;
            // No decode is rerun: steps 8 and X remap the existing runs and results to the new
            // window.
            dec.Idecod_ProcessDespatch(fc, new List<Idecod_Function> {
                Idecod_Function.IdecodChannelsSubToScreenPixel_8, Idecod_Function.IdecodChannelsSubsectionToScreenPixelAgreement_X });

            // Run 0 is the leading idle-high run, and run 1 is the low run that spans the window.
            IdecodChannelsSubsectionCompr run = IdecodChannelsSubsection.IdecodChannelsSubsection_Parts.Single().IdecodChannelsSubsectionPart_Comprs[1];
            // Both the run and the data field cover the whole window, so they are clamped to its
            // edges, 0 and 500 px.
            Assert.Equal(new[] { 0f, 500f }, new[] { run.nXpx_s, run.nXpx_e });
            UART_RESULT_DETAILED d = fc.IdecodBusResult.UART_Result.Single().Iuart_Result.Single();
            Assert.Equal(new[] { 0f, 500f }, new[] { d.d_nXpx_s, d.d_nXpx_e });
        }
    }
}
