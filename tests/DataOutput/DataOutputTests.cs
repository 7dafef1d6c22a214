/*
 * Drives the DataOutput form through reflection the way a user would. Each test writes a cache
 * file with Scope.Write, loads it through LoadPCCacheFile as the Browse dialog does, and sets the
 * form's radio buttons and text boxes. It then invokes the Output or BatchTransform click handler
 * and pumps messages until groupBox1 is disabled and enabled again. Expected rows are rebuilt with
 * V and compared with the CSV or TXT files written under a temporary folder. The constructor
 * creates that folder and Dispose deletes it. Open must come first, since it points the form's
 * output at that folder before Browse and RunWriter use it.
 */
using System;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace Tests.DataOutput
{
    /// <summary>
    /// xUnit builds a new instance for each test, so every test gets its own temporary folder, and
    /// Dispose removes it together with everything the writer put there.
    /// </summary>
    public class DataOutputTests : IDisposable
    {
        /// <summary>
        /// Covers public and non-public instance members so private controls, fields and handlers
        /// can be reached; static members are not included.
        /// </summary>
        const BindingFlags All = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;
        /// <summary>
        /// The GUID in "N" form (32 hex digits, no hyphens) keeps concurrent or repeated runs from
        /// sharing a folder.
        /// </summary>
        readonly string dir = Path.Combine(Path.GetTempPath(), "DataOutputTests_" + Guid.NewGuid().ToString("N"));
        readonly string outDir;

        public DataOutputTests()
        {
            // Output goes to a subfolder so tests can list it without also seeing the source cache
            // files written directly into dir.
            outDir = Path.Combine(dir, "out");
            // CreateDirectory also creates dir, the parent folder.
            Directory.CreateDirectory(outDir);
        }

        /// <summary>
        /// The recursive flag removes the *_csv folders and files the writer created as well as the
        /// source files.
        /// </summary>
        public void Dispose() { Directory.Delete(dir, true); }

        /// <summary>
        /// GetField returns null for an unknown name, so a misspelled control name shows up as a
        /// NullReferenceException rather than an assertion failure.
        /// </summary>
        static T Field<T>(object o, string name) => (T)o.GetType().GetField(name, All).GetValue(o);
        static void SetField(object o, string name, object v) => o.GetType().GetField(name, All).SetValue(o, v);
        /// <summary>
        /// GetMethod throws AmbiguousMatchException if the name is overloaded, so only
        /// non-overloaded handlers and loaders can be called this way.
        /// </summary>
        static object Call(object o, string name, params object[] a) => o.GetType().GetMethod(name, All).Invoke(o, a);

        // as Main builds it; the output folder as the "Custom" Browse sets it
        global::DataOutput.Form1 Open()
        {
            var f = new global::DataOutput.Form1();
            f.Show();
            // Without Custom checked, the form keeps its default folder, Application.StartupPath
            // (see the start-up test), and output would land outside the temporary folder.
            Field<RadioButton>(f, "radioPathCustom").Checked = true;
            f.m_OutFolderPath = outDir;
            return f;
        }

        // what the Browse dialog's file name feeds
        static int Browse(global::DataOutput.Form1 f, string path)
        {
            // Return codes seen in the tests below: the positive count passed as Scope.Write's
            // third argument on success, 0 for an empty or missing path, -1 when a cascade's
            // "_2nd" companion is missing, and -2 for a truncated file or a count of 0.
            int res = (int)Call(f, "LoadPCCacheFile", path);
            SetField(f, "m_SignleBrowseRes", res);
            // The path text box is updated only on success, as the dialog path does; a failed load
            // leaves the previous file's path shown.
            if (res > 0) Field<TextBox>(f, "txtBoxPCCachePath").Text = path;
            return res;
        }

        // clicks Output / BatchTransform and pumps messages until the writer thread re-enables the form; answers Mbox's message box
        static void RunWriter(global::DataOutput.Form1 f, string handler)
        {
            var g = Field<GroupBox>(f, "groupBox1");
            bool off = false, done = false;
            // Two-step latch: off is set by the first disable, and done only by a re-enable that
            // follows it. An enable change before the writer starts therefore cannot end the wait
            // early.
            EventHandler h = (s, e) => { if (!g.Enabled) off = true; else if (off) done = true; };
            g.EnabledChanged += h;
            // Passes null as the sender, which the handlers evidently do not need.
            Call(f, handler, null, EventArgs.Empty);
            var sw = Stopwatch.StartNew();
            // Caps the wait at 20 s. DoEvents lets calls that the writer thread marshals back to
            // the UI thread run, including the final re-enable.
            while (!done && sw.ElapsedMilliseconds < 20000)
            {
                Application.DoEvents();
                Thread.Sleep(10);
                // ToArray snapshots OpenForms because closing boxes changes that collection.
                // BeginInvoke queues Close on the box's own message loop, so a modal box shown by
                // the writer is dismissed instead of blocking.
                foreach (Form box in Application.OpenForms.Cast<Form>().Where(x => x.GetType().Name == "MessageBoxForm").ToArray())
                    box.BeginInvoke((Action)box.Close);
            }
            // Detaches the handler so a later RunWriter on the same form does not share the latch.
            g.EnabledChanged -= h;
            Assert.True(done, "writer did not finish");
        }

        // (raw - zero) x X x Vscale x probe / 255, as the output writes it
        static string V(double raw, double zero, double x, double vscale, double probe = 1) =>
            string.Format("{0:0.000}", (raw - zero) * x * vscale * probe / 255);

        [Fact]
        public void StartUpShowsIconDefaultsAndTheLanguageOfTheUICulture()
        {
            // Saves the UI culture because the test switches it, and the finally block restores it
            // for other tests on this thread.
            var ui = Thread.CurrentThread.CurrentUICulture;
            try
            {
                // Under the invariant culture the form falls back to its Chinese resources; under
                // en-US it shows English.
                Thread.CurrentThread.CurrentUICulture = CultureInfo.InvariantCulture;
                using (var f = new global::DataOutput.Form1())
                {
                    f.Show();
                    Assert.Equal(0xff1f6fb2, (uint)f.Icon.ToBitmap().GetPixel(1, 1).ToArgb());    // $this.Icon of DataOutput.Form1.resources
                    Assert.Equal("输出", Field<Button>(f, "butOutput").Text);
                    Assert.Equal(".OSCH02_PCCache", Field<TextBox>(f, "textBoxExtension").Text);
                    Assert.Equal((byte)2, Field<byte>(f, "byOscModel"));
                    // Until the Custom radio is chosen, the output folder defaults to the
                    // application's start folder.
                    Assert.Equal(Application.StartupPath, f.m_OutFolderPath);
                    Assert.Equal("100", Field<TextBox>(f, "textBoxHeadScard").Text);
                }
                Thread.CurrentThread.CurrentUICulture = new CultureInfo("en-US");
                using (var f = new global::DataOutput.Form1())
                {
                    f.Show();
                    Assert.Equal("Output", Field<Button>(f, "butOutput").Text);
                }
            }
            finally
            {
                Thread.CurrentThread.CurrentUICulture = ui;
            }
        }

        /// <summary>
        /// Traced case: Shot 400 with the default head discard of 100 leaves 300 data rows plus the
        /// model and column header lines. chA row j reads raw byte 200 + j, wrapping past 255
        /// through the byte cast. Row 0 gives (200-128)*10/255 = 2.824. chB stays at 179, giving
        /// (179-128)*10/255 = 2.000.
        /// </summary>
        [Fact]
        public void SingleConversionWritesModelHeaderAndVoltsAfterTheHeadDiscard()
        {
            var s = new Scope { Shot = 400, A0 = 100, B = 179 };
            string src = Scope.Write(Path.Combine(dir, "w.OSCH02_PCCache"), 2, 2, s);
            using (var f = Open())
            {
                Assert.Equal(2, Browse(f, src));
                RunWriter(f, "butOutput_Click");
            }
            // Exactly one *_csv folder and one *_1.csv file in it are expected; Single fails on
            // anything else.
            string[] lines = File.ReadAllLines(Directory.GetFiles(Directory.GetDirectories(outDir, "*_csv").Single(), "*_1.csv").Single());
            Assert.Equal(2 + 400 - 100, lines.Length);
            Assert.Equal("OSCH02", lines[0]);
            Assert.Equal("chA,chB", lines[1]);
            for (int j = 0; j < 300; j++)
                Assert.Equal(V((byte)(100 + 100 + j), 128, 10, 1) + "," + V(179, 128, 10, 1), lines[2 + j]);
        }

        /// <summary>
        /// Only-file mode with source naming writes w_1.txt directly in the output folder with
        /// space separators. Discarding 5 of 40 samples gives 35 rows plus 2 headers. The second
        /// run with decimation 3 must replace the file, not append to it, since the full line list
        /// is compared.
        /// </summary>
        [Fact]
        public void TxtDecimationHeadDiscardAndFileOnlySourceNameRewriteTheFileWhole()
        {
            string src = Scope.Write(Path.Combine(dir, "w.OSCH02_PCCache"), 2, 2, new Scope { A0 = 128 });
            string outFile = Path.Combine(outDir, "w_1.txt");
            using (var f = Open())
            {
                Field<RadioButton>(f, "rButTxT").Checked = true;
                Field<RadioButton>(f, "radioOnlyFile").Checked = true;
                Field<RadioButton>(f, "radioFollowSourceFileName").Checked = true;
                Field<TextBox>(f, "textBoxHeadScard").Text = "5";
                Browse(f, src);
                RunWriter(f, "butOutput_Click");
                Assert.Equal(2 + 40 - 5, File.ReadAllLines(outFile).Length);

                // Setting Value does not raise Scroll, so the handler is invoked by hand to make
                // the form pick up the new step.
                Field<TrackBar>(f, "trackBar_SaveFile_Dlg").Value = 3;
                Call(f, "trackBar_SaveFile_Dlg_Scroll", null, EventArgs.Empty);
                RunWriter(f, "butOutput_Click");
            }
            string[] lines = File.ReadAllLines(outFile);
            // With k running from 0 to 11, the last sample is 5 + 33 = 38; the next, 41, is beyond
            // the 40 samples.
            var kept = Enumerable.Range(0, 12).Select(k => 5 + 3 * k);          // samples 5, 8, ... 38 of 0..39
            Assert.Equal(new[] { "OSCH02", "chA chB" }.Concat(kept.Select(i => V(128 + i, 128, 10, 1) + " " + V(128, 128, 10, 1))), lines);
        }

        /// <summary>
        /// chA: raw 179 is 2.000 V, and preset 1 (5 A per V) gives 10.000. chB custom (0 V, 1 A) to
        /// (1 V, 3 A) has slope 2 and offset 1, so raw 77 (-2.000 V) gives -3.000. With min and max
        /// volts equal, chB falls back to the plain -2.000 V.
        /// </summary>
        [Fact]
        public void CurrentProbesApplyRatioAndConstantAndShowTheirUnit()
        {
            string src = Scope.Write(Path.Combine(dir, "w.OSCH02_PCCache"), 2, 1, new Scope { A0 = 179, B = 77 });
            using (var f = Open())
            {
                Field<CheckBox>(f, "checkBoxCurrentProbeschA").Checked = true;
                Field<ComboBox>(f, "cobBoxCurrentProbeschA").SelectedIndex = 1;       // 5 A per V
                Field<CheckBox>(f, "checkBoxCurrentProbeschB").Checked = true;
                Field<ComboBox>(f, "cobBoxCurrentProbeschB").SelectedIndex = 4;       // a voltage preset
                // Choosing a voltage preset switches the unit box to V; going back to customize
                // shows A again.
                Assert.Equal("V", Field<TextBox>(f, "txtBoxCurrentProbesUnitchB").Text);
                Field<ComboBox>(f, "cobBoxCurrentProbeschB").SelectedIndex = 0;       // customize
                Assert.Equal("A", Field<TextBox>(f, "txtBoxCurrentProbesUnitchA").Text);
                Assert.Equal("A", Field<TextBox>(f, "txtBoxCurrentProbesUnitchB").Text);
                Field<TextBox>(f, "txtBoxCurrentProbesMinVchB").Text = "0";
                Field<TextBox>(f, "txtBoxCurrentProbesMinAchB").Text = "1";
                Field<TextBox>(f, "txtBoxCurrentProbesMaxVchB").Text = "1";
                Field<TextBox>(f, "txtBoxCurrentProbesMaxAchB").Text = "3";         // 2 A per V + 1 A
                // The custom min/max figures take effect only after the OK button is clicked.
                Field<Button>(f, "butCurrentProbeschBOK").PerformClick();
                Field<TextBox>(f, "textBoxHeadScard").Text = "0";
                Browse(f, src);
                RunWriter(f, "butOutput_Click");
                Assert.Equal(string.Format("{0:0.000},{1:0.000}", 5 * 2.0, 2 * ((77 - 128) * 10 / 255.0) + 1), TakeRow(2));

                Field<TextBox>(f, "txtBoxCurrentProbesMaxVchB").Text = "0";         // min and max volts equal: volts as they are
                Field<Button>(f, "butCurrentProbeschBOK").PerformClick();
                RunWriter(f, "butOutput_Click");
                Assert.Equal(string.Format("{0:0.000},{1:0.000}", 5 * 2.0, (77 - 128) * 10 / 255.0), TakeRow(2));
            }
            // Deleting each file after reading keeps the next run's Single() from seeing two
            // candidates.
            string TakeRow(int i)
            {
                string file = Directory.GetFiles(outDir, "*_1.csv", SearchOption.AllDirectories).Single();
                string row = File.ReadAllLines(file)[i];
                File.Delete(file);
                return row;
            }
        }

        /// <summary>
        /// Four cascaded scopes give eight columns, each using its own calibration. s3's knob 4
        /// takes zero and scale from table entries 10 and 11 with X 1: ch5 = (148-140)*1*2/255 =
        /// 0.063. s4's probe 1 multiplies only ch7 by 10.
        /// </summary>
        [Fact]
        public void CascadeOfFourScopesGivesEightColumnsEachWithItsCalibration()
        {
            var s2 = new Scope { A0 = 138, B = 118 };
            var s3 = new Scope { A0 = 148, B = 108, Knob = 4, Knob2 = 4 };              // 100 mV/div: X 1, Vscale_100mv, zero 0100mv/1100mv
            s3.Zero[10] = 140; s3.Vscale[10] = 2; s3.Zero[11] = 100; s3.Vscale[11] = 3;
            var s4 = new Scope { A0 = 158, B = 98, Probe = 1 };                         // x10
            string src = Scope.Write(Path.Combine(dir, "c.OSCH02_PCCache"), 2, 1, new Scope { A0 = 129, B = 127 }, s2, s3, s4);
            using (var f = Open())
            {
                Field<TextBox>(f, "textBoxHeadScard").Text = "0";
                // The loader reports 1, the count passed to Scope.Write, even with four cascaded
                // scopes in the file.
                Assert.Equal(1, Browse(f, src));
                RunWriter(f, "butOutput_Click");
            }
            string[] lines = File.ReadAllLines(Directory.GetFiles(outDir, "*_1.csv", SearchOption.AllDirectories).Single());
            Assert.Equal("chA,chB,chC,chD,ch5,ch6,ch7,ch8", lines[1]);
            Assert.Equal(string.Join(",", V(129, 128, 10, 1), V(127, 128, 10, 1), V(138, 128, 10, 1), V(118, 128, 10, 1),
                V(148, 140, 1, 2), V(108, 100, 1, 3), V(158, 128, 10, 1, 10), V(98, 128, 10, 1)), lines[2]);
        }

        /// <summary>
        /// GetMultiNode gathers the cache files from the folder's subfolders: two here, with
        /// note.txt ignored. Each one gets its own *_csv folder holding one file of 22 lines.
        /// </summary>
        [Fact]
        public void BatchConvertsEverySubfolderFileUnderItsOwnNameAndForgetsTheLastFolder()
        {
            string batch = Path.Combine(dir, "batch");
            foreach (string sub in new[] { "a", "b" })
            {
                Directory.CreateDirectory(Path.Combine(batch, sub));
                Scope.Write(Path.Combine(batch, sub, sub + ".OSCH02_PCCache"), 2, 1, new Scope { Shot = 240 });
            }
            File.WriteAllText(Path.Combine(batch, "a", "note.txt"), "x");
            using (var f = Open())
            {
                Call(f, "GetMultiNode", batch, "batch");
                Assert.Equal(2, f.m_FileFullNameList.Count);
                RunWriter(f, "buttonBatchTransform_Click");

                // A folder without subfolders leaves the list empty, so the earlier batch
                // selection is not kept.
                Call(f, "GetMultiNode", Path.Combine(batch, "a"), "a");                // no subfolders
                Assert.Empty(f.m_FileFullNameList);
            }
            var outs = Directory.GetDirectories(outDir, "*_csv");
            Assert.Equal(2, outs.Length);
            foreach (string o in outs)
                Assert.Equal(2 + 120 - 100, File.ReadAllLines(Directory.GetFiles(o).Single()).Length);
        }

        /// <summary>
        /// After a batch run, Output still converts the file loaded through Browse (chB 200), while
        /// the batch file is written under its own name to b_csv.
        /// </summary>
        [Fact]
        public void OutputAfterABatchConvertsTheFileTabOneShows()
        {
            string one = Scope.Write(Path.Combine(dir, "one.OSCH02_PCCache"), 2, 1, new Scope { B = 200 });
            Directory.CreateDirectory(Path.Combine(dir, "batch", "b"));
            Scope.Write(Path.Combine(dir, "batch", "b", "b.OSCH02_PCCache"), 2, 1, new Scope { B = 50 });
            using (var f = Open())
            {
                Field<RadioButton>(f, "radioFollowSourceFileName").Checked = true;
                Field<TextBox>(f, "textBoxHeadScard").Text = "0";
                Browse(f, one);
                Call(f, "GetMultiNode", Path.Combine(dir, "batch"), "batch");
                RunWriter(f, "buttonBatchTransform_Click");
                RunWriter(f, "butOutput_Click");
            }
            Assert.Equal(V(128, 128, 10, 1) + "," + V(200, 128, 10, 1), File.ReadAllLines(Path.Combine(outDir, "one_csv", "one_1.csv"))[2]);
            Assert.Equal(V(128, 128, 10, 1) + "," + V(50, 128, 10, 1), File.ReadAllLines(Path.Combine(outDir, "b_csv", "b_1.csv"))[2]);
        }

        [Fact]
        public void AFailedWriteInFileOnlyModeRemovesItsOwnFileAndLeavesTheFolder()
        {
            // the 2nd scope's frames are shorter than the 1st's: the write stops with "Index was out of range"
            string src = Scope.Write(Path.Combine(dir, "s.OSCH02_PCCache"), 2, 1, new Scope(), new Scope { Shot = 20 });
            // A file the writer did not create, used to check that cleanup removes only the failed
            // output.
            File.WriteAllText(Path.Combine(outDir, "other.txt"), "x");
            using (var f = Open())
            {
                Field<RadioButton>(f, "radioOnlyFile").Checked = true;
                Field<RadioButton>(f, "radioFollowSourceFileName").Checked = true;
                Field<TextBox>(f, "textBoxHeadScard").Text = "0";
                Browse(f, src);
                RunWriter(f, "butOutput_Click");
            }
            // Only other.txt remains: the partly written w file is gone, and no extra folder was
            // made since only-file mode is on.
            Assert.Equal(new[] { "other.txt" }, Directory.GetFileSystemEntries(outDir).Select(Path.GetFileName));
        }

        /// <summary>
        /// Linux-only: ln and /dev/full must exist. After the failures, the full_1.csv link is
        /// removed, while none_1.csv, which could not be opened, is left in place.
        /// </summary>
        [Fact]
        public void AFailedWriteRemovesAFileThatStaysFullOnCloseAndKeepsOneItCouldNotOpen()
        {
            // full_1.csv leads to /dev/full: "Disk full" while writing and again on closing; none_1.csv leads into no folder: it can't be opened
            string full = Scope.Write(Path.Combine(dir, "full.OSCH02_PCCache"), 2, 40, new Scope());
            string none = Scope.Write(Path.Combine(dir, "none.OSCH02_PCCache"), 2, 1, new Scope());
            // WaitForExit makes sure each link exists before the writer opens that name.
            Process.Start("ln", string.Format("-s /dev/full \"{0}\"", Path.Combine(outDir, "full_1.csv"))).WaitForExit();
            Process.Start("ln", string.Format("-s \"{0}\" \"{1}\"", Path.Combine(dir, "no", "x"), Path.Combine(outDir, "none_1.csv"))).WaitForExit();
            using (var f = Open())
            {
                Field<RadioButton>(f, "radioOnlyFile").Checked = true;
                Field<RadioButton>(f, "radioFollowSourceFileName").Checked = true;
                foreach (string src in new[] { full, none })
                {
                    Browse(f, src);
                    RunWriter(f, "butOutput_Click");
                }
            }
            Assert.Equal(new[] { "none_1.csv" }, Directory.GetFileSystemEntries(outDir).Select(Path.GetFileName));
        }

        /// <summary>
        /// Checks each loader return code and that loading a plain file clears the state left by an
        /// earlier cascaded load.
        /// </summary>
        [Fact]
        public void LoaderReturnCodesAndClearingBetweenFiles()
        {
            using (var f = Open())
            {
                Assert.Equal(0, Browse(f, ""));
                Assert.Equal(0, Browse(f, Path.Combine(dir, "none.OSCH02_PCCache")));

                string c = Scope.Write(Path.Combine(dir, "c.OSCH02_PCCache"), 2, 1, new Scope(), new Scope());
                // Removing the companion "_2nd" file of a two-scope cache makes the load return
                // -1.
                File.Delete(c + "_2nd");
                Assert.Equal(-1, Browse(f, c));

                string t = Scope.Write(Path.Combine(dir, "t.OSCH02_PCCache"), 2, 2, new Scope());
                byte[] b = File.ReadAllBytes(t);
                // Dropping the last byte of a valid file makes the load return -2, as does a file
                // written with count 0.
                File.WriteAllBytes(t, b.Take(b.Length - 1).ToArray());
                Assert.Equal(-2, Browse(f, t));
                Assert.Equal(-2, Browse(f, Scope.Write(Path.Combine(dir, "z.OSCH02_PCCache"), 2, 0, new Scope())));

                Assert.Equal(3, Browse(f, Scope.Write(Path.Combine(dir, "n3.OSCH02_PCCache"), 2, 3, new Scope(), new Scope())));
                Assert.Equal(1, Browse(f, Scope.Write(Path.Combine(dir, "n1.OSCH02_PCCache"), 2, 1, new Scope())));
                // After n1 loads, one frame is queued, the second queue is empty and the cascade
                // flag is off, so nothing from the earlier two-scope files remains.
                Assert.Single(Field<System.Collections.Generic.List<System.Collections.Generic.List<byte>>>(f, "g_IQueueMomory"));
                Assert.Empty(Field<System.Collections.Generic.List<System.Collections.Generic.List<byte>>>(f, "g_IQueueMomory_2nd"));
                Assert.False(Field<bool>(f, "g_OSCCascade"));
                Assert.Equal("n1", f.m_cur_PCcachePureName);
            }
        }

        /// <summary>
        /// Worked first row: chA knob 0 uses table entry 2, giving (200-102)*20*1.2*10/255 = 92.235
        /// with probe x10. The last row, with model 3, expects zero 128 and scale 1.25 for both
        /// channels, not values from the table.
        /// </summary>
        [Fact]
        public void VoltsFollowTheVoltsPerDivIndexModelCalibrationAndProbeFactor()
        {
            var cal = new Scope { A0 = 200, B = 60 };
            // Each table index gets a distinct zero (100 + i) and scale (1 + i/10), so an expected
            // value shows which entry the writer used.
            for (int i = 0; i < 16; i++) { cal.Zero[i] = (byte)(100 + i); cal.Vscale[i] = 1 + i / 10.0; }
            // model, knob, knob2, descriptor, probe, probe2 -> expected chA, chB
            var cases = new[]
            {
                Tuple.Create(2, 0, 6, 0x5a02, 1, 3, V(200, 102, 20, 1.2, 10) + "," + V(60, 115, 0.2, 2.5, 20)),
                Tuple.Create(2, 0, 2, 0x5a01, 0, 0, V(200, 104, 20, 1.2) + "," + V(60, 107, 5, 1.7)),
                Tuple.Create(1, 0, 3, 0x5a02, 0, 7, V(200, 104, 10, 1.4) + "," + V(60, 109, 2, 1.9, 1000)),
                Tuple.Create(3, 4, 4, 0x5a02, 0, 0, V(200, 128, 10, 1.25) + "," + V(60, 128, 10, 1.25)),
            };
            using (var f = Open())
            {
                Field<RadioButton>(f, "radioOnlyFile").Checked = true;
                Field<RadioButton>(f, "radioFollowSourceFileName").Checked = true;
                Field<TextBox>(f, "textBoxHeadScard").Text = "0";
                foreach (var c in cases)
                {
                    // The form's model is set to match the file's model for each case.
                    SetField(f, "byOscModel", (byte)c.Item1);
                    cal.Knob = (byte)c.Item2; cal.Knob2 = (byte)c.Item3; cal.Descriptor = c.Item4; cal.Probe = c.Item5; cal.Probe2 = c.Item6;
                    // Every case reuses the same source name, so v_1.csv is rewritten each time
                    // and row 2 always belongs to the current case.
                    Assert.Equal(1, Browse(f, Scope.Write(Path.Combine(dir, "v.OSCH02_PCCache"), c.Item1, 1, cal)));
                    RunWriter(f, "butOutput_Click");
                    Assert.Equal(c.Item7, File.ReadAllLines(Path.Combine(outDir, "v_1.csv"))[2]);
                }
            }
        }
    }
}
