/*
 * Sets up the data-export form and the current-probe scaling for channel A. On load it picks an
 * oscilloscope mode from the first command-line argument and sets control captions from DstingsRes
 * for eight probe channels. It then scans a Probes folder beside the executable for up to 50 XML
 * files and appends their names to every channel's probe combo box, recording where those entries
 * begin. Last, it starts a background thread running OutPutData and sets the default UI state. For
 * channel A, checkbox or combo changes fill the min/max boxes from a preset or an XML file and
 * turn the two points into a ratio and offset, which CurrentProbesFunchA applies. Progress helpers
 * marshal updates onto the UI thread with Invoke.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Threading;
using System.Xml;
using System.Xml.XPath;

namespace DataOutput
{
    public partial class Form1 : Form
    {
        private void Form1_Load(object sender, EventArgs e)
        {

            try
            {
                // byOscModel keeps 2 when there is no user argument or the first one is not "1",
                // "2" or "3" after trimming and lower-casing.
                byOscModel = 0x2;   //默认2sps 
                String[] arguments = Environment.GetCommandLineArgs();

                // arguments[0] is the executable path, so at least two entries are needed before a
                // user argument exists at arguments[1].
                if (arguments.Length >= 0x2)
                {
                    switch (arguments[0x1].Trim().ToLower())
                    {
                        case "1":
                            byOscModel = 0x1;
                            break;
                        case "2":
                            byOscModel = 0x2;
                            break;
                        case "3":
                            byOscModel = 0x3;
                            break;
                        default:
                            break;
                    }
                }
            }
            catch (System.Exception ex)
            {         
                // Any exception while reading the arguments closes the form and skips all the
                // setup below.
                Close();
                return;
            }


            // Items[0] is overwritten, not added, so each probe combo must already hold at least
            // one item from the designer. The unit string keeps a ": " suffix for later text,
            // while the label gets the bare word. The same block repeats for channels B, C, D and
            // 5 to 8.
            checkBoxCurrentProbeschA.Text = DstingsRes.StringCurrentProbes;
            cobBoxCurrentProbeschA.Items[0] = DstingsRes.StringCustomize;
            groupBoxCurrentProbesMinchA.Text = DstingsRes.StringCurrentProbesMin;
            groupBoxCurrentProbesMaxchA.Text = DstingsRes.StringCurrentProbesMax;
            butCurrentProbeschAOK.Text = DstingsRes.StringCurrentProbesOK;
            butCurrentProbeschAOK.Text = DstingsRes.StringCurrentProbesOK;
            StringCurrentProbesUnitchA = DstingsRes.StringCurrentProbesUnit + ": ";
            labCurrentProbesUnitchA.Text = DstingsRes.StringCurrentProbesUnit;
            //group channel B     
            checkBoxCurrentProbeschB.Text = DstingsRes.StringCurrentProbes;
            cobBoxCurrentProbeschB.Items[0] = DstingsRes.StringCustomize;
            groupBoxCurrentProbesMinchB.Text = DstingsRes.StringCurrentProbesMin;
            groupBoxCurrentProbesMaxchB.Text = DstingsRes.StringCurrentProbesMax;
            butCurrentProbeschBOK.Text = DstingsRes.StringCurrentProbesOK;
            butCurrentProbeschBOK.Text = DstingsRes.StringCurrentProbesOK;
            StringCurrentProbesUnitchB = DstingsRes.StringCurrentProbesUnit + ": ";
            labCurrentProbesUnitchB.Text = DstingsRes.StringCurrentProbesUnit;
            //group channel C          
            checkBoxCurrentProbeschC.Text = DstingsRes.StringCurrentProbes;
            cobBoxCurrentProbeschC.Items[0] = DstingsRes.StringCustomize;
            groupBoxCurrentProbesMinchC.Text = DstingsRes.StringCurrentProbesMin;
            groupBoxCurrentProbesMaxchC.Text = DstingsRes.StringCurrentProbesMax;
            butCurrentProbeschCOK.Text = DstingsRes.StringCurrentProbesOK;
            butCurrentProbeschCOK.Text = DstingsRes.StringCurrentProbesOK;
            StringCurrentProbesUnitchC = DstingsRes.StringCurrentProbesUnit + ": ";
            labCurrentProbesUnitchC.Text = DstingsRes.StringCurrentProbesUnit;
            //group channel D
            checkBoxCurrentProbeschD.Text = DstingsRes.StringCurrentProbes;
            cobBoxCurrentProbeschD.Items[0] = DstingsRes.StringCustomize;
            groupBoxCurrentProbesMinchD.Text = DstingsRes.StringCurrentProbesMin;
            groupBoxCurrentProbesMaxchD.Text = DstingsRes.StringCurrentProbesMax;
            butCurrentProbeschDOK.Text = DstingsRes.StringCurrentProbesOK;
            butCurrentProbeschDOK.Text = DstingsRes.StringCurrentProbesOK;
            StringCurrentProbesUnitchD = DstingsRes.StringCurrentProbesUnit + ": ";
            labCurrentProbesUnitchD.Text = DstingsRes.StringCurrentProbesUnit;
            //group channel 5
            checkBoxCurrentProbesch5.Text = DstingsRes.StringCurrentProbes;
            cobBoxCurrentProbesch5.Items[0] = DstingsRes.StringCustomize;
            groupBoxCurrentProbesMinch5.Text = DstingsRes.StringCurrentProbesMin;
            groupBoxCurrentProbesMaxch5.Text = DstingsRes.StringCurrentProbesMax;
            butCurrentProbesch5OK.Text = DstingsRes.StringCurrentProbesOK;
            butCurrentProbesch5OK.Text = DstingsRes.StringCurrentProbesOK;
            StringCurrentProbesUnitch5 = DstingsRes.StringCurrentProbesUnit + ": ";
            labCurrentProbesUnitch5.Text = DstingsRes.StringCurrentProbesUnit;
            //group channel 6        
            checkBoxCurrentProbesch6.Text = DstingsRes.StringCurrentProbes;
            cobBoxCurrentProbesch6.Items[0] = DstingsRes.StringCustomize;
            groupBoxCurrentProbesMinch6.Text = DstingsRes.StringCurrentProbesMin;
            groupBoxCurrentProbesMaxch6.Text = DstingsRes.StringCurrentProbesMax;
            butCurrentProbesch6OK.Text = DstingsRes.StringCurrentProbesOK;
            butCurrentProbesch6OK.Text = DstingsRes.StringCurrentProbesOK;
            StringCurrentProbesUnitch6 = DstingsRes.StringCurrentProbesUnit + ": ";
            labCurrentProbesUnitch6.Text = DstingsRes.StringCurrentProbesUnit;
            //group channel 7        
            checkBoxCurrentProbesch7.Text = DstingsRes.StringCurrentProbes;
            cobBoxCurrentProbesch7.Items[0] = DstingsRes.StringCustomize;
            groupBoxCurrentProbesMinch7.Text = DstingsRes.StringCurrentProbesMin;
            groupBoxCurrentProbesMaxch7.Text = DstingsRes.StringCurrentProbesMax;
            butCurrentProbesch7OK.Text = DstingsRes.StringCurrentProbesOK;
            butCurrentProbesch7OK.Text = DstingsRes.StringCurrentProbesOK;
            StringCurrentProbesUnitch7 = DstingsRes.StringCurrentProbesUnit + ": ";
            labCurrentProbesUnitch7.Text = DstingsRes.StringCurrentProbesUnit;
            //group channel 8      
            checkBoxCurrentProbesch8.Text = DstingsRes.StringCurrentProbes;
            cobBoxCurrentProbesch8.Items[0] = DstingsRes.StringCustomize;
            groupBoxCurrentProbesMinch8.Text = DstingsRes.StringCurrentProbesMin;
            groupBoxCurrentProbesMaxch8.Text = DstingsRes.StringCurrentProbesMax;
            butCurrentProbesch8OK.Text = DstingsRes.StringCurrentProbesOK;
            butCurrentProbesch8OK.Text = DstingsRes.StringCurrentProbesOK;
            StringCurrentProbesUnitch8 = DstingsRes.StringCurrentProbesUnit + ": ";
            labCurrentProbesUnitch8.Text = DstingsRes.StringCurrentProbesUnit;
            butPCCacheBrowse.Text = DstingsRes.StringAxisBGIBrowse;
            butOutput.Text = DstingsRes.StringMyIQueueMomoryExport;
            Text = DstingsRes.StringDataTransform;
            tabPageSingle.Text = DstingsRes.StringSingle + " " + DstingsRes.StringTranscoder;
            tabPageBatch.Text = DstingsRes.StringBatch + " " + DstingsRes.StringTranscoder;
            groupBox3.Text = DstingsRes.StringTransCodeFormat;
            groupTransPath.Text = DstingsRes.StringOUTfilePath;

            labelSingleTransfPureFileName.Text = DstingsRes.StringFilename;
            buttonBatchTransform.Text = DstingsRes.StringBatch + " " + DstingsRes.StringMyIQueueMomoryExport;
            butt_BatchBrowse.Text = butPCCacheBrowse.Text;
            labelFileName.Text = DstingsRes.StringOutNameSet;
            radioNameAsDateTime.Text = DstingsRes.StringDateTimeAsName;
            radioFollowSourceFileName.Text = DstingsRes.StringSourceAsName;
            radioFolderFile.Text = DstingsRes.StringFolderFile;
            radioOnlyFile.Text = DstingsRes.StringPureFile;
            labelExtension.Text = DstingsRes.StringExtension+":";
            labelFileCNT.Text = DstingsRes.StringFileCnt + ":";
            labelFolderCNT.Text = DstingsRes.StringFolderCnt + ":";
            radioPathEXE.Text = DstingsRes.StringExeRootPath;
            radioPathCustom.Text = DstingsRes.StringCustomPath;
            groupDataSkip.Text = DstingsRes.String2SPSskip;
            //搜索Xml文件
            m_ProbesFilesInfo.ProbeFileCnt = 0;
            m_ProbesFilesInfo.probeFile = new FileInfo[50];
            SearchProbesXml("Probes");
            {
                // 100000 marks "no XML entries": with no files found, sel minus the start index
                // stays negative, so the combo handlers never try to load a file and the unit
                // stays "A".
                m_ProbesFilesInfo.startItemNum = 100000;
                m_ProbesFilesInfo.startItemNum_A= 100000;
                m_ProbesFilesInfo.startItemNum_C = 100000;
                m_ProbesFilesInfo.startItemNum_D = 100000;
                m_ProbesFilesInfo.startItemNum_5 = 100000;
                m_ProbesFilesInfo.startItemNum_6 = 100000;
                m_ProbesFilesInfo.startItemNum_7 = 100000;
                m_ProbesFilesInfo.startItemNum_8 = 100000;
               
                if (m_ProbesFilesInfo.ProbeFileCnt != 0)
                {
                    
                    // Each start index records the combo's item count before the file names are
                    // appended, so file i sits at start + i. For example, with 10 built-in items
                    // the first file is at index 10, and selecting index 12 loads probeFile[2].
                    // Channel B stores its start in startItemNum, without a suffix.
                    m_ProbesFilesInfo.startItemNum = cobBoxCurrentProbeschB.Items.Count;
                    for (int i = 0; i < m_ProbesFilesInfo.ProbeFileCnt; i++)
                    {
                        cobBoxCurrentProbeschB.Items.Add(m_ProbesFilesInfo.probeFile[i].Name);
                    }                

                    m_ProbesFilesInfo.startItemNum_A = cobBoxCurrentProbeschA.Items.Count;
                    for (int i = 0; i < m_ProbesFilesInfo.ProbeFileCnt; i++)
                    {
                        cobBoxCurrentProbeschA.Items.Add(m_ProbesFilesInfo.probeFile[i].Name);
                    }


                    m_ProbesFilesInfo.startItemNum_C = cobBoxCurrentProbeschC.Items.Count;
                    for (int i = 0; i < m_ProbesFilesInfo.ProbeFileCnt; i++)
                    {
                        cobBoxCurrentProbeschC.Items.Add(m_ProbesFilesInfo.probeFile[i].Name);
                    }
                    m_ProbesFilesInfo.startItemNum_D = cobBoxCurrentProbeschD.Items.Count;
                    for (int i = 0; i < m_ProbesFilesInfo.ProbeFileCnt; i++)
                    {
                        cobBoxCurrentProbeschD.Items.Add(m_ProbesFilesInfo.probeFile[i].Name);
                    }
                    m_ProbesFilesInfo.startItemNum_5 = cobBoxCurrentProbesch5.Items.Count;
                    for (int i = 0; i < m_ProbesFilesInfo.ProbeFileCnt; i++)
                    {
                        cobBoxCurrentProbesch5.Items.Add(m_ProbesFilesInfo.probeFile[i].Name);
                    }
                    m_ProbesFilesInfo.startItemNum_6 = cobBoxCurrentProbesch6.Items.Count;
                    for (int i = 0; i < m_ProbesFilesInfo.ProbeFileCnt; i++)
                    {
                        cobBoxCurrentProbesch6.Items.Add(m_ProbesFilesInfo.probeFile[i].Name);
                    }
                    m_ProbesFilesInfo.startItemNum_7 = cobBoxCurrentProbesch7.Items.Count;
                    for (int i = 0; i < m_ProbesFilesInfo.ProbeFileCnt; i++)
                    {
                        cobBoxCurrentProbesch7.Items.Add(m_ProbesFilesInfo.probeFile[i].Name);
                    }
                    m_ProbesFilesInfo.startItemNum_8 = cobBoxCurrentProbesch8.Items.Count;
                    for (int i = 0; i < m_ProbesFilesInfo.ProbeFileCnt; i++)
                    {
                        cobBoxCurrentProbesch8.Items.Add(m_ProbesFilesInfo.probeFile[i].Name);
                    }
                }
            }

            // A new combo's SelectedIndex is -1, so setting it to 0 changes it and raises each
            // combo's SelectedIndexChanged event during load.
            cobBoxCurrentProbeschA.SelectedIndex = 0x0;
            cobBoxCurrentProbeschB.SelectedIndex = 0x0;
            cobBoxCurrentProbeschC.SelectedIndex = 0x0;
            cobBoxCurrentProbeschD.SelectedIndex = 0x0;
            cobBoxCurrentProbesch5.SelectedIndex = 0x0;
            cobBoxCurrentProbesch6.SelectedIndex = 0x0;
            cobBoxCurrentProbesch7.SelectedIndex = 0x0;
            cobBoxCurrentProbesch8.SelectedIndex = 0x0;
            ////////////////////输出数据到波形文件线程/////////
            try
            {
                // The flag is cleared before the thread starts, so OutPutData reads false from its
                // first check. As a background thread it does not keep the process alive after the
                // form closes.
                bOutPutRun = false;
                thrWrite = new Thread(OutPutData);
                thrWrite.IsBackground = true;
                // Any exception while creating or starting the thread is swallowed, and the load
                // goes on without the worker.
                thrWrite.Start();
            }
            catch (Exception ex)
            {         
            }
            // The rest sets the default UI state. Single-file export is visible and batch export
            // is hidden, the batch progress bar starts hidden at 0, and the output name, path and
            // folder/file options get their defaults.
            textBoxExtension.Text = m_FileExtension;
            tabControl2.SelectedIndex = 0;
         
            butOutput.Visible = true;
            buttonBatchTransform.Visible = false;
            radioPathEXE.Checked = true; //默认选中输出路径为exe根路径
            radioNameAsDateTime.Checked = true;//默认选中 命名方式为重命名
            progressBatch.Visible = false;
            progressBatch.Value = 0;
            radioFolderFile.Checked = true;
            textBoxHeadScard.Text = m_HeadScardNum.ToString();
        }
        //***************************2SPS跳过设置*************************
        private void trackBar_SaveFile_Dlg_Scroll(object sender, EventArgs e)
        {
            // The label shows the slider position, not nJumpOver. For example, a value of 3 shows
            // "3" and sets nJumpOver to 2.
            nJumpOver = (trackBar_SaveFile_Dlg.Value) - 1; //value:1,2,3,4,5,6 --Jump:0,1,2,3,4,5

            labJumpOver.Text = trackBar_SaveFile_Dlg.Value.ToString();
        }

    //***************************传递进度*************************
        private void ProgressBarrw(int val)
        {
            // From a worker thread, Invoke runs this method again on the UI thread and blocks the
            // caller until the update is done. The value is clamped to the bar's range first, so
            // 150 on a bar with Maximum 100 shows 100%. The label prints the clamped value itself
            // followed by "%".
            if (progressBarrw.InvokeRequired)
            {
                ProgressBarrwCallBack cb = new ProgressBarrwCallBack(ProgressBarrw);
                this.Invoke(cb, val);
            }
            else
            {
                if (val < progressBarrw.Minimum)
                    val = progressBarrw.Minimum;
                if (val > progressBarrw.Maximum)
                    val = progressBarrw.Maximum;
                 labrw.Text =String.Format("{0}%", val );
                 progressBarrw.Value = val;
            }
        }
        /// <summary>
        /// Uses the same Invoke re-entry as ProgressBarrw. The percentage is taken against Maximum
        /// - Minimum - 1, and the bar is set to val + 1. Example: Minimum 0, Maximum 11 gives tmp
        /// 10, so val 5 shows 50% and moves the bar to 6. A range width of 1 or less gives tmp 1,
        /// which avoids dividing by zero.
        /// </summary>
        private void ProgressBatchDeleVersion(int val) //批量进度条的不用BeginInvoke方式
        {
            if (progressBatch.InvokeRequired)
            {
                ProgressBatchCallBack cb = new ProgressBatchCallBack(ProgressBatchDeleVersion);
                this.Invoke(cb, val);
            }
            else
            {
                if (val < progressBatch.Minimum)
                    val = progressBatch.Minimum;
                if (val > progressBatch.Maximum)
                    val = progressBatch.Maximum;
                int tmp = progressBatch.Maximum - progressBatch.Minimum - 1;
                if (tmp <= 0)
                    tmp = 1;
                labelBatchProgress.Text = String.Format("{0}%", (val * 100) / tmp);
                progressBatch.Value = val + 1;
            }
        }

        //搜索Xml文件
        private int SearchProbesXml(String Probefolder)
        {
            // The count is reset first, so a rescan replaces the earlier list. The path is
            // Application.StartupPath plus "\" plus the folder name. A missing folder, or a path
            // that makes DirectoryInfo throw, returns 0 and leaves the count at 0.
            m_ProbesFilesInfo.ProbeFileCnt = 0;
            //当前进程文件夹路径
            String proPath = Application.StartupPath + "\\" + Probefolder;

            DirectoryInfo dir = null;
            try
            {
                dir = new DirectoryInfo(proPath);
                if (dir == null)
                {
                    return 0;
                }
                if(!dir.Exists)
                {
                    return 0;
                }
            }
            catch (System.Exception ex)
            {            
                return 0;
            }
           

            //搜索当前路径中，扩展名为xml的所有文件 
            FileInfo[] files = dir.GetFiles("*.xml", SearchOption.TopDirectoryOnly);
            // Only the top folder is searched, and files are stored in the order GetFiles returns
            // them. The post-increment writes at the current count and then raises it, and the
            // break at 50 stops before the array runs out.
            foreach (FileInfo file in files)
            {
                m_ProbesFilesInfo.probeFile[m_ProbesFilesInfo.ProbeFileCnt++] = file;
                if (m_ProbesFilesInfo.ProbeFileCnt >= 50)
                {
                    break;
                }
            }
            return m_ProbesFilesInfo.ProbeFileCnt;
        }

        /// <summary>
        /// Returns 1 when the file loads and all five values are read, and 0 otherwise. The index
        /// is relative to the first XML entry in the combo, not a combo index. With XmlResolver set
        /// to null, external DTDs and entities referenced by the file are not fetched.
        /// </summary>
        private int loadXmlProbe(int index)
        {
            XmlDocument xmlProbes = new XmlDocument();//创建一个XML文档实例
            xmlProbes.XmlResolver = null;
            try
            {
                // A file that is missing, locked or not well-formed XML makes Load throw, which
                // returns 0 without touching any stored values.
                xmlProbes.Load(m_ProbesFilesInfo.probeFile[index].FullName);//加载XML文档
            }
            catch (System.Exception ex)
            {
                return 0;
            }

            try
            {
                // "//Unit" matches the first Unit element anywhere in the document, so nesting
                // does not matter; the same holds for the four parameter lookups. A missing node
                // returns 0 but leaves the values already read in this call stored.
                XmlNode nodeUnit = xmlProbes.SelectSingleNode("//Unit");
                if (nodeUnit == null)
                {
                    return 0;
                }
                m_ProbesFilesInfo.Unit = nodeUnit.InnerText;

                XmlNode nodeParameterV_0 = xmlProbes.SelectSingleNode("//ParameterV_0");
                if (nodeParameterV_0 == null)
                {
                    return 0;
                }
                m_ProbesFilesInfo.ParameterV_0 = Convert.ToDouble(nodeParameterV_0.InnerText.Trim());

                XmlNode nodeParameterU_0 = xmlProbes.SelectSingleNode("//ParameterU_0");
                if (nodeParameterU_0 == null)
                {
                    return 0;
                }
                m_ProbesFilesInfo.ParameterU_0 = Convert.ToDouble(nodeParameterU_0.InnerText.Trim());

                XmlNode nodeParameterV_1 = xmlProbes.SelectSingleNode("//ParameterV_1");
                if (nodeParameterV_1 == null)
                {
                    return 0;
                }
                m_ProbesFilesInfo.ParameterV_1 = Convert.ToDouble(nodeParameterV_1.InnerText.Trim());

                XmlNode nodeParameterU_1 = xmlProbes.SelectSingleNode("//ParameterU_1");
                if (nodeParameterU_1 == null)
                {
                    return 0;
                }
                m_ProbesFilesInfo.ParameterU_1 = Convert.ToDouble(nodeParameterU_1.InnerText.Trim());

            }
            catch (System.Exception ex)
            {
                // Reached only when a conversion throws. It resets the stored probe to an identity
                // mapping in volts (ratio 1, offset 0) before reporting failure.
                m_ProbesFilesInfo.Unit = "V";
                m_ProbesFilesInfo.ParameterU_1 = 1;
                m_ProbesFilesInfo.ParameterV_1 = 1;
                m_ProbesFilesInfo.ParameterU_0 = 0;
                m_ProbesFilesInfo.ParameterV_0 = 0;
                return 0;
            }
            return 1;
        }


        /// <summary>
        /// The checkbox and the combo both route to the same method, so toggling the probe and
        /// changing its type rebuild the same state.
        /// </summary>
        private void checkBoxCurrentProbeschA_CheckedChanged(object sender, EventArgs e)
        {
            currentProbeschA();
        }

        private void cobBoxCurrentProbeschA_SelectedIndexChanged(object sender, EventArgs e)
        {
            currentProbeschA();
        }
        /// <summary>
        /// When checked, highlights the panel, enables the custom fields and resets the mapping to
        /// identity. It then fills the four boxes for the selection and recomputes the ratio. When
        /// unchecked, it disables the fields, resets the mapping and sets the unit to "V".
        /// </summary>
        private void currentProbeschA()
        {
            if (checkBoxCurrentProbeschA.Checked == true)
            {
                panelCurrentProbeschA.BackColor = Color.LightSkyBlue;
                txtBoxCurrentProbesUnitchA.Enabled = true;
                panelCurrentProbesCustomizechA.Enabled = true;
                m_IsCurrentProbeschA = true;
                g_CurrentRatiochA = 1;
                g_CurrentConstchA = 0;

                int sel = cobBoxCurrentProbeschA.SelectedIndex;
                switch (sel)
                {
                    // Indexes 0 to 9 are fixed presets with minimum 0 A at 0 V. The maximum amps
                    // over the maximum volts gives the ratio. For example, index 2 gives 20 / 1 =
                    // 20, so 0.5 V reads as 10 A.
                    case 0:
                        txtBoxCurrentProbesMinAchA.Text = "0.000";
                        txtBoxCurrentProbesMinVchA.Text = "0.000";
                        txtBoxCurrentProbesMaxAchA.Text = "1.000";
                        txtBoxCurrentProbesMaxVchA.Text = "1.000";
                        CurrentProbeschARatio();
                        break;

                    case 1:
                        txtBoxCurrentProbesMinAchA.Text = "0.000";
                        txtBoxCurrentProbesMinVchA.Text = "0.000";
                        txtBoxCurrentProbesMaxAchA.Text = "5.000";
                        txtBoxCurrentProbesMaxVchA.Text = "1.000";
                        CurrentProbeschARatio();
                        break;

                    case 2:
                        txtBoxCurrentProbesMinAchA.Text = "0.000";
                        txtBoxCurrentProbesMinVchA.Text = "0.000";
                        txtBoxCurrentProbesMaxAchA.Text = "20.00";
                        txtBoxCurrentProbesMaxVchA.Text = "1.000";
                        CurrentProbeschARatio();
                        break;

                    case 3:
                        txtBoxCurrentProbesMinAchA.Text = "0.000";
                        txtBoxCurrentProbesMinVchA.Text = "0.000";
                        txtBoxCurrentProbesMaxAchA.Text = "30.00";
                        txtBoxCurrentProbesMaxVchA.Text = "1.000";
                        CurrentProbeschARatio();
                        break;

                    case 4:
                        txtBoxCurrentProbesMinAchA.Text = "0.000";
                        txtBoxCurrentProbesMinVchA.Text = "0.000";
                        txtBoxCurrentProbesMaxAchA.Text = "50.00";
                        txtBoxCurrentProbesMaxVchA.Text = "1.000";
                        CurrentProbeschARatio();
                        break;

                    case 5:
                        txtBoxCurrentProbesMinAchA.Text = "0.000";
                        txtBoxCurrentProbesMinVchA.Text = "0.000";
                        txtBoxCurrentProbesMaxAchA.Text = "100.0";
                        txtBoxCurrentProbesMaxVchA.Text = "1.000";
                        CurrentProbeschARatio();
                        break;

                    // Here the small values still give whole ratios: 0.010 / 0.001 = 10 for index
                    // 6, and index 9 gives 1.000 / 0.001 = 1000.
                    case 6:
                        txtBoxCurrentProbesMinAchA.Text = "0.000";
                        txtBoxCurrentProbesMinVchA.Text = "0.000";
                        txtBoxCurrentProbesMaxAchA.Text = "0.010";
                        txtBoxCurrentProbesMaxVchA.Text = "0.001";
                        CurrentProbeschARatio();
                        break;

                    case 7:
                        txtBoxCurrentProbesMinAchA.Text = "0.000";
                        txtBoxCurrentProbesMinVchA.Text = "0.000";
                        txtBoxCurrentProbesMaxAchA.Text = "0.100";
                        txtBoxCurrentProbesMaxVchA.Text = "0.001";
                        CurrentProbeschARatio();
                        break;

                    case 8:
                        txtBoxCurrentProbesMinAchA.Text = "0.000";
                        txtBoxCurrentProbesMinVchA.Text = "0.000";
                        txtBoxCurrentProbesMaxAchA.Text = "0.100";
                        txtBoxCurrentProbesMaxVchA.Text = "0.001";
                        CurrentProbeschARatio();
                        break;

                    case 9:
                        txtBoxCurrentProbesMinAchA.Text = "0.000";
                        txtBoxCurrentProbesMinVchA.Text = "0.000";
                        txtBoxCurrentProbesMaxAchA.Text = "1.000";
                        txtBoxCurrentProbesMaxVchA.Text = "0.001";
                        CurrentProbeschARatio();
                        break;

                    // File entries reach this branch only when their combo index is above 9. The
                    // XML index is the selection minus startItemNum_A. A negative index, as with
                    // the 100000 marker, loads nothing and leaves the identity mapping set above.
                    default:
                        g_CurrentRatiochA = 1;
                        g_CurrentConstchA = 0;
                        int index = sel - m_ProbesFilesInfo.startItemNum_A;
                        if (index >= 0)
                        {
                            int ret = loadXmlProbe(index);
                            if (ret == 0)
                            {
                                 // When loading fails, the four boxes keep their previous text and
                                 // the ratio stays at the identity set above.
                                 Mbox("XML file error!","");
                            }
                            else
                            {
                                // N3 formats with three decimals and culture group separators.
                                // CurrentProbeschARatio later reads these boxes back with
                                // double.TryParse.
                                txtBoxCurrentProbesMinAchA.Text = m_ProbesFilesInfo.ParameterU_0.ToString("N3");//保留三位小数
                                txtBoxCurrentProbesMinVchA.Text = m_ProbesFilesInfo.ParameterV_0.ToString("N3");
                                txtBoxCurrentProbesMaxAchA.Text = m_ProbesFilesInfo.ParameterU_1.ToString("N3");
                                txtBoxCurrentProbesMaxVchA.Text = m_ProbesFilesInfo.ParameterV_1.ToString("N3");
                                CurrentProbeschARatio();
                            }
                        }
                        break;
                }
                //探头单位 '"A" '"V"'自定义
                string isun = "A";
                if (sel - m_ProbesFilesInfo.startItemNum_A >= 0)
                {
                    isun = m_ProbesFilesInfo.Unit;
                }
                txtBoxCurrentProbesUnitchA.Text = isun;
                labCurrentProbesMinAUnitchA.Text = isun;
                labCurrentProbesMinBUnitchA.Text = isun;
                UnitchA = isun;
            }

            else
            {
                panelCurrentProbeschA.BackColor = SystemColors.Control;
                txtBoxCurrentProbesUnitchA.Enabled = false;
                panelCurrentProbesCustomizechA.Enabled = false;
                m_IsCurrentProbeschA = false;
                g_CurrentRatiochA = 1;
                g_CurrentConstchA = 0;

                UnitchA = "V";
            }
            // Refresh repaints both panels at once, so the new background colour and enabled state
            // show without waiting for the message loop.
            panelCurrentProbeschA.Refresh();
            panelCurrentProbesCustomizechA.Refresh();
        }

        /////////////////定义探头及线性函数///////////////////////
        private double CurrentProbesFunchA(double val)
        {
            // Maps a raw reading linearly. For example, with ratio 20 and offset 0, an input of
            // 0.25 returns 5.
            return g_CurrentRatiochA * val + g_CurrentConstchA;
        }
        

        /// <summary>
        /// Allows digits and backspace (char 8). A '.' is rejected when the text already has one or
        /// is empty, so a value cannot start with it. Every other key, including '-', is rejected,
        /// so only non-negative numbers can be typed. Char.IsNumber also accepts non-ASCII numeric
        /// characters.
        /// </summary>
        private void CurrentProbesCustomize_KeyPress(object sender, KeyPressEventArgs e)
        {//只能输入0-9,'.'
            if (Char.IsNumber(e.KeyChar) || e.KeyChar == 8)     //数字或退格符
            {
                e.Handled = false;
            }
            else if (e.KeyChar == Convert.ToChar("."))//小数点
            {
                TextBox txt = sender as TextBox;
                int textInt = txt.Text.Length;
                for (int i = 0; i < textInt; i++)
                {
                    if (txt.Text.Substring(i, 1) == ".")
                    {
                        e.Handled = true;
                        return;
                    }
                }
                //首字符不可输入小数点
                if (textInt.Equals(0))
                {
                    e.Handled = true;
                    return;
                }
            }
            else     //其他字符不可输入
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Char.IsLetter accepts letters from any script, not only English; backspace is the one
        /// non-letter allowed.
        /// </summary>
        private void txtBoxCurrentProbesUnit_KeyPress(object sender, KeyPressEventArgs e)//文本框中探头单位的输入字符
        { //只能输入英文字母
            if (!Char.IsLetter(e.KeyChar) && e.KeyChar != 8)
            {
                e.Handled = true;
                return;
            }
        }

      

        //----------通道A------------
        private void txtBoxCurrentProbesUnitchA_KeyUp(object sender, KeyEventArgs e)//文本框中探头单位的输入字符
        {
            // Runs after every key release and copies the trimmed text into UnitchA and both unit
            // labels. A typed unit therefore replaces the one set by currentProbeschA until the
            // next checkbox or combo change.
            string istr = txtBoxCurrentProbesUnitchA.Text.Trim();
            UnitchA = istr;
            labCurrentProbesMinAUnitchA.Text = istr;
            labCurrentProbesMinBUnitchA.Text = istr;
        }

        /// <summary>
        /// Builds a line through the points (y1 volts, x1 amps) and (y2 volts, x2 amps): ratio =
        /// (x2 - x1) / (y2 - y1) and offset = x1 - ratio * y1. For example, 4 A at 1 V and 20 A at
        /// 5 V give ratio 4 and offset 0. Text that TryParse rejects counts as 0. Equal volt values
        /// make the ratio infinite, or NaN for 0/0, which falls back to ratio 1 and offset 0.
        /// </summary>
        private void butCurrentProbeschAOK_Click(object sender, EventArgs e)
        {
            double x1 = 0, x2 = 0, y1 = 0, y2 = 0;
            double.TryParse(txtBoxCurrentProbesMinAchA.Text, out x1);
            double.TryParse(txtBoxCurrentProbesMinVchA.Text, out y1);
            double.TryParse(txtBoxCurrentProbesMaxAchA.Text, out x2);
            double.TryParse(txtBoxCurrentProbesMaxVchA.Text, out y2);
            g_CurrentRatiochA = (x2 - x1) / (y2 - y1);
            g_CurrentConstchA = x1 - g_CurrentRatiochA * y1;
            if (double.IsNaN(g_CurrentRatiochA) || double.IsInfinity(g_CurrentRatiochA))
            {
                g_CurrentRatiochA = 1;
                g_CurrentConstchA = 0;
            }
        }
        /// <summary>
        /// The same two-point computation as the OK button, run after a preset or XML probe fills
        /// the boxes. The scaling then applies at once, without a click.
        /// </summary>
        private void CurrentProbeschARatio()
        {
            double x1 = 0, x2 = 0, y1 = 0, y2 = 0;
            double.TryParse(txtBoxCurrentProbesMinAchA.Text, out x1);
            double.TryParse(txtBoxCurrentProbesMinVchA.Text, out y1);
            double.TryParse(txtBoxCurrentProbesMaxAchA.Text, out x2);
            double.TryParse(txtBoxCurrentProbesMaxVchA.Text, out y2);
            g_CurrentRatiochA = (x2 - x1) / (y2 - y1);
            g_CurrentConstchA = x1 - g_CurrentRatiochA * y1;
            if (double.IsNaN(g_CurrentRatiochA) || double.IsInfinity(g_CurrentRatiochA))
            {
                g_CurrentRatiochA = 1;
                g_CurrentConstchA = 0;
            }
        }

        //-----通道B----------
        private void checkBoxCurrentProbeschB_CheckedChanged(object sender, EventArgs e)
        {
            currentProbeschB();
        }

        private void cobBoxCurrentProbeschB_SelectedIndexChanged(object sender, EventArgs e)
        {
            currentProbeschB();
        }

   
    }

}
