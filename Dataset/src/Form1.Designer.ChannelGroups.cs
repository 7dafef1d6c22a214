/*
 * Builds the serial settings panel, the refresh slider and both channels' read-only code boxes,
 * then ends initialization and resumes layout for the form's containers.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Dataset
{
    public partial class Form1 : Form
    {
        private void InitializeComponentPart4()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.groupBox5.Controls.Add(this.labRs232stopbits);
            this.groupBox5.Controls.Add(this.labRs232databits);
            this.groupBox5.Controls.Add(this.comboBoxRs232stopbits);
            this.groupBox5.Controls.Add(this.comboBoxRs232baudrate);
            this.groupBox5.Controls.Add(this.comboBoxRs232portname);
            this.groupBox5.Controls.Add(this.comboBoxRs232databits);
            this.groupBox5.Controls.Add(this.comboBoxRs232parity);
            this.groupBox5.Controls.Add(this.labRs232parity);
            this.groupBox5.Location = new System.Drawing.Point(772, 4);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(198, 295);
            this.groupBox5.TabIndex = 31;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "UART";
            // 
            // pictureBox3
            // 
            this.pictureBox3.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pictureBox3.Image = global::Dataset.Properties.Resources._20220913101831;
            this.pictureBox3.Location = new System.Drawing.Point(106, 245);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(45, 45);
            this.pictureBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox3.TabIndex = 41;
            this.pictureBox3.TabStop = false;
            // 
            // labelRs232SendDelayRefreshTime
            // 
            this.labelRs232SendDelayRefreshTime.BackColor = System.Drawing.Color.WhiteSmoke;
            this.labelRs232SendDelayRefreshTime.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelRs232SendDelayRefreshTime.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelRs232SendDelayRefreshTime.Location = new System.Drawing.Point(99, 187);
            this.labelRs232SendDelayRefreshTime.Name = "labelRs232SendDelayRefreshTime";
            this.labelRs232SendDelayRefreshTime.Size = new System.Drawing.Size(90, 21);
            this.labelRs232SendDelayRefreshTime.TabIndex = 39;
            this.labelRs232SendDelayRefreshTime.Text = "100ms";
            this.labelRs232SendDelayRefreshTime.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pictureBox2
            // 
            this.pictureBox2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pictureBox2.Image = global::Dataset.Properties.Resources._20220913101826;
            this.pictureBox2.Location = new System.Drawing.Point(56, 245);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(45, 45);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox2.TabIndex = 40;
            this.pictureBox2.TabStop = false;
            // 
            // trackBarRs232SendDelay
            // 
            this.trackBarRs232SendDelay.AutoSize = false;
            this.trackBarRs232SendDelay.LargeChange = 1;
            this.trackBarRs232SendDelay.Location = new System.Drawing.Point(6, 217);
            this.trackBarRs232SendDelay.Maximum = 150;
            this.trackBarRs232SendDelay.Minimum = 5;
            this.trackBarRs232SendDelay.Name = "trackBarRs232SendDelay";
            this.trackBarRs232SendDelay.Size = new System.Drawing.Size(183, 21);
            this.trackBarRs232SendDelay.TabIndex = 38;
            this.trackBarRs232SendDelay.Value = 100;
            this.trackBarRs232SendDelay.Scroll += new System.EventHandler(this.trackBarRs232SendDelay_Scroll);
            // 
            // label179
            // 
            this.label179.BackColor = System.Drawing.Color.WhiteSmoke;
            this.label179.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label179.Location = new System.Drawing.Point(6, 187);
            this.label179.Name = "label179";
            this.label179.Size = new System.Drawing.Size(82, 21);
            this.label179.TabIndex = 37;
            this.label179.Text = "刷新率:";
            this.label179.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labRs232portname
            // 
            this.labRs232portname.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labRs232portname.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labRs232portname.Location = new System.Drawing.Point(6, 18);
            this.labRs232portname.Name = "labRs232portname";
            this.labRs232portname.Size = new System.Drawing.Size(82, 21);
            this.labRs232portname.TabIndex = 25;
            this.labRs232portname.Text = "portname:";
            this.labRs232portname.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // butRs232setParam
            // 
            this.butRs232setParam.BackColor = System.Drawing.SystemColors.Control;
            this.butRs232setParam.ForeColor = System.Drawing.SystemColors.ControlText;
            this.butRs232setParam.Location = new System.Drawing.Point(6, 143);
            this.butRs232setParam.Name = "butRs232setParam";
            this.butRs232setParam.Size = new System.Drawing.Size(82, 38);
            this.butRs232setParam.TabIndex = 19;
            this.butRs232setParam.Text = "Putting";
            this.butRs232setParam.UseVisualStyleBackColor = false;
            this.butRs232setParam.Click += new System.EventHandler(this.butRs232setParam_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pictureBox1.Image = global::Dataset.Properties.Resources._20220913101817;
            this.pictureBox1.Location = new System.Drawing.Point(6, 245);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(45, 45);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            // 
            // labRs232baudrate
            // 
            this.labRs232baudrate.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labRs232baudrate.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labRs232baudrate.Location = new System.Drawing.Point(6, 42);
            this.labRs232baudrate.Name = "labRs232baudrate";
            this.labRs232baudrate.Size = new System.Drawing.Size(82, 21);
            this.labRs232baudrate.TabIndex = 20;
            this.labRs232baudrate.Text = "baudrate:";
            this.labRs232baudrate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labRs232stopbits
            // 
            this.labRs232stopbits.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labRs232stopbits.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labRs232stopbits.Location = new System.Drawing.Point(6, 114);
            this.labRs232stopbits.Name = "labRs232stopbits";
            this.labRs232stopbits.Size = new System.Drawing.Size(82, 21);
            this.labRs232stopbits.TabIndex = 23;
            this.labRs232stopbits.Text = "stopbits:";
            this.labRs232stopbits.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labRs232databits
            // 
            this.labRs232databits.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labRs232databits.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labRs232databits.Location = new System.Drawing.Point(6, 66);
            this.labRs232databits.Name = "labRs232databits";
            this.labRs232databits.Size = new System.Drawing.Size(82, 21);
            this.labRs232databits.TabIndex = 21;
            this.labRs232databits.Text = "databits:";
            this.labRs232databits.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // comboBoxRs232stopbits
            // 
            this.comboBoxRs232stopbits.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxRs232stopbits.FormattingEnabled = true;
            this.comboBoxRs232stopbits.Items.AddRange(new object[] {
            "One",
            "Two",
            "OnePointFive"});
            this.comboBoxRs232stopbits.Location = new System.Drawing.Point(91, 113);
            this.comboBoxRs232stopbits.Name = "comboBoxRs232stopbits";
            this.comboBoxRs232stopbits.Size = new System.Drawing.Size(98, 23);
            this.comboBoxRs232stopbits.TabIndex = 18;
            // 
            // comboBoxRs232baudrate
            // 
            this.comboBoxRs232baudrate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxRs232baudrate.FormattingEnabled = true;
            this.comboBoxRs232baudrate.Items.AddRange(new object[] {
            "110",
            "300",
            "600",
            "1200",
            "2400",
            "4800",
            "9600",
            "14400",
            "19200",
            "38400",
            "56000",
            "57600",
            "115200"});
            this.comboBoxRs232baudrate.Location = new System.Drawing.Point(91, 41);
            this.comboBoxRs232baudrate.Name = "comboBoxRs232baudrate";
            this.comboBoxRs232baudrate.Size = new System.Drawing.Size(98, 23);
            this.comboBoxRs232baudrate.TabIndex = 15;
            // 
            // comboBoxRs232portname
            // 
            this.comboBoxRs232portname.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxRs232portname.FormattingEnabled = true;
            this.comboBoxRs232portname.Items.AddRange(new object[] {
            "110",
            "300",
            "600",
            "1200",
            "2400",
            "4800",
            "9600",
            "14400",
            "19200",
            "38400",
            "56000",
            "57600",
            "115200"});
            this.comboBoxRs232portname.Location = new System.Drawing.Point(91, 17);
            this.comboBoxRs232portname.Name = "comboBoxRs232portname";
            this.comboBoxRs232portname.Size = new System.Drawing.Size(98, 23);
            this.comboBoxRs232portname.TabIndex = 24;
            // 
            // comboBoxRs232databits
            // 
            this.comboBoxRs232databits.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxRs232databits.FormattingEnabled = true;
            this.comboBoxRs232databits.Items.AddRange(new object[] {
            "5",
            "6",
            "7",
            "8",
            "9"});
            this.comboBoxRs232databits.Location = new System.Drawing.Point(91, 65);
            this.comboBoxRs232databits.Name = "comboBoxRs232databits";
            this.comboBoxRs232databits.Size = new System.Drawing.Size(98, 23);
            this.comboBoxRs232databits.TabIndex = 16;
            // 
            // comboBoxRs232parity
            // 
            this.comboBoxRs232parity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxRs232parity.FormattingEnabled = true;
            this.comboBoxRs232parity.Items.AddRange(new object[] {
            "None",
            "Odd",
            "Even",
            "Mark",
            "Space"});
            this.comboBoxRs232parity.Location = new System.Drawing.Point(91, 89);
            this.comboBoxRs232parity.Name = "comboBoxRs232parity";
            this.comboBoxRs232parity.Size = new System.Drawing.Size(98, 23);
            this.comboBoxRs232parity.TabIndex = 17;
            // 
            // labRs232parity
            // 
            this.labRs232parity.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labRs232parity.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labRs232parity.Location = new System.Drawing.Point(6, 90);
            this.labRs232parity.Name = "labRs232parity";
            this.labRs232parity.Size = new System.Drawing.Size(82, 21);
            this.labRs232parity.TabIndex = 22;
            this.labRs232parity.Text = "parity:";
            this.labRs232parity.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label56
            // 
            this.label56.BackColor = System.Drawing.Color.Gainsboro;
            this.label56.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label56.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label56.Location = new System.Drawing.Point(645, 83);
            this.label56.Name = "label56";
            this.label56.Size = new System.Drawing.Size(80, 21);
            this.label56.TabIndex = 28;
            this.label56.Text = "相位差:";
            this.label56.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxPhaseUCode
            // 
            this.textBoxPhaseUCode.BackColor = System.Drawing.Color.WhiteSmoke;
            this.textBoxPhaseUCode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxPhaseUCode.Font = new System.Drawing.Font("Arial", 9F);
            this.textBoxPhaseUCode.ForeColor = System.Drawing.Color.SlateGray;
            this.textBoxPhaseUCode.Location = new System.Drawing.Point(729, 83);
            this.textBoxPhaseUCode.Name = "textBoxPhaseUCode";
            this.textBoxPhaseUCode.ReadOnly = true;
            this.textBoxPhaseUCode.Size = new System.Drawing.Size(37, 21);
            this.textBoxPhaseUCode.TabIndex = 29;
            this.textBoxPhaseUCode.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.textBoxchBVampUCode);
            this.groupBox4.Controls.Add(this.label43);
            this.groupBox4.Controls.Add(this.textBoxchBVrmsUCode);
            this.groupBox4.Controls.Add(this.label44);
            this.groupBox4.Controls.Add(this.textBoxchBFalltimeUCode);
            this.groupBox4.Controls.Add(this.label45);
            this.groupBox4.Controls.Add(this.textBoxchBRiseTimeUCode);
            this.groupBox4.Controls.Add(this.label46);
            this.groupBox4.Controls.Add(this.textBoxchBDutyRateUCode);
            this.groupBox4.Controls.Add(this.label47);
            this.groupBox4.Controls.Add(this.textBoxchBNegWidthUCode);
            this.groupBox4.Controls.Add(this.label48);
            this.groupBox4.Controls.Add(this.textBoxchBPosWidthUCode);
            this.groupBox4.Controls.Add(this.label49);
            this.groupBox4.Controls.Add(this.textBoxchBPeriodUcode);
            this.groupBox4.Controls.Add(this.label50);
            this.groupBox4.Controls.Add(this.textBoxchBAverageUCode);
            this.groupBox4.Controls.Add(this.label51);
            this.groupBox4.Controls.Add(this.textBoxchBFreqUCode);
            this.groupBox4.Controls.Add(this.label52);
            this.groupBox4.Controls.Add(this.textBoxchBPeakUCode);
            this.groupBox4.Controls.Add(this.label53);
            this.groupBox4.Controls.Add(this.textBoxchBMinUCode);
            this.groupBox4.Controls.Add(this.label54);
            this.groupBox4.Controls.Add(this.textBoxchBMaxUCode);
            this.groupBox4.Controls.Add(this.label55);
            this.groupBox4.Location = new System.Drawing.Point(140, 101);
            this.groupBox4.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBox4.Size = new System.Drawing.Size(626, 94);
            this.groupBox4.TabIndex = 30;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "chB";
            // 
            // textBoxchBVampUCode
            // 
            this.textBoxchBVampUCode.BackColor = System.Drawing.Color.WhiteSmoke;
            this.textBoxchBVampUCode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxchBVampUCode.Font = new System.Drawing.Font("Arial", 9F);
            this.textBoxchBVampUCode.ForeColor = System.Drawing.Color.SlateGray;
            this.textBoxchBVampUCode.Location = new System.Drawing.Point(336, 64);
            this.textBoxchBVampUCode.Name = "textBoxchBVampUCode";
            this.textBoxchBVampUCode.ReadOnly = true;
            this.textBoxchBVampUCode.Size = new System.Drawing.Size(37, 21);
            this.textBoxchBVampUCode.TabIndex = 25;
            this.textBoxchBVampUCode.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label43
            // 
            this.label43.BackColor = System.Drawing.Color.WhiteSmoke;
            this.label43.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label43.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label43.Location = new System.Drawing.Point(253, 64);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(80, 21);
            this.label43.TabIndex = 24;
            this.label43.Text = "幅度值:";
            this.label43.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxchBVrmsUCode
            // 
            this.textBoxchBVrmsUCode.BackColor = System.Drawing.Color.WhiteSmoke;
            this.textBoxchBVrmsUCode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxchBVrmsUCode.Font = new System.Drawing.Font("Arial", 9F);
            this.textBoxchBVrmsUCode.ForeColor = System.Drawing.Color.SlateGray;
            this.textBoxchBVrmsUCode.Location = new System.Drawing.Point(213, 64);
            this.textBoxchBVrmsUCode.Name = "textBoxchBVrmsUCode";
            this.textBoxchBVrmsUCode.ReadOnly = true;
            this.textBoxchBVrmsUCode.Size = new System.Drawing.Size(37, 21);
            this.textBoxchBVrmsUCode.TabIndex = 23;
            this.textBoxchBVrmsUCode.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label44
            // 
            this.label44.BackColor = System.Drawing.Color.WhiteSmoke;
            this.label44.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label44.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label44.Location = new System.Drawing.Point(130, 64);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(80, 21);
            this.label44.TabIndex = 22;
            this.label44.Text = "有效值:";
            this.label44.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxchBFalltimeUCode
            // 
            this.textBoxchBFalltimeUCode.BackColor = System.Drawing.Color.WhiteSmoke;
            this.textBoxchBFalltimeUCode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxchBFalltimeUCode.Font = new System.Drawing.Font("Arial", 9F);
            this.textBoxchBFalltimeUCode.ForeColor = System.Drawing.Color.SlateGray;
            this.textBoxchBFalltimeUCode.Location = new System.Drawing.Point(90, 64);
            this.textBoxchBFalltimeUCode.Name = "textBoxchBFalltimeUCode";
            this.textBoxchBFalltimeUCode.ReadOnly = true;
            this.textBoxchBFalltimeUCode.Size = new System.Drawing.Size(37, 21);
            this.textBoxchBFalltimeUCode.TabIndex = 21;
            this.textBoxchBFalltimeUCode.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label45
            // 
            this.label45.BackColor = System.Drawing.Color.WhiteSmoke;
            this.label45.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label45.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label45.Location = new System.Drawing.Point(7, 64);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(80, 21);
            this.label45.TabIndex = 20;
            this.label45.Text = "下降时间:";
            this.label45.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxchBRiseTimeUCode
            // 
            this.textBoxchBRiseTimeUCode.BackColor = System.Drawing.Color.WhiteSmoke;
            this.textBoxchBRiseTimeUCode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxchBRiseTimeUCode.Font = new System.Drawing.Font("Arial", 9F);
            this.textBoxchBRiseTimeUCode.ForeColor = System.Drawing.Color.SlateGray;
            this.textBoxchBRiseTimeUCode.Location = new System.Drawing.Point(582, 40);
            this.textBoxchBRiseTimeUCode.Name = "textBoxchBRiseTimeUCode";
            this.textBoxchBRiseTimeUCode.ReadOnly = true;
            this.textBoxchBRiseTimeUCode.Size = new System.Drawing.Size(37, 21);
            this.textBoxchBRiseTimeUCode.TabIndex = 19;
            this.textBoxchBRiseTimeUCode.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label46
            // 
            this.label46.BackColor = System.Drawing.Color.WhiteSmoke;
            this.label46.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label46.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label46.Location = new System.Drawing.Point(499, 40);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(80, 21);
            this.label46.TabIndex = 18;
            this.label46.Text = "上升时间:";
            this.label46.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxchBDutyRateUCode
            // 
            this.textBoxchBDutyRateUCode.BackColor = System.Drawing.Color.WhiteSmoke;
            this.textBoxchBDutyRateUCode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxchBDutyRateUCode.Font = new System.Drawing.Font("Arial", 9F);
            this.textBoxchBDutyRateUCode.ForeColor = System.Drawing.Color.SlateGray;
            this.textBoxchBDutyRateUCode.Location = new System.Drawing.Point(459, 40);
            this.textBoxchBDutyRateUCode.Name = "textBoxchBDutyRateUCode";
            this.textBoxchBDutyRateUCode.ReadOnly = true;
            this.textBoxchBDutyRateUCode.Size = new System.Drawing.Size(37, 21);
            this.textBoxchBDutyRateUCode.TabIndex = 17;
            this.textBoxchBDutyRateUCode.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label47
            // 
            this.label47.BackColor = System.Drawing.Color.WhiteSmoke;
            this.label47.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label47.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label47.Location = new System.Drawing.Point(376, 40);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(80, 21);
            this.label47.TabIndex = 16;
            this.label47.Text = "占空比:";
            this.label47.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxchBNegWidthUCode
            // 
            this.textBoxchBNegWidthUCode.BackColor = System.Drawing.Color.WhiteSmoke;
            this.textBoxchBNegWidthUCode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxchBNegWidthUCode.Font = new System.Drawing.Font("Arial", 9F);
            this.textBoxchBNegWidthUCode.ForeColor = System.Drawing.Color.SlateGray;
            this.textBoxchBNegWidthUCode.Location = new System.Drawing.Point(336, 40);
            this.textBoxchBNegWidthUCode.Name = "textBoxchBNegWidthUCode";
            this.textBoxchBNegWidthUCode.ReadOnly = true;
            this.textBoxchBNegWidthUCode.Size = new System.Drawing.Size(37, 21);
            this.textBoxchBNegWidthUCode.TabIndex = 15;
            this.textBoxchBNegWidthUCode.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label48
            // 
            this.label48.BackColor = System.Drawing.Color.WhiteSmoke;
            this.label48.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label48.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label48.Location = new System.Drawing.Point(253, 40);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(80, 21);
            this.label48.TabIndex = 14;
            this.label48.Text = "负脉宽:";
            this.label48.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxchBPosWidthUCode
            // 
            this.textBoxchBPosWidthUCode.BackColor = System.Drawing.Color.WhiteSmoke;
            this.textBoxchBPosWidthUCode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxchBPosWidthUCode.Font = new System.Drawing.Font("Arial", 9F);
            this.textBoxchBPosWidthUCode.ForeColor = System.Drawing.Color.SlateGray;
            this.textBoxchBPosWidthUCode.Location = new System.Drawing.Point(213, 40);
            this.textBoxchBPosWidthUCode.Name = "textBoxchBPosWidthUCode";
            this.textBoxchBPosWidthUCode.ReadOnly = true;
            this.textBoxchBPosWidthUCode.Size = new System.Drawing.Size(37, 21);
            this.textBoxchBPosWidthUCode.TabIndex = 13;
            this.textBoxchBPosWidthUCode.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label49
            // 
            this.label49.BackColor = System.Drawing.Color.WhiteSmoke;
            this.label49.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label49.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label49.Location = new System.Drawing.Point(130, 40);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(80, 21);
            this.label49.TabIndex = 12;
            this.label49.Text = "正脉宽:";
            this.label49.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxchBPeriodUcode
            // 
            this.textBoxchBPeriodUcode.BackColor = System.Drawing.Color.WhiteSmoke;
            this.textBoxchBPeriodUcode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxchBPeriodUcode.Font = new System.Drawing.Font("Arial", 9F);
            this.textBoxchBPeriodUcode.ForeColor = System.Drawing.Color.SlateGray;
            this.textBoxchBPeriodUcode.Location = new System.Drawing.Point(90, 40);
            this.textBoxchBPeriodUcode.Name = "textBoxchBPeriodUcode";
            this.textBoxchBPeriodUcode.ReadOnly = true;
            this.textBoxchBPeriodUcode.Size = new System.Drawing.Size(37, 21);
            this.textBoxchBPeriodUcode.TabIndex = 11;
            this.textBoxchBPeriodUcode.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label50
            // 
            this.label50.BackColor = System.Drawing.Color.WhiteSmoke;
            this.label50.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label50.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label50.Location = new System.Drawing.Point(7, 40);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(80, 21);
            this.label50.TabIndex = 10;
            this.label50.Text = "周期:";
            this.label50.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxchBAverageUCode
            // 
            this.textBoxchBAverageUCode.BackColor = System.Drawing.Color.WhiteSmoke;
            this.textBoxchBAverageUCode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxchBAverageUCode.Font = new System.Drawing.Font("Arial", 9F);
            this.textBoxchBAverageUCode.ForeColor = System.Drawing.Color.SlateGray;
            this.textBoxchBAverageUCode.Location = new System.Drawing.Point(582, 16);
            this.textBoxchBAverageUCode.Name = "textBoxchBAverageUCode";
            this.textBoxchBAverageUCode.ReadOnly = true;
            this.textBoxchBAverageUCode.Size = new System.Drawing.Size(37, 21);
            this.textBoxchBAverageUCode.TabIndex = 9;
            this.textBoxchBAverageUCode.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label51
            // 
            this.label51.BackColor = System.Drawing.Color.WhiteSmoke;
            this.label51.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label51.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label51.Location = new System.Drawing.Point(499, 16);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(80, 21);
            this.label51.TabIndex = 8;
            this.label51.Text = "平均值:";
            this.label51.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxchBFreqUCode
            // 
            this.textBoxchBFreqUCode.BackColor = System.Drawing.Color.WhiteSmoke;
            this.textBoxchBFreqUCode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxchBFreqUCode.Font = new System.Drawing.Font("Arial", 9F);
            this.textBoxchBFreqUCode.ForeColor = System.Drawing.Color.SlateGray;
            this.textBoxchBFreqUCode.Location = new System.Drawing.Point(459, 16);
            this.textBoxchBFreqUCode.Name = "textBoxchBFreqUCode";
            this.textBoxchBFreqUCode.ReadOnly = true;
            this.textBoxchBFreqUCode.Size = new System.Drawing.Size(37, 21);
            this.textBoxchBFreqUCode.TabIndex = 7;
            this.textBoxchBFreqUCode.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label52
            // 
            this.label52.BackColor = System.Drawing.Color.WhiteSmoke;
            this.label52.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label52.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label52.Location = new System.Drawing.Point(376, 16);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(80, 21);
            this.label52.TabIndex = 6;
            this.label52.Text = "频率:";
            this.label52.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxchBPeakUCode
            // 
            this.textBoxchBPeakUCode.BackColor = System.Drawing.Color.WhiteSmoke;
            this.textBoxchBPeakUCode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxchBPeakUCode.Font = new System.Drawing.Font("Arial", 9F);
            this.textBoxchBPeakUCode.ForeColor = System.Drawing.Color.SlateGray;
            this.textBoxchBPeakUCode.Location = new System.Drawing.Point(336, 16);
            this.textBoxchBPeakUCode.Name = "textBoxchBPeakUCode";
            this.textBoxchBPeakUCode.ReadOnly = true;
            this.textBoxchBPeakUCode.Size = new System.Drawing.Size(37, 21);
            this.textBoxchBPeakUCode.TabIndex = 5;
            this.textBoxchBPeakUCode.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label53
            // 
            this.label53.BackColor = System.Drawing.Color.WhiteSmoke;
            this.label53.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label53.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label53.Location = new System.Drawing.Point(253, 16);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(80, 21);
            this.label53.TabIndex = 4;
            this.label53.Text = "峰峰值:";
            this.label53.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxchBMinUCode
            // 
            this.textBoxchBMinUCode.BackColor = System.Drawing.Color.WhiteSmoke;
            this.textBoxchBMinUCode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxchBMinUCode.Font = new System.Drawing.Font("Arial", 9F);
            this.textBoxchBMinUCode.ForeColor = System.Drawing.Color.SlateGray;
            this.textBoxchBMinUCode.Location = new System.Drawing.Point(213, 16);
            this.textBoxchBMinUCode.Name = "textBoxchBMinUCode";
            this.textBoxchBMinUCode.ReadOnly = true;
            this.textBoxchBMinUCode.Size = new System.Drawing.Size(37, 21);
            this.textBoxchBMinUCode.TabIndex = 3;
            this.textBoxchBMinUCode.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label54
            // 
            this.label54.BackColor = System.Drawing.Color.WhiteSmoke;
            this.label54.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label54.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label54.Location = new System.Drawing.Point(130, 16);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(80, 21);
            this.label54.TabIndex = 2;
            this.label54.Text = "最小值:";
            this.label54.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxchBMaxUCode
            // 
            this.textBoxchBMaxUCode.BackColor = System.Drawing.Color.WhiteSmoke;
            this.textBoxchBMaxUCode.Font = new System.Drawing.Font("Arial", 9F);
            this.textBoxchBMaxUCode.ForeColor = System.Drawing.Color.SlateGray;
            this.textBoxchBMaxUCode.Location = new System.Drawing.Point(90, 16);
            this.textBoxchBMaxUCode.Name = "textBoxchBMaxUCode";
            this.textBoxchBMaxUCode.ReadOnly = true;
            this.textBoxchBMaxUCode.Size = new System.Drawing.Size(37, 21);
            this.textBoxchBMaxUCode.TabIndex = 1;
            this.textBoxchBMaxUCode.Text = "0xff";
            this.textBoxchBMaxUCode.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label55
            // 
            this.label55.BackColor = System.Drawing.Color.WhiteSmoke;
            this.label55.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label55.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label55.Location = new System.Drawing.Point(7, 16);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(80, 21);
            this.label55.TabIndex = 0;
            this.label55.Text = "最大值:";
            this.label55.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.textBoxchAVampUCode);
            this.groupBox3.Controls.Add(this.label29);
            this.groupBox3.Controls.Add(this.textBoxchAVrmsUCode);
            this.groupBox3.Controls.Add(this.label31);
            this.groupBox3.Controls.Add(this.textBoxchAFalltimeUCode);
            this.groupBox3.Controls.Add(this.label32);
            this.groupBox3.Controls.Add(this.textBoxchARiseTimeUCode);
            this.groupBox3.Controls.Add(this.label33);
            this.groupBox3.Controls.Add(this.textBoxchADutyRateUCode);
            this.groupBox3.Controls.Add(this.label34);
            this.groupBox3.Controls.Add(this.textBoxchANegWidthUCode);
            this.groupBox3.Controls.Add(this.label35);
            this.groupBox3.Controls.Add(this.textBoxchAPosWidthUCode);
            this.groupBox3.Controls.Add(this.label36);
            this.groupBox3.Controls.Add(this.textBoxchAPeriodUCode);
            this.groupBox3.Controls.Add(this.label37);
            this.groupBox3.Controls.Add(this.textBoxchAAverageUCode);
            this.groupBox3.Controls.Add(this.label38);
            this.groupBox3.Controls.Add(this.textBoxchAFreqUCode);
            this.groupBox3.Controls.Add(this.label39);
            this.groupBox3.Controls.Add(this.textBoxchAPeakUCode);
            this.groupBox3.Controls.Add(this.label40);
            this.groupBox3.Controls.Add(this.textBoxchAMinUCode);
            this.groupBox3.Controls.Add(this.label41);
            this.groupBox3.Controls.Add(this.textBoxchAMaxUCode);
            this.groupBox3.Controls.Add(this.label42);
            this.groupBox3.Location = new System.Drawing.Point(140, 4);
            this.groupBox3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBox3.Size = new System.Drawing.Size(626, 94);
            this.groupBox3.TabIndex = 29;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "chA";
            // 
            // textBoxchAVampUCode
            // 
            this.textBoxchAVampUCode.BackColor = System.Drawing.Color.WhiteSmoke;
            this.textBoxchAVampUCode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxchAVampUCode.Font = new System.Drawing.Font("Arial", 9F);
            this.textBoxchAVampUCode.ForeColor = System.Drawing.Color.SlateGray;
            this.textBoxchAVampUCode.Location = new System.Drawing.Point(336, 64);
            this.textBoxchAVampUCode.Name = "textBoxchAVampUCode";
            this.textBoxchAVampUCode.ReadOnly = true;
            this.textBoxchAVampUCode.Size = new System.Drawing.Size(37, 21);
            this.textBoxchAVampUCode.TabIndex = 25;
            this.textBoxchAVampUCode.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label29
            // 
            this.label29.BackColor = System.Drawing.Color.WhiteSmoke;
            this.label29.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label29.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label29.Location = new System.Drawing.Point(253, 64);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(80, 21);
            this.label29.TabIndex = 24;
            this.label29.Text = "幅度值:";
            this.label29.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxchAVrmsUCode
            // 
            this.textBoxchAVrmsUCode.BackColor = System.Drawing.Color.WhiteSmoke;
            this.textBoxchAVrmsUCode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxchAVrmsUCode.Font = new System.Drawing.Font("Arial", 9F);
            this.textBoxchAVrmsUCode.ForeColor = System.Drawing.Color.SlateGray;
            this.textBoxchAVrmsUCode.Location = new System.Drawing.Point(213, 64);
            this.textBoxchAVrmsUCode.Name = "textBoxchAVrmsUCode";
            this.textBoxchAVrmsUCode.ReadOnly = true;
            this.textBoxchAVrmsUCode.Size = new System.Drawing.Size(37, 21);
            this.textBoxchAVrmsUCode.TabIndex = 23;
            this.textBoxchAVrmsUCode.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label31
            // 
            this.label31.BackColor = System.Drawing.Color.WhiteSmoke;
            this.label31.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label31.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label31.Location = new System.Drawing.Point(130, 64);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(80, 21);
            this.label31.TabIndex = 22;
            this.label31.Text = "有效值:";
            this.label31.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxchAFalltimeUCode
            // 
            this.textBoxchAFalltimeUCode.BackColor = System.Drawing.Color.WhiteSmoke;
            this.textBoxchAFalltimeUCode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxchAFalltimeUCode.Font = new System.Drawing.Font("Arial", 9F);
            this.textBoxchAFalltimeUCode.ForeColor = System.Drawing.Color.SlateGray;
            this.textBoxchAFalltimeUCode.Location = new System.Drawing.Point(90, 64);
            this.textBoxchAFalltimeUCode.Name = "textBoxchAFalltimeUCode";
            this.textBoxchAFalltimeUCode.ReadOnly = true;
            this.textBoxchAFalltimeUCode.Size = new System.Drawing.Size(37, 21);
            this.textBoxchAFalltimeUCode.TabIndex = 21;
            this.textBoxchAFalltimeUCode.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label32
            // 
            this.label32.BackColor = System.Drawing.Color.WhiteSmoke;
            this.label32.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label32.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label32.Location = new System.Drawing.Point(7, 64);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(80, 21);
            this.label32.TabIndex = 20;
            this.label32.Text = "下降时间:";
            this.label32.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxchARiseTimeUCode
            // 
            this.textBoxchARiseTimeUCode.BackColor = System.Drawing.Color.WhiteSmoke;
            this.textBoxchARiseTimeUCode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxchARiseTimeUCode.Font = new System.Drawing.Font("Arial", 9F);
            this.textBoxchARiseTimeUCode.ForeColor = System.Drawing.Color.SlateGray;
            this.textBoxchARiseTimeUCode.Location = new System.Drawing.Point(582, 40);
            this.textBoxchARiseTimeUCode.Name = "textBoxchARiseTimeUCode";
            this.textBoxchARiseTimeUCode.ReadOnly = true;
            this.textBoxchARiseTimeUCode.Size = new System.Drawing.Size(37, 21);
            this.textBoxchARiseTimeUCode.TabIndex = 19;
            this.textBoxchARiseTimeUCode.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label33
            // 
            this.label33.BackColor = System.Drawing.Color.WhiteSmoke;
            this.label33.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label33.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label33.Location = new System.Drawing.Point(499, 40);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(80, 21);
            this.label33.TabIndex = 18;
            this.label33.Text = "上升时间:";
            this.label33.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxchADutyRateUCode
            // 
            this.textBoxchADutyRateUCode.BackColor = System.Drawing.Color.WhiteSmoke;
            this.textBoxchADutyRateUCode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxchADutyRateUCode.Font = new System.Drawing.Font("Arial", 9F);
            this.textBoxchADutyRateUCode.ForeColor = System.Drawing.Color.SlateGray;
            this.textBoxchADutyRateUCode.Location = new System.Drawing.Point(459, 40);
            this.textBoxchADutyRateUCode.Name = "textBoxchADutyRateUCode";
            this.textBoxchADutyRateUCode.ReadOnly = true;
            this.textBoxchADutyRateUCode.Size = new System.Drawing.Size(37, 21);
            this.textBoxchADutyRateUCode.TabIndex = 17;
            this.textBoxchADutyRateUCode.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label34
            // 
            this.label34.BackColor = System.Drawing.Color.WhiteSmoke;
            this.label34.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label34.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label34.Location = new System.Drawing.Point(376, 40);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(80, 21);
            this.label34.TabIndex = 16;
            this.label34.Text = "占空比:";
            this.label34.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxchANegWidthUCode
            // 
            this.textBoxchANegWidthUCode.BackColor = System.Drawing.Color.WhiteSmoke;
            this.textBoxchANegWidthUCode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxchANegWidthUCode.Font = new System.Drawing.Font("Arial", 9F);
            this.textBoxchANegWidthUCode.ForeColor = System.Drawing.Color.SlateGray;
            this.textBoxchANegWidthUCode.Location = new System.Drawing.Point(336, 40);
            this.textBoxchANegWidthUCode.Name = "textBoxchANegWidthUCode";
            this.textBoxchANegWidthUCode.ReadOnly = true;
            this.textBoxchANegWidthUCode.Size = new System.Drawing.Size(37, 21);
            this.textBoxchANegWidthUCode.TabIndex = 15;
            this.textBoxchANegWidthUCode.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label35
            // 
            this.label35.BackColor = System.Drawing.Color.WhiteSmoke;
            this.label35.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label35.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label35.Location = new System.Drawing.Point(253, 40);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(80, 21);
            this.label35.TabIndex = 14;
            this.label35.Text = "负脉宽:";
            this.label35.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxchAPosWidthUCode
            // 
            this.textBoxchAPosWidthUCode.BackColor = System.Drawing.Color.WhiteSmoke;
            this.textBoxchAPosWidthUCode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxchAPosWidthUCode.Font = new System.Drawing.Font("Arial", 9F);
            this.textBoxchAPosWidthUCode.ForeColor = System.Drawing.Color.SlateGray;
            this.textBoxchAPosWidthUCode.Location = new System.Drawing.Point(213, 40);
            this.textBoxchAPosWidthUCode.Name = "textBoxchAPosWidthUCode";
            this.textBoxchAPosWidthUCode.ReadOnly = true;
            this.textBoxchAPosWidthUCode.Size = new System.Drawing.Size(37, 21);
            this.textBoxchAPosWidthUCode.TabIndex = 13;
            this.textBoxchAPosWidthUCode.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label36
            // 
            this.label36.BackColor = System.Drawing.Color.WhiteSmoke;
            this.label36.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label36.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label36.Location = new System.Drawing.Point(130, 40);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(80, 21);
            this.label36.TabIndex = 12;
            this.label36.Text = "正脉宽:";
            this.label36.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxchAPeriodUCode
            // 
            this.textBoxchAPeriodUCode.BackColor = System.Drawing.Color.WhiteSmoke;
            this.textBoxchAPeriodUCode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxchAPeriodUCode.Font = new System.Drawing.Font("Arial", 9F);
            this.textBoxchAPeriodUCode.ForeColor = System.Drawing.Color.SlateGray;
            this.textBoxchAPeriodUCode.Location = new System.Drawing.Point(90, 40);
            this.textBoxchAPeriodUCode.Name = "textBoxchAPeriodUCode";
            this.textBoxchAPeriodUCode.ReadOnly = true;
            this.textBoxchAPeriodUCode.Size = new System.Drawing.Size(37, 21);
            this.textBoxchAPeriodUCode.TabIndex = 11;
            this.textBoxchAPeriodUCode.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label37
            // 
            this.label37.BackColor = System.Drawing.Color.WhiteSmoke;
            this.label37.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label37.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label37.Location = new System.Drawing.Point(7, 40);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(80, 21);
            this.label37.TabIndex = 10;
            this.label37.Text = "周期:";
            this.label37.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxchAAverageUCode
            // 
            this.textBoxchAAverageUCode.BackColor = System.Drawing.Color.WhiteSmoke;
            this.textBoxchAAverageUCode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxchAAverageUCode.Font = new System.Drawing.Font("Arial", 9F);
            this.textBoxchAAverageUCode.ForeColor = System.Drawing.Color.SlateGray;
            this.textBoxchAAverageUCode.Location = new System.Drawing.Point(582, 16);
            this.textBoxchAAverageUCode.Name = "textBoxchAAverageUCode";
            this.textBoxchAAverageUCode.ReadOnly = true;
            this.textBoxchAAverageUCode.Size = new System.Drawing.Size(37, 21);
            this.textBoxchAAverageUCode.TabIndex = 9;
            this.textBoxchAAverageUCode.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label38
            // 
            this.label38.BackColor = System.Drawing.Color.WhiteSmoke;
            this.label38.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label38.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label38.Location = new System.Drawing.Point(499, 16);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(80, 21);
            this.label38.TabIndex = 8;
            this.label38.Text = "平均值:";
            this.label38.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxchAFreqUCode
            // 
            this.textBoxchAFreqUCode.BackColor = System.Drawing.Color.WhiteSmoke;
            this.textBoxchAFreqUCode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxchAFreqUCode.Font = new System.Drawing.Font("Arial", 9F);
            this.textBoxchAFreqUCode.ForeColor = System.Drawing.Color.SlateGray;
            this.textBoxchAFreqUCode.Location = new System.Drawing.Point(459, 16);
            this.textBoxchAFreqUCode.Name = "textBoxchAFreqUCode";
            this.textBoxchAFreqUCode.ReadOnly = true;
            this.textBoxchAFreqUCode.Size = new System.Drawing.Size(37, 21);
            this.textBoxchAFreqUCode.TabIndex = 7;
            this.textBoxchAFreqUCode.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label39
            // 
            this.label39.BackColor = System.Drawing.Color.WhiteSmoke;
            this.label39.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label39.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label39.Location = new System.Drawing.Point(376, 16);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(80, 21);
            this.label39.TabIndex = 6;
            this.label39.Text = "频率:";
            this.label39.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxchAPeakUCode
            // 
            this.textBoxchAPeakUCode.BackColor = System.Drawing.Color.WhiteSmoke;
            this.textBoxchAPeakUCode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxchAPeakUCode.Font = new System.Drawing.Font("Arial", 9F);
            this.textBoxchAPeakUCode.ForeColor = System.Drawing.Color.SlateGray;
            this.textBoxchAPeakUCode.Location = new System.Drawing.Point(336, 16);
            this.textBoxchAPeakUCode.Name = "textBoxchAPeakUCode";
            this.textBoxchAPeakUCode.ReadOnly = true;
            this.textBoxchAPeakUCode.Size = new System.Drawing.Size(37, 21);
            this.textBoxchAPeakUCode.TabIndex = 5;
            this.textBoxchAPeakUCode.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label40
            // 
            this.label40.BackColor = System.Drawing.Color.WhiteSmoke;
            this.label40.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label40.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label40.Location = new System.Drawing.Point(253, 16);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(80, 21);
            this.label40.TabIndex = 4;
            this.label40.Text = "峰峰值:";
            this.label40.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxchAMinUCode
            // 
            this.textBoxchAMinUCode.BackColor = System.Drawing.Color.WhiteSmoke;
            this.textBoxchAMinUCode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxchAMinUCode.Font = new System.Drawing.Font("Arial", 9F);
            this.textBoxchAMinUCode.ForeColor = System.Drawing.Color.SlateGray;
            this.textBoxchAMinUCode.Location = new System.Drawing.Point(213, 16);
            this.textBoxchAMinUCode.Name = "textBoxchAMinUCode";
            this.textBoxchAMinUCode.ReadOnly = true;
            this.textBoxchAMinUCode.Size = new System.Drawing.Size(37, 21);
            this.textBoxchAMinUCode.TabIndex = 3;
            this.textBoxchAMinUCode.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label41
            // 
            this.label41.BackColor = System.Drawing.Color.WhiteSmoke;
            this.label41.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label41.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label41.Location = new System.Drawing.Point(130, 16);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(80, 21);
            this.label41.TabIndex = 2;
            this.label41.Text = "最小值:";
            this.label41.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxchAMaxUCode
            // 
            this.textBoxchAMaxUCode.BackColor = System.Drawing.Color.WhiteSmoke;
            this.textBoxchAMaxUCode.Font = new System.Drawing.Font("Arial", 9F);
            this.textBoxchAMaxUCode.ForeColor = System.Drawing.Color.SlateGray;
            this.textBoxchAMaxUCode.Location = new System.Drawing.Point(90, 16);
            this.textBoxchAMaxUCode.Name = "textBoxchAMaxUCode";
            this.textBoxchAMaxUCode.ReadOnly = true;
            this.textBoxchAMaxUCode.Size = new System.Drawing.Size(37, 21);
            this.textBoxchAMaxUCode.TabIndex = 1;
            this.textBoxchAMaxUCode.Text = "0xff";
            this.textBoxchAMaxUCode.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label42
            // 
            this.label42.BackColor = System.Drawing.Color.WhiteSmoke;
            this.label42.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label42.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label42.Location = new System.Drawing.Point(7, 16);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(80, 21);
            this.label42.TabIndex = 0;
            this.label42.Text = "最大值:";
            this.label42.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // treeView_UARTMVal
            // 
            this.treeView_UARTMVal.BackColor = System.Drawing.Color.WhiteSmoke;
            this.treeView_UARTMVal.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.treeView_UARTMVal.CheckBoxes = true;
            this.treeView_UARTMVal.Location = new System.Drawing.Point(4, 32);
            this.treeView_UARTMVal.Name = "treeView_UARTMVal";
            this.treeView_UARTMVal.Size = new System.Drawing.Size(130, 340);
            this.treeView_UARTMVal.TabIndex = 28;
            this.treeView_UARTMVal.AfterCheck += new System.Windows.Forms.TreeViewEventHandler(this.treeView_UARTMVal_AfterCheck);
            // 
            // label58
            // 
            this.label58.BackColor = System.Drawing.Color.WhiteSmoke;
            this.label58.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.label58.ForeColor = System.Drawing.Color.Blue;
            this.label58.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label58.Location = new System.Drawing.Point(72, 5);
            this.label58.Name = "label58";
            this.label58.Size = new System.Drawing.Size(25, 21);
            this.label58.TabIndex = 35;
            this.label58.Text = "0x";
            this.label58.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label62
            // 
            this.label62.BackColor = System.Drawing.Color.Black;
            this.label62.Location = new System.Drawing.Point(12, 37);
            this.label62.Name = "label62";
            this.label62.Size = new System.Drawing.Size(597, 1);
            this.label62.TabIndex = 39;
            this.label62.Text = "label61";
            // 
            // textBox2
            // 
            this.textBox2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.textBox2.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox2.ForeColor = System.Drawing.Color.Blue;
            this.textBox2.Location = new System.Drawing.Point(123, 12);
            this.textBox2.MaxLength = 2;
            this.textBox2.Name = "textBox2";
            this.textBox2.Size = new System.Drawing.Size(37, 21);
            this.textBox2.TabIndex = 37;
            this.textBox2.Text = "50";
            this.textBox2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label63
            // 
            this.label63.BackColor = System.Drawing.Color.WhiteSmoke;
            this.label63.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label63.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label63.Location = new System.Drawing.Point(15, 12);
            this.label63.Name = "label63";
            this.label63.Size = new System.Drawing.Size(79, 21);
            this.label63.TabIndex = 36;
            this.label63.Text = "地址码:";
            this.label63.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label64
            // 
            this.label64.BackColor = System.Drawing.Color.WhiteSmoke;
            this.label64.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.label64.ForeColor = System.Drawing.Color.Blue;
            this.label64.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label64.Location = new System.Drawing.Point(100, 12);
            this.label64.Name = "label64";
            this.label64.Size = new System.Drawing.Size(25, 21);
            this.label64.TabIndex = 38;
            this.label64.Text = "0x";
            this.label64.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBox3
            // 
            this.textBox3.BackColor = System.Drawing.Color.WhiteSmoke;
            this.textBox3.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox3.ForeColor = System.Drawing.Color.Blue;
            this.textBox3.Location = new System.Drawing.Point(123, 12);
            this.textBox3.MaxLength = 2;
            this.textBox3.Name = "textBox3";
            this.textBox3.Size = new System.Drawing.Size(37, 21);
            this.textBox3.TabIndex = 37;
            this.textBox3.Text = "50";
            this.textBox3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label65
            // 
            this.label65.BackColor = System.Drawing.Color.WhiteSmoke;
            this.label65.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label65.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label65.Location = new System.Drawing.Point(15, 12);
            this.label65.Name = "label65";
            this.label65.Size = new System.Drawing.Size(79, 21);
            this.label65.TabIndex = 36;
            this.label65.Text = "地址码:";
            this.label65.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label66
            // 
            this.label66.BackColor = System.Drawing.Color.WhiteSmoke;
            this.label66.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.label66.ForeColor = System.Drawing.Color.Blue;
            this.label66.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label66.Location = new System.Drawing.Point(100, 12);
            this.label66.Name = "label66";
            this.label66.Size = new System.Drawing.Size(25, 21);
            this.label66.TabIndex = 38;
            this.label66.Text = "0x";
            this.label66.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label67
            // 
            this.label67.BackColor = System.Drawing.Color.Black;
            this.label67.Location = new System.Drawing.Point(12, 37);
            this.label67.Name = "label67";
            this.label67.Size = new System.Drawing.Size(597, 1);
            this.label67.TabIndex = 39;
            this.label67.Text = "label61";
            // 
            // label70
            // 
            this.label70.BackColor = System.Drawing.Color.WhiteSmoke;
            this.label70.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label70.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label70.Location = new System.Drawing.Point(161, 12);
            this.label70.Name = "label70";
            this.label70.Size = new System.Drawing.Size(79, 21);
            this.label70.TabIndex = 40;
            this.label70.Text = "命令码:";
            this.label70.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBox5
            // 
            this.textBox5.BackColor = System.Drawing.Color.WhiteSmoke;
            this.textBox5.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox5.ForeColor = System.Drawing.Color.Blue;
            this.textBox5.Location = new System.Drawing.Point(262, 12);
            this.textBox5.MaxLength = 2;
            this.textBox5.Name = "textBox5";
            this.textBox5.Size = new System.Drawing.Size(37, 21);
            this.textBox5.TabIndex = 41;
            this.textBox5.Text = "50";
            this.textBox5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label71
            // 
            this.label71.BackColor = System.Drawing.Color.WhiteSmoke;
            this.label71.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.label71.ForeColor = System.Drawing.Color.Blue;
            this.label71.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label71.Location = new System.Drawing.Point(237, 12);
            this.label71.Name = "label71";
            this.label71.Size = new System.Drawing.Size(25, 21);
            this.label71.TabIndex = 42;
            this.label71.Text = "0x";
            this.label71.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label72
            // 
            this.label72.BackColor = System.Drawing.Color.WhiteSmoke;
            this.label72.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label72.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label72.Location = new System.Drawing.Point(15, 12);
            this.label72.Name = "label72";
            this.label72.Size = new System.Drawing.Size(79, 21);
            this.label72.TabIndex = 36;
            this.label72.Text = "地址码:";
            this.label72.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label73
            // 
            this.label73.BackColor = System.Drawing.Color.Black;
            this.label73.Location = new System.Drawing.Point(12, 37);
            this.label73.Name = "label73";
            this.label73.Size = new System.Drawing.Size(597, 1);
            this.label73.TabIndex = 39;
            this.label73.Text = "label61";
            // 
            // textBox6
            // 
            this.textBox6.BackColor = System.Drawing.Color.WhiteSmoke;
            this.textBox6.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox6.ForeColor = System.Drawing.SystemColors.ControlText;
            this.textBox6.Location = new System.Drawing.Point(116, 12);
            this.textBox6.MaxLength = 2;
            this.textBox6.Name = "textBox6";
            this.textBox6.Size = new System.Drawing.Size(37, 21);
            this.textBox6.TabIndex = 37;
            this.textBox6.Text = "05";
            this.textBox6.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label74
            // 
            this.label74.BackColor = System.Drawing.Color.WhiteSmoke;
            this.label74.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.label74.ForeColor = System.Drawing.Color.Blue;
            this.label74.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label74.Location = new System.Drawing.Point(91, 12);
            this.label74.Name = "label74";
            this.label74.Size = new System.Drawing.Size(25, 21);
            this.label74.TabIndex = 38;
            this.label74.Text = "0x";
            this.label74.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // timer_Test
            // 
            this.timer_Test.Interval = 150;
            this.timer_Test.Tick += new System.EventHandler(this.timer_Test_Tick);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(997, 661);
            this.Controls.Add(this.tabControl2);
            this.Controls.Add(this.tabControl1);
            this.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "Form1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Data sharing";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarGetMeasurementValueRefreshTime)).EndInit();
            this.tabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.trackBarGetDeepMeasurementValueRefreshTime)).EndInit();
            this.tabControl2.ResumeLayout(false);
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            this.tabControl3.ResumeLayout(false);
            this.tabPage_CustomCommand1.ResumeLayout(false);
            this.tabPage_CustomCommand1.PerformLayout();
            this.tabPage_CustomCommand2.ResumeLayout(false);
            this.tabPage_CustomCommand2.PerformLayout();
            this.tabPage_CustomCommand3.ResumeLayout(false);
            this.tabPage_CustomCommand3.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarRs232SendDelay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
