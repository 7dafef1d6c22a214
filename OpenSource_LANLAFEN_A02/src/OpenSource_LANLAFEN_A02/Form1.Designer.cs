namespace OpenSource_LANLAFEN_A02
{
    partial class Form1
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPageBasic = new System.Windows.Forms.TabPage();
            this.AdvanceSet = new System.Windows.Forms.TabPage();
            this.pictureBox_XY = new System.Windows.Forms.PictureBox();
            this.label_X = new System.Windows.Forms.Label();
            this.label_XY = new System.Windows.Forms.Label();
            this.pictureBox_chA = new System.Windows.Forms.PictureBox();
            this.pictureBox1_chB = new System.Windows.Forms.PictureBox();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.but_StartDevice = new System.Windows.Forms.Button();
            this.button_Clr = new System.Windows.Forms.Button();
            this.butt_SaveFiles = new System.Windows.Forms.Button();
            this.but_TIDY = new System.Windows.Forms.Button();
            this.groupBoxYAxis = new System.Windows.Forms.GroupBox();
            this.radioButton_BA = new System.Windows.Forms.RadioButton();
            this.radioButton_AB = new System.Windows.Forms.RadioButton();
            this.radioButton_Y_A = new System.Windows.Forms.RadioButton();
            this.radioButton_Y_B = new System.Windows.Forms.RadioButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.radioButton_dB = new System.Windows.Forms.RadioButton();
            this.radioButton_Voltage = new System.Windows.Forms.RadioButton();
            this.checkBoxPhaseCurve = new System.Windows.Forms.CheckBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.comboBo_Y_Min = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.comboBo_Y_Max = new System.Windows.Forms.ComboBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.label5 = new System.Windows.Forms.Label();
            this.comboBo_X_Min = new System.Windows.Forms.ComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.comboBo_X_Max = new System.Windows.Forms.ComboBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.comboBox_BodeLineStyle = new System.Windows.Forms.ComboBox();
            this.panel4 = new System.Windows.Forms.Panel();
            this.label3 = new System.Windows.Forms.Label();
            this.textBox_NailInfo = new System.Windows.Forms.TextBox();
            this.but_nail = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.comboBox_ShowNail = new System.Windows.Forms.ComboBox();
            this.button_NailClear = new System.Windows.Forms.Button();
            this.tabControl2 = new System.Windows.Forms.TabControl();
            this.TABFIT = new System.Windows.Forms.TabPage();
            this.fomular = new System.Windows.Forms.TabPage();
            this.panel2 = new System.Windows.Forms.Panel();
            this.check_curve_Fit_no = new System.Windows.Forms.CheckBox();
            this.check_curve_Fit_2order = new System.Windows.Forms.CheckBox();
            this.check_curve_Fit_3order = new System.Windows.Forms.CheckBox();
            this.check_curve_Fit_LINEAR = new System.Windows.Forms.CheckBox();
            this.check_curve_Fit_zhishu = new System.Windows.Forms.CheckBox();
            this.check_curve_Fit_LOG = new System.Windows.Forms.CheckBox();
            this.groupBox_Line_Style = new System.Windows.Forms.GroupBox();
            this.comboBox_LineStyle = new System.Windows.Forms.ComboBox();
            this.label_2order = new System.Windows.Forms.Label();
            this.label_3order = new System.Windows.Forms.Label();
            this.label_1order = new System.Windows.Forms.Label();
            this.label_zhishu = new System.Windows.Forms.Label();
            this.label_log = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.label6 = new System.Windows.Forms.Label();
            this.textBox_a = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.textBox_b = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.textBox_c = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.textBox_d = new System.Windows.Forms.TextBox();
            this.tabImpedience = new System.Windows.Forms.TabControl();
            this.tab_chart1 = new System.Windows.Forms.TabPage();
            this.tab_chart2 = new System.Windows.Forms.TabPage();
            this.chart2_1 = new System.Windows.Forms.PictureBox();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.radio_Yshow_DB = new System.Windows.Forms.RadioButton();
            this.radio_Yshow_V = new System.Windows.Forms.RadioButton();
            this.radio_Yshow_DIY = new System.Windows.Forms.RadioButton();
            this.text_Yshow_DIY = new System.Windows.Forms.TextBox();
            this.comboBox_Multi = new System.Windows.Forms.ComboBox();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.text_P_Compens_Set = new System.Windows.Forms.TextBox();
            this.but_P_compens_Set = new System.Windows.Forms.Button();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.radioButton_PP = new System.Windows.Forms.RadioButton();
            this.radioButton_RMS = new System.Windows.Forms.RadioButton();
            this.groupPhase180_360 = new System.Windows.Forms.GroupBox();
            this.radioBut180Phase = new System.Windows.Forms.RadioButton();
            this.radioBut360Phase = new System.Windows.Forms.RadioButton();
            this.panelXsource = new System.Windows.Forms.Panel();
            this.label_Xfre_source = new System.Windows.Forms.Label();
            this.radioXfre_CHA = new System.Windows.Forms.RadioButton();
            this.radioXfre_CHB = new System.Windows.Forms.RadioButton();
            this.tabControl1.SuspendLayout();
            this.tabPageBasic.SuspendLayout();
            this.AdvanceSet.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_XY)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_chA)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1_chB)).BeginInit();
            this.groupBoxYAxis.SuspendLayout();
            this.panel1.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.panel4.SuspendLayout();
            this.tabControl2.SuspendLayout();
            this.TABFIT.SuspendLayout();
            this.fomular.SuspendLayout();
            this.panel2.SuspendLayout();
            this.groupBox_Line_Style.SuspendLayout();
            this.panel3.SuspendLayout();
            this.tabImpedience.SuspendLayout();
            this.tab_chart1.SuspendLayout();
            this.tab_chart2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chart2_1)).BeginInit();
            this.groupBox5.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.groupPhase180_360.SuspendLayout();
            this.panelXsource.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPageBasic);
            this.tabControl1.Controls.Add(this.AdvanceSet);
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(1540, 900);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.TabIndex = 0;
            // 
            // tabPageBasic
            // 
            this.tabPageBasic.Controls.Add(this.pictureBox_XY);
            this.tabPageBasic.Controls.Add(this.label_X);
            this.tabPageBasic.Controls.Add(this.label_XY);
            this.tabPageBasic.Controls.Add(this.pictureBox_chA);
            this.tabPageBasic.Controls.Add(this.pictureBox1_chB);
            this.tabPageBasic.Controls.Add(this.comboBox1);
            this.tabPageBasic.Controls.Add(this.but_StartDevice);
            this.tabPageBasic.Controls.Add(this.button_Clr);
            this.tabPageBasic.Controls.Add(this.butt_SaveFiles);
            this.tabPageBasic.Controls.Add(this.but_TIDY);
            this.tabPageBasic.Controls.Add(this.groupBoxYAxis);
            this.tabPageBasic.Controls.Add(this.panel1);
            this.tabPageBasic.Controls.Add(this.checkBoxPhaseCurve);
            this.tabPageBasic.Controls.Add(this.groupBox3);
            this.tabPageBasic.Controls.Add(this.groupBox4);
            this.tabPageBasic.Controls.Add(this.groupBox2);
            this.tabPageBasic.Controls.Add(this.panel4);
            this.tabPageBasic.Controls.Add(this.tabControl2);
            this.tabPageBasic.Controls.Add(this.tabImpedience);
            this.tabPageBasic.Location = new System.Drawing.Point(4, 22);
            this.tabPageBasic.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageBasic.Size = new System.Drawing.Size(1532, 874);
            this.tabPageBasic.Text = "曲线";
            this.tabPageBasic.UseVisualStyleBackColor = true;
            this.tabPageBasic.Name = "tabPageBasic";
            this.tabPageBasic.TabIndex = 0;
            // 
            // AdvanceSet
            // 
            this.AdvanceSet.Controls.Add(this.groupBox5);
            this.AdvanceSet.Controls.Add(this.comboBox_Multi);
            this.AdvanceSet.Controls.Add(this.groupBox6);
            this.AdvanceSet.Controls.Add(this.groupBox7);
            this.AdvanceSet.Controls.Add(this.groupPhase180_360);
            this.AdvanceSet.Controls.Add(this.panelXsource);
            this.AdvanceSet.Location = new System.Drawing.Point(4, 22);
            this.AdvanceSet.Padding = new System.Windows.Forms.Padding(3);
            this.AdvanceSet.Size = new System.Drawing.Size(1532, 874);
            this.AdvanceSet.Text = "设置";
            this.AdvanceSet.UseVisualStyleBackColor = true;
            this.AdvanceSet.Name = "AdvanceSet";
            this.AdvanceSet.TabIndex = 1;
            // 
            // pictureBox_XY
            // 
            this.pictureBox_XY.BackColor = System.Drawing.Color.White;
            this.pictureBox_XY.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox_XY.Location = new System.Drawing.Point(6, 6);
            this.pictureBox_XY.Size = new System.Drawing.Size(900, 600);
            this.pictureBox_XY.TabStop = false;
            this.pictureBox_XY.Name = "pictureBox_XY";
            this.pictureBox_XY.TabIndex = 0;
            this.pictureBox_XY.SizeChanged += new System.EventHandler(this.pictureBox_XY_SizeChanged);
            this.pictureBox_XY.Paint += new System.Windows.Forms.PaintEventHandler(this.pictureBox_XY_Paint);
            this.pictureBox_XY.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pictureBox_XY_MouseDown);
            this.pictureBox_XY.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pictureBox_XY_MouseMove);
            this.pictureBox_XY.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pictureBox_XY_MouseUp);
            // 
            // label_X
            // 
            this.label_X.Location = new System.Drawing.Point(70, 614);
            this.label_X.Size = new System.Drawing.Size(200, 20);
            this.label_X.Text = "0.000 K Hz";
            this.label_X.Name = "label_X";
            this.label_X.TabIndex = 1;
            // 
            // label_XY
            // 
            this.label_XY.Location = new System.Drawing.Point(280, 614);
            this.label_XY.Size = new System.Drawing.Size(200, 20);
            this.label_XY.Text = "0.000";
            this.label_XY.Name = "label_XY";
            this.label_XY.TabIndex = 2;
            // 
            // pictureBox_chA
            // 
            this.pictureBox_chA.BackColor = System.Drawing.Color.White;
            this.pictureBox_chA.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox_chA.Location = new System.Drawing.Point(6, 640);
            this.pictureBox_chA.Size = new System.Drawing.Size(446, 150);
            this.pictureBox_chA.TabStop = false;
            this.pictureBox_chA.Name = "pictureBox_chA";
            this.pictureBox_chA.TabIndex = 3;
            this.pictureBox_chA.Paint += new System.Windows.Forms.PaintEventHandler(this.pictureBox_chA_Paint);
            // 
            // pictureBox1_chB
            // 
            this.pictureBox1_chB.BackColor = System.Drawing.Color.White;
            this.pictureBox1_chB.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox1_chB.Location = new System.Drawing.Point(460, 640);
            this.pictureBox1_chB.Size = new System.Drawing.Size(446, 150);
            this.pictureBox1_chB.TabStop = false;
            this.pictureBox1_chB.Name = "pictureBox1_chB";
            this.pictureBox1_chB.TabIndex = 4;
            this.pictureBox1_chB.Paint += new System.Windows.Forms.PaintEventHandler(this.pictureBox1_chB_Paint);
            // 
            // comboBox1
            // 
            this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Items.AddRange(new object[] {
            "标量数据",
            "示例数据"});
            this.comboBox1.Location = new System.Drawing.Point(915, 6);
            this.comboBox1.Size = new System.Drawing.Size(140, 21);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.TabIndex = 5;
            this.comboBox1.SelectedIndexChanged += new System.EventHandler(this.comboBox1_SelectedIndexChanged);
            // 
            // but_StartDevice
            // 
            this.but_StartDevice.Location = new System.Drawing.Point(1065, 4);
            this.but_StartDevice.Size = new System.Drawing.Size(70, 25);
            this.but_StartDevice.Text = "启动";
            this.but_StartDevice.UseVisualStyleBackColor = true;
            this.but_StartDevice.Name = "but_StartDevice";
            this.but_StartDevice.TabIndex = 6;
            this.but_StartDevice.Click += new System.EventHandler(this.but_StartDevice_Click);
            // 
            // button_Clr
            // 
            this.button_Clr.Location = new System.Drawing.Point(1140, 4);
            this.button_Clr.Size = new System.Drawing.Size(70, 25);
            this.button_Clr.Text = "清除";
            this.button_Clr.UseVisualStyleBackColor = true;
            this.button_Clr.Name = "button_Clr";
            this.button_Clr.TabIndex = 7;
            this.button_Clr.Click += new System.EventHandler(this.button_Clr_Click);
            // 
            // butt_SaveFiles
            // 
            this.butt_SaveFiles.Location = new System.Drawing.Point(915, 35);
            this.butt_SaveFiles.Size = new System.Drawing.Size(95, 25);
            this.butt_SaveFiles.Text = "保存";
            this.butt_SaveFiles.UseVisualStyleBackColor = true;
            this.butt_SaveFiles.Name = "butt_SaveFiles";
            this.butt_SaveFiles.TabIndex = 8;
            this.butt_SaveFiles.Click += new System.EventHandler(this.butt_SaveFiles_Click);
            // 
            // but_TIDY
            // 
            this.but_TIDY.Location = new System.Drawing.Point(1015, 35);
            this.but_TIDY.Size = new System.Drawing.Size(95, 25);
            this.but_TIDY.Text = "整理";
            this.but_TIDY.UseVisualStyleBackColor = true;
            this.but_TIDY.Name = "but_TIDY";
            this.but_TIDY.TabIndex = 9;
            this.but_TIDY.Click += new System.EventHandler(this.but_TIDY_Click);
            // 
            // groupBoxYAxis
            // 
            this.groupBoxYAxis.Controls.Add(this.radioButton_BA);
            this.groupBoxYAxis.Controls.Add(this.radioButton_AB);
            this.groupBoxYAxis.Controls.Add(this.radioButton_Y_A);
            this.groupBoxYAxis.Controls.Add(this.radioButton_Y_B);
            this.groupBoxYAxis.Location = new System.Drawing.Point(915, 65);
            this.groupBoxYAxis.Size = new System.Drawing.Size(300, 50);
            this.groupBoxYAxis.Text = "幅值";
            this.groupBoxYAxis.Name = "groupBoxYAxis";
            this.groupBoxYAxis.TabIndex = 10;
            // 
            // radioButton_BA
            // 
            this.radioButton_BA.AutoSize = true;
            this.radioButton_BA.Location = new System.Drawing.Point(10, 20);
            this.radioButton_BA.Size = new System.Drawing.Size(60, 17);
            this.radioButton_BA.Text = "B/A";
            this.radioButton_BA.UseVisualStyleBackColor = true;
            this.radioButton_BA.Name = "radioButton_BA";
            this.radioButton_BA.TabIndex = 0;
            this.radioButton_BA.CheckedChanged += new System.EventHandler(this.radioButton_BA_CheckedChanged);
            // 
            // radioButton_AB
            // 
            this.radioButton_AB.AutoSize = true;
            this.radioButton_AB.Location = new System.Drawing.Point(82, 20);
            this.radioButton_AB.Size = new System.Drawing.Size(60, 17);
            this.radioButton_AB.Text = "A/B";
            this.radioButton_AB.UseVisualStyleBackColor = true;
            this.radioButton_AB.Name = "radioButton_AB";
            this.radioButton_AB.TabIndex = 1;
            this.radioButton_AB.CheckedChanged += new System.EventHandler(this.radioButton_AB_CheckedChanged);
            // 
            // radioButton_Y_A
            // 
            this.radioButton_Y_A.AutoSize = true;
            this.radioButton_Y_A.Location = new System.Drawing.Point(154, 20);
            this.radioButton_Y_A.Size = new System.Drawing.Size(60, 17);
            this.radioButton_Y_A.Text = "chA";
            this.radioButton_Y_A.UseVisualStyleBackColor = true;
            this.radioButton_Y_A.Name = "radioButton_Y_A";
            this.radioButton_Y_A.TabIndex = 2;
            this.radioButton_Y_A.CheckedChanged += new System.EventHandler(this.radioButton_Y_A_CheckedChanged);
            // 
            // radioButton_Y_B
            // 
            this.radioButton_Y_B.AutoSize = true;
            this.radioButton_Y_B.Location = new System.Drawing.Point(226, 20);
            this.radioButton_Y_B.Size = new System.Drawing.Size(60, 17);
            this.radioButton_Y_B.Text = "chB";
            this.radioButton_Y_B.UseVisualStyleBackColor = true;
            this.radioButton_Y_B.Name = "radioButton_Y_B";
            this.radioButton_Y_B.TabIndex = 3;
            this.radioButton_Y_B.CheckedChanged += new System.EventHandler(this.radioButton_Y_B_CheckedChanged);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.radioButton_dB);
            this.panel1.Controls.Add(this.radioButton_Voltage);
            this.panel1.Location = new System.Drawing.Point(915, 120);
            this.panel1.Size = new System.Drawing.Size(300, 26);
            this.panel1.Name = "panel1";
            this.panel1.TabIndex = 11;
            // 
            // radioButton_dB
            // 
            this.radioButton_dB.AutoSize = true;
            this.radioButton_dB.Checked = true;
            this.radioButton_dB.Location = new System.Drawing.Point(5, 4);
            this.radioButton_dB.Size = new System.Drawing.Size(120, 17);
            this.radioButton_dB.TabStop = true;
            this.radioButton_dB.Text = "对数坐标";
            this.radioButton_dB.UseVisualStyleBackColor = true;
            this.radioButton_dB.Name = "radioButton_dB";
            this.radioButton_dB.TabIndex = 0;
            this.radioButton_dB.CheckedChanged += new System.EventHandler(this.radioButton_dB_CheckedChanged);
            // 
            // radioButton_Voltage
            // 
            this.radioButton_Voltage.AutoSize = true;
            this.radioButton_Voltage.Location = new System.Drawing.Point(150, 4);
            this.radioButton_Voltage.Size = new System.Drawing.Size(120, 17);
            this.radioButton_Voltage.Text = "线性坐标";
            this.radioButton_Voltage.UseVisualStyleBackColor = true;
            this.radioButton_Voltage.Name = "radioButton_Voltage";
            this.radioButton_Voltage.TabIndex = 1;
            this.radioButton_Voltage.CheckedChanged += new System.EventHandler(this.radioButton_Voltage_CheckedChanged);
            // 
            // checkBoxPhaseCurve
            // 
            this.checkBoxPhaseCurve.AutoSize = true;
            this.checkBoxPhaseCurve.Location = new System.Drawing.Point(920, 150);
            this.checkBoxPhaseCurve.Size = new System.Drawing.Size(120, 17);
            this.checkBoxPhaseCurve.Text = "相位差";
            this.checkBoxPhaseCurve.UseVisualStyleBackColor = true;
            this.checkBoxPhaseCurve.Name = "checkBoxPhaseCurve";
            this.checkBoxPhaseCurve.TabIndex = 12;
            this.checkBoxPhaseCurve.CheckedChanged += new System.EventHandler(this.checkBoxPhaseCurve_CheckedChanged);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.label1);
            this.groupBox3.Controls.Add(this.comboBo_Y_Min);
            this.groupBox3.Controls.Add(this.label2);
            this.groupBox3.Controls.Add(this.comboBo_Y_Max);
            this.groupBox3.Location = new System.Drawing.Point(915, 172);
            this.groupBox3.Size = new System.Drawing.Size(300, 52);
            this.groupBox3.Text = "Y最大最小值(B/A)";
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.TabIndex = 13;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(8, 23);
            this.label1.Size = new System.Drawing.Size(29, 13);
            this.label1.Text = "最小";
            this.label1.Name = "label1";
            this.label1.TabIndex = 0;
            // 
            // comboBo_Y_Min
            // 
            this.comboBo_Y_Min.FormattingEnabled = true;
            this.comboBo_Y_Min.Location = new System.Drawing.Point(48, 19);
            this.comboBo_Y_Min.Size = new System.Drawing.Size(90, 21);
            this.comboBo_Y_Min.Name = "comboBo_Y_Min";
            this.comboBo_Y_Min.TabIndex = 1;
            this.comboBo_Y_Min.SelectedIndexChanged += new System.EventHandler(this.comboBo_Y_Min_SelectedIndexChanged);
            this.comboBo_Y_Min.TextChanged += new System.EventHandler(this.comboBo_Y_Min_TextChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(153, 23);
            this.label2.Size = new System.Drawing.Size(29, 13);
            this.label2.Text = "最大";
            this.label2.Name = "label2";
            this.label2.TabIndex = 2;
            // 
            // comboBo_Y_Max
            // 
            this.comboBo_Y_Max.FormattingEnabled = true;
            this.comboBo_Y_Max.Location = new System.Drawing.Point(193, 19);
            this.comboBo_Y_Max.Size = new System.Drawing.Size(90, 21);
            this.comboBo_Y_Max.Name = "comboBo_Y_Max";
            this.comboBo_Y_Max.TabIndex = 3;
            this.comboBo_Y_Max.SelectedIndexChanged += new System.EventHandler(this.comboBox_Y_Max_SelectedIndexChanged);
            this.comboBo_Y_Max.TextChanged += new System.EventHandler(this.comboBox_Y_Max_TextChanged);
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.label5);
            this.groupBox4.Controls.Add(this.comboBo_X_Min);
            this.groupBox4.Controls.Add(this.label10);
            this.groupBox4.Controls.Add(this.comboBo_X_Max);
            this.groupBox4.Location = new System.Drawing.Point(915, 230);
            this.groupBox4.Size = new System.Drawing.Size(300, 52);
            this.groupBox4.Text = "X最大最小值";
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.TabIndex = 14;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(8, 23);
            this.label5.Size = new System.Drawing.Size(29, 13);
            this.label5.Text = "最小";
            this.label5.Name = "label5";
            this.label5.TabIndex = 0;
            // 
            // comboBo_X_Min
            // 
            this.comboBo_X_Min.FormattingEnabled = true;
            this.comboBo_X_Min.Location = new System.Drawing.Point(48, 19);
            this.comboBo_X_Min.Size = new System.Drawing.Size(90, 21);
            this.comboBo_X_Min.Name = "comboBo_X_Min";
            this.comboBo_X_Min.TabIndex = 1;
            this.comboBo_X_Min.SelectedIndexChanged += new System.EventHandler(this.comboBo_X_Min_SelectedIndexChanged);
            this.comboBo_X_Min.TextChanged += new System.EventHandler(this.comboBo_X_Min_TextChanged);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(153, 23);
            this.label10.Size = new System.Drawing.Size(29, 13);
            this.label10.Text = "最大";
            this.label10.Name = "label10";
            this.label10.TabIndex = 2;
            // 
            // comboBo_X_Max
            // 
            this.comboBo_X_Max.FormattingEnabled = true;
            this.comboBo_X_Max.Location = new System.Drawing.Point(193, 19);
            this.comboBo_X_Max.Size = new System.Drawing.Size(90, 21);
            this.comboBo_X_Max.Name = "comboBo_X_Max";
            this.comboBo_X_Max.TabIndex = 3;
            this.comboBo_X_Max.SelectedIndexChanged += new System.EventHandler(this.comboBo_X_Max_SelectedIndexChanged);
            this.comboBo_X_Max.TextChanged += new System.EventHandler(this.comboBo_X_Max_TextChanged);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.comboBox_BodeLineStyle);
            this.groupBox2.Location = new System.Drawing.Point(915, 288);
            this.groupBox2.Size = new System.Drawing.Size(300, 48);
            this.groupBox2.Text = "波特图线型";
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.TabIndex = 15;
            // 
            // comboBox_BodeLineStyle
            // 
            this.comboBox_BodeLineStyle.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_BodeLineStyle.FormattingEnabled = true;
            this.comboBox_BodeLineStyle.Location = new System.Drawing.Point(10, 18);
            this.comboBox_BodeLineStyle.Size = new System.Drawing.Size(140, 21);
            this.comboBox_BodeLineStyle.Name = "comboBox_BodeLineStyle";
            this.comboBox_BodeLineStyle.TabIndex = 0;
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.label3);
            this.panel4.Controls.Add(this.textBox_NailInfo);
            this.panel4.Controls.Add(this.but_nail);
            this.panel4.Controls.Add(this.label4);
            this.panel4.Controls.Add(this.comboBox_ShowNail);
            this.panel4.Controls.Add(this.button_NailClear);
            this.panel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel4.Location = new System.Drawing.Point(915, 342);
            this.panel4.Size = new System.Drawing.Size(300, 66);
            this.panel4.Name = "panel4";
            this.panel4.TabIndex = 16;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(4, 9);
            this.label3.Size = new System.Drawing.Size(35, 13);
            this.label3.Text = "信息:";
            this.label3.Name = "label3";
            this.label3.TabIndex = 0;
            // 
            // textBox_NailInfo
            // 
            this.textBox_NailInfo.Location = new System.Drawing.Point(58, 5);
            this.textBox_NailInfo.Size = new System.Drawing.Size(140, 20);
            this.textBox_NailInfo.Text = "Live";
            this.textBox_NailInfo.Name = "textBox_NailInfo";
            this.textBox_NailInfo.TabIndex = 1;
            // 
            // but_nail
            // 
            this.but_nail.Location = new System.Drawing.Point(208, 3);
            this.but_nail.Size = new System.Drawing.Size(85, 25);
            this.but_nail.Text = "钉住";
            this.but_nail.UseVisualStyleBackColor = true;
            this.but_nail.Name = "but_nail";
            this.but_nail.TabIndex = 2;
            this.but_nail.Click += new System.EventHandler(this.but_nail_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(4, 40);
            this.label4.Size = new System.Drawing.Size(29, 13);
            this.label4.Text = "显示";
            this.label4.Name = "label4";
            this.label4.TabIndex = 3;
            // 
            // comboBox_ShowNail
            // 
            this.comboBox_ShowNail.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_ShowNail.FormattingEnabled = true;
            this.comboBox_ShowNail.Location = new System.Drawing.Point(58, 36);
            this.comboBox_ShowNail.Size = new System.Drawing.Size(140, 21);
            this.comboBox_ShowNail.Name = "comboBox_ShowNail";
            this.comboBox_ShowNail.TabIndex = 4;
            this.comboBox_ShowNail.SelectedIndexChanged += new System.EventHandler(this.comboBox_ShowNail_SelectedIndexChanged);
            // 
            // button_NailClear
            // 
            this.button_NailClear.Location = new System.Drawing.Point(208, 34);
            this.button_NailClear.Size = new System.Drawing.Size(85, 25);
            this.button_NailClear.Text = "清除记录";
            this.button_NailClear.UseVisualStyleBackColor = true;
            this.button_NailClear.Name = "button_NailClear";
            this.button_NailClear.TabIndex = 5;
            this.button_NailClear.Click += new System.EventHandler(this.button_NailClear_Click);
            // 
            // tabControl2
            // 
            this.tabControl2.Controls.Add(this.TABFIT);
            this.tabControl2.Controls.Add(this.fomular);
            this.tabControl2.Location = new System.Drawing.Point(915, 414);
            this.tabControl2.SelectedIndex = 0;
            this.tabControl2.Size = new System.Drawing.Size(300, 376);
            this.tabControl2.Name = "tabControl2";
            this.tabControl2.TabIndex = 17;
            // 
            // TABFIT
            // 
            this.TABFIT.Controls.Add(this.panel2);
            this.TABFIT.Controls.Add(this.groupBox_Line_Style);
            this.TABFIT.Location = new System.Drawing.Point(4, 22);
            this.TABFIT.Padding = new System.Windows.Forms.Padding(3);
            this.TABFIT.Size = new System.Drawing.Size(292, 350);
            this.TABFIT.Text = "曲线拟合";
            this.TABFIT.UseVisualStyleBackColor = true;
            this.TABFIT.Name = "TABFIT";
            this.TABFIT.TabIndex = 0;
            // 
            // fomular
            // 
            this.fomular.Controls.Add(this.label_2order);
            this.fomular.Controls.Add(this.label_3order);
            this.fomular.Controls.Add(this.label_1order);
            this.fomular.Controls.Add(this.label_zhishu);
            this.fomular.Controls.Add(this.label_log);
            this.fomular.Controls.Add(this.panel3);
            this.fomular.Location = new System.Drawing.Point(4, 22);
            this.fomular.Padding = new System.Windows.Forms.Padding(3);
            this.fomular.Size = new System.Drawing.Size(292, 350);
            this.fomular.Text = "拟合公式";
            this.fomular.UseVisualStyleBackColor = true;
            this.fomular.Name = "fomular";
            this.fomular.TabIndex = 1;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.check_curve_Fit_no);
            this.panel2.Controls.Add(this.check_curve_Fit_2order);
            this.panel2.Controls.Add(this.check_curve_Fit_3order);
            this.panel2.Controls.Add(this.check_curve_Fit_LINEAR);
            this.panel2.Controls.Add(this.check_curve_Fit_zhishu);
            this.panel2.Controls.Add(this.check_curve_Fit_LOG);
            this.panel2.Location = new System.Drawing.Point(3, 3);
            this.panel2.Size = new System.Drawing.Size(286, 180);
            this.panel2.Name = "panel2";
            this.panel2.TabIndex = 0;
            // 
            // check_curve_Fit_no
            // 
            this.check_curve_Fit_no.Location = new System.Drawing.Point(6, 6);
            this.check_curve_Fit_no.Size = new System.Drawing.Size(200, 24);
            this.check_curve_Fit_no.Text = "无";
            this.check_curve_Fit_no.UseVisualStyleBackColor = true;
            this.check_curve_Fit_no.Name = "check_curve_Fit_no";
            this.check_curve_Fit_no.TabIndex = 0;
            this.check_curve_Fit_no.CheckedChanged += new System.EventHandler(this.check_curve_Fit_no_CheckedChanged);
            // 
            // check_curve_Fit_2order
            // 
            this.check_curve_Fit_2order.Location = new System.Drawing.Point(6, 34);
            this.check_curve_Fit_2order.Size = new System.Drawing.Size(200, 24);
            this.check_curve_Fit_2order.Text = "二次多项式拟合";
            this.check_curve_Fit_2order.UseVisualStyleBackColor = true;
            this.check_curve_Fit_2order.Name = "check_curve_Fit_2order";
            this.check_curve_Fit_2order.TabIndex = 1;
            this.check_curve_Fit_2order.CheckedChanged += new System.EventHandler(this.check_curve_Fit_2order_CheckedChanged);
            // 
            // check_curve_Fit_3order
            // 
            this.check_curve_Fit_3order.Location = new System.Drawing.Point(6, 62);
            this.check_curve_Fit_3order.Size = new System.Drawing.Size(200, 24);
            this.check_curve_Fit_3order.Text = "三次多项式拟合";
            this.check_curve_Fit_3order.UseVisualStyleBackColor = true;
            this.check_curve_Fit_3order.Name = "check_curve_Fit_3order";
            this.check_curve_Fit_3order.TabIndex = 2;
            this.check_curve_Fit_3order.CheckedChanged += new System.EventHandler(this.check_curve_Fit_3order_CheckedChanged);
            // 
            // check_curve_Fit_LINEAR
            // 
            this.check_curve_Fit_LINEAR.Location = new System.Drawing.Point(6, 90);
            this.check_curve_Fit_LINEAR.Size = new System.Drawing.Size(200, 24);
            this.check_curve_Fit_LINEAR.Text = "线性拟合";
            this.check_curve_Fit_LINEAR.UseVisualStyleBackColor = true;
            this.check_curve_Fit_LINEAR.Name = "check_curve_Fit_LINEAR";
            this.check_curve_Fit_LINEAR.TabIndex = 3;
            this.check_curve_Fit_LINEAR.CheckedChanged += new System.EventHandler(this.check_curve_Fit_LINEAR_CheckedChanged);
            // 
            // check_curve_Fit_zhishu
            // 
            this.check_curve_Fit_zhishu.Location = new System.Drawing.Point(6, 118);
            this.check_curve_Fit_zhishu.Size = new System.Drawing.Size(200, 24);
            this.check_curve_Fit_zhishu.Text = "指数拟合";
            this.check_curve_Fit_zhishu.UseVisualStyleBackColor = true;
            this.check_curve_Fit_zhishu.Name = "check_curve_Fit_zhishu";
            this.check_curve_Fit_zhishu.TabIndex = 4;
            this.check_curve_Fit_zhishu.CheckedChanged += new System.EventHandler(this.check_curve_Fit_zhishu_CheckedChanged);
            // 
            // check_curve_Fit_LOG
            // 
            this.check_curve_Fit_LOG.Location = new System.Drawing.Point(6, 146);
            this.check_curve_Fit_LOG.Size = new System.Drawing.Size(200, 24);
            this.check_curve_Fit_LOG.Text = "对数拟合";
            this.check_curve_Fit_LOG.UseVisualStyleBackColor = true;
            this.check_curve_Fit_LOG.Name = "check_curve_Fit_LOG";
            this.check_curve_Fit_LOG.TabIndex = 5;
            this.check_curve_Fit_LOG.CheckedChanged += new System.EventHandler(this.check_curve_Fit_LOG_CheckedChanged);
            // 
            // groupBox_Line_Style
            // 
            this.groupBox_Line_Style.Controls.Add(this.comboBox_LineStyle);
            this.groupBox_Line_Style.Location = new System.Drawing.Point(6, 190);
            this.groupBox_Line_Style.Size = new System.Drawing.Size(280, 50);
            this.groupBox_Line_Style.Text = "线型";
            this.groupBox_Line_Style.Name = "groupBox_Line_Style";
            this.groupBox_Line_Style.TabIndex = 1;
            // 
            // comboBox_LineStyle
            // 
            this.comboBox_LineStyle.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_LineStyle.FormattingEnabled = true;
            this.comboBox_LineStyle.Location = new System.Drawing.Point(10, 18);
            this.comboBox_LineStyle.Size = new System.Drawing.Size(140, 21);
            this.comboBox_LineStyle.Name = "comboBox_LineStyle";
            this.comboBox_LineStyle.TabIndex = 0;
            this.comboBox_LineStyle.SelectedIndexChanged += new System.EventHandler(this.comboBox_LineStyle_SelectedIndexChanged);
            // 
            // label_2order
            // 
            this.label_2order.AutoSize = true;
            this.label_2order.ForeColor = System.Drawing.Color.Blue;
            this.label_2order.Location = new System.Drawing.Point(8, 10);
            this.label_2order.Size = new System.Drawing.Size(150, 13);
            this.label_2order.Text = "y = a + b·x + c·x²";
            this.label_2order.Name = "label_2order";
            this.label_2order.TabIndex = 0;
            // 
            // label_3order
            // 
            this.label_3order.AutoSize = true;
            this.label_3order.ForeColor = System.Drawing.Color.Purple;
            this.label_3order.Location = new System.Drawing.Point(8, 32);
            this.label_3order.Size = new System.Drawing.Size(150, 13);
            this.label_3order.Text = "y = a + b·x + c·x² + d·x³";
            this.label_3order.Name = "label_3order";
            this.label_3order.TabIndex = 1;
            // 
            // label_1order
            // 
            this.label_1order.AutoSize = true;
            this.label_1order.ForeColor = System.Drawing.Color.Orange;
            this.label_1order.Location = new System.Drawing.Point(8, 54);
            this.label_1order.Size = new System.Drawing.Size(150, 13);
            this.label_1order.Text = "y = a + b·x";
            this.label_1order.Name = "label_1order";
            this.label_1order.TabIndex = 2;
            // 
            // label_zhishu
            // 
            this.label_zhishu.AutoSize = true;
            this.label_zhishu.ForeColor = System.Drawing.Color.Red;
            this.label_zhishu.Location = new System.Drawing.Point(8, 76);
            this.label_zhishu.Size = new System.Drawing.Size(150, 13);
            this.label_zhishu.Text = "y = a·b^x";
            this.label_zhishu.Name = "label_zhishu";
            this.label_zhishu.TabIndex = 3;
            // 
            // label_log
            // 
            this.label_log.AutoSize = true;
            this.label_log.ForeColor = System.Drawing.Color.Green;
            this.label_log.Location = new System.Drawing.Point(8, 98);
            this.label_log.Size = new System.Drawing.Size(150, 13);
            this.label_log.Text = "y = a + b·ln(x)";
            this.label_log.Name = "label_log";
            this.label_log.TabIndex = 4;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.label6);
            this.panel3.Controls.Add(this.textBox_a);
            this.panel3.Controls.Add(this.label7);
            this.panel3.Controls.Add(this.textBox_b);
            this.panel3.Controls.Add(this.label8);
            this.panel3.Controls.Add(this.textBox_c);
            this.panel3.Controls.Add(this.label9);
            this.panel3.Controls.Add(this.textBox_d);
            this.panel3.Location = new System.Drawing.Point(6, 124);
            this.panel3.Size = new System.Drawing.Size(280, 120);
            this.panel3.Name = "panel3";
            this.panel3.TabIndex = 5;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(6, 8);
            this.label6.Size = new System.Drawing.Size(13, 13);
            this.label6.Text = "a";
            this.label6.Name = "label6";
            this.label6.TabIndex = 0;
            // 
            // textBox_a
            // 
            this.textBox_a.Location = new System.Drawing.Point(30, 5);
            this.textBox_a.ReadOnly = true;
            this.textBox_a.Size = new System.Drawing.Size(200, 20);
            this.textBox_a.Text = "0";
            this.textBox_a.Name = "textBox_a";
            this.textBox_a.TabIndex = 1;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(6, 36);
            this.label7.Size = new System.Drawing.Size(13, 13);
            this.label7.Text = "b";
            this.label7.Name = "label7";
            this.label7.TabIndex = 2;
            // 
            // textBox_b
            // 
            this.textBox_b.Location = new System.Drawing.Point(30, 33);
            this.textBox_b.ReadOnly = true;
            this.textBox_b.Size = new System.Drawing.Size(200, 20);
            this.textBox_b.Text = "0";
            this.textBox_b.Name = "textBox_b";
            this.textBox_b.TabIndex = 3;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(6, 64);
            this.label8.Size = new System.Drawing.Size(13, 13);
            this.label8.Text = "c";
            this.label8.Name = "label8";
            this.label8.TabIndex = 4;
            // 
            // textBox_c
            // 
            this.textBox_c.Location = new System.Drawing.Point(30, 61);
            this.textBox_c.ReadOnly = true;
            this.textBox_c.Size = new System.Drawing.Size(200, 20);
            this.textBox_c.Text = "0";
            this.textBox_c.Name = "textBox_c";
            this.textBox_c.TabIndex = 5;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(6, 92);
            this.label9.Size = new System.Drawing.Size(13, 13);
            this.label9.Text = "d";
            this.label9.Name = "label9";
            this.label9.TabIndex = 6;
            // 
            // textBox_d
            // 
            this.textBox_d.Location = new System.Drawing.Point(30, 89);
            this.textBox_d.ReadOnly = true;
            this.textBox_d.Size = new System.Drawing.Size(200, 20);
            this.textBox_d.Text = "0";
            this.textBox_d.Name = "textBox_d";
            this.textBox_d.TabIndex = 7;
            // 
            // tabImpedience
            // 
            this.tabImpedience.Controls.Add(this.tab_chart1);
            this.tabImpedience.Controls.Add(this.tab_chart2);
            this.tabImpedience.Location = new System.Drawing.Point(1225, 6);
            this.tabImpedience.SelectedIndex = 0;
            this.tabImpedience.Size = new System.Drawing.Size(300, 330);
            this.tabImpedience.Name = "tabImpedience";
            this.tabImpedience.TabIndex = 18;
            // 
            // tab_chart1
            // 
            this.tab_chart1.Controls.Add(this.chart2_1);
            this.tab_chart1.Location = new System.Drawing.Point(4, 22);
            this.tab_chart1.Padding = new System.Windows.Forms.Padding(3);
            this.tab_chart1.Size = new System.Drawing.Size(292, 304);
            this.tab_chart1.Text = "极坐标";
            this.tab_chart1.UseVisualStyleBackColor = true;
            this.tab_chart1.Name = "tab_chart1";
            this.tab_chart1.TabIndex = 0;
            // 
            // tab_chart2
            // 
            this.tab_chart2.Location = new System.Drawing.Point(4, 22);
            this.tab_chart2.Padding = new System.Windows.Forms.Padding(3);
            this.tab_chart2.Size = new System.Drawing.Size(292, 304);
            this.tab_chart2.Text = "时域阻抗曲线";
            this.tab_chart2.UseVisualStyleBackColor = true;
            this.tab_chart2.Name = "tab_chart2";
            this.tab_chart2.TabIndex = 1;
            // 
            // chart2_1
            // 
            this.chart2_1.BackColor = System.Drawing.Color.White;
            this.chart2_1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chart2_1.Location = new System.Drawing.Point(3, 3);
            this.chart2_1.Size = new System.Drawing.Size(286, 298);
            this.chart2_1.TabStop = false;
            this.chart2_1.Name = "chart2_1";
            this.chart2_1.TabIndex = 0;
            this.chart2_1.Paint += new System.Windows.Forms.PaintEventHandler(this.chart2_1_Paint);
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.radio_Yshow_DB);
            this.groupBox5.Controls.Add(this.radio_Yshow_V);
            this.groupBox5.Controls.Add(this.radio_Yshow_DIY);
            this.groupBox5.Controls.Add(this.text_Yshow_DIY);
            this.groupBox5.Location = new System.Drawing.Point(10, 10);
            this.groupBox5.Size = new System.Drawing.Size(300, 100);
            this.groupBox5.Text = "Y显示";
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.TabIndex = 0;
            // 
            // radio_Yshow_DB
            // 
            this.radio_Yshow_DB.AutoSize = true;
            this.radio_Yshow_DB.Location = new System.Drawing.Point(10, 20);
            this.radio_Yshow_DB.Size = new System.Drawing.Size(40, 17);
            this.radio_Yshow_DB.Text = "dB";
            this.radio_Yshow_DB.UseVisualStyleBackColor = true;
            this.radio_Yshow_DB.Name = "radio_Yshow_DB";
            this.radio_Yshow_DB.TabIndex = 0;
            this.radio_Yshow_DB.CheckedChanged += new System.EventHandler(this.radio_Yshow_DB_CheckedChanged);
            // 
            // radio_Yshow_V
            // 
            this.radio_Yshow_V.AutoSize = true;
            this.radio_Yshow_V.Location = new System.Drawing.Point(10, 45);
            this.radio_Yshow_V.Size = new System.Drawing.Size(40, 17);
            this.radio_Yshow_V.Text = "V";
            this.radio_Yshow_V.UseVisualStyleBackColor = true;
            this.radio_Yshow_V.Name = "radio_Yshow_V";
            this.radio_Yshow_V.TabIndex = 1;
            this.radio_Yshow_V.CheckedChanged += new System.EventHandler(this.radio_Yshow_V_CheckedChanged);
            // 
            // radio_Yshow_DIY
            // 
            this.radio_Yshow_DIY.AutoSize = true;
            this.radio_Yshow_DIY.Location = new System.Drawing.Point(10, 70);
            this.radio_Yshow_DIY.Size = new System.Drawing.Size(50, 17);
            this.radio_Yshow_DIY.Text = "DIY";
            this.radio_Yshow_DIY.UseVisualStyleBackColor = true;
            this.radio_Yshow_DIY.Name = "radio_Yshow_DIY";
            this.radio_Yshow_DIY.TabIndex = 2;
            this.radio_Yshow_DIY.CheckedChanged += new System.EventHandler(this.radio_Yshow_DIY_CheckedChanged);
            // 
            // text_Yshow_DIY
            // 
            this.text_Yshow_DIY.Location = new System.Drawing.Point(80, 68);
            this.text_Yshow_DIY.Size = new System.Drawing.Size(100, 20);
            this.text_Yshow_DIY.Name = "text_Yshow_DIY";
            this.text_Yshow_DIY.TabIndex = 3;
            this.text_Yshow_DIY.TextChanged += new System.EventHandler(this.text_Yshow_DIY_TextChanged);
            // 
            // comboBox_Multi
            // 
            this.comboBox_Multi.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Multi.FormattingEnabled = true;
            this.comboBox_Multi.Location = new System.Drawing.Point(10, 120);
            this.comboBox_Multi.Size = new System.Drawing.Size(100, 21);
            this.comboBox_Multi.Name = "comboBox_Multi";
            this.comboBox_Multi.TabIndex = 1;
            this.comboBox_Multi.SelectedIndexChanged += new System.EventHandler(this.comboBox_Multi_SelectedIndexChanged);
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.text_P_Compens_Set);
            this.groupBox6.Controls.Add(this.but_P_compens_Set);
            this.groupBox6.Location = new System.Drawing.Point(10, 150);
            this.groupBox6.Size = new System.Drawing.Size(300, 55);
            this.groupBox6.Text = "相位补偿";
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.TabIndex = 2;
            // 
            // text_P_Compens_Set
            // 
            this.text_P_Compens_Set.Location = new System.Drawing.Point(10, 22);
            this.text_P_Compens_Set.Size = new System.Drawing.Size(100, 20);
            this.text_P_Compens_Set.Text = "0";
            this.text_P_Compens_Set.Name = "text_P_Compens_Set";
            this.text_P_Compens_Set.TabIndex = 0;
            // 
            // but_P_compens_Set
            // 
            this.but_P_compens_Set.Location = new System.Drawing.Point(120, 20);
            this.but_P_compens_Set.Size = new System.Drawing.Size(80, 25);
            this.but_P_compens_Set.Text = "设置";
            this.but_P_compens_Set.UseVisualStyleBackColor = true;
            this.but_P_compens_Set.Name = "but_P_compens_Set";
            this.but_P_compens_Set.TabIndex = 1;
            this.but_P_compens_Set.Click += new System.EventHandler(this.but_P_compens_Set_Click);
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.radioButton_PP);
            this.groupBox7.Controls.Add(this.radioButton_RMS);
            this.groupBox7.Location = new System.Drawing.Point(10, 210);
            this.groupBox7.Size = new System.Drawing.Size(300, 48);
            this.groupBox7.Text = "幅值";
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.TabIndex = 3;
            // 
            // radioButton_PP
            // 
            this.radioButton_PP.AutoSize = true;
            this.radioButton_PP.Location = new System.Drawing.Point(10, 20);
            this.radioButton_PP.Size = new System.Drawing.Size(40, 17);
            this.radioButton_PP.Text = "PP";
            this.radioButton_PP.UseVisualStyleBackColor = true;
            this.radioButton_PP.Name = "radioButton_PP";
            this.radioButton_PP.TabIndex = 0;
            this.radioButton_PP.CheckedChanged += new System.EventHandler(this.radioButton_PP_CheckedChanged);
            // 
            // radioButton_RMS
            // 
            this.radioButton_RMS.AutoSize = true;
            this.radioButton_RMS.Location = new System.Drawing.Point(100, 20);
            this.radioButton_RMS.Size = new System.Drawing.Size(50, 17);
            this.radioButton_RMS.Text = "RMS";
            this.radioButton_RMS.UseVisualStyleBackColor = true;
            this.radioButton_RMS.Name = "radioButton_RMS";
            this.radioButton_RMS.TabIndex = 1;
            this.radioButton_RMS.CheckedChanged += new System.EventHandler(this.radioButton_RMS_CheckedChanged);
            // 
            // groupPhase180_360
            // 
            this.groupPhase180_360.Controls.Add(this.radioBut180Phase);
            this.groupPhase180_360.Controls.Add(this.radioBut360Phase);
            this.groupPhase180_360.Location = new System.Drawing.Point(10, 263);
            this.groupPhase180_360.Size = new System.Drawing.Size(300, 48);
            this.groupPhase180_360.Text = "相位差";
            this.groupPhase180_360.Name = "groupPhase180_360";
            this.groupPhase180_360.TabIndex = 4;
            // 
            // radioBut180Phase
            // 
            this.radioBut180Phase.AutoSize = true;
            this.radioBut180Phase.Location = new System.Drawing.Point(10, 20);
            this.radioBut180Phase.Size = new System.Drawing.Size(60, 17);
            this.radioBut180Phase.Text = "±180°";
            this.radioBut180Phase.UseVisualStyleBackColor = true;
            this.radioBut180Phase.Name = "radioBut180Phase";
            this.radioBut180Phase.TabIndex = 0;
            this.radioBut180Phase.CheckedChanged += new System.EventHandler(this.radioBut180Phase_CheckedChanged);
            // 
            // radioBut360Phase
            // 
            this.radioBut360Phase.AutoSize = true;
            this.radioBut360Phase.Checked = true;
            this.radioBut360Phase.Location = new System.Drawing.Point(100, 20);
            this.radioBut360Phase.Size = new System.Drawing.Size(70, 17);
            this.radioBut360Phase.TabStop = true;
            this.radioBut360Phase.Text = "0~360°";
            this.radioBut360Phase.UseVisualStyleBackColor = true;
            this.radioBut360Phase.Name = "radioBut360Phase";
            this.radioBut360Phase.TabIndex = 1;
            this.radioBut360Phase.CheckedChanged += new System.EventHandler(this.radioBut360Phase_CheckedChanged);
            // 
            // panelXsource
            // 
            this.panelXsource.Controls.Add(this.label_Xfre_source);
            this.panelXsource.Controls.Add(this.radioXfre_CHA);
            this.panelXsource.Controls.Add(this.radioXfre_CHB);
            this.panelXsource.Location = new System.Drawing.Point(10, 318);
            this.panelXsource.Size = new System.Drawing.Size(300, 28);
            this.panelXsource.Name = "panelXsource";
            this.panelXsource.TabIndex = 5;
            // 
            // label_Xfre_source
            // 
            this.label_Xfre_source.AutoSize = true;
            this.label_Xfre_source.Location = new System.Drawing.Point(4, 7);
            this.label_Xfre_source.Size = new System.Drawing.Size(60, 13);
            this.label_Xfre_source.Text = "X频率源";
            this.label_Xfre_source.Name = "label_Xfre_source";
            this.label_Xfre_source.TabIndex = 0;
            // 
            // radioXfre_CHA
            // 
            this.radioXfre_CHA.AutoSize = true;
            this.radioXfre_CHA.Location = new System.Drawing.Point(130, 5);
            this.radioXfre_CHA.Size = new System.Drawing.Size(45, 17);
            this.radioXfre_CHA.Text = "chA";
            this.radioXfre_CHA.UseVisualStyleBackColor = true;
            this.radioXfre_CHA.Name = "radioXfre_CHA";
            this.radioXfre_CHA.TabIndex = 1;
            this.radioXfre_CHA.CheckedChanged += new System.EventHandler(this.radioXfre_CHA_CheckedChanged);
            // 
            // radioXfre_CHB
            // 
            this.radioXfre_CHB.AutoSize = true;
            this.radioXfre_CHB.Location = new System.Drawing.Point(200, 5);
            this.radioXfre_CHB.Size = new System.Drawing.Size(45, 17);
            this.radioXfre_CHB.Text = "chB";
            this.radioXfre_CHB.UseVisualStyleBackColor = true;
            this.radioXfre_CHB.Name = "radioXfre_CHB";
            this.radioXfre_CHB.TabIndex = 2;
            this.radioXfre_CHB.CheckedChanged += new System.EventHandler(this.radioXfre_CHB_CheckedChanged);
            // 
            // Form1
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1540, 900);
            this.Controls.Add(this.tabControl1);
            this.Name = "Form1";
            this.Text = "lockin 锁相放大 V2.5";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.panelXsource.ResumeLayout(false);
            this.panelXsource.PerformLayout();
            this.groupPhase180_360.ResumeLayout(false);
            this.groupPhase180_360.PerformLayout();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chart2_1)).EndInit();
            this.tab_chart2.ResumeLayout(false);
            this.tab_chart2.PerformLayout();
            this.tab_chart1.ResumeLayout(false);
            this.tab_chart1.PerformLayout();
            this.tabImpedience.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.groupBox_Line_Style.ResumeLayout(false);
            this.groupBox_Line_Style.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.fomular.ResumeLayout(false);
            this.fomular.PerformLayout();
            this.TABFIT.ResumeLayout(false);
            this.TABFIT.PerformLayout();
            this.tabControl2.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.groupBoxYAxis.ResumeLayout(false);
            this.groupBoxYAxis.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1_chB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_chA)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_XY)).EndInit();
            this.AdvanceSet.ResumeLayout(false);
            this.AdvanceSet.PerformLayout();
            this.tabPageBasic.ResumeLayout(false);
            this.tabPageBasic.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
