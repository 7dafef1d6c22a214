/*
 * Sets PUBLICDLL_LOG to a temp file, clicks command buttons on the control form and compares the
 * logged device calls line by line. An empty band box must add no line, and the sweep band is
 * logged in kHz, for example 100 Hz as 0.1.
 */
using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace Tests.OscControlCommands
{
    public class CommandButtonsTests
    {
        static T Field<T>(object o, string name) =>
            (T)o.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(o);

        [Fact]
        public void ButtonsDeliverTheirCodesAndTheSweepBandToTheDevice()
        {
            string log = Path.GetTempFileName();
            Environment.SetEnvironmentVariable("PUBLICDLL_LOG", log);
            try
            {
                using (var form = new global::OscControlCommands.Form1())
                {
                    form.Show();
                    Field<Button>(form, "butCHA_On").PerformClick();
                    // The second tab is selected before its band boxes are set and its button is
                    // clicked.
                    Field<TabControl>(form, "tabControl1").SelectedIndex = 1;
                    Field<TextBox>(form, "textFIR_FL").Text = "100";
                    Field<TextBox>(form, "textFIR_FU").Text = "20000";
                    Field<Button>(form, "SET_FIR_FUL").PerformClick();
                    Field<TextBox>(form, "textFIR_FU").Text = "";               // an empty box sends nothing
                    Field<Button>(form, "SET_FIR_FUL").PerformClick();
                }
                Assert.Equal(new[]
                {
                    "OSCommand 6 chA on",
                    "Set_parameter 0 100",
                    "Set_parameter 1 20000",
                    "OSCommand 156 sweep band 0.1..20 kHz",
                }, File.ReadAllLines(log));
            }
            finally
            {
                // The variable is cleared so that later code logs nothing, and the temp file is
                // removed.
                Environment.SetEnvironmentVariable("PUBLICDLL_LOG", null);
                File.Delete(log);
            }
        }
    }
}
