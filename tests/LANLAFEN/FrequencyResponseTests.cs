/*
 * Drives the frequency-response window as a user would, through its public members and through
 * reflection on private fields and handlers. Each test opens a shown form so its load handler has
 * run. It then pulls acquisition steps by calling autoHandler directly instead of waiting for the
 * timer. Demo fixes the demo source with zero random offsets, which gives known numbers that later
 * assertions trace exactly. Paint renders a picture box's paint handler into an offscreen bitmap
 * so pixel counts can compare drawing modes. Save answers two modal dialogs from a UI timer, and
 * tests that change the culture or write temp files undo this in finally blocks.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;
using LanForm = global::OpenSource_LANLAFEN_A02.Form1;

namespace Tests.LANLAFEN
{
    public class FrequencyResponseTests
    {
        /// <summary>
        /// Instance and static, public and non-public, so F, Set and Call reach private fields and
        /// handlers. GetField returns null for a missing name, so a renamed member surfaces as a
        /// NullReferenceException inside the helper.
        /// </summary>
        const BindingFlags Any = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;

        /// <summary>
        /// The (T) cast unboxes value types, so T must match the field type exactly; iCnt, for
        /// example, must be read as uint, not int.
        /// </summary>
        static T F<T>(object o, string name) => (T)o.GetType().GetField(name, Any).GetValue(o);
        static void Set(object o, string name, object v) => o.GetType().GetField(name, Any).SetValue(o, v);
        /// <summary>
        /// GetMethod looks up by name alone and throws AmbiguousMatchException if the name is
        /// overloaded. Invoke wraps any exception the handler throws in a
        /// TargetInvocationException.
        /// </summary>
        static object Call(object o, string name, params object[] args) => o.GetType().GetMethod(name, Any).Invoke(o, args);

        // the window as Main builds it, shown so that Form1_Load runs
        static LanForm Open()
        {
            var form = new LanForm();
            form.Show();
            return form;
        }

        static void Tick(LanForm form, int n)
        {
            // Each call runs one acquisition step synchronously on the test thread, so its result
            // can be asserted right after the loop without starting autoTimer.
            for (int i = 0; i < n; i++) form.autoHandler(null, null);
        }

        // demo data without the random offsets Clear draws: y = 0.5(i+1) - 0.007 i², x = i + 0.1; 73 points have y > 0 and are kept
        static LanForm Demo()
        {
            var form = Open();
            F<ComboBox>(form, "comboBox1").SelectedIndex = 1;
            form.m_RandomY = 0;
            form.m_RandomP = 0;
            // 99 steps cover more than the positive range. At i = 72, y = 36.5 - 36.288 = 0.212 is
            // kept; at i = 73, y = 37 - 37.303 = -0.303 is not, which leaves 73 points.
            Tick(form, 99);
            return form;
        }

        /// <summary>
        /// Visits every pixel and returns how many satisfy the predicate.
        /// </summary>
        static int Count(Bitmap bmp, Func<Color, bool> match)
        {
            int n = 0;
            for (int x = 0; x < bmp.Width; x++)
                for (int y = 0; y < bmp.Height; y++)
                    if (match(bmp.GetPixel(x, y))) n++;
            return n;
        }

        /// <summary>
        /// Red and Dark are tolerance bands rather than exact colours, so antialiased edge pixels
        /// still count.
        /// </summary>
        static bool Red(Color c) => c.R > 200 && c.G < 60 && c.B < 60;
        static bool Dark(Color c) => c.R < 90 && c.G < 90 && c.B < 90;

        static Bitmap Paint(LanForm form, string box, string handler)
        {
            var pic = F<PictureBox>(form, box);
            // The bitmap has the picture box's size, so coordinates the handler derives from the
            // box's dimensions fall inside it.
            var bmp = new Bitmap(pic.Width, pic.Height);
            using (var g = Graphics.FromImage(bmp))
            {
                // A new Bitmap starts as transparent black (R = G = B = 0), which Dark would
                // match. Clearing it to white first means only what the handler draws is counted.
                g.Clear(Color.White);
                // The picture box is passed as sender and the bitmap's Graphics sits in
                // PaintEventArgs, so the handler draws into the bitmap instead of onto the screen.
                Call(form, handler, pic, new PaintEventArgs(g, new Rectangle(0, 0, pic.Width, pic.Height)));
            }
            return bmp;
        }

        [Fact]
        public void StartAndStopRunTheTimerAndTheWindowLoadsItsDefaults()
        {
            using (var form = Open())
            {
                var start = F<Button>(form, "but_StartDevice");
                var timer = F<System.Timers.Timer>(form, "autoTimer");
                Assert.EndsWith(" V2.5", form.Text);
                Assert.Equal(0, F<ComboBox>(form, "comboBox1").SelectedIndex);
                Assert.Equal(1, form.m_PresentationMode);
                // The first click turns m_StartStop and the timer on and disables the X-source
                // panel. The second click reverses this and enables the save button.
                start.PerformClick();
                Assert.True(form.m_StartStop && timer.Enabled);
                Assert.False(F<Panel>(form, "panelXsource").Enabled);
                start.PerformClick();
                Assert.False(form.m_StartStop || timer.Enabled);
                Assert.True(F<Button>(form, "butt_SaveFiles").Enabled);
            }
        }

        [Fact]
        public void DeviceTickReadsFrequencyOfTheCheckedSourceAndTheAmplitudeRatio()
        {
            using (var form = Open())
            {
                Assert.True(F<RadioButton>(form, "radioXfre_CHA").Checked);
                Assert.Equal(0, form.m_AxisX_Source);
                Tick(form, 1);
                // GetData is read again after the tick, so the stored values are compared as
                // ratios within 1 % instead of for exact equality.
                double x = LanForm.GetData(0), y = LanForm.GetData(3) / LanForm.GetData(8);
                Assert.InRange(form.g_chADataArray[0] / x, 0.99, 1.01);
                Assert.InRange(form.g_chBDataArray[0] / y, 0.99, 1.01);
                // The log array holds 20·log10 of the linear ratio; a ratio of 0.5, for example,
                // is stored as about -6.02.
                Assert.Equal(20 * Math.Log10(form.g_chBDataArray[0]), form.g_chBDataArrayLog[0], 9);
                // Comparing with 1u keeps both arguments of Assert.Equal the same uint type.
                Assert.Equal(1u, F<uint>(form, "iCnt"));
            }
        }

        [Fact]
        public void DemoDataFillsRawArraysAndTheMonotonicFilteredSet()
        {
            using (var form = Demo())
            {
                Assert.Equal(73u, F<uint>(form, "iCnt"));
                // Traced at i = 5: x = 5.1, y = 0.5·6 - 0.007·25 = 2.825, and phase = 30 + 15 - 1
                // = 44.
                Assert.Equal(5.1, form.g_chADataArray[5], 9);
                Assert.Equal(3.0 - 25 * 0.007, form.g_chBDataArray[5], 9);
                Assert.Equal(30.0 + 15 - 0.04 * 25, form.g_PhaseDataArray[5], 9);
                var set = form.m_structFiltDataSet[0];
                // CurrentIdx is the index of the last filtered point, so 73 points give 72, and
                // the last x is 72 + 0.1.
                Assert.Equal(72, set.CurrentIdx);
                Assert.Equal(72.1, set.XdataFilt[72], 9);
                // 1-pole low-pass with alpha 0.5 on the previous filtered value
                Assert.Equal(set.YdataFilt[4] + 0.5 * (form.g_chBDataArray[5] - set.YdataFilt[4]), set.YdataFilt[5], 9);
            }
        }

        [Fact]
        public void ClearEmptiesArraysFitsAndTheCurrentSet()
        {
            using (var form = Demo())
            {
                // A fit is switched on first so the test can show that Clear also resets
                // g_AnyFit_on.
                F<CheckBox>(form, "check_curve_Fit_LINEAR").Checked = true;
                F<Button>(form, "button_Clr").PerformClick();
                Assert.Equal(0u, F<uint>(form, "iCnt"));
                Assert.Equal(0, form.m_structFiltDataSet[0].CurrentIdx);
                // After Demo, index 5 held 5.1 and 2.825, so reading 0 there shows the arrays were
                // actually cleared.
                Assert.Equal(0, form.g_chADataArray[5]);
                Assert.Equal(0, form.g_chBDataArray[5]);
                Assert.False(form.g_AnyFit_on);
            }
        }

        [Theory]
        [InlineData("radioButton_BA", 101, "y:(chB/chA)")]
        [InlineData("radioButton_Y_A", 3, "y:(chA)")]
        [InlineData("radioButton_Y_B", 8, "y:(chB)")]
        [InlineData("radioButton_AB", 100, "y:(chA/chB)")]
        public void YQuantityRadiosSelectTheGetDataCombination(string radio, int index, string label)
        {
            using (var form = Open())
            {
                // The save test shows "y:(chA/chB)" as the default label, so AB starts out
                // checked. Setting Checked to true on a radio that is already checked raises no
                // change event, so BA is checked first to make AB's handler run.
                if (radio == "radioButton_AB") F<RadioButton>(form, "radioButton_BA").Checked = true;
                F<RadioButton>(form, radio).Checked = true;
                Assert.Equal(index, form.y_Axis_Index);
                Assert.Equal(label, form.m_StrYAxis);
            }
        }

        [Fact]
        public void LinearAndDbViewsSwitchModeAndRangePresets()
        {
            using (var form = Open())
            {
                F<RadioButton>(form, "radioButton_Voltage").Checked = true;
                Assert.Equal(2, form.m_PresentationMode);
                // The second Y-max preset reads "10" in the linear view and "20" in the dB view,
                // so the preset list is rebuilt on each switch.
                Assert.Equal("10", F<ComboBox>(form, "comboBo_Y_Max").Items[1]);
                F<RadioButton>(form, "radioButton_dB").Checked = true;
                Assert.Equal(1, form.m_PresentationMode);
                Assert.Equal("20", F<ComboBox>(form, "comboBo_Y_Max").Items[1]);
            }
        }

        [Fact]
        public void PhaseCurveOffStopsRecordingPhase()
        {
            using (var form = Open())
            {
                F<CheckBox>(form, "checkBoxPhaseCurve").Checked = false;
                Assert.False(form.m_bPhase);
                F<ComboBox>(form, "comboBox1").SelectedIndex = 1;
                Tick(form, 5);
                // With phase on, demo phase at i = 3 would be 30 + 9 - 0.36 = 38.64, so 0 shows
                // that no phase was recorded.
                Assert.Equal(0, form.g_PhaseDataArray[3]);
            }
        }

        [Fact]
        public void BodePlotDrawsTheLiveCurveAndLastPointInSolidModeAndRawPointsInPointMode()
        {
            using (var form = Demo())
            {
                F<RadioButton>(form, "radioButton_Voltage").Checked = true;
                F<CheckBox>(form, "checkBoxPhaseCurve").Checked = false;   // clears; refill without phase
                // Unchecking the phase curve cleared the data, and Clear draws a new random Y
                // offset, so it is zeroed again before refilling. The phase offset does not matter
                // here because phase is off.
                form.m_RandomY = 0;
                Tick(form, 99);
                using (var solid = Paint(form, "pictureBox_XY", "pictureBox_XY_Paint"))
                {
                    // Index 1 is point mode. The same data is painted a second time, so
                    // differences in the pixel counts come only from the line style.
                    F<ComboBox>(form, "comboBox_BodeLineStyle").SelectedIndex = 1;
                    using (var points = Paint(form, "pictureBox_XY", "pictureBox_XY_Paint"))
                    {
                        Assert.True(Count(solid, Red) > Count(points, Red) + 500);      // live set 0 in red
                        Assert.True(Count(points, Dark) > Count(solid, Dark) + 300);    // raw points in black
                        // R and G above 240 with B below 30 is yellow. Over 50 such pixels must
                        // appear in the solid rendering.
                        Assert.True(Count(solid, c => c.R > 240 && c.G > 240 && c.B < 30) > 50);  // last-point marker
                    }
                }
            }
        }

        [Fact]
        public void HistoryStripsDrawBothChannels()
        {
            using (var form = Demo())
            {
                using (var a = Paint(form, "pictureBox_chA", "pictureBox_chA_Paint"))
                using (var b = Paint(form, "pictureBox1_chB", "pictureBox1_chB_Paint"))
                {
                    // Each strip must hold over 100 pixels that are clearly not white, so
                    // something was drawn on the white background.
                    Assert.True(Count(a, c => c.R < 128) > 100);
                    Assert.True(Count(b, c => c.R < 220) > 100);
                }
            }
        }

        // each fit on a curve of its own family recovers the coefficients shown in textBox_a..d
        [Theory]
        [InlineData("check_curve_Fit_2order", "quad", 0.45, 0.5014, -0.007, 0)]
        [InlineData("check_curve_Fit_3order", "cubic", 1, 2, -1, 0.5)]
        [InlineData("check_curve_Fit_LINEAR", "line", 2, 0.5, 0, 0)]
        [InlineData("check_curve_Fit_zhishu", "exp", 2 / 1.5, 1.5, 0, 0)]
        [InlineData("check_curve_Fit_LOG", "log", 2, 3, 0, 0)]
        public void FitsShowTheirCoefficients(string box, string curve, double a, double b, double c, double d)
        {
            // The quad case fits Demo's own data. Substituting i = x - 0.1 into y = 0.5(i+1) -
            // 0.007i² gives y = -0.007x² + 0.5014x + 0.44993, which matches a, b and c within the
            // tolerance.
            using (var form = curve == "quad" ? Demo() : Open())
            {
                if (curve != "quad")
                {
                    for (int i = 0; i < 20; i++)
                    {
                        // Cubic samples are taken at x = 0.5 to 10 in steps of 0.5; the other
                        // curves use x = 1 to 20.
                        double x = curve == "cubic" ? 0.5 * (i + 1) : i + 1;
                        form.g_chADataArray[i] = x;
                        // The exponential curve 2·1.5^(x-1) equals (2/1.5)·1.5^x, hence a = 2/1.5
                        // ≈ 1.333 and b = 1.5.
                        form.g_chBDataArray[i] = curve == "cubic" ? 1 + 2 * x - x * x + 0.5 * x * x * x
                            : curve == "line" ? 2 + 0.5 * x : curve == "exp" ? 2 * Math.Pow(1.5, x - 1) : 2 + 3 * Math.Log(x);
                    }
                    // iCnt is set by hand so the fit covers exactly the 20 points written above.
                    Set(form, "iCnt", 20u);
                }
                F<CheckBox>(form, box).Checked = true;
                Assert.True(form.g_AnyFit_on);
                var shown = new[] { "textBox_a", "textBox_b", "textBox_c", "textBox_d" }.Select(n => double.Parse(F<TextBox>(form, n).Text));
                // A tolerance of 0.0006 accepts the rounded figures shown in the text boxes, for
                // example 0.44993 against 0.45.
                Assert.Equal(new[] { a, b, c, d }, shown, (p, q) => Math.Abs(p - q) < 0.0006);
                // Checking "no fit" must uncheck the chosen fit box and reset the shown
                // coefficients to "0".
                F<CheckBox>(form, "check_curve_Fit_no").Checked = true;
                Assert.False(form.g_AnyFit_on || F<CheckBox>(form, box).Checked);
                Assert.Equal("0", F<TextBox>(form, "textBox_a").Text);
            }
        }

        [Fact]
        public void FitLineStyleSelectsPoints()
        {
            using (var form = Open())
            {
                F<ComboBox>(form, "comboBox_LineStyle").SelectedIndex = 1;
                Assert.Equal(1, F<int>(form, "m_LineStyle"));
            }
        }

        [Fact]
        public void TidyFlattensAFrequencyStepBack()
        {
            using (var form = Open())
            {
                // The value 2.5 after 3 is a step back. The expected result gives indices 2 and 3
                // the value 2 from index 1, while the rising values 5 and 6 stay.
                double[] xs = { 1, 2, 3, 2.5, 5, 6 };
                xs.CopyTo(form.g_chADataArray, 0);
                // iCnt bounds how many entries the tidy step looks at.
                Set(form, "iCnt", (uint)xs.Length);
                F<Button>(form, "but_TIDY").PerformClick();
                Assert.Equal(new double[] { 1, 2, 2, 2, 5, 6 }, form.g_chADataArray.Take(6));
            }
        }

        [Fact]
        public void CursorsFollowTheDragAndReadTheAxes()
        {
            using (var form = Open())
            {
                var pos = F<PointF>(form, "TriIndicatorPos");
                Action<string, int, int> mouse = (h, x, y) => Call(form, h, null, new MouseEventArgs(MouseButtons.Left, 1, x, y, 0));
                // The first cursor is grabbed 5 px right of its position and dragged vertically;
                // only its new Y of 200 is asserted.
                mouse("pictureBox_XY_MouseDown", (int)pos.X + 5, (int)pos.Y);
                mouse("pictureBox_XY_MouseMove", (int)pos.X + 5, 200);
                mouse("pictureBox_XY_MouseUp", (int)pos.X + 5, 200);
                Assert.Equal(200f, F<PointF>(form, "TriIndicatorPos").Y);
                var pos2 = F<PointF>(form, "TriIndicatorPos2");
                // The second cursor is grabbed 5 px above its position; only its new X of 300 is
                // asserted.
                mouse("pictureBox_XY_MouseDown", (int)pos2.X, (int)pos2.Y - 5);
                mouse("pictureBox_XY_MouseMove", 300, 100);
                mouse("pictureBox_XY_MouseUp", 300, 100);
                Assert.Equal(300f, F<PointF>(form, "TriIndicatorPos2").X);
                // A move with no button pressed beforehand still records the mouse point in
                // m_MousePt.
                mouse("pictureBox_XY_MouseMove", 123, 45);
                Assert.Equal(new PointF(123, 45), form.m_MousePt);
            }
        }

        [Fact]
        public void YRangeAutoFollowsTheDataAndTypedValuesSetTheAxis()
        {
            using (var form = Open())
            {
                // Index 0 of both Y-range boxes selects the automatic range that follows the data.
                F<ComboBox>(form, "comboBo_Y_Min").SelectedIndex = 0;
                F<ComboBox>(form, "comboBo_Y_Max").SelectedIndex = 0;
                F<ComboBox>(form, "comboBox1").SelectedIndex = 1;
                form.m_RandomY = 0;
                Tick(form, 99);
                // The 73 kept demo points; the automatic limits must equal their extremes in both
                // the dB and the linear arrays.
                var log = form.g_chBDataArrayLog.Take(73).ToArray();
                Assert.Equal(log.Min(), F<double>(form, "Min_Ylog"), 9);
                Assert.Equal(log.Max(), F<double>(form, "Max_Ylog"), 9);
                Assert.Equal(form.g_chBDataArray.Take(73).Max(), F<double>(form, "Max_Y"), 9);
                // Typing a value fires the text handler. In the dB view, "30" becomes Max_Ylog =
                // 30.
                F<ComboBox>(form, "comboBo_Y_Max").Text = "30";
                Assert.Equal(30, F<double>(form, "Max_Ylog"));
                F<RadioButton>(form, "radioButton_Voltage").Checked = true;
                F<ComboBox>(form, "comboBo_Y_Min").Text = "-1";
                // In the linear view, a typed "-1" ends up as Min_Y = 0.01.
                Assert.Equal(0.01, F<double>(form, "Min_Y"));
            }
        }

        // answers the save dialog and the file dialog from a UI timer while they are modal
        static string[] Save(LanForm form, bool csv, bool all, string path)
        {
            // A Windows Forms timer ticks through the UI message loop, which modal dialogs keep
            // pumping. This lets the callback fill in and close them while butt_SaveFiles_Click is
            // blocked.
            var timer = new System.Windows.Forms.Timer { Interval = 300 };
            timer.Tick += (s, e) =>
            {
                // OpenForms is copied with ToArray because closing a form changes that collection
                // while it is being enumerated.
                foreach (Form f in Application.OpenForms.Cast<Form>().ToArray())
                {
                    if (f is global::CustomCurves.Form_SaveFiles)
                    {
                        F<RadioButton>(f, csv ? "radioButton_csv" : "radioButton_txt").Checked = true;
                        F<RadioButton>(f, all ? "radioButton_SaveAll" : "radioButton_SaveOne").Checked = true;
                        // Setting DialogResult closes the modal options form. The timer keeps
                        // running so that a later tick can answer the file dialog.
                        f.DialogResult = DialogResult.OK;
                        return;
                    }
                    var all_ = Descendants(f).ToList();
                    // The file dialog is recognised by its file-name box, which is prefilled with
                    // text starting "Frequency_Response".
                    var name = all_.OfType<ComboBox>().FirstOrDefault(c => c.Text.StartsWith("Frequency_Response"));
                    if (name != null)
                    {
                        name.Text = path;
                        // "&" is removed because a mnemonic may be part of the button text.
                        all_.OfType<Button>().First(b => b.Text.Replace("&", "") == "Save").PerformClick();
                        timer.Stop();
                        return;
                    }
                }
            };
            timer.Start();
            // Returns only after both dialogs have closed; the timer is disposed after that.
            Call(form, "butt_SaveFiles_Click", null, EventArgs.Empty);
            timer.Dispose();
            string file = path + (csv ? ".csv" : ".txt");
            // Null means no file was written.
            return File.Exists(file) ? File.ReadAllLines(file) : null;
        }

        /// <summary>
        /// Yields every nested control depth-first, with each parent before its children.
        /// </summary>
        static System.Collections.Generic.IEnumerable<Control> Descendants(Control c)
        {
            foreach (Control k in c.Controls)
            {
                yield return k;
                foreach (Control d in Descendants(k)) yield return d;
            }
        }

        [Theory]
        [InlineData(false, false)]
        [InlineData(true, true)]
        public void SaveWritesEveryPointOfTheSetAsTxtOrCsv(bool csv, bool all)
        {
            // A unique base name for each run; Save appends ".txt" or ".csv".
            string path = Path.Combine(Path.GetTempPath(), "lanlafen_" + Guid.NewGuid().ToString("N"));
            try
            {
                if (!all)
                    using (var empty = Open())
                        Assert.Null(Save(empty, csv, false, path));     // nothing acquired: no data row, no file
                using (var form = Demo())
                {
                    F<RadioButton>(form, "radioButton_Voltage").Checked = true;
                    var lines = Save(form, csv, all, path);
                    var set = form.m_structFiltDataSet[0];
                    string sep = csv ? "," : "\t\t";
                    Assert.Equal("LANLAFEN Frequency_Response", lines[0]);
                    Assert.StartsWith("DateTime: ", lines[1]);
                    // The data header follows the title, the date line and one more line. When all
                    // sets are saved, a "Live" set-name line comes first, which moves the header
                    // to index 4.
                    int head = all ? 4 : 3;
                    if (all) Assert.Equal("Live", lines[3]);
                    Assert.Equal("x (kHz)  " + (csv ? "," : "\t\t") + "y:(chA/chB)" + (csv ? "," : "\t") + "Phase", lines[head]);
                    // One row for each filtered point: CurrentIdx 72 gives 73 rows after the
                    // header.
                    Assert.Equal(set.CurrentIdx + 1, lines.Length - head - 1);
                    // Numbers use "0.###" and phase carries a degree sign. Values are separated by
                    // a comma in CSV and by two tabs in text; the text header has only one tab
                    // before "Phase".
                    Assert.Equal((0.1).ToString("0.###") + sep + set.YdataFilt[0].ToString("0.###") + sep + set.PhasedataFilt[0].ToString("0.###") + "°", lines[head + 1]);
                    // The last row starts at x = 72.1. Only its beginning is compared, so its
                    // phase text is not checked.
                    Assert.StartsWith((72.1).ToString("0.###") + sep + set.YdataFilt[72].ToString("0.###") + sep, lines.Last());
                }
            }
            finally
            {
                File.Delete(path + ".txt");
                File.Delete(path + ".csv");
            }
        }

        [Theory]
        [InlineData("en-US", "lockin Lock-in Amplifier V2.5", "Start")]
        [InlineData("", "lockin 锁相放大 V2.5", "启动")]
        public void StringsFollowTheUiCulture(string culture, string title, string start)
        {
            var old = Thread.CurrentThread.CurrentUICulture;
            // An empty name gives the invariant culture, which according to the expected data
            // shows the Chinese strings.
            Thread.CurrentThread.CurrentUICulture = new CultureInfo(culture);
            try
            {
                using (var form = Open())
                {
                    Assert.Equal(title, form.Text);
                    Assert.Equal(start, F<Button>(form, "but_StartDevice").Text);
                }
            }
            finally
            {
                // The thread's culture is restored so later tests on this thread see the original
                // strings.
                Thread.CurrentThread.CurrentUICulture = old;
            }
        }
    }
}
