using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace Tests.DeCoder
{
    /// <summary>
    /// Test input only: encodes bus signals into the scope's interleaved sample block [A0,B0,A1,B1,...]
    /// (analog levels Lo/Hi, Bit samples per bit). No decoding here.
    /// </summary>
    internal class BusSamples
    {
        public const int Bit = 20;
        public byte Lo = 50, Hi = 200;
        public readonly List<byte> A = new List<byte>();
        public readonly List<byte> B = new List<byte>();
        /// <summary>Sample positions (exclusive ends) of CAN fields, filled by Can().</summary>
        public int CanSof, CanDataEnd, CanCrcEnd;

        public int Count { get { return A.Count; } }

        public BusSamples Put(bool a, bool b, int n)
        {
            for (int i = 0; i < n; i++)
            {
                A.Add(a ? Hi : Lo);
                B.Add(b ? Hi : Lo);
            }
            return this;
        }

        /// <summary>UART on A, idle high: start, 8 (or dataBits) data bits LSB first, odd parity, stop bits, then idle.</summary>
        public BusSamples Uart(int value, double stopBits = 1, double idleBits = 1, int dataBits = 8)
        {
            Put(false, true, Bit);
            int ones = 0;
            for (int i = 0; i < dataBits; i++)
            {
                bool bit = ((value >> i) & 1) == 1;
                ones += bit ? 1 : 0;
                Put(bit, true, Bit);
            }
            Put(ones % 2 == 0, true, Bit);
            return Put(true, true, (int)Math.Round((stopBits + idleBits) * Bit));
        }

        /// <summary>I2C: A = SCL, B = SDA. START, bytes MSB first each with ACK (SDA low), STOP.</summary>
        public BusSamples I2c(params int[] bytes)
        {
            int h = Bit / 2;
            Put(true, true, 2 * Bit).Put(true, false, h);
            bool sda = false;
            foreach (int b in bytes)
            {
                for (int i = 8; i >= 0; i--)
                {
                    Put(false, sda, h / 2);
                    sda = i > 0 && ((b >> (i - 1)) & 1) == 1;
                    Put(false, sda, h - h / 2).Put(true, sda, h);
                }
            }
            return Put(false, false, h).Put(true, false, h).Put(true, true, 2 * Bit);
        }

        /// <summary>
        /// CAN frame with CRC-15, bit stuffing, ACK given, EOF and idle. One wire: A idle high (dominant low).
        /// Two wires: A = CANH (dominant high), B = CANL (dominant low), both mid-level when recessive.
        /// </summary>
        public BusSamples Can(int id, bool ext, bool remote, int dlc, int[] data, bool twoWire = false)
        {
            List<bool> f = new List<bool> { false };
            Bits(f, ext ? id >> 18 : id, 11);
            if (ext)
            {
                f.Add(true); f.Add(true);
                Bits(f, id & 0x3FFFF, 18);
                f.Add(remote); f.Add(false); f.Add(false);
            }
            else
            {
                f.Add(remote); f.Add(false); f.Add(false);
            }
            Bits(f, dlc, 4);
            foreach (int b in data) Bits(f, b, 8);
            int dataEnd = f.Count;
            int crc = 0;
            foreach (bool bit in f)
            {
                bool nxt = bit ^ ((crc >> 14) & 1) == 1;
                crc = (crc << 1) & 0x7FFF;
                if (nxt) crc ^= 0x4599;
            }
            Bits(f, crc, 15);
            List<bool> s = new List<bool>();
            int run = 0;
            for (int i = 0; i < f.Count; i++)
            {
                s.Add(f[i]);
                run = (i > 0 && f[i] == s[s.Count - 2]) ? run + 1 : 1;
                if (i == dataEnd - 1) CanDataEnd = s.Count;
                if (run == 5) { s.Add(!f[i]); run = 1; }
            }
            CanCrcEnd = s.Count;
            s.Add(true); s.Add(false);
            for (int i = 0; i < 11; i++) s.Add(true);
            Put(!twoWire, true, 10 * Bit);
            CanSof = Count;
            CanDataEnd = CanSof + CanDataEnd * Bit;
            CanCrcEnd = CanSof + CanCrcEnd * Bit;
            foreach (bool bit in s)
            {
                if (twoWire) Put(!bit, bit, Bit);
                else Put(bit, true, Bit);
            }
            Put(!twoWire, true, 10 * Bit);
            if (twoWire)
            {
                for (int i = 0; i < Count; i++)
                {
                    if (A[i] == Lo) A[i] = 125;
                    if (B[i] == Hi) B[i] = 125;
                }
            }
            return this;
        }

        /// <summary>LIN on A: break 13 bits, delimiter, sync 0x55, protected id, data, enhanced checksum.</summary>
        public BusSamples Lin(int id, params int[] data)
        {
            int p0 = (id ^ (id >> 1) ^ (id >> 2) ^ (id >> 4)) & 1;
            int p1 = ~((id >> 1) ^ (id >> 3) ^ (id >> 4) ^ (id >> 5)) & 1;
            List<int> bytes = new List<int> { 0x55, id | (p0 << 6) | (p1 << 7) };
            int sum = bytes[1];
            foreach (int b in data) { sum += b; if (sum > 0xFF) sum -= 0xFF; bytes.Add(b); }
            bytes.Add(~sum & 0xFF);
            Put(true, true, 10 * Bit).Put(false, true, 13 * Bit).Put(true, true, Bit);
            foreach (int b in bytes)
            {
                Put(false, true, Bit);
                for (int i = 0; i < 8; i++) Put(((b >> i) & 1) == 1, true, Bit);
                Put(true, true, Bit);
            }
            return Put(true, true, 10 * Bit);
        }

        static void Bits(List<bool> f, int val, int n)
        {
            for (int i = n - 1; i >= 0; i--) f.Add(((val >> i) & 1) == 1);
        }

        /// <summary>The block in native memory.</summary>
        public IntPtr ToMemory(out uint size)
        {
            byte[] mem = new byte[2 * Count];
            for (int i = 0; i < Count; i++)
            {
                mem[2 * i] = A[i];
                mem[2 * i + 1] = B[i];
            }
            IntPtr p = Marshal.AllocHGlobal(mem.Length);
            Marshal.Copy(mem, 0, p, mem.Length);
            size = (uint)mem.Length;
            return p;
        }
    }
}
