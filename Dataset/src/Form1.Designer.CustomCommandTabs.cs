using Microsoft.Win32;    //RegistryKey 命名空间
using System.IO;//输入输出命名空间，处理txt文件
using System.IO.Ports;//串口命名空间，处理串口 
using System.Diagnostics;//Process 命名空间，启动进程
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Dataset
{
    public partial class Form1
    {      
           
        private void InitializeComponentPart2()
        {
            this.labelGetDeepMeasurementValueRefreshTime.Size = new System.Drawing.Size(90, 21);
            this.labelGetDeepMeasurementValueRefreshTime.TabIndex = 34;
            this.labelGetDeepMeasurementValueRefreshTime.Text = "200ms";
            this.labelGetDeepMeasurementValueRefreshTime.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // trackBarGetDeepMeasurementValueRefreshTime
            // 
            this.trackBarGetDeepMeasurementValueRefreshTime.AutoSize = false;
            this.trackBarGetDeepMeasurementValueRefreshTime.LargeChange = 1;
            this.trackBarGetDeepMeasurementValueRefreshTime.Location = new System.Drawing.Point(275, 5);
            this.trackBarGetDeepMeasurementValueRefreshTime.Maximum = 20;
            this.trackBarGetDeepMeasurementValueRefreshTime.Minimum = 1;
            this.trackBarGetDeepMeasurementValueRefreshTime.Name = "trackBarGetDeepMeasurementValueRefreshTime";
            this.trackBarGetDeepMeasurementValueRefreshTime.Size = new System.Drawing.Size(175, 21);
            this.trackBarGetDeepMeasurementValueRefreshTime.TabIndex = 33;
            this.trackBarGetDeepMeasurementValueRefreshTime.Value = 2;
            this.trackBarGetDeepMeasurementValueRefreshTime.Scroll += new System.EventHandler(this.trackBarGetDeepMeasurementValueRefreshTime_Scroll);
            // 
            // label30
            // 
            this.label30.BackColor = System.Drawing.Color.WhiteSmoke;
            this.label30.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label30.Location = new System.Drawing.Point(191, 5);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(82, 21);
            this.label30.TabIndex = 32;
            this.label30.Text = "刷新率:";
            this.label30.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // checkBoxGetDeepMeasureValue
            // 
            this.checkBoxGetDeepMeasureValue.BackColor = System.Drawing.Color.Gainsboro;
            this.checkBoxGetDeepMeasureValue.Font = new System.Drawing.Font("Arial Black", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBoxGetDeepMeasureValue.ForeColor = System.Drawing.SystemColors.ControlText;
            this.checkBoxGetDeepMeasureValue.Location = new System.Drawing.Point(8, 5);
            this.checkBoxGetDeepMeasureValue.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.checkBoxGetDeepMeasureValue.Name = "checkBoxGetDeepMeasureValue";
            this.checkBoxGetDeepMeasureValue.Size = new System.Drawing.Size(181, 21);
            this.checkBoxGetDeepMeasureValue.TabIndex = 31;
            this.checkBoxGetDeepMeasureValue.Text = "获取多点测量值";
            this.checkBoxGetDeepMeasureValue.UseVisualStyleBackColor = false;
            this.checkBoxGetDeepMeasureValue.CheckedChanged += new System.EventHandler(this.checkBoxGetDeepMeasurementValue_CheckedChanged);
            // 
            // UpdateDeepMeasurementValueTimer
            // 
            this.UpdateDeepMeasurementValueTimer.Interval = 200;
            this.UpdateDeepMeasurementValueTimer.Tick += new System.EventHandler(this.UpdateDeepMeasurementValueTimer_Tick);
            this.tabControl2.Controls.Add(this.tabPage3);
            this.tabControl2.Location = new System.Drawing.Point(1, 252);
            this.tabControl2.Name = "tabControl2";
            this.tabControl2.SelectedIndex = 0;
            this.tabControl2.Size = new System.Drawing.Size(981, 405);
            this.tabControl2.TabIndex = 4;
            this.tabPage3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.tabPage3.Controls.Add(this.checkBoxBurstTest);
            this.tabPage3.Controls.Add(this.label57);
            this.tabPage3.Controls.Add(this.textBoxUcodeAddress);
            this.tabPage3.Controls.Add(this.butUartSendCommand);
            this.tabPage3.Controls.Add(this.tabControl3);
            this.tabPage3.Controls.Add(this.groupBox5);
            this.tabPage3.Controls.Add(this.label56);
            this.tabPage3.Controls.Add(this.textBoxPhaseUCode);
            this.tabPage3.Controls.Add(this.groupBox4);
            this.tabPage3.Controls.Add(this.groupBox3);
            this.tabPage3.Controls.Add(this.treeView_UARTMVal);
            this.tabPage3.Controls.Add(this.label58);
            this.tabPage3.Location = new System.Drawing.Point(4, 24);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(973, 377);
            this.tabPage3.TabIndex = 0;
            this.tabPage3.Text = "UART";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // checkBoxBurstTest
            // 
            this.checkBoxBurstTest.AutoSize = true;
            this.checkBoxBurstTest.Location = new System.Drawing.Point(778, 311);
            this.checkBoxBurstTest.Name = "checkBoxBurstTest";
            this.checkBoxBurstTest.Size = new System.Drawing.Size(74, 19);
            this.checkBoxBurstTest.TabIndex = 37;
            this.checkBoxBurstTest.Text = "连续发送";
            this.checkBoxBurstTest.UseVisualStyleBackColor = true;
            this.checkBoxBurstTest.CheckedChanged += new System.EventHandler(this.checkBoxBurstTest_CheckedChanged);
            // 
            // label57
            // 
            this.label57.BackColor = System.Drawing.Color.WhiteSmoke;
            this.label57.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label57.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label57.Location = new System.Drawing.Point(4, 5);
            this.label57.Name = "label57";
            this.label57.Size = new System.Drawing.Size(73, 21);
            this.label57.TabIndex = 33;
            this.label57.Text = "address:";
            this.label57.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxUcodeAddress
            // 
            this.textBoxUcodeAddress.BackColor = System.Drawing.Color.WhiteSmoke;
            this.textBoxUcodeAddress.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxUcodeAddress.ForeColor = System.Drawing.Color.Blue;
            this.textBoxUcodeAddress.Location = new System.Drawing.Point(97, 5);
            this.textBoxUcodeAddress.MaxLength = 2;
            this.textBoxUcodeAddress.Name = "textBoxUcodeAddress";
            this.textBoxUcodeAddress.Size = new System.Drawing.Size(37, 21);
            this.textBoxUcodeAddress.TabIndex = 34;
            this.textBoxUcodeAddress.Text = "02";
            this.textBoxUcodeAddress.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // butUartSendCommand
            // 
            this.butUartSendCommand.BackColor = System.Drawing.Color.LightBlue;
            this.butUartSendCommand.ForeColor = System.Drawing.SystemColors.ControlText;
            this.butUartSendCommand.Location = new System.Drawing.Point(775, 334);
            this.butUartSendCommand.Name = "butUartSendCommand";
            this.butUartSendCommand.Size = new System.Drawing.Size(127, 38);
            this.butUartSendCommand.TabIndex = 36;
            this.butUartSendCommand.Text = "send command";
            this.butUartSendCommand.UseVisualStyleBackColor = false;
            this.butUartSendCommand.Click += new System.EventHandler(this.butUartSendCommand_Click);
            // 
            // tabControl3
            // 
            this.tabControl3.Controls.Add(this.tabPage_CustomCommand1);
            this.tabControl3.Controls.Add(this.tabPage_CustomCommand2);
            this.tabControl3.Controls.Add(this.tabPage_CustomCommand3);
            this.tabControl3.Controls.Add(this.tabPage_CustomCommand4);
            this.tabControl3.Controls.Add(this.tabPage_CustomCommand5);
            this.tabControl3.Controls.Add(this.tabPage_CustomCommand6);
            this.tabControl3.Controls.Add(this.tabPage_CustomCommand7);
            this.tabControl3.Location = new System.Drawing.Point(140, 199);
            this.tabControl3.Name = "tabControl3";
            this.tabControl3.SelectedIndex = 0;
            this.tabControl3.Size = new System.Drawing.Size(626, 173);
            this.tabControl3.TabIndex = 32;
            // 
            // tabPage_CustomCommand1
            // 
            this.tabPage_CustomCommand1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tabPage_CustomCommand1.Controls.Add(this.checkBoxCommand103);
            this.tabPage_CustomCommand1.Controls.Add(this.label97);
            this.tabPage_CustomCommand1.Controls.Add(this.txtBoxDataNo131);
            this.tabPage_CustomCommand1.Controls.Add(this.label98);
            this.tabPage_CustomCommand1.Controls.Add(this.label99);
            this.tabPage_CustomCommand1.Controls.Add(this.txtBoxDataNo130);
            this.tabPage_CustomCommand1.Controls.Add(this.label100);
            this.tabPage_CustomCommand1.Controls.Add(this.label101);
            this.tabPage_CustomCommand1.Controls.Add(this.txtBoxCommandCodeNo13);
            this.tabPage_CustomCommand1.Controls.Add(this.label102);
            this.tabPage_CustomCommand1.Controls.Add(this.label103);
            this.tabPage_CustomCommand1.Controls.Add(this.label104);
            this.tabPage_CustomCommand1.Controls.Add(this.textBoxUCodeNo13);
            this.tabPage_CustomCommand1.Controls.Add(this.label105);
            this.tabPage_CustomCommand1.Controls.Add(this.checkBoxCommand102);
            this.tabPage_CustomCommand1.Controls.Add(this.label88);
            this.tabPage_CustomCommand1.Controls.Add(this.txtBoxDataNo121);
            this.tabPage_CustomCommand1.Controls.Add(this.label89);
            this.tabPage_CustomCommand1.Controls.Add(this.label90);
            this.tabPage_CustomCommand1.Controls.Add(this.txtBoxDataNo120);
            this.tabPage_CustomCommand1.Controls.Add(this.label91);
            this.tabPage_CustomCommand1.Controls.Add(this.label92);
            this.tabPage_CustomCommand1.Controls.Add(this.txtBoxCommandCodeNo12);
            this.tabPage_CustomCommand1.Controls.Add(this.label93);
            this.tabPage_CustomCommand1.Controls.Add(this.label94);
            this.tabPage_CustomCommand1.Controls.Add(this.label95);
            this.tabPage_CustomCommand1.Controls.Add(this.textBoxUCodeNo12);
            this.tabPage_CustomCommand1.Controls.Add(this.label96);
            this.tabPage_CustomCommand1.Controls.Add(this.checkBoxCommand101);
            this.tabPage_CustomCommand1.Controls.Add(this.label79);
            this.tabPage_CustomCommand1.Controls.Add(this.txtBoxDataNo111);
            this.tabPage_CustomCommand1.Controls.Add(this.label80);
            this.tabPage_CustomCommand1.Controls.Add(this.label81);
            this.tabPage_CustomCommand1.Controls.Add(this.txtBoxDataNo110);
            this.tabPage_CustomCommand1.Controls.Add(this.label82);
            this.tabPage_CustomCommand1.Controls.Add(this.label83);
            this.tabPage_CustomCommand1.Controls.Add(this.txtBoxCommandCodeNo11);
            this.tabPage_CustomCommand1.Controls.Add(this.label84);
            this.tabPage_CustomCommand1.Controls.Add(this.label85);
            this.tabPage_CustomCommand1.Controls.Add(this.label86);
            this.tabPage_CustomCommand1.Controls.Add(this.textBoxUCodeNo11);
            this.tabPage_CustomCommand1.Controls.Add(this.label87);
            this.tabPage_CustomCommand1.Controls.Add(this.checkBoxCommand100);
            this.tabPage_CustomCommand1.Controls.Add(this.label77);
            this.tabPage_CustomCommand1.Controls.Add(this.txtBoxDataNo101);
            this.tabPage_CustomCommand1.Controls.Add(this.label78);
            this.tabPage_CustomCommand1.Controls.Add(this.label75);
            this.tabPage_CustomCommand1.Controls.Add(this.txtBoxDataNo100);
            this.tabPage_CustomCommand1.Controls.Add(this.label76);
            this.tabPage_CustomCommand1.Controls.Add(this.label68);
            this.tabPage_CustomCommand1.Controls.Add(this.txtBoxCommandCodeNo10);
            this.tabPage_CustomCommand1.Controls.Add(this.label69);
            this.tabPage_CustomCommand1.Controls.Add(this.label59);
            this.tabPage_CustomCommand1.Controls.Add(this.label61);
            this.tabPage_CustomCommand1.Controls.Add(this.textBoxUCodeNo10);
            this.tabPage_CustomCommand1.Controls.Add(this.label60);
            this.tabPage_CustomCommand1.Location = new System.Drawing.Point(4, 24);
            this.tabPage_CustomCommand1.Name = "tabPage_CustomCommand1";
            this.tabPage_CustomCommand1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_CustomCommand1.Size = new System.Drawing.Size(618, 145);
            this.tabPage_CustomCommand1.TabIndex = 0;
            this.tabPage_CustomCommand1.Text = "command 1";
            // 
            // checkBoxCommand103
            // 
            this.checkBoxCommand103.AutoSize = true;
            this.checkBoxCommand103.ForeColor = System.Drawing.Color.Blue;
            this.checkBoxCommand103.Location = new System.Drawing.Point(569, 107);
            this.checkBoxCommand103.Name = "checkBoxCommand103";
            this.checkBoxCommand103.Size = new System.Drawing.Size(43, 19);
            this.checkBoxCommand103.TabIndex = 91;
            this.checkBoxCommand103.Text = "EN";
            this.checkBoxCommand103.UseVisualStyleBackColor = true;
            // 
            // label97
            // 
            this.label97.BackColor = System.Drawing.Color.WhiteSmoke;
            this.label97.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label97.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label97.Location = new System.Drawing.Point(428, 106);
            this.label97.Name = "label97";
            this.label97.Size = new System.Drawing.Size(70, 21);
            this.label97.TabIndex = 88;
            this.label97.Text = "数据:";
            this.label97.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtBoxDataNo131
            // 
            this.txtBoxDataNo131.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txtBoxDataNo131.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBoxDataNo131.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txtBoxDataNo131.Location = new System.Drawing.Point(519, 106);
            this.txtBoxDataNo131.MaxLength = 2;
            this.txtBoxDataNo131.Name = "txtBoxDataNo131";
            this.txtBoxDataNo131.Size = new System.Drawing.Size(37, 21);
            this.txtBoxDataNo131.TabIndex = 89;
            this.txtBoxDataNo131.Text = "02";
            this.txtBoxDataNo131.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label98
            // 
            this.label98.BackColor = System.Drawing.Color.WhiteSmoke;
            this.label98.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.label98.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label98.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label98.Location = new System.Drawing.Point(493, 106);
            this.label98.Name = "label98";
            this.label98.Size = new System.Drawing.Size(25, 21);
            this.label98.TabIndex = 90;
            this.label98.Text = "0x";
            this.label98.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label99
            // 
            this.label99.BackColor = System.Drawing.Color.WhiteSmoke;
            this.label99.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label99.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label99.Location = new System.Drawing.Point(295, 106);
            this.label99.Name = "label99";
            this.label99.Size = new System.Drawing.Size(70, 21);
            this.label99.TabIndex = 85;
            this.label99.Text = "数据:";
            this.label99.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtBoxDataNo130
            // 
            this.txtBoxDataNo130.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txtBoxDataNo130.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBoxDataNo130.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txtBoxDataNo130.Location = new System.Drawing.Point(385, 106);
            this.txtBoxDataNo130.MaxLength = 2;
            this.txtBoxDataNo130.Name = "txtBoxDataNo130";
            this.txtBoxDataNo130.Size = new System.Drawing.Size(37, 21);
            this.txtBoxDataNo130.TabIndex = 86;
            this.txtBoxDataNo130.Text = "01";
            this.txtBoxDataNo130.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label100
            // 
            this.label100.BackColor = System.Drawing.Color.WhiteSmoke;
            this.label100.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.label100.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label100.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label100.Location = new System.Drawing.Point(359, 106);
            this.label100.Name = "label100";
            this.label100.Size = new System.Drawing.Size(25, 21);
            this.label100.TabIndex = 87;
            this.label100.Text = "0x";
            this.label100.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label101
            // 
            this.label101.BackColor = System.Drawing.Color.WhiteSmoke;
            this.label101.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label101.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label101.Location = new System.Drawing.Point(151, 106);
            this.label101.Name = "label101";
            this.label101.Size = new System.Drawing.Size(79, 21);
            this.label101.TabIndex = 82;
            this.label101.Text = "命令码:";
            this.label101.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtBoxCommandCodeNo13
            // 
            this.txtBoxCommandCodeNo13.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txtBoxCommandCodeNo13.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBoxCommandCodeNo13.ForeColor = System.Drawing.Color.Blue;
            this.txtBoxCommandCodeNo13.Location = new System.Drawing.Point(252, 106);
            this.txtBoxCommandCodeNo13.MaxLength = 2;
            this.txtBoxCommandCodeNo13.Name = "txtBoxCommandCodeNo13";
            this.txtBoxCommandCodeNo13.Size = new System.Drawing.Size(37, 21);
            this.txtBoxCommandCodeNo13.TabIndex = 83;
            this.txtBoxCommandCodeNo13.Text = "53";
            this.txtBoxCommandCodeNo13.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label102
            // 
            this.label102.BackColor = System.Drawing.Color.WhiteSmoke;
            this.label102.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.label102.ForeColor = System.Drawing.Color.Blue;
            this.label102.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label102.Location = new System.Drawing.Point(226, 106);
            this.label102.Name = "label102";
            this.label102.Size = new System.Drawing.Size(25, 21);
            this.label102.TabIndex = 84;
            this.label102.Text = "0x";
            this.label102.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label103
            // 
            this.label103.BackColor = System.Drawing.Color.WhiteSmoke;
            this.label103.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label103.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label103.Location = new System.Drawing.Point(7, 106);
            this.label103.Name = "label103";
            this.label103.Size = new System.Drawing.Size(79, 21);
            this.label103.TabIndex = 78;
            this.label103.Text = "地址码:";
            this.label103.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label104
            // 
            this.label104.BackColor = System.Drawing.Color.Black;
            this.label104.Location = new System.Drawing.Point(4, 131);
            this.label104.Name = "label104";
            this.label104.Size = new System.Drawing.Size(607, 1);
            this.label104.TabIndex = 81;
            this.label104.Text = "label104";
            // 
            // textBoxUCodeNo13
            // 
            this.textBoxUCodeNo13.BackColor = System.Drawing.Color.WhiteSmoke;
            this.textBoxUCodeNo13.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxUCodeNo13.ForeColor = System.Drawing.SystemColors.ControlText;
            this.textBoxUCodeNo13.Location = new System.Drawing.Point(108, 106);
            this.textBoxUCodeNo13.MaxLength = 2;
            this.textBoxUCodeNo13.Name = "textBoxUCodeNo13";
            this.textBoxUCodeNo13.Size = new System.Drawing.Size(37, 21);
            this.textBoxUCodeNo13.TabIndex = 79;
            this.textBoxUCodeNo13.Text = "02";
            this.textBoxUCodeNo13.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label105
            // 
            this.label105.BackColor = System.Drawing.Color.WhiteSmoke;
            this.label105.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.label105.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label105.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label105.Location = new System.Drawing.Point(82, 106);
            this.label105.Name = "label105";
            this.label105.Size = new System.Drawing.Size(25, 21);
            this.label105.TabIndex = 80;
            this.label105.Text = "0x";
            this.label105.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // checkBoxCommand102
            // 
            this.checkBoxCommand102.AutoSize = true;
            this.checkBoxCommand102.ForeColor = System.Drawing.Color.Blue;
            this.checkBoxCommand102.Location = new System.Drawing.Point(569, 76);
            this.checkBoxCommand102.Name = "checkBoxCommand102";
            this.checkBoxCommand102.Size = new System.Drawing.Size(43, 19);
            this.checkBoxCommand102.TabIndex = 77;
            this.checkBoxCommand102.Text = "EN";
            this.checkBoxCommand102.UseVisualStyleBackColor = true;
            // 
            // label88
            // 
            this.label88.BackColor = System.Drawing.Color.WhiteSmoke;
            this.label88.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label88.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label88.Location = new System.Drawing.Point(428, 75);
            this.label88.Name = "label88";
            this.label88.Size = new System.Drawing.Size(70, 21);
            this.label88.TabIndex = 74;
            this.label88.Text = "数据:";
            this.label88.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtBoxDataNo121
            // 
            this.txtBoxDataNo121.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txtBoxDataNo121.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBoxDataNo121.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txtBoxDataNo121.Location = new System.Drawing.Point(519, 75);
            this.txtBoxDataNo121.MaxLength = 2;
            this.txtBoxDataNo121.Name = "txtBoxDataNo121";
            this.txtBoxDataNo121.Size = new System.Drawing.Size(37, 21);
            this.txtBoxDataNo121.TabIndex = 75;
            this.txtBoxDataNo121.Text = "02";
            this.txtBoxDataNo121.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label89
            // 
            this.label89.BackColor = System.Drawing.Color.WhiteSmoke;
            this.label89.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.label89.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label89.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label89.Location = new System.Drawing.Point(493, 75);
            this.label89.Name = "label89";
            this.label89.Size = new System.Drawing.Size(25, 21);
            this.label89.TabIndex = 76;
            this.label89.Text = "0x";
            this.label89.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label90
            // 
            this.label90.BackColor = System.Drawing.Color.WhiteSmoke;
            this.label90.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label90.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label90.Location = new System.Drawing.Point(295, 75);
            this.label90.Name = "label90";
            this.label90.Size = new System.Drawing.Size(70, 21);
            this.label90.TabIndex = 71;
            this.label90.Text = "数据:";
            this.label90.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtBoxDataNo120
            // 
            this.txtBoxDataNo120.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txtBoxDataNo120.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBoxDataNo120.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txtBoxDataNo120.Location = new System.Drawing.Point(385, 75);
            this.txtBoxDataNo120.MaxLength = 2;
            this.txtBoxDataNo120.Name = "txtBoxDataNo120";
            this.txtBoxDataNo120.Size = new System.Drawing.Size(37, 21);
            this.txtBoxDataNo120.TabIndex = 72;
            this.txtBoxDataNo120.Text = "01";
            this.txtBoxDataNo120.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label91
            // 
            this.label91.BackColor = System.Drawing.Color.WhiteSmoke;
            this.label91.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.label91.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label91.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label91.Location = new System.Drawing.Point(359, 75);
            this.label91.Name = "label91";
            this.label91.Size = new System.Drawing.Size(25, 21);
            this.label91.TabIndex = 73;
            this.label91.Text = "0x";
            this.label91.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label92
            // 
            this.label92.BackColor = System.Drawing.Color.WhiteSmoke;
            this.label92.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label92.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label92.Location = new System.Drawing.Point(151, 75);
            this.label92.Name = "label92";
            this.label92.Size = new System.Drawing.Size(79, 21);
            this.label92.TabIndex = 68;
            this.label92.Text = "命令码:";
            this.label92.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtBoxCommandCodeNo12
            // 
            this.txtBoxCommandCodeNo12.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txtBoxCommandCodeNo12.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBoxCommandCodeNo12.ForeColor = System.Drawing.Color.Blue;
            this.txtBoxCommandCodeNo12.Location = new System.Drawing.Point(252, 75);
            this.txtBoxCommandCodeNo12.MaxLength = 2;
            this.txtBoxCommandCodeNo12.Name = "txtBoxCommandCodeNo12";
            this.txtBoxCommandCodeNo12.Size = new System.Drawing.Size(37, 21);
            this.txtBoxCommandCodeNo12.TabIndex = 69;
            this.txtBoxCommandCodeNo12.Text = "52";
            this.txtBoxCommandCodeNo12.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label93
            // 
            this.label93.BackColor = System.Drawing.Color.WhiteSmoke;
            this.label93.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.label93.ForeColor = System.Drawing.Color.Blue;
            this.label93.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label93.Location = new System.Drawing.Point(226, 75);
            this.label93.Name = "label93";
            this.label93.Size = new System.Drawing.Size(25, 21);
            this.label93.TabIndex = 70;
            this.label93.Text = "0x";
            this.label93.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label94
            // 
            this.label94.BackColor = System.Drawing.Color.WhiteSmoke;
            this.label94.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label94.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label94.Location = new System.Drawing.Point(7, 75);
            this.label94.Name = "label94";
            this.label94.Size = new System.Drawing.Size(79, 21);
            this.label94.TabIndex = 64;
            this.label94.Text = "地址码:";
            this.label94.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label95
            // 
            this.label95.BackColor = System.Drawing.Color.Black;
            this.label95.Location = new System.Drawing.Point(4, 100);
            this.label95.Name = "label95";
            this.label95.Size = new System.Drawing.Size(607, 1);
            this.label95.TabIndex = 67;
            this.label95.Text = "label95";
            // 
            // textBoxUCodeNo12
            // 
            this.textBoxUCodeNo12.BackColor = System.Drawing.Color.WhiteSmoke;
            this.textBoxUCodeNo12.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxUCodeNo12.ForeColor = System.Drawing.SystemColors.ControlText;
            this.textBoxUCodeNo12.Location = new System.Drawing.Point(108, 75);
            this.textBoxUCodeNo12.MaxLength = 2;
            this.textBoxUCodeNo12.Name = "textBoxUCodeNo12";
            this.textBoxUCodeNo12.Size = new System.Drawing.Size(37, 21);
            this.textBoxUCodeNo12.TabIndex = 65;
            this.textBoxUCodeNo12.Text = "02";
            this.textBoxUCodeNo12.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label96
            // 
            this.label96.BackColor = System.Drawing.Color.WhiteSmoke;
            this.label96.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.label96.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label96.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label96.Location = new System.Drawing.Point(82, 75);
            this.label96.Name = "label96";
            this.label96.Size = new System.Drawing.Size(25, 21);
            this.label96.TabIndex = 66;
            this.label96.Text = "0x";
            this.label96.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // checkBoxCommand101
            // 
            this.checkBoxCommand101.AutoSize = true;
            this.checkBoxCommand101.ForeColor = System.Drawing.Color.Blue;
            this.checkBoxCommand101.Location = new System.Drawing.Point(569, 45);
            this.checkBoxCommand101.Name = "checkBoxCommand101";
            this.checkBoxCommand101.Size = new System.Drawing.Size(43, 19);
            this.checkBoxCommand101.TabIndex = 63;
            this.checkBoxCommand101.Text = "EN";
            this.checkBoxCommand101.UseVisualStyleBackColor = true;
            // 
            // label79
            // 
            this.label79.BackColor = System.Drawing.Color.WhiteSmoke;
            this.label79.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label79.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label79.Location = new System.Drawing.Point(428, 44);
            this.label79.Name = "label79";
            this.label79.Size = new System.Drawing.Size(70, 21);
            this.label79.TabIndex = 60;
            this.label79.Text = "数据:";
            this.label79.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtBoxDataNo111
            // 
            this.txtBoxDataNo111.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txtBoxDataNo111.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBoxDataNo111.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txtBoxDataNo111.Location = new System.Drawing.Point(519, 44);
            this.txtBoxDataNo111.MaxLength = 2;
            this.txtBoxDataNo111.Name = "txtBoxDataNo111";
            this.txtBoxDataNo111.Size = new System.Drawing.Size(37, 21);
            this.txtBoxDataNo111.TabIndex = 61;
            this.txtBoxDataNo111.Text = "02";
            this.txtBoxDataNo111.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label80
            // 
            this.label80.BackColor = System.Drawing.Color.WhiteSmoke;
            this.label80.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.label80.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label80.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label80.Location = new System.Drawing.Point(493, 44);
            this.label80.Name = "label80";
            this.label80.Size = new System.Drawing.Size(25, 21);
            this.label80.TabIndex = 62;
            this.label80.Text = "0x";
            this.label80.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label81
            // 
            this.label81.BackColor = System.Drawing.Color.WhiteSmoke;
            this.label81.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label81.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label81.Location = new System.Drawing.Point(295, 44);
            this.label81.Name = "label81";
            this.label81.Size = new System.Drawing.Size(70, 21);
            this.label81.TabIndex = 57;
            this.label81.Text = "数据:";
            this.label81.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtBoxDataNo110
            // 
            this.txtBoxDataNo110.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txtBoxDataNo110.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBoxDataNo110.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txtBoxDataNo110.Location = new System.Drawing.Point(385, 44);
            this.txtBoxDataNo110.MaxLength = 2;
            this.txtBoxDataNo110.Name = "txtBoxDataNo110";
            this.txtBoxDataNo110.Size = new System.Drawing.Size(37, 21);
            this.txtBoxDataNo110.TabIndex = 58;
            this.txtBoxDataNo110.Text = "01";
            this.txtBoxDataNo110.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label82
            // 
            this.label82.BackColor = System.Drawing.Color.WhiteSmoke;
            this.label82.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.label82.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label82.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label82.Location = new System.Drawing.Point(359, 44);
            this.label82.Name = "label82";
            this.label82.Size = new System.Drawing.Size(25, 21);
            this.label82.TabIndex = 59;
            this.label82.Text = "0x";
            this.label82.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label83
            // 
            this.label83.BackColor = System.Drawing.Color.WhiteSmoke;
            this.label83.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label83.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label83.Location = new System.Drawing.Point(151, 44);
            this.label83.Name = "label83";
            this.label83.Size = new System.Drawing.Size(79, 21);
            this.label83.TabIndex = 54;
            this.label83.Text = "命令码:";
            this.label83.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtBoxCommandCodeNo11
            // 
            this.txtBoxCommandCodeNo11.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txtBoxCommandCodeNo11.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBoxCommandCodeNo11.ForeColor = System.Drawing.Color.Blue;
            this.txtBoxCommandCodeNo11.Location = new System.Drawing.Point(252, 44);
            this.txtBoxCommandCodeNo11.MaxLength = 2;
            this.txtBoxCommandCodeNo11.Name = "txtBoxCommandCodeNo11";
            this.txtBoxCommandCodeNo11.Size = new System.Drawing.Size(37, 21);
            this.txtBoxCommandCodeNo11.TabIndex = 55;
            this.txtBoxCommandCodeNo11.Text = "51";
            this.txtBoxCommandCodeNo11.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label84
            // 
            this.label84.BackColor = System.Drawing.Color.WhiteSmoke;
            this.label84.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.label84.ForeColor = System.Drawing.Color.Blue;
            this.label84.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label84.Location = new System.Drawing.Point(226, 44);
            this.label84.Name = "label84";
            this.label84.Size = new System.Drawing.Size(25, 21);
            this.label84.TabIndex = 56;
            this.label84.Text = "0x";
            this.label84.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label85
            // 
            this.label85.BackColor = System.Drawing.Color.WhiteSmoke;
            this.label85.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label85.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label85.Location = new System.Drawing.Point(7, 44);
            this.label85.Name = "label85";
            this.label85.Size = new System.Drawing.Size(79, 21);
            this.label85.TabIndex = nDeepshowCnt;
            this.label85.Text = "地址码:";
            this.label85.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label86
            // 
            this.label86.BackColor = System.Drawing.Color.Black;
            this.label86.Location = new System.Drawing.Point(4, 69);
            this.label86.Name = "label86";
            this.label86.Size = new System.Drawing.Size(607, 1);
            this.label86.TabIndex = 53;
            this.label86.Text = "label86";
            // 
            // textBoxUCodeNo11
            // 
            this.textBoxUCodeNo11.BackColor = System.Drawing.Color.WhiteSmoke;
            this.textBoxUCodeNo11.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxUCodeNo11.ForeColor = System.Drawing.SystemColors.ControlText;
            this.textBoxUCodeNo11.Location = new System.Drawing.Point(108, 44);
            this.textBoxUCodeNo11.MaxLength = 2;
            this.textBoxUCodeNo11.Name = "textBoxUCodeNo11";
            this.textBoxUCodeNo11.Size = new System.Drawing.Size(37, 21);
            this.textBoxUCodeNo11.TabIndex = 51;
            this.textBoxUCodeNo11.Text = "02";
            this.textBoxUCodeNo11.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label87
            // 
            this.label87.BackColor = System.Drawing.Color.WhiteSmoke;
            this.label87.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.label87.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label87.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label87.Location = new System.Drawing.Point(82, 44);
            this.label87.Name = "label87";
            this.label87.Size = new System.Drawing.Size(25, 21);
            this.label87.TabIndex = 52;
            this.label87.Text = "0x";
            this.label87.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // checkBoxCommand100
            // 
            this.checkBoxCommand100.AutoSize = true;
            this.checkBoxCommand100.ForeColor = System.Drawing.Color.Blue;
            this.checkBoxCommand100.Location = new System.Drawing.Point(569, 14);
            this.checkBoxCommand100.Name = "checkBoxCommand100";
            this.checkBoxCommand100.Size = new System.Drawing.Size(43, 19);
            this.checkBoxCommand100.TabIndex = 49;
            this.checkBoxCommand100.Text = "EN";
            this.checkBoxCommand100.UseVisualStyleBackColor = true;
            // 
            // label77
            // 
            this.label77.BackColor = System.Drawing.Color.WhiteSmoke;
            this.label77.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label77.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label77.Location = new System.Drawing.Point(428, 13);
            this.label77.Name = "label77";
            this.label77.Size = new System.Drawing.Size(70, 21);
            this.label77.TabIndex = 46;
            this.label77.Text = "数据:";
            this.label77.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtBoxDataNo101
            // 
            this.txtBoxDataNo101.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txtBoxDataNo101.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBoxDataNo101.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txtBoxDataNo101.Location = new System.Drawing.Point(519, 13);
            this.txtBoxDataNo101.MaxLength = 2;
            this.txtBoxDataNo101.Name = "txtBoxDataNo101";
            this.txtBoxDataNo101.Size = new System.Drawing.Size(37, 21);
            this.txtBoxDataNo101.TabIndex = 47;
            this.txtBoxDataNo101.Text = "02";
            this.txtBoxDataNo101.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label78
            // 
            this.label78.BackColor = System.Drawing.Color.WhiteSmoke;
            this.label78.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.label78.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label78.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label78.Location = new System.Drawing.Point(493, 13);
            this.label78.Name = "label78";
            this.label78.Size = new System.Drawing.Size(25, 21);
            this.label78.TabIndex = 48;
            this.label78.Text = "0x";
            this.label78.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label75
            // 
            this.label75.BackColor = System.Drawing.Color.WhiteSmoke;
            this.label75.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label75.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label75.Location = new System.Drawing.Point(295, 13);
            this.label75.Name = "label75";
            this.label75.Size = new System.Drawing.Size(70, 21);
            this.label75.TabIndex = 43;
            this.label75.Text = "数据:";
            this.label75.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtBoxDataNo100
            // 
            this.txtBoxDataNo100.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txtBoxDataNo100.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBoxDataNo100.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txtBoxDataNo100.Location = new System.Drawing.Point(385, 13);
            this.txtBoxDataNo100.MaxLength = 2;
            this.txtBoxDataNo100.Name = "txtBoxDataNo100";
            this.txtBoxDataNo100.Size = new System.Drawing.Size(37, 21);
            this.txtBoxDataNo100.TabIndex = 44;
            this.txtBoxDataNo100.Text = "01";
            this.txtBoxDataNo100.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label76
            // 
            this.label76.BackColor = System.Drawing.Color.WhiteSmoke;
            this.label76.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.label76.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label76.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label76.Location = new System.Drawing.Point(359, 13);
            this.label76.Name = "label76";
            this.label76.Size = new System.Drawing.Size(25, 21);
            this.label76.TabIndex = 45;
            this.label76.Text = "0x";
            this.label76.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label68
            // 
            this.label68.BackColor = System.Drawing.Color.WhiteSmoke;
            this.label68.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label68.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label68.Location = new System.Drawing.Point(151, 13);
            this.label68.Name = "label68";
            this.label68.Size = new System.Drawing.Size(79, 21);
            this.label68.TabIndex = 40;
            this.label68.Text = "命令码:";
            this.label68.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtBoxCommandCodeNo10
            // 
            this.txtBoxCommandCodeNo10.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txtBoxCommandCodeNo10.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBoxCommandCodeNo10.ForeColor = System.Drawing.Color.Blue;
            this.txtBoxCommandCodeNo10.Location = new System.Drawing.Point(252, 13);
            this.txtBoxCommandCodeNo10.MaxLength = 2;
            this.txtBoxCommandCodeNo10.Name = "txtBoxCommandCodeNo10";
            this.txtBoxCommandCodeNo10.Size = new System.Drawing.Size(37, 21);
            this.txtBoxCommandCodeNo10.TabIndex = 41;
            this.txtBoxCommandCodeNo10.Text = "50";
            this.txtBoxCommandCodeNo10.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label69
            // 
            this.label69.BackColor = System.Drawing.Color.WhiteSmoke;
            this.label69.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.label69.ForeColor = System.Drawing.Color.Blue;
            this.label69.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label69.Location = new System.Drawing.Point(226, 13);
            this.label69.Name = "label69";
            this.label69.Size = new System.Drawing.Size(25, 21);
            this.label69.TabIndex = 42;
            this.label69.Text = "0x";
            this.label69.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label59
            // 
            this.label59.BackColor = System.Drawing.Color.WhiteSmoke;
            this.label59.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label59.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label59.Location = new System.Drawing.Point(7, 13);
            this.label59.Name = "label59";
            this.label59.Size = new System.Drawing.Size(79, 21);
            this.label59.TabIndex = 36;
            this.label59.Text = "地址码:";
            this.label59.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label61
            // 
            this.label61.BackColor = System.Drawing.Color.Black;
            this.label61.Location = new System.Drawing.Point(4, 38);
            this.label61.Name = "label61";
            this.label61.Size = new System.Drawing.Size(607, 1);
            this.label61.TabIndex = 39;
            this.label61.Text = "label61";
            // 
            // textBoxUCodeNo10
            // 
            this.textBoxUCodeNo10.BackColor = System.Drawing.Color.WhiteSmoke;
            this.textBoxUCodeNo10.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxUCodeNo10.ForeColor = System.Drawing.SystemColors.ControlText;
            this.textBoxUCodeNo10.Location = new System.Drawing.Point(108, 13);
            this.textBoxUCodeNo10.MaxLength = 2;
            this.textBoxUCodeNo10.Name = "textBoxUCodeNo10";
            this.textBoxUCodeNo10.Size = new System.Drawing.Size(37, 21);
            this.textBoxUCodeNo10.TabIndex = 37;
            this.textBoxUCodeNo10.Text = "02";
            this.textBoxUCodeNo10.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label60
            // 
            this.label60.BackColor = System.Drawing.Color.WhiteSmoke;
            this.label60.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.label60.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label60.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label60.Location = new System.Drawing.Point(82, 13);
            this.label60.Name = "label60";
            this.label60.Size = new System.Drawing.Size(25, 21);
            this.label60.TabIndex = 38;
            this.label60.Text = "0x";
            this.label60.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tabPage_CustomCommand2
            // 
            this.tabPage_CustomCommand2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tabPage_CustomCommand2.Controls.Add(this.checkBoxCommand203);
            this.tabPage_CustomCommand2.Controls.Add(this.label106);
            this.tabPage_CustomCommand2.Controls.Add(this.txtBoxDataNo231);
            this.tabPage_CustomCommand2.Controls.Add(this.label107);
            this.tabPage_CustomCommand2.Controls.Add(this.label108);
            this.tabPage_CustomCommand2.Controls.Add(this.txtBoxDataNo230);
            this.tabPage_CustomCommand2.Controls.Add(this.label109);
            this.tabPage_CustomCommand2.Controls.Add(this.label110);
            this.tabPage_CustomCommand2.Controls.Add(this.txtBoxCommandCodeNo23);
            this.tabPage_CustomCommand2.Controls.Add(this.label111);
            this.tabPage_CustomCommand2.Controls.Add(this.label112);
            this.tabPage_CustomCommand2.Controls.Add(this.label113);
            this.tabPage_CustomCommand2.Controls.Add(this.textBoxUCodeNo23);
            this.tabPage_CustomCommand2.Controls.Add(this.label114);
            this.tabPage_CustomCommand2.Controls.Add(this.checkBoxCommand202);
            this.tabPage_CustomCommand2.Controls.Add(this.label115);
            this.tabPage_CustomCommand2.Controls.Add(this.txtBoxDataNo221);
            this.tabPage_CustomCommand2.Controls.Add(this.label116);
            this.tabPage_CustomCommand2.Controls.Add(this.label117);
            this.tabPage_CustomCommand2.Controls.Add(this.txtBoxDataNo220);
            this.tabPage_CustomCommand2.Controls.Add(this.label118);
            this.tabPage_CustomCommand2.Controls.Add(this.label119);
            this.tabPage_CustomCommand2.Controls.Add(this.txtBoxCommandCodeNo22);
            this.tabPage_CustomCommand2.Controls.Add(this.label120);
            this.tabPage_CustomCommand2.Controls.Add(this.label121);
            this.tabPage_CustomCommand2.Controls.Add(this.label122);
            this.tabPage_CustomCommand2.Controls.Add(this.textBoxUCodeNo22);
            this.tabPage_CustomCommand2.Controls.Add(this.label123);
            this.tabPage_CustomCommand2.Controls.Add(this.checkBoxCommand201);
            this.tabPage_CustomCommand2.Controls.Add(this.label124);
            this.tabPage_CustomCommand2.Controls.Add(this.txtBoxDataNo211);
            this.tabPage_CustomCommand2.Controls.Add(this.label125);
            this.tabPage_CustomCommand2.Controls.Add(this.label126);
            this.tabPage_CustomCommand2.Controls.Add(this.txtBoxDataNo210);
            this.tabPage_CustomCommand2.Controls.Add(this.label127);
            this.tabPage_CustomCommand2.Controls.Add(this.label128);
            this.tabPage_CustomCommand2.Controls.Add(this.txtBoxCommandCodeNo21);
            this.tabPage_CustomCommand2.Controls.Add(this.label129);
            this.tabPage_CustomCommand2.Controls.Add(this.label130);
            this.tabPage_CustomCommand2.Controls.Add(this.label131);
            this.tabPage_CustomCommand2.Controls.Add(this.textBoxUCodeNo21);
            this.tabPage_CustomCommand2.Controls.Add(this.label132);
            this.tabPage_CustomCommand2.Controls.Add(this.checkBoxCommand200);
            this.tabPage_CustomCommand2.Controls.Add(this.label133);
            this.tabPage_CustomCommand2.Controls.Add(this.txtBoxDataNo201);
            this.tabPage_CustomCommand2.Controls.Add(this.label134);
            this.tabPage_CustomCommand2.Controls.Add(this.label135);
            this.tabPage_CustomCommand2.Controls.Add(this.txtBoxDataNo200);
            this.tabPage_CustomCommand2.Controls.Add(this.label136);
            this.tabPage_CustomCommand2.Controls.Add(this.label137);
            this.tabPage_CustomCommand2.Controls.Add(this.txtBoxCommandCodeNo20);
            this.tabPage_CustomCommand2.Controls.Add(this.label138);
            this.tabPage_CustomCommand2.Controls.Add(this.label139);
            this.tabPage_CustomCommand2.Controls.Add(this.label140);
            this.tabPage_CustomCommand2.Controls.Add(this.textBoxUCodeNo20);
            this.tabPage_CustomCommand2.Controls.Add(this.label141);
            this.tabPage_CustomCommand2.Location = new System.Drawing.Point(4, 24);
            this.tabPage_CustomCommand2.Name = "tabPage_CustomCommand2";
            this.tabPage_CustomCommand2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_CustomCommand2.Size = new System.Drawing.Size(618, 145);
            this.tabPage_CustomCommand2.TabIndex = 1;
            this.tabPage_CustomCommand2.Text = "command 2";
            // 
            // checkBoxCommand203
            // 
            this.checkBoxCommand203.AutoSize = true;
            this.checkBoxCommand203.ForeColor = System.Drawing.Color.Blue;
            this.checkBoxCommand203.Location = new System.Drawing.Point(569, 107);
            this.checkBoxCommand203.Name = "checkBoxCommand203";
            this.checkBoxCommand203.Size = new System.Drawing.Size(43, 19);
            this.checkBoxCommand203.TabIndex = 147;
            this.checkBoxCommand203.Text = "EN";
            this.checkBoxCommand203.UseVisualStyleBackColor = true;
            // 
            // label106
            // 
            this.label106.BackColor = System.Drawing.Color.WhiteSmoke;
            this.label106.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label106.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label106.Location = new System.Drawing.Point(428, 106);
            this.label106.Name = "label106";
            this.label106.Size = new System.Drawing.Size(70, 21);
            this.label106.TabIndex = 144;
            this.label106.Text = "数据:";
            this.label106.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtBoxDataNo231
            // 
            this.txtBoxDataNo231.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txtBoxDataNo231.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBoxDataNo231.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txtBoxDataNo231.Location = new System.Drawing.Point(519, 106);
            this.txtBoxDataNo231.MaxLength = 2;
            this.txtBoxDataNo231.Name = "txtBoxDataNo231";
            this.txtBoxDataNo231.Size = new System.Drawing.Size(37, 21);
            this.txtBoxDataNo231.TabIndex = 145;
            this.txtBoxDataNo231.Text = "02";
            this.txtBoxDataNo231.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label107
            // 
            this.label107.BackColor = System.Drawing.Color.WhiteSmoke;
            this.label107.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.label107.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label107.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label107.Location = new System.Drawing.Point(493, 106);
            this.label107.Name = "label107";
            this.label107.Size = new System.Drawing.Size(25, 21);
            this.label107.TabIndex = 146;
            this.label107.Text = "0x";
            this.label107.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label108
            // 
            this.label108.BackColor = System.Drawing.Color.WhiteSmoke;
            this.label108.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label108.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label108.Location = new System.Drawing.Point(295, 106);
            this.label108.Name = "label108";
            this.label108.Size = new System.Drawing.Size(70, 21);
            this.label108.TabIndex = 141;
            this.label108.Text = "数据:";
            this.label108.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtBoxDataNo230
            // 
            this.txtBoxDataNo230.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txtBoxDataNo230.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBoxDataNo230.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txtBoxDataNo230.Location = new System.Drawing.Point(385, 106);
            this.txtBoxDataNo230.MaxLength = 2;
            this.txtBoxDataNo230.Name = "txtBoxDataNo230";
            this.txtBoxDataNo230.Size = new System.Drawing.Size(37, 21);
            this.txtBoxDataNo230.TabIndex = 142;
            this.txtBoxDataNo230.Text = "01";
            this.txtBoxDataNo230.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label109
            // 
            this.label109.BackColor = System.Drawing.Color.WhiteSmoke;
            this.label109.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.label109.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label109.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label109.Location = new System.Drawing.Point(359, 106);
            this.label109.Name = "label109";
            this.label109.Size = new System.Drawing.Size(25, 21);
            this.label109.TabIndex = 143;
            this.label109.Text = "0x";
            this.label109.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label110
            // 
            this.label110.BackColor = System.Drawing.Color.WhiteSmoke;
            this.label110.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label110.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label110.Location = new System.Drawing.Point(151, 106);
            this.label110.Name = "label110";
            this.label110.Size = new System.Drawing.Size(79, 21);
            this.label110.TabIndex = 138;
            this.label110.Text = "命令码:";
            this.label110.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtBoxCommandCodeNo23
            // 
            this.txtBoxCommandCodeNo23.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txtBoxCommandCodeNo23.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBoxCommandCodeNo23.ForeColor = System.Drawing.Color.Blue;
            this.txtBoxCommandCodeNo23.Location = new System.Drawing.Point(252, 106);
            this.txtBoxCommandCodeNo23.MaxLength = 2;
            this.txtBoxCommandCodeNo23.Name = "txtBoxCommandCodeNo23";
            this.txtBoxCommandCodeNo23.Size = new System.Drawing.Size(37, 21);
            this.txtBoxCommandCodeNo23.TabIndex = 139;
            this.txtBoxCommandCodeNo23.Text = "57";
            this.txtBoxCommandCodeNo23.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label111
            // 
            this.label111.BackColor = System.Drawing.Color.WhiteSmoke;
            this.label111.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.label111.ForeColor = System.Drawing.Color.Blue;
            this.label111.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label111.Location = new System.Drawing.Point(226, 106);
            this.label111.Name = "label111";
            this.label111.Size = new System.Drawing.Size(25, 21);
            this.label111.TabIndex = 140;
            this.label111.Text = "0x";
            this.label111.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label112
            // 
            this.label112.BackColor = System.Drawing.Color.WhiteSmoke;
            this.label112.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label112.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label112.Location = new System.Drawing.Point(7, 106);
            this.label112.Name = "label112";
            this.label112.Size = new System.Drawing.Size(79, 21);
            this.label112.TabIndex = 134;
            this.label112.Text = "地址码:";
            this.label112.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label113
            // 
            this.label113.BackColor = System.Drawing.Color.Black;
            this.label113.Location = new System.Drawing.Point(4, 131);
            this.label113.Name = "label113";
            this.label113.Size = new System.Drawing.Size(607, 1);
            this.label113.TabIndex = 137;
            this.label113.Text = "label113";
            // 
            // textBoxUCodeNo23
            // 
            this.textBoxUCodeNo23.BackColor = System.Drawing.Color.WhiteSmoke;
            this.textBoxUCodeNo23.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxUCodeNo23.ForeColor = System.Drawing.SystemColors.ControlText;
            this.textBoxUCodeNo23.Location = new System.Drawing.Point(108, 106);
            this.textBoxUCodeNo23.MaxLength = 2;
            this.textBoxUCodeNo23.Name = "textBoxUCodeNo23";
            this.textBoxUCodeNo23.Size = new System.Drawing.Size(37, 21);
            this.textBoxUCodeNo23.TabIndex = 135;
            this.textBoxUCodeNo23.Text = "02";
            this.textBoxUCodeNo23.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label114
            // 
            this.label114.BackColor = System.Drawing.Color.WhiteSmoke;
            this.label114.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.label114.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label114.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label114.Location = new System.Drawing.Point(82, 106);
            this.label114.Name = "label114";
            this.label114.Size = new System.Drawing.Size(25, 21);
            this.label114.TabIndex = 136;
            this.label114.Text = "0x";
            this.label114.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // checkBoxCommand202
            // 
            this.checkBoxCommand202.AutoSize = true;
            this.checkBoxCommand202.ForeColor = System.Drawing.Color.Blue;
            this.checkBoxCommand202.Location = new System.Drawing.Point(569, 76);
            this.checkBoxCommand202.Name = "checkBoxCommand202";
            this.checkBoxCommand202.Size = new System.Drawing.Size(43, 19);
            this.checkBoxCommand202.TabIndex = 133;
            this.checkBoxCommand202.Text = "EN";
            this.checkBoxCommand202.UseVisualStyleBackColor = true;
            // 
            // label115
            // 
            this.label115.BackColor = System.Drawing.Color.WhiteSmoke;
            this.label115.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label115.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label115.Location = new System.Drawing.Point(428, 75);
            this.label115.Name = "label115";
            this.label115.Size = new System.Drawing.Size(70, 21);
            this.label115.TabIndex = 130;
            this.label115.Text = "数据:";
            this.label115.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtBoxDataNo221
            // 
            this.txtBoxDataNo221.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txtBoxDataNo221.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBoxDataNo221.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txtBoxDataNo221.Location = new System.Drawing.Point(519, 75);
            this.txtBoxDataNo221.MaxLength = 2;
            this.txtBoxDataNo221.Name = "txtBoxDataNo221";
            this.txtBoxDataNo221.Size = new System.Drawing.Size(37, 21);
            this.txtBoxDataNo221.TabIndex = 131;
            this.txtBoxDataNo221.Text = "02";
            this.txtBoxDataNo221.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label116
            // 
            this.label116.BackColor = System.Drawing.Color.WhiteSmoke;
            this.label116.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.label116.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label116.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label116.Location = new System.Drawing.Point(493, 75);
            this.label116.Name = "label116";
            this.label116.Size = new System.Drawing.Size(25, 21);
            this.label116.TabIndex = 132;
            this.label116.Text = "0x";
            this.label116.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label117
            // 
            this.label117.BackColor = System.Drawing.Color.WhiteSmoke;
            this.label117.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label117.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label117.Location = new System.Drawing.Point(295, 75);
            this.label117.Name = "label117";
            this.label117.Size = new System.Drawing.Size(70, 21);
            this.label117.TabIndex = 127;
            this.label117.Text = "数据:";
            this.label117.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtBoxDataNo220
            // 
            this.txtBoxDataNo220.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txtBoxDataNo220.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        }
    }
}
