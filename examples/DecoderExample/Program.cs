/*
 * Builds a synthetic two-channel oscilloscope capture for the bytes or frame given on the command
 * line, runs it through the DeCoderLibrary pipeline, and prints what the decoder recovered. Main
 * parses the hex arguments, sets parameters and the step list for the chosen bus, and calls one
 * signal generator. Every generator appends samples through Level into the shared chA and chB
 * lists. Main then interleaves those lists into an unmanaged buffer for the decoder and releases
 * it once decoding has finished. The lists are static and never cleared, so one run builds one
 * capture.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Runtime.InteropServices;
using DeCoderLibrary;

namespace DecoderExample
{
    /// <summary>
    /// 示例：把命令行给出的字节编码成示波器采样块 [A0,B0,A1,B1,...]，
    /// 再按调用者的方式用 DeCoderLibrary 的步骤和解码器解码，打印解码结果。
    /// DecoderExample uart 48 69 21 | i2c A0 12 34 | can 123 AB CD | can2 ... | canr 123 2 | lin 23 11 22 33
    /// </summary>
    static class Program
    {
        /// <summary>
        /// Twenty samples per bit keeps every generated piece whole: I2C splits a bit into 5, 5 and
        /// 10 samples.
        /// </summary>
        const int Bit = 20;                 // 每位采样点数
        /// <summary>
        /// Logical 1 is drawn as 200 and 0 as 50; two-wire CAN later rewrites recessive samples to
        /// 125.
        /// </summary>
        const byte Low = 50, High = 200;    // 模拟电平

        /// <summary>
        /// Samples for the two channels. Every append goes through Level, so both lists always have
        /// the same length, which the interleaving in Main relies on.
        /// </summary>
        static readonly List<byte> chA = new List<byte>();
        static readonly List<byte> chB = new List<byte>();

        static int Main(string[] args)
        {
            // The bus name plus at least one hex value is required, which also guarantees that
            // v[0] exists for can and lin.
            if (args.Length < 2)
            {
                Console.WriteLine("usage: DecoderExample {uart|i2c|can|can2|canr|lin} <hex bytes...>");
                Console.WriteLine("  can/can2 <id> <data...> (id > 7FF: extended), canr <id> <dlc>, lin <id> <data...>");
                return 2;
            }
            string bus = args[0].ToLowerInvariant();
            List<int> v = new List<int>();
            for (int i = 1; i < args.Length; i++)
            {
                // Every argument after the bus name is read as hexadecimal, so 123 means 0x123; a
                // non-hex argument makes int.Parse throw.
                v.Add(int.Parse(args[i], NumberStyles.HexNumber));
            }

            IdecodParams prm = new IdecodParams();
            Idecod_FunctionClass fc = new Idecod_FunctionClass();
            fc.UsbMemoryStruct = IdecodUSBMemoryStruct.Memory_SameSizeAnalogDigital;
            fc.IdecodParams = prm;
            fc.IdecodBusResult = new Idecod_BUSRESULT();
            // Channel A is always registered; I2C and two-wire CAN add channel B below. The nPoint
            // values 0 and 1 line up with the A,B order of the interleaved sample block.
            fc.IdecodChannelsNodes.Add(Node(IdecodChannelName.chA, 0));
            // Pipeline steps are passed to Idecod_ProcessDespatch in list order. The list is built
            // before the switch because two-wire CAN inserts step 6 into it.
            List<Idecod_Function> steps = new List<Idecod_Function> {
                Idecod_Function.USBMemoryToDatas_1, Idecod_Function.IdecodUSBInterChannelsAdd_2,
                Idecod_Function.IdecodChannelsToDigitalExecute_3, Idecod_Function.IdecodChannelsUnionSetIdecodParams_4,
                Idecod_Function.IdecodChannelsUnionSetIdecodBusResult_5, Idecod_Function.IdecodChannelsSubsectionAction_7,
                Idecod_Function.IdecodChannelsSubToScreenPixel_8, Idecod_Function.IdecodChannelsSubsectionAlignmentGlitchAction_9 };
            Idecod_Process dec;

            switch (bus)
            {
                case "uart":
                    prm.IdecodParams_dMode = IdecodingMode.UART;
                    prm.setParams(IdecodingMode.UART, IdecodParamName.Uart_BaudRate, 9600);
                    // Declares the sample rate as baud times samples per bit, 9600 x 20 = 192000,
                    // so the decoder measures each bit as 20 samples.
                    prm.setParams(IdecodingMode.UART, IdecodParamName.Uart_CurrentFreq, 9600.0 * Bit);
                    prm.setParams(IdecodingMode.UART, IdecodParamName.Uart_PotentialEnergy, 2);   // 空闲高电平
                    prm.setParams(IdecodingMode.UART, IdecodParamName.Uart_DatabitsInvert, 2);
                    Level(true, true, 10 * Bit);
                    foreach (int b in v)
                    {   // 起始位、8 位数据 (LSB 先)、奇校验、1 位停止位、2.5 位空闲
                        Level(false, true, Bit);
                        for (int i = 0; i < 8; i++) Level(((b >> i) & 1) == 1, true, Bit);
                        // The parity bit is high when the data byte has an even number of ones,
                        // which makes the total odd: 0x48 has two ones and gets a high bit, 0x49
                        // has three and gets a low one.
                        Level(Ones(b) % 2 == 0, true, Bit);
                        // Stop bit plus 2.5 bits of idle: 20 + 20*5/2 = 70 samples high.
                        Level(true, true, Bit + Bit * 5 / 2);
                    }
                    Level(true, true, 10 * Bit);
                    dec = new Idecod_UARTBUS();
                    break;
                case "i2c":
                    prm.IdecodParams_dMode = IdecodingMode.I2C;
                    fc.IdecodChannelsNodes.Add(Node(IdecodChannelName.chB, 1));   // chA = SCL, chB = SDA
                    I2c(v);
                    dec = new Idecod_IICBUS();
                    break;
                case "can":
                case "can2":
                case "canr":
                    prm.IdecodParams_dMode = IdecodingMode.CAN;
                    // Exactly one of the two frame-type flags is set: canr selects remote frames,
                    // can and can2 select data frames.
                    prm.setParams(IdecodingMode.CAN, IdecodParamName.CAN_DataType_DataFrame, bus == "canr" ? 0 : 1);
                    prm.setParams(IdecodingMode.CAN, IdecodParamName.CAN_DataType_RemoteFrame, bus == "canr" ? 1 : 0);
                    if (bus == "can2")
                    {   // 两线：chA = CANH, chB = CANL，合并后反相解析
                        fc.IdecodChannelsNodes.Add(Node(IdecodChannelName.chB, 1));
                        prm.setParams(IdecodingMode.CAN, IdecodParamName.CAN_SdLine, 2);
                        prm.setParams(IdecodingMode.CAN, IdecodParamName.CAN_LinkMode_d, 2);
                        // Index 5 places the union step right after step 5 and before step 7,
                        // keeping the pipeline in numbered order.
                        steps.Insert(5, Idecod_Function.IdeodChannelsUnionAction_6);
                    }
                    else
                    {   // 单线：chA 空闲高电平 (隐性 = 1)，直接解析
                        prm.setParams(IdecodingMode.CAN, IdecodParamName.CAN_SdLine, 1);
                        prm.setParams(IdecodingMode.CAN, IdecodParamName.CAN_LinkMode_s, 3);
                    }
                    // The first value is the identifier and the rest are data bytes; for canr the
                    // one remaining value is the DLC, as in canr 123 2.
                    Can(v[0], v.GetRange(1, v.Count - 1), bus == "canr", bus == "can2");
                    dec = new Idecod_CANBUS();
                    break;
                case "lin":
                    prm.IdecodParams_dMode = IdecodingMode.LIN;
                    Lin(v[0], v.GetRange(1, v.Count - 1));
                    dec = new Idecod_LINBUS();
                    break;
                default:
                    Console.WriteLine("unknown bus: " + bus);
                    return 2;
            }

            // 采样块：A,B 交替
            byte[] mem = new byte[2 * chA.Count];
            // Sample i of channel A lands at byte 2i and of channel B at 2i+1; nSize below is the
            // per-channel count, half the byte count.
            for (int i = 0; i < chA.Count; i++)
            {
                mem[2 * i] = chA[i];
                mem[2 * i + 1] = chB[i];
            }
            // The decoder reads the samples through this unmanaged pointer, which is freed only
            // after the last decoder call has returned.
            IntPtr p = Marshal.AllocHGlobal(mem.Length);
            Marshal.Copy(mem, 0, p, mem.Length);
            fc.IntPtrUSBpMemory = p;
            fc.UINTUSBMemoryDataCount = (uint)mem.Length;
            fc.nStart = 0;
            fc.nSize = chA.Count;
            Console.WriteLine("{0}: {1} samples per channel, {2} samples per bit", bus, chA.Count, Bit);

            // Runs the configured steps first, then the bus-specific decode. I2C names chA as
            // clock and chB as data, matching how I2c drew them.
            dec.Idecod_ProcessDespatch(fc, steps);
            List<IdecodChannelName> names = new List<IdecodChannelName> { IdecodChannelName.chA };
            if (dec is Idecod_UARTBUS) ((Idecod_UARTBUS)dec)._ExecuteDecod(names);
            if (dec is Idecod_IICBUS) ((Idecod_IICBUS)dec)._ExecuteDecod(IdecodChannelName.chA, IdecodChannelName.chB);
            if (dec is Idecod_CANBUS) ((Idecod_CANBUS)dec)._ExecuteDecod();
            if (dec is Idecod_LINBUS) ((Idecod_LINBUS)dec)._ExecuteDecod(names);
            // A final single-step dispatch follows the decode, before the buffer is released.
            dec.Idecod_ProcessDespatch(fc, Idecod_Function.IdecodChannelsSubsectionToScreenPixelAgreement_X);
            Marshal.FreeHGlobal(p);

            Print(fc.IdecodBusResult);
            return 0;
        }

        static IdecodChannelsNode Node(IdecodChannelName name, int nPoint)
        {
            IdecodChannelsNode n = new IdecodChannelsNode();
            n.IdecodChannelsNoodle_Name = name;
            n.IdecodChannelsNoodle_Type = IdecodChannelType.Analog;
            n.IdecodChannelsNoodle_nPoint = nPoint;
            return n;
        }

        /// <summary>
        /// Appends n samples to both channels at once, A at level a and B at level b, which keeps
        /// the two lists equally long.
        /// </summary>
        static void Level(bool a, bool b, int n)
        {
            for (int i = 0; i < n; i++)
            {
                chA.Add(a ? High : Low);
                chB.Add(b ? High : Low);
            }
        }

        /// <summary>
        /// Counts set bits by shifting right until the value reaches zero; 0x48 gives 2.
        /// </summary>
        static int Ones(int b)
        {
            int n = 0;
            for (; b != 0; b >>= 1) n += b & 1;
            return n;
        }

        /// <summary>I2C：START，每字节 8 位 (MSB 先) + ACK(低)，STOP</summary>
        static void I2c(List<int> v)
        {
            // Half a bit, 10 samples. Each clock cycle is 5 low samples holding the old SDA, 5 low
            // with the new SDA, then 10 high, 20 in all.
            int h = Bit / 2;
            Level(true, true, 2 * Bit);
            Level(true, false, h);                      // START：SCL 高时 SDA 下降
            bool sda = false;
            foreach (int b in v)
            {
                // Nine clock cycles per byte: i from 8 down to 1 sends bit i-1, MSB first, and i
                // == 0 sends the ACK, driven low.
                for (int i = 8; i >= 0; i--)
                {
                    bool bit = i > 0 && ((b >> (i - 1)) & 1) == 1;   // i == 0：ACK
                    // SDA changes only in the middle of the clock's low phase, so it never changes
                    // while SCL is high, where a change would read as START or STOP.
                    Level(false, sda, h / 2);
                    sda = bit;
                    Level(false, sda, h - h / 2);
                    Level(true, sda, h);
                }
            }
            // The final low phase pulls SDA low so it can rise while SCL is high, forming STOP.
            Level(false, sda, h / 2);
            Level(false, false, h - h / 2);
            Level(true, false, h);
            Level(true, true, 2 * Bit);                 // STOP：SCL 高时 SDA 上升
        }

        /// <summary>CAN 帧 (含 CRC-15、位填充、ACK、EOF)；dominant = 低 (两线时 CANH 高 / CANL 低)</summary>
        static void Can(int id, List<int> data, bool remote, bool twoWire)
        {
            // Frame bits before stuffing, starting with the dominant (false) start-of-frame bit.
            List<bool> f = new List<bool> { false };
            // Identifiers above 0x7FF use the 29-bit extended format: the top 11 bits go in the
            // base field as id >> 18, and the low 18 bits follow SRR and IDE.
            bool ext = id > 0x7FF;
            Bits(f, ext ? id >> 18 : id, 11);
            if (ext)
            {
                f.Add(true); f.Add(true);               // SRR, IDE
                Bits(f, id & 0x3FFFF, 18);
                f.Add(remote); f.Add(false); f.Add(false);   // RTR, r1, r0
            }
            else
            {
                f.Add(remote); f.Add(false); f.Add(false);   // RTR, IDE, r0
            }
            // DLC field: a data frame sends its byte count, a remote frame sends the first value
            // given, or 0 when there is none.
            Bits(f, remote ? (data.Count > 0 ? data[0] : 0) : data.Count, 4);
            if (!remote) foreach (int b in data) Bits(f, b, 8);
            // Bit-serial CRC-15 with polynomial 0x4599 over every bit from start-of-frame to the
            // end of the data. Each step XORs the incoming bit with the register's top bit,
            // shifts, masks to 15 bits and applies the polynomial when that XOR is 1.
            int crc = 0;
            foreach (bool bit in f)
            {
                bool nxt = bit ^ ((crc >> 14) & 1) == 1;
                crc = (crc << 1) & 0x7FFF;
                if (nxt) crc ^= 0x4599;
            }
            Bits(f, crc, 15);
            // Bit stuffing: run counts equal consecutive bits against the last emitted bit,
            // stuffed ones included. After five equal bits the complement is inserted and starts a
            // new run of one, so 00000 goes out as 000001.
            List<bool> s = new List<bool>();
            int run = 0;
            for (int i = 0; i < f.Count; i++)
            {
                s.Add(f[i]);
                run = (i > 0 && f[i] == s[s.Count - 2]) ? run + 1 : 1;
                if (run == 5) { s.Add(!f[i]); run = 1; }
            }
            // These trailing fields are added after stuffing, since CAN does not stuff from the
            // CRC delimiter onward.
            s.Add(true); s.Add(false); s.Add(true);     // CRC 界定符、ACK 槽 (已应答)、ACK 界定符
            for (int i = 0; i < 10; i++) s.Add(true);   // EOF + 帧间隔
            // Single-wire idle keeps chA high (recessive); two-wire idle draws CANH low and CANL
            // high, the same levels a recessive bit has before the rewrite below.
            Level(!twoWire, true, 10 * Bit);
            foreach (bool bit in s)
            {
                // Two-wire: a dominant bit drives CANH high and CANL low. Single-wire: chA carries
                // the bit directly and chB stays high.
                if (twoWire) Level(!bit, bit, Bit);
                else Level(bit, true, Bit);
            }
            Level(!twoWire, true, 10 * Bit);
            if (twoWire)
            {   // 隐性 CANH/CANL 在中间电平
                // Every sample is rewritten, idle included, so recessive sits at 125 on both lines
                // while dominant stays at 200 on CANH and 50 on CANL.
                for (int i = 0; i < chA.Count; i++)
                {
                    if (chA[i] == Low) chA[i] = 125;
                    if (chB[i] == High) chB[i] = 125;
                }
            }
        }

        static void Bits(List<bool> f, int val, int n)
        {
            // Appends the low n bits of val, most significant first; higher bits are ignored.
            for (int i = n - 1; i >= 0; i--) f.Add(((val >> i) & 1) == 1);
        }

        /// <summary>LIN 帧：break(13 位) + 界定符 + 0x55 + PID + 数据 + 增强型校验和</summary>
        static void Lin(int id, List<int> data)
        {
            id &= 0x3F;
            // P0 = id0^id1^id2^id4 and P1 = NOT(id1^id3^id4^id5). For id 0x23 that gives P0 = 0
            // and P1 = 1, so the PID is 0xA3.
            int p0 = (id ^ (id >> 1) ^ (id >> 2) ^ (id >> 4)) & 1;
            int p1 = ~((id >> 1) ^ (id >> 3) ^ (id >> 4) ^ (id >> 5)) & 1;
            int pid = id | (p0 << 6) | (p1 << 7);
            // Enhanced checksum: it starts from the PID, adds each data byte, folds any carry back
            // in by subtracting 0xFF, and is inverted when sent. For PID 0xA3 and data 11 22 33
            // the sum reaches 0x109 and folds to 0x0A, so 0xF5 is sent.
            int sum = pid;
            foreach (int b in data) { sum += b; if (sum > 0xFF) sum -= 0xFF; }
            Level(true, true, 10 * Bit);
            // Break: 13 bit-times dominant, then a one-bit recessive delimiter.
            Level(false, true, 13 * Bit);
            Level(true, true, Bit);
            List<int> bytes = new List<int> { 0x55, pid };
            bytes.AddRange(data);
            bytes.Add(~sum & 0xFF);
            // Sync 0x55, PID, data and checksum each go out as a start bit, 8 data bits LSB first
            // and one stop bit, with no parity.
            foreach (int b in bytes)
            {
                Level(false, true, Bit);
                for (int i = 0; i < 8; i++) Level(((b >> i) & 1) == 1, true, Bit);
                Level(true, true, Bit);
            }
            Level(true, true, 10 * Bit);
        }

        static void Print(Idecod_BUSRESULT r)
        {
            foreach (UART_RESULT u in r.UART_Result)
                foreach (UART_RESULT_DETAILED d in u.Iuart_Result)
                    Console.WriteLine("UART byte {0:X2}  start {1}-{2}  data {3}-{4}  parity {5} {6}-{7}  stop {8} {9}-{10}",
                        d.d_data, d.s_start, d.s_end, d.d_start, d.d_end, d.parity_data, d.parity_start, d.parity_end,
                        d.stop_data, d.stop_start, d.stop_end);
            // An address item is one with data_type 0, and an ack_val of 0 is printed as ACK.
            foreach (IIC_RESULT u in r.IIC_Result)
                foreach (IIC_RESULT_DETAILED d in u.Iiic_Result)
                    Console.WriteLine("I2C {0} {1:X2}  {2}  data {3}-{4}  ack {5}-{6}",
                        d.data_type == 0 ? "address" : "data   ", d.data_val, d.ack_val == 0 ? "ACK " : "NACK",
                        d.data_start, d.data_end, d.ack_start, d.ack_end);
            foreach (CAN_RESULT u in r.CAN_Result)
            {
                foreach (CAN_RESULT_1 d in u.CAN_Result_1)
                {
                    // A value of 2 marks extended format; the 29-bit identifier is rebuilt the way
                    // Can() split it, base << 18 | extension.
                    bool ext = d.standard_Or_extension == 2;
                    List<string> bytes = d.data_val.ConvertAll(x => x.ToString("X2"));
                    Console.WriteLine("CAN data frame   {0} id {1:X}  dlc {2}  data [{3}]  crc {4:X4}  ack {5}  {6}-{7}",
                        ext ? "extended" : "standard", ext ? (d.identify_val << 18) | d.ext_id_entify_val : d.identify_val,
                        ext ? d.ext_dlc_val : d.std_dlc_val, string.Join(" ", bytes), d.crcSequence_val, d.ackSlot_val, d.s_start, d.eof_end);
                }
                foreach (CAN_RESULT_2 d in u.CAN_Result_2)
                {
                    bool ext = d.standard_Or_extension == 2;
                    Console.WriteLine("CAN remote frame {0} id {1:X}  rtr {2}  dlc {3}  crc {4:X4}  ack {5}  {6}-{7}",
                        ext ? "extended" : "standard", ext ? (d.identify_val << 18) | d.ext_id_entify_val : d.identify_val,
                        ext ? d.ext_rtr_val : d.std_rtr_val, ext ? d.ext_dlc_val : d.std_dlc_val, d.crcSequence_val, d.ackSlot_val, d.s_start, d.eof_end);
                }
            }
            foreach (LIN_RESULT u in r.LIN_Result)
                foreach (LIN_RESULT_DETAILED d in u.Ilin_Result)
                {
                    List<string> bytes = d.DataFields.ConvertAll(x => x.DataField_Data.ToString("X2"));
                    Console.WriteLine("LIN break {0}-{1}  sync {2:X2}  id {3:X2}  P0 {4} P1 {5}  data+checksum [{6}]",
                        d.break_Field_s, d.break_Field_e, d.SyncByteField_Data, d.FrameId_Data, d.FrameId_P0_Data, d.FrameId_P1_Data,
                        string.Join(" ", bytes));
                }
        }
    }
}
