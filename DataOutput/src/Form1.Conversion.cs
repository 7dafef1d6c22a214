/*
 * Converts captured sample bytes into text files of voltages, one line per sample pair.
 * butOutput_Click reloads the displayed cache file, prepares the output folder and sets
 * bOutPutRun. OutPutData is an endless polling loop that watches that flag, disables the settings
 * controls and calls Txt_Csv, either once or once per entry of m_FileFullNameList after reloading
 * each file into the same globals. Txt_Csv turns each byte into a voltage from a per-channel scale
 * and zero point, splits output into numbered files and deletes them again if writing fails.
 * DeepCopyConfigInfoParams_4th fills the fourth unit's globals, whose probe fields Txt_Csv reads.
 */
using DataOutput.OutFile;
using DataOutput.SocketContent;
using System;
using System.Collections.Generic;
using System.Collections.Concurrent;
using System.IO;
using System.Windows.Forms;
using System.Resources;
using System.Threading;


namespace DataOutput
{
    public partial class Form1 : Form
    {

        #region 

        /// <summary>
        /// Assigns each field of the two given objects into g_IQueueMomoryVbias_4th and
        /// g_IQueueMomoryFrameInfo_4th. Both targets must already exist, because the code writes
        /// into their fields rather than replacing them. When cascade mode or the fourth unit is
        /// off, nothing is copied and the globals keep whatever they held before.
        /// </summary>
        private void DeepCopyConfigInfoParams_4th(MyIQueueMomoryVbias _MomoryVbias, MyIQueueMomoryParamFrameInfo _MomoryInfo)
        {
            // Both flags must be set. The same pair of flags gates the ch7/ch8 columns in Txt_Csv.
            if (g_OSCCascade && g_4thOSC_On)
            {
                // ZrroUniInt is copied only for model 0x02. For 0x01, 0x03 or any other value, the
                // target keeps its previous ZrroUniInt.
                switch (byOscModel)
                {
                    case 0x02:
                        g_IQueueMomoryVbias_4th.ZrroUniInt = _MomoryVbias.ZrroUniInt;
                        break;
                    case 0x01:
                        break;
                    case 0x03:
                        break;
                }
                // Zero points come in pairs per range. The VbiasZero0… fields are what Txt_Csv
                // uses for the first channel of a unit and the VbiasZero1… fields for the second,
                // so both halves of each pair must be copied.
                g_IQueueMomoryVbias_4th.VbiasZero05v = _MomoryVbias.VbiasZero05v;
                g_IQueueMomoryVbias_4th.VbiasZero15v = _MomoryVbias.VbiasZero15v;

                g_IQueueMomoryVbias_4th.VbiasZero02v = _MomoryVbias.VbiasZero02v;
                g_IQueueMomoryVbias_4th.VbiasZero12v = _MomoryVbias.VbiasZero12v;

                g_IQueueMomoryVbias_4th.VbiasZero01v = _MomoryVbias.VbiasZero01v;
                g_IQueueMomoryVbias_4th.VbiasZero11v = _MomoryVbias.VbiasZero11v;

                g_IQueueMomoryVbias_4th.VbiasZero0500mv = _MomoryVbias.VbiasZero0500mv;
                g_IQueueMomoryVbias_4th.VbiasZero1500mv = _MomoryVbias.VbiasZero1500mv;

                g_IQueueMomoryVbias_4th.VbiasZero0200mv = _MomoryVbias.VbiasZero0200mv;
                g_IQueueMomoryVbias_4th.VbiasZero1200mv = _MomoryVbias.VbiasZero1200mv;

                g_IQueueMomoryVbias_4th.VbiasZero0100mv = _MomoryVbias.VbiasZero0100mv;
                g_IQueueMomoryVbias_4th.VbiasZero1100mv = _MomoryVbias.VbiasZero1100mv;

                g_IQueueMomoryVbias_4th.VbiasZero050mv = _MomoryVbias.VbiasZero050mv;
                g_IQueueMomoryVbias_4th.VbiasZero150mv = _MomoryVbias.VbiasZero150mv;

                g_IQueueMomoryVbias_4th.VbiasZero020mv = _MomoryVbias.VbiasZero020mv;
                g_IQueueMomoryVbias_4th.VbiasZero120mv = _MomoryVbias.VbiasZero120mv;



                // Scale values per range, with _ch0 feeding the first channel and _ch1 the second
                // in the voltage formula of Txt_Csv.
                g_IQueueMomoryVbias_4th.Vscale_5v_ch0 = _MomoryVbias.Vscale_5v_ch0;
                g_IQueueMomoryVbias_4th.Vscale_5v_ch1 = _MomoryVbias.Vscale_5v_ch1;

                g_IQueueMomoryVbias_4th.Vscale_2v_ch0 = _MomoryVbias.Vscale_2v_ch0;
                g_IQueueMomoryVbias_4th.Vscale_2v_ch1 = _MomoryVbias.Vscale_2v_ch1;

                g_IQueueMomoryVbias_4th.Vscale_1v_ch0 = _MomoryVbias.Vscale_1v_ch0;
                g_IQueueMomoryVbias_4th.Vscale_1v_ch1 = _MomoryVbias.Vscale_1v_ch1;

                g_IQueueMomoryVbias_4th.Vscale_500mv_ch0 = _MomoryVbias.Vscale_500mv_ch0;
                g_IQueueMomoryVbias_4th.Vscale_500mv_ch1 = _MomoryVbias.Vscale_500mv_ch1;

                g_IQueueMomoryVbias_4th.Vscale_200mv_ch0 = _MomoryVbias.Vscale_200mv_ch0;
                g_IQueueMomoryVbias_4th.Vscale_200mv_ch1 = _MomoryVbias.Vscale_200mv_ch1;

                g_IQueueMomoryVbias_4th.Vscale_100mv_ch0 = _MomoryVbias.Vscale_100mv_ch0;
                g_IQueueMomoryVbias_4th.Vscale_100mv_ch1 = _MomoryVbias.Vscale_100mv_ch1;

                g_IQueueMomoryVbias_4th.Vscale_50mv_ch0 = _MomoryVbias.Vscale_50mv_ch0;
                g_IQueueMomoryVbias_4th.Vscale_50mv_ch1 = _MomoryVbias.Vscale_50mv_ch1;

                g_IQueueMomoryVbias_4th.Vscale_20mv_ch0 = _MomoryVbias.Vscale_20mv_ch0;
                g_IQueueMomoryVbias_4th.Vscale_20mv_ch1 = _MomoryVbias.Vscale_20mv_ch1;



                // Txt_Csv compares nDescriptor with 0x5a02 in its 2 V case to pick the zero point,
                // so this value changes which calibration field is used.
                g_IQueueMomoryFrameInfo_4th.nDescriptor = _MomoryInfo.nDescriptor;
                g_IQueueMomoryFrameInfo_4th.channelMask = _MomoryInfo.channelMask;


                g_IQueueMomoryFrameInfo_4th.KnobSelect = _MomoryInfo.KnobSelect;
                g_IQueueMomoryFrameInfo_4th.KnobSelectComboIdx = _MomoryInfo.KnobSelectComboIdx;
                // ComboNSSelectedIndex, like ZrroUniInt above, is copied only for model 0x02.
                switch (byOscModel)
                {
                    case 0x02:
                        g_IQueueMomoryFrameInfo_4th.ComboNSSelectedIndex = _MomoryInfo.ComboNSSelectedIndex;
                        break;
                    case 0x01:
                        break;
                    case 0x03:
                        break;
                }
                // KnobVoltageSelect and KnobVoltageSelect2 choose the scale table and factor for
                // the first and second channel.
                g_IQueueMomoryFrameInfo_4th.KnobVoltageSelect = _MomoryInfo.KnobVoltageSelect;
                g_IQueueMomoryFrameInfo_4th.KnobVoltageSelect2 = _MomoryInfo.KnobVoltageSelect2;
                g_IQueueMomoryFrameInfo_4th.ch1CoupleFlg = _MomoryInfo.ch1CoupleFlg;
                g_IQueueMomoryFrameInfo_4th.ch2CoupleFlg = _MomoryInfo.ch2CoupleFlg;



                g_IQueueMomoryFrameInfo_4th.LogicAnalyzerSelect = _MomoryInfo.LogicAnalyzerSelect;
                g_IQueueMomoryFrameInfo_4th.dataShot = _MomoryInfo.dataShot;
                g_IQueueMomoryFrameInfo_4th.dataNumPerPixar = _MomoryInfo.dataNumPerPixar;
                g_IQueueMomoryFrameInfo_4th.currentFreq = _MomoryInfo.currentFreq;
                g_IQueueMomoryFrameInfo_4th.pBufferIndex = _MomoryInfo.pBufferIndex;



                // Txt_Csv passes these two indexes through GetProbeX to obtain the probe
                // multiplier for each channel of this unit.
                g_IQueueMomoryFrameInfo_4th.probeX1X10X20X50X100 = _MomoryInfo.probeX1X10X20X50X100;
                g_IQueueMomoryFrameInfo_4th.probeX1X10X20X50X100_2 = _MomoryInfo.probeX1X10X20X50X100_2;
                g_IQueueMomoryFrameInfo_4th.reserved3 = _MomoryInfo.reserved3;
                g_IQueueMomoryFrameInfo_4th.reserved2 = _MomoryInfo.reserved2;
                g_IQueueMomoryFrameInfo_4th.reserved1 = _MomoryInfo.reserved1;
                g_IQueueMomoryFrameInfo_4th.reserved0 = _MomoryInfo.reserved0;
            }
        }


        /// <summary>
        /// Can be called from the worker thread running OutPutData. When the call is off the UI
        /// thread, Invoke re-runs this method on the UI thread and blocks the caller until the
        /// controls are updated, so the worker continues only after they are switched.
        /// </summary>
        private void SetEnabled(bool b)
        {

            // groupBox1 serves as the thread test for all controls below, since they belong to the
            // same form.
            if (groupBox1.InvokeRequired)
            {
                SetEnabledCallBack stcb = new SetEnabledCallBack(SetEnabled);
                this.Invoke(stcb, new object[] { b });
            }
            else
            {
                // Toggles the settings groups and the output button together. Off while a
                // conversion runs and back on afterwards.
                this.groupBox1.Enabled = b;
                this.groupBox2.Enabled = b;

                this.groupBox5.Enabled = b;
                this.groupBox8.Enabled = b;

                this.groupBox6.Enabled = b;
                this.groupBox10.Enabled = b;

                this.groupBox13.Enabled = b;
                this.groupBox16.Enabled = b;

                this.groupDataSkip.Enabled = b;
                this.butOutput.Enabled = b;
            }
        }

        /// <summary>
        /// Only empties the path box. The next output click then passes an empty path to
        /// LoadPCCacheFile.
        /// </summary>
        private void butRecordBrowse_Click(object sender, EventArgs e)
        {
            this.txtBoxPCCachePath.Text = "";
        }

        #endregion

        #region 数据保存 	

        //准备结果存储文件夹地址
        public void PrepareFolderFile()
        {
            //准备输出文件名
            if (m_OutFileNameType == 0)
                m_OutFileName = System.DateTime.Now.ToString("yyMMddHHmmssfff");
            else if (m_OutFileNameType == 1)
                m_OutFileName = m_cur_PCcachePureName;

            //准备输出文件夹
            //文件夹类型判定
            if (m_FolderFileType == 0)
                _strFilePCCache = string.Format("{0}\\{1}_{2}", m_OutFolderPath, m_OutFileName, m_TXTFileExtension);
            else if (m_FolderFileType == 1)
                _strFilePCCache = m_OutFolderPath;

            // The output name was set from m_OutFileNameType above: 0 gives a millisecond
            // timestamp, 1 gives the cached pure name, and other values keep the previous name.
            // Folder type 0 adds a subfolder "<folder>\<name>_<ext>", while type 1 writes straight
            // into m_OutFolderPath.
            if (!Directory.Exists(_strFilePCCache))
            {
                try
                {
                    // Creates any missing parent folders as well.
                    Directory.CreateDirectory(_strFilePCCache);
                }
                catch (Exception ex)
                {
                    // A failure is only reported and the method returns normally. Creating the
                    // first file in Txt_Csv then fails and is handled by its catch block.
                    Mbox(ex.Message, "can not create the directory.");
                }
            }
        }


        #region 数据转换模块输出
        /// <summary>
        /// Runs on the UI thread but does no conversion itself. It prepares state, then hands the
        /// work to the OutPutData loop through bOutPutRun.
        /// </summary>
        private void butOutput_Click(object sender, EventArgs e)
        {
            // Resets the progress bar before loading.
            ProgressBarrw(0);
            // LoadPCCacheFile returns below 1 on failure: -2 read error, -1 no data files, 0 bad
            // name or folder, as mapped in the batch branch. The reload is needed because a batch
            // run leaves the globals holding the last batch file.
            m_SignleBrowseRes = LoadPCCacheFile(txtBoxPCCachePath.Text);    //批量转换会改写已载入的数据，按第1页显示的文件重新载入
            if (m_SignleBrowseRes < 1)
            {
                MessageBox.Show("No input files to transform.");
                return;
            }
            // Runs only after a successful load, so the folder is prepared for data that is
            // actually present.
            PrepareFolderFile();
            // The mode is set before the run flag, so the worker sees single mode as soon as it
            // sees the request.
            m_ifBatchTrans = false;
            // Set last so the polling loop starts only after the folder and name are ready.
            // Detection can lag by up to the loop's 300 ms sleep.
            this.bOutPutRun = true;
            ProgressBarrw(0);
        }
        /// <summary>
        /// 结果保存
        /// 单个时，整个存储为一个文件，批量时为单文件分开存储
        /// </summary>
        private void OutPutData()
        {
            // Never returns, so it has to run on its own thread. When idle it checks the flag
            // every 300 ms, and each request is processed to completion before the next check.
            while (true)
            {
                if (!bOutPutRun)
                {
                    Thread.Sleep(300);
                }
                else
                {
                    // Single mode converts whatever data butOutput_Click left loaded, into the
                    // name and folder it prepared.
                    if (!m_ifBatchTrans)//非批量转换
                    {
                        this.SetEnabled(false);
                        Txt_Csv(m_OutFileName, m_TXTFileExtension, m_sSplit);
                        // Txt_Csv already cleared the flag on entry. Clearing again after it
                        // returns ensures the loop goes back to idle.
                        bOutPutRun = false;
                        this.SetEnabled(true);
                    }
                    else//批量转换
                    {
                        this.SetEnabled(false);

                        // Holds the LoadPCCacheFile result for the current batch file.
                        int res = 0;

                        // Each load overwrites the shared data globals, so files are converted
                        // strictly one after another.
                        for (int i = 0; i < m_FileFullNameList.Count; i++)
                        {
                            // A result below 1 stops the whole batch. Files converted earlier in
                            // the loop stay on disk.
                            res = LoadPCCacheFile(m_FileFullNameList[i]);
                            if (res < 1)
                            {
                                string strMbox = "";
                                // A res value of 1 or more never gets here, so the message is
                                // always one of these three.
                                if (res == -2)
                                    strMbox = "Read files error";
                                else if (res == -1)
                                    strMbox = "No related data files found";
                                else if (res == 0)
                                    strMbox = "Invalidate filename or direcorty";

                                // Shows the error title while the worker waits on the message.
                                Mbox(strMbox, "Error");
                                // Leaves the for loop. The flag and controls are still reset
                                // below.
                                break;
                            }
                            // Called per file, so each source gets its own name and, for folder
                            // type 0, its own subfolder.
                            PrepareFolderFile();
                            // Converts the file just loaded, using the name PrepareFolderFile
                            // chose for it.
                            Txt_Csv(m_OutFileName, m_TXTFileExtension, m_sSplit);

                            // Reports progress by file index.
                            ProgressBatchDeleVersion(i);
                            // Besides pacing progress, this pause puts at least 50 ms between
                            // successive timestamp names, which have millisecond resolution.
                            Thread.Sleep(50);
                        }
                        // Reached after all files or after the first failure; either way the
                        // controls come back on.
                        bOutPutRun = false;
                        this.SetEnabled(true);
                    }


                }
            }
        }

        #region 
        /// <summary>
        /// Maps a stored probe index to its multiplier. The order is not ascending: 0→1, 1→10,
        /// 2→100, 3→20, 4→50, 5→500, 6→200, 7→1000. Any other index gives 1, the same as no probe.
        /// For example, index 3 returns 20.
        /// </summary>
        private int GetProbeX(int idx)
        {
            // Start value doubles as the fallback for indexes outside 0 to 7.
            int nProbeX = 1;
            if (0 == idx)
            {
                nProbeX = 1;
            }
            else if (1 == idx)
            {
                nProbeX = 10;
            }
            else if (2 == idx)
            {
                nProbeX = 100;
            }
            else if (3 == idx)
            {
                nProbeX = 20;
            }
            else if (4 == idx)
            {
                nProbeX = 50;
            }
            else if (5 == idx)
            {
                nProbeX = 500;
            }
            else if (6 == idx)
            {
                nProbeX = 200;
            }
            else if (7 == idx)
            {
                nProbeX = 1000;
            }

            // Result is an integer multiplier that feeds the scale formula in Txt_Csv.
            return nProbeX;
        }
        #endregion

        //_strUserFileNae 保存文件的路径，无后缀  m_TXTFileExtension

        #region 
        private void Txt_Csv(string _strUserFileNae, string sType, string sSplit)
        {
            // Cleared on entry. OutPutData clears it again after this method returns.
            bOutPutRun = false;
            // Defaults for the first unit (chA/chB). They stay in force when the model or knob
            // value matches no case below, such as model 0x03 or a knob value above 6. With
            // defaults a count is worth 10 × 1.25 × 1 / 255 ≈ 0.049, so a byte of 200 gives (200 −
            // 128) × 0.049 ≈ 3.529.
            double Vscale_X1X10_CH1 = 10;
            double Vscale_X1X10_CH2 = 10;
            double Vscale_VnoramlMDL_CH1 = 1.25;
            double Vscale_VnoramlMDL_CH2 = 1.25;
            double ZeroPoint_CH1 = 128;
            double ZeroPoint_CH2 = 128;

            // Defaults for the second, third and fourth units. They are replaced only when cascade
            // mode and that unit are on.
            double Vscale_X1X10_CH1_2 = 10;
            double Vscale_X1X10_CH2_2 = 10;
            double Vscale_VnoramlMDL_CH1_2 = 1.25;
            double Vscale_VnoramlMDL_CH2_2 = 1.25;
            double ZeroPoint_CH1_2 = 128;
            double ZeroPoint_CH2_2 = 128;

            double Vscale_X1X10_CH1_3 = 10;
            double Vscale_X1X10_CH2_3 = 10;
            double Vscale_VnoramlMDL_CH1_3 = 1.25;
            double Vscale_VnoramlMDL_CH2_3 = 1.25;
            double ZeroPoint_CH1_3 = 128;
            double ZeroPoint_CH2_3 = 128;

            double Vscale_X1X10_CH1_4 = 10;
            double Vscale_X1X10_CH2_4 = 10;
            double Vscale_VnoramlMDL_CH1_4 = 1.25;
            double Vscale_VnoramlMDL_CH2_4 = 1.25;
            double ZeroPoint_CH1_4 = 128;
            double ZeroPoint_CH2_4 = 128;

            #region 参数准备
            // The first unit's parameters come from g_IQueueMomoryFrameInfo and
            // g_IQueueMomoryVbias. The model byte selects the table family and the knob selects
            // the range.
            byte ucFlag = byOscModel;
            switch (ucFlag)
            {
                case 0x01:
                    {
                        // Model 0x01: knobs 0 and 1 both use the 1 V table with factor 10. Knobs 2
                        // to 6 use factors 5, 2, 1, 0.5 and 0.2, each paired with the matching
                        // scale and zero-point fields.
                        ucFlag = g_IQueueMomoryFrameInfo.KnobVoltageSelect;
                        switch (ucFlag)
                        {
                            case 0:
                                {
                                    Vscale_VnoramlMDL_CH1 = g_IQueueMomoryVbias.Vscale_1v_ch0;
                                    Vscale_X1X10_CH1 = 10;
                                    ZeroPoint_CH1 = g_IQueueMomoryVbias.VbiasZero01v;
                                }
                                break;
                            case 1:
                                {
                                    Vscale_VnoramlMDL_CH1 = g_IQueueMomoryVbias.Vscale_1v_ch0;
                                    Vscale_X1X10_CH1 = 10;
                                    ZeroPoint_CH1 = g_IQueueMomoryVbias.VbiasZero01v;
                                }
                                break;
                            case 2:
                                {
                                    Vscale_VnoramlMDL_CH1 = g_IQueueMomoryVbias.Vscale_500mv_ch0;
                                    Vscale_X1X10_CH1 = 5;
                                    ZeroPoint_CH1 = g_IQueueMomoryVbias.VbiasZero0500mv;
                                }
                                break;
                            case 3:
                                {
                                    Vscale_VnoramlMDL_CH1 = g_IQueueMomoryVbias.Vscale_200mv_ch0;
                                    Vscale_X1X10_CH1 = 2;
                                    ZeroPoint_CH1 = g_IQueueMomoryVbias.VbiasZero0200mv;
                                }
                                break;
                            case 4:
                                {
                                    Vscale_VnoramlMDL_CH1 = g_IQueueMomoryVbias.Vscale_100mv_ch0;
                                    Vscale_X1X10_CH1 = 1;
                                    ZeroPoint_CH1 = g_IQueueMomoryVbias.VbiasZero0100mv;
                                }
                                break;
                            case 5:
                                {
                                    Vscale_VnoramlMDL_CH1 = g_IQueueMomoryVbias.Vscale_50mv_ch0;
                                    Vscale_X1X10_CH1 = 0.5;
                                    ZeroPoint_CH1 = g_IQueueMomoryVbias.VbiasZero050mv;
                                }
                                break;
                            case 6:
                                {
                                    Vscale_VnoramlMDL_CH1 = g_IQueueMomoryVbias.Vscale_20mv_ch0;
                                    Vscale_X1X10_CH1 = 0.2;
                                    ZeroPoint_CH1 = g_IQueueMomoryVbias.VbiasZero020mv;
                                }
                                break;

                        }

                        // The second channel follows the same mapping, using the _ch1 scale fields
                        // and the VbiasZero1… zero points.
                        ucFlag = g_IQueueMomoryFrameInfo.KnobVoltageSelect2;
                        switch (ucFlag)
                        {
                            case 0:
                                {
                                    Vscale_VnoramlMDL_CH2 = g_IQueueMomoryVbias.Vscale_1v_ch1;
                                    Vscale_X1X10_CH2 = 10;
                                    ZeroPoint_CH2 = g_IQueueMomoryVbias.VbiasZero11v;
                                }
                                break;
                            case 1:
                                {
                                    Vscale_VnoramlMDL_CH2 = g_IQueueMomoryVbias.Vscale_1v_ch1;
                                    Vscale_X1X10_CH2 = 10;
                                    ZeroPoint_CH2 = g_IQueueMomoryVbias.VbiasZero11v;
                                }
                                break;
                            case 2:
                                {
                                    Vscale_VnoramlMDL_CH2 = g_IQueueMomoryVbias.Vscale_500mv_ch1;
                                    Vscale_X1X10_CH2 = 5;
                                    ZeroPoint_CH2 = g_IQueueMomoryVbias.VbiasZero1500mv;
                                }
                                break;
                            case 3:
                                {
                                    Vscale_VnoramlMDL_CH2 = g_IQueueMomoryVbias.Vscale_200mv_ch1;
                                    Vscale_X1X10_CH2 = 2;
                                    ZeroPoint_CH2 = g_IQueueMomoryVbias.VbiasZero1200mv;
                                }
                                break;
                            case 4:
                                {
                                    Vscale_VnoramlMDL_CH2 = g_IQueueMomoryVbias.Vscale_100mv_ch1;
                                    Vscale_X1X10_CH2 = 1;
                                    ZeroPoint_CH2 = g_IQueueMomoryVbias.VbiasZero1100mv;
                                }
                                break;
                            case 5:
                                {
                                    Vscale_VnoramlMDL_CH2 = g_IQueueMomoryVbias.Vscale_50mv_ch1;
                                    Vscale_X1X10_CH2 = 0.5;
                                    ZeroPoint_CH2 = g_IQueueMomoryVbias.VbiasZero150mv;
                                }
                                break;
                            case 6:
                                {
                                    Vscale_VnoramlMDL_CH2 = g_IQueueMomoryVbias.Vscale_20mv_ch1;
                                    Vscale_X1X10_CH2 = 0.2;
                                    ZeroPoint_CH2 = g_IQueueMomoryVbias.VbiasZero120mv;
                                }
                                break;
                        }
                    }
                    break;
                // Model 0x02 differs from 0x01 only at knob 0, which uses the 2 V table with
                // factor 20.
                case 0x02:
                    {
                        ucFlag = g_IQueueMomoryFrameInfo.KnobVoltageSelect;
                        switch (ucFlag)
                        {
                            case 0:
                                {
                                    Vscale_VnoramlMDL_CH1 = g_IQueueMomoryVbias.Vscale_2v_ch0;
                                    Vscale_X1X10_CH1 = 20;
                                    ZeroPoint_CH1 = g_IQueueMomoryVbias.VbiasZero01v;
                                    // Knob 0 on model 0x02 starts from the 1 V zero point and
                                    // switches to the 2 V zero point only when nDescriptor is at
                                    // least 0x5a02.
                                    if (g_IQueueMomoryFrameInfo.nDescriptor >= 0x5a02)
                                    {
                                        ZeroPoint_CH1 = g_IQueueMomoryVbias.VbiasZero02v;
                                    }
                                }
                                break;
                            case 1:
                                {
                                    Vscale_VnoramlMDL_CH1 = g_IQueueMomoryVbias.Vscale_1v_ch0;
                                    Vscale_X1X10_CH1 = 10;
                                    ZeroPoint_CH1 = g_IQueueMomoryVbias.VbiasZero01v;
                                }
                                break;
                            case 2:
                                {
                                    Vscale_VnoramlMDL_CH1 = g_IQueueMomoryVbias.Vscale_500mv_ch0;
                                    Vscale_X1X10_CH1 = 5;
                                    ZeroPoint_CH1 = g_IQueueMomoryVbias.VbiasZero0500mv;
                                }
                                break;
                            case 3:
                                {
                                    Vscale_VnoramlMDL_CH1 = g_IQueueMomoryVbias.Vscale_200mv_ch0;
                                    Vscale_X1X10_CH1 = 2;
                                    ZeroPoint_CH1 = g_IQueueMomoryVbias.VbiasZero0200mv;
                                }
                                break;
                            case 4:
                                {
                                    Vscale_VnoramlMDL_CH1 = g_IQueueMomoryVbias.Vscale_100mv_ch0;
                                    Vscale_X1X10_CH1 = 1;
                                    ZeroPoint_CH1 = g_IQueueMomoryVbias.VbiasZero0100mv;
                                }
                                break;
                            case 5:
                                {
                                    Vscale_VnoramlMDL_CH1 = g_IQueueMomoryVbias.Vscale_50mv_ch0;
                                    Vscale_X1X10_CH1 = 0.5;
                                    ZeroPoint_CH1 = g_IQueueMomoryVbias.VbiasZero050mv;
                                }
                                break;
                            case 6:
                                {
                                    Vscale_VnoramlMDL_CH1 = g_IQueueMomoryVbias.Vscale_20mv_ch0;
                                    Vscale_X1X10_CH1 = 0.2;
                                    ZeroPoint_CH1 = g_IQueueMomoryVbias.VbiasZero020mv;
                                }
                                break;
                        }

                        ucFlag = g_IQueueMomoryFrameInfo.KnobVoltageSelect2;
                        switch (ucFlag)
                        {
                            case 0:
                                {
                                    Vscale_VnoramlMDL_CH2 = g_IQueueMomoryVbias.Vscale_2v_ch1;
                                    Vscale_X1X10_CH2 = 20;
                                    ZeroPoint_CH2 = g_IQueueMomoryVbias.VbiasZero11v;
                                    // Same descriptor test for the second channel, choosing
                                    // VbiasZero12v over VbiasZero11v.
                                    if (g_IQueueMomoryFrameInfo.nDescriptor >= 0x5a02)
                                    {
                                        ZeroPoint_CH2 = g_IQueueMomoryVbias.VbiasZero12v;
                                    }
                                }
                                break;
                            case 1:
                                {
                                    Vscale_VnoramlMDL_CH2 = g_IQueueMomoryVbias.Vscale_1v_ch1;
                                    Vscale_X1X10_CH2 = 10;
                                    ZeroPoint_CH2 = g_IQueueMomoryVbias.VbiasZero11v;
                                }
                                break;
                            case 2:
                                {
                                    Vscale_VnoramlMDL_CH2 = g_IQueueMomoryVbias.Vscale_500mv_ch1;
                                    Vscale_X1X10_CH2 = 5;
                                    ZeroPoint_CH2 = g_IQueueMomoryVbias.VbiasZero1500mv;
                                }
                                break;
                            case 3:
                                {
                                    Vscale_VnoramlMDL_CH2 = g_IQueueMomoryVbias.Vscale_200mv_ch1;
                                    Vscale_X1X10_CH2 = 2;
                                    ZeroPoint_CH2 = g_IQueueMomoryVbias.VbiasZero1200mv;
                                }
                                break;
                            case 4:
                                {
                                    Vscale_VnoramlMDL_CH2 = g_IQueueMomoryVbias.Vscale_100mv_ch1;
                                    Vscale_X1X10_CH2 = 1;
                                    ZeroPoint_CH2 = g_IQueueMomoryVbias.VbiasZero1100mv;
                                }
                                break;
                            case 5:
                                {
                                    Vscale_VnoramlMDL_CH2 = g_IQueueMomoryVbias.Vscale_50mv_ch1;
                                    Vscale_X1X10_CH2 = 0.5;
                                    ZeroPoint_CH2 = g_IQueueMomoryVbias.VbiasZero150mv;
                                }
                                break;
                            case 6:
                                {
                                    Vscale_VnoramlMDL_CH2 = g_IQueueMomoryVbias.Vscale_20mv_ch1;
                                    Vscale_X1X10_CH2 = 0.2;
                                    ZeroPoint_CH2 = g_IQueueMomoryVbias.VbiasZero120mv;
                                }
                                break;
                        }
                    }
                    break;
                // Model 0x03 sets nothing, so the defaults above apply to both channels.
                case 0x03:
                    {
                    }
                    break;
            }




            // Each enabled cascade unit overwrites its six values through ref. A disabled unit
            // keeps the defaults.
            if (g_OSCCascade)
            {
                if (g_2ndOSC_On)
                {
                    GetConfigInfoParams_2nd(ref Vscale_X1X10_CH1_2,
                    ref Vscale_VnoramlMDL_CH1_2,
                    ref ZeroPoint_CH1_2,
                    ref Vscale_X1X10_CH2_2,
                    ref Vscale_VnoramlMDL_CH2_2,
                    ref ZeroPoint_CH2_2);
                }

                if (g_3rdOSC_On)
                {
                    GetConfigInfoParams_3rd(ref Vscale_X1X10_CH1_3,
                    ref Vscale_VnoramlMDL_CH1_3,
                    ref ZeroPoint_CH1_3,
                    ref Vscale_X1X10_CH2_3,
                    ref Vscale_VnoramlMDL_CH2_3,
                    ref ZeroPoint_CH2_3);
                }

                if (g_4thOSC_On)
                {
                    GetConfigInfoParams_4th(ref Vscale_X1X10_CH1_4,
                    ref Vscale_VnoramlMDL_CH1_4,
                    ref ZeroPoint_CH1_4,
                    ref Vscale_X1X10_CH2_4,
                    ref Vscale_VnoramlMDL_CH2_4,
                    ref ZeroPoint_CH2_4);
                }
            }


            //公共
            double Vscale1_CH1 = 0;
            double Vscale2_CH1 = 0;

            int nProbeX1_CH1 = 1;
            int nProbeX2_CH1 = 1;
            // Probe multipliers for the first unit. The later blocks reuse these two variables for
            // each unit in turn.
            nProbeX1_CH1 = GetProbeX(g_IQueueMomoryFrameInfo.probeX1X10X20X50X100);
            nProbeX2_CH1 = GetProbeX(g_IQueueMomoryFrameInfo.probeX1X10X20X50X100_2);

            // Volts per count = factor × table value × probe / 255. For example, knob 2 (factor
            // 5), a Vscale_500mv_ch0 of 1.0 and probe index 1 (×10) give 5 × 1.0 × 10 / 255 ≈
            // 0.196.
            Vscale1_CH1 = Vscale_X1X10_CH1 * Vscale_VnoramlMDL_CH1 * nProbeX1_CH1 / 255;
            Vscale2_CH1 = Vscale_X1X10_CH2 * Vscale_VnoramlMDL_CH2 * nProbeX2_CH1 / 255;

            double Vscale1_CH1_2 = 0;
            double Vscale2_CH1_2 = 0;

            nProbeX1_CH1 = 1;
            nProbeX2_CH1 = 1;
            // These probe fields are read even when the unit is off. The resulting scale is then
            // simply never used.
            nProbeX1_CH1 = GetProbeX(g_IQueueMomoryFrameInfo_2nd.probeX1X10X20X50X100);
            nProbeX2_CH1 = GetProbeX(g_IQueueMomoryFrameInfo_2nd.probeX1X10X20X50X100_2);

            Vscale1_CH1_2 = Vscale_X1X10_CH1_2 * Vscale_VnoramlMDL_CH1_2 * nProbeX1_CH1 / 255;
            Vscale2_CH1_2 = Vscale_X1X10_CH2_2 * Vscale_VnoramlMDL_CH2_2 * nProbeX2_CH1 / 255;

            double Vscale1_CH1_3 = 0;
            double Vscale2_CH1_3 = 0;

            nProbeX1_CH1 = 1;
            nProbeX2_CH1 = 1;
            nProbeX1_CH1 = GetProbeX(g_IQueueMomoryFrameInfo_3rd.probeX1X10X20X50X100);
            nProbeX2_CH1 = GetProbeX(g_IQueueMomoryFrameInfo_3rd.probeX1X10X20X50X100_2);

            Vscale1_CH1_3 = Vscale_X1X10_CH1_3 * Vscale_VnoramlMDL_CH1_3 * nProbeX1_CH1 / 255;
            Vscale2_CH1_3 = Vscale_X1X10_CH2_3 * Vscale_VnoramlMDL_CH2_3 * nProbeX2_CH1 / 255;

            double Vscale1_CH1_4 = 0;
            double Vscale2_CH1_4 = 0;

            nProbeX1_CH1 = 1;
            nProbeX2_CH1 = 1;
            nProbeX1_CH1 = GetProbeX(g_IQueueMomoryFrameInfo_4th.probeX1X10X20X50X100);
            nProbeX2_CH1 = GetProbeX(g_IQueueMomoryFrameInfo_4th.probeX1X10X20X50X100_2);

            Vscale1_CH1_4 = Vscale_X1X10_CH1_4 * Vscale_VnoramlMDL_CH1_4 * nProbeX1_CH1 / 255;
            Vscale2_CH1_4 = Vscale_X1X10_CH2_4 * Vscale_VnoramlMDL_CH2_4 * nProbeX2_CH1 / 255;


            //公共变量
            int nDS1 = 0;
            int nDS2 = 0;
            int nDS3 = 0;
            int nDS4 = 0;

            int nDataNum = 1;
            // This value is replaced by 1,000,000 before the first file is opened.
            int nFileLimit = 10000000;
            // The number of sample pairs per progress step, about one hundredth of the total. It
            // assumes every block has the size of block 0. Example: 50 blocks of 20,000 bytes give
            // 50 × 20,000 / 2 / 100 = 5,000. This runs before the try, so an exception here is not
            // handled by the catch below.
            long nProBarValue = g_IQueueMomory.Count * g_IQueueMomory[0].Count / 2 / 100;
            int iCntProVal = 0;
            int iProBarnow = 0;
            #endregion

            FileStream aFile = null;
            try
            {
                string sFilePath = "";
                double vch1, vch2;
                #region 使用streamwriter
                StreamWriter sw = null;
                nFileLimit = 1000000;
                // Files are numbered from 1 as "<folder>\<name>_<n>.<ext>". nDataNum is always the
                // next unused number, which the cleanup in the catch depends on.
                sFilePath = string.Format("{0}\\{1}_{2}.{3}", _strFilePCCache, _strUserFileNae, nDataNum, sType);
                nDataNum++;
                // FileMode.Create replaces any existing file with the same name.
                aFile = new FileStream(sFilePath, FileMode.Create, FileAccess.ReadWrite);
                sw = new StreamWriter(aFile);

                //加入机型
                sw.WriteLine(m_model);

                //加入标头
                sFilePath = "chA" + sSplit + "chB";
                //cascade - add label
                if (g_OSCCascade)
                {
                    // The header gains two columns per enabled cascade unit, in the same order as
                    // the values appended to each line.
                    if (g_2ndOSC_On)
                    {
                        sFilePath += sSplit + "chC" + sSplit + "chD";
                    }
                    if (g_3rdOSC_On)
                    {
                        sFilePath += sSplit + "ch5" + sSplit + "ch6";
                    }

                    if (g_4thOSC_On)
                    {
                        sFilePath += sSplit + "ch7" + sSplit + "ch8";
                    }
                }
                // Only the first file gets the model line and this header. Files started at the
                // size limit contain data lines only.
                sw.WriteLine(sFilePath);
                #endregion
                // The counter starts at nJumpOver, so the first eligible sample is written and
                // then nJumpOver samples are skipped before each written one. With nJumpOver = 2:
                // sample 0 written, 1 and 2 skipped, 3 written. The counter carries across blocks.
                int nJumpOverFlg = 0;
                nJumpOverFlg = nJumpOver;
                for (nDS1 = 0; nDS1 < g_IQueueMomory.Count; nDS1++)
                {
                    List<byte> itemMomory = g_IQueueMomory[nDS1];
                    // Each block holds interleaved bytes: even index for the first channel, odd
                    // for the second. nDS3 is the number of pairs.
                    nDS3 = itemMomory.Count / 2;


                    // Each cascade list is taken from the same block index, and later from the
                    // same byte offsets. Each enabled unit's data therefore needs at least as many
                    // blocks and bytes as the first unit.
                    List<byte> itemMomory_2nd = null;
                    List<byte> itemMomory_3rd = null;
                    List<byte> itemMomory_4th = null;

                    //cascade - list
                    if (g_OSCCascade)
                    {
                        if (g_2ndOSC_On)
                        {
                            itemMomory_2nd = g_IQueueMomory_2nd[nDS1];
                        }

                        if (g_3rdOSC_On)
                        {
                            itemMomory_3rd = g_IQueueMomory_3rd[nDS1];
                        }

                        if (g_4thOSC_On)
                        {
                            itemMomory_4th = g_IQueueMomory_4th[nDS1];
                        }
                    }

                    int i = 0;
                    //记录头文件除去脏数据、
                    if (nDS1 == 0)
                        i = m_HeadScardNum;


                    for (nDS2 = i; nDS2 < nDS3; nDS2++)
                    {
                        // Progress advances one step per nProBarValue pairs. Skipped pairs count
                        // too, because this runs before the skip test.
                        if (iCntProVal >= nProBarValue)
                        {
                            iCntProVal = 0;
                            iProBarnow += 1;

                            ProgressBarrw(iProBarnow);
                        }
                        iCntProVal++;

                        if (nJumpOverFlg < nJumpOver)
                        {
                            nJumpOverFlg++;
                            continue;
                        }

                        // After 1,000,000 written lines, the current file is closed and the next
                        // numbered file is opened. The line being processed goes into the new
                        // file.
                        if (nDS4 >= nFileLimit)
                        {
                            sw.Close();
                            aFile.Close();
                            aFile.Dispose();
                            sFilePath = string.Format("{0}\\{1}_{2}.{3}", _strFilePCCache, _strUserFileNae, nDataNum, sType);
                            nDataNum++;

                            nDS4 = 0;
                            aFile = new FileStream(sFilePath, FileMode.Create, FileAccess.ReadWrite);
                            sw = new StreamWriter(aFile);

                        }
                        // Counts lines in the current file and restarts the skip gap after a
                        // written line.
                        nDS4++;
                        nJumpOverFlg = 0;

                        //chA计算
                        vch1 = (itemMomory[2 * nDS2] - ZeroPoint_CH1) * Vscale1_CH1;
                        // With a current probe on this channel, the computed voltage is passed
                        // through that channel's conversion.
                        if (m_IsCurrentProbeschA)
                        {
                            vch1 = CurrentProbesFunchA(vch1);
                        }

                        //chB计算
                        vch2 = (itemMomory[2 * nDS2 + 1] - ZeroPoint_CH2) * Vscale2_CH1;
                        if (m_IsCurrentProbeschB)
                        {
                            vch2 = CurrentProbesFunchB(vch2);
                        }
                        // Both values are written with three decimals, separated by sSplit. The
                        // path variable is reused here as the line buffer.
                        sFilePath = string.Format("{0:0.000}{2}{1:0.000}", vch1, vch2, sSplit);

                        //cascade - save array
                        if (g_OSCCascade)
                        {
                            if (g_2ndOSC_On)
                            {
                                //chC計算
                                vch1 = (itemMomory_2nd[2 * nDS2] - ZeroPoint_CH1_2) * Vscale1_CH1_2;
                                if (m_IsCurrentProbeschC)
                                {
                                    vch1 = CurrentProbesFunchC(vch1);
                                }

                                //chD計算
                                vch2 = (itemMomory_2nd[2 * nDS2 + 1] - ZeroPoint_CH2_2) * Vscale2_CH1_2;
                                if (m_IsCurrentProbeschD)
                                {
                                    vch2 = CurrentProbesFunchD(vch2);
                                }

                                // Each cascade pair is appended with a leading separator, matching
                                // the header columns.
                                sFilePath += string.Format("{2}{0:0.000}{2}{1:0.000}", vch1, vch2, sSplit);
                            }

                            if (g_3rdOSC_On)
                            {
                                //ch5計算
                                vch1 = (itemMomory_3rd[2 * nDS2] - ZeroPoint_CH1_3) * Vscale1_CH1_3;
                                if (m_IsCurrentProbesch5)
                                {
                                    vch1 = CurrentProbesFunch5(vch1);
                                }

                                //ch6計算
                                vch2 = (itemMomory_3rd[2 * nDS2 + 1] - ZeroPoint_CH2_3) * Vscale2_CH1_3;
                                if (m_IsCurrentProbesch6)
                                {
                                    vch2 = CurrentProbesFunch6(vch2);
                                }

                                sFilePath += string.Format("{2}{0:0.000}{2}{1:0.000}", vch1, vch2, sSplit);
                            }

                            if (g_4thOSC_On)
                            {
                                //ch7計算
                                vch1 = (itemMomory_4th[2 * nDS2] - ZeroPoint_CH1_4) * Vscale1_CH1_4;
                                if (m_IsCurrentProbesch7)
                                {
                                    vch1 = CurrentProbesFunch7(vch1);
                                }

                                //ch8計算
                                vch2 = (itemMomory_4th[2 * nDS2 + 1] - ZeroPoint_CH2_4) * Vscale2_CH1_4;
                                if (m_IsCurrentProbesch8)
                                {
                                    vch2 = CurrentProbesFunch8(vch2);
                                }

                                sFilePath += string.Format("{2}{0:0.000}{2}{1:0.000}", vch1, vch2, sSplit);
                            }
                        }

                        // One line per kept sample pair, holding all enabled columns.
                        sw.WriteLine(sFilePath);

                    }

                }

                // The extra step is sent only once the bar has already reached 99.
                if (iProBarnow >= 99)
                {
                    iProBarnow = iProBarnow + 1;
                    ProgressBarrw(iProBarnow);
                }

                // Closing the writer flushes buffered lines before the stream is closed.
                sw.Close();
                aFile.Close();
                aFile.Dispose();


            }
            catch (Exception ex)
            {
                // On failure the message is shown first, then the files this run created are
                // removed.
                Mbox(ex.Message, "");
                try
                {
                    // nDataNum is one past the last name tried. If aFile is null or belongs to an
                    // earlier file, the last name was never created and is excluded. Example: _1
                    // and _2 written, opening _3 fails: nDataNum is 4, aFile still ends "_2", so
                    // nDataNum becomes 3 and k runs over 1 and 2.
                    if (aFile == null || !aFile.Name.EndsWith(string.Format("_{0}.{1}", nDataNum - 1, sType)))
                        nDataNum--;     //最后一个文件没能打开，不是本次写出的，不删除
                    if (aFile != null)
                        try { aFile.Close(); } catch (IOException) { }     //磁盘已满时关闭也会失败，照样删除文件
                    // Only numbers 1 to nDataNum − 1 are deleted, leaving older files in the
                    // folder untouched.
                    for (int k = 1; k < nDataNum; k++)     //只删除本次转换写出的文件
                        File.Delete(string.Format("{0}\\{1}_{2}.{3}", _strFilePCCache, _strUserFileNae, k, sType));
                    // For folder type 0, the per-file subfolder is removed non-recursively. If
                    // other files remain, the delete throws and is caught below.
                    if (m_FolderFileType == 0)
                        System.IO.Directory.Delete(_strFilePCCache, false);     //结果文件夹此时为空才删除，不删其他文件

                }
                catch (Exception ex1)
                {
                    // Errors during cleanup are swallowed without a message, and the method
                    // returns normally.
                    ex1.GetHashCode();
                }
            }

        }

        #endregion

        #endregion

        #endregion
    }
}
