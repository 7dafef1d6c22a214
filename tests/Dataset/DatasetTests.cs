/*
 * Tests the Dataset form through reflection and a Linux pseudo-terminal. F builds forms the way
 * Main does and reaches private members. It raises control events through their protected On*
 * methods and polls a condition for up to 5 s. Pty opens a pseudo-terminal master and links its
 * slave side at /dev/ttyS39, which the form opens when port index 39 is chosen. Pty.Frames reads
 * bytes back with their arrival times and splits them into 7-byte frames. Port tests create a Pty
 * first, then call Opened, Send and Close in that order. One test creates and removes
 * initsettings.txt in the start folder.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using Dataset;
using Xunit;
using Timer = System.Windows.Forms.Timer;

namespace Tests.Dataset
{
    static class F
    {
        /// <summary>
        /// Unlike the DataOutput helpers, this includes Static, so CallStatic and static fields
        /// resolve with the same flags.
        /// </summary>
        const BindingFlags Any = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;
        // the stand-in keeps the callback each form registers: keep the forms (and so their delegates) alive
        static readonly List<Form1> Alive = new List<Form1>();

        // Form1 as Main builds it, then its Load handler
        public static Form1 Loaded(CultureInfo ui = null)
        {
            // The UI culture is set on the calling thread before construction and is not restored
            // here; callers that pass a culture restore the previous one themselves.
            Thread.CurrentThread.CurrentUICulture = ui ?? new CultureInfo("en-US");
            var f = new Form1();
            Alive.Add(f);
            // Runs the Load handler directly with the form as sender; the form is never shown.
            Call(f, "Form1_Load", f, EventArgs.Empty);
            return f;
        }

        public static T Get<T>(object o, string name) => (T)o.GetType().GetField(name, Any).GetValue(o);
        public static void Set(object o, string name, object v) => o.GetType().GetField(name, Any).SetValue(o, v);
        public static object Call(object o, string name, params object[] a) => o.GetType().GetMethod(name, Any).Invoke(o, a);
        public static object CallStatic(Type t, string name, params object[] a) => t.GetMethod(name, Any).Invoke(null, a);

        // raises the event as the control itself does (OnClick, OnTick, OnScroll): goes through the designer's hook-up
        public static void Raise(object c, string on) =>
            c.GetType().GetMethod(on, Any, null, new[] { typeof(EventArgs) }, null).Invoke(c, new object[] { EventArgs.Empty });

        /// <summary>
        /// Returns after the condition holds or 5 s pass, without failing; callers assert
        /// afterwards or rely on a later check.
        /// </summary>
        public static void WaitFor(Func<bool> done)
        {
            var sw = Stopwatch.StartNew();
            while (!done() && sw.ElapsedMilliseconds < 5000) Thread.Sleep(10);
        }
    }

    // a pseudo-terminal pair whose program side is linked at /dev/ttyS39, where Uart opens "COM39"
    sealed class Pty : IDisposable
    {
        public const int Com = 39;
        const string Link = "/dev/ttyS39";
        readonly int master;
        /// <summary>
        /// Started at construction, so Frames' 10 s limit counts from when the Pty was created, not
        /// from each call.
        /// </summary>
        readonly Stopwatch clock = Stopwatch.StartNew();

        [DllImport("libc")] static extern int posix_openpt(int flags);
        [DllImport("libc")] static extern int grantpt(int fd);
        [DllImport("libc")] static extern int unlockpt(int fd);
        [DllImport("libc")] static extern IntPtr ptsname(int fd);
        [DllImport("libc")] static extern int symlink(string target, string path);
        [DllImport("libc")] static extern int unlink(string path);
        [DllImport("libc")] static extern int close(int fd);
        [DllImport("libc")] static extern IntPtr read(int fd, byte[] buf, IntPtr n);
        [DllImport("libc")] static extern int poll(int[] pollfd, uint n, int timeout);

        public Pty()
        {
            // Flags 2 and 0x100 are Linux O_RDWR and O_NOCTTY: read-write, and the master does not
            // become the controlling terminal.
            master = posix_openpt(2 | 0x100);
            // grantpt and unlockpt must both succeed before the slave side can be opened by the
            // port.
            Assert.True(master >= 0 && grantpt(master) == 0 && unlockpt(master) == 0);
            // Removes any link left by an earlier run, since symlink fails if the path already
            // exists.
            unlink(Link);
            Assert.Equal(0, symlink(Marshal.PtrToStringAnsi(ptsname(master)), Link));
        }

        // the next n 7-byte frames as hex, each with its arrival time in ms
        public List<(string hex, long ms)> Frames(int n)
        {
            var bytes = new List<(byte b, long ms)>();
            var buf = new byte[256];
            while (bytes.Count < 7 * n && clock.ElapsedMilliseconds < 10000)
            {
                // Packs a struct pollfd into two ints: the fd, then events (1 = POLLIN) in the low
                // 16 bits and revents in the high 16 bits of the second int.
                var fds = new[] { master, 1 };
                // Polls in 100 ms steps and skips any round where no input was reported.
                if (poll(fds, 1, 100) <= 0 || (fds[1] >> 16 & 1) == 0) continue;
                // One read may return several frames' bytes at once, and they all share that
                // read's timestamp.
                int got = (int)read(master, buf, (IntPtr)buf.Length);
                for (int i = 0; i < got; i++) bytes.Add((buf[i], clock.ElapsedMilliseconds));
            }
            // Passes only if exactly 7n bytes arrived before the loop stopped; a read that
            // overshoots 7n also fails here.
            Assert.Equal(7 * n, bytes.Count);
            // Each frame becomes uppercase hex pairs separated by spaces, timed by the arrival of
            // its first byte.
            return Enumerable.Range(0, n).Select(i => (BitConverter.ToString(bytes.Skip(7 * i).Take(7).Select(x => x.b).ToArray()).Replace('-', ' '),
                bytes[7 * i].ms)).ToList();
        }

        public void Dispose()
        {
            close(master);
            unlink(Link);
        }
    }

    public class DatasetTests
    {
        /// <summary>
        /// Requires a live Pty, because the port named by index 39 exists only through that link.
        /// </summary>
        static Form1 Opened()
        {
            var f = F.Loaded();
            F.Get<ComboBox>(f, "comboBoxRs232portname").SelectedIndex = Pty.Com;
            F.Raise(F.Get<Button>(f, "butRs232setParam"), "OnClick");
            Assert.True(F.Get<Uart>(f, "uart").IsOpen);
            return f;
        }

        static void Send(Form1 f) => F.Raise(F.Get<Button>(f, "butUartSendCommand"), "OnClick");

        // after the send in progress (the send button comes back)
        static void Close(Form1 f)
        {
            // The same button toggles the port, so waiting for the send button to come back avoids
            // closing in the middle of a send.
            F.WaitFor(() => F.Get<Button>(f, "butUartSendCommand").Enabled);
            F.Raise(F.Get<Button>(f, "butRs232setParam"), "OnClick");
        }

        /// <summary>
        /// No settings file may exist at start. The third line of initsettings.txt picks the
        /// language: " English " (with spaces around it) gives English labels and "chinese" gives
        /// Chinese. With no file and the invariant culture, labels are Chinese while the title
        /// reads "Data sharing".
        /// </summary>
        [Fact]
        public void A_StartsWithoutSettingsFile_AndLine3ChoosesEnglish()
        {
            string file = Path.Combine(Application.StartupPath, "initsettings.txt");
            Assert.False(File.Exists(file));
            var ui = Thread.CurrentThread.CurrentUICulture;
            try
            {
                var f = F.Loaded(CultureInfo.InvariantCulture);
                Assert.NotNull(f.Icon);
                Assert.NotNull(F.Get<PictureBox>(f, "pictureBox1").Image);
                Assert.Equal("Data sharing", f.Text);
                Assert.Equal("最大值:", F.Get<Label>(f, "label1").Text);
                Assert.Equal("地址码:", F.Get<Label>(f, "label57").Text);
                Assert.True(F.Get<TreeView>(f, "treeView_UARTMVal").Nodes["chB"].IsExpanded);

                File.WriteAllLines(file, new[] { "", "", " English " });
                Assert.Equal("Max:", F.Get<Label>(F.Loaded(CultureInfo.InvariantCulture), "label1").Text);
                File.WriteAllLines(file, new[] { "", "", "chinese" });
                Assert.Equal("最大值:", F.Get<Label>(F.Loaded(CultureInfo.InvariantCulture), "label1").Text);
            }
            finally
            {
                // Deleting the file keeps later runs satisfying the assertion that it is absent at
                // start.
                File.Delete(file);
                Thread.CurrentThread.CurrentUICulture = ui;
            }
        }

        [Fact]
        public void B_MeasurementBoxesFillAtTheSlidersRate_AndStop()
        {
            var f = F.Loaded();
            var check = F.Get<CheckBox>(f, "checkBoxGetMeasurementValue");
            var timer = F.Get<Timer>(f, "UpdateMeasurementValueTimer");
            var slider = F.Get<TrackBar>(f, "trackBarGetMeasurementValueRefreshTime");
            check.Checked = true;
            Assert.True(timer.Enabled);
            // Setting Value does not raise Scroll, so OnScroll is raised to apply the minimum: a
            // 100 ms interval and its label.
            slider.Value = slider.Minimum;
            F.Raise(slider, "OnScroll");
            Assert.Equal(100, timer.Interval);
            Assert.Equal("100ms", F.Get<Label>(f, "labelGetMeasurementValueRefreshTime").Text);

            F.Raise(timer, "OnTick");
            // A single tick fills the boxes; chA Max must equal Utils.GetData(1) with three
            // decimals and "V".
            Assert.Equal(string.Format("{0:0.000}V", Utils.GetData(1)), F.Get<TextBox>(f, "textBoxchAMax").Text);
            // Time values end in "s", frequency in "Hz" and duty in "%"; every other measurement
            // ends in "V".
            var units = new Dictionary<string, string> { { "Freq", "Hz" }, { "Period", "s" }, { "PosWidth", "s" }, { "NegWidth", "s" },
                { "RiseTime", "s" }, { "Falltime", "s" }, { "DutyRate", "%" } };
            foreach (var ch in new[] { "A", "B" })
                foreach (var m in new[] { "Max", "Min", "Peak", "Average", "Vrms", "Vamp", "Freq", "Period", "PosWidth", "NegWidth", "RiseTime", "Falltime", "DutyRate" })
                    Assert.EndsWith(units.ContainsKey(m) ? units[m] : "V", F.Get<TextBox>(f, "textBoxch" + ch + m).Text);
            Assert.EndsWith("°", F.Get<TextBox>(f, "textBoxPhase").Text);

            // Unchecking the box stops the timer.
            check.Checked = false;
            Assert.False(timer.Enabled);
        }

        [Fact]
        public void C_DeepListFillsWithEdgeTimesAndIntervals_AtItsSlidersRate()
        {
            var f = F.Loaded();
            var timer = F.Get<Timer>(f, "UpdateDeepMeasurementValueTimer");
            var slider = F.Get<TrackBar>(f, "trackBarGetDeepMeasurementValueRefreshTime");
            F.Get<CheckBox>(f, "checkBoxGetDeepMeasureValue").Checked = true;
            Assert.True(timer.Enabled);
            // Slider value 5 gives a 500 ms interval.
            slider.Value = 5;
            F.Raise(slider, "OnScroll");
            Assert.Equal(500, timer.Interval);

            F.Raise(timer, "OnTick");
            var list = F.Get<ListView>(f, "DeepMeasureListView");
            Assert.Equal(6, list.Columns.Count);
            // One tick fills 50 rows of 6 columns; columns 1, 2, 4 and 5 hold times with three
            // decimals followed by "us".
            Assert.Equal(50, list.Items.Count);
            foreach (int col in new[] { 1, 2, 4, 5 })
                Assert.Matches(@"^\d+\.\d{3}us$", list.Items[0].SubItems[col].Text);
        }

        [Fact]
        public void D_PortOpensWithTheChosenSettings_AndCloses()
        {
            using (new Pty())
            {
                var f = F.Loaded();
                F.Get<ComboBox>(f, "comboBoxRs232portname").SelectedIndex = Pty.Com;
                var baud = F.Get<ComboBox>(f, "comboBoxRs232baudrate");
                // Last baud entry, data bits index 2 (7 bits), parity index 2 (Even) and stop bits
                // index 1 (Two), as asserted after opening.
                baud.SelectedIndex = baud.Items.Count - 1;
                F.Get<ComboBox>(f, "comboBoxRs232databits").SelectedIndex = 2;
                F.Get<ComboBox>(f, "comboBoxRs232parity").SelectedIndex = 2;
                F.Get<ComboBox>(f, "comboBoxRs232stopbits").SelectedIndex = 1;
                var button = F.Get<Button>(f, "butRs232setParam");
                F.Raise(button, "OnClick");

                var uart = F.Get<Uart>(f, "uart");
                var port = F.Get<SerialPort>(uart, "serialPort");
                Assert.True(uart.IsOpen);
                Assert.Equal("Close", button.Text);
                // Port index 39 opens /dev/ttyS39, the Pty link.
                Assert.Equal("/dev/ttyS39", port.PortName);
                Assert.Equal(int.Parse(baud.Text), port.BaudRate);
                Assert.Equal(7, port.DataBits);
                Assert.Equal(Parity.Even, port.Parity);
                Assert.Equal(StopBits.Two, port.StopBits);

                F.Raise(button, "OnClick");
                Assert.False(uart.IsOpen);
                Assert.Equal("Open", button.Text);
            }
        }

        /// <summary>
        /// Each ticked tree value sends one frame, in the order shown. Max 1.125 puts 23 2E in the
        /// value bytes, as in Frame_ValueEncoding, and Phase -12.5 gives the second frame. An
        /// unparsable address still yields frames starting with 02. A 150 ms delay must put the
        /// frames at least 120 ms and at most 1 s apart.
        /// </summary>
        [Fact]
        public void E_OneFramePerTickedValue_WithTheSendDelay()
        {
            using (var pty = new Pty())
            {
                var f = Opened();
                var tree = F.Get<TreeView>(f, "treeView_UARTMVal");
                tree.Nodes["chA"].Nodes["Max"].Checked = true;
                tree.Nodes["ABPhase"].Checked = true;
                F.Set(f, "Max", 1.125);
                F.Set(f, "Phase", -12.5);
                F.Get<TextBox>(f, "textBoxUcodeAddress").Text = "zz";
                var delay = F.Get<TrackBar>(f, "trackBarRs232SendDelay");
                delay.Value = 150;
                F.Raise(delay, "OnScroll");
                Send(f);

                var frames = pty.Frames(2);
                Assert.Equal("02 10 02 23 2E 61 EC", frames[0].hex);
                Assert.Equal("02 30 02 03 EB B3 BF", frames[1].hex);
                Assert.InRange(frames[1].ms - frames[0].ms, 120, 1000);
                Close(f);
            }
        }

        /// <summary>
        /// Data text "0A" and "ff" is read as hex in either case, giving 0A FF. An unparsable
        /// command code ("q") and an empty U-code fall back to their defaults. Frames come out in
        /// page order 1, 2, 3.
        /// </summary>
        [Fact]
        public void F_CustomCommandsOfPages1To3_FallBackToTheirDefaults()
        {
            using (var pty = new Pty())
            {
                var f = Opened();
                F.Get<CheckBox>(f, "checkBoxCommand100").Checked = true;
                F.Get<TextBox>(f, "txtBoxDataNo100").Text = "0A";
                F.Get<TextBox>(f, "txtBoxDataNo101").Text = "ff";
                F.Get<CheckBox>(f, "checkBoxCommand203").Checked = true;
                F.Get<TextBox>(f, "txtBoxCommandCodeNo23").Text = "q";
                F.Get<CheckBox>(f, "checkBoxCommand303").Checked = true;
                F.Get<TextBox>(f, "textBoxUCodeNo33").Text = "";
                Send(f);

                Assert.Equal(new[] { "02 50 02 0A FF AB E0", "02 57 02 01 02 6C 25", "02 5B 02 01 02 6F 75" },
                    pty.Frames(3).Select(x => x.hex));
                Close(f);
            }
        }

        /// <summary>
        /// Checking the box starts timer_Test, and each tick runs one full send. Waiting for the
        /// send button between ticks keeps the two sends from overlapping. The same tick also fills
        /// the measurement boxes, and unchecking stops the timer.
        /// </summary>
        [Fact]
        public void G_SendContinuouslyRepeatsTheSend()
        {
            using (var pty = new Pty())
            {
                var f = Opened();
                F.Get<CheckBox>(f, "checkBoxCommand101").Checked = true;
                var burst = F.Get<CheckBox>(f, "checkBoxBurstTest");
                var timer = F.Get<Timer>(f, "timer_Test");
                burst.Checked = true;
                Assert.True(timer.Enabled);
                for (int i = 0; i < 2; i++)
                {
                    F.Raise(timer, "OnTick");
                    F.WaitFor(() => F.Get<Button>(f, "butUartSendCommand").Enabled);
                }
                Assert.Equal(new[] { "02 51 02 01 02 6C AD", "02 51 02 01 02 6C AD" }, pty.Frames(2).Select(x => x.hex));
                Assert.NotEqual("", F.Get<TextBox>(f, "textBoxchAMax").Text);
                burst.Checked = false;
                Assert.False(timer.Enabled);
                Close(f);
            }
        }

        // d0 = magnitude bits 12..5; d1 = magnitude bits 4..0, decimal count, sign
        [Theory]
        [InlineData(12.0, 0x00, 0x60)]
        [InlineData(1.125, 0x23, 0x2E)]
        [InlineData(-1.125, 0x23, 0x2F)]
        [InlineData(999.999, 0x1F, 0x38)]
        public void Frame_ValueEncoding(double value, int d0, int d1)
        {
            // Worked: 1.125 becomes 1125 with 3 decimals; 1125 >> 5 = 35 (0x23), and the low 5
            // bits 00101, then 11 and sign 0, make 0x2E. 999.999 is expected as 999 with no
            // decimals (0x1F, 0x38).
            var bytes = (byte[])F.CallStatic(typeof(Form1), "extractData", value);
            Assert.Equal(new[] { (byte)d0, (byte)d1 }, bytes);
        }

        [Fact]
        public void Frame_Crc16IsModbus_LowByteFirst()
        {
            // The Modbus reference request 01 03 00 00 00 01 has CRC 0x0A84, returned here as 84
            // 0A with true as the second argument.
            Assert.Equal(new byte[] { 0x84, 0x0A }, CRC16.CRC(new byte[] { 0x01, 0x03, 0x00, 0x00, 0x00, 0x01 }, true));
        }
    }
}
