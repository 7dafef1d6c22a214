/*
 * Drives the older Decodrsd interface in a caller's order. New calls _InitParam, selects OSC_482
 * and sets both channel types. OldBusSignal.Feed passes the samples through _Pretreatment with a
 * channel mask, 1 for chA and 0x11 for chA and chB. Each test then sets mode parameters by index
 * with _setParams, calls _ExecuteDecoding and reads d.result or the pDcompress run lists. The
 * generators are the same BusSamples ones the Idecod tests use, plus OldBusSignal's raw levels and
 * SPI logic bits. _BufferToScreenRect sets the window that pixel positions are mapped into.
 */
using System.Collections.Generic;
using System.Linq;
using DeCoderLibrary;
using Tests.DeCoder;
using Xunit;
using Mode = DeCoderLibrary.dpubGloble.DecodingMode;

namespace Tests.DeCoderOld
{
    /// <summary>The old interface as a caller drives it: _InitParam, channel setup, _Pretreatment, _setParams, _ExecuteDecoding, result.</summary>
    public class DecodrsdTests
    {
        /// <summary>
        /// Each channel gets a type and a logic-bit mask. The SPI test passes digital with 0xF0 on
        /// chA, the four bits its signal drives.
        /// </summary>
        static Decodrsd New(dpubGloble.dpubchannelType a, int bitsA, dpubGloble.dpubchannelType b, int bitsB)
        {
            Decodrsd d = new Decodrsd();
            d._InitParam();
            d._SetOSCSeries(dpubGloble.OSCSeries.OSC_482);
            d._SetChannelchAParam(a, bitsA);
            d._SetChannelchBParam(b, bitsB);
            return d;
        }
        static Decodrsd Analog() { return New(dpubGloble.dpubchannelType.Analog, 0, dpubGloble.dpubchannelType.Analog, 0); }

        [Fact]
        public void Uart_decodes_on_first_call_with_params_set_before_and_keeps_its_own_list()
        {
            // Three frames with 2 idle bits between the first ones, fed on chA alone.
            BusSamples s = new BusSamples().Put(true, true, 10 * BusSamples.Bit).Uart(0x48, 1, 2).Uart(0x69, 1, 2).Uart(0x21, 1, 12);
            Decodrsd d = OldBusSignal.Feed(s, Analog(), 1);
            // Index 0 is the baud rate and index 7 the sample rate, 9600 * Bit, so one bit is Bit
            // samples. All of these are set before the first decode.
            d._setParams(Mode.UART, 0, 9600);
            d._setParams(Mode.UART, 6, 2);
            d._setParams(Mode.UART, 5, 2);                 // idle-high line
            d._setParams(Mode.UART, 7, 9600.0 * OldBusSignal.Bit);
            d._ExecuteDecoding(Mode.UART);
            Assert.Equal(new[] { 0x48, 0x69, 0x21 }, d.result.uart_result_1.Single().Iuart_Result.Select(r => r.d_data));
            // A second decode must replace the result, not add to it, so uart_result_1 keeps a
            // single entry.
            d._ExecuteDecoding(Mode.UART);
            Assert.Single(d.result.uart_result_1);
        }

        [Fact]
        public void I2c_decodes_address_and_data_with_ack()
        {
            Decodrsd d = OldBusSignal.Feed(new BusSamples().I2c(0xA0, 0x12, 0x34), Analog(), 0x11);
            d._ExecuteDecoding(Mode.I2C);
            List<IIC_RESULT_DETAILED> r = d.result.iic_result_1.Single().Iiic_Result;
            Assert.Equal(new[] { 0xA0, 0x12, 0x34 }, r.Select(x => (int)x.data_val));
            Assert.All(r, x => Assert.Equal(0, x.ack_val));
        }

        [Theory]
        [InlineData(1, 1)]                                 // one wire on chA
        [InlineData(2, 0x11)]                              // two wires: CANH on chA, CANL on chB
        public void Can_one_and_two_wire_decode_data_frame(int sdLine, int mask)
        {
            // For sdLine 2 the generator writes the two-wire signal and mask 0x11 feeds both
            // channels; for sdLine 1, mask 1 feeds chA only.
            Decodrsd d = OldBusSignal.Feed(new BusSamples().Can(0x123, false, false, 2, new[] { 0xAB, 0xCD }, sdLine == 2), Analog(), (byte)mask);
            d._setParams(Mode.CAN, 0, sdLine);
            d._setParams(Mode.CAN, 6, 3);                  // LinkMode_s: one wire as sampled
            d._setParams(Mode.CAN, 7, 2);                  // LinkMode_d: CANH/CANL merged
            d._ExecuteDecoding(Mode.CAN);
            CAN_RESULT_1 f = d.result.can_result_1.Single();
            Assert.Equal(0x123, f.identify_val);
            Assert.Equal(new[] { 0xAB, 0xCD }, f.data_val);
        }

        [Fact]
        public void Can_two_wire_pretreatment_counts_a_run_one_sample_short_as_one_bit()
        {
            OldBusSignal s = new OldBusSignal();
            // Bits of 20 samples with one run of 19, and a 40-sample run of two bits. chA and chB
            // get opposite levels, 50/200 and 200/50.
            int[] runs = { 20, 20, 20, 19, 20, 20, 40, 20 };
            for (int i = 0; i < runs.Length; i++)
                s.L(i % 2 == 0 ? (byte)50 : (byte)200, i % 2 == 0 ? (byte)200 : (byte)50, runs[i]);
            Decodrsd d = OldBusSignal.Feed(s, Analog(), 0x11);
            d._setParams(Mode.CAN, 0, 2);
            d._setParams(Mode.CAN, 7, 2);                  // LinkMode_d: CANH/CANL merged
            d._ExecuteDecoding(Mode.CAN);
            dpubDATACOMPRESS run = d.pDcompress01.DcompressMQ.Single(r => r.count == 19);
            // The run one sample short is amended to 20 samples and counted as one bit.
            Assert.Equal(new[] { 20, 1 }, new[] { run.AmendCnt, run.BitWidth });
        }

        [Fact]
        public void Lin_decodes_id_and_data()
        {
            Decodrsd d = OldBusSignal.Feed(new BusSamples().Lin(0x23, 0x11, 0x22, 0x33), Analog(), 1);
            d._ExecuteDecoding(Mode.LIN);
            LIN_RESULT_DETAILED f = d.result.lin_result_1.Single().Ilin_Result.Single();
            Assert.Equal(0x23, f.FrameId_Data);
            Assert.Equal(new[] { 0x11, 0x22, 0x33 }, f.DataFields.Take(3).Select(x => (int)x.DataField_Data));
        }

        [Theory]
        [InlineData(0, 0, 0)]       // rising edge, MSB first
        [InlineData(0, 1, 1)]       // falling edge, LSB first
        public void Spi_decodes_words_on_the_selected_edge_while_cs_is_active(int cpol, int cpha, int order)
        {
            // MOSI carries 0x12 and 0xB4, and MISO carries 0xC8 and 0x6E.
            OldBusSignal s = new OldBusSignal().Spi(cpol, cpha, order == 1, new[] { 0x12, 0xB4 }, new[] { 0xC8, 0x6E });
            Decodrsd d = OldBusSignal.Feed(s, New(dpubGloble.dpubchannelType.digital, 0xF0, dpubGloble.dpubchannelType.Analog, 0), 1);
            d._setParams(Mode.SPI, 3, 3);                  // CLK 0, MOSI 1, MISO 2: chA bits 0x10, 0x20, 0x40; CS 3: 0x80
            d._setParams(Mode.SPI, 5, cpol);
            d._setParams(Mode.SPI, 6, cpha);
            d._setParams(Mode.SPI, 7, order);
            d._ExecuteDecoding(Mode.SPI);
            // Words come out in pairs, MOSI then MISO. The cut-off 3-bit burst before the first
            // word yields no word.
            Assert.Equal(new long[] { 0x12, 0xC8, 0xB4, 0x6E }, d.result.spi_result_1.Select(r => r.s_val));
            // Y is 0 on the MOSI words and 1 on the MISO words in this order.
            Assert.Equal(new float[] { 0, 1, 0, 1 }, d.result.spi_result_1.Select(r => r.s_start.Y));
            SPI_RESULT_1 w = d.result.spi_result_1[0];
            // From the first to the eighth sampling edge is 7 bit periods.
            Assert.Equal(7 * OldBusSignal.Bit, w.s_end.X - w.s_start.X);
        }

        [Fact]
        public void Pretreatment_uses_adjusted_threshold_ends_one_sample_runs_and_maps_pixels()
        {
            // chA has runs of 200×4, 50×12, 200×1 and 50×7. chB is 0 except for 0x10 at sample 4.
            OldBusSignal s = new OldBusSignal().L(200, 0, 4).L(50, 0x10, 1).L(50, 0, 11).L(200, 0, 1).L(50, 0, 7);
            Decodrsd d = OldBusSignal.Feed(s, New(dpubGloble.dpubchannelType.Analog, 0, dpubGloble.dpubchannelType.digital, 0x10), 0x11);
            // mean between first and last crossing = 1000 / 14 = 71, midpoint 125: 71 + (125 - 71) / 2
            Assert.Equal(98, d.pDcompress01.bthreshold);
            // chA run 2 (sample 16) and chB run 1 (sample 4) are each one sample long, so their
            // start equals their end.
            foreach (dpubDATACOMPRESS one in new[] { d.pDcompress01.Dcompress[2], d.pDcompress11.Dcompress[1] })
                Assert.Equal(one.dis_s, one.dis_e);
            // A 20-sample window onto 500 px gives 25 px per sample.
            d._BufferToScreenRect(0, 20);
            d._ExecuteDecoding(Mode.LIN);
            dpubDATACOMPRESS run = d.pDcompress01.Dcompress[1];
            Assert.True(run.IsScreenPx);
            // chA run 1 spans samples 4 to 15, so it maps to 4 * 25 = 100 and 15 * 25 = 375.
            Assert.Equal(new float[] { 4 * 25, 15 * 25 }, new[] { run.nXpx_s, run.nXpx_e });
        }

        [Fact]
        public void Pixels_run_spanning_the_window_clamped_runs_outside_it_off_screen()
        {
            // Runs cover samples 0–199, 200–499 and 500–799.
            Decodrsd d = OldBusSignal.Feed(new OldBusSignal().L(200, 0, 200).L(50, 0, 300).L(200, 0, 300), Analog(), 1);
            d._BufferToScreenRect(0, 100);
            d._ExecuteDecoding(Mode.LIN);
            d._BufferToScreenRect(250, 100);               // inside the run 200-499; runs 0-199 and 500-800 outside
            d._ExecuteDecoding(Mode.LIN);
            // Flags follow the second window: only the run that spans it is on screen.
            Assert.Equal(new[] { false, true, false }, d.pDcompress01.Dcompress.Select(r => r.IsScreenPx));
            // The spanning run is clamped to the window's edges, 0 and 500 px.
            Assert.Equal(new float[] { 0, 500 }, new[] { d.pDcompress01.Dcompress[1].nXpx_s, d.pDcompress01.Dcompress[1].nXpx_e });
        }
    }
}
