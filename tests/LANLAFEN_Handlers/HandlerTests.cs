/*
 * Exercises the pinning of filtered data sets and the settings controls of the window through its
 * handlers, with the same shown-form and direct-tick approach. Pin performs a start-stop cycle
 * before pinning, since stopping enables the pin button. Pinning freezes the current set under a
 * name, and acquisition continues in the next set. Tests that switch a device channel off with
 * OSCommand switch it back on in a finally block.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using LanForm = global::OpenSource_LANLAFEN_A02.Form1;
using Show = global::OpenSource_LANLAFEN_A02.Form1.NailedCurveShowInfo;

namespace Tests.LANLAFEN_Handlers
{
    // the controls of 002 and their handlers, driven as a user drives the window.
    public class HandlerTests
    {
        /// <summary>
        /// Instance members only, public or not; F cannot read static fields.
        /// </summary>
        const BindingFlags Any = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

        static T F<T>(object o, string name) => (T)o.GetType().GetField(name, Any).GetValue(o);

        // the window as Main builds it, shown so that Form1_Load runs
        static LanForm Open()
        {
            var form = new LanForm();
            form.Show();
            return form;
        }

        // demo data (x = i + 0.1) without the random offsets that Clear draws
        static void DemoSource(LanForm form)
        {
            F<ComboBox>(form, "comboBox1").SelectedIndex = 1;
            form.m_RandomY = 0;
            form.m_RandomP = 0;
        }

        static void Tick(LanForm form, int n)
        {
            for (int i = 0; i < n; i++) form.autoHandler(null, null);
        }

        static void Click(LanForm form, string button) => F<Button>(form, button).PerformClick();

        // start and stop, as the user does before pinning (Stop enables the pin button)
        static void Pin(LanForm form, string name)
        {
            Click(form, "but_StartDevice");
            Click(form, "but_StartDevice");
            F<TextBox>(form, "textBox_NailInfo").Text = name;
            Click(form, "but_nail");
        }

        [Fact]
        public void PinKeepsTheSetUnderItsNameAndAcquisitionGoesOnInTheNextSet()
        {
            using (var form = Open())
            {
                DemoSource(form);
                // Five steps fill indices 0 to 4, so the last x is 4.1.
                Tick(form, 5);
                Pin(form, "run1");
                DemoSource(form);
                Tick(form, 3);

                // After one pin, set 0 keeps the name and its five points, and set 1, named
                // "Live", collects the next three (CurrentIdx 2). The show list holds All, None,
                // then the pinned names.
                Assert.Equal(1, form.FiltDatSetIDX);
                Assert.Equal("run1", form.m_structFiltDataSet[0].strInfo);
                Assert.Equal(4, form.m_structFiltDataSet[0].CurrentIdx);
                Assert.Equal(4.1, form.m_structFiltDataSet[0].XdataFilt[4]);
                Assert.Equal("Live", form.m_structFiltDataSet[1].strInfo);
                Assert.Equal(2, form.m_structFiltDataSet[1].CurrentIdx);
                Assert.Equal(new[] { "All", "None", "run1" }, F<ComboBox>(form, "comboBox_ShowNail").Items.Cast<string>());
            }
        }

        [Fact]
        public void PinningStopsAtTheLastOfTheTenSets()
        {
            using (var form = Open())
            {
                // Two more pins than the limit allows. If the limit is ten, the index stops at 9
                // and the list holds All, None and nine names, while the last set stays "Live".
                for (int i = 1; i <= LanForm.FilteredDataSetNumLimit + 2; i++) Pin(form, "p" + i);

                Assert.Equal(LanForm.FilteredDataSetNumLimit - 1, form.FiltDatSetIDX);
                Assert.Equal(LanForm.FilteredDataSetNumLimit + 1, F<ComboBox>(form, "comboBox_ShowNail").Items.Count);
                Assert.Equal("Live", form.m_structFiltDataSet[LanForm.FilteredDataSetNumLimit - 1].strInfo);
            }
        }

        [Fact]
        public void ShowChoiceSelectsAllNoneOrOnePinnedSet()
        {
            using (var form = Open())
            {
                Assert.Same(Show.ShowAll, form.m_ShowNailCurv);       // Form1_Load selects "All"
                Pin(form, "a");
                Pin(form, "b");
                var combo = F<ComboBox>(form, "comboBox_ShowNail");
                // Items are All, None, a, b, so index 1 is None and index 3 is the second pinned
                // set.
                combo.SelectedIndex = 1;
                Assert.Same(Show.ShowNone, form.m_ShowNailCurv);
                combo.SelectedIndex = 3;
                Assert.Same(Show.Show2, form.m_ShowNailCurv);
            }
        }

        [Fact]
        public void ClearRecordsLeavesOneEmptyLiveSet()
        {
            using (var form = Open())
            {
                DemoSource(form);
                Tick(form, 5);
                Pin(form, "a");
                Pin(form, "b");
                // A pinned entry is selected before clearing, to show that clearing returns the
                // selection to All.
                F<ComboBox>(form, "comboBox_ShowNail").SelectedIndex = 2;
                Click(form, "button_NailClear");

                Assert.Equal(0, form.FiltDatSetIDX);
                Assert.All(form.m_structFiltDataSet, s => { Assert.Equal(0, s.CurrentIdx); Assert.Equal("Live", s.strInfo); });
                Assert.Equal(new[] { "All", "None" }, F<ComboBox>(form, "comboBox_ShowNail").Items.Cast<string>());
                Assert.Same(Show.ShowAll, form.m_ShowNailCurv);
            }
        }

        [Fact]
        public void RangeMultiplierScalesTheAcquiredY()
        {
            using (var form = Open())
            {
                DemoSource(form);
                F<ComboBox>(form, "comboBox_Multi").SelectedIndex = 2;    // X100
                Tick(form, 1);
                // 0.5 × 100 = 50.
                Assert.Equal(50.0, form.g_chBDataArray[0], 9);           // demo y0 = 0.5
            }
        }

        [Fact]
        public void PhaseCompensationIsSubtractedAndANonNumberSetsZero()
        {
            using (var form = Open())
            {
                DemoSource(form);
                F<TabControl>(form, "tabControl1").SelectedIndex = 1;        // the settings page, so the button can be clicked
                F<TextBox>(form, "text_P_Compens_Set").Text = "30";
                Click(form, "but_P_compens_Set");
                Tick(form, 2);
                Assert.Equal(30.0, form.m_phaseCompensa_para);
                // 30 + 3 - 0.04 - 30 = 2.96.
                Assert.Equal(30 + 3 - 0.04 - 30, form.g_PhaseDataArray[1], 9);   // demo phase 30 + 3i - 0.04i², i = 1

                F<TextBox>(form, "text_P_Compens_Set").Text = "abc";
                Click(form, "but_P_compens_Set");
                Assert.Equal(0.0, form.m_phaseCompensa_para);
            }
        }

        [Fact]
        public void RmsChoiceReadsTheRmsIndicesAndPpTheirPeakToPeak()
        {
            using (var form = Open())
            {
                F<RadioButton>(form, "radioButton_Y_A").Checked = true;
                F<RadioButton>(form, "radioButton_RMS").Checked = true;
                Tick(form, 1);
                // With RMS, chA alone reads GetData(16).
                Assert.Equal(LanForm.GetData(16), form.g_chBDataArray[0], 6);

                F<RadioButton>(form, "radioButton_PP").Checked = true;
                Tick(form, 1);
                // With PP it reads GetData(3); the two readings must differ in the first three
                // decimals.
                Assert.Equal(LanForm.GetData(3), form.g_chBDataArray[1], 6);
                Assert.NotEqual(form.g_chBDataArray[0], form.g_chBDataArray[1], 3);

                F<RadioButton>(form, "radioButton_BA").Checked = true;   // chB/chA with chA off: no point, not chB's own rms
                F<RadioButton>(form, "radioButton_RMS").Checked = true;
                F<RadioButton>(form, "radioXfre_CHB").Checked = true;
                LanForm.OSCommand(5);                                    // chA off
                try
                {
                    // An unchanged iCnt shows that the step added no point.
                    uint n = F<uint>(form, "iCnt");
                    Tick(form, 1);
                    Assert.Equal(n, F<uint>(form, "iCnt"));
                }
                finally
                {
                    LanForm.OSCommand(6);                                // chA on
                }
            }
        }

        [Fact]
        public void PhaseRangeSetsTheAxisTo180Or360()
        {
            using (var form = Open())
            {
                F<RadioButton>(form, "radioBut180Phase").Checked = true;
                // The 180 setting gives +180 and -180 with a value of 180. The 360 setting gives
                // 360 and 0 with a value of 360.
                Assert.Equal(new[] { 180f, -180f, 180f }, new[] { form.m_PhasePangle, form.m_PhaseNangle, form.m_PhaseDiff180_360 });
                F<RadioButton>(form, "radioBut360Phase").Checked = true;
                Assert.Equal(new[] { 360f, 0f, 360f }, new[] { form.m_PhasePangle, form.m_PhaseNangle, form.m_PhaseDiff180_360 });
            }
        }

        // the stand-in gives both channels the same frequency: with chB switched off, only chA's has one
        [Fact]
        public void XSourceChoosesTheChannelWhoseFrequencyIsRead()
        {
            using (var form = Open())
            {
                F<RadioButton>(form, "radioButton_Y_A").Checked = true;
                LanForm.OSCommand(16);                                   // chB off
                try
                {
                    // With chB off, taking the frequency from chB adds no point, while taking it
                    // from chA adds one.
                    F<RadioButton>(form, "radioXfre_CHB").Checked = true;
                    Tick(form, 1);
                    Assert.Equal(0u, F<uint>(form, "iCnt"));
                    F<RadioButton>(form, "radioXfre_CHA").Checked = true;
                    Tick(form, 1);
                    Assert.Equal(1u, F<uint>(form, "iCnt"));
                }
                finally
                {
                    LanForm.OSCommand(17);                               // chB on
                }
            }
        }

        [Fact]
        public void YDisplaySetsTheTypeAndTheLabelSuffix()
        {
            using (var form = Open())
            {
                // Types: 0 for dB, 1 for V, 2 for a custom label.
                Assert.Equal("dB", form.str_Yshow_type);                 // Form1_Load checks dB
                F<RadioButton>(form, "radio_Yshow_V").Checked = true;
                Assert.Equal(1, form.g_Yshow_type);
                Assert.Equal("v", form.str_Yshow_type);
                // Text typed before DIY is chosen is replaced afterwards, so the label follows
                // later edits to the box.
                F<TextBox>(form, "text_Yshow_DIY").Text = "mV";
                F<RadioButton>(form, "radio_Yshow_DIY").Checked = true;
                F<TextBox>(form, "text_Yshow_DIY").Text = "mV/V";
                Assert.Equal(2, form.g_Yshow_type);
                Assert.Equal("mV/V", form.str_Yshow_type);
                F<RadioButton>(form, "radio_Yshow_DB").Checked = true;
                Assert.Equal(0, form.g_Yshow_type);
            }
        }

        [Fact]
        public void XAutoFollowsTheDataAfterClearAndAFixedChoiceSetsTheRange()
        {
            using (var form = Open())
            {
                DemoSource(form);
                F<ComboBox>(form, "comboBo_X_Min").SelectedIndex = 0;
                F<ComboBox>(form, "comboBo_X_Max").SelectedIndex = 0;
                Click(form, "button_Clr");
                // Clear draws a new random Y offset, so it is zeroed again before the three steps
                // that give x = 0.1, 1.1 and 2.1.
                form.m_RandomY = 0;
                Tick(form, 3);
                Assert.Equal(0.1, F<double>(form, "Min_X"), 9);
                Assert.Equal(2.1, F<double>(form, "Max_X"), 9);

                F<ComboBox>(form, "comboBo_X_Min").SelectedIndex = 2;   // "1"
                F<ComboBox>(form, "comboBo_X_Max").Text = "500";     // typed
                // The fixed "1" gives Min_X = 1 and Min_Xlog = 20·log10(1) = 0. The typed 500
                // gives Max_Xlog ≈ 53.98.
                Assert.Equal(new[] { 1.0, 0.0, 500.0, 20 * Math.Log10(500) },
                    new[] { F<double>(form, "Min_X"), F<double>(form, "Min_Xlog"), F<double>(form, "Max_X"), F<double>(form, "Max_Xlog") });
            }
        }

        // radius = amplitude, angle = phase, the largest amplitude on the outer circle
        [Fact]
        public void PolarChartDrawsTheLiveSetAtAmplitudeAndPhase()
        {
            using (var form = Open())
            {
                DemoSource(form);
                Tick(form, 3);
                var chart = F<PictureBox>(form, "chart2_1");
                var bmp = new Bitmap(chart.Width, chart.Height);
                chart.DrawToBitmap(bmp, new Rectangle(0, 0, chart.Width, chart.Height));

                var set = form.m_structFiltDataSet[0];
                // Half of the smaller inner dimension after the margins.
                float radius = Math.Min(chart.Width - 2 * form.m_Axis_Chart2Margin, chart.Height - 2 * form.m_Axis_Chart2Margin_Small) / 2f;
                // Point 1 is scaled against the largest of the three amplitudes, and its phase is
                // converted to radians.
                double r = set.YdataFilt[1] / set.YdataFilt.Take(3).Max() * radius, a = set.PhasedataFilt[1] * Math.PI / 180;
                // Looks for a red pixel in a 5×5 neighbourhood around the point. Sign 1 puts
                // positive angles upward on screen; sign -1 is the mirrored point, which must not
                // be red.
                Func<double, bool> redNear = sign => Enumerable.Range(-2, 5).Any(dx => Enumerable.Range(-2, 5).Any(dy =>
                {
                    Color c = bmp.GetPixel((int)Math.Round(chart.Width / 2f + r * Math.Cos(a)) + dx,
                                           (int)Math.Round(chart.Height / 2f - sign * r * Math.Sin(a)) + dy);
                    return c.R > 180 && c.G < 90 && c.B < 90;
                }));
                Assert.True(redNear(1));
                Assert.False(redNear(-1));
            }
        }
    }
}
