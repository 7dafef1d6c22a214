/*
 * Converts channel 8 readings through a two-point linear current-probe calibration and loads
 * multi-scope PC cache files into the form's frame lists. For the probe, choosing an entry fills
 * four text boxes with two (current, voltage) points, CurrentProbesch8Ratio or the OK button
 * parses them into g_CurrentRatioch8 and g_CurrentConstch8, and CurrentProbesFunch8 applies that
 * line to a value. For the cache, the browse button calls LoadPCCacheFile, which resets all frame
 * lists and scope flags and reads from one stream: the first scope's config block, three further
 * config blocks, a frame count and the first scope's frames. It then reads the other scopes'
 * frames from sibling files named with _2nd, _3rd or _4th appended. Every config block's byte
 * layout depends on byOscModel and ifDBZeroOrByte, which must already match the file before
 * loading.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Security.Cryptography;

using Microsoft.Win32;


namespace DataOutput
{
    public partial class Form1 : Form
    {
        //用于保存二代示波器Model


        // current deal with


        #region PC cache
        #region Model
        private void currentProbesch8()
        {
            // When the box is checked the ratio and offset are first reset to the identity
            // mapping, so any branch below that does not reach CurrentProbesch8Ratio, such as a
            // failed XML load, leaves values passing through unchanged.
            if (checkBoxCurrentProbesch8.Checked)
            {
                panelCurrentProbesch8.BackColor = Color.NavajoWhite;
                txtBoxCurrentProbesUnitch8.Enabled = true;
                panelCurrentProbesCustomizech8.Enabled = true;
                m_IsCurrentProbesch8 = true;
                g_CurrentRatioch8 = 1.0;
                g_CurrentConstch8 = 0.0;
                // Indices 0 to 13 are built-in presets; any other index, including -1 when nothing
                // is selected, goes to the default branch, where only indices at or above
                // m_ProbesFilesInfo.startItemNum_8 load an XML probe.
                int _pIndex = cobBoxCurrentProbesch8.SelectedIndex;
                switch (_pIndex)
                {
                    // Each preset writes the low point (MinA, MinV) and the high point (MaxA,
                    // MaxV) as text, and CurrentProbesch8Ratio parses them back; here (0,0) and
                    // (1,1) give ratio 1 and offset 0.
                    case 0://A
                        txtBoxCurrentProbesMinAch8.Text = "0.000";
                        txtBoxCurrentProbesMinVch8.Text = "0.000";
                        txtBoxCurrentProbesMaxAch8.Text = "1.000";
                        txtBoxCurrentProbesMaxVch8.Text = "1.000";
                        CurrentProbesch8Ratio();
                        break;
                    // Symmetric points: ratio = (5 - -5) / (3.248 - -3.248) = 10 / 6.496 ≈ 1.539,
                    // and offset = -5 - 1.539 × -3.248 ≈ 0.
                    case 1://A1206
                        txtBoxCurrentProbesMinAch8.Text = "-5.000";
                        txtBoxCurrentProbesMinVch8.Text = "-3.248";
                        txtBoxCurrentProbesMaxAch8.Text = "5.000";
                        txtBoxCurrentProbesMaxVch8.Text = "3.248";
                        CurrentProbesch8Ratio();
                        break;
                    case 2: //A1391
                        txtBoxCurrentProbesMinAch8.Text = "-5.000";
                        txtBoxCurrentProbesMinVch8.Text = "-0.919";
                        txtBoxCurrentProbesMaxAch8.Text = "5.000";
                        txtBoxCurrentProbesMaxVch8.Text = "0.919";
                        CurrentProbesch8Ratio();
                        break;
                    case 3://A6340
                        txtBoxCurrentProbesMinAch8.Text = "-5.000";
                        txtBoxCurrentProbesMinVch8.Text = "-0.613";
                        txtBoxCurrentProbesMaxAch8.Text = "5.000";
                        txtBoxCurrentProbesMaxVch8.Text = "0.613";
                        CurrentProbesch8Ratio();
                        break;
                    // The unit for this index becomes V further down; ratio = 0.5 / 7.608 ≈ 0.0657
                    // with an offset of about 0.
                    case 4: //V
                        txtBoxCurrentProbesMinAch8.Text = "-0.250";
                        txtBoxCurrentProbesMinVch8.Text = "-3.804";
                        txtBoxCurrentProbesMaxAch8.Text = "0.250";
                        txtBoxCurrentProbesMaxVch8.Text = "3.804";
                        CurrentProbesch8Ratio();
                        break;
                    case 5://MA
                        txtBoxCurrentProbesMinAch8.Text = "0.000";
                        txtBoxCurrentProbesMinVch8.Text = "0.000";
                        txtBoxCurrentProbesMaxAch8.Text = "5.000";
                        txtBoxCurrentProbesMaxVch8.Text = "1.000";
                        CurrentProbesch8Ratio();
                        break;
                    // Points starting at zero give a pure gain: 20 / 1 = 20 with offset 0, so a
                    // reading of 0.25 becomes 5.
                    case 6://MA
                        txtBoxCurrentProbesMinAch8.Text = "0.000";
                        txtBoxCurrentProbesMinVch8.Text = "0.000";
                        txtBoxCurrentProbesMaxAch8.Text = "20.00";
                        txtBoxCurrentProbesMaxVch8.Text = "1.000";
                        CurrentProbesch8Ratio();
                        break;
                    case 7://MA
                        txtBoxCurrentProbesMinAch8.Text = "0.000";
                        txtBoxCurrentProbesMinVch8.Text = "0.000";
                        txtBoxCurrentProbesMaxAch8.Text = "30.00";
                        txtBoxCurrentProbesMaxVch8.Text = "1.000";
                        CurrentProbesch8Ratio();
                        break;
                    case 8://A
                        txtBoxCurrentProbesMinAch8.Text = "0.000";
                        txtBoxCurrentProbesMinVch8.Text = "0.000";
                        txtBoxCurrentProbesMaxAch8.Text = "50.00";
                        txtBoxCurrentProbesMaxVch8.Text = "1.000";
                        CurrentProbesch8Ratio();
                        break;
                    case 9://A
                        txtBoxCurrentProbesMinAch8.Text = "0.000";
                        txtBoxCurrentProbesMinVch8.Text = "0.000";
                        txtBoxCurrentProbesMaxAch8.Text = "100.0";
                        txtBoxCurrentProbesMaxVch8.Text = "1.000";
                        CurrentProbesch8Ratio();
                        break;
                    // Small spans still give a plain gain: 0.010 / 0.001 = 10.
                    case 10://mA
                        txtBoxCurrentProbesMinAch8.Text = "0.000";
                        txtBoxCurrentProbesMinVch8.Text = "0.000";
                        txtBoxCurrentProbesMaxAch8.Text = "0.010";
                        txtBoxCurrentProbesMaxVch8.Text = "0.001";
                        CurrentProbesch8Ratio();
                        break;
                    case 11://mA
                        txtBoxCurrentProbesMinAch8.Text = "0.000";
                        txtBoxCurrentProbesMinVch8.Text = "0.000";
                        txtBoxCurrentProbesMaxAch8.Text = "0.100";
                        txtBoxCurrentProbesMaxVch8.Text = "0.001";
                        CurrentProbesch8Ratio();
                        break;
                    case 12://mA
                        txtBoxCurrentProbesMinAch8.Text = "0.000";
                        txtBoxCurrentProbesMinVch8.Text = "0.000";
                        txtBoxCurrentProbesMaxAch8.Text = "0.100";
                        txtBoxCurrentProbesMaxVch8.Text = "0.001";
                        CurrentProbesch8Ratio();
                        break;
                    case 13://mA
                        txtBoxCurrentProbesMinAch8.Text = "0.000";
                        txtBoxCurrentProbesMinVch8.Text = "0.000";
                        txtBoxCurrentProbesMaxAch8.Text = "1.000";
                        txtBoxCurrentProbesMaxVch8.Text = "0.001";
                        CurrentProbesch8Ratio();
                        break;
                    default:
                        //customize
                        g_CurrentRatioch8 = 1.0;
                        g_CurrentConstch8 = 0.0;
                        // Converts the combo index into a zero-based position among the XML-loaded
                        // probes; for example, with startItemNum_8 = 14, index 16 loads XML entry
                        // 2, and a negative result skips loading.
                        int _IntxmlIndex = _pIndex - m_ProbesFilesInfo.startItemNum_8;
                        if (_IntxmlIndex >= 0)
                        {
                            //load xml file data at index
                            int res = loadXmlProbe(_IntxmlIndex);
                            if (res == 0)
                            {
                                Mbox("XML file error!", "");
                            }
                            else
                            {
                                // N3 formats with three decimals and the current culture's group
                                // separator, so 1234.5 becomes 1,234.500; double.TryParse accepts
                                // thousands separators by default, so CurrentProbesch8Ratio parses
                                // the value back.
                                txtBoxCurrentProbesMinAch8.Text = m_ProbesFilesInfo.ParameterU_0.ToString("N3");
                                txtBoxCurrentProbesMinVch8.Text = m_ProbesFilesInfo.ParameterV_0.ToString("N3");
                                txtBoxCurrentProbesMaxAch8.Text = m_ProbesFilesInfo.ParameterU_1.ToString("N3");
                                txtBoxCurrentProbesMaxVch8.Text = m_ProbesFilesInfo.ParameterV_1.ToString("N3");
                                CurrentProbesch8Ratio();
                            }
                        }
                        break;
                }
                // The unit is A for presets, V for index 4, and for XML probes whatever
                // m_ProbesFilesInfo.Unit holds after the load attempt.
                string uStr = "A";
                if (_pIndex.Equals(4))
                {
                    uStr = "V";
                }
                if (_pIndex - m_ProbesFilesInfo.startItemNum_8 >= 0)
                {
                    uStr = m_ProbesFilesInfo.Unit;
                }
                // The same unit goes to the editable box, both unit labels and Unitch8, matching
                // what txtBoxCurrentProbesUnitch8_KeyUp does when the user types a unit.
                txtBoxCurrentProbesUnitch8.Text = uStr;
                labCurrentProbesMinAUnitch8.Text = uStr;
                labCurrentProbesMinBUnitch8.Text = uStr;
                Unitch8 = uStr;
            }
            else
            {
                // Unchecking restores the identity mapping and the V unit, so CurrentProbesFunch8
                // returns its input unchanged.
                panelCurrentProbesch8.BackColor = SystemColors.Control;
                txtBoxCurrentProbesUnitch8.Enabled = false;
                panelCurrentProbesCustomizech8.Enabled = false;
                m_IsCurrentProbesch8 = false;
                g_CurrentRatioch8 = 1.0;
                g_CurrentConstch8 = 0.0;
                Unitch8 = "V";
            }
            // Repaints both panels immediately instead of waiting for the next paint cycle, so the
            // colour and enabled state show at once.
            panelCurrentProbesch8.Refresh();
            panelCurrentProbesCustomizech8.Refresh();
        }

        /// <summary>
        /// Applies the calibration line value × ratio + offset; with ratio 1.539 and offset 0, an
        /// input of 3.248 maps to about 5.0, and with probing off it returns the input.
        /// </summary>
        private double CurrentProbesFunch8(double val)
        {
            return (g_CurrentRatioch8 * val + g_CurrentConstch8);
        }

        /// <summary>
        /// Runs on every key release, copying the trimmed text into Unitch8 and both labels; it
        /// leaves the ratio and offset untouched, so changing the unit never rescales values.
        /// </summary>
        private void txtBoxCurrentProbesUnitch8_KeyUp(object sender, KeyEventArgs e)
        {
            string s = txtBoxCurrentProbesUnitch8.Text.Trim();
            Unitch8 = s;
            labCurrentProbesMinAUnitch8.Text = s;
            labCurrentProbesMinBUnitch8.Text = s;
        }

        /// <summary>
        /// Recomputes the calibration from whatever the user typed, with the same arithmetic as
        /// CurrentProbesch8Ratio. Text that fails to parse counts as 0, because TryParse sets its
        /// out value to 0 on failure.
        /// </summary>
        private void butCurrentProbesch8OK_Click(object sender, EventArgs e)
        {
            double f1 = 0, f2 = 0, g1 = 0, g2 = 0;
            double.TryParse(txtBoxCurrentProbesMinAch8.Text, out f1);
            double.TryParse(txtBoxCurrentProbesMinVch8.Text, out f2);
            double.TryParse(txtBoxCurrentProbesMaxAch8.Text, out g1);
            double.TryParse(txtBoxCurrentProbesMaxVch8.Text, out g2);
            // Two-point line through (MinV, MinA) and (MaxV, MaxA): the ratio is the current span
            // over the voltage span, and the offset makes the line pass through the low point.
            // Example: points (0,0) and (1,50) give ratio 50 and offset 0.
            g_CurrentRatioch8 = (g1 - f1) / (g2 - f2);
            g_CurrentConstch8 = f1 - g_CurrentRatioch8 * f2;
            // Equal voltages give a zero divisor: 0/0 yields NaN and any other span yields
            // infinity, and both fall back to identity.
            if (double.IsNaN(g_CurrentRatioch8) || double.IsInfinity(g_CurrentRatioch8))
            {
                g_CurrentRatioch8 = 1.0;
                g_CurrentConstch8 = 0.0;
            }
        }

        /// <summary>
        /// Called after each preset or XML probe fills the boxes; it matches the OK handler, so the
        /// result does not depend on which path set the values.
        /// </summary>
        private void CurrentProbesch8Ratio()
        {
            double f1 = 0, f2 = 0, g1 = 0, g2 = 0;
            double.TryParse(txtBoxCurrentProbesMinAch8.Text, out f1);
            double.TryParse(txtBoxCurrentProbesMinVch8.Text, out f2);
            double.TryParse(txtBoxCurrentProbesMaxAch8.Text, out g1);
            double.TryParse(txtBoxCurrentProbesMaxVch8.Text, out g2);
            g_CurrentRatioch8 = (g1 - f1) / (g2 - f2);
            g_CurrentConstch8 = f1 - g_CurrentRatioch8 * f2;
            // Fallback for equal MinV and MaxV, for example both 0 when all four boxes are empty
            // or unparsable: ratio 1 and offset 0.
            if (double.IsNaN(g_CurrentRatioch8) || double.IsInfinity(g_CurrentRatioch8))
            {
                g_CurrentRatioch8 = 1.0;
                g_CurrentConstch8 = 0.0;
            }
        }


        #endregion
        #endregion
        /// <summary>
        /// Plain-text output pairs the txt extension with a space separator; both fields are set
        /// together here.
        /// </summary>
        private void rButTxT_CheckedChanged(object sender, EventArgs e)
        {
            m_TXTFileExtension = "txt";
            m_sSplit = " ";
        }

        /// <summary>
        /// Comma-separated output pairs the csv extension with a comma separator.
        /// </summary>
        private void rButCsv_CheckedChanged(object sender, EventArgs e)
        {
            m_TXTFileExtension = "csv";
            m_sSplit = ",";
        }

        /// <summary>
        /// The filter lists only files whose extension is m_model followed by _PCCache; with
        /// m_model "X" the pattern is *.X_PCCache, starting in the program's folder.
        /// </summary>
        private void butPCCacheBrowse_Click(object sender, EventArgs e)
        {

            OpenFileDialog ofd = new OpenFileDialog();
            ofd.Filter = string.Format("{0}_PCCache|*.{0}_PCCache", m_model);
            ofd.ValidateNames = true;
            ofd.CheckPathExists = true;
            ofd.CheckFileExists = true;
            ofd.InitialDirectory = Application.StartupPath + @"\";
            // Cancelling the dialog returns before LoadPCCacheFile runs, so the previously loaded
            // frames and path stay in place.
            if (ofd.ShowDialog() != DialogResult.OK)
            {
                return;
            }

            if (ofd == null)
            {
                Mbox("ofd is NULL", "PCCache");
                return;
            }
            // LoadPCCacheFile returns the frame count on success and 0, -1 or -2 on failure, and
            // the result is kept in m_SignleBrowseRes either way. By the time a failure code
            // arrives, the frame lists have already been cleared and may be partly refilled.
            m_SignleBrowseRes = LoadPCCacheFile(ofd.FileName);  //checking ofd.FileName file in the path is valid or not.
            if (m_SignleBrowseRes < 1)
            {
                // Maps each failure code from LoadPCCacheFile to its own message before returning.
                string msg = "";
                if (m_SignleBrowseRes == -2)
                {
                    msg = "Read files error";
                }
                else if (m_SignleBrowseRes == -1)
                {
                    msg = "No related data files found";
                }
                else if (m_SignleBrowseRes == 0)
                {
                    msg = "Invalidate filename or direcorty";
                }
                Mbox(msg, "Error");
                return;
            }
            //the file is selected, save the filename here
            txtBoxPCCachePath.Text = ofd.FileName;
            // The path box and the pure-name label change only after a successful load;
            // m_cur_PCcachePureName was set by LoadPCCacheFile just before it returned.
            labelPureName.Text = m_cur_PCcachePureName;
        }
        #region The function need to evaluate
        // ReadConfigInfoParams: The domination struct to control the Cache file
        private bool ReadConfigInfoParams_2nd(BinaryReader _br, MyIQueueMomoryVbias _MomoryVbias, MyIQueueMomoryParamFrameInfo _MomoryInfo)
        {
            //the variables here the order of the varianle definition HHHere {}MyIQueueMomory::ConfigInfoParams
            g_2ndOSC_On = _br.ReadBoolean();
            // Reads the second scope's config block at the stream's current position and stores
            // its on flag in g_2ndOSC_On. When the flag is false, only that one byte is consumed
            // and the next block starts right after it. An on block holds, in order: an Int32 only
            // for byOscModel 0x2, sixteen zero values, sixteen scale doubles, an Int32, three
            // bytes, one extra byte only for model 0x2, five bytes, a UInt32, two doubles, a
            // UInt32 and six Int32s.
            if (!g_2ndOSC_On)
            {
                return false;
            }
            // Only model 0x2 stores this extra Int32; for every other model value nothing is read
            // here, so a byOscModel that does not match the file shifts every later field.
            switch (byOscModel)
            {
                case 0x2: {
                        //UD10 has ZrroUniInt
                        _MomoryVbias.ZrroUniInt = _br.ReadInt32();
                        break;
                    }
                case 0x1:   //1102CAL	
                    break;
                case 0x3:   //2202CAL
                    break;
                default:
                    break;
            }
            // Each zero entry takes 8 bytes as a double or 1 byte, depending on ifDBZeroOrByte. An
            // on block is therefore 317 bytes with doubles or 205 with bytes, counting the flag
            // byte, plus 5 more for model 0x2.
            if (ifDBZeroOrByte)
            {
                //double
                _MomoryVbias.VbiasZero05v = _br.ReadDouble();
                _MomoryVbias.VbiasZero15v = _br.ReadDouble();
                _MomoryVbias.VbiasZero02v = _br.ReadDouble();
                _MomoryVbias.VbiasZero12v = _br.ReadDouble();
                _MomoryVbias.VbiasZero01v = _br.ReadDouble();
                _MomoryVbias.VbiasZero11v = _br.ReadDouble();
                _MomoryVbias.VbiasZero0500mv = _br.ReadDouble();
                _MomoryVbias.VbiasZero1500mv = _br.ReadDouble();
                _MomoryVbias.VbiasZero0200mv = _br.ReadDouble();
                _MomoryVbias.VbiasZero1200mv = _br.ReadDouble();
                _MomoryVbias.VbiasZero0100mv = _br.ReadDouble();
                _MomoryVbias.VbiasZero1100mv = _br.ReadDouble();
                _MomoryVbias.VbiasZero050mv = _br.ReadDouble();
                _MomoryVbias.VbiasZero150mv = _br.ReadDouble();
                _MomoryVbias.VbiasZero020mv = _br.ReadDouble();
                _MomoryVbias.VbiasZero120mv = _br.ReadDouble();
            }
            else
            {
                //byte
                _MomoryVbias.VbiasZero05v = _br.ReadByte();
                _MomoryVbias.VbiasZero15v = _br.ReadByte();
                _MomoryVbias.VbiasZero02v = _br.ReadByte();
                _MomoryVbias.VbiasZero12v = _br.ReadByte();
                _MomoryVbias.VbiasZero01v = _br.ReadByte();
                _MomoryVbias.VbiasZero11v = _br.ReadByte();
                _MomoryVbias.VbiasZero0500mv = _br.ReadByte();
                _MomoryVbias.VbiasZero1500mv = _br.ReadByte();
                _MomoryVbias.VbiasZero0200mv = _br.ReadByte();
                _MomoryVbias.VbiasZero1200mv = _br.ReadByte();
                _MomoryVbias.VbiasZero0100mv = _br.ReadByte();
                _MomoryVbias.VbiasZero1100mv = _br.ReadByte();
                _MomoryVbias.VbiasZero050mv = _br.ReadByte();
                _MomoryVbias.VbiasZero150mv = _br.ReadByte();
                _MomoryVbias.VbiasZero020mv = _br.ReadByte();
                _MomoryVbias.VbiasZero120mv = _br.ReadByte();
            }
            //double
            _MomoryVbias.Vscale_5v_ch0 = _br.ReadDouble();
            _MomoryVbias.Vscale_5v_ch1 = _br.ReadDouble();
            _MomoryVbias.Vscale_2v_ch0 = _br.ReadDouble();
            _MomoryVbias.Vscale_2v_ch1 = _br.ReadDouble();
            _MomoryVbias.Vscale_1v_ch0 = _br.ReadDouble();
            _MomoryVbias.Vscale_1v_ch1 = _br.ReadDouble();
            _MomoryVbias.Vscale_500mv_ch0 = _br.ReadDouble();
            _MomoryVbias.Vscale_500mv_ch1 = _br.ReadDouble();
            _MomoryVbias.Vscale_200mv_ch0 = _br.ReadDouble();
            _MomoryVbias.Vscale_200mv_ch1 = _br.ReadDouble();
            _MomoryVbias.Vscale_100mv_ch0 = _br.ReadDouble();
            _MomoryVbias.Vscale_100mv_ch1 = _br.ReadDouble();
            _MomoryVbias.Vscale_50mv_ch0 = _br.ReadDouble();
            _MomoryVbias.Vscale_50mv_ch1 = _br.ReadDouble();
            _MomoryVbias.Vscale_20mv_ch0 = _br.ReadDouble();
            _MomoryVbias.Vscale_20mv_ch1 = _br.ReadDouble();
            // Frame info starts with a 4-byte descriptor followed by a single-byte channel mask
            // and knob selections.
            _MomoryInfo.nDescriptor = _br.ReadInt32();//int
            //BYTE
            _MomoryInfo.channelMask = _br.ReadByte();
            //BYTE
            _MomoryInfo.KnobSelect = _br.ReadByte();
            _MomoryInfo.KnobSelectComboIdx = _br.ReadByte();
            // Model 0x2 inserts one more byte after KnobSelectComboIdx; this is the second place
            // where the model changes the layout.
            switch (byOscModel)
            {
                case 0x2: {
                        //加载bx_xx自身时间增长率，设计时间8BY需要加1BY
                        _MomoryInfo.ComboNSSelectedIndex = _br.ReadByte();
                        break;
                    }
                case 0x1:   //1102CAL	
                    break;
                case 0x3:   //2202CAL
                    break;
                default:
                    break;
            }
            //BYTE
            _MomoryInfo.KnobVoltageSelect = _br.ReadByte();
            // The voltage knob settings, the coupling flags and the logic-analyzer selection take
            // one byte each.
            _MomoryInfo.KnobVoltageSelect2 = _br.ReadByte();
            _MomoryInfo.ch1CoupleFlg = _br.ReadByte();
            _MomoryInfo.ch2CoupleFlg = _br.ReadByte();
            _MomoryInfo.LogicAnalyzerSelect = _br.ReadByte();
            //int
            _MomoryInfo.dataShot = _br.ReadUInt32();
            //double
            _MomoryInfo.dataNumPerPixar = _br.ReadDouble();
            // dataShot, read just above, is the byte count of each frame of this scope and sizes
            // the reads in ReadIQueueMomoryData_2nd.
            _MomoryInfo.currentFreq = _br.ReadDouble();
            //int
            _MomoryInfo.pBufferIndex = _br.ReadUInt32();
            //int
            _MomoryInfo.probeX1X10X20X50X100 = _br.ReadInt32();
            // Two probe Int32 values and four reserved Int32 values close the block; reading all
            // of them keeps the stream aligned for the next block.
            _MomoryInfo.probeX1X10X20X50X100_2 = _br.ReadInt32();
            _MomoryInfo.reserved3 = _br.ReadInt32();
            _MomoryInfo.reserved2 = _br.ReadInt32();
            _MomoryInfo.reserved1 = _br.ReadInt32();
            _MomoryInfo.reserved0 = _br.ReadInt32();
            // True means the scope is on and its whole block was consumed; LoadPCCacheFile relies
            // on g_2ndOSC_On rather than on this return value.
            return true;
        }

        private bool ReadConfigInfoParams_3rd(BinaryReader _br, MyIQueueMomoryVbias _MomoryVbias, MyIQueueMomoryParamFrameInfo _MomoryInfo)
        {
            //the variables here the order of the varianle definition HHHere {}MyIQueueMomory::ConfigInfoParams
            g_3rdOSC_On = _br.ReadBoolean();
            // Same layout as the second scope's block, but the on flag goes to g_3rdOSC_On; an off
            // scope consumes one byte and returns false.
            if (!g_3rdOSC_On)
            {
                return false;
            }
            // Model-dependent Int32 as in the other blocks; byOscModel must match the file, or
            // every later field is misread.
            switch (byOscModel)
            {
                case 0x2: {
                        //UD10 has ZrroUniInt
                        _MomoryVbias.ZrroUniInt = _br.ReadInt32();
                        break;
                    }
                case 0x1:   //1102CAL	
                    break;
                case 0x3:   //2202CAL
                    break;
                default:
                    break;
            }
            // Double-or-byte choice for the sixteen zero values, with the same widths as in the
            // other blocks.
            if (ifDBZeroOrByte)
            {
                //double
                _MomoryVbias.VbiasZero05v = _br.ReadDouble();
                _MomoryVbias.VbiasZero15v = _br.ReadDouble();
                _MomoryVbias.VbiasZero02v = _br.ReadDouble();
                _MomoryVbias.VbiasZero12v = _br.ReadDouble();
                _MomoryVbias.VbiasZero01v = _br.ReadDouble();
                _MomoryVbias.VbiasZero11v = _br.ReadDouble();
                _MomoryVbias.VbiasZero0500mv = _br.ReadDouble();
                _MomoryVbias.VbiasZero1500mv = _br.ReadDouble();
                _MomoryVbias.VbiasZero0200mv = _br.ReadDouble();
                _MomoryVbias.VbiasZero1200mv = _br.ReadDouble();
                _MomoryVbias.VbiasZero0100mv = _br.ReadDouble();
                _MomoryVbias.VbiasZero1100mv = _br.ReadDouble();
                _MomoryVbias.VbiasZero050mv = _br.ReadDouble();
                _MomoryVbias.VbiasZero150mv = _br.ReadDouble();
                _MomoryVbias.VbiasZero020mv = _br.ReadDouble();
                _MomoryVbias.VbiasZero120mv = _br.ReadDouble();
            }
            else
            {
                //byte
                _MomoryVbias.VbiasZero05v = _br.ReadByte();
                _MomoryVbias.VbiasZero15v = _br.ReadByte();
                _MomoryVbias.VbiasZero02v = _br.ReadByte();
                _MomoryVbias.VbiasZero12v = _br.ReadByte();
                _MomoryVbias.VbiasZero01v = _br.ReadByte();
                _MomoryVbias.VbiasZero11v = _br.ReadByte();
                _MomoryVbias.VbiasZero0500mv = _br.ReadByte();
                _MomoryVbias.VbiasZero1500mv = _br.ReadByte();
                _MomoryVbias.VbiasZero0200mv = _br.ReadByte();
                _MomoryVbias.VbiasZero1200mv = _br.ReadByte();
                _MomoryVbias.VbiasZero0100mv = _br.ReadByte();
                _MomoryVbias.VbiasZero1100mv = _br.ReadByte();
                _MomoryVbias.VbiasZero050mv = _br.ReadByte();
                _MomoryVbias.VbiasZero150mv = _br.ReadByte();
                _MomoryVbias.VbiasZero020mv = _br.ReadByte();
                _MomoryVbias.VbiasZero120mv = _br.ReadByte();
            }
            //double
            _MomoryVbias.Vscale_5v_ch0 = _br.ReadDouble();
            _MomoryVbias.Vscale_5v_ch1 = _br.ReadDouble();
            _MomoryVbias.Vscale_2v_ch0 = _br.ReadDouble();
            _MomoryVbias.Vscale_2v_ch1 = _br.ReadDouble();
            _MomoryVbias.Vscale_1v_ch0 = _br.ReadDouble();
            _MomoryVbias.Vscale_1v_ch1 = _br.ReadDouble();
            _MomoryVbias.Vscale_500mv_ch0 = _br.ReadDouble();
            _MomoryVbias.Vscale_500mv_ch1 = _br.ReadDouble();
            _MomoryVbias.Vscale_200mv_ch0 = _br.ReadDouble();
            _MomoryVbias.Vscale_200mv_ch1 = _br.ReadDouble();
            _MomoryVbias.Vscale_100mv_ch0 = _br.ReadDouble();
            _MomoryVbias.Vscale_100mv_ch1 = _br.ReadDouble();
            _MomoryVbias.Vscale_50mv_ch0 = _br.ReadDouble();
            _MomoryVbias.Vscale_50mv_ch1 = _br.ReadDouble();
            _MomoryVbias.Vscale_20mv_ch0 = _br.ReadDouble();
            _MomoryVbias.Vscale_20mv_ch1 = _br.ReadDouble();
            _MomoryInfo.nDescriptor = _br.ReadInt32();//int
            //BYTE
            _MomoryInfo.channelMask = _br.ReadByte();
            //BYTE
            _MomoryInfo.KnobSelect = _br.ReadByte();
            _MomoryInfo.KnobSelectComboIdx = _br.ReadByte();
            // The extra model 0x2 byte sits at the same relative offset as in the first and second
            // blocks.
            switch (byOscModel)
            {
                case 0x2: {
                        //加载bx_xx自身时间增长率，设计时间8BY需要加1BY
                        _MomoryInfo.ComboNSSelectedIndex = _br.ReadByte();
                        break;
                    }
                case 0x1:   //1102CAL	
                    break;
                case 0x3:   //2202CAL
                    break;
                default:
                    break;
            }
            //BYTE
            _MomoryInfo.KnobVoltageSelect = _br.ReadByte();
            _MomoryInfo.KnobVoltageSelect2 = _br.ReadByte();
            _MomoryInfo.ch1CoupleFlg = _br.ReadByte();
            _MomoryInfo.ch2CoupleFlg = _br.ReadByte();
            _MomoryInfo.LogicAnalyzerSelect = _br.ReadByte();
            //int
            _MomoryInfo.dataShot = _br.ReadUInt32();
            //double
            _MomoryInfo.dataNumPerPixar = _br.ReadDouble();
            _MomoryInfo.currentFreq = _br.ReadDouble();
            //int
            _MomoryInfo.pBufferIndex = _br.ReadUInt32();
            //int
            _MomoryInfo.probeX1X10X20X50X100 = _br.ReadInt32();
            _MomoryInfo.probeX1X10X20X50X100_2 = _br.ReadInt32();
            _MomoryInfo.reserved3 = _br.ReadInt32();
            _MomoryInfo.reserved2 = _br.ReadInt32();
            _MomoryInfo.reserved1 = _br.ReadInt32();
            _MomoryInfo.reserved0 = _br.ReadInt32();
            // Reaching here means the whole block was read, and the stream now points at the
            // fourth scope's block.
            return true;
        }

        private bool ReadConfigInfoParams_4th(BinaryReader _br, MyIQueueMomoryVbias _MomoryVbias, MyIQueueMomoryParamFrameInfo _MomoryInfo)
        {
            //the variables here the order of the varianle definition HHHere {}MyIQueueMomory::ConfigInfoParams
            g_4thOSC_On = _br.ReadBoolean();
            // Last of the optional config blocks; its flag goes to g_4thOSC_On, and after it the
            // stream sits at the Int32 frame count that LoadPCCacheFile reads next.
            if (!g_4thOSC_On)
            {
                return false;
            }
            // Same model switch as the other readers; all four must keep the same field order for
            // the file to parse.
            switch (byOscModel)
            {
                case 0x2: {
                        //UD10 has ZrroUniInt
                        _MomoryVbias.ZrroUniInt = _br.ReadInt32();
                        break;
                    }
                case 0x1:   //1102CAL	
                    break;
                case 0x3:   //2202CAL
                    break;
                default:
                    break;
            }
            // Zero-value width again follows ifDBZeroOrByte: 8 bytes each as doubles, 1 byte each
            // otherwise.
            if (ifDBZeroOrByte)
            {
                //double
                _MomoryVbias.VbiasZero05v = _br.ReadDouble();
                _MomoryVbias.VbiasZero15v = _br.ReadDouble();
                _MomoryVbias.VbiasZero02v = _br.ReadDouble();
                _MomoryVbias.VbiasZero12v = _br.ReadDouble();
                _MomoryVbias.VbiasZero01v = _br.ReadDouble();
                _MomoryVbias.VbiasZero11v = _br.ReadDouble();
                _MomoryVbias.VbiasZero0500mv = _br.ReadDouble();
                _MomoryVbias.VbiasZero1500mv = _br.ReadDouble();
                _MomoryVbias.VbiasZero0200mv = _br.ReadDouble();
                _MomoryVbias.VbiasZero1200mv = _br.ReadDouble();
                _MomoryVbias.VbiasZero0100mv = _br.ReadDouble();
                _MomoryVbias.VbiasZero1100mv = _br.ReadDouble();
                _MomoryVbias.VbiasZero050mv = _br.ReadDouble();
                _MomoryVbias.VbiasZero150mv = _br.ReadDouble();
                _MomoryVbias.VbiasZero020mv = _br.ReadDouble();
                _MomoryVbias.VbiasZero120mv = _br.ReadDouble();
            }
            else
            {
                //byte
                _MomoryVbias.VbiasZero05v = _br.ReadByte();
                _MomoryVbias.VbiasZero15v = _br.ReadByte();
                _MomoryVbias.VbiasZero02v = _br.ReadByte();
                _MomoryVbias.VbiasZero12v = _br.ReadByte();
                _MomoryVbias.VbiasZero01v = _br.ReadByte();
                _MomoryVbias.VbiasZero11v = _br.ReadByte();
                _MomoryVbias.VbiasZero0500mv = _br.ReadByte();
                _MomoryVbias.VbiasZero1500mv = _br.ReadByte();
                _MomoryVbias.VbiasZero0200mv = _br.ReadByte();
                _MomoryVbias.VbiasZero1200mv = _br.ReadByte();
                _MomoryVbias.VbiasZero0100mv = _br.ReadByte();
                _MomoryVbias.VbiasZero1100mv = _br.ReadByte();
                _MomoryVbias.VbiasZero050mv = _br.ReadByte();
                _MomoryVbias.VbiasZero150mv = _br.ReadByte();
                _MomoryVbias.VbiasZero020mv = _br.ReadByte();
                _MomoryVbias.VbiasZero120mv = _br.ReadByte();
            }
            //double
            _MomoryVbias.Vscale_5v_ch0 = _br.ReadDouble();
            _MomoryVbias.Vscale_5v_ch1 = _br.ReadDouble();
            _MomoryVbias.Vscale_2v_ch0 = _br.ReadDouble();
            _MomoryVbias.Vscale_2v_ch1 = _br.ReadDouble();
            _MomoryVbias.Vscale_1v_ch0 = _br.ReadDouble();
            _MomoryVbias.Vscale_1v_ch1 = _br.ReadDouble();
            _MomoryVbias.Vscale_500mv_ch0 = _br.ReadDouble();
            _MomoryVbias.Vscale_500mv_ch1 = _br.ReadDouble();
            _MomoryVbias.Vscale_200mv_ch0 = _br.ReadDouble();
            _MomoryVbias.Vscale_200mv_ch1 = _br.ReadDouble();
            _MomoryVbias.Vscale_100mv_ch0 = _br.ReadDouble();
            _MomoryVbias.Vscale_100mv_ch1 = _br.ReadDouble();
            _MomoryVbias.Vscale_50mv_ch0 = _br.ReadDouble();
            _MomoryVbias.Vscale_50mv_ch1 = _br.ReadDouble();
            _MomoryVbias.Vscale_20mv_ch0 = _br.ReadDouble();
            _MomoryVbias.Vscale_20mv_ch1 = _br.ReadDouble();
            _MomoryInfo.nDescriptor = _br.ReadInt32();//int
            //BYTE
            _MomoryInfo.channelMask = _br.ReadByte();
            //BYTE
            _MomoryInfo.KnobSelect = _br.ReadByte();
            _MomoryInfo.KnobSelectComboIdx = _br.ReadByte();
            // The model 0x2 extra byte, as in the other blocks.
            switch (byOscModel)
            {
                case 0x2: {
                        //加载bx_xx自身时间增长率，设计时间8BY需要加1BY
                        _MomoryInfo.ComboNSSelectedIndex = _br.ReadByte();
                        break;
                    }
                case 0x1:   //1102CAL	
                    break;
                case 0x3:   //2202CAL
                    break;
                default:
                    break;
            }
            //BYTE
            _MomoryInfo.KnobVoltageSelect = _br.ReadByte();
            _MomoryInfo.KnobVoltageSelect2 = _br.ReadByte();
            _MomoryInfo.ch1CoupleFlg = _br.ReadByte();
            _MomoryInfo.ch2CoupleFlg = _br.ReadByte();
            _MomoryInfo.LogicAnalyzerSelect = _br.ReadByte();
            //int
            _MomoryInfo.dataShot = _br.ReadUInt32();
            //double
            _MomoryInfo.dataNumPerPixar = _br.ReadDouble();
            _MomoryInfo.currentFreq = _br.ReadDouble();
            //int
            _MomoryInfo.pBufferIndex = _br.ReadUInt32();
            //int
            _MomoryInfo.probeX1X10X20X50X100 = _br.ReadInt32();
            _MomoryInfo.probeX1X10X20X50X100_2 = _br.ReadInt32();
            _MomoryInfo.reserved3 = _br.ReadInt32();
            _MomoryInfo.reserved2 = _br.ReadInt32();
            _MomoryInfo.reserved1 = _br.ReadInt32();
            _MomoryInfo.reserved0 = _br.ReadInt32();

            // Returns true once the full block has been consumed.
            return true;
        }

        // read all the data within 2nd-OSC-Cache
        private void ReadIQueueMomoryData_2nd(string strName, FileStream _file, BinaryReader _br, Int32 _IQueueMomoryCnt, UInt32 dataShot, List<List<Byte>> _IQueueScreen)
        {
            // Frames for the second scope come from a separate file that has no header: reading
            // starts at offset 0 and takes _IQueueMomoryCnt frames of dataShot bytes. The _file
            // and _br parameters are only reused as locals, so the caller's reader on the main
            // file keeps its own position.
            if (g_OSCCascade)
            {
                // The sibling file is opened with ReadWrite access, so it must be writable for the
                // open to succeed; an open or read failure propagates to LoadPCCacheFile, which
                // turns it into -2.
                _file = new FileStream(strName, FileMode.Open, FileAccess.ReadWrite);
                _br = new BinaryReader(_file);
                if (g_2ndOSC_On)
                {
                    // The frame count comes from the main file and is shared by all scopes; for
                    // example, 10 frames of 4000 bytes need 40000 bytes here, and fewer bytes
                    // throw EndOfStreamException.
                    for (Int32 cnt = 0; cnt < _IQueueMomoryCnt; cnt++)
                    {
                        List<Byte> ListbyTest = new List<Byte>();
                        for (UInt32 num1 = 0; num1 < dataShot; num1++)
                        {
                            ListbyTest.Add(_br.ReadByte());
                        }
                        _IQueueScreen.Add(ListbyTest);
                    }
                }
                // Closing the reader and the stream releases the sibling file before the next
                // scope's file is opened.
                _br.Close();
                _file.Close();
                _file.Dispose();
            }
        }
        // read all the data within 3rd-OSC-Cache
        private void ReadIQueueMomoryData_3rd(string strName, FileStream _file, BinaryReader _br, Int32 _IQueueMomoryCnt, UInt32 dataShot, List<List<Byte>> _IQueueScreen)
        {
            // Same as the second-scope reader, but reads the _3rd file into the third scope's
            // list.
            if (g_OSCCascade)
            {
                _file = new FileStream(strName, FileMode.Open, FileAccess.ReadWrite);
                _br = new BinaryReader(_file);
                if (g_3rdOSC_On)
                {
                    // Each frame becomes its own List<Byte>, appended in file order.
                    for (Int32 cnt = 0; cnt < _IQueueMomoryCnt; cnt++)
                    {
                        List<Byte> ListbyTest = new List<Byte>();
                        for (UInt32 num1 = 0; num1 < dataShot; num1++)
                        {
                            ListbyTest.Add(_br.ReadByte());
                        }
                        _IQueueScreen.Add(ListbyTest);
                    }
                }
                _br.Close();
                _file.Close();
                _file.Dispose();
            }
        }

        // LoadPCCacheFile: 1st-OSC ConfigInfoParams, 2nd/3rd/4th-OSC ConfigInfoParams, frame count, 1st-OSC frames
        // the frames of the 2nd/3rd/4th OSC are in <file>_2nd, <file>_3rd, <file>_4th
        // return: 0 invalidate filename or direcorty, -1 no related data files, -2 read files error, >=1 frame count
        private int LoadPCCacheFile(string strFullName)
        {
            // A null, empty or missing path returns 0 before any state is touched.
            if (string.IsNullOrEmpty(strFullName) || !File.Exists(strFullName))
            {
                return 0;
            }
            // From here on every frame list and scope flag is reset, so a later failure leaves
            // them empty or partly refilled rather than holding the previous file's data.
            g_IQueueMomory.Clear();
            g_IQueueMomory_2nd.Clear();
            g_IQueueMomory_3rd.Clear();
            g_IQueueMomory_4th.Clear();
            g_OSCCascade = false;
            g_2ndOSC_On = false;
            g_3rdOSC_On = false;
            g_4thOSC_On = false;

            Int32 _IQueueMomoryCnt = 0;
            FileStream _file = null;
            BinaryReader _br = null;
            try
            {
                // The main file is opened read-only, and its reader is closed in finally,
                // including on every early return.
                _file = new FileStream(strFullName, FileMode.Open, FileAccess.Read);
                _br = new BinaryReader(_file);
                // The first scope must be on; otherwise the file is rejected with -2 after only
                // one byte has been read.
                if (!ReadConfigInfoParams(_br, g_IQueueMomoryVbias, g_IQueueMomoryFrameInfo))
                {
                    return -2;
                }
                // The three optional blocks are read in order, each consuming one byte when off;
                // their return values are not needed because each one sets its own g_ flag.
                ReadConfigInfoParams_2nd(_br, g_IQueueMomoryVbias_2nd, g_IQueueMomoryFrameInfo_2nd);
                ReadConfigInfoParams_3rd(_br, g_IQueueMomoryVbias_3rd, g_IQueueMomoryFrameInfo_3rd);
                ReadConfigInfoParams_4th(_br, g_IQueueMomoryVbias_4th, g_IQueueMomoryFrameInfo_4th);
                // g_OSCCascade is true when any additional scope is on; the sibling readers do
                // nothing unless it is set.
                g_OSCCascade = g_2ndOSC_On || g_3rdOSC_On || g_4thOSC_On;

                // Each scope that is on needs its sibling file, named as the full path with _2nd,
                // _3rd or _4th appended, e.g. run1.X_PCCache_2nd; a missing one gives -1 before
                // any frames are read.
                if ((g_2ndOSC_On && !File.Exists(strFullName + "_2nd"))
                    || (g_3rdOSC_On && !File.Exists(strFullName + "_3rd"))
                    || (g_4thOSC_On && !File.Exists(strFullName + "_4th")))
                {
                    return -1;
                }

                // The frame count follows the last config block; zero or a negative value means no
                // usable frames and gives -2.
                _IQueueMomoryCnt = _br.ReadInt32();
                if (_IQueueMomoryCnt < 1)
                {
                    return -2;
                }
                // The first scope's frames follow directly in the main file, each
                // g_IQueueMomoryFrameInfo.dataShot bytes long.
                ReadIQueueMomoryData(_br, _IQueueMomoryCnt, g_IQueueMomoryFrameInfo.dataShot, g_IQueueMomory);

                // Each additional scope reads its own sibling file with its own dataShot but the
                // same frame count as the first scope.
                if (g_2ndOSC_On)
                {
                    ReadIQueueMomoryData_2nd(strFullName + "_2nd", _file, _br, _IQueueMomoryCnt, g_IQueueMomoryFrameInfo_2nd.dataShot, g_IQueueMomory_2nd);
                }
                if (g_3rdOSC_On)
                {
                    ReadIQueueMomoryData_3rd(strFullName + "_3rd", _file, _br, _IQueueMomoryCnt, g_IQueueMomoryFrameInfo_3rd.dataShot, g_IQueueMomory_3rd);
                }
                if (g_4thOSC_On)
                {
                    ReadIQueueMomoryData_4th(strFullName + "_4th", _file, _br, _IQueueMomoryCnt, g_IQueueMomoryFrameInfo_4th.dataShot, g_IQueueMomory_4th);
                }
            }
            catch (Exception ex)
            {
                ex.GetHashCode();
                // Any exception, such as a truncated file ending a read early or a sibling file
                // that cannot be opened, is reported as -2.
                return -2;
            }
            finally
            {
                // Closing the BinaryReader also closes the main FileStream underneath it.
                if (_br != null)
                {
                    _br.Close();
                }
            }
            // Only a fully successful load sets the pure name; for ...\run1.X_PCCache it becomes
            // run1.
            m_cur_PCcachePureName = Path.GetFileNameWithoutExtension(strFullName);
            // Returns the frame count, which is at least 1 here because smaller counts returned -2
            // above.
            return _IQueueMomoryCnt;
        }

        // ReadConfigInfoParams: 1st-OSC, the same order as the 2nd/3rd/4th-OSC
        private bool ReadConfigInfoParams(BinaryReader _br, MyIQueueMomoryVbias _MomoryVbias, MyIQueueMomoryParamFrameInfo _MomoryInfo)
        {
            //the variables here the order of the varianle definition HHHere {}MyIQueueMomory::ConfigInfoParams
            bool bOSC_On = _br.ReadBoolean();
            // The on flag is held only locally and not stored in any g_ field; a false flag makes
            // LoadPCCacheFile return -2.
            if (!bOSC_On)
            {
                return false;
            }
            // Same model switch as the second, third and fourth blocks; the four readers must stay
            // identical in field order.
            switch (byOscModel)
            {
                case 0x2: {
                        //UD10 has ZrroUniInt
                        _MomoryVbias.ZrroUniInt = _br.ReadInt32();
                        break;
                    }
                case 0x1:   //1102CAL	
                    break;
                case 0x3:   //2202CAL
                    break;
                default:
                    break;
            }
            // The sixteen zero values are doubles or single bytes according to ifDBZeroOrByte,
            // which must match how the file was written.
            if (ifDBZeroOrByte)
            {
                //double
                _MomoryVbias.VbiasZero05v = _br.ReadDouble();
                _MomoryVbias.VbiasZero15v = _br.ReadDouble();
                _MomoryVbias.VbiasZero02v = _br.ReadDouble();
                _MomoryVbias.VbiasZero12v = _br.ReadDouble();
                _MomoryVbias.VbiasZero01v = _br.ReadDouble();
                _MomoryVbias.VbiasZero11v = _br.ReadDouble();
                _MomoryVbias.VbiasZero0500mv = _br.ReadDouble();
                _MomoryVbias.VbiasZero1500mv = _br.ReadDouble();
                _MomoryVbias.VbiasZero0200mv = _br.ReadDouble();
                _MomoryVbias.VbiasZero1200mv = _br.ReadDouble();
                _MomoryVbias.VbiasZero0100mv = _br.ReadDouble();
                _MomoryVbias.VbiasZero1100mv = _br.ReadDouble();
                _MomoryVbias.VbiasZero050mv = _br.ReadDouble();
                _MomoryVbias.VbiasZero150mv = _br.ReadDouble();
                _MomoryVbias.VbiasZero020mv = _br.ReadDouble();
                _MomoryVbias.VbiasZero120mv = _br.ReadDouble();
            }
            else
            {
                //byte
                _MomoryVbias.VbiasZero05v = _br.ReadByte();
                _MomoryVbias.VbiasZero15v = _br.ReadByte();
                _MomoryVbias.VbiasZero02v = _br.ReadByte();
                _MomoryVbias.VbiasZero12v = _br.ReadByte();
                _MomoryVbias.VbiasZero01v = _br.ReadByte();
                _MomoryVbias.VbiasZero11v = _br.ReadByte();
                _MomoryVbias.VbiasZero0500mv = _br.ReadByte();
                _MomoryVbias.VbiasZero1500mv = _br.ReadByte();
                _MomoryVbias.VbiasZero0200mv = _br.ReadByte();
                _MomoryVbias.VbiasZero1200mv = _br.ReadByte();
                _MomoryVbias.VbiasZero0100mv = _br.ReadByte();
                _MomoryVbias.VbiasZero1100mv = _br.ReadByte();
                _MomoryVbias.VbiasZero050mv = _br.ReadByte();
                _MomoryVbias.VbiasZero150mv = _br.ReadByte();
                _MomoryVbias.VbiasZero020mv = _br.ReadByte();
                _MomoryVbias.VbiasZero120mv = _br.ReadByte();
            }
            //double
            _MomoryVbias.Vscale_5v_ch0 = _br.ReadDouble();
            _MomoryVbias.Vscale_5v_ch1 = _br.ReadDouble();
            _MomoryVbias.Vscale_2v_ch0 = _br.ReadDouble();
            _MomoryVbias.Vscale_2v_ch1 = _br.ReadDouble();
            _MomoryVbias.Vscale_1v_ch0 = _br.ReadDouble();
            _MomoryVbias.Vscale_1v_ch1 = _br.ReadDouble();
            _MomoryVbias.Vscale_500mv_ch0 = _br.ReadDouble();
            _MomoryVbias.Vscale_500mv_ch1 = _br.ReadDouble();
            _MomoryVbias.Vscale_200mv_ch0 = _br.ReadDouble();
            _MomoryVbias.Vscale_200mv_ch1 = _br.ReadDouble();
            _MomoryVbias.Vscale_100mv_ch0 = _br.ReadDouble();
            _MomoryVbias.Vscale_100mv_ch1 = _br.ReadDouble();
            _MomoryVbias.Vscale_50mv_ch0 = _br.ReadDouble();
            _MomoryVbias.Vscale_50mv_ch1 = _br.ReadDouble();
            _MomoryVbias.Vscale_20mv_ch0 = _br.ReadDouble();
            _MomoryVbias.Vscale_20mv_ch1 = _br.ReadDouble();
            // Descriptor, channel mask and knob selections start the frame-info part of the block.
            _MomoryInfo.nDescriptor = _br.ReadInt32();//int
            //BYTE
            _MomoryInfo.channelMask = _br.ReadByte();
            //BYTE
            _MomoryInfo.KnobSelect = _br.ReadByte();
            _MomoryInfo.KnobSelectComboIdx = _br.ReadByte();
            // Model 0x2 adds one byte here, as in the other blocks.
            switch (byOscModel)
            {
                case 0x2: {
                        //加载bx_xx自身时间增长率，设计时间8BY需要加1BY
                        _MomoryInfo.ComboNSSelectedIndex = _br.ReadByte();
                        break;
                    }
                case 0x1:   //1102CAL	
                    break;
                case 0x3:   //2202CAL
                    break;
                default:
                    break;
            }
            //BYTE
            _MomoryInfo.KnobVoltageSelect = _br.ReadByte();
            _MomoryInfo.KnobVoltageSelect2 = _br.ReadByte();
            _MomoryInfo.ch1CoupleFlg = _br.ReadByte();
            _MomoryInfo.ch2CoupleFlg = _br.ReadByte();
            _MomoryInfo.LogicAnalyzerSelect = _br.ReadByte();
            //int
            _MomoryInfo.dataShot = _br.ReadUInt32();
            //double
            _MomoryInfo.dataNumPerPixar = _br.ReadDouble();
            _MomoryInfo.currentFreq = _br.ReadDouble();
            //int
            _MomoryInfo.pBufferIndex = _br.ReadUInt32();
            //int
            _MomoryInfo.probeX1X10X20X50X100 = _br.ReadInt32();
            _MomoryInfo.probeX1X10X20X50X100_2 = _br.ReadInt32();
            _MomoryInfo.reserved3 = _br.ReadInt32();
            _MomoryInfo.reserved2 = _br.ReadInt32();
            _MomoryInfo.reserved1 = _br.ReadInt32();
            _MomoryInfo.reserved0 = _br.ReadInt32();
            // The stream is now positioned at the second scope's block.
            return true;
        }

        // read all the data within 1st-OSC-Cache
        private void ReadIQueueMomoryData(BinaryReader _br, Int32 _IQueueMomoryCnt, UInt32 dataShot, List<List<Byte>> _IQueueScreen)
        {
            // Reads _IQueueMomoryCnt frames straight from the main reader's current position; a
            // dataShot of 0 yields empty frame lists without consuming any bytes.
            for (Int32 cnt = 0; cnt < _IQueueMomoryCnt; cnt++)
            {
                List<Byte> ListbyTest = new List<Byte>();
                for (UInt32 num1 = 0; num1 < dataShot; num1++)
                {
                    // Bytes are read one at a time into a growing list; a file shorter than count
                    // × dataShot throws EndOfStreamException from here.
                    ListbyTest.Add(_br.ReadByte());
                }
                _IQueueScreen.Add(ListbyTest);
            }
        }
        // read all the data within 4th-OSC-Cache
        private void ReadIQueueMomoryData_4th(string strName, FileStream _file, BinaryReader _br, Int32 _IQueueMomoryCnt, UInt32 dataShot, List<List<Byte>> _IQueueScreen)
        {
            // Fourth-scope counterpart of ReadIQueueMomoryData_2nd, reading the _4th file from
            // offset 0.
            if (g_OSCCascade)
            {
                _file = new FileStream(strName, FileMode.Open, FileAccess.ReadWrite);
                _br = new BinaryReader(_file);
                if (g_4thOSC_On)
                {
                    for (Int32 cnt = 0; cnt < _IQueueMomoryCnt; cnt++)
                    {
                        List<Byte> ListbyTest = new List<Byte>();
                        for (UInt32 num1 = 0; num1 < dataShot; num1++)
                        {
                            ListbyTest.Add(_br.ReadByte());
                        }
                        _IQueueScreen.Add(ListbyTest);
                    }
                }
                // Releases the fourth sibling file once its frames are read.
                _br.Close();
                _file.Close();
                _file.Dispose();
            }
        }
        #endregion
    }
}
