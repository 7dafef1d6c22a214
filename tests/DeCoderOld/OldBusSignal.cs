using System;
using System.Runtime.InteropServices;
using DeCoderLibrary;
using Tests.DeCoder;

namespace Tests.DeCoderOld
{
    /// <summary>The sample block of BusSamples, with raw levels and SPI as logic bits, handed to Decodrsd._Pretreatment.</summary>
    class OldBusSignal : BusSamples
    {
        public OldBusSignal L(byte a, byte b, int n)
        {
            for (int i = 0; i < n; i++) { A.Add(a); B.Add(b); }
            return this;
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
        public static Decodrsd Feed(BusSamples s, Decodrsd d, byte channelMask)
        {
            IntPtr p = s.ToMemory(out uint size);
            d._Pretreatment(p, size, channelMask, 128, 128);
            Marshal.FreeHGlobal(p);
            return d;
        }
    }
}
