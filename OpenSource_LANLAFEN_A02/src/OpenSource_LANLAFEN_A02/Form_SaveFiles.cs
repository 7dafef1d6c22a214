/*
 * Dialog for saving curves, built in the constructor. It exposes its file-type choice as an int
 * and its save-scope choice as a bool.
 */
using System;
using System.Windows.Forms;

namespace CustomCurves
{
    /// <summary>
    /// 保存曲线对话框：选择数据集、文件类型（txt/csv）和保存方式（全部/所选）
    /// </summary>
    public partial class Form_SaveFiles : Form
    {
        public Form_SaveFiles()
        {
            InitializeComponent();
        }

        //保存类型 0-文本txt 1-表格csv
        public int GetTypeValue()
        {
            // Only the csv button yields 1; any other state yields 0.
            if (radioButton_csv.Checked)
            {
                return 1;
            }
            return 0;
        }

        //true-全部有数据的数据集保存到一个文件  false-只保存所选数据集
        public bool GetSaveWay()
        {
            return radioButton_SaveAll.Checked;
        }
    }
}
