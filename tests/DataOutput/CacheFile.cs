/*
 * Builds a synthetic PC cache file for tests. Write serialises the main scope's settings block,
 * three cascade blocks and a frame count, followed by the main scope's samples, and writes each
 * enabled cascade scope's samples to its own suffixed file. Block emits one scope's settings, with
 * two extra fields when model is 2. Frames produces a ramp on channel A and a constant on channel
 * B.
 */
using System.Collections.Generic;
using System.IO;

namespace Tests.DataOutput
{
    // One scope of a PC cache file in the layout LoadPCCacheFile reads.
    class Scope
    {
        public bool On = true;
        public byte[] Zero = Fill<byte>(128, 16);       // VbiasZero 05v,15v,02v,12v,01v,11v,0500mv,...,120mv
        public double[] Vscale = Fill(1.0, 16);         // Vscale 5v_ch0,5v_ch1,2v_ch0,...,20mv_ch1
        public int Descriptor = 0x5a02;
        public byte Knob = 1, Knob2 = 1;                // V/div index chA, chB
        public int Probe, Probe2;
        public uint Shot = 40;                          // bytes per frame
        public byte A0 = 128, B = 128;                  // sample i of chA = A0 + i, chB = B

        public static T[] Fill<T>(T v, int n) { var a = new T[n]; for (int i = 0; i < n; i++) a[i] = v; return a; }

        /// <summary>
        /// A switched-off scope writes only its one-byte flag. An enabled one writes the full
        /// settings in BinaryWriter's little-endian layout.
        /// </summary>
        public byte[] Block(int model)
        {
            var ms = new MemoryStream();
            var w = new BinaryWriter(ms);
            w.Write(On);
            if (On)
            {
                if (model == 2) w.Write(0);
                w.Write(Zero);
                foreach (double d in Vscale) w.Write(d);
                w.Write(Descriptor);
                w.Write(new byte[] { 3, 0, 0 });
                if (model == 2) w.Write((byte)0);
                w.Write(new byte[] { Knob, Knob2, 0, 0, 0 });
                w.Write(Shot);
                w.Write(1.0);
                w.Write(1000.0);
                w.Write(0u);
                w.Write(Probe);
                w.Write(Probe2);
                for (int i = 0; i < 4; i++) w.Write(0);
            }
            return ms.ToArray();
        }

        public byte[] Frames(int n)
        {
            var b = new List<byte>();
            // Each frame has Shot bytes and each sample pair takes two, so there are n*Shot/2
            // pairs: Shot 40 and 3 frames give 60 pairs, 120 bytes. Channel A wraps past 255
            // through the byte cast.
            for (int i = 0; i < n * Shot / 2; i++) { b.Add((byte)(A0 + i)); b.Add(B); }
            return b.ToArray();
        }

        // Writes <path> (and <path>_2nd/_3rd/_4th for the cascaded scopes that are on).
        public static string Write(string path, int model, int frames, Scope s1, params Scope[] cascade)
        {
            var f = new List<byte>(s1.Block(model));
            string[] suffix = { "_2nd", "_3rd", "_4th" };
            for (int i = 0; i < 3; i++)
            {
                // Missing cascade entries are written as off, so the file always carries three
                // cascade blocks; entries beyond three are ignored.
                Scope s = i < cascade.Length ? cascade[i] : new Scope { On = false };
                f.AddRange(s.Block(model));
                if (s.On) File.WriteAllBytes(path + suffix[i], s.Frames(frames));
            }
            f.AddRange(System.BitConverter.GetBytes(frames));
            f.AddRange(s1.Frames(frames));
            File.WriteAllBytes(path, f.ToArray());
            return path;
        }
    }
}
