/*
 * Control panel whose buttons each send one fixed ushort command code to a native library and then
 * call a second export to check the result. Every click handler goes through OSCommandPost. That
 * method calls OSCommand first and, only when it returns true, calls OSCommandPend with 500 or
 * 1000 as the millisecond argument. A pend result of exactly 1 counts as success. One handler,
 * SET_FIR_FUL_Click, also takes user input: it parses two text boxes, writes them with
 * Set_parameter at indexes 0 and 1, and then posts its command. All native calls are made from
 * click handlers, so they run on the UI thread.
 */
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;
namespace OscControlCommands
{
    public class Form1 : Form
    {
        /// <summary>
        /// InitializeComponent in this class never assigns this field, so it stays null and
        /// Dispose's null check skips it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Every control field is null until the constructor's InitializeComponent call creates it.
        /// Each button's Click event is wired there to the handler of the matching name below.
        /// </summary>
        private Button butStartOSC;
        private Button butPauseOSC;
        private GroupBox groupBox1;
        private Button butHighRes;
        private Button butPeakDetect;
        private Button butNormal;
        private Button butCHA_On;
        private Button butCHA_Off;
        private Button butCHA_AC;
        private GroupBox groupBox2;
        private GroupBox groupBox3;
        private Button butCHA_DC;
        private Button butCHA_2V;
        private Button butCHA_1V;
        private Button butCHA_500mV;
        private Button butCHA_200mV;
        private Button butCHA_20mV;
        private Button butCHA_50mV;
        private Button butCHA_100mV;
        private GroupBox groupBox4;
        private GroupBox groupBox5;
        private Button butCHB_20mV;
        private Button butCHB_50mV;
        private Button butCHB_100mV;
        private Button butCHB_200mV;
        private Button butCHB_1V;
        private Button butCHB_500mV;
        private Button butCHB_2V;
        private Button butCHB_DC;
        private Button butCHB_On;
        private Button butCHB_AC;
        private Button butCHB_Close;
        private TabControl tabControl1;
        private TabPage tabPage1;
        private TabPage tabPage2;
        private Button butSignalGenerator;
        private Button butIO;
        private GroupBox groupBox6;
        private Button butSignalGenerator_Off;
        private Button butSignalGenerator_On;
        private GroupBox groupBox7;
        private Button butSquare;
        private Button butTriangular;
        private Button butSine;
        private GroupBox groupBox8;
        private Button butFrequencyResponseCurve_Off;
        private Button butFrequencyResponseCurve_On;
        private GroupBox groupBox9;
        private Button butFrequencyResponseCurve_dB_Off;
        private Button butFrequencyResponseCurve_dB_On;
        private GroupBox groupBox10;
        private Button butAutomaticFrequencySweep_Off;
        private Button butAutomaticFrequencySweep_On;
        private GroupBox groupBox11;
        private Button butCyclicSweepFrequency_Off;
        private Button butCyclicSweepFrequency_On;
        private Button butStop_FrequencySweep;
        private Button butContinue_FrequencySweep;
        private Button butPause_FrequencySweep;
        private Button butStart_FrequencySweep;
        private Button butDO16;
        private GroupBox groupBox12;
        private Button button200MS;
        private Button button500MS;
        private Button button1S;
        private Button button2S;
        private Button button10S;
        private Button button5S;
        private Button button20S;
        private Button button100US;
        private Button button10US;
        private Button button1MS;
        private Button button2MS;
        private Button button10MS;
        private Button button100MS;
        private Label label1;
        private Label label2;
        /// <summary>
        /// InitializeComponent sets this box's starting text to "20000" and textFIR_FL's to "0".
        /// SET_FIR_FUL_Click parses both boxes as doubles.
        /// </summary>
        private TextBox textFIR_FU;
        private TextBox textFIR_FL;
        private Button SET_FIR_FUL;
        private Button button_X10;
        private Button button_X1;
        private Button button_BX10;
        private Button button_BX1;

        /// <summary>
        /// Bound by method name, since no EntryPoint is given. The bool return uses the default
        /// marshalling, a 4-byte Win32 BOOL.
        /// </summary>
        [DllImport("publicDLL.dll", CharSet = CharSet.Auto, CallingConvention = CallingConvention.StdCall)]
        public static extern bool OSCommand(ushort code);

        /// <summary>
        /// The ulong argument marshals as an unsigned 64-bit integer. OSCommandPost treats only a
        /// return value of 1 as success.
        /// </summary>
        [DllImport("publicDLL.dll", CharSet = CharSet.Auto, CallingConvention = CallingConvention.StdCall)]
        public static extern int OSCommandPend(ulong dwMilliseconds);

        [DllImport("publicDLL.dll", CharSet = CharSet.Auto, CallingConvention = CallingConvention.StdCall)]
        public static extern double Get_parameter(int index);

        /// <summary>
        /// Writes a double at an int index; SET_FIR_FUL_Click uses indexes 0 and 1.
        /// </summary>
        [DllImport("publicDLL.dll", CharSet = CharSet.Auto, CallingConvention = CallingConvention.StdCall)]
        public static extern bool Set_parameter(int index, double value);

        /// <summary>
        /// Two-step send. OSCommand submits the code, and OSCommandPend is called with the timeout
        /// only if OSCommand returned true. The method returns true only when both steps succeed.
        /// For example, a pend result of 0 or 2 gives false, and a rejected command skips the pend
        /// entirely and also gives false.
        /// </summary>
        private bool OSCommandPost(ushort singleCode, ulong dwMilliseconds)
        {
            bool flag = false;
            flag = OSCommand(singleCode);
            // When the command is rejected, flag stays false and OSCommandPend is never called for
            // this code.
            if (flag)
            {
                int num = OSCommandPend(dwMilliseconds);
                // Any pend value other than 1, including 0 or a negative number, counts as
                // failure.
                if (num == 1)
                {
                    flag = true;
                }
                else
                {
                    flag = false;
                }
            }
            return flag;
        }

        /// <summary>
        /// Builds and wires all controls. The handlers use the text boxes and buttons, so this must
        /// run before any click can arrive.
        /// </summary>
        public Form1()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Sends code 1 with a 500 ms pend; the pause handler below sends code 0.
        /// </summary>
        private void butStartOSC_Click(object sender, EventArgs e)
        {
            bool flag = false;
            flag = OSCommandPost(1, 500uL);
            if (flag)
            {
            }
        }

        private void butPauseOSC_Click(object sender, EventArgs e)
        {
            bool flag = false;
            flag = OSCommandPost(0, 500uL);
            if (flag)
            {
            }
        }

        /// <summary>
        /// The three sampling-mode buttons send consecutive codes: Normal 2, Peak-Detect 3 and
        /// High-Res 4. Each uses a 500 ms pend.
        /// </summary>
        private void butNormal_Click(object sender, EventArgs e)
        {
            bool flag = false;
            flag = OSCommandPost(2, 500uL);
            if (flag)
            {
            }
        }

        private void butPeakDetect_Click(object sender, EventArgs e)
        {
            bool flag = false;
            flag = OSCommandPost(3, 500uL);
            if (flag)
            {
            }
        }

        private void butHighRes_Click(object sender, EventArgs e)
        {
            bool flag = false;
            flag = OSCommandPost(4, 500uL);
            if (flag)
            {
            }
        }

        /// <summary>
        /// For channel A, on sends 6 and off sends 5, so the on code is one above the off code. The
        /// coupling buttons follow the same order, with AC at 8 and DC at 7.
        /// </summary>
        private void butCHA_On_Click(object sender, EventArgs e)
        {
            bool flag = false;
            flag = OSCommandPost(6, 500uL);
            if (flag)
            {
            }
        }

        private void butCHA_Off_Click(object sender, EventArgs e)
        {
            bool flag = false;
            flag = OSCommandPost(5, 500uL);
            if (flag)
            {
            }
        }

        private void butCHA_AC_Click(object sender, EventArgs e)
        {
            bool flag = false;
            flag = OSCommandPost(8, 500uL);
            if (flag)
            {
            }
        }

        private void butCHA_DC_Click(object sender, EventArgs e)
        {
            bool flag = false;
            flag = OSCommandPost(7, 500uL);
            if (flag)
            {
            }
        }

        /// <summary>
        /// The channel A range buttons send 9 through 15, in order from 2V down to 20mV. For
        /// example, 2V is 9, 0.5V is 11 and 20mV is 15.
        /// </summary>
        private void butCHA_2V_Click(object sender, EventArgs e)
        {
            bool flag = false;
            flag = OSCommandPost(9, 500uL);
            if (flag)
            {
            }
        }

        private void butCHA_1V_Click(object sender, EventArgs e)
        {
            bool flag = false;
            flag = OSCommandPost(10, 500uL);
            if (flag)
            {
            }
        }

        private void butCHA_500mV_Click(object sender, EventArgs e)
        {
            bool flag = false;
            flag = OSCommandPost(11, 500uL);
            if (flag)
            {
            }
        }

        private void butCHA_200mV_Click(object sender, EventArgs e)
        {
            bool flag = false;
            flag = OSCommandPost(12, 500uL);
            if (flag)
            {
            }
        }

        private void butCHA_100mV_Click(object sender, EventArgs e)
        {
            bool flag = false;
            flag = OSCommandPost(13, 500uL);
            if (flag)
            {
            }
        }

        private void butCHA_50mV_Click(object sender, EventArgs e)
        {
            bool flag = false;
            flag = OSCommandPost(14, 500uL);
            if (flag)
            {
            }
        }

        private void butCHA_20mV_Click(object sender, EventArgs e)
        {
            bool flag = false;
            flag = OSCommandPost(15, 500uL);
            if (flag)
            {
            }
        }

        /// <summary>
        /// Channel B repeats channel A's codes shifted up by eleven. Off is 16 (A: 5), on is 17 (A:
        /// 6), DC is 18 (A: 7) and AC is 19 (A: 8).
        /// </summary>
        private void butCHB_On_Click(object sender, EventArgs e)
        {
            bool flag = false;
            flag = OSCommandPost(17, 500uL);
            if (flag)
            {
            }
        }

        private void butCHB_Close_Click(object sender, EventArgs e)
        {
            bool flag = false;
            flag = OSCommandPost(16, 500uL);
            if (flag)
            {
            }
        }

        private void butCHB_AC_Click(object sender, EventArgs e)
        {
            bool flag = false;
            flag = OSCommandPost(19, 500uL);
            if (flag)
            {
            }
        }

        private void butCHB_DC_Click(object sender, EventArgs e)
        {
            bool flag = false;
            flag = OSCommandPost(18, 500uL);
            if (flag)
            {
            }
        }

        /// <summary>
        /// The channel B ranges run from 20 (2V) to 26 (20mV). Each is eleven above the channel A
        /// button for the same range; for example, 1V is 10 on A and 21 on B.
        /// </summary>
        private void butCHB_2V_Click(object sender, EventArgs e)
        {
            bool flag = false;
            flag = OSCommandPost(20, 500uL);
            if (flag)
            {
            }
        }

        private void butCHB_1V_Click(object sender, EventArgs e)
        {
            bool flag = false;
            flag = OSCommandPost(21, 500uL);
            if (flag)
            {
            }
        }

        private void butCHB_500mV_Click(object sender, EventArgs e)
        {
            bool flag = false;
            flag = OSCommandPost(22, 500uL);
            if (flag)
            {
            }
        }

        private void butCHB_200mV_Click(object sender, EventArgs e)
        {
            bool flag = false;
            flag = OSCommandPost(23, 500uL);
            if (flag)
            {
            }
        }

        private void butCHB_100mV_Click(object sender, EventArgs e)
        {
            bool flag = false;
            flag = OSCommandPost(24, 500uL);
            if (flag)
            {
            }
        }

        private void butCHB_50mV_Click(object sender, EventArgs e)
        {
            bool flag = false;
            flag = OSCommandPost(25, 500uL);
            if (flag)
            {
            }
        }

        private void butCHB_20mV_Click(object sender, EventArgs e)
        {
            bool flag = false;
            flag = OSCommandPost(26, 500uL);
            if (flag)
            {
            }
        }

        /// <summary>
        /// The three function buttons on the second tab send 27 (signal generator), 28 (DO16) and
        /// 29 (IO).
        /// </summary>
        private void butSignalGenerator_Click(object sender, EventArgs e)
        {
            bool flag = false;
            flag = OSCommandPost(27, 500uL);
            if (flag)
            {
            }
        }

        private void butDO16_Click(object sender, EventArgs e)
        {
            bool flag = false;
            flag = OSCommandPost(28, 500uL);
            if (flag)
            {
            }
        }

        private void butIO_Click(object sender, EventArgs e)
        {
            bool flag = false;
            flag = OSCommandPost(29, 500uL);
            if (flag)
            {
            }
        }

        /// <summary>
        /// Output on sends 33 and off sends 34. Here the on code is the lower one, unlike the
        /// channel on/off pairs.
        /// </summary>
        private void butSignalGenerator_On_Click(object sender, EventArgs e)
        {
            bool flag = false;
            flag = OSCommandPost(33, 500uL);
            if (flag)
            {
            }
        }

        private void butSignalGenerator_Off_Click(object sender, EventArgs e)
        {
            bool flag = false;
            flag = OSCommandPost(34, 500uL);
            if (flag)
            {
            }
        }

        /// <summary>
        /// The waveform buttons send consecutive codes: sine 30, triangle 31 and square 32.
        /// </summary>
        private void butSine_Click(object sender, EventArgs e)
        {
            bool flag = false;
            flag = OSCommandPost(30, 500uL);
            if (flag)
            {
            }
        }

        private void butTriangular_Click(object sender, EventArgs e)
        {
            bool flag = false;
            flag = OSCommandPost(31, 500uL);
            if (flag)
            {
            }
        }

        private void butSquare_Click(object sender, EventArgs e)
        {
            bool flag = false;
            flag = OSCommandPost(32, 500uL);
            if (flag)
            {
            }
        }

        /// <summary>
        /// Response-curve scanning uses 36 for on and 35 for off. The dB stepping variant below
        /// keeps that order with 38 for on and 37 for off.
        /// </summary>
        private void butFrequencyResponseCurve_On_Click(object sender, EventArgs e)
        {
            bool flag = false;
            flag = OSCommandPost(36, 500uL);
            if (flag)
            {
            }
        }

        private void butFrequencyResponseCurve_Off_Click(object sender, EventArgs e)
        {
            bool flag = false;
            flag = OSCommandPost(35, 500uL);
            if (flag)
            {
            }
        }

        private void butFrequencyResponseCurve_dB_On_Click(object sender, EventArgs e)
        {
            bool flag = false;
            flag = OSCommandPost(38, 500uL);
            if (flag)
            {
            }
        }

        private void butFrequencyResponseCurve_dB_Off_Click(object sender, EventArgs e)
        {
            bool flag = false;
            flag = OSCommandPost(37, 500uL);
            if (flag)
            {
            }
        }

        /// <summary>
        /// Automatic sweep uses 42 for on and 41 for off. Cyclic sweep further down reverses the
        /// order, with 39 for on and 40 for off.
        /// </summary>
        private void butAutomaticFrequencySweep_On_Click(object sender, EventArgs e)
        {
            bool flag = false;
            flag = OSCommandPost(42, 500uL);
            if (flag)
            {
            }
        }

        private void butAutomaticFrequencySweep_Off_Click(object sender, EventArgs e)
        {
            bool flag = false;
            flag = OSCommandPost(41, 500uL);
            if (flag)
            {
            }
        }

        private void butCyclicSweepFrequency_On_Click(object sender, EventArgs e)
        {
            bool flag = false;
            flag = OSCommandPost(39, 500uL);
            if (flag)
            {
            }
        }

        private void butCyclicSweepFrequency_Off_Click(object sender, EventArgs e)
        {
            bool flag = false;
            flag = OSCommandPost(40, 500uL);
            if (flag)
            {
            }
        }

        /// <summary>
        /// The sweep control codes are start 43, stop 44, continue 45 and pause 46, so the button
        /// order on screen differs from the code order.
        /// </summary>
        private void butStart_FrequencySweep_Click(object sender, EventArgs e)
        {
            bool flag = false;
            flag = OSCommandPost(43, 500uL);
            if (flag)
            {
            }
        }

        private void butPause_FrequencySweep_Click(object sender, EventArgs e)
        {
            bool flag = false;
            flag = OSCommandPost(46, 500uL);
            if (flag)
            {
            }
        }

        private void butContinue_FrequencySweep_Click(object sender, EventArgs e)
        {
            bool flag = false;
            flag = OSCommandPost(45, 500uL);
            if (flag)
            {
            }
        }

        private void butStop_FrequencySweep_Click(object sender, EventArgs e)
        {
            bool flag = false;
            flag = OSCommandPost(44, 500uL);
            if (flag)
            {
            }
        }

        /// <summary>
        /// The time-base buttons use a 1000 ms pend instead of 500. Their codes rise as the
        /// labelled time shrinks: 20S is 129, 10S is 130, and so on down to 100MS at 136.
        /// </summary>
        private void button20S_Click(object sender, EventArgs e)
        {
            bool flag = false;
            flag = OSCommandPost(129, 1000uL);
            if (flag)
            {
            }
        }

        private void button10S_Click(object sender, EventArgs e)
        {
            bool flag = false;
            flag = OSCommandPost(130, 1000uL);
            if (flag)
            {
            }
        }

        private void button5S_Click(object sender, EventArgs e)
        {
            bool flag = false;
            flag = OSCommandPost(131, 1000uL);
            if (flag)
            {
            }
        }

        private void button2S_Click(object sender, EventArgs e)
        {
            bool flag = false;
            flag = OSCommandPost(132, 1000uL);
            if (flag)
            {
            }
        }

        private void button1S_Click(object sender, EventArgs e)
        {
            bool flag = false;
            flag = OSCommandPost(133, 1000uL);
            if (flag)
            {
            }
        }

        private void button500MS_Click(object sender, EventArgs e)
        {
            bool flag = false;
            flag = OSCommandPost(134, 1000uL);
            if (flag)
            {
            }
        }

        private void button200MS_Click(object sender, EventArgs e)
        {
            bool flag = false;
            flag = OSCommandPost(135, 1000uL);
            if (flag)
            {
            }
        }

        private void button100MS_Click(object sender, EventArgs e)
        {
            bool flag = false;
            flag = OSCommandPost(136, 1000uL);
            if (flag)
            {
            }
        }

        /// <summary>
        /// Below 100MS the codes are no longer consecutive: 10MS is 139, 2MS is 141, 1MS is 142,
        /// 100US is 144 and 10US is 146. The codes in between have no button here.
        /// </summary>
        private void button10MS_Click(object sender, EventArgs e)
        {
            bool flag = false;
            flag = OSCommandPost(139, 1000uL);
            if (flag)
            {
            }
        }

        private void button2MS_Click(object sender, EventArgs e)
        {
            bool flag = false;
            flag = OSCommandPost(141, 1000uL);
            if (flag)
            {
            }
        }

        private void button1MS_Click(object sender, EventArgs e)
        {
            bool flag = false;
            flag = OSCommandPost(142, 1000uL);
            if (flag)
            {
            }
        }

        private void button100US_Click(object sender, EventArgs e)
        {
            bool flag = false;
            flag = OSCommandPost(144, 1000uL);
            if (flag)
            {
            }
        }

        private void button10US_Click(object sender, EventArgs e)
        {
            bool flag = false;
            flag = OSCommandPost(146, 1000uL);
            if (flag)
            {
            }
        }

        /// <summary>
        /// Parses FL and then FU. If either fails to parse, the method returns before any native
        /// call, so neither parameter is written. With the starting texts it writes 0 to index 0
        /// and 20000 to index 1, then posts code 156 with a 1000 ms pend. The local named index
        /// carries the parsed FL value.
        /// </summary>
        private void SET_FIR_FUL_Click(object sender, EventArgs e)
        {
            double index;
            double value;
            // double.TryParse uses the current culture. Under a culture whose decimal separator is
            // a comma, text such as "1.5" may parse as 15 rather than 1.5.
            if (!double.TryParse(textFIR_FL.Text, out index) || !double.TryParse(textFIR_FU.Text, out value))
            {
                return;
            }
            // Both parameter writes finish before code 156 is posted; the bools they return are
            // not read.
            Set_parameter(0, index);
            Set_parameter(1, value);
            bool flag = false;
            flag = OSCommandPost(156, 1000uL);
            if (flag)
            {
            }
        }

        /// <summary>
        /// Channel A's X1 and X10 send 59 and 60, and channel B's send 61 and 62. All four use a
        /// 1000 ms pend.
        /// </summary>
        private void button_X1_Click(object sender, EventArgs e)
        {
            bool flag = false;
            flag = OSCommandPost(59, 1000uL);
            if (flag)
            {
            }
        }

        private void button_X10_Click(object sender, EventArgs e)
        {
            bool flag = false;
            flag = OSCommandPost(60, 1000uL);
            if (flag)
            {
            }
        }

        private void button_BX1_Click(object sender, EventArgs e)
        {
            bool flag = false;
            flag = OSCommandPost(61, 1000uL);
            if (flag)
            {
            }
        }

        private void button_BX10_Click(object sender, EventArgs e)
        {
            bool flag = false;
            flag = OSCommandPost(62, 1000uL);
            if (flag)
            {
            }
        }

        /// <summary>
        /// Since components is never assigned here, normally only base.Dispose runs. It still
        /// releases the controls, because they were added to the form's Controls tree.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates every control, then suspends layout on the form and its containers while it sets
        /// positions, sizes and captions and wires each Click to its handler. Layout is resumed at
        /// the end. Channel A's X1/X10 buttons sit in groupBox2 and channel B's in groupBox4 at the
        /// same coordinates, so they are placed the same way inside different groups.
        /// </summary>
        private void InitializeComponent()
        {
            this.butStartOSC = new System.Windows.Forms.Button();
            this.butPauseOSC = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.butHighRes = new System.Windows.Forms.Button();
            this.butPeakDetect = new System.Windows.Forms.Button();
            this.butNormal = new System.Windows.Forms.Button();
            this.butCHA_On = new System.Windows.Forms.Button();
            this.butCHA_Off = new System.Windows.Forms.Button();
            this.butCHA_AC = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.butCHA_20mV = new System.Windows.Forms.Button();
            this.butCHA_50mV = new System.Windows.Forms.Button();
            this.butCHA_100mV = new System.Windows.Forms.Button();
            this.butCHA_200mV = new System.Windows.Forms.Button();
            this.butCHA_1V = new System.Windows.Forms.Button();
            this.butCHA_500mV = new System.Windows.Forms.Button();
            this.butCHA_2V = new System.Windows.Forms.Button();
            this.butCHA_DC = new System.Windows.Forms.Button();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.butCHB_20mV = new System.Windows.Forms.Button();
            this.butCHB_50mV = new System.Windows.Forms.Button();
            this.butCHB_100mV = new System.Windows.Forms.Button();
            this.butCHB_200mV = new System.Windows.Forms.Button();
            this.butCHB_1V = new System.Windows.Forms.Button();
            this.butCHB_500mV = new System.Windows.Forms.Button();
            this.butCHB_2V = new System.Windows.Forms.Button();
            this.butCHB_DC = new System.Windows.Forms.Button();
            this.butCHB_On = new System.Windows.Forms.Button();
            this.butCHB_AC = new System.Windows.Forms.Button();
            this.butCHB_Close = new System.Windows.Forms.Button();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.groupBox12 = new System.Windows.Forms.GroupBox();
            this.button100US = new System.Windows.Forms.Button();
            this.button10US = new System.Windows.Forms.Button();
            this.button1MS = new System.Windows.Forms.Button();
            this.button2MS = new System.Windows.Forms.Button();
            this.button10MS = new System.Windows.Forms.Button();
            this.button100MS = new System.Windows.Forms.Button();
            this.button200MS = new System.Windows.Forms.Button();
            this.button500MS = new System.Windows.Forms.Button();
            this.button1S = new System.Windows.Forms.Button();
            this.button2S = new System.Windows.Forms.Button();
            this.button10S = new System.Windows.Forms.Button();
            this.button5S = new System.Windows.Forms.Button();
            this.button20S = new System.Windows.Forms.Button();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.butDO16 = new System.Windows.Forms.Button();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.butStop_FrequencySweep = new System.Windows.Forms.Button();
            this.butContinue_FrequencySweep = new System.Windows.Forms.Button();
            this.butPause_FrequencySweep = new System.Windows.Forms.Button();
            this.butStart_FrequencySweep = new System.Windows.Forms.Button();
            this.groupBox11 = new System.Windows.Forms.GroupBox();
            this.butCyclicSweepFrequency_Off = new System.Windows.Forms.Button();
            this.butCyclicSweepFrequency_On = new System.Windows.Forms.Button();
            this.groupBox10 = new System.Windows.Forms.GroupBox();
            this.SET_FIR_FUL = new System.Windows.Forms.Button();
            this.textFIR_FU = new System.Windows.Forms.TextBox();
            this.textFIR_FL = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.butAutomaticFrequencySweep_Off = new System.Windows.Forms.Button();
            this.butAutomaticFrequencySweep_On = new System.Windows.Forms.Button();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.butFrequencyResponseCurve_dB_Off = new System.Windows.Forms.Button();
            this.butFrequencyResponseCurve_dB_On = new System.Windows.Forms.Button();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.butFrequencyResponseCurve_Off = new System.Windows.Forms.Button();
            this.butFrequencyResponseCurve_On = new System.Windows.Forms.Button();
            this.butSignalGenerator_Off = new System.Windows.Forms.Button();
            this.butSignalGenerator_On = new System.Windows.Forms.Button();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.butSquare = new System.Windows.Forms.Button();
            this.butTriangular = new System.Windows.Forms.Button();
            this.butSine = new System.Windows.Forms.Button();
            this.butIO = new System.Windows.Forms.Button();
            this.butSignalGenerator = new System.Windows.Forms.Button();
            this.button_X1 = new System.Windows.Forms.Button();
            this.button_X10 = new System.Windows.Forms.Button();
            this.button_BX1 = new System.Windows.Forms.Button();
            this.button_BX10 = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.groupBox12.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.groupBox11.SuspendLayout();
            this.groupBox10.SuspendLayout();
            this.groupBox9.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.SuspendLayout();
            // 
            // butStartOSC
            // 
            this.butStartOSC.Location = new System.Drawing.Point(32, 13);
            this.butStartOSC.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.butStartOSC.Name = "butStartOSC";
            this.butStartOSC.Size = new System.Drawing.Size(154, 59);
            this.butStartOSC.TabIndex = 0;
            this.butStartOSC.Text = "启动示波器";
            this.butStartOSC.UseVisualStyleBackColor = true;
            this.butStartOSC.Click += new System.EventHandler(this.butStartOSC_Click);
            // 
            // butPauseOSC
            // 
            this.butPauseOSC.Location = new System.Drawing.Point(195, 13);
            this.butPauseOSC.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.butPauseOSC.Name = "butPauseOSC";
            this.butPauseOSC.Size = new System.Drawing.Size(154, 59);
            this.butPauseOSC.TabIndex = 1;
            this.butPauseOSC.Text = "暂停示波器";
            this.butPauseOSC.UseVisualStyleBackColor = true;
            this.butPauseOSC.Click += new System.EventHandler(this.butPauseOSC_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.butHighRes);
            this.groupBox1.Controls.Add(this.butPeakDetect);
            this.groupBox1.Controls.Add(this.butNormal);
            this.groupBox1.Location = new System.Drawing.Point(392, 13);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.groupBox1.Size = new System.Drawing.Size(521, 117);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "采样模式";
            // 
            // butHighRes
            // 
            this.butHighRes.Location = new System.Drawing.Point(345, 37);
            this.butHighRes.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.butHighRes.Name = "butHighRes";
            this.butHighRes.Size = new System.Drawing.Size(154, 59);
            this.butHighRes.TabIndex = 3;
            this.butHighRes.Text = "High-Res";
            this.butHighRes.UseVisualStyleBackColor = true;
            this.butHighRes.Click += new System.EventHandler(this.butHighRes_Click);
            // 
            // butPeakDetect
            // 
            this.butPeakDetect.Location = new System.Drawing.Point(181, 37);
            this.butPeakDetect.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.butPeakDetect.Name = "butPeakDetect";
            this.butPeakDetect.Size = new System.Drawing.Size(154, 59);
            this.butPeakDetect.TabIndex = 2;
            this.butPeakDetect.Text = "Peak-Detect";
            this.butPeakDetect.UseVisualStyleBackColor = true;
            this.butPeakDetect.Click += new System.EventHandler(this.butPeakDetect_Click);
            // 
            // butNormal
            // 
            this.butNormal.Location = new System.Drawing.Point(18, 37);
            this.butNormal.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.butNormal.Name = "butNormal";
            this.butNormal.Size = new System.Drawing.Size(154, 59);
            this.butNormal.TabIndex = 1;
            this.butNormal.Text = "Normal";
            this.butNormal.UseVisualStyleBackColor = true;
            this.butNormal.Click += new System.EventHandler(this.butNormal_Click);
            // 
            // butCHA_On
            // 
            this.butCHA_On.Location = new System.Drawing.Point(18, 33);
            this.butCHA_On.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.butCHA_On.Name = "butCHA_On";
            this.butCHA_On.Size = new System.Drawing.Size(154, 59);
            this.butCHA_On.TabIndex = 3;
            this.butCHA_On.Text = "通道 打开";
            this.butCHA_On.UseVisualStyleBackColor = true;
            this.butCHA_On.Click += new System.EventHandler(this.butCHA_On_Click);
            // 
            // butCHA_Off
            // 
            this.butCHA_Off.Location = new System.Drawing.Point(181, 33);
            this.butCHA_Off.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.butCHA_Off.Name = "butCHA_Off";
            this.butCHA_Off.Size = new System.Drawing.Size(154, 59);
            this.butCHA_Off.TabIndex = 4;
            this.butCHA_Off.Text = "通道 关闭";
            this.butCHA_Off.UseVisualStyleBackColor = true;
            this.butCHA_Off.Click += new System.EventHandler(this.butCHA_Off_Click);
            // 
            // butCHA_AC
            // 
            this.butCHA_AC.Location = new System.Drawing.Point(345, 33);
            this.butCHA_AC.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.butCHA_AC.Name = "butCHA_AC";
            this.butCHA_AC.Size = new System.Drawing.Size(154, 59);
            this.butCHA_AC.TabIndex = 5;
            this.butCHA_AC.Text = "AC 耦合";
            this.butCHA_AC.UseVisualStyleBackColor = true;
            this.butCHA_AC.Click += new System.EventHandler(this.butCHA_AC_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.button_X10);
            this.groupBox2.Controls.Add(this.button_X1);
            this.groupBox2.Controls.Add(this.groupBox3);
            this.groupBox2.Controls.Add(this.butCHA_DC);
            this.groupBox2.Controls.Add(this.butCHA_On);
            this.groupBox2.Controls.Add(this.butCHA_AC);
            this.groupBox2.Controls.Add(this.butCHA_Off);
            this.groupBox2.Location = new System.Drawing.Point(14, 135);
            this.groupBox2.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Padding = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.groupBox2.Size = new System.Drawing.Size(1056, 256);
            this.groupBox2.TabIndex = 6;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "chA 通道";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.butCHA_20mV);
            this.groupBox3.Controls.Add(this.butCHA_50mV);
            this.groupBox3.Controls.Add(this.butCHA_100mV);
            this.groupBox3.Controls.Add(this.butCHA_200mV);
            this.groupBox3.Controls.Add(this.butCHA_1V);
            this.groupBox3.Controls.Add(this.butCHA_500mV);
            this.groupBox3.Controls.Add(this.butCHA_2V);
            this.groupBox3.Location = new System.Drawing.Point(18, 102);
            this.groupBox3.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Padding = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.groupBox3.Size = new System.Drawing.Size(1007, 135);
            this.groupBox3.TabIndex = 7;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "电压档位";
            // 
            // butCHA_20mV
            // 
            this.butCHA_20mV.Location = new System.Drawing.Point(742, 47);
            this.butCHA_20mV.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.butCHA_20mV.Name = "butCHA_20mV";
            this.butCHA_20mV.Size = new System.Drawing.Size(112, 59);
            this.butCHA_20mV.TabIndex = 13;
            this.butCHA_20mV.Text = "20mV";
            this.butCHA_20mV.UseVisualStyleBackColor = true;
            this.butCHA_20mV.Click += new System.EventHandler(this.butCHA_20mV_Click);
            // 
            // butCHA_50mV
            // 
            this.butCHA_50mV.Location = new System.Drawing.Point(621, 47);
            this.butCHA_50mV.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.butCHA_50mV.Name = "butCHA_50mV";
            this.butCHA_50mV.Size = new System.Drawing.Size(112, 59);
            this.butCHA_50mV.TabIndex = 12;
            this.butCHA_50mV.Text = "50mV";
            this.butCHA_50mV.UseVisualStyleBackColor = true;
            this.butCHA_50mV.Click += new System.EventHandler(this.butCHA_50mV_Click);
            // 
            // butCHA_100mV
            // 
            this.butCHA_100mV.Location = new System.Drawing.Point(500, 47);
            this.butCHA_100mV.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.butCHA_100mV.Name = "butCHA_100mV";
            this.butCHA_100mV.Size = new System.Drawing.Size(112, 59);
            this.butCHA_100mV.TabIndex = 11;
            this.butCHA_100mV.Text = "0.1V";
            this.butCHA_100mV.UseVisualStyleBackColor = true;
            this.butCHA_100mV.Click += new System.EventHandler(this.butCHA_100mV_Click);
            // 
            // butCHA_200mV
            // 
            this.butCHA_200mV.Location = new System.Drawing.Point(378, 47);
            this.butCHA_200mV.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.butCHA_200mV.Name = "butCHA_200mV";
            this.butCHA_200mV.Size = new System.Drawing.Size(112, 59);
            this.butCHA_200mV.TabIndex = 10;
            this.butCHA_200mV.Text = "0.2V";
            this.butCHA_200mV.UseVisualStyleBackColor = true;
            this.butCHA_200mV.Click += new System.EventHandler(this.butCHA_200mV_Click);
            // 
            // butCHA_1V
            // 
            this.butCHA_1V.Location = new System.Drawing.Point(135, 47);
            this.butCHA_1V.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.butCHA_1V.Name = "butCHA_1V";
            this.butCHA_1V.Size = new System.Drawing.Size(112, 59);
            this.butCHA_1V.TabIndex = 8;
            this.butCHA_1V.Text = "1V";
            this.butCHA_1V.UseVisualStyleBackColor = true;
            this.butCHA_1V.Click += new System.EventHandler(this.butCHA_1V_Click);
            // 
            // butCHA_500mV
            // 
            this.butCHA_500mV.Location = new System.Drawing.Point(256, 47);
            this.butCHA_500mV.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.butCHA_500mV.Name = "butCHA_500mV";
            this.butCHA_500mV.Size = new System.Drawing.Size(112, 59);
            this.butCHA_500mV.TabIndex = 9;
            this.butCHA_500mV.Text = "0.5V";
            this.butCHA_500mV.UseVisualStyleBackColor = true;
            this.butCHA_500mV.Click += new System.EventHandler(this.butCHA_500mV_Click);
            // 
            // butCHA_2V
            // 
            this.butCHA_2V.Location = new System.Drawing.Point(14, 47);
            this.butCHA_2V.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.butCHA_2V.Name = "butCHA_2V";
            this.butCHA_2V.Size = new System.Drawing.Size(112, 59);
            this.butCHA_2V.TabIndex = 7;
            this.butCHA_2V.Text = "2V";
            this.butCHA_2V.UseVisualStyleBackColor = true;
            this.butCHA_2V.Click += new System.EventHandler(this.butCHA_2V_Click);
            // 
            // butCHA_DC
            // 
            this.butCHA_DC.Location = new System.Drawing.Point(507, 33);
            this.butCHA_DC.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.butCHA_DC.Name = "butCHA_DC";
            this.butCHA_DC.Size = new System.Drawing.Size(154, 59);
            this.butCHA_DC.TabIndex = 6;
            this.butCHA_DC.Text = "DC 耦合";
            this.butCHA_DC.UseVisualStyleBackColor = true;
            this.butCHA_DC.Click += new System.EventHandler(this.butCHA_DC_Click);
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.button_BX10);
            this.groupBox4.Controls.Add(this.button_BX1);
            this.groupBox4.Controls.Add(this.groupBox5);
            this.groupBox4.Controls.Add(this.butCHB_DC);
            this.groupBox4.Controls.Add(this.butCHB_On);
            this.groupBox4.Controls.Add(this.butCHB_AC);
            this.groupBox4.Controls.Add(this.butCHB_Close);
            this.groupBox4.Location = new System.Drawing.Point(14, 398);
            this.groupBox4.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Padding = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.groupBox4.Size = new System.Drawing.Size(1056, 266);
            this.groupBox4.TabIndex = 7;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "chB 通道";
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.butCHB_20mV);
            this.groupBox5.Controls.Add(this.butCHB_50mV);
            this.groupBox5.Controls.Add(this.butCHB_100mV);
            this.groupBox5.Controls.Add(this.butCHB_200mV);
            this.groupBox5.Controls.Add(this.butCHB_1V);
            this.groupBox5.Controls.Add(this.butCHB_500mV);
            this.groupBox5.Controls.Add(this.butCHB_2V);
            this.groupBox5.Location = new System.Drawing.Point(18, 108);
            this.groupBox5.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Padding = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.groupBox5.Size = new System.Drawing.Size(1007, 135);
            this.groupBox5.TabIndex = 7;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "电压档位";
            // 
            // butCHB_20mV
            // 
            this.butCHB_20mV.Location = new System.Drawing.Point(742, 47);
            this.butCHB_20mV.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.butCHB_20mV.Name = "butCHB_20mV";
            this.butCHB_20mV.Size = new System.Drawing.Size(112, 59);
            this.butCHB_20mV.TabIndex = 13;
            this.butCHB_20mV.Text = "20mV";
            this.butCHB_20mV.UseVisualStyleBackColor = true;
            this.butCHB_20mV.Click += new System.EventHandler(this.butCHB_20mV_Click);
            // 
            // butCHB_50mV
            // 
            this.butCHB_50mV.Location = new System.Drawing.Point(621, 47);
            this.butCHB_50mV.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.butCHB_50mV.Name = "butCHB_50mV";
            this.butCHB_50mV.Size = new System.Drawing.Size(112, 59);
            this.butCHB_50mV.TabIndex = 12;
            this.butCHB_50mV.Text = "50mV";
            this.butCHB_50mV.UseVisualStyleBackColor = true;
            this.butCHB_50mV.Click += new System.EventHandler(this.butCHB_50mV_Click);
            // 
            // butCHB_100mV
            // 
            this.butCHB_100mV.Location = new System.Drawing.Point(500, 47);
            this.butCHB_100mV.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.butCHB_100mV.Name = "butCHB_100mV";
            this.butCHB_100mV.Size = new System.Drawing.Size(112, 59);
            this.butCHB_100mV.TabIndex = 11;
            this.butCHB_100mV.Text = "0.1V";
            this.butCHB_100mV.UseVisualStyleBackColor = true;
            this.butCHB_100mV.Click += new System.EventHandler(this.butCHB_100mV_Click);
            // 
            // butCHB_200mV
            // 
            this.butCHB_200mV.Location = new System.Drawing.Point(378, 47);
            this.butCHB_200mV.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.butCHB_200mV.Name = "butCHB_200mV";
            this.butCHB_200mV.Size = new System.Drawing.Size(112, 59);
            this.butCHB_200mV.TabIndex = 10;
            this.butCHB_200mV.Text = "0.2V";
            this.butCHB_200mV.UseVisualStyleBackColor = true;
            this.butCHB_200mV.Click += new System.EventHandler(this.butCHB_200mV_Click);
            // 
            // butCHB_1V
            // 
            this.butCHB_1V.Location = new System.Drawing.Point(135, 47);
            this.butCHB_1V.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.butCHB_1V.Name = "butCHB_1V";
            this.butCHB_1V.Size = new System.Drawing.Size(112, 59);
            this.butCHB_1V.TabIndex = 8;
            this.butCHB_1V.Text = "1V";
            this.butCHB_1V.UseVisualStyleBackColor = true;
            this.butCHB_1V.Click += new System.EventHandler(this.butCHB_1V_Click);
            // 
            // butCHB_500mV
            // 
            this.butCHB_500mV.Location = new System.Drawing.Point(256, 47);
            this.butCHB_500mV.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.butCHB_500mV.Name = "butCHB_500mV";
            this.butCHB_500mV.Size = new System.Drawing.Size(112, 59);
            this.butCHB_500mV.TabIndex = 9;
            this.butCHB_500mV.Text = "0.5V";
            this.butCHB_500mV.UseVisualStyleBackColor = true;
            this.butCHB_500mV.Click += new System.EventHandler(this.butCHB_500mV_Click);
            // 
            // butCHB_2V
            // 
            this.butCHB_2V.Location = new System.Drawing.Point(14, 47);
            this.butCHB_2V.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.butCHB_2V.Name = "butCHB_2V";
            this.butCHB_2V.Size = new System.Drawing.Size(112, 59);
            this.butCHB_2V.TabIndex = 7;
            this.butCHB_2V.Text = "2V";
            this.butCHB_2V.UseVisualStyleBackColor = true;
            this.butCHB_2V.Click += new System.EventHandler(this.butCHB_2V_Click);
            // 
            // butCHB_DC
            // 
            this.butCHB_DC.Location = new System.Drawing.Point(507, 33);
            this.butCHB_DC.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.butCHB_DC.Name = "butCHB_DC";
            this.butCHB_DC.Size = new System.Drawing.Size(154, 59);
            this.butCHB_DC.TabIndex = 6;
            this.butCHB_DC.Text = "DC 耦合";
            this.butCHB_DC.UseVisualStyleBackColor = true;
            this.butCHB_DC.Click += new System.EventHandler(this.butCHB_DC_Click);
            // 
            // butCHB_On
            // 
            this.butCHB_On.Location = new System.Drawing.Point(18, 33);
            this.butCHB_On.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.butCHB_On.Name = "butCHB_On";
            this.butCHB_On.Size = new System.Drawing.Size(154, 59);
            this.butCHB_On.TabIndex = 3;
            this.butCHB_On.Text = "通道 打开";
            this.butCHB_On.UseVisualStyleBackColor = true;
            this.butCHB_On.Click += new System.EventHandler(this.butCHB_On_Click);
            // 
            // butCHB_AC
            // 
            this.butCHB_AC.Location = new System.Drawing.Point(345, 33);
            this.butCHB_AC.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.butCHB_AC.Name = "butCHB_AC";
            this.butCHB_AC.Size = new System.Drawing.Size(154, 59);
            this.butCHB_AC.TabIndex = 5;
            this.butCHB_AC.Text = "AC 耦合";
            this.butCHB_AC.UseVisualStyleBackColor = true;
            this.butCHB_AC.Click += new System.EventHandler(this.butCHB_AC_Click);
            // 
            // butCHB_Close
            // 
            this.butCHB_Close.Location = new System.Drawing.Point(181, 33);
            this.butCHB_Close.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.butCHB_Close.Name = "butCHB_Close";
            this.butCHB_Close.Size = new System.Drawing.Size(154, 59);
            this.butCHB_Close.TabIndex = 4;
            this.butCHB_Close.Text = "通道 关闭";
            this.butCHB_Close.UseVisualStyleBackColor = true;
            this.butCHB_Close.Click += new System.EventHandler(this.butCHB_Close_Click);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.ItemSize = new System.Drawing.Size(75, 27);
            this.tabControl1.Location = new System.Drawing.Point(14, 11);
            this.tabControl1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(1678, 1156);
            this.tabControl1.TabIndex = 8;
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage1.Controls.Add(this.groupBox12);
            this.tabPage1.Controls.Add(this.butStartOSC);
            this.tabPage1.Controls.Add(this.groupBox4);
            this.tabPage1.Controls.Add(this.butPauseOSC);
            this.tabPage1.Controls.Add(this.groupBox2);
            this.tabPage1.Controls.Add(this.groupBox1);
            this.tabPage1.Location = new System.Drawing.Point(8, 35);
            this.tabPage1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.tabPage1.Size = new System.Drawing.Size(1662, 1113);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "  示波器  ";
            // 
            // groupBox12
            // 
            this.groupBox12.Controls.Add(this.button100US);
            this.groupBox12.Controls.Add(this.button10US);
            this.groupBox12.Controls.Add(this.button1MS);
            this.groupBox12.Controls.Add(this.button2MS);
            this.groupBox12.Controls.Add(this.button10MS);
            this.groupBox12.Controls.Add(this.button100MS);
            this.groupBox12.Controls.Add(this.button200MS);
            this.groupBox12.Controls.Add(this.button500MS);
            this.groupBox12.Controls.Add(this.button1S);
            this.groupBox12.Controls.Add(this.button2S);
            this.groupBox12.Controls.Add(this.button10S);
            this.groupBox12.Controls.Add(this.button5S);
            this.groupBox12.Controls.Add(this.button20S);
            this.groupBox12.Location = new System.Drawing.Point(14, 671);
            this.groupBox12.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.groupBox12.Name = "groupBox12";
            this.groupBox12.Padding = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.groupBox12.Size = new System.Drawing.Size(1612, 126);
            this.groupBox12.TabIndex = 8;
            this.groupBox12.TabStop = false;
            this.groupBox12.Text = "时间档位";
            // 
            // button100US
            // 
            this.button100US.Location = new System.Drawing.Point(1350, 47);
            this.button100US.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.button100US.Name = "button100US";
            this.button100US.Size = new System.Drawing.Size(112, 59);
            this.button100US.TabIndex = 19;
            this.button100US.Text = "100US";
            this.button100US.UseVisualStyleBackColor = true;
            this.button100US.Click += new System.EventHandler(this.button100US_Click);
            // 
            // button10US
            // 
            this.button10US.Location = new System.Drawing.Point(1472, 47);
            this.button10US.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.button10US.Name = "button10US";
            this.button10US.Size = new System.Drawing.Size(112, 59);
            this.button10US.TabIndex = 18;
            this.button10US.Text = "10US";
            this.button10US.UseVisualStyleBackColor = true;
            this.button10US.Click += new System.EventHandler(this.button10US_Click);
            // 
            // button1MS
            // 
            this.button1MS.Location = new System.Drawing.Point(1228, 47);
            this.button1MS.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.button1MS.Name = "button1MS";
            this.button1MS.Size = new System.Drawing.Size(112, 59);
            this.button1MS.TabIndex = 17;
            this.button1MS.Text = "1MS";
            this.button1MS.UseVisualStyleBackColor = true;
            this.button1MS.Click += new System.EventHandler(this.button1MS_Click);
            // 
            // button2MS
            // 
            this.button2MS.Location = new System.Drawing.Point(1107, 47);
            this.button2MS.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.button2MS.Name = "button2MS";
            this.button2MS.Size = new System.Drawing.Size(112, 59);
            this.button2MS.TabIndex = 16;
            this.button2MS.Text = "2MS";
            this.button2MS.UseVisualStyleBackColor = true;
            this.button2MS.Click += new System.EventHandler(this.button2MS_Click);
            // 
            // button10MS
            // 
            this.button10MS.Location = new System.Drawing.Point(986, 47);
            this.button10MS.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.button10MS.Name = "button10MS";
            this.button10MS.Size = new System.Drawing.Size(112, 59);
            this.button10MS.TabIndex = 15;
            this.button10MS.Text = "10MS";
            this.button10MS.UseVisualStyleBackColor = true;
            this.button10MS.Click += new System.EventHandler(this.button10MS_Click);
            // 
            // button100MS
            // 
            this.button100MS.Location = new System.Drawing.Point(864, 47);
            this.button100MS.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.button100MS.Name = "button100MS";
            this.button100MS.Size = new System.Drawing.Size(112, 59);
            this.button100MS.TabIndex = 14;
            this.button100MS.Text = "100MS";
            this.button100MS.UseVisualStyleBackColor = true;
            this.button100MS.Click += new System.EventHandler(this.button100MS_Click);
            // 
            // button200MS
            // 
            this.button200MS.Location = new System.Drawing.Point(742, 47);
            this.button200MS.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.button200MS.Name = "button200MS";
            this.button200MS.Size = new System.Drawing.Size(112, 59);
            this.button200MS.TabIndex = 13;
            this.button200MS.Text = "200MS";
            this.button200MS.UseVisualStyleBackColor = true;
            this.button200MS.Click += new System.EventHandler(this.button200MS_Click);
            // 
            // button500MS
            // 
            this.button500MS.Location = new System.Drawing.Point(621, 47);
            this.button500MS.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.button500MS.Name = "button500MS";
            this.button500MS.Size = new System.Drawing.Size(112, 59);
            this.button500MS.TabIndex = 12;
            this.button500MS.Text = "500MS";
            this.button500MS.UseVisualStyleBackColor = true;
            this.button500MS.Click += new System.EventHandler(this.button500MS_Click);
            // 
            // button1S
            // 
            this.button1S.Location = new System.Drawing.Point(500, 47);
            this.button1S.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.button1S.Name = "button1S";
            this.button1S.Size = new System.Drawing.Size(112, 59);
            this.button1S.TabIndex = 11;
            this.button1S.Text = "1S";
            this.button1S.UseVisualStyleBackColor = true;
            this.button1S.Click += new System.EventHandler(this.button1S_Click);
            // 
            // button2S
            // 
            this.button2S.Location = new System.Drawing.Point(378, 47);
            this.button2S.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.button2S.Name = "button2S";
            this.button2S.Size = new System.Drawing.Size(112, 59);
            this.button2S.TabIndex = 10;
            this.button2S.Text = "2S";
            this.button2S.UseVisualStyleBackColor = true;
            this.button2S.Click += new System.EventHandler(this.button2S_Click);
            // 
            // button10S
            // 
            this.button10S.Location = new System.Drawing.Point(135, 47);
            this.button10S.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.button10S.Name = "button10S";
            this.button10S.Size = new System.Drawing.Size(112, 59);
            this.button10S.TabIndex = 8;
            this.button10S.Text = "10S";
            this.button10S.UseVisualStyleBackColor = true;
            this.button10S.Click += new System.EventHandler(this.button10S_Click);
            // 
            // button5S
            // 
            this.button5S.Location = new System.Drawing.Point(256, 47);
            this.button5S.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.button5S.Name = "button5S";
            this.button5S.Size = new System.Drawing.Size(112, 59);
            this.button5S.TabIndex = 9;
            this.button5S.Text = "5S";
            this.button5S.UseVisualStyleBackColor = true;
            this.button5S.Click += new System.EventHandler(this.button5S_Click);
            // 
            // button20S
            // 
            this.button20S.Location = new System.Drawing.Point(14, 47);
            this.button20S.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.button20S.Name = "button20S";
            this.button20S.Size = new System.Drawing.Size(112, 59);
            this.button20S.TabIndex = 7;
            this.button20S.Text = "20S";
            this.button20S.UseVisualStyleBackColor = true;
            this.button20S.Click += new System.EventHandler(this.button20S_Click);
            // 
            // tabPage2
            // 
            this.tabPage2.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage2.Controls.Add(this.butDO16);
            this.tabPage2.Controls.Add(this.groupBox6);
            this.tabPage2.Controls.Add(this.butIO);
            this.tabPage2.Controls.Add(this.butSignalGenerator);
            this.tabPage2.Location = new System.Drawing.Point(8, 35);
            this.tabPage2.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.tabPage2.Size = new System.Drawing.Size(1662, 1113);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "  IO口扩展  ";
            // 
            // butDO16
            // 
            this.butDO16.Location = new System.Drawing.Point(219, 19);
            this.butDO16.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.butDO16.Name = "butDO16";
            this.butDO16.Size = new System.Drawing.Size(197, 59);
            this.butDO16.TabIndex = 4;
            this.butDO16.Text = "DO16功能";
            this.butDO16.UseVisualStyleBackColor = true;
            this.butDO16.Click += new System.EventHandler(this.butDO16_Click);
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.butStop_FrequencySweep);
            this.groupBox6.Controls.Add(this.butContinue_FrequencySweep);
            this.groupBox6.Controls.Add(this.butPause_FrequencySweep);
            this.groupBox6.Controls.Add(this.butStart_FrequencySweep);
            this.groupBox6.Controls.Add(this.groupBox11);
            this.groupBox6.Controls.Add(this.groupBox10);
            this.groupBox6.Controls.Add(this.groupBox9);
            this.groupBox6.Controls.Add(this.groupBox8);
            this.groupBox6.Controls.Add(this.butSignalGenerator_Off);
            this.groupBox6.Controls.Add(this.butSignalGenerator_On);
            this.groupBox6.Controls.Add(this.groupBox7);
            this.groupBox6.Location = new System.Drawing.Point(14, 96);
            this.groupBox6.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Padding = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.groupBox6.Size = new System.Drawing.Size(960, 632);
            this.groupBox6.TabIndex = 3;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "信号发生器模块";
            // 
            // butStop_FrequencySweep
            // 
            this.butStop_FrequencySweep.Location = new System.Drawing.Point(513, 539);
            this.butStop_FrequencySweep.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.butStop_FrequencySweep.Name = "butStop_FrequencySweep";
            this.butStop_FrequencySweep.Size = new System.Drawing.Size(154, 59);
            this.butStop_FrequencySweep.TabIndex = 13;
            this.butStop_FrequencySweep.Text = "停止扫频";
            this.butStop_FrequencySweep.UseVisualStyleBackColor = true;
            this.butStop_FrequencySweep.Click += new System.EventHandler(this.butStop_FrequencySweep_Click);
            // 
            // butContinue_FrequencySweep
            // 
            this.butContinue_FrequencySweep.Location = new System.Drawing.Point(350, 539);
            this.butContinue_FrequencySweep.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.butContinue_FrequencySweep.Name = "butContinue_FrequencySweep";
            this.butContinue_FrequencySweep.Size = new System.Drawing.Size(154, 59);
            this.butContinue_FrequencySweep.TabIndex = 12;
            this.butContinue_FrequencySweep.Text = "继续扫频";
            this.butContinue_FrequencySweep.UseVisualStyleBackColor = true;
            this.butContinue_FrequencySweep.Click += new System.EventHandler(this.butContinue_FrequencySweep_Click);
            // 
            // butPause_FrequencySweep
            // 
            this.butPause_FrequencySweep.Location = new System.Drawing.Point(184, 539);
            this.butPause_FrequencySweep.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.butPause_FrequencySweep.Name = "butPause_FrequencySweep";
            this.butPause_FrequencySweep.Size = new System.Drawing.Size(154, 59);
            this.butPause_FrequencySweep.TabIndex = 11;
            this.butPause_FrequencySweep.Text = "暂停扫频";
            this.butPause_FrequencySweep.UseVisualStyleBackColor = true;
            this.butPause_FrequencySweep.Click += new System.EventHandler(this.butPause_FrequencySweep_Click);
            // 
            // butStart_FrequencySweep
            // 
            this.butStart_FrequencySweep.Location = new System.Drawing.Point(21, 539);
            this.butStart_FrequencySweep.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.butStart_FrequencySweep.Name = "butStart_FrequencySweep";
            this.butStart_FrequencySweep.Size = new System.Drawing.Size(154, 59);
            this.butStart_FrequencySweep.TabIndex = 10;
            this.butStart_FrequencySweep.Text = "开始扫频";
            this.butStart_FrequencySweep.UseVisualStyleBackColor = true;
            this.butStart_FrequencySweep.Click += new System.EventHandler(this.butStart_FrequencySweep_Click);
            // 
            // groupBox11
            // 
            this.groupBox11.Controls.Add(this.butCyclicSweepFrequency_Off);
            this.groupBox11.Controls.Add(this.butCyclicSweepFrequency_On);
            this.groupBox11.Location = new System.Drawing.Point(634, 240);
            this.groupBox11.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.groupBox11.Name = "groupBox11";
            this.groupBox11.Padding = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.groupBox11.Size = new System.Drawing.Size(288, 117);
            this.groupBox11.TabIndex = 9;
            this.groupBox11.TabStop = false;
            this.groupBox11.Text = "循环扫频";
            // 
            // butCyclicSweepFrequency_Off
            // 
            this.butCyclicSweepFrequency_Off.Location = new System.Drawing.Point(153, 35);
            this.butCyclicSweepFrequency_Off.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.butCyclicSweepFrequency_Off.Name = "butCyclicSweepFrequency_Off";
            this.butCyclicSweepFrequency_Off.Size = new System.Drawing.Size(112, 59);
            this.butCyclicSweepFrequency_Off.TabIndex = 6;
            this.butCyclicSweepFrequency_Off.Text = "关闭";
            this.butCyclicSweepFrequency_Off.UseVisualStyleBackColor = true;
            this.butCyclicSweepFrequency_Off.Click += new System.EventHandler(this.butCyclicSweepFrequency_Off_Click);
            // 
            // butCyclicSweepFrequency_On
            // 
            this.butCyclicSweepFrequency_On.Location = new System.Drawing.Point(32, 35);
            this.butCyclicSweepFrequency_On.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.butCyclicSweepFrequency_On.Name = "butCyclicSweepFrequency_On";
            this.butCyclicSweepFrequency_On.Size = new System.Drawing.Size(112, 59);
            this.butCyclicSweepFrequency_On.TabIndex = 5;
            this.butCyclicSweepFrequency_On.Text = "开启";
            this.butCyclicSweepFrequency_On.UseVisualStyleBackColor = true;
            this.butCyclicSweepFrequency_On.Click += new System.EventHandler(this.butCyclicSweepFrequency_On_Click);
            // 
            // groupBox10
            // 
            this.groupBox10.Controls.Add(this.SET_FIR_FUL);
            this.groupBox10.Controls.Add(this.textFIR_FU);
            this.groupBox10.Controls.Add(this.textFIR_FL);
            this.groupBox10.Controls.Add(this.label2);
            this.groupBox10.Controls.Add(this.label1);
            this.groupBox10.Controls.Add(this.butAutomaticFrequencySweep_Off);
            this.groupBox10.Controls.Add(this.butAutomaticFrequencySweep_On);
            this.groupBox10.Location = new System.Drawing.Point(21, 372);
            this.groupBox10.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.Padding = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.groupBox10.Size = new System.Drawing.Size(586, 117);
            this.groupBox10.TabIndex = 8;
            this.groupBox10.TabStop = false;
            this.groupBox10.Text = "自动扫频(FIR)";
            // 
            // SET_FIR_FUL
            // 
            this.SET_FIR_FUL.Location = new System.Drawing.Point(483, 30);
            this.SET_FIR_FUL.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.SET_FIR_FUL.Name = "SET_FIR_FUL";
            this.SET_FIR_FUL.Size = new System.Drawing.Size(78, 71);
            this.SET_FIR_FUL.TabIndex = 11;
            this.SET_FIR_FUL.Text = "Set";
            this.SET_FIR_FUL.UseVisualStyleBackColor = true;
            this.SET_FIR_FUL.Click += new System.EventHandler(this.SET_FIR_FUL_Click);
            // 
            // textFIR_FU
            // 
            this.textFIR_FU.Location = new System.Drawing.Point(370, 74);
            this.textFIR_FU.Name = "textFIR_FU";
            this.textFIR_FU.Size = new System.Drawing.Size(100, 39);
            this.textFIR_FU.TabIndex = 10;
            this.textFIR_FU.Text = "20000";
            // 
            // textFIR_FL
            // 
            this.textFIR_FL.Location = new System.Drawing.Point(370, 32);
            this.textFIR_FL.Name = "textFIR_FL";
            this.textFIR_FL.Size = new System.Drawing.Size(100, 39);
            this.textFIR_FL.TabIndex = 9;
            this.textFIR_FL.Text = "0";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(324, 74);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(69, 31);
            this.label2.TabIndex = 8;
            this.label2.Text = "FU：";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(324, 35);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(63, 31);
            this.label1.TabIndex = 7;
            this.label1.Text = "FL：";
            // 
            // butAutomaticFrequencySweep_Off
            // 
            this.butAutomaticFrequencySweep_Off.Location = new System.Drawing.Point(118, 35);
            this.butAutomaticFrequencySweep_Off.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.butAutomaticFrequencySweep_Off.Name = "butAutomaticFrequencySweep_Off";
            this.butAutomaticFrequencySweep_Off.Size = new System.Drawing.Size(79, 59);
            this.butAutomaticFrequencySweep_Off.TabIndex = 6;
            this.butAutomaticFrequencySweep_Off.Text = "关闭";
            this.butAutomaticFrequencySweep_Off.UseVisualStyleBackColor = true;
            this.butAutomaticFrequencySweep_Off.Click += new System.EventHandler(this.butAutomaticFrequencySweep_Off_Click);
            // 
            // butAutomaticFrequencySweep_On
            // 
            this.butAutomaticFrequencySweep_On.Location = new System.Drawing.Point(32, 35);
            this.butAutomaticFrequencySweep_On.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.butAutomaticFrequencySweep_On.Name = "butAutomaticFrequencySweep_On";
            this.butAutomaticFrequencySweep_On.Size = new System.Drawing.Size(78, 59);
            this.butAutomaticFrequencySweep_On.TabIndex = 5;
            this.butAutomaticFrequencySweep_On.Text = "开启";
            this.butAutomaticFrequencySweep_On.UseVisualStyleBackColor = true;
            this.butAutomaticFrequencySweep_On.Click += new System.EventHandler(this.butAutomaticFrequencySweep_On_Click);
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add(this.butFrequencyResponseCurve_dB_Off);
            this.groupBox9.Controls.Add(this.butFrequencyResponseCurve_dB_On);
            this.groupBox9.Location = new System.Drawing.Point(328, 239);
            this.groupBox9.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Padding = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.groupBox9.Size = new System.Drawing.Size(288, 117);
            this.groupBox9.TabIndex = 7;
            this.groupBox9.TabStop = false;
            this.groupBox9.Text = "频响曲线(dB)方式步进";
            // 
            // butFrequencyResponseCurve_dB_Off
            // 
            this.butFrequencyResponseCurve_dB_Off.Location = new System.Drawing.Point(153, 35);
            this.butFrequencyResponseCurve_dB_Off.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.butFrequencyResponseCurve_dB_Off.Name = "butFrequencyResponseCurve_dB_Off";
            this.butFrequencyResponseCurve_dB_Off.Size = new System.Drawing.Size(112, 59);
            this.butFrequencyResponseCurve_dB_Off.TabIndex = 6;
            this.butFrequencyResponseCurve_dB_Off.Text = "关闭";
            this.butFrequencyResponseCurve_dB_Off.UseVisualStyleBackColor = true;
            this.butFrequencyResponseCurve_dB_Off.Click += new System.EventHandler(this.butFrequencyResponseCurve_dB_Off_Click);
            // 
            // butFrequencyResponseCurve_dB_On
            // 
            this.butFrequencyResponseCurve_dB_On.Location = new System.Drawing.Point(32, 35);
            this.butFrequencyResponseCurve_dB_On.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.butFrequencyResponseCurve_dB_On.Name = "butFrequencyResponseCurve_dB_On";
            this.butFrequencyResponseCurve_dB_On.Size = new System.Drawing.Size(112, 59);
            this.butFrequencyResponseCurve_dB_On.TabIndex = 5;
            this.butFrequencyResponseCurve_dB_On.Text = "开启";
            this.butFrequencyResponseCurve_dB_On.UseVisualStyleBackColor = true;
            this.butFrequencyResponseCurve_dB_On.Click += new System.EventHandler(this.butFrequencyResponseCurve_dB_On_Click);
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.butFrequencyResponseCurve_Off);
            this.groupBox8.Controls.Add(this.butFrequencyResponseCurve_On);
            this.groupBox8.Location = new System.Drawing.Point(21, 240);
            this.groupBox8.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Padding = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.groupBox8.Size = new System.Drawing.Size(288, 117);
            this.groupBox8.TabIndex = 6;
            this.groupBox8.TabStop = false;
            this.groupBox8.Text = "频响曲线自动扫描";
            // 
            // butFrequencyResponseCurve_Off
            // 
            this.butFrequencyResponseCurve_Off.Location = new System.Drawing.Point(153, 35);
            this.butFrequencyResponseCurve_Off.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.butFrequencyResponseCurve_Off.Name = "butFrequencyResponseCurve_Off";
            this.butFrequencyResponseCurve_Off.Size = new System.Drawing.Size(112, 59);
            this.butFrequencyResponseCurve_Off.TabIndex = 6;
            this.butFrequencyResponseCurve_Off.Text = "关闭";
            this.butFrequencyResponseCurve_Off.UseVisualStyleBackColor = true;
            this.butFrequencyResponseCurve_Off.Click += new System.EventHandler(this.butFrequencyResponseCurve_Off_Click);
            // 
            // butFrequencyResponseCurve_On
            // 
            this.butFrequencyResponseCurve_On.Location = new System.Drawing.Point(32, 35);
            this.butFrequencyResponseCurve_On.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.butFrequencyResponseCurve_On.Name = "butFrequencyResponseCurve_On";
            this.butFrequencyResponseCurve_On.Size = new System.Drawing.Size(112, 59);
            this.butFrequencyResponseCurve_On.TabIndex = 5;
            this.butFrequencyResponseCurve_On.Text = "开启";
            this.butFrequencyResponseCurve_On.UseVisualStyleBackColor = true;
            this.butFrequencyResponseCurve_On.Click += new System.EventHandler(this.butFrequencyResponseCurve_On_Click);
            // 
            // butSignalGenerator_Off
            // 
            this.butSignalGenerator_Off.Location = new System.Drawing.Point(184, 37);
            this.butSignalGenerator_Off.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.butSignalGenerator_Off.Name = "butSignalGenerator_Off";
            this.butSignalGenerator_Off.Size = new System.Drawing.Size(154, 59);
            this.butSignalGenerator_Off.TabIndex = 5;
            this.butSignalGenerator_Off.Text = "关闭输出";
            this.butSignalGenerator_Off.UseVisualStyleBackColor = true;
            this.butSignalGenerator_Off.Click += new System.EventHandler(this.butSignalGenerator_Off_Click);
            // 
            // butSignalGenerator_On
            // 
            this.butSignalGenerator_On.Location = new System.Drawing.Point(21, 37);
            this.butSignalGenerator_On.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.butSignalGenerator_On.Name = "butSignalGenerator_On";
            this.butSignalGenerator_On.Size = new System.Drawing.Size(154, 59);
            this.butSignalGenerator_On.TabIndex = 4;
            this.butSignalGenerator_On.Text = "开启输出";
            this.butSignalGenerator_On.UseVisualStyleBackColor = true;
            this.butSignalGenerator_On.Click += new System.EventHandler(this.butSignalGenerator_On_Click);
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.butSquare);
            this.groupBox7.Controls.Add(this.butTriangular);
            this.groupBox7.Controls.Add(this.butSine);
            this.groupBox7.Location = new System.Drawing.Point(21, 112);
            this.groupBox7.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Padding = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.groupBox7.Size = new System.Drawing.Size(418, 117);
            this.groupBox7.TabIndex = 0;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "波形类型";
            // 
            // butSquare
            // 
            this.butSquare.Location = new System.Drawing.Point(274, 35);
            this.butSquare.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.butSquare.Name = "butSquare";
            this.butSquare.Size = new System.Drawing.Size(112, 59);
            this.butSquare.TabIndex = 6;
            this.butSquare.Text = "方波";
            this.butSquare.UseVisualStyleBackColor = true;
            this.butSquare.Click += new System.EventHandler(this.butSquare_Click);
            // 
            // butTriangular
            // 
            this.butTriangular.Location = new System.Drawing.Point(153, 35);
            this.butTriangular.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.butTriangular.Name = "butTriangular";
            this.butTriangular.Size = new System.Drawing.Size(112, 59);
            this.butTriangular.TabIndex = 5;
            this.butTriangular.Text = "三角波";
            this.butTriangular.UseVisualStyleBackColor = true;
            this.butTriangular.Click += new System.EventHandler(this.butTriangular_Click);
            // 
            // butSine
            // 
            this.butSine.Location = new System.Drawing.Point(32, 35);
            this.butSine.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.butSine.Name = "butSine";
            this.butSine.Size = new System.Drawing.Size(112, 59);
            this.butSine.TabIndex = 4;
            this.butSine.Text = "正弦波";
            this.butSine.UseVisualStyleBackColor = true;
            this.butSine.Click += new System.EventHandler(this.butSine_Click);
            // 
            // butIO
            // 
            this.butIO.Location = new System.Drawing.Point(424, 19);
            this.butIO.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.butIO.Name = "butIO";
            this.butIO.Size = new System.Drawing.Size(197, 59);
            this.butIO.TabIndex = 2;
            this.butIO.Text = "IO 输入输出";
            this.butIO.UseVisualStyleBackColor = true;
            this.butIO.Click += new System.EventHandler(this.butIO_Click);
            // 
            // butSignalGenerator
            // 
            this.butSignalGenerator.Location = new System.Drawing.Point(14, 19);
            this.butSignalGenerator.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.butSignalGenerator.Name = "butSignalGenerator";
            this.butSignalGenerator.Size = new System.Drawing.Size(197, 59);
            this.butSignalGenerator.TabIndex = 1;
            this.butSignalGenerator.Text = "信号发生器功能";
            this.butSignalGenerator.UseVisualStyleBackColor = true;
            this.butSignalGenerator.Click += new System.EventHandler(this.butSignalGenerator_Click);
            // 
            // button_X1
            // 
            this.button_X1.Location = new System.Drawing.Point(669, 33);
            this.button_X1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.button_X1.Name = "button_X1";
            this.button_X1.Size = new System.Drawing.Size(154, 59);
            this.button_X1.TabIndex = 8;
            this.button_X1.Text = "X1";
            this.button_X1.UseVisualStyleBackColor = true;
            this.button_X1.Click += new System.EventHandler(this.button_X1_Click);
            // 
            // button_X10
            // 
            this.button_X10.Location = new System.Drawing.Point(831, 33);
            this.button_X10.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.button_X10.Name = "button_X10";
            this.button_X10.Size = new System.Drawing.Size(154, 59);
            this.button_X10.TabIndex = 9;
            this.button_X10.Text = "X10";
            this.button_X10.UseVisualStyleBackColor = true;
            this.button_X10.Click += new System.EventHandler(this.button_X10_Click);
            // 
            // button_BX1
            // 
            this.button_BX1.Location = new System.Drawing.Point(669, 33);
            this.button_BX1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.button_BX1.Name = "button_BX1";
            this.button_BX1.Size = new System.Drawing.Size(154, 59);
            this.button_BX1.TabIndex = 9;
            this.button_BX1.Text = "X1";
            this.button_BX1.UseVisualStyleBackColor = true;
            this.button_BX1.Click += new System.EventHandler(this.button_BX1_Click);
            // 
            // button_BX10
            // 
            this.button_BX10.Location = new System.Drawing.Point(831, 33);
            this.button_BX10.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.button_BX10.Name = "button_BX10";
            this.button_BX10.Size = new System.Drawing.Size(154, 59);
            this.button_BX10.TabIndex = 10;
            this.button_BX10.Text = "X10";
            this.button_BX10.UseVisualStyleBackColor = true;
            this.button_BX10.Click += new System.EventHandler(this.button_BX10_Click);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(14F, 31F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1659, 943);
            this.Controls.Add(this.tabControl1);
            this.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "Form1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Tag = "750, 600";
            this.Text = "Oscilloscope control commands V2";
            this.groupBox1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.groupBox5.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.groupBox12.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.groupBox6.ResumeLayout(false);
            this.groupBox11.ResumeLayout(false);
            this.groupBox10.ResumeLayout(false);
            this.groupBox10.PerformLayout();
            this.groupBox9.ResumeLayout(false);
            this.groupBox8.ResumeLayout(false);
            this.groupBox7.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
