namespace CustomCurves
{
    partial class Form_SaveFiles
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.label_DataSource = new System.Windows.Forms.Label();
            this.comboBox_Save_DataSource = new System.Windows.Forms.ComboBox();
            this.groupBox_Type = new System.Windows.Forms.GroupBox();
            this.radioButton_txt = new System.Windows.Forms.RadioButton();
            this.radioButton_csv = new System.Windows.Forms.RadioButton();
            this.groupBox_Way = new System.Windows.Forms.GroupBox();
            this.radioButton_SaveOne = new System.Windows.Forms.RadioButton();
            this.radioButton_SaveAll = new System.Windows.Forms.RadioButton();
            this.button_OK = new System.Windows.Forms.Button();
            this.button_Cancel = new System.Windows.Forms.Button();
            this.groupBox_Type.SuspendLayout();
            this.groupBox_Way.SuspendLayout();
            this.SuspendLayout();
            // 
            // label_DataSource
            // 
            this.label_DataSource.AutoSize = true;
            this.label_DataSource.Location = new System.Drawing.Point(12, 15);
            this.label_DataSource.Name = "label_DataSource";
            this.label_DataSource.Size = new System.Drawing.Size(53, 13);
            this.label_DataSource.TabIndex = 0;
            this.label_DataSource.Text = "Data set:";
            // 
            // comboBox_Save_DataSource
            // 
            this.comboBox_Save_DataSource.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Save_DataSource.FormattingEnabled = true;
            this.comboBox_Save_DataSource.Location = new System.Drawing.Point(90, 12);
            this.comboBox_Save_DataSource.Name = "comboBox_Save_DataSource";
            this.comboBox_Save_DataSource.Size = new System.Drawing.Size(170, 21);
            this.comboBox_Save_DataSource.TabIndex = 1;
            // 
            // groupBox_Type
            // 
            this.groupBox_Type.Controls.Add(this.radioButton_txt);
            this.groupBox_Type.Controls.Add(this.radioButton_csv);
            this.groupBox_Type.Location = new System.Drawing.Point(12, 45);
            this.groupBox_Type.Name = "groupBox_Type";
            this.groupBox_Type.Size = new System.Drawing.Size(248, 48);
            this.groupBox_Type.TabIndex = 2;
            this.groupBox_Type.TabStop = false;
            this.groupBox_Type.Text = "File type";
            // 
            // radioButton_txt
            // 
            this.radioButton_txt.AutoSize = true;
            this.radioButton_txt.Checked = true;
            this.radioButton_txt.Location = new System.Drawing.Point(10, 20);
            this.radioButton_txt.Name = "radioButton_txt";
            this.radioButton_txt.Size = new System.Drawing.Size(45, 17);
            this.radioButton_txt.TabIndex = 0;
            this.radioButton_txt.TabStop = true;
            this.radioButton_txt.Text = ".txt";
            this.radioButton_txt.UseVisualStyleBackColor = true;
            // 
            // radioButton_csv
            // 
            this.radioButton_csv.AutoSize = true;
            this.radioButton_csv.Location = new System.Drawing.Point(120, 20);
            this.radioButton_csv.Name = "radioButton_csv";
            this.radioButton_csv.Size = new System.Drawing.Size(46, 17);
            this.radioButton_csv.TabIndex = 1;
            this.radioButton_csv.Text = ".csv";
            this.radioButton_csv.UseVisualStyleBackColor = true;
            // 
            // groupBox_Way
            // 
            this.groupBox_Way.Controls.Add(this.radioButton_SaveOne);
            this.groupBox_Way.Controls.Add(this.radioButton_SaveAll);
            this.groupBox_Way.Location = new System.Drawing.Point(12, 100);
            this.groupBox_Way.Name = "groupBox_Way";
            this.groupBox_Way.Size = new System.Drawing.Size(248, 48);
            this.groupBox_Way.TabIndex = 3;
            this.groupBox_Way.TabStop = false;
            this.groupBox_Way.Text = "Save";
            // 
            // radioButton_SaveOne
            // 
            this.radioButton_SaveOne.AutoSize = true;
            this.radioButton_SaveOne.Checked = true;
            this.radioButton_SaveOne.Location = new System.Drawing.Point(10, 20);
            this.radioButton_SaveOne.Name = "radioButton_SaveOne";
            this.radioButton_SaveOne.Size = new System.Drawing.Size(90, 17);
            this.radioButton_SaveOne.TabIndex = 0;
            this.radioButton_SaveOne.TabStop = true;
            this.radioButton_SaveOne.Text = "Selected set";
            this.radioButton_SaveOne.UseVisualStyleBackColor = true;
            // 
            // radioButton_SaveAll
            // 
            this.radioButton_SaveAll.AutoSize = true;
            this.radioButton_SaveAll.Location = new System.Drawing.Point(120, 20);
            this.radioButton_SaveAll.Name = "radioButton_SaveAll";
            this.radioButton_SaveAll.Size = new System.Drawing.Size(60, 17);
            this.radioButton_SaveAll.TabIndex = 1;
            this.radioButton_SaveAll.Text = "All sets";
            this.radioButton_SaveAll.UseVisualStyleBackColor = true;
            // 
            // button_OK
            // 
            this.button_OK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.button_OK.Location = new System.Drawing.Point(104, 160);
            this.button_OK.Name = "button_OK";
            this.button_OK.Size = new System.Drawing.Size(75, 25);
            this.button_OK.TabIndex = 4;
            this.button_OK.Text = "OK";
            this.button_OK.UseVisualStyleBackColor = true;
            // 
            // button_Cancel
            // 
            this.button_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button_Cancel.Location = new System.Drawing.Point(185, 160);
            this.button_Cancel.Name = "button_Cancel";
            this.button_Cancel.Size = new System.Drawing.Size(75, 25);
            this.button_Cancel.TabIndex = 5;
            this.button_Cancel.Text = "Cancel";
            this.button_Cancel.UseVisualStyleBackColor = true;
            // 
            // Form_SaveFiles
            // 
            this.AcceptButton = this.button_OK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.button_Cancel;
            this.ClientSize = new System.Drawing.Size(272, 197);
            this.Controls.Add(this.label_DataSource);
            this.Controls.Add(this.comboBox_Save_DataSource);
            this.Controls.Add(this.groupBox_Type);
            this.Controls.Add(this.groupBox_Way);
            this.Controls.Add(this.button_OK);
            this.Controls.Add(this.button_Cancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_SaveFiles";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Save";
            this.groupBox_Type.ResumeLayout(false);
            this.groupBox_Type.PerformLayout();
            this.groupBox_Way.ResumeLayout(false);
            this.groupBox_Way.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label_DataSource;
        public System.Windows.Forms.ComboBox comboBox_Save_DataSource;
        private System.Windows.Forms.GroupBox groupBox_Type;
        private System.Windows.Forms.RadioButton radioButton_txt;
        private System.Windows.Forms.RadioButton radioButton_csv;
        private System.Windows.Forms.GroupBox groupBox_Way;
        private System.Windows.Forms.RadioButton radioButton_SaveOne;
        private System.Windows.Forms.RadioButton radioButton_SaveAll;
        private System.Windows.Forms.Button button_OK;
        private System.Windows.Forms.Button button_Cancel;
    }
}
