using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using DeCoderLibrary;

namespace Tests.DeCoderOld
{
    /// <summary>Builds the interleaved sample block [A0,B0,A1,B1,...] a scope hands to Decodrsd._Pretreatment.</summary>
    class OldBusSignal
    {
        public const int Bit = 20;              // samples per bit
        const byte Lo = 50, Hi = 200;
        public readonly List<byte> A = new List<byte>(), B = new List<byte>();

        public OldBusSignal L(byte a, byte b, int n)
        {
            for (int i = 0; i < n; i++) { A.Add(a); B.Add(b); }
            return this;
        }
        OldBusSignal L(bool a, bool b, int n) { return L(a ? Hi : Lo, b ? Hi : Lo, n); }

        /// <summary>UART on A: idle high, start, 8 data bits LSB first, odd parity, 1 stop bit.</summary>
        public OldBusSignal Uart(params int[] bytes)
        {
            L(true, true, 10 * Bit);
            foreach (int b in bytes)
            {
                L(false, true, Bit);
                int ones = 0;
                for (int i = 0; i < 8; i++) { ones += (b >> i) & 1; L(((b >> i) & 1) == 1, true, Bit); }
                L(ones % 2 == 0, true, Bit);
                L(true, true, 3 * Bit);
            }
            return L(true, true, 10 * Bit);
        }

        /// <summary>I2C: A = SCL, B = SDA; START, bytes MSB first each with ACK (low), STOP.</summary>
        public OldBusSignal I2c(params int[] bytes)
        {
            int h = Bit / 2;
            L(true, true, 2 * Bit).L(true, false, h);
            bool sda = false;
            foreach (int b in bytes)
                for (int i = 7; i >= -1; i--)
                {
                    L(false, sda, h / 2);
                    sda = i >= 0 && ((b >> i) & 1) == 1;
                    L(false, sda, h - h / 2).L(true, sda, h);
                }
            return L(false, false, h).L(true, false, h).L(true, true, 2 * Bit);
        }

        /// <summary>CAN standard data frame, two-wire: dominant = CANH high / CANL low, recessive = both mid.</summary>
        public OldBusSignal Can2(int id, params int[] data)
        {
            List<bool> f = new List<bool> { false };
            Bits(f, id, 11);
            f.Add(false); f.Add(false); f.Add(false);     // RTR, IDE, r0
            Bits(f, data.Length, 4);
            foreach (int b in data) Bits(f, b, 8);
            int crc = 0;
            foreach (bool bit in f)
            {
                bool x = bit ^ (((crc >> 14) & 1) == 1);
                crc = (crc << 1) & 0x7FFF;
                if (x) crc ^= 0x4599;
            }
            Bits(f, crc, 15);
            List<bool> s = new List<bool>();
            int run = 0;
            for (int i = 0; i < f.Count; i++)
            {
                run = (i > 0 && f[i] == s[s.Count - 1]) ? run + 1 : 1;
                s.Add(f[i]);
                if (run == 5) { s.Add(!f[i]); run = 1; }
            }
            s.AddRange(new[] { true, false, true });      // CRC delimiter, ACK slot, ACK delimiter
            for (int i = 0; i < 20; i++) s.Add(true);     // EOF + idle
            L(125, 125, 10 * Bit);
            foreach (bool bit in s) L(bit ? (byte)125 : Hi, bit ? (byte)125 : Lo, Bit);
            return this;
        }
        static void Bits(List<bool> f, int v, int n) { for (int i = n - 1; i >= 0; i--) f.Add(((v >> i) & 1) == 1); }

        /// <summary>LIN on A: break (13 bits), delimiter, 0x55, protected id, data, enhanced checksum.</summary>
        public OldBusSignal Lin(int id, params int[] data)
        {
            int pid = id | (((id ^ (id >> 1) ^ (id >> 2) ^ (id >> 4)) & 1) << 6) | ((~((id >> 1) ^ (id >> 3) ^ (id >> 4) ^ (id >> 5)) & 1) << 7);
            int sum = pid;
            foreach (int b in data) { sum += b; if (sum > 0xFF) sum -= 0xFF; }
            List<int> bytes = new List<int> { 0x55, pid };
            bytes.AddRange(data);
            bytes.Add(~sum & 0xFF);
            L(true, true, 10 * Bit).L(false, true, 13 * Bit).L(true, true, Bit);
            foreach (int b in bytes)
            {
                L(false, true, Bit);
                for (int i = 0; i < 8; i++) L(((b >> i) & 1) == 1, true, Bit);
                L(true, true, Bit);
            }
            return L(true, true, 10 * Bit);
        }

        /// <summary>SPI as logic bits of chA: 0x10 CLK, 0x20 MOSI, 0x40 MISO, 0x80 CS (active low); first a cut-off 3-bit burst.</summary>
        public OldBusSignal Spi(int cpol, int cpha, bool lsbFirst, int[] mosi, int[] miso)
        {
            SpiL(cpol, 1, 0, 0, Bit);
            for (int i = 0; i < 3; i++) SpiBit(cpol, cpha, 1, 0);
            SpiL(cpol, 1, 0, 1, Bit);
            for (int w = 0; w < mosi.Length; w++)
            {
                for (int i = 0; i < 8; i++)
                {
                    int k = lsbFirst ? i : 7 - i;
                    SpiBit(cpol, cpha, (mosi[w] >> k) & 1, (miso[w] >> k) & 1);
                }
                SpiL(cpol, 0, 0, 0, Bit);
            }
            return SpiL(cpol, 1, 0, 1, Bit);
        }
        int mo0, mi0;
        void SpiBit(int cpol, int cpha, int mo, int mi)
        {   // CPHA 0: leading edge mid-bit samples; 1: trailing edge mid-bit samples. Data follows the other edge 2 samples late.
            SpiL(cpol ^ cpha, mo0, mi0, 0, 2).SpiL(cpol ^ cpha, mo, mi, 0, Bit / 2 - 2);
            SpiL(cpol ^ cpha ^ 1, mo0 = mo, mi0 = mi, 0, Bit / 2);
        }
        OldBusSignal SpiL(int clk, int mo, int mi, int cs, int n)
        {
            return L((byte)(clk << 4 | mo << 5 | mi << 6 | cs << 7), 0, n);
        }

        /// <summary>Hands the block to _Pretreatment as the scope driver's memory, and frees it right after.</summary>
        public Decodrsd Feed(Decodrsd d, byte channelMask)
        {
            byte[] mem = new byte[2 * A.Count + 2];      // the library drops the last pair
            for (int i = 0; i < A.Count; i++) { mem[2 * i] = A[i]; mem[2 * i + 1] = B[i]; }
            IntPtr p = Marshal.AllocHGlobal(mem.Length);
            Marshal.Copy(mem, 0, p, mem.Length);
            d._Pretreatment(p, (uint)mem.Length, channelMask, 128, 128);
            Marshal.FreeHGlobal(p);
            return d;
        }
    }
}
