/*
 * Main window that reads 27 numbered values from Utils into properties, in two parallel sets plus
 * Phase, and shows them; it also holds serial-port, tree-view and custom-command controls. The
 * constructor applies the language saved in initsettings.txt to the UI thread before the controls
 * are built. On load, AcceptWindowsMSQ is registered with Utils as a callback, then the list view,
 * strings, serial settings and tree view are set up. Two WinForms timers do the recurring work on
 * the UI thread. One polls Utils.GetProcessMessage2, and the callback pauses that timer while it
 * runs; the other, switched by a check box, fetches all values under a lock and then refreshes the
 * display.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Threading;
using velsalio;

namespace Dataset
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Language flag written by InitLanguage. 0 leaves the UI culture as the system set it, and
        /// 1 switches the current thread to en-US; no other value is stored.
        /// </summary>
        byte bylanguage;

        /// <summary>
        /// Kept in a field rather than a local, so the delegate handed to
        /// Utils.Set_rtl_cancel_async_2 stays reachable for as long as the form exists.
        /// </summary>
        RtlAsyncDelegate _rtlCallback;


        private bool bRs232IsOpen;
        private Form1.AsyncUartSendHandler f;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Timer AcceptMeasurementSharedWindowsMSQTimer;
        private System.Windows.Forms.Timer UpdateMeasurementValueTimer;
        private CheckBox checkBoxGetMeasurementValue;
        private GroupBox groupBox1;
        private Label label1;
        private TextBox textBoxchAMax;
        private TextBox textBoxchAMin;
        private Label label2;
        private TextBox textBoxchAAverage;
        private Label label5;
        private TextBox textBoxchAFreq;
        private Label label4;
        private TextBox textBoxchAPeak;
        private Label label3;
        private TextBox textBoxchAVamp;
        private Label label13;
        private TextBox textBoxchAVrms;
        private Label label14;
        private TextBox textBoxchAFalltime;
        private Label label15;
        private TextBox textBoxchARiseTime;
        private Label label6;
        private TextBox textBoxchADutyRate;
        private Label label7;
        private TextBox textBoxchANegWidth;
        private Label label8;
        private TextBox textBoxchAPosWidth;
        private Label label9;
        private TextBox textBoxchAPeriod;
        private Label label10;
        private GroupBox groupBox2;
        private TextBox textBoxchBVamp;
        private Label label11;
        private TextBox textBoxchBVrms;
        private Label label12;
        private TextBox textBoxchBFalltime;
        private Label label16;
        private TextBox textBoxchBRiseTime;
        private Label label17;
        private TextBox textBoxchBDutyRate;
        private Label label18;
        private TextBox textBoxchBNegWidth;
        private Label label19;
        private TextBox textBoxchBPosWidth;
        private Label label20;
        private TextBox textBoxchBPeriod;
        private Label label21;
        private TextBox textBoxchBAverage;
        private Label label22;
        private TextBox textBoxchBFreq;
        private Label label23;
        private TextBox textBoxchBPeak;
        private Label label24;
        private TextBox textBoxchBMin;
        private Label label25;
        private TextBox textBoxchBMax;
        private Label label26;
        private TabControl tabControl1;
        private TabPage tabPage1;
        private TabPage tabPage2;
        private TextBox textBoxPhase;
        private Label label27;
        private Label label28;
        private TrackBar trackBarGetMeasurementValueRefreshTime;
        private Label labelGetMeasurementValueRefreshTime;
        private Label labelGetDeepMeasurementValueRefreshTime;
        private TrackBar trackBarGetDeepMeasurementValueRefreshTime;
        private Label label30;
        private CheckBox checkBoxGetDeepMeasureValue;
        private ListView DeepMeasureListView;
        private Button button1;
        private System.Windows.Forms.Timer UpdateDeepMeasurementValueTimer;
        private TabControl tabControl2;
        private TabPage tabPage3;
        private System.IO.Ports.SerialPort serialPort1;
        private PictureBox pictureBox1;
        private Label labRs232stopbits;
        private ComboBox comboBoxRs232portname;
        private Label labRs232parity;
        private Label labRs232portname;
        private ComboBox comboBoxRs232baudrate;
        private Label labRs232databits;
        private Label labRs232baudrate;
        private Button butRs232setParam;
        private ComboBox comboBoxRs232stopbits;
        private ComboBox comboBoxRs232parity;
        private ComboBox comboBoxRs232databits;
        private TreeView treeView_UARTMVal;
        private GroupBox groupBox3;
        private TextBox textBoxchAVampUCode;
        private Label label29;
        private TextBox textBoxchAVrmsUCode;
        private Label label31;
        private TextBox textBoxchAFalltimeUCode;
        private Label label32;
        private TextBox textBoxchARiseTimeUCode;
        private Label label33;
        private TextBox textBoxchADutyRateUCode;
        private Label label34;
        private TextBox textBoxchANegWidthUCode;
        private Label label35;
        private TextBox textBoxchAPosWidthUCode;
        private Label label36;
        private TextBox textBoxchAPeriodUCode;
        private Label label37;
        private TextBox textBoxchAAverageUCode;
        private Label label38;
        private TextBox textBoxchAFreqUCode;
        private Label label39;
        private TextBox textBoxchAPeakUCode;
        private Label label40;
        private TextBox textBoxchAMinUCode;
        private Label label41;
        private TextBox textBoxchAMaxUCode;
        private Label label42;
        private GroupBox groupBox4;
        private TextBox textBoxchBVampUCode;
        private Label label43;
        private TextBox textBoxchBVrmsUCode;
        private Label label44;
        private TextBox textBoxchBFalltimeUCode;
        private Label label45;
        private TextBox textBoxchBRiseTimeUCode;
        private Label label46;
        private TextBox textBoxchBDutyRateUCode;
        private Label label47;
        private TextBox textBoxchBNegWidthUCode;
        private Label label48;
        private TextBox textBoxchBPosWidthUCode;
        private Label label49;
        private TextBox textBoxchBPeriodUcode;
        private Label label50;
        private TextBox textBoxchBAverageUCode;
        private Label label51;
        private TextBox textBoxchBFreqUCode;
        private Label label52;
        private TextBox textBoxchBPeakUCode;
        private Label label53;
        private TextBox textBoxchBMinUCode;
        private Label label54;
        private TextBox textBoxchBMaxUCode;
        private Label label55;
        private Label label56;
        private TextBox textBoxPhaseUCode;
        private GroupBox groupBox5;
        private TabControl tabControl3;
        private TabPage tabPage_CustomCommand1;
        private TabPage tabPage_CustomCommand2;
        private TabPage tabPage_CustomCommand3;
        private TabPage tabPage_CustomCommand4;
        private TabPage tabPage_CustomCommand5;
        private TabPage tabPage_CustomCommand6;
        private TabPage tabPage_CustomCommand7;
        private TextBox textBoxUcodeAddress;
        private Label label57;
        private Label label58;
        private Button butUartSendCommand;
        private Label label61;
        private TextBox textBoxUCodeNo10;
        private Label label59;
        private Label label60;
        private Label label62;
        private TextBox textBox2;
        private Label label63;
        private Label label64;
        private TextBox textBox3;
        private Label label65;
        private Label label66;
        private Label label67;
        private Label label77;
        private TextBox txtBoxDataNo101;
        private Label label78;
        private Label label75;
        private TextBox txtBoxDataNo100;
        private Label label76;
        private Label label68;
        private TextBox txtBoxCommandCodeNo10;
        private Label label69;
        private Label label70;
        private TextBox textBox5;
        private Label label71;
        private Label label72;
        private Label label73;
        private TextBox textBox6;
        private Label label74;
        private CheckBox checkBoxCommand100;
        private CheckBox checkBoxCommand103;
        private Label label97;
        private TextBox txtBoxDataNo131;
        private Label label98;
        private Label label99;
        private TextBox txtBoxDataNo130;
        private Label label100;
        private Label label101;
        private TextBox txtBoxCommandCodeNo13;
        private Label label102;
        private Label label103;
        private Label label104;
        private TextBox textBoxUCodeNo13;
        private Label label105;
        private CheckBox checkBoxCommand102;
        private Label label88;
        private TextBox txtBoxDataNo121;
        private Label label89;
        private Label label90;
        private TextBox txtBoxDataNo120;
        private Label label91;
        private Label label92;
        private TextBox txtBoxCommandCodeNo12;
        private Label label93;
        private Label label94;
        private Label label95;
        private TextBox textBoxUCodeNo12;
        private Label label96;
        private CheckBox checkBoxCommand101;
        private Label label79;
        private TextBox txtBoxDataNo111;
        private Label label80;
        private Label label81;
        private TextBox txtBoxDataNo110;
        private Label label82;
        private Label label83;
        private TextBox txtBoxCommandCodeNo11;
        private Label label84;
        private Label label85;
        private Label label86;
        private TextBox textBoxUCodeNo11;
        private Label label87;
        private CheckBox checkBoxCommand203;
        private Label label106;
        private TextBox txtBoxDataNo231;
        private Label label107;
        private Label label108;
        private TextBox txtBoxDataNo230;
        private Label label109;
        private Label label110;
        private TextBox txtBoxCommandCodeNo23;
        private Label label111;
        private Label label112;
        private Label label113;
        private TextBox textBoxUCodeNo23;
        private Label label114;
        private CheckBox checkBoxCommand202;
        private Label label115;
        private TextBox txtBoxDataNo221;
        private Label label116;
        private Label label117;
        private TextBox txtBoxDataNo220;
        private Label label118;
        private Label label119;
        private TextBox txtBoxCommandCodeNo22;
        private Label label120;
        private Label label121;
        private Label label122;
        private TextBox textBoxUCodeNo22;
        private Label label123;
        private CheckBox checkBoxCommand201;
        private Label label124;
        private TextBox txtBoxDataNo211;
        private Label label125;
        private Label label126;
        private TextBox txtBoxDataNo210;
        private Label label127;
        private Label label128;
        private TextBox txtBoxCommandCodeNo21;
        private Label label129;
        private Label label130;
        private Label label131;
        private TextBox textBoxUCodeNo21;
        private Label label132;
        private CheckBox checkBoxCommand200;
        private Label label133;
        private TextBox txtBoxDataNo201;
        private Label label134;
        private Label label135;
        private TextBox txtBoxDataNo200;
        private Label label136;
        private Label label137;
        private TextBox txtBoxCommandCodeNo20;
        private Label label138;
        private Label label139;
        private Label label140;
        private TextBox textBoxUCodeNo20;
        private Label label141;
        private CheckBox checkBoxCommand303;
        private Label label142;
        private TextBox txtBoxDataNo331;
        private Label label143;
        private Label label144;
        private TextBox txtBoxDataNo330;
        private Label label145;
        private Label label146;
        private TextBox txtBoxCommandCodeNo33;
        private Label label147;
        private Label label148;
        private Label label149;
        private TextBox textBoxUCodeNo33;
        private Label label150;
        private CheckBox checkBoxCommand302;
        private Label label151;
        private TextBox txtBoxDataNo321;
        private Label label152;
        private Label label153;
        private TextBox txtBoxDataNo320;
        private Label label154;
        private Label label155;
        private TextBox txtBoxCommandCodeNo32;
        private Label label156;
        private Label label157;
        private Label label158;
        private TextBox textBoxUCodeNo32;
        private Label label159;
        private CheckBox checkBoxCommand301;
        private Label label160;
        private TextBox txtBoxDataNo311;
        private Label label161;
        private Label label162;
        private TextBox txtBoxDataNo310;
        private Label label163;
        private Label label164;
        private TextBox txtBoxCommandCodeNo31;
        private Label label165;
        private Label label166;
        private Label label167;
        private TextBox textBoxUCodeNo31;
        private Label label168;
        private CheckBox checkBoxCommand300;
        private Label label169;
        private TextBox txtBoxDataNo301;
        private Label label170;
        private Label label171;
        private TextBox txtBoxDataNo300;
        private Label label172;
        private Label label173;
        private TextBox txtBoxCommandCodeNo30;
        private Label label174;
        private Label label175;
        private Label label176;
        private TextBox textBoxUCodeNo30;
        private Label label177;
        private Label labelRs232SendDelayRefreshTime;
        private TrackBar trackBarRs232SendDelay;
        private Label label179;
        private System.Windows.Forms.Timer timer_Test;
        private CheckBox checkBoxBurstTest;
        private PictureBox pictureBox3;
        private PictureBox pictureBox2;

        int nRs232SendDelay = 100;

        private const int nDeepshowCnt = 50;
        private List<DeepMeasure> DeepMeasuresA = new List<DeepMeasure>();
        private List<DeepMeasure> DeepMeasuresB = new List<DeepMeasure>();

        /// <summary>
        /// Lock object for GetMeasurementValue. Code that reads the fetched properties as one set
        /// should lock on this same object, or it may see some values from one fetch and the rest
        /// from the next.
        /// </summary>
        private object getOMeasurementValue = new object();

        private Uart uart = new Uart();

        /// <summary>
        /// InitLanguage runs before InitializeComponent so the thread's UI culture is already
        /// chosen while the controls and their localized text are created. Swapping the two calls
        /// would build the controls under the default culture.
        /// </summary>
        public Form1()
        {
            InitLanguage();
            this.InitializeComponent();
        }

        /// <summary>
        /// Picks the language from the third line of initsettings.txt in the application folder. A
        /// missing file keeps the culture unchanged, and a read error selects English.
        /// </summary>
        private void InitLanguage()
        {
            // Starts at 0, so a missing file, a file with fewer than three lines, or a third line
            // that does not match all leave the culture untouched.
            bylanguage = (byte)0;
            string text = Application.StartupPath + "\\" + "initsettings.txt";
            if (System.IO.File.Exists(text))
            {
                try
                {
                    System.IO.StreamReader streamReader = System.IO.File.OpenText(text);
                    // The first line is read only to test that the file is not empty; an empty
                    // file yields null and skips the language check.
                    string text2 = streamReader.ReadLine();
                    if (text2 != null)
                    {
                        // The whole file is read again here through a separate call, independent
                        // of the reader opened above.
                        string[] array = System.IO.File.ReadAllLines(text);
                        // At least three lines are required because the decision is taken from
                        // index 2; with two lines the flag stays 0.
                        if (array.Length >= 3)
                        {
                            string text3 = array[1].Trim();
                            // The third line decides. For example, the lines "a", "b", "  English
                            // " give "english" after Trim and ToLower, so the flag becomes 1,
                            // while "chinese" leaves it at 0.
                            text3 = array[2].Trim().ToLower();
                            // A third line that is blank or only spaces trims to an empty string
                            // and also selects English.
                            if (text3.Equals("english") || string.IsNullOrEmpty(text3))
                            {
                                bylanguage = (byte)1;
                            }
                        }
                    }
                    streamReader.Close();
                    streamReader.Dispose();
                }
                catch (Exception ex)
                {
                    ex.GetHashCode();
                    // Any exception while opening or reading the file falls back to English. This
                    // differs from a missing file, which keeps the flag at 0.
                    bylanguage = (byte)1;
                }
            }
            // Only the current thread's UI culture is changed. That is the thread constructing the
            // form, so threads started elsewhere keep their own culture.
            if (bylanguage.Equals((byte)1))
            {
                System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo("en-US");
            }
        }

        /// <summary>
        /// Registers the callback with Utils before the other setup steps, then fills the
        /// deep-measure list view, strings, serial parameters and the UART tree view in that order.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            //创建一个委托的实例
            this._rtlCallback = new RtlAsyncDelegate(AcceptWindowsMSQ);
            //调用API函数
            Utils.Set_rtl_cancel_async_2(_rtlCallback);
            InitDeepMeasureListView();
            StringInit();
            InitRs232Param();
            InituARTMValAfterc();
            InitTreeView_UART();
        }

        /// <summary>
        /// Runs on the UI thread at the timer's interval, so whatever Utils.GetProcessMessage2
        /// triggers, including AcceptWindowsMSQ if it is called from there, also runs on the UI
        /// thread.
        /// </summary>
        private void AcceptMeasurementSharedWindowsMSQTimer_Tick(object sender, EventArgs e)
        {
            Utils.GetProcessMessage2();
        }

        /// <summary>
        /// Callback given to Utils. It receives one integer and passes it on to ProcessAcceptMsQ.
        /// </summary>
        private void AcceptWindowsMSQ(int t)
        {
            // The polling timer is stopped while the value is handled, so no tick can start
            // another GetProcessMessage2 call in the middle. It is turned back on afterwards even
            // if it was off before the call, and it stays off if ProcessAcceptMsQ throws.
            AcceptMeasurementSharedWindowsMSQTimer.Enabled = false;
            ProcessAcceptMsQ(t);
            AcceptMeasurementSharedWindowsMSQTimer.Enabled = true;
        }

        /// <summary>
        /// The check box alone controls the refresh timer. Unchecking it stops fetching, and the
        /// last values shown stay on screen.
        /// </summary>
        private void checkBoxGetMeasurementValue_CheckedChanged(object sender, EventArgs e)
        {
            UpdateMeasurementValueTimer.Enabled = checkBoxGetMeasurementValue.Checked;
        }

        /// <summary>
        /// The fetch finishes, and releases its lock, before MeasurementValueRefresh runs, so the
        /// refresh works from a complete set of values.
        /// </summary>
        private void UpdateMeasurementValueTimer_Tick(object sender, EventArgs e)
        {
            GetMeasurementValue();
            MeasurementValueRefresh(true);
        }

        /// <summary>
        /// Reads the 27 values from Utils.GetData into properties, using indices 0 through 26, each
        /// exactly once. The first set uses 3, 1, 10, 4, 0 and then 11 to 18, the second set uses
        /// 8, 6, 7, 9, 5 and then 19 to 26, and Phase uses 2.
        /// </summary>
        private void GetMeasurementValue()
        {
            bool flag = false;
            object obj = null;
            try
            {
                // Same pattern as a lock statement. Monitor.Enter sets flag to true only once the
                // lock is taken, so the finally block releases it only when it was really
                // acquired, even if an exception is thrown inside Enter.
                System.Threading.Monitor.Enter(obj = this.getOMeasurementValue, ref flag);
                Peak = Utils.GetData(3);
                Max = Utils.GetData(1);
                Min = Utils.GetData(10);

                Average = Utils.GetData(4);
                Freq = Utils.GetData(0);
                Period = Utils.GetData(11);
                PosWidth = Utils.GetData(12);

                NegWidth = Utils.GetData(13);
                DutyRate = Utils.GetData(14);
                RiseTime = Utils.GetData(15);
                Vrms = Utils.GetData(16);
                Vamp = Utils.GetData(17);

                FallTime = Utils.GetData(18);

                Peak2 = Utils.GetData(8);
                Max2 = Utils.GetData(6);
                Min2 = Utils.GetData(7);

                Average2 = Utils.GetData(9);
                Freq2 = Utils.GetData(5);
                Period2 = Utils.GetData(19);
                PosWidth2 = Utils.GetData(20);

                NegWidth2 = Utils.GetData(21);
                DutyRate2 = Utils.GetData(22);
                RiseTime2 = Utils.GetData(23);
                Vrms2 = Utils.GetData(24);
                Vamp2 = Utils.GetData(25);
                FallTime2 = Utils.GetData(26); 

                // Phase is fetched inside the same lock as both sets, so it belongs to the same
                // snapshot as the other values.
                Phase = Utils.GetData(2);
            }
            finally { if (flag) System.Threading.Monitor.Exit(obj); }
        }

        private void trackBarGetMeasurementValueRefreshTime_Scroll(object sender, EventArgs e)
        {
            // Each track bar step is 100 ms. For example, position 5 gives 500, so the timer
            // interval becomes 500 and the label reads "500ms".
            int val = trackBarGetMeasurementValueRefreshTime.Value * 100;

            // Timer.Interval rejects values below 1, so the track bar's minimum must stay at 1 or
            // more, or this assignment will throw. The new interval applies at once, even while
            // the timer is running.
            this.UpdateMeasurementValueTimer.Interval = val;
            labelGetMeasurementValueRefreshTime.Text = String.Format("{0}{1}", val, "ms");
        }

        private void ProcessAcceptMsQ(int t)
        {

        }
    }
}
