/*
 * Writes three parallel arrays of doubles, read straight from unmanaged memory, to a text or CSV
 * file that the user picks in a save dialog. Both SaveAsText overloads turn a type code into
 * separators and a file filter, open the dialog in Myfilepath, write a header through SaveInfo,
 * then write one row per index with the three values side by side. The list overload writes
 * several titled blocks into one file, using the type of the first entry for all of them.
 * SaveStruct carries one block's pointers, byte offset, count and title, and DeviceName supplies
 * the middle column heading.
 */
using System;
using System.Collections.Generic;//泛型
using System.Linq;//SkipWhile
using System.Windows.Forms;
using System.IO;//文件读取
using System.Runtime.InteropServices;//DLLImpost

namespace SaveData2File
{
    /// <summary>
    /// 保存数据到txt文件
    /// </summary>
    public class SaveData2Text
    {
        #region 
        private string m_device;
        private string m_rate;
        private string m_type;
        private byte m_LogicAnalyzerSelect;

        /// <summary>
        /// 用于保存文件的路径
        /// </summary>
        public string Myfilepath = "";

        public SaveData2Text()
        {
            // The trailing backslash makes this a directory path that the save dialogs use as
            // their starting folder.
            Myfilepath = Application.StartupPath + "\\";
        }


        /// <summary>
        /// Used only as the middle column heading; if it is null, string concatenation leaves that
        /// heading empty.
        /// </summary>
        public string DeviceName
        {
            get { return m_device; }
            set
            {
                if (m_device != value)
                {
                    m_device = value;

                }
            }
        }

        public string PlayType
        {
            get { return m_type; }
            set
            {
                if (m_type != value)
                {
                    m_type = value;

                }
            }
        }

        public string SampleRate
        {
            get { return m_rate; }
            set
            {
                if (m_rate != value)
                {
                    m_rate = value;

                }
            }
        }

        public byte LogicAnalyzerSelect
        {
            get { return m_LogicAnalyzerSelect; }
            set
            {
                if (m_LogicAnalyzerSelect != value)
                {
                    m_LogicAnalyzerSelect = value;

                }
            }
        }

    #endregion

        /// <summary>
        /// 单次保存数据  
        /// </summary>
        /// <param name="pbuffer">频率</param>
        /// <param name="pbuffer2">幅度</param>
        /// <param name="pbuffer3">相位</param>
        /// <param name="offset">偏移量</param>
        /// <param name="dataSize">数据长度</param>
        /// <param name="divideNum">除以的数字</param>
        /// <param name="type">保存类型 0-文本txt 1-表格csv</param>
        public void SaveAsText(IntPtr pbuffer, IntPtr pbuffer2, IntPtr pbuffer3, UInt32 offset, int dataSize, int divideNum, int type)
        {

            // Returns without showing a dialog when there are no rows, no first buffer, or an
            // offset larger than dataSize.
            if (dataSize < 1 || IntPtr.Zero == pbuffer || offset>dataSize)
                return;
            // The caller's divideNum is replaced by 1, and SaveInfo does not read it.
            divideNum = 1;
            string std_xxx = ".txt";
            string m_dot = "";
            string m_filter = "Text Files(*.txt)|*.txt|All Files(*.*)|*.*";
            string m_space = "\t";
            // Any type other than 0 or 1 keeps the txt defaults set above.
            if (0 == type)
            {
                std_xxx = ".txt";
                m_space = "\t";
            }
            else if (1 == type)
            {
                std_xxx = ".csv";
                m_dot = ",";
                m_filter = "CSV Files(*.csv)|*.csv|All Files(*.*)|*.*";
                // For CSV the tab padding is dropped, so each field is ended only by a comma.
                m_space = "";

            }


            SaveFileDialog myFileDialog = new SaveFileDialog();
            myFileDialog.InitialDirectory = Myfilepath;
            myFileDialog.Filter = m_filter;
            // The suggested name ends with a twelve-digit yyMMddHHmmss stamp, so saves made in
            // different seconds get different default names.
            myFileDialog.FileName = "Frequency_Response" + DateTime.Now.ToString("yyMMddHHmmss");
            if (myFileDialog.ShowDialog() == DialogResult.OK)
            {
                string mypath = myFileDialog.FileName;
                // Contains, not EndsWith, is used, so a name with the extension anywhere in it
                // gets nothing appended.
                if (!mypath.Contains(std_xxx))
                    mypath = mypath + std_xxx;

                // Passing false overwrites any existing file at the path.
                using (StreamWriter sw = new StreamWriter(mypath, false))
                {
                    double data = 0;
                    // The offset is added to the address in bytes, not in elements, so an offset
                    // of 16 starts each array two doubles in.
                    long ppc = (long)pbuffer + offset;
                    long ppc2 = (long)pbuffer2 + offset;
                    long ppc3 = (long)pbuffer3 + offset;


                    unsafe
                    {
                        double* ps = (double*)(ppc);
                        double* ps2 = (double*)(ppc2);
                        double* ps3 = (double*)(ppc3);

                        SaveInfo(sw, divideNum);

                        string my_str_data = "";
                        // Gives "x (kHz)  \t\t<device>\tPhase" for txt and "x (kHz)
                        // ,<device>,Phase" for CSV.
                        sw.WriteLine("x (kHz)  " + m_dot + m_space + m_space + m_device + m_dot + m_space + "Phase");
                        for (int i = 0; i < dataSize; ++i)
                        {
                            data = ps[i];
                            // "0.###" keeps at most three decimals and drops trailing zeros, so
                            // 1.5, -3.25 and 45 give "1.5\t\t-3.25\t\t45°" as text or
                            // "1.5,-3.25,45°" as CSV.
                            my_str_data = data.ToString("0.###") + m_space + m_space + m_dot;
                            data = ps2[i];
                            my_str_data = my_str_data + data.ToString("0.###")+ m_space + m_space +m_dot;

                            data = ps3[i];
                            my_str_data = my_str_data + data.ToString("0.###");

                            my_str_data= my_str_data + "°";
                            sw.WriteLine(my_str_data); 
                        }
                    }
                }
            }
            return;
        }

        /// <summary>
        /// Writes a fixed title line, the current time and a blank line, and does nothing if the
        /// writer is null.
        /// </summary>
        private void SaveInfo(StreamWriter writer, int DivideNUm)
        {
            if (writer == null)
                return;
            //唯一的确定测试文件
            writer.WriteLine("LANLAFEN Frequency_Response");
            writer.WriteLine("DateTime: " + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
            writer.WriteLine("" );
        }

        /// <summary>
        /// An empty list throws at sParams[0] before any dialog appears, and a null list throws on
        /// that same access.
        /// </summary>
        public void SaveAsText(List<SaveStruct> sParams)
        {

            string std_xxx = ".txt";
            string m_dot = "";
            string m_filter = "Text Files(*.txt)|*.txt|All Files(*.*)|*.*";
            string m_space = "\t";
            int DivideNUm = 1;
            int type = 0;
            // The first entry alone decides txt or CSV for every block.
            type = sParams[0].type;
            if (0 == type)
            {
                std_xxx = ".txt";
                m_space = "\t";
            }
            else if (1 == type)
            {
                std_xxx = ".csv";
                m_dot = ",";
                m_filter = "CSV Files(*.csv)|*.csv|All Files(*.*)|*.*";
                m_space = "";

            }
            SaveFileDialog myFileDialog = new SaveFileDialog();
            myFileDialog.InitialDirectory = Myfilepath;
            myFileDialog.Filter = m_filter;
            myFileDialog.FileName = "Frequency_Response" + DateTime.Now.ToString("yyMMddHHmmss");
            // If the dialog is cancelled, nothing is written and no file is created.
            if (myFileDialog.ShowDialog() != DialogResult.OK) { return; }
            string mypath = myFileDialog.FileName;
            if (!mypath.Contains(std_xxx))
                mypath = mypath + std_xxx;

            using(StreamWriter writer = new StreamWriter(mypath, false))
            {
                double data = 0;
                long ppc = 0;
                long ppc2 = 0;
                long ppc3 = 0;

                // The header is written once per file, not once per block.
                SaveInfo(writer, DivideNUm);
                string my_str_data = "";
                unsafe
                {
                    double* ps = null;
                    double* ps2 = null;
                    double* ps3 = null;
                    for(int k=0;k<sParams.Count;++k)
                    {
                        SaveStruct tmp = sParams[k];
                        // Each block's three pointers get the same byte offset, as in the
                        // single-block overload.
                        ppc = (long)(tmp.p0) + tmp.offset;
                        ppc2 = (long)(tmp.p1) + tmp.offset;
                        ppc3 = (long)(tmp.p2) + tmp.offset;
                        ps = (double*)(ppc);
                        ps2 = (double*)(ppc2);
                        ps3 = (double*)(ppc3);
                        // A blank line separates blocks, with none written before the first block.
                        if (k > 0)
                            writer.WriteLine("");
                        writer.WriteLine(tmp.str);
                        writer.WriteLine("x (kHz)  " + m_dot + m_space + m_space + m_device + m_dot + m_space + "Phase");
                        // With the default dataSize of -1, an entry writes its title and column
                        // headings but no rows.
                        for (int i = 0; i < tmp.dataSize; ++i)
                        {
                            data = ps[i];
                            my_str_data = data.ToString("0.###") + m_space + m_space + m_dot;
                            data = ps2[i];
                            my_str_data = my_str_data + data.ToString("0.###") + m_space + m_space + m_dot;

                            data = ps3[i];
                            my_str_data = my_str_data + data.ToString("0.###");

                            my_str_data = my_str_data + "°";
                            writer.WriteLine(my_str_data);
                        }
                    }
                }
            }
        }

    }
    /// <summary>
    /// 保存到文件结构
    /// </summary>
    public class SaveStruct
    {

        /// <summary>
        /// Title line written above this entry's block.
        /// </summary>
        public string str;
        /// <summary>
        /// Start of the first column's doubles; p1 and p2 hold the second and third columns.
        /// </summary>
        public IntPtr p0;
        public IntPtr p1;
        public IntPtr p2;
        /// <summary>
        /// Byte offset added to all three pointers.
        /// </summary>
        public UInt32 offset;
        public int dataSize;
        public int divideNum;
        public int type;
        public SaveStruct()
        {
            // With these defaults an entry writes a "Live" title, the column headings and no data
            // rows, as a txt file.
            str = "Live";
            p0 = p1 = p2 = IntPtr.Zero;
            offset = 0;
            dataSize = -1;
            divideNum = 1;
            type = 0;
        }
    }
}
