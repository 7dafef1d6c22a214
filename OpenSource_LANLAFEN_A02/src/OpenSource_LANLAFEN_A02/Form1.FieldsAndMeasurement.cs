/*
 * Builds the form's drawing resources and ten coloured data sets, picks the interface language
 * from a settings file, and runs a timer-driven measurement loop. On each tick, autoHandler reads
 * an X value and a Y value, either a ratio or a single reading from GetData or the demo arrays,
 * and scales Y. It stores raw and log copies at iCnt in the g_ arrays, widens any auto-ranged axis
 * bounds, and appends a smoothed point to the active filtered set only when X has risen. The
 * start/stop button drives the timer and, on stop, pushes the last raw point into the set. Paint
 * handlers draw the raw arrays as strip charts, and the triangle helpers build indicator shapes.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Runtime.InteropServices;         //调用Dll动态链接库 之所需命名空间.
using System.Windows.Forms;
using CustomCurves;

namespace OpenSource_LANLAFEN_A02
{
    public partial class Form1 : Form
    {
        #region 变量定义
        /// <summary>
        /// Starting angle for the phase-difference view.
        /// </summary>
        public float m_PhasePangle = 360;           //相位差初始图显示角度
        public SolidBrush m_Brush_Green = new SolidBrush(Color.Green);      //显示临时文案的画刷
        public PointF m_MousePt = new PointF(0, 0);         //鼠标位置

        public System.Drawing.Font m_AxisFont = new Font("Arial", 8, FontStyle.Regular);
        public SolidBrush m_AxisBrush = new SolidBrush(Color.Black);
        public SolidBrush m_Brush_Blue = new SolidBrush(Color.Blue);
        
        /// <summary>
        /// Display mode selector, starting at 1.
        /// </summary>
        public byte m_PresentationMode = 1;
        public string m_StrXAxis = "x:F(K Hz)";
        public string m_StrYAxis = "y:(chB/chA)";
        public string m_StrPMode = "";          
        public string m_StrDBorNot = "";

        /// <summary>
        /// Selects how autoHandler builds Y: 100 and 101 are the two opposite channel ratios, 3
        /// picks one channel in RMS mode, and in peak-to-peak mode any value below 100 is passed
        /// straight to GetData as the index to read.
        /// </summary>
        public int y_Axis_Index = 100;    //自定义Y轴，默认为chA/chB

        public  int m_Axis_Margin = 70;
        public  int m_Axis_Margin_Small = 60;

        /// <summary>
        /// Linear axis bounds. When the matching g_comboBo_*_Idx is 0, autoHandler overwrites them
        /// from live samples; otherwise they keep whatever value they were set to.
        /// </summary>
        double Min_X = 0.01;
        double Max_X = 100;
        double Min_Y = 0.01;
        double Max_Y = 10;

        /// <summary>
        /// Bounds in log space, kept alongside the linear ones and widened by the same rules from
        /// the log arrays.
        /// </summary>
        double Max_Xlog = MAX_X_INIT_VALUE_LOG;
        double Min_Xlog = -MAX_X_INIT_VALUE_LOG;
        double Max_Ylog = MAX_Y_INIT_VALUE_LOG;
        double Min_Ylog = -MAX_X_INIT_VALUE_LOG;

        /// <summary>
        /// A value of 0 switches the matching bound to automatic tracking in autoHandler; any other
        /// value freezes it.
        /// </summary>
        public double g_comboBo_X_Min_Idx = 1;
        public double g_comboBo_X_Max_Idx = 1;
        public double g_comboBo_Y_Min_Idx = 1;
        public double g_comboBo_Y_Max_Idx = 1;

        public int DatSetIntervalPixa = 60;

        public string str_Yshow_type = "v";
        #endregion

        public int m_Axis_Chart2Margin = 30;
        public int m_Axis_Chart2Margin_Small = 20;

        /// <summary>
        /// One sweep band. The arrays run in parallel and are valid from 0 to CurrentIdx, and X is
        /// strictly increasing along them because points are only appended when X rises. Because
        /// this is a struct, code must change it through the array element, as autoHandler does;
        /// editing a local copy would not update CurrentIdx or the pens in the array.
        /// </summary>
        public struct FILTERED_DATA_SET
        {
            public double[] XdataFilt;              //原始数据X分片
            public double[] XLOGdataFilt;           //对数数据X分片
            public double[] YdataFilt;              //原始数据Y分片
            public double[] YLOGdataFilt;           //对数数据Y分片
            public double[] PhasedataFilt;          //相位数据分片
            public int CurrentIdx;                  //分片索引
            public string strInfo;                  //临时文案缓存
            public Pen FiltPen;                     //Y轴画笔
            public Pen FiltPenPhase;                //相位画笔
            public Color FiltColor;                 //画笔颜色暂存
            public SolidBrush FiltBrush;            //临时文案显示画刷

        }
        /// <summary>
        /// The constructor writes colours to indices 0 through 9, so FilteredDataSetNumLimit must
        /// be at least 10. FiltDatSetIDX chooses which entry live samples go into.
        /// </summary>
        public FILTERED_DATA_SET[] m_structFiltDataSet = new FILTERED_DATA_SET[FilteredDataSetNumLimit];   //数据集对象

        /// <summary>
        /// Record of X-axis positions with a count of how many are used.
        /// </summary>
        public struct XAXISINFO
        {
            public double[] XAxis;          //x轴记录
            public int XAxisCNT;            //x轴数量
        }
        public XAXISINFO m_XAxisInfo = new XAXISINFO() ;                        //X轴 记录缓存

        /// <summary>
        /// Scale in pixels per unit, centre point and pens for the polar plot.
        /// </summary>
        public struct POLAR_AXIS_INFO   //极坐标坐标
        {
            public double d1forPixar;
            public PointF CenterPt;
            public Pen PolarCenterlPen;
            public Pen PolarAisPen;
        }

        public POLAR_AXIS_INFO m_Polar_Axis_Info = new POLAR_AXIS_INFO();

        bool gFit__NO_On = true;

        /// <summary>
        /// One pen per curve-fit kind, so each fitted curve keeps its own colour.
        /// </summary>
        Pen LeastPen = new Pen(Color.Purple, 2);                //最小二乘拟合 画笔 紫色
        Pen Fit2OrderPen = new Pen(Color.Blue, 2);              //二阶拟合 画笔 蓝色
        Pen FitLOGPen = new Pen(Color.Green, 2);                //对数拟合 画笔 绿色
        Pen FitzhishuPen = new Pen(Color.Red, 2);               //指数拟合 画笔 红色
        Pen FitLinearPen = new Pen(Color.Orange, 2);            //线性拟合 画笔 橙色

        Pen MeasurePen = new Pen(Color.Blue, 1);                //自由测量时的一个点的显示 画笔 蓝色
        Pen MeasurePen2 = new Pen(Color.Red, 1);                //自由测量时的一个点的显示 画笔 红色

        /// <summary>
        /// Size of the triangular indicator shapes; the two positions mark where they are drawn.
        /// </summary>
        int IndicatorWidth = 26;                                //扇形的尺寸
        PointF TriIndicatorPos = new PointF(0, 0);              //第一个指示位置 坐标原点
        PointF TriIndicatorPos2 = new PointF(0 + 30, 0 + 30);   //第二个指示位置 坐标中心 

        public SolidBrush m_Sbrush_Zero0 = new SolidBrush(Color.FromArgb(255, 0, 70, 225));
        public SolidBrush m_Sbrush_Zero1 = new SolidBrush(Color.FromArgb(180, Color.Red));

        Point CurrentMousePt = new Point(0, 0);                                 //鼠标当前位置
        RectangleF TriIndiRect = new RectangleF(0, 0, 0, 0);                    //扇形指示器范围1 画不画都行 //辅助查看使用
        RectangleF TriIndiRect2 = new RectangleF(0, 0, 0, 0);                   //扇形指示器范围2 画不画都行 //辅助查看使用
        
        /// <summary>
        /// Coefficient buffers: three for the quadratic fit, four for the cubic fit, and two each
        /// for the exponential, logarithmic and linear fits.
        /// </summary>
        double[] rs_2Order = new double[3];             //储存 二阶拟合得到的 拟合公式参数
        double[] rs_3Order = new double[4];             //储存 三阶拟合得到的 拟合公式参数
        double[] rsExponentialPara = new double[2];     //储存 指数拟合得到的 拟合公式参数 
        double[] rsLog = new double[2];                 //储存 对数拟合得到的 拟合公式参数 
        double[] rsLinear = new double[2];              //储存 线性拟合得到的 拟合公式参数 

        #region auto
        /// <summary>
        /// Multiplier applied to every Y sample after the ratio or channel value is chosen, before
        /// it is stored or logged.
        /// </summary>
        public double m_Scale = 1.0;
        #endregion

        /// <summary>
        /// Chooses peak-to-peak readings, but autoHandler only looks at it when m_RMS_source is
        /// false. If both flags are false, Y stays 0 and the sample is dropped.
        /// </summary>
        public bool m_PP_source = true;             //pp值采用标记位置

        /// <summary>
        /// InitLanguage runs before InitializeComponent so that the UI culture is already set when
        /// localized strings and resources are first read.
        /// </summary>
        public Form1()
        {
            InitLanguage();
            InitializeComponent();
            // The timer ticks every 200 ms but starts disabled and one-shot. The start button
            // later turns on AutoReset and enables it, so ticks only repeat while measuring.
            autoTimer = new System.Timers.Timer(200.0);
            autoTimer.Elapsed += new System.Timers.ElapsedEventHandler(autoHandler);
            autoTimer.SynchronizingObject = this;                 //在界面线程执行 autoHandler（它会刷新控件）
            autoTimer.AutoReset = false;
            autoTimer.Enabled = false;
            but_StartDevice.Text = DstingsRes.StringStart;          //"Start";

            #region 数据集绘制封装初始化
            // Fixed colour per data set, so each band is told apart by colour. The loop below
            // builds its pens and brush from these colours, so they must be set first.
            m_structFiltDataSet[0].FiltColor = Color.Red;
            m_structFiltDataSet[1].FiltColor = Color.Blue;
            m_structFiltDataSet[2].FiltColor = Color.Green;
            m_structFiltDataSet[3].FiltColor = Color.Gray;
            m_structFiltDataSet[4].FiltColor = Color.Purple;
            m_structFiltDataSet[5].FiltColor = Color.DeepPink;
            m_structFiltDataSet[6].FiltColor = Color.Chocolate;
            m_structFiltDataSet[7].FiltColor = Color.DarkCyan;
            m_structFiltDataSet[8].FiltColor = Color.Black;
            m_structFiltDataSet[9].FiltColor = Color.MediumAquamarine;
            // Each set gets its own full-length buffers, so a band can fill up to
            // FilteredDataMaxNum points without changing size. The phase pen is thinner and
            // dash-dotted to set it apart from the amplitude line.
            for (int i = 0; i < FilteredDataSetNumLimit; i++)
            {
                m_structFiltDataSet[i].XdataFilt = new double[FilteredDataMaxNum];
                m_structFiltDataSet[i].XLOGdataFilt = new double[FilteredDataMaxNum];
                m_structFiltDataSet[i].YdataFilt = new double[FilteredDataMaxNum];
                m_structFiltDataSet[i].YLOGdataFilt = new double[FilteredDataMaxNum];
                m_structFiltDataSet[i].PhasedataFilt = new double[FilteredDataMaxNum];
                m_structFiltDataSet[i].CurrentIdx = 0;
                m_structFiltDataSet[i].strInfo = "Live";
                m_structFiltDataSet[i].FiltPen = new Pen(m_structFiltDataSet[i].FiltColor, 2);
                m_structFiltDataSet[i].FiltPenPhase = new Pen(m_structFiltDataSet[i].FiltColor, 1);
                m_structFiltDataSet[i].FiltPenPhase.DashStyle = DashStyle.DashDot;
                m_structFiltDataSet[i].FiltBrush = new SolidBrush(m_structFiltDataSet[i].FiltColor);
            }

            #endregion
            #region X轴绘制封装初始化
            // Clears the X-axis record to an empty buffer with a count of 0.
            m_XAxisInfo = new XAXISINFO();
            m_XAxisInfo.XAxis = new double[FilteredDataMaxNum];
            m_XAxisInfo.XAxisCNT = 0;
            #endregion

            #region 极坐标坐标初始化
            m_XAxisInfo.XAxis = new double[FilteredDataMaxNum];
            // The polar plot starts with zero scale at the origin; its real centre and scale must
            // be set before the plot is drawn.
            m_Polar_Axis_Info.d1forPixar = 0;
            m_Polar_Axis_Info.CenterPt = new PointF(0, 0);            //原始坐标
            m_Polar_Axis_Info.PolarCenterlPen = new Pen(Color.Orange, 2);
            m_Polar_Axis_Info.PolarAisPen = new Pen(Color.Black, (float)1.0);
            m_Polar_Axis_Info.PolarAisPen.DashStyle = DashStyle.Dash;            //虚线

            #endregion
        }


        //初始化语言文件
        private void InitLanguage()
        {
            // Defaults to 0 and only becomes 1 when a settings file exists and either names
            // English or leaves the language empty, or fails to read. If there is no file at all,
            // the value stays 0 and the culture is left unchanged.
            bylanguage = 0;
            string strIniPath = System.Windows.Forms.Application.StartupPath + "\\initsettings.txt";
            if (System.IO.File.Exists(strIniPath))
            {
                try
                {
                    System.IO.StreamReader sr = System.IO.File.OpenText(strIniPath);
                    string li = sr.ReadLine();
                    if (li != null)
                    {
                        string[] strsetting = System.IO.File.ReadAllLines(strIniPath);
                        // Only the third line, the language, is acted on, and a file with fewer
                        // than three lines leaves the default. For example, a third line reading "
                        // English " is trimmed and lowered to "english" and selects 1.
                        if (strsetting.Length >= 3)
                        {
                            string strDLLPath = strsetting[1].Trim();
                            string strLanguage = strsetting[2].Trim().ToLower();
                            if (strLanguage.Equals("english") || String.IsNullOrEmpty(strLanguage))
                            {
                                bylanguage = 1;
                            }
                        }
                    }
                    sr.Close();
                    sr.Dispose();
                }
                catch (Exception es)
                {
                    // Any read error falls back to English.
                    es.GetHashCode();
                    bylanguage = 1;
                }
            }
            // Switching CurrentUICulture to en-US makes later resource lookups return the English
            // strings.
            if (bylanguage.Equals((byte)1))
            {
                System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo("en-US");
            }
        }


        /// <summary>
        /// Copies the localized DstingsRes strings onto every labelled control; call it again after
        /// the culture changes to refresh the text.
        /// </summary>
        public void StringsInit()
        {
            TABFIT.Text = DstingsRes.StringCurveFitting;                        // 曲线拟合
            fomular.Text = DstingsRes.StringFittingFormula;                     // 拟合公式


            check_curve_Fit_no.Text = DstingsRes.StringNone;                    //  无
            check_curve_Fit_2order.Text = DstingsRes.StringQuadraticPolynomial; // 二次多项式拟合
            check_curve_Fit_3order.Text = DstingsRes.StringCubicPolynomial;     // 三次多项式拟合
            check_curve_Fit_LINEAR.Text = DstingsRes.StringLinear;              // 线性拟合

            check_curve_Fit_zhishu.Text = DstingsRes.StringExponential;         //  指数拟合
            check_curve_Fit_LOG.Text = DstingsRes.StringLogarithmic;            //  对数拟合

            groupBox_Line_Style.Text = DstingsRes.StringLineType;               //   线型


            radioButton_dB.Text = DstingsRes.StringLogarithmicCoordinate;       //   对数坐标
            radioButton_Voltage.Text = DstingsRes.StringLinearCoordinate;       //   线性坐标

            Text = DstingsRes.StringTitle+" V2.5";                              //   lockin 锁相放大         
            tabControl1.TabPages[0].Text = DstingsRes.StringTabCurves;          //   曲线                    
            tabControl1.TabPages[1].Text = DstingsRes.StringTabSetings;         //   设置                    
            tabImpedience.TabPages[0].Text = DstingsRes.StringTabPolarCurve;    //   极坐标                     
            tabImpedience.TabPages[1].Text = DstingsRes.StringTabTimeDomainCurve;//   时域阻抗曲线             

            groupBoxYAxis.Text = DstingsRes.StringYAxisValue;                   //   幅值
            radioButton_Y_A.Text = DstingsRes.StringchA;                        //   chA信号通道A
            radioButton_Y_B.Text = DstingsRes.StringchB;                        //   chB信号通道B
            radio_Yshow_DIY.Text = DstingsRes.StringDIY;                        //   DIY
            checkBoxPhaseCurve.Text =DstingsRes.StringOhaseDifference;          //   相位差


            groupBox3.Text = DstingsRes.StringYmaxmin;                          //   Y最大最小值(B/A)
            groupBox4.Text = DstingsRes.StringXmaxmin;                          //   X最大最小值                           
            label1.Text = DstingsRes.StringMin;                                 //   最小
            label5.Text = DstingsRes.StringMin;                                 //   最小
            label2.Text = DstingsRes.StringMax;                                 //   最大
            label10.Text = DstingsRes.StringMax;                                //   最大


            button_Clr.Text = DstingsRes.StringClear;                           //   清除
            but_StartDevice.Text = DstingsRes.StringStart;                      //   启动

            button_NailClear.Text = DstingsRes.StringClearRecord;               //   清除记录
            groupBox6.Text = DstingsRes.StringPhaCompensa;                      //   相位补偿
            groupPhase180_360.Text = DstingsRes.StringOhaseDifference;          //   相位差
            groupBox7.Text = DstingsRes.StringYAxisValue;                       //   幅值
            but_nail.Text = DstingsRes.StringNail;                              //  钉住

            label4.Text = DstingsRes.StringShow;                                //  显示

            label3.Text = DstingsRes.StringInfo;                                //  信息:

            label_Xfre_source.Text = DstingsRes.StringXfreSource;               // X频率源
            radioXfre_CHA.Text = DstingsRes.StringchA;                          // chA
            radioXfre_CHB.Text = DstingsRes.StringchB;                          // chB
        }

        #region 测量数据更新处理
        /// <summary>
        /// Runs on the UI thread for each timer tick. A sample is stored only if it passes every
        /// check below; an early return leaves iCnt unchanged, so the next tick overwrites the same
        /// slot.
        /// </summary>
        public void autoHandler(Object source, System.Timers.ElapsedEventArgs e)
        {
            // Source 0 reads live values through GetData, and source 1 replays the demo arrays.
            // Any other value reuses whatever Data_X and Data_Y already hold.
            if (g_Src_SelectedIndex==0)                                                                  //标量数据
            {
                //当分频源选择chA时，频率源为chA=GetData(0)，当分频源选择chB时，频率源为chB=GetData(5))                    
                if (m_AxisX_Source == 0)
                {
                    Data_X = GetData(0);    //分频值
                }
                else if (m_AxisX_Source == 1)
                {
                    Data_X = GetData(5);     //分频值
                }
                //************由于按X轴进行划分数据波段,波段的断点条件判断使用的是数据回退,所以此处会需要添加数据截弃判断

                int CurrentIdx = m_structFiltDataSet[FiltDatSetIDX].CurrentIdx;
                // After the first ten samples, a reading whose X is lower than the last point of
                // the active band is thrown away. This keeps a band from folding back on itself
                // when the sweep restarts.
                if (iCnt > 10 && Data_X < m_structFiltDataSet[FiltDatSetIDX].XdataFilt[CurrentIdx])       //长度截取
                {
                    return;
                }
                // Resetting to 0 means any ratio branch that would divide by zero leaves Y at 0,
                // and the positive-value check below then rejects the sample.
                Data_Y = 0;

                if (m_RMS_source==true)           //rms chB/cha 			rms=G11 cha=G15
                {
                    // With 100, GetData(16) is divided by GetData(24); 101 swaps them. If the
                    // needed divisor is 0, no later branch matches either value, so Y stays 0.
                    if (y_Axis_Index == 100 && GetData(24) != 0)
                    {
                        Data_Y = (GetData(16) / GetData(24));
                    }
                    else if (y_Axis_Index == 101 && GetData(16) != 0)
                    {
                        Data_Y = (GetData(24) / GetData(16));
                    }
                    else if (y_Axis_Index == 3)         //chA
                    {
                        Data_Y = GetData(16);
                    }
                    else if (y_Axis_Index != 100 && y_Axis_Index != 101)                                     //chB
                    {
                        Data_Y = GetData(24);
                    }
                }
                else if(m_PP_source==true)               //pp chB/cha 			pp=G3 cha=G7
                {
                    // Same ratio scheme with GetData(3) and GetData(8) in peak-to-peak mode.
                    // Example: readings of 2 and 4 give 0.5 under 100 and 2 under 101.
                    if (y_Axis_Index == 100)
                    {
                        if (GetData(8)!=0)
                            Data_Y = (GetData(3) / GetData(8));
                    }
                    else if (y_Axis_Index == 101)
                    {
                        if (GetData(3)!=0)
                            Data_Y = (GetData(8) / GetData(3));
                    }
                    else if (y_Axis_Index < 100)        //chA  chB
                    {
                        Data_Y = GetData(y_Axis_Index);
                    }
                }

                // Both values must be positive because they are about to go through Math.Log10.
                if ((Data_X <= 0) || (Data_Y <= 0))
                {
                    return;
                }
                if (m_bPhase == true)
                {
                    // The phase is stored minus the compensation offset, and only when the phase
                    // curve is on; otherwise the slot keeps its earlier contents, which the band
                    // update below still copies.
                    g_PhaseDataArray[iCnt] = GetData(2)-m_phaseCompensa_para;
                }
            }
            else if (g_Src_SelectedIndex==1)                                                              //示例数据    
            {
                // The demo replay stops at index 99. The post-increment reads slot 99, then clamps
                // and returns without storing it, so every later tick returns straight away. The
                // phase uses DemoCnt-1, which is the slot just read.
                Data_X = Demo_chADataArray[DemoCnt];
                Data_Y = Demo_chBDataArray[DemoCnt] + m_RandomY;
                if (DemoCnt++ >= 99)
                {
                    DemoCnt = 99;
                    return;
                }
                if (m_bPhase == true)
                {
                    g_PhaseDataArray[iCnt] = Demo_PhaseArray[DemoCnt - 1] + m_RandomP-m_phaseCompensa_para;
                }
            }

            Data_Y *= m_Scale;          //自定义量程因子

            g_chADataArray[iCnt] = Data_X;
            // Log copies are the log10 of the value scaled by MAX_Y_INIT_VALUE_LOG. They are
            // written before the check below, so a rejected Y can leave a non-finite log in slot
            // iCnt until the next sample overwrites it.
            g_chADataArrayLog[iCnt] = MAX_Y_INIT_VALUE_LOG * Math.Log10(Data_X);

            g_chBDataArray[iCnt] = Data_Y;
            g_chBDataArrayLog[iCnt] = MAX_Y_INIT_VALUE_LOG * Math.Log10(Data_Y);

            #region chB值合法判断--只有符合条件的Y值点才会入表(不显示输出)
            // This repeats the positivity check after m_Scale is applied, so a zero or negative
            // scale drops every sample.
            if (g_chBDataArray[iCnt] <= 0)                  //原始数据异常 值小于等于零时 不参与绘制
            {
                return;
            }
            #endregion

            #region 填充数据集 后面用于绘图
            // A count of 0 means the first sample, or the first one after iCnt wraps. It restarts
            // the active band at index 0 with raw, unsmoothed values.
            if (0 == iCnt)      //第一笔数据
            {
                m_structFiltDataSet[FiltDatSetIDX].CurrentIdx = 0;
                m_structFiltDataSet[FiltDatSetIDX].XdataFilt[0] = Data_X;
                m_structFiltDataSet[FiltDatSetIDX].XLOGdataFilt[0] = g_chADataArrayLog[0];
                m_structFiltDataSet[FiltDatSetIDX].YdataFilt[0] = Data_Y;
                m_structFiltDataSet[FiltDatSetIDX].YLOGdataFilt[0] = g_chBDataArrayLog[0];
                // The starting phase comes from GetData(2) even in demo mode, and a negative
                // result is clamped to 0.
                m_structFiltDataSet[FiltDatSetIDX].PhasedataFilt[0] = GetData(2)-m_phaseCompensa_para;
                if (m_structFiltDataSet[FiltDatSetIDX].PhasedataFilt[0] < 0)
                {
                    m_structFiltDataSet[FiltDatSetIDX].PhasedataFilt[0] = 0;
                }

                // Auto-ranged bounds start at the first sample.
                if (g_comboBo_X_Min_Idx == 0)
                {
                    Min_X = g_chADataArray[iCnt];
                    Min_Xlog = g_chADataArrayLog[iCnt];
                }
                if (g_comboBo_Y_Min_Idx == 0)
                {
                    Min_Y = g_chBDataArray[iCnt];
                    Min_Ylog = g_chBDataArrayLog[iCnt];
                }

                // The maximum is seeded from Min_Y or Min_X, which holds the first sample only
                // when that axis's minimum is automatic too; otherwise it takes the fixed minimum.
                if (g_comboBo_Y_Max_Idx == 0)
                {
                    Max_Y = Min_Y;
                    Max_Ylog = Min_Ylog;
                }
                if (g_comboBo_X_Max_Idx == 0)
                {
                    Max_X = Min_X;
                    Max_Xlog = Min_Xlog;
                }
            }
            else
            {
                #region X、Y轴最大最小值设置
                // Auto bounds only ever widen, so one outlier stays in the range until the next
                // restart.
                if (g_comboBo_X_Min_Idx == 0)
                {
                    if (Min_X > g_chADataArray[iCnt])
                    {
                        Min_X = g_chADataArray[iCnt];
                    }
                    if (Min_Xlog > g_chADataArrayLog[iCnt])
                    {
                        Min_Xlog = g_chADataArrayLog[iCnt];
                    }
                }
                if (g_comboBo_X_Max_Idx == 0)
                {

                    if (Max_X < g_chADataArray[iCnt])
                    {
                        Max_X = g_chADataArray[iCnt];
                    }
                    if (Max_Xlog < g_chADataArrayLog[iCnt])
                    {
                        Max_Xlog = g_chADataArrayLog[iCnt];
                    }
                }
                if (g_comboBo_Y_Min_Idx == 0)
                {
                    if (Min_Y > g_chBDataArray[iCnt])
                    {
                        Min_Y = g_chBDataArray[iCnt];
                    }
                    if (Min_Ylog > g_chBDataArrayLog[iCnt])
                    {
                        Min_Ylog = g_chBDataArrayLog[iCnt];
                    }
                }

                if (g_comboBo_Y_Max_Idx == 0)
                {
                    if (Max_Y < g_chBDataArray[iCnt])
                    {
                        Max_Y = g_chBDataArray[iCnt];
                    }
                    if (Max_Ylog < g_chBDataArrayLog[iCnt])
                    {
                        Max_Ylog = g_chBDataArrayLog[iCnt];
                    }
                }
                #endregion

                #region 实时更新数据
                // A smoothing factor of 0.5 means each stored Y is halfway between the previous
                // stored Y and the new reading.
                double alpha = 0.5;
       
                int CurrentIdx = m_structFiltDataSet[FiltDatSetIDX].CurrentIdx;
                // A point is appended only when X rises above the band's last X, so repeated or
                // falling X values are skipped, though they still land in the raw arrays.
                if (Data_X > m_structFiltDataSet[FiltDatSetIDX].XdataFilt[CurrentIdx])   //单调递增，过滤掉无效数据           
                {                    
                    CurrentIdx++;
                    if (CurrentIdx < FilteredDataMaxNum)
                    {
                        m_structFiltDataSet[FiltDatSetIDX].CurrentIdx = CurrentIdx;
                    }
                    else
                    {
                        // When the band is full, the index is held at the last slot, which is then
                        // overwritten on each rising sample instead of growing.
                        CurrentIdx =FilteredDataMaxNum-1;
                    }

                    //更新单波段数据
                    m_structFiltDataSet[FiltDatSetIDX].XdataFilt[CurrentIdx] = Data_X;
                    // X is stored raw, while Y is smoothed against the previous slot. Example: a
                    // previous Y of 2 and a reading of 4 store 3, and its log is taken from 3, not
                    // 4.
                    m_structFiltDataSet[FiltDatSetIDX].XLOGdataFilt[CurrentIdx] = MAX_Y_INIT_VALUE_LOG * Math.Log10(Data_X);
                    Double outV = lowpass(Data_Y, m_structFiltDataSet[FiltDatSetIDX].YdataFilt[CurrentIdx - 1], alpha);
                    m_structFiltDataSet[FiltDatSetIDX].YdataFilt[CurrentIdx] = outV;
                    m_structFiltDataSet[FiltDatSetIDX].YLOGdataFilt[CurrentIdx] = MAX_Y_INIT_VALUE_LOG * Math.Log10(outV);
                    m_structFiltDataSet[FiltDatSetIDX].PhasedataFilt[CurrentIdx] = g_PhaseDataArray[iCnt];

                    //前后相位突变数据处理（解决相位卷曲）
                    if (iCnt > 1 && CurrentIdx>1)
                    {
                        // The three most recent band phases are checked, and a middle value that
                        // is a local peak or dip counts as a spike.
                        double val0 = m_structFiltDataSet[FiltDatSetIDX].PhasedataFilt[CurrentIdx - 2];            //前值
                        double val1 = m_structFiltDataSet[FiltDatSetIDX].PhasedataFilt[CurrentIdx - 1];            //被判定值

                        double val2 = m_structFiltDataSet[FiltDatSetIDX].PhasedataFilt[CurrentIdx];                //后值

                        if ((val1 > val0 && val1 > val2) || (val1 < val0 && val1 < val2)) //突变
                        {
                            //判定该突变数据差值
                            double aval = Math.Abs(val0 - val1);
                            // The spike is measured as how far its jump from val0 differs from the
                            // jump val0 to val2. Example: 10, 100, 12 gives a jump of 90 against
                            // 2, so the gap is 88. The spike is replaced only if the gap is above
                            // MAX_X_INIT_VALUE_LOG and under 250, so very large jumps are kept as
                            // real.
                            double bval = Math.Abs(val0 - val2);    //当前取2由于延迟一个点
                            double gap = Math.Abs(aval - bval);
                            if (gap > MAX_X_INIT_VALUE_LOG && gap < 250)                                        //差值大于阈值（MAX_X_INIT_VALUE_LOG）进行修正值（中值）替代， 小于250的限制原因是,以90甚至180度解决大相位数据异常
                            {
                                // The middle point is overwritten with the current raw phase,
                                // which also sits in the newest slot.
                                m_structFiltDataSet[FiltDatSetIDX].PhasedataFilt[CurrentIdx - 1] = g_PhaseDataArray[iCnt];              //修正
                            }
                        }
                    }
                    // Once the second point exists, the first point's phase is copied from it, so
                    // the band does not start from the clamped value set earlier.
                    if (CurrentIdx == 1)
                    {
                        m_structFiltDataSet[FiltDatSetIDX].PhasedataFilt[0] = m_structFiltDataSet[FiltDatSetIDX].PhasedataFilt[1];            //保证头零处相位数据同 第二个数据
                    }
                }
                #endregion

            }
            #endregion
   
            // iCnt advances only for stored samples and wraps to 0 after slot 65535. The wrap also
            // restarts the active band on the next sample.
            if (iCnt++ >= 65535)
            {
                iCnt = 0;
            }
          
            // The paint handlers redraw from the updated arrays.
            pictureBox_chA.Invalidate();        //刷新底层
            pictureBox1_chB.Invalidate();
            pictureBox_XY.Invalidate();
            chart2_1.Invalidate();
        }

        /// <summary>
        /// Exponential smoothing: an alpha of 1 returns the input, 0 returns the previous output,
        /// and values in between move part of the way. Example: 2, 4 and 0.5 give 3.
        /// </summary>
        public double lowpass(double input, double output_prev, double alpha)
        {
            return output_prev + alpha * (input - output_prev);
        }


        /// <summary>
        /// The newest stored sample sits at iCnt-1 because iCnt was already advanced. This appends
        /// that sample unsmoothed, and only when the band has room and its X is above the band's
        /// last X, so it never overwrites the final slot.
        /// </summary>
        public void AddCurrentPoint2LastFilteredSet()
        {
            if ((iCnt > 1) && (m_structFiltDataSet[FiltDatSetIDX].CurrentIdx < FilteredDataMaxNum - 1))
            {
                if (g_chADataArray[iCnt-1] > m_structFiltDataSet[FiltDatSetIDX].XdataFilt[m_structFiltDataSet[FiltDatSetIDX].CurrentIdx])
                {
                    m_structFiltDataSet[FiltDatSetIDX].CurrentIdx++;
                    int CurrentIDX = m_structFiltDataSet[FiltDatSetIDX].CurrentIdx;
                    m_structFiltDataSet[FiltDatSetIDX].XdataFilt[CurrentIDX] = g_chADataArray[iCnt - 1];
                    m_structFiltDataSet[FiltDatSetIDX].XLOGdataFilt[CurrentIDX] = g_chADataArrayLog[iCnt - 1];
                    m_structFiltDataSet[FiltDatSetIDX].YdataFilt[CurrentIDX] = g_chBDataArray[iCnt - 1];
                    m_structFiltDataSet[FiltDatSetIDX].YLOGdataFilt[CurrentIDX] = g_chBDataArrayLog[iCnt - 1];

                    m_structFiltDataSet[FiltDatSetIDX].PhasedataFilt[CurrentIDX] = g_PhaseDataArray[iCnt - 1];
                }
            }
        }

        #endregion


        /// <summary>
        /// Toggles between measuring and stopped. Nailing, saving and the X-source panel are only
        /// usable while stopped, so the X source cannot change during a run.
        /// </summary>
        private void but_StartDevice_Click(object sender, EventArgs e)
        {
            if (m_StartStop == true)                   //停止
            {
                m_StartStop = false;
                but_StartDevice.Text = DstingsRes.StringStart;// "Start";
                autoTimer.Enabled = false;            //定时完全停止

                panelXsource.Enabled = true;

                #region 停止时修正X轴数据集
                m_XAxisInfo.XAxisCNT = m_XAxisInfo.XAxisCNT;
                #endregion
                // Smoothing runs first and the last raw point is appended after it, so the final
                // point the smoothed live path may have held back still shows.
                DataValidate(iCnt);                 //曲线中高频数据平滑
                AddCurrentPoint2LastFilteredSet();  //当前值反映到当前波段
                pictureBox_XY.Invalidate();
                chart2_1.Invalidate();

                but_nail.Enabled = true;            //拔钉子
                butt_SaveFiles.Enabled = true;
            }
            else                                     //测量
            {
                m_StartStop = true;
                but_StartDevice.Text = DstingsRes.StringStop;// "Stop";
                // AutoReset must be set here because the constructor made the timer one-shot.
                autoTimer.AutoReset = true;
                autoTimer.Enabled = true;             //计时器
                but_nail.Enabled = false;
                butt_SaveFiles.Enabled = false;

                panelXsource.Enabled = false;
            }
        }

        /// <summary>
        /// Draws the first FilteredDataMaxNum raw X values left to right, scaled so Min_X is at the
        /// bottom and Max_X at the top. Example: a height of 500 with bounds 0.01 to 100 gives
        /// about 5.0 pixels per unit, so 50 plots near y = 250.
        /// </summary>
        private void pictureBox_chA_Paint(object sender, PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            Pen pan = new Pen(Color.Black, 1);
            float x = 0;
            int dx = pictureBox_chA.Width;
            float Y1 = 0, Y2 = 0;
            int dy = pictureBox_chA.Height;

            int count = FilteredDataMaxNum;
            const int sTarty = 0;
            const int startx = 0;
            float Interval = (float)dx / (float)count;
            float fff = (float)(Max_X - Min_X);
            float fff_y = 0;
            // A zero range gives a scale of 0, which draws every point on the bottom edge instead
            // of dividing by zero.
            if (fff == 0)
            {
                fff_y = 0;
            }
            else
            {
                fff_y = dy / (float)(Max_X - Min_X);				//dy/y_axis_index
            }

            for (int k = 0; k < count - 1; k++)
            {
                x = startx + k * Interval;
                Y1 = sTarty + dy - (float)((g_chADataArray[k] - Min_X) * fff_y);                //Y1= 500-((g_chADataArray[k]-0.01)*<500/99.99);
                Y2 = sTarty + dy - (float)((g_chADataArray[k + 1] - Min_X) * fff_y);
                // Segments touching a NaN, for example from slots never filled, are skipped.
                if ((float.IsNaN(Y1) == false) && (float.IsNaN(Y2) == false))
                {
                    g.DrawLine(pan, x, Y1, x + Interval, Y2);
                }
            }
            pan.Dispose();
        }

        /// <summary>
        /// Same strip chart for the raw Y values, scaled between Min_Y and Max_Y.
        /// </summary>
        private void pictureBox1_chB_Paint(object sender, PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            Pen pan = new Pen(Color.DarkGray, 1);
            float x = 0;
            int dx = pictureBox1_chB.Width;
            float Y1 = 0, Y2 = 0;
            int dy = pictureBox1_chB.Height;

            int count = FilteredDataMaxNum;
            const int sTarty = 0;
            const int startx = 0;
            float Interval = (float)dx / (float)count;
            float fff = 1;
            float fff_y = (float)(Max_Y - Min_Y);
            // A zero range draws a flat line at the bottom, as in the chA chart.
            if (fff_y == 0)
            {
                fff = 0;
            }
            else
            {
                fff = dy / fff_y;
            }
            for (int k = 0; k < count - 1; k++)
            {
                x = startx + k * Interval;
                Y1 = sTarty + dy - (float)((g_chBDataArray[k] - Min_Y) * fff);
                Y2 = sTarty + dy - (float)((g_chBDataArray[k + 1] - Min_Y) * fff);
                if ((float.IsNaN(Y1) == false) && (float.IsNaN(Y2) == false))
                {
                    g.DrawLine(pan, x, Y1, x + Interval, Y2);
                }
            }
            pan.Dispose();
        }


        /// <summary>
        /// Returns a triangle with its point at (x, y) facing left and its vertical base at x +
        /// width, spanning height. Example: 0, 0, 26, 26 gives (0,0), (26,-13), (26,13). The caller
        /// owns the returned path and must dispose it.
        /// </summary>
        GraphicsPath TriRect(float x, float y, float width, float height)
        {
            GraphicsPath l_GraphicsPath = new GraphicsPath();
            l_GraphicsPath.AddLine(x, y, x + width, y - height / 2);
            l_GraphicsPath.AddLine(x + width, y - height / 2, x + width, y + height / 2);
            l_GraphicsPath.AddLine(x + width, y + height / 2, x, y);

            return l_GraphicsPath;
        }

        /// <summary>
        /// Parameters are height then width. Returns a downward triangle with its flat top on y
        /// from x - width/2 to x + width/2 and its point at y + height/2.
        /// </summary>
        GraphicsPath TriRect2(float x, float y, float height, float width)
        {
            GraphicsPath l_GraphicsPath = new GraphicsPath();
            l_GraphicsPath.AddLine(x, y + height / 2, x - width / 2, y);
            l_GraphicsPath.AddLine(x - width / 2, y, x + width / 2, y);
            l_GraphicsPath.AddLine(x + width / 2, y, x, y + height / 2);

            return l_GraphicsPath;
        }

        /// <summary>
        /// Mirror of TriRect: the point is at (x + width, y) facing right and the vertical base is
        /// at x. Parameters are height then width.
        /// </summary>
        GraphicsPath TriRect3(float x, float y, float height, float width)
        {
            GraphicsPath l_GraphicsPath = new GraphicsPath();
            l_GraphicsPath.AddLine(x + width, y, x, y - height / 2);
            l_GraphicsPath.AddLine(x, y - height / 2, x, y + height / 2);
            l_GraphicsPath.AddLine(x, y + height / 2, x + width, y);

            return l_GraphicsPath;
        }

    }
}
