/*
 * Sets up the data-export window and, before its controls are built, picks the interface language
 * and the device model name that sets the cache file extension. The constructor calls InitLanguage
 * first. InitLanguage switches the UI culture when a language folder is present and ranks the
 * model folders under the program directory. It lets initsettings.txt choose the model only when
 * that file's fourth line reads "94". The chosen model name becomes the extension, such as
 * ".OSCA02_PCCache". Any exception during model detection is reported through Mbox, which opens a
 * message box on its own thread so the caller is not held up.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Resources;
using System.Threading;
using System.Windows.Forms;
using System.Globalization;


namespace DataOutput
{
    public partial class Form1 : Form
    {
        struct ProbesInfo
        {
            public double g_VchA_const;
            public double g_IchA_const;
            public double g_VchB_const;
            public double g_IchB_const;
            public double g_VchC_const;
            public double g_IchC_const;
            public double g_VchD_const;
            public double g_IchD_const;
            public double g_Vch5_const;
            public double g_Ich5_const;
            public double g_Vch6_const;
            public double g_Ich6_const;
            public double g_Vch7_const;
            public double g_Ich7_const;
            public double g_Vch8_const;
            public double g_Ich8_const;
            public int ProbeFileCnt;
            public FileInfo[] probeFile;
            public int startItemNum;
            public int startItemNum_A;
            public int startItemNum_C;
            public int startItemNum_D;
            public int startItemNum_5;
            public int startItemNum_6;
            public int startItemNum_7;
            public int startItemNum_8;
            public string Unit;
            public double ParameterV_0;
            public double ParameterU_0;
            public double ParameterV_1;
            public double ParameterU_1;
        };

        private Thread thrWrite;
        private bool bOutPutRun;
        private byte byOscModel;
        public DirectoryInfo[] m_BatchBrowseDir;
        public bool m_ifBatchTrans;
        private int m_SignleBrowseRes;
        private int m_FolderFileType;
        private int nJumpOver;
        private ProbesInfo m_ProbesFilesInfo;
        /// <summary>
        /// Fields for the eight channels A–D and 5–8 come in matching sets: a flag and a constant
        /// here, a ratio starting at 1.0 further down, and a unit starting as "V" with a probe unit
        /// string starting empty.
        /// </summary>
        private bool m_IsCurrentProbeschA;
        private double g_CurrentConstchA;
        private bool m_IsCurrentProbeschB;
        private double g_CurrentConstchB;
        private bool m_IsCurrentProbeschC;
        private double g_CurrentConstchC;
        private bool m_IsCurrentProbeschD;
        private double g_CurrentConstchD;
        private bool m_IsCurrentProbesch5;
        private double g_CurrentConstch5;
        private bool m_IsCurrentProbesch6;
        private double g_CurrentConstch6;
        private bool m_IsCurrentProbesch7;
        private double g_CurrentConstch7;
        private bool m_IsCurrentProbesch8;
        private double g_CurrentConstch8;
        public int m_OutFileNameType;
        /// <summary>
        /// A cascade flag and three on-flags whose suffixes match the _2nd, _3rd and _4th store
        /// sets declared below.
        /// </summary>
        private bool g_OSCCascade;
        private bool g_2ndOSC_On;
        private bool g_3rdOSC_On;
        private bool g_4thOSC_On;
        private bool ifDBZeroOrByte;
        private IContainer components;
        private GroupBox groupBox1;
        private GroupBox groupBox2;
        private Panel panelCurrentProbeschA;
        private Panel panelCurrentProbesCustomizechA;
        private Label labCurrentProbesUnitchA;
        private TextBox txtBoxCurrentProbesUnitchA;
        private GroupBox groupBoxCurrentProbesMaxchA;
        private TextBox txtBoxCurrentProbesMaxAchA;
        private Label labCurrentProbesMinBUnitchA;
        private Label label22;
        private TextBox txtBoxCurrentProbesMaxVchA;
        private Button butCurrentProbeschAOK;
        private GroupBox groupBoxCurrentProbesMinchA;
        private TextBox txtBoxCurrentProbesMinAchA;
        private TextBox txtBoxCurrentProbesMinVchA;
        private Label label23;
        private Label labCurrentProbesMinAUnitchA;
        private ComboBox cobBoxCurrentProbeschA;
        private CheckBox checkBoxCurrentProbeschA;
        private Panel panelCurrentProbeschB;
        private Panel panelCurrentProbesCustomizechB;
        private Label labCurrentProbesUnitchB;
        private TextBox txtBoxCurrentProbesUnitchB;
        private Label labCurrentProbesMinBUnitchB;
        private GroupBox groupBoxCurrentProbesMaxchB;
        private TextBox txtBoxCurrentProbesMaxAchB;
        private Label label28;
        private TextBox txtBoxCurrentProbesMaxVchB;
        private Button butCurrentProbeschBOK;
        private GroupBox groupBoxCurrentProbesMinchB;
        private TextBox txtBoxCurrentProbesMinAchB;
        private TextBox txtBoxCurrentProbesMinVchB;
        private Label label33;
        private Label labCurrentProbesMinAUnitchB;
        private ComboBox cobBoxCurrentProbeschB;
        private CheckBox checkBoxCurrentProbeschB;
        private Button butPCCacheBrowse;
        private TextBox txtBoxPCCachePath;
        private ProgressBar progressBarrw;
        private GroupBox groupBox3;
        private RadioButton radioButton3;
        private RadioButton rButCsv;
        private RadioButton rButTxT;
        private Label labrw;
        private Button butOutput;
        private TrackBar trackBar_SaveFile_Dlg;
        private GroupBox groupDataSkip;
        private Label labJumpOver;
        private TabControl tabControl1;
        private TabPage tabPage1;
        private TabPage tabPage2;
        private TabPage tabPage3;
        private TabPage tabPage4;
        private GroupBox groupBox5;
        private Panel panelCurrentProbeschC;
        private Panel panelCurrentProbesCustomizechC;
        private Label labCurrentProbesUnitchC;
        private TextBox txtBoxCurrentProbesUnitchC;
        private GroupBox groupBoxCurrentProbesMaxchC;
        private TextBox txtBoxCurrentProbesMaxAchC;
        private Label labCurrentProbesMinBUnitchC;
        private Label label3;
        private TextBox txtBoxCurrentProbesMaxVchC;
        private Button butCurrentProbeschCOK;
        private GroupBox groupBoxCurrentProbesMinchC;
        private TextBox txtBoxCurrentProbesMinAchC;
        private TextBox txtBoxCurrentProbesMinVchC;
        private Label label4;
        private Label labCurrentProbesMinAUnitchC;
        private ComboBox cobBoxCurrentProbeschC;
        private CheckBox checkBoxCurrentProbeschC;
        private GroupBox groupBox8;
        private Panel panelCurrentProbeschD;
        private Panel panelCurrentProbesCustomizechD;
        private Label labCurrentProbesUnitchD;
        private TextBox txtBoxCurrentProbesUnitchD;
        private Label labCurrentProbesMinBUnitchD;
        private GroupBox groupBoxCurrentProbesMaxchD;
        private TextBox txtBoxCurrentProbesMaxAchD;
        private Label label8;
        private TextBox txtBoxCurrentProbesMaxVchD;
        private Button butCurrentProbeschDOK;
        private GroupBox groupBoxCurrentProbesMinchD;
        private TextBox txtBoxCurrentProbesMinAchD;
        private TextBox txtBoxCurrentProbesMinVchD;
        private Label label9;
        private Label labCurrentProbesMinAUnitchD;
        private ComboBox cobBoxCurrentProbeschD;
        private CheckBox checkBoxCurrentProbeschD;
        private GroupBox groupBox6;
        private Panel panelCurrentProbesch5;
        private Panel panelCurrentProbesCustomizech5;
        private Label labCurrentProbesUnitch5;
        private TextBox txtBoxCurrentProbesUnitch5;
        private GroupBox groupBoxCurrentProbesMaxch5;
        private TextBox txtBoxCurrentProbesMaxAch5;
        private Label labCurrentProbesMinBUnitch5;
        private Label label5;
        private TextBox txtBoxCurrentProbesMaxVch5;
        private Button butCurrentProbesch5OK;
        private GroupBox groupBoxCurrentProbesMinch5;
        private TextBox txtBoxCurrentProbesMinAch5;
        private TextBox txtBoxCurrentProbesMinVch5;
        private Label label6;
        private Label labCurrentProbesMinAUnitch5;
        private ComboBox cobBoxCurrentProbesch5;
        private CheckBox checkBoxCurrentProbesch5;
        private GroupBox groupBox10;
        private Panel panelCurrentProbesch6;
        private Panel panelCurrentProbesCustomizech6;
        private Label labCurrentProbesUnitch6;
        private TextBox txtBoxCurrentProbesUnitch6;
        private Label labCurrentProbesMinBUnitch6;
        private GroupBox groupBoxCurrentProbesMaxch6;
        private TextBox txtBoxCurrentProbesMaxAch6;
        private Label label12;
        private TextBox txtBoxCurrentProbesMaxVch6;
        private Button butCurrentProbesch6OK;
        private GroupBox groupBoxCurrentProbesMinch6;
        private TextBox txtBoxCurrentProbesMinAch6;
        private TextBox txtBoxCurrentProbesMinVch6;
        private Label label13;
        private Label labCurrentProbesMinAUnitch6;
        private ComboBox cobBoxCurrentProbesch6;
        private CheckBox checkBoxCurrentProbesch6;
        private GroupBox groupBox13;
        private Panel panelCurrentProbesch7;
        private Panel panelCurrentProbesCustomizech7;
        private Label labCurrentProbesUnitch7;
        private TextBox txtBoxCurrentProbesUnitch7;
        private GroupBox groupBoxCurrentProbesMaxch7;
        private TextBox txtBoxCurrentProbesMaxAch7;
        private Label labCurrentProbesMinBUnitch7;
        private Label label17;
        private TextBox txtBoxCurrentProbesMaxVch7;
        private Button butCurrentProbesch7OK;
        private GroupBox groupBoxCurrentProbesMinch7;
        private TextBox txtBoxCurrentProbesMinAch7;
        private TextBox txtBoxCurrentProbesMinVch7;
        private Label label18;
        private Label labCurrentProbesMinAUnitch7;
        private ComboBox cobBoxCurrentProbesch7;
        private CheckBox checkBoxCurrentProbesch7;
        private GroupBox groupBox16;
        private Panel panelCurrentProbesch8;
        private Panel panelCurrentProbesCustomizech8;
        private Label labCurrentProbesUnitch8;
        private TextBox txtBoxCurrentProbesUnitch8;
        private Label labCurrentProbesMinBUnitch8;
        private GroupBox groupBoxCurrentProbesMaxch8;
        private TextBox txtBoxCurrentProbesMaxAch8;
        private Label label24;
        private TextBox txtBoxCurrentProbesMaxVch8;
        private Button butCurrentProbesch8OK;
        private GroupBox groupBoxCurrentProbesMinch8;
        private TextBox txtBoxCurrentProbesMinAch8;
        private TextBox txtBoxCurrentProbesMinVch8;
        private Label label25;
        private Label labCurrentProbesMinAUnitch8;
        private ComboBox cobBoxCurrentProbesch8;
        private CheckBox checkBoxCurrentProbesch8;
        private TabControl tabControl2;
        private TabPage tabPageSingle;
        private Label labelPureName;
        private Label labelSingleTransfPureFileName;
        private TabPage tabPageBatch;
        private TextBox textBoxExtension;
        private Label labelFileCNTvalue;
        private Label labelFoldCNTvalue;
        private Label labelFileCNT;
        private Label labelFolderCNT;
        private Label labelExtension;
        private Button butt_BatchBrowse;
        private TreeView treeViewBatchLoad;
        private GroupBox groupTransPath;
        private Button butOutPathBrowse;
        private TextBox textBoxOutPath;
        private RadioButton radioPathCustom;
        private RadioButton radioPathEXE;
        private Button buttonBatchTransform;
        private Panel panelFolderFileType;
        private RadioButton radioOnlyFile;
        private RadioButton radioFolderFile;
        private Panel panelFieName;
        private RadioButton radioFollowSourceFileName;
        private RadioButton radioNameAsDateTime;
        private Label labelFileName;
        private ProgressBar progressBatch;
        private Label labelBatchProgress;
        private Button buttonOpenPath;
        private GroupBox groupBoxSkipNum;
        private TextBox textBoxHeadScard;
        private RadioButton radioButton1;
        /// <summary>
        /// Filled by InitLanguage, which runs before InitializeComponent.
        /// </summary>
        private string m_model = "";
        private double g_CurrentRatiochA = 1.0;
        private double g_CurrentRatiochB = 1.0;
        private double g_CurrentRatiochC = 1.0;
        private double g_CurrentRatiochD = 1.0;
        private double g_CurrentRatioch5 = 1.0;
        private double g_CurrentRatioch6 = 1.0;
        private double g_CurrentRatioch7 = 1.0;
        private double g_CurrentRatioch8 = 1.0;
        public int m_HeadScardNum = 100;
        /// <summary>
        /// This default matches what InitLanguage builds for the OSCH02 model. InitLanguage
        /// overwrites it with "." + m_model + "_PCCache" whenever model detection finishes without
        /// an exception.
        /// </summary>
        public string m_FileExtension = ".OSCH02_PCCache";
        public string m_LastFolderPath = "";
        public List<string> m_FileFullNameList = new List<string>();
        public string m_OutFolderPath = "";
        public string m_OutFileName = "";
        /// <summary>
        /// Extension and field separator start as a matching pair: "csv" with a comma.
        /// </summary>
        public string m_TXTFileExtension = "csv";
        public string m_sSplit = ",";
        private string UnitchA = "V";
        private string StringCurrentProbesUnitchA = "";
        private string UnitchB = "V";
        private string StringCurrentProbesUnitchB = "";
        private string UnitchC = "V";
        private string StringCurrentProbesUnitchC = "";
        private string UnitchD = "V";
        private string StringCurrentProbesUnitchD = "";
        private string Unitch5 = "V";
        private string StringCurrentProbesUnitch5 = "";
        private string Unitch6 = "V";
        private string StringCurrentProbesUnitch6 = "";
        private string Unitch7 = "V";
        private string StringCurrentProbesUnitch7 = "";
        private string Unitch8 = "V";
        private string StringCurrentProbesUnitch8 = "";
        /// <summary>
        /// Each source has three stores: raw byte blocks as a list of byte lists, a
        /// MyIQueueMomoryVbias for zero offsets and scales, and a MyIQueueMomoryParamFrameInfo for
        /// frame settings. All are created with the form, so they are non-null from construction.
        /// </summary>
        private List<List<byte>> g_IQueueMomory = new List<List<byte>>();
        private MyIQueueMomoryVbias g_IQueueMomoryVbias = new MyIQueueMomoryVbias();
        private MyIQueueMomoryParamFrameInfo g_IQueueMomoryFrameInfo = new MyIQueueMomoryParamFrameInfo();
        /// <summary>
        /// The same three stores repeated for the _2nd, _3rd and _4th sets, each an independent
        /// instance.
        /// </summary>
        private List<List<byte>> g_IQueueMomory_2nd = new List<List<byte>>();
        private MyIQueueMomoryVbias g_IQueueMomoryVbias_2nd = new MyIQueueMomoryVbias();
        private MyIQueueMomoryParamFrameInfo g_IQueueMomoryFrameInfo_2nd = new MyIQueueMomoryParamFrameInfo();
        private List<List<byte>> g_IQueueMomory_3rd = new List<List<byte>>();
        private MyIQueueMomoryVbias g_IQueueMomoryVbias_3rd = new MyIQueueMomoryVbias();
        private MyIQueueMomoryParamFrameInfo g_IQueueMomoryFrameInfo_3rd = new MyIQueueMomoryParamFrameInfo();
        private List<List<byte>> g_IQueueMomory_4th = new List<List<byte>>();
        private MyIQueueMomoryVbias g_IQueueMomoryVbias_4th = new MyIQueueMomoryVbias();
        private MyIQueueMomoryParamFrameInfo g_IQueueMomoryFrameInfo_4th = new MyIQueueMomoryParamFrameInfo();
        public string m_cur_PCcachePureName = "";
        private string _strFilePCCache = "";

        /// <summary>
        /// InitLanguage must run before InitializeComponent, because the designer code loads
        /// localized resources using the current UI culture. Setting the culture afterwards would
        /// leave the controls in the default language.
        /// </summary>
        public Form1()
        {
            InitLanguage();
            InitializeComponent();
        }

        //判断模具
        void InitLanguage()
        {
            // Both the language check and the model checks use Directory.Exists, so folders under
            // Application.StartupPath select them. A plain file with the same name does not count.
            string sLang = Application.StartupPath + "\\language";
            //指定/默认 English
            if (Directory.Exists(sLang + "\\English.language"))
            {
                // Only the UI culture changes, so number and date formatting still follow
                // CurrentCulture.
                Thread.CurrentThread.CurrentUICulture = new CultureInfo("en-US");
            }
            

            //判断模具（初始化模具型号的代码）
            try
            {
                // H02 is the result when no model folder exists.
                Ourmodel oldmodel = Ourmodel.H02;
                string sModelDir = Application.StartupPath + "\\model\\";
                // The four checks run in sequence and each match overwrites the previous one, so
                // the last folder found wins. With both OSCA02.model and OSC2002.model present the
                // model is OSC2002, and OSCH02.model beats all the others.
                if (Directory.Exists(sModelDir + "OSCA02.model"))
                {
                    oldmodel = Ourmodel.A02E;
                }
                if (Directory.Exists(sModelDir + "OSC802.model"))
                {
                    oldmodel = Ourmodel.OSC802;
                }
                if (Directory.Exists(sModelDir + "OSC2002.model"))
                {
                    oldmodel = Ourmodel.OSC2002;
                }
                if (Directory.Exists(sModelDir + "OSCH02.model"))
                {
                    oldmodel = Ourmodel.H02;
                }


                // Without initsettings.txt the model string comes only from the detected folder,
                // with each enum value mapped to its matching name.
                string sFInitSettingFullPath = Application.StartupPath + "\\initsettings.txt";
                
                //第1运行文件路径+"\\initsettings.txt"这个文件不存在
                if (!File.Exists(sFInitSettingFullPath))
                {
                    m_model = "LANLAFEN";
                    if (oldmodel == Ourmodel.A02E)
                    {
                        m_model = "OSCA02";
                    }
                    if (oldmodel == Ourmodel.H02)
                    {
                        m_model = "OSCH02";
                    }
                    if (oldmodel == Ourmodel.OSC2002)
                    {
                        m_model = "OSC2002";
                    }
                    if (oldmodel == Ourmodel.OSC802)
                    {
                        m_model = "OSC802";
                    }
                }
                else
                {
                    string line;
                    // The first line is read only to see whether the file has any content. An
                    // empty file gives null and skips the indexing below.
                    using (StreamReader sr = File.OpenText(sFInitSettingFullPath))
                    {
                        line = sr.ReadLine();
                    }

                    // 读第1代码
                    string sCode0 = "";
                    if (line != null)
                    {
                        // The file is read again in full: index 1 holds the model name and index 3
                        // a code. With fewer than four lines the indexing throws, and control
                        // jumps to the catch, skipping the extension update.
                        string[] lines = File.ReadAllLines(sFInitSettingFullPath);
                        m_model = lines[1];
                        sCode0 = lines[3];
                    }

                    // Unless the code equals "94", the model name read from the file is discarded
                    // and the folder-detected one is used. An empty file also takes this branch,
                    // because sCode0 keeps its initial value.
                    if (!sCode0.Equals("94"))
                    {
                        if (oldmodel == Ourmodel.A02E)
                        {
                            m_model = "OSCA02";
                        }
                        if (oldmodel == Ourmodel.H02)
                        {
                            m_model = "OSCH02";
                        }
                        if (oldmodel == Ourmodel.OSC2002)
                        {
                            m_model = "OSC2002";
                        }
                        if (oldmodel == Ourmodel.OSC802)
                        {
                            m_model = "OSC802";
                        }
                    }
                
                }

                //初始化标签
                m_FileExtension = "." + m_model + "_PCCache";

            }
            catch
            {
                // Any exception in detection or file reading ends here. The notice is shown on a
                // separate thread, and m_FileExtension keeps its field default.
                Mbox("Upgrading needed!", "");
            }
        }


        //  Message  box
        void Mbox(string s1, string s2)
        {
            // Shows s1 as text and s2 as caption without blocking: the box runs on a new thread,
            // so Mbox returns right away.
            try
            {
                Thread _thread = new Thread(new ParameterizedThreadStart(InfoMessage));
                string[] s={s1,s2};
                _thread.Start(s);
            }
            catch (Exception e)
            {
                // Nothing is reported, so the caller never learns that the thread failed to start.
                e.GetHashCode(); 
            }
        }

        /// <summary>
        /// Expects the two-element string array built by Mbox; any other argument fails the cast
        /// and is swallowed by the catch.
        /// </summary>
        void InfoMessage(object o)
        {
            try
            {
                string[] s=(string[])o;
                // ServiceNotification shows the box on the active desktop without an owner window.
                // The OK button blocks only this worker thread until it is dismissed.
                MessageBox.Show(s[0], s[1],MessageBoxButtons.OK,MessageBoxIcon.None,MessageBoxDefaultButton.Button1,
                    MessageBoxOptions.ServiceNotification);    
            }
            catch (Exception e)
            {
                e.GetHashCode(); 
            }
            
        }
    }
}
