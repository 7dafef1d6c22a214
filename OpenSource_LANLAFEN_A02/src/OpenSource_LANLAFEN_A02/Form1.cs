/*
 * Main window of the two-channel measurement tool, holding its axis-range constants, its control
 * references and the state flags the plotting and cursor code share. It also declares the three
 * native entry points used to talk to the device. The constructor builds the controls, and Dispose
 * releases the component container before the base form tears down its window. All the fields are
 * plain instance state with no locking.
 */
using System.ComponentModel;
using System.Drawing.Drawing2D;
using System.Runtime.InteropServices;//调用dll
using System.Windows.Forms;//按钮
using System.Threading;
using System.Timers;

namespace OpenSource_LANLAFEN_A02
{
	/// <summary>
	/// Description of MainForm.
	/// </summary>
	public partial class Form1 : System.Windows.Forms.Form
	{   
		/// <summary>
		/// Each *_LOG constant equals 20·log10 of the matching linear value: 0.01 gives -40, 10
		/// gives 20 and 100 gives 40. The X and Y start ranges therefore describe the same span in
		/// both scales.
		/// </summary>
		public const double MIN_X_INIT_VALUE = 0.01;
        public const double MIN_X_INIT_VALUE_LOG = -40.0;

        public const double MAX_X_INIT_VALUE = 100;
        public const double MAX_X_INIT_VALUE_LOG = 40.0;

        public const double MIN_Y_INIT_VALUE = 0.01;
        public const double MIN_Y_INIT_VALUE_LOG = -40.0;

        public const double MAX_Y_INIT_VALUE = 10;
        public const double MAX_Y_INIT_VALUE_LOG = 20.0;

        /// <summary>
        /// Two integer limits, 10 and 1000, kept as compile-time constants so every use shares one
        /// value.
        /// </summary>
        public const int FilteredDataSetNumLimit = 10;
        public const int  FilteredDataMaxNum = 1000 ;

		/// <summary>
		/// Container for designer-created components. It is disposed in Dispose only when it has
		/// been created.
		/// </summary>
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// These control fields are null until they are assigned, so nothing may touch them before
		/// the constructor's InitializeComponent call has run.
		/// </summary>
		private System.Windows.Forms.Button but_StartDevice;
		private System.Windows.Forms.TabControl tabControl1;
		private System.Windows.Forms.TabPage tabPageBasic;
		private System.Windows.Forms.PictureBox pictureBox_chA;
		private System.Windows.Forms.PictureBox pictureBox1_chB;
		private System.Windows.Forms.PictureBox pictureBox_XY;
		private System.Windows.Forms.Label label_XY;
		private System.Windows.Forms.Label label_X;
		private System.Windows.Forms.Button button_Clr;
		private System.Windows.Forms.GroupBox groupBoxYAxis;
		private System.Windows.Forms.RadioButton radioButton_BA;
		private System.Windows.Forms.RadioButton radioButton_AB;
		private System.Windows.Forms.RadioButton radioButton_Y_B;
		private System.Windows.Forms.RadioButton radioButton_Y_A;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.RadioButton radioButton_Voltage;
		private System.Windows.Forms.RadioButton radioButton_dB;
		private System.Windows.Forms.Panel panel2;
		private System.Windows.Forms.CheckBox checkBoxPhaseCurve;
		private System.Windows.Forms.CheckBox check_curve_Fit_zhishu;
		private System.Windows.Forms.CheckBox check_curve_Fit_LINEAR;
		private System.Windows.Forms.CheckBox check_curve_Fit_3order;
		private System.Windows.Forms.CheckBox check_curve_Fit_2order;
		private System.Windows.Forms.CheckBox check_curve_Fit_no;
		private System.Windows.Forms.CheckBox check_curve_Fit_LOG;
		private System.Windows.Forms.GroupBox groupBox_Line_Style;
		private System.Windows.Forms.ComboBox comboBox_LineStyle;
		private System.Windows.Forms.Button but_TIDY;
		private System.Windows.Forms.TabControl tabControl2;
		private System.Windows.Forms.TabPage TABFIT;
		private System.Windows.Forms.TabPage fomular;
		private System.Windows.Forms.Label label_3order;
		private System.Windows.Forms.Label label_2order;
		private System.Windows.Forms.Label label_1order;
		private System.Windows.Forms.Label label_zhishu;
		private System.Windows.Forms.Label label_log;
		private System.Windows.Forms.Panel panel3;
		private System.Windows.Forms.TextBox textBox_a;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.TextBox textBox_d;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.TextBox textBox_c;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.TextBox textBox_b;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.ComboBox comboBox1;
		private System.Windows.Forms.Button butt_SaveFiles;
		private System.Windows.Forms.ComboBox comboBo_Y_Min;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.ComboBox comboBo_Y_Max;
		private System.Windows.Forms.ComboBox comboBo_X_Min;
		private System.Windows.Forms.ComboBox comboBo_X_Max;
		private System.Windows.Forms.Button but_nail;
		private System.Windows.Forms.TextBox textBox_NailInfo;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.ComboBox comboBox_BodeLineStyle;
		private System.Windows.Forms.GroupBox groupBox3;
		private System.Windows.Forms.GroupBox groupBox4;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.GroupBox groupBox5;
		private System.Windows.Forms.RadioButton radio_Yshow_DIY;
		private System.Windows.Forms.RadioButton radio_Yshow_V;
		private System.Windows.Forms.RadioButton radio_Yshow_DB;
		private System.Windows.Forms.TextBox text_Yshow_DIY;
		private System.Windows.Forms.TabControl tabImpedience;
		private System.Windows.Forms.TabPage tab_chart2;
		private System.Windows.Forms.TabPage tab_chart1;
		private System.Windows.Forms.PictureBox chart2_1;
		private System.Windows.Forms.Panel panel4;
		private System.Windows.Forms.ComboBox comboBox_ShowNail;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Button button_NailClear;
		private System.Windows.Forms.ComboBox comboBox_Multi;
		private System.Windows.Forms.TabPage AdvanceSet;
		private System.Windows.Forms.GroupBox groupBox6;
		private System.Windows.Forms.TextBox text_P_Compens_Set;
		private System.Windows.Forms.Button but_P_compens_Set;
		private System.Windows.Forms.GroupBox groupBox7;
		private System.Windows.Forms.RadioButton radioButton_PP;
		private System.Windows.Forms.RadioButton radioButton_RMS;
		private System.Windows.Forms.GroupBox groupPhase180_360;
		private System.Windows.Forms.RadioButton radioBut360Phase;
		private System.Windows.Forms.RadioButton radioBut180Phase;
		private System.Windows.Forms.Panel panelXsource;
		private System.Windows.Forms.Label label_Xfre_source;
		private System.Windows.Forms.RadioButton radioXfre_CHB;
		private System.Windows.Forms.RadioButton radioXfre_CHA;
		
		/// <summary>
		/// Byte-typed flag. The value 0 is the English setting named by its comment.
		/// </summary>
		private byte bylanguage = 0;//英文
        /// <summary>
        /// Starts at 0.0. It is a separate field from the bool m_bPhase further down.
        /// </summary>
        private  double Data_bPhase = 0.0;
		
		/// <summary>
		/// GetData is declared with StdCall and takes an int index, returning a double. The calling
		/// convention must match the native export, or the stack is left unbalanced after each
		/// call.
		/// </summary>
		[DllImport("publicDLL.dll", EntryPoint = "GetData", CallingConvention=CallingConvention.StdCall,
		           CharSet = System.Runtime.InteropServices.CharSet.Ansi)]
		public static extern double GetData(int index);
		
		/// <summary>
		/// OSCommand sends a ushort code and returns a bool marshalled from the native side.
		/// </summary>
		[DllImport("publicDLL.dll", EntryPoint = "OSCommand", CharSet = System.Runtime.InteropServices.CharSet.Auto, CallingConvention=CallingConvention.StdCall)]
		public static extern bool OSCommand(ushort code);
		
		/// <summary>
		/// OSCommandPend takes its wait argument as a 64-bit unsigned value and returns an int.
		/// </summary>
		[DllImport("publicDLL.dll", EntryPoint = "OSCommandPend",CharSet = System.Runtime.InteropServices.CharSet.Auto, CallingConvention=CallingConvention.StdCall) ]
		public  static extern int OSCommandPend(ulong dwMilliseconds);
		
		
		public bool m_bPhase = false;//false don't open the phase display
		public float m_PhaseNangle = 180.0f;
		/// <summary>
		/// A System.Timers.Timer raises Elapsed on a thread-pool thread unless its
		/// SynchronizingObject is set. Handlers that touch controls must therefore marshal back to
		/// the UI thread.
		/// </summary>
		private System.Timers.Timer autoTimer;
		/// <summary>
		/// Both start at 0.0, as C# fields do by default.
		/// </summary>
		double Data_X , Data_Y;
		
		
		/// <summary>
		/// Starts false, so nothing is treated as running when the form opens.
		/// </summary>
		public bool m_StartStop = false;
		public int x_Axis_Index =0;
		/// <summary>
		/// As a uint it counts up to 4294967295. After that it wraps to 0 in the default unchecked
		/// context.
		/// </summary>
		uint iCnt = 0;//示波器读数总个数计算
		
		//滤波数据集下标序号
		public int FiltDatSetIDX = 0 ;
		//---------------------------------------------------------
		//int m_Yshow_type
		//0 dB
		//1  Voltage
		//2  DIY
		//---------------------------------------------------------
		public int g_Yshow_type = 0;
		
		/// <summary>
		/// Not initialized, so it holds 0.0 until a value is assigned.
		/// </summary>
		public double m_phaseCompensa_para;
		
		//内部类
		public  class NailedCurveShowInfo
		{
			
			/// <summary>
			/// State for one marker on a curve. It holds visibility, an index, a centre point in
			/// integer pixels and three float readings.
			/// </summary>
			public bool  IsVisible = false;
			public int   MarkIndex = 0;
			public int   RectCenXp =0;
			public int   RectCenYp =0;
			public float NailXvalue = 0.0f;
			public float Amp_dB = 0.0f;
			public float Amp_PhaseDiff_V= 0.0f;
			public float Amp_PhaseDiff = 0.0f;
			
			/// <summary>
			/// Puts all eight fields back to the same values as their initializers. The fields are
			/// instance fields, so this affects only the object it is called on.
			/// </summary>
			public void ResetStaticVariable()
			{
				IsVisible=false;
				MarkIndex = 0;
				RectCenXp =0;
				RectCenYp =0;
				NailXvalue = 0.0f;
				Amp_dB = 0.0f;
				Amp_PhaseDiff_V =0.0f;
				Amp_PhaseDiff = 0.0f;
			}
			
			//钉住曲线显示选择（全部/无/第1~10组）
			public static readonly NailedCurveShowInfo ShowNone = new NailedCurveShowInfo();
			public static readonly NailedCurveShowInfo ShowAll = new NailedCurveShowInfo();
			public static readonly NailedCurveShowInfo Show1 = new NailedCurveShowInfo();
			public static readonly NailedCurveShowInfo Show2 = new NailedCurveShowInfo();
			public static readonly NailedCurveShowInfo Show3 = new NailedCurveShowInfo();
			public static readonly NailedCurveShowInfo Show4 = new NailedCurveShowInfo();
			public static readonly NailedCurveShowInfo Show5 = new NailedCurveShowInfo();
			public static readonly NailedCurveShowInfo Show6 = new NailedCurveShowInfo();
			public static readonly NailedCurveShowInfo Show7 = new NailedCurveShowInfo();
			public static readonly NailedCurveShowInfo Show8 = new NailedCurveShowInfo();
			public static readonly NailedCurveShowInfo Show9 = new NailedCurveShowInfo();
			public static readonly NailedCurveShowInfo Show10 = new NailedCurveShowInfo();
		}
		
		/// <summary>
		/// Starts at ShowNone, which draws only the live data set; the show choice switches it
		/// to one of the static values above.
		/// </summary>
		public NailedCurveShowInfo m_ShowNailCurv = NailedCurveShowInfo.ShowNone;
		
		//-----------------------------------------------------------
		//--------画直线拟合
		//-----------------------------------------------------------
		private bool gFit__2order_On,gFit__3order_On,gFit__Linear_On,gFit__zhishu_On,gFit__LOG_On;
		/// <summary>
		/// Integer line-style selector, starting at 0.
		/// </summary>
		private int  m_LineStyle = 0; 
		
		//-----------------------------------------------------------
		//----------------------游标相关定义和处理------------------------
		//-----------------------------------------------------------
		private System.Drawing.Drawing2D.GraphicsPath m_XIndicator_TriPath,
		m_XIndicator_TriPath2;
		/// <summary>
		/// Both move flags start false, so neither indicator path is treated as being dragged when
		/// the form opens.
		/// </summary>
		private  bool m_TriIndicatorMove = false;
		private  bool m_TriIndicatorMove2 = false;
		/// <summary>
		/// Public int counter starting at 0.
		/// </summary>
		public int DemoCnt = 0;
     
		//--------------------------------------
		//--------源给定选择
		//---------------------------------
		public int g_Src_SelectedIndex =0;
		
		/// <summary>
		/// Null until a save form instance is assigned, so any use must first create or check it.
		/// </summary>
		CustomCurves.Form_SaveFiles m_SaveFileForm;
		
		//用于RMS计算需要对原始电压值进行反算****
		public int m_RandomY = 10000;//需要预初始化一个比较大的数
		/// <summary>
		/// Starts at 10000 for the same reason its sibling m_RandomY does.
		/// </summary>
		public int m_RandomP = 10000;//需要预初始化一个比较大的数
		/// <summary>
		/// Starts false.
		/// </summary>
		public bool m_RMS_source = false;
		
		//设定x轴是哪个源
		public  int m_AxisX_Source = 0;//初始值是A源
		
		//数据缓存（iCnt 16位回绕，0~65535）
		public const int DataArrayLength = 65536;
		public double[] g_chADataArray = new double[DataArrayLength];              //X 频率(kHz)
		public double[] g_chADataArrayLog = new double[DataArrayLength];           //20·log10(X)
		public double[] g_chBDataArray = new double[DataArrayLength];              //Y 幅值或比值
		public double[] g_chBDataArrayLog = new double[DataArrayLength];           //20·log10(Y)
		public double[] g_PhaseDataArray = new double[DataArrayLength];            //相位差(°)
		
		//拟合结果及中间数组
		public double[] g_chBDataArray_LeastSquares = new double[DataArrayLength]; //三阶
		public double[] g_chBDataArray_2Order = new double[DataArrayLength];       //二阶
		public double[] g_chBDataArray_Linear = new double[DataArrayLength];       //线性
		public double[] g_chBDataArray_Log = new double[DataArrayLength];          //对数
		public double[] g_chBDataArray_zhishu = new double[DataArrayLength];       //指数
		public double[] m_XLnArray = new double[DataArrayLength];
		public double[] m_YLnDataArray = new double[DataArrayLength];
		public double[] m_YExponential = new double[DataArrayLength];
		public int g_LeastSquaresCnt = 0;
		public bool g_AnyFit_on = false;
		
		//示例数据
		public double[] Demo_chADataArray = new double[100];
		public double[] Demo_chBDataArray = new double[100];
		public double[] Demo_PhaseArray = new double[100];
		
		//相位差显示范围 180:-180~180  360:0~360
		public int m_PhaseDiff180_360 = 360;
		
		//频响显示方式 与 m_PresentationMode 对应
		public enum Freq_PresentationMode
		{
			Mode_Log = 1,           //dB
			Mode_Line = 2           //线性
		}
		
		/// <summary>
		/// Dispose the test resources.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// Managed components are released only on an explicit Dispose, not from finalization.
			// The null check covers a form that never created its container.
			if (disposing && (components != null)) {
				components.Dispose();
			}
			// Always runs, so the base form can release its window handle and child controls even
			// when components is null.
			base.Dispose(disposing);
		}
		

	}
}
