/*
 * Fills and resets the measurement, deep-measurement and serial-port controls of Form1 for two
 * channels, labelled chA and chB. MeasurementValueRefresh reads the form's measured fields (Max,
 * Freq, Period and their twins suffixed 2) and writes them as text with unit scaling, or blanks
 * every box when disabled. InitDeepMeasureListView builds a six-column details grid with
 * nDeepshowCnt striped placeholder rows. StringInit copies localized captions from DstingsRes onto
 * labels, tabs and buttons. InitRs232Param and InituARTMValAfterc put default port settings and
 * per-measurement command codes into globleVariables, and the latter also echoes each code into
 * its text box in hex.
 */
using System.Windows.Forms;

namespace Dataset
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// 显示测量值
        /// </summary>
        /// <param name="Enabled"></param>
        private void MeasurementValueRefresh(bool Enabled)
        {
            // Shared scratch value for each unit-scaled reading below; it is overwritten before
            // every use, so no value carries over from one field to the next.
            double time;

            // When true, every box is filled from the current fields; when false, the else branch
            // only blanks the boxes and leaves the fields untouched.
            if (Enabled)
            {
                // Each value uses the pattern 0.000, which gives three decimals and at least one
                // integer digit in the current culture, so 1.5 shows as 1.500V. Calling Refresh
                // after each assignment makes that box repaint at once instead of waiting for the
                // next paint message.
                textBoxchAMax.Text = string.Format("{0:0.000}{1}", Max, "V");
                textBoxchAMax.Refresh();
                textBoxchAMin.Text = string.Format("{0:0.000}{1}", Min, "V");
                textBoxchAMin.Refresh();
                textBoxchAAverage.Text = string.Format("{0:0.000}{1}", Average, "V");
                textBoxchAAverage.Refresh();

                // Freq is shown in kHz unless it is below 0.5, in which case it is multiplied by
                // 1000 and shown in Hz: 0.25 becomes 250.000Hz, while 0.5 stays 0.500kHz and 12.3
                // shows as 12.300kHz.
                if (Freq < 0.5)
                {
                    time = Freq * 1000;
                    textBoxchAFreq.Text = string.Format("{0:0.000}{1}", time, "Hz");
                }
                else
                {
                    textBoxchAFreq.Text = string.Format("{0:0.000}{1}", Freq, "kHz");
                }
                textBoxchAFreq.Refresh();

                textBoxchAPeak.Text = string.Format("{0:0.000}{1}", Peak, "V");
                textBoxchAPeak.Refresh();
                textBoxchAVamp.Text = string.Format("{0:0.000}{1}", Vamp, "V");
                textBoxchAVamp.Refresh();
                textBoxchAVrms.Text = string.Format("{0:0.000}{1}", Vrms, "V");
                textBoxchAVrms.Refresh();

                // Time fields are shown in microseconds until they exceed 10000, then divided by
                // 1000 and shown in milliseconds: 25000 becomes 25.000ms, while exactly 10000
                // still shows as 10000.000us. Rise time, both widths and period use the same
                // threshold on both channels.
                if (FallTime > 10000)
                {
                    time = FallTime / 1000;
                    textBoxchAFalltime.Text = string.Format("{0:0.000}{1}", time, "ms");
                }
                else
                {
                    textBoxchAFalltime.Text = string.Format("{0:0.000}{1}", FallTime, "us");
                }
                textBoxchAFalltime.Refresh();

                if (RiseTime > 10000)
                {
                    time = RiseTime / 1000;
                    textBoxchARiseTime.Text = string.Format("{0:0.000}{1}", time, "ms");
                }
                else
                {
                    textBoxchARiseTime.Text = string.Format("{0:0.000}{1}", RiseTime, "us");
                }
                textBoxchARiseTime.Refresh();
                // Duty rate is written as a plain percentage with no scaling or threshold.
                textBoxchADutyRate.Text = string.Format("{0:0.000}{1}", DutyRate, "%");
                textBoxchADutyRate.Refresh();

                if (NegWidth > 10000)
                {
                    time = NegWidth / 1000;
                    textBoxchANegWidth.Text = string.Format("{0:0.000}{1}", time, "ms");
                }
                else
                {
                    textBoxchANegWidth.Text = string.Format("{0:0.000}{1}", NegWidth, "us");
                }
                textBoxchANegWidth.Refresh();

                if (PosWidth > 10000)
                {
                    time = PosWidth / 1000;
                    textBoxchAPosWidth.Text = string.Format("{0:0.000}{1}", time, "ms");
                }
                else
                {
                    textBoxchAPosWidth.Text = string.Format("{0:0.000}{1}", PosWidth, "us");
                }
                textBoxchAPosWidth.Refresh();

                // Period is formatted from its own field with the same us/ms switch; it is not
                // computed from Freq here, so the two boxes each show what their fields hold.
                if (Period > 10000)
                {
                    time = Period / 1000;
                    textBoxchAPeriod.Text = string.Format("{0:0.000}{1}", time, "ms");
                }
                else
                {
                    textBoxchAPeriod.Text = string.Format("{0:0.000}{1}", Period, "us");
                }
                textBoxchAPeriod.Refresh();


                // Channel B repeats the channel A sequence using the fields suffixed 2, with the
                // same unit thresholds and one text box per field.
                textBoxchBMax.Text = string.Format("{0:0.000}{1}", Max2, "V");
                textBoxchBMax.Refresh();
                textBoxchBMin.Text = string.Format("{0:0.000}{1}", Min2, "V");
                textBoxchBMin.Refresh();
                textBoxchBAverage.Text = string.Format("{0:0.000}{1}", Average2, "V");

                // Same Hz/kHz switch as channel A, so a Freq2 of 0.04 shows as 40.000Hz and a
                // Freq2 of 2 shows as 2.000kHz.
                if (Freq2 < 0.5)
                {
                    time = Freq2 * 1000;
                    textBoxchBFreq.Text = string.Format("{0:0.000}{1}", time, "Hz");
                }
                else
                {
                    textBoxchBFreq.Text = string.Format("{0:0.000}{1}", Freq2, "kHz");
                }
                textBoxchBFreq.Refresh();
                textBoxchBPeak.Text = string.Format("{0:0.000}{1}", Peak2, "V");
                textBoxchBPeak.Refresh();
                textBoxchBVamp.Text = string.Format("{0:0.000}{1}", Vamp2, "V");
                textBoxchBVamp.Refresh();
                textBoxchBVrms.Text = string.Format("{0:0.000}{1}", Vrms2, "V");
                textBoxchBVrms.Refresh();

                // Same 10000 us threshold as channel A; for example, a FallTime2 of 15000 shows as
                // 15.000ms.
                if (FallTime2 > 10000)
                {
                    time = FallTime2 / 1000;
                    textBoxchBFalltime.Text = string.Format("{0:0.000}{1}", time, "ms");
                }
                else
                {
                    textBoxchBFalltime.Text = string.Format("{0:0.000}{1}", FallTime2, "us");
                }
                textBoxchBFalltime.Refresh();

                if (RiseTime2 > 10000)
                {
                    time = RiseTime2 / 1000;
                    textBoxchBRiseTime.Text = string.Format("{0:0.000}{1}", time, "ms");
                }
                else
                {
                    textBoxchBRiseTime.Text = string.Format("{0:0.000}{1}", RiseTime2, "us");
                }
                textBoxchBRiseTime.Refresh();
                // Channel B duty rate, like channel A, is shown unscaled with a percent sign.
                textBoxchBDutyRate.Text = string.Format("{0:0.000}{1}", DutyRate2, "%");
                textBoxchBDutyRate.Refresh();

                if (NegWidth2 > 10000)
                {
                    time = NegWidth2 / 1000;
                    textBoxchBNegWidth.Text = string.Format("{0:0.000}{1}", time, "ms");
                }
                else
                {
                    textBoxchBNegWidth.Text = string.Format("{0:0.000}{1}", NegWidth2, "us");
                }
                textBoxchBNegWidth.Refresh();

                if (PosWidth2 > 10000)
                {
                    time = PosWidth2 / 1000;
                    textBoxchBPosWidth.Text = string.Format("{0:0.000}{1}", time, "ms");
                }
                else
                {
                    textBoxchBPosWidth.Text = string.Format("{0:0.000}{1}", PosWidth2, "us");
                }
                textBoxchBPosWidth.Refresh();

                if (Period2 > 10000)
                {
                    time = Period2 / 1000;
                    textBoxchBPeriod.Text = string.Format("{0:0.000}{1}", time, "ms");
                }
                else
                {
                    textBoxchBPeriod.Text = string.Format("{0:0.000}{1}", Period2, "us");
                }
                textBoxchBPeriod.Refresh();

                // Phase is a single value shared by both channels and is shown with a degree sign
                // and no scaling.
                textBoxPhase.Text = string.Format("{0:0.000}{1}", Phase, "°");
                textBoxPhase.Refresh();
            }
            else
            {
                #region 清空
                // Clearing sets Text to an empty string without calling Refresh, so the boxes
                // repaint through the normal message loop; the measured fields keep their last
                // values because this method never writes them.
                textBoxchAMax.Text = "";
                textBoxchAMin.Text = "";
                textBoxchAAverage.Text = "";
                textBoxchAFreq.Text = "";
                textBoxchAPeak.Text = "";
                textBoxchAVamp.Text = "";
                textBoxchAVrms.Text = "";
                textBoxchAFalltime.Text = "";
                textBoxchARiseTime.Text = "";
                textBoxchADutyRate.Text = "";
                textBoxchANegWidth.Text = "";
                textBoxchAPosWidth.Text = "";
                textBoxchAPeriod.Text = "";

                textBoxchBMax.Text = "";
                textBoxchBMin.Text = "";
                textBoxchBAverage.Text = "";
                textBoxchBFreq.Text = "";
                textBoxchBPeak.Text = "";
                textBoxchBVamp.Text = "";
                textBoxchBVrms.Text = "";
                textBoxchBFalltime.Text = "";
                textBoxchBRiseTime.Text = "";
                textBoxchBDutyRate.Text = "";
                textBoxchBNegWidth.Text = "";
                textBoxchBPosWidth.Text = "";
                textBoxchBPeriod.Text = "";
                textBoxPhase.Text = "";
                #endregion
            }
        }

        /// <summary>
        /// 深度测量数据View初始化
        /// </summary>
        private void InitDeepMeasureListView()
        {
            // This image list only sets the row height; no images are ever added to it.
            System.Windows.Forms.ImageList TestImageList;

            // Details view with full-row selection and grid lines gives a table in which a click
            // highlights the whole row.
            this.DeepMeasureListView.Visible = true;
            this.DeepMeasureListView.View = System.Windows.Forms.View.Details;
            this.DeepMeasureListView.FullRowSelect = true;
            this.DeepMeasureListView.GridLines = true;
            this.DeepMeasureListView.Scrollable = true;
            // Arial 8 pt regular, with the size given in points.
            this.DeepMeasureListView.Font = new System.Drawing.Font("Arial", 8, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DeepMeasureListView.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;

            TestImageList = new System.Windows.Forms.ImageList();
            // In Details view the small image list height sets the row height, so a 1 x 22 pixel
            // image size makes every row 22 pixels tall while the image width takes almost no
            // horizontal space.
            TestImageList.ImageSize = new System.Drawing.Size(1, 22);
            this.DeepMeasureListView.SmallImageList = TestImageList;
            // Six columns: a narrow unlabeled column, then time and interval columns for chA, then
            // the same three for chB. The time headers get a channel suffix appended to the
            // localized text.
            this.DeepMeasureListView.Columns.Add("  ");
            this.DeepMeasureListView.Columns.Add(DstingsRes.StringDeepTime + "(chA)");
            this.DeepMeasureListView.Columns.Add(DstingsRes.StringDeepInterval);
            this.DeepMeasureListView.Columns.Add("  ");
            this.DeepMeasureListView.Columns.Add(DstingsRes.StringDeepTime + "(chB)");
            this.DeepMeasureListView.Columns.Add(DstingsRes.StringDeepInterval);

            // Widths are in pixels; columns 0 and 3 are the narrow unlabeled ones.
            this.DeepMeasureListView.Columns[0].Width = 25;
            this.DeepMeasureListView.Columns[1].Width = 80;
            this.DeepMeasureListView.Columns[2].Width = 76;
            this.DeepMeasureListView.Columns[3].Width = 35;
            this.DeepMeasureListView.Columns[4].Width = 80;
            this.DeepMeasureListView.Columns[5].Width = 76;

            System.Windows.Forms.ListViewItem item;
            System.Windows.Forms.ListViewItem.ListViewSubItem subitem;

            // Creates nDeepshowCnt rows up front, and adds none if nDeepshowCnt is zero or
            // negative. The Text of each row is its zero-based index, which fills the first
            // column.
            for (int i = 0; i < nDeepshowCnt; i++)
            {
                item = new System.Windows.Forms.ListViewItem();
                item.Text = i.ToString();
                // The item is added to the list before its sub-items are appended; sub-items added
                // afterwards still belong to the same row.
                DeepMeasureListView.Items.Add(item);
                // Must be false, otherwise the ListView draws every sub-item with the item's
                // colors and ignores the per-cell BackColor and ForeColor set below.
                item.UseItemStyleForSubItems = false;

                // Appends six sub-items after the item's own text, so sub-item j lands at index j
                // + 1 in the row.
                for (int j = 0; j < 6; j++)
                {
                    subitem = new System.Windows.Forms.ListViewItem.ListViewSubItem();
                    // A single space gives each cell placeholder text.
                    subitem.Text = " ";

                    // Odd rows (1, 3, 5 and so on) get a grey background, which produces
                    // alternating stripes; even rows keep the default background.
                    if (i % 2 != 0)
                    {
                        subitem.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(210)))));
                    }

                    // Only j == 0 and j == 3 get a text color. The outer j <= 3 test just narrows
                    // the range, and j values 1, 2, 4 and 5 keep the default foreground.
                    if (j <= 3)
                    {
                        if (j == 0)
                        {
                            // Sub-item j = 0 sits at index 1, the chA time column, and is drawn in
                            // red (ARGB 180, 255, 0, 0).
                            subitem.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
                        }
                        else if (3 == j)
                        {
                            // Sub-item j = 3 sits at index 4, the chB time column, and is drawn in
                            // blue (ARGB 255, 0, 70, 225).
                            subitem.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(70)))), ((int)(((byte)(225)))));
                        }
                    }
                    item.SubItems.Add(subitem);
                }
            }
        }

        /// <summary>
        /// 多语言映射-控件文字输出
        /// </summary>
        private void StringInit()
        {
            //测量项目
            this.checkBoxGetMeasurementValue.Text = DstingsRes.StringMeasurements;
            // Every caption comes from a DstingsRes property, so changing the interface language
            // means changing those resources and not this method. One resource is reused for the
            // matching label in each measurement group; for example, StringMaxValue goes on
            // label1, label26, label42 and label55.
            this.checkBoxGetDeepMeasureValue.Text = DstingsRes.StringDeepMeasurement;
            // label28 and label30 both receive StringRefreshRate.
            this.label28.Text = DstingsRes.StringRefreshRate;
            this.label1.Text = DstingsRes.StringMaxValue;
            this.label2.Text = DstingsRes.StringMinValue;
            this.label3.Text = DstingsRes.StringPPValue;
            this.label4.Text = DstingsRes.StringFreqValue;
            this.label5.Text = DstingsRes.StringAverageValue;
            this.label10.Text = DstingsRes.StringPeriodValue;
            this.label9.Text = DstingsRes.StringPosWidthValue;
            this.label8.Text = DstingsRes.StringNegWidthValue;
            this.label7.Text = DstingsRes.StringDutyValue;
            this.label6.Text = DstingsRes.StringRiseTimeValue;
            this.label14.Text = DstingsRes.StringVrmsValue;
            this.label13.Text = DstingsRes.StringVampValue;
            this.label27.Text = DstingsRes.StringPhaseDifference;
            this.label15.Text = DstingsRes.StringFallTime;
            this.label30.Text = DstingsRes.StringRefreshRate;
            this.label26.Text = DstingsRes.StringMaxValue;
            this.label25.Text = DstingsRes.StringMinValue;
            this.label24.Text = DstingsRes.StringPPValue;
            this.label23.Text = DstingsRes.StringFreqValue;
            this.label22.Text = DstingsRes.StringAverageValue;
            this.label21.Text = DstingsRes.StringPeriodValue;
            this.label20.Text = DstingsRes.StringPosWidthValue;
            this.label19.Text = DstingsRes.StringNegWidthValue;
            this.label18.Text = DstingsRes.StringDutyValue;
            this.label17.Text = DstingsRes.StringRiseTimeValue;
            this.label12.Text = DstingsRes.StringVrmsValue;
            this.label11.Text = DstingsRes.StringVampValue;
            this.label16.Text = DstingsRes.StringFallTime;
            // Captions for the serial-port settings: baud rate, data bits, parity, stop bits, the
            // apply button and the port name.
            this.labRs232baudrate.Text = DstingsRes.Stringbaudrate;
            this.labRs232databits.Text = DstingsRes.Stringdatabits;
            this.labRs232parity.Text = DstingsRes.Stringparity;
            this.labRs232stopbits.Text = DstingsRes.Stringstopbits;
            this.butRs232setParam.Text = DstingsRes.StringRs232Set;
            this.labRs232portname.Text = DstingsRes.StringRs232PortName;

            // Two further sets of thirteen measurement captions follow, each repeating the
            // resource order used above, from Max through FallTime.
            this.label42.Text = DstingsRes.StringMaxValue;
            this.label41.Text = DstingsRes.StringMinValue;
            this.label40.Text = DstingsRes.StringPPValue;
            this.label39.Text = DstingsRes.StringFreqValue;
            this.label38.Text = DstingsRes.StringAverageValue;
            this.label37.Text = DstingsRes.StringPeriodValue;
            this.label36.Text = DstingsRes.StringPosWidthValue;
            this.label35.Text = DstingsRes.StringNegWidthValue;
            this.label34.Text = DstingsRes.StringDutyValue;
            this.label33.Text = DstingsRes.StringRiseTimeValue;
            this.label31.Text = DstingsRes.StringVrmsValue;
            this.label29.Text = DstingsRes.StringVampValue;
            this.label32.Text = DstingsRes.StringFallTime;

            this.label55.Text = DstingsRes.StringMaxValue;
            this.label54.Text = DstingsRes.StringMinValue;
            this.label53.Text = DstingsRes.StringPPValue;
            this.label52.Text = DstingsRes.StringFreqValue;
            this.label51.Text = DstingsRes.StringAverageValue;
            this.label50.Text = DstingsRes.StringPeriodValue;
            this.label49.Text = DstingsRes.StringPosWidthValue;
            this.label48.Text = DstingsRes.StringNegWidthValue;
            this.label47.Text = DstingsRes.StringDutyValue;
            this.label46.Text = DstingsRes.StringRiseTimeValue;
            this.label44.Text = DstingsRes.StringVrmsValue;
            this.label43.Text = DstingsRes.StringVampValue;
            this.label45.Text = DstingsRes.StringFallTime;
            // Of these two extra sets, only the second also gets a phase-difference caption, on
            // label56.
            this.label56.Text = DstingsRes.StringPhaseDifference;

            // This overwrites the StringRs232Set caption assigned to the same button earlier in
            // this method, so after StringInit the button shows StringUartOpen.
            this.butRs232setParam.Text = DstingsRes.StringUartOpen;
            // Group box titles are the literal channel name, two spaces, then the localized
            // no-command-code text.
            this.groupBox3.Text = "chA  " + DstingsRes.StringNoCommandCode;
            this.groupBox4.Text = "chB  " + DstingsRes.StringNoCommandCode;

            // Seven custom-command tabs, each with its own resource string.
            this.tabPage_CustomCommand1.Text = DstingsRes.StringCustomCommand1;
            this.tabPage_CustomCommand2.Text = DstingsRes.StringCustomCommand2;
            this.tabPage_CustomCommand3.Text = DstingsRes.StringCustomCommand3;
            this.tabPage_CustomCommand4.Text = DstingsRes.StringCustomCommand4;
            this.tabPage_CustomCommand5.Text = DstingsRes.StringCustomCommand5;
            this.tabPage_CustomCommand6.Text = DstingsRes.StringCustomCommand6;
            this.tabPage_CustomCommand7.Text = DstingsRes.StringCustomCommand7;
            this.butUartSendCommand.Text = DstingsRes.StringUartSendCommand;

            // Placeholder captions: thirteen address-code labels, twelve command-code labels and
            // twenty-four no-data labels, each set to the matching shared localized text.
            this.label57.Text = DstingsRes.StringNoAddressCode;
            this.label59.Text = DstingsRes.StringNoAddressCode;
            this.label85.Text = DstingsRes.StringNoAddressCode;
            this.label94.Text = DstingsRes.StringNoAddressCode;
            this.label103.Text = DstingsRes.StringNoAddressCode;
            this.label139.Text = DstingsRes.StringNoAddressCode;
            this.label130.Text = DstingsRes.StringNoAddressCode;
            this.label121.Text = DstingsRes.StringNoAddressCode;
            this.label112.Text = DstingsRes.StringNoAddressCode;
            this.label175.Text = DstingsRes.StringNoAddressCode;
            this.label166.Text = DstingsRes.StringNoAddressCode;
            this.label157.Text = DstingsRes.StringNoAddressCode;
            this.label148.Text = DstingsRes.StringNoAddressCode;

            this.label68.Text = DstingsRes.StringNoCommandCode;
            this.label83.Text = DstingsRes.StringNoCommandCode;
            this.label92.Text = DstingsRes.StringNoCommandCode;
            this.label101.Text = DstingsRes.StringNoCommandCode;
            this.label137.Text = DstingsRes.StringNoCommandCode;
            this.label128.Text = DstingsRes.StringNoCommandCode;
            this.label119.Text = DstingsRes.StringNoCommandCode;
            this.label110.Text = DstingsRes.StringNoCommandCode;
            this.label173.Text = DstingsRes.StringNoCommandCode;
            this.label164.Text = DstingsRes.StringNoCommandCode;
            this.label155.Text = DstingsRes.StringNoCommandCode;
            this.label146.Text = DstingsRes.StringNoCommandCode;

            this.label75.Text = DstingsRes.StringNoData;
            this.label81.Text = DstingsRes.StringNoData;
            this.label90.Text = DstingsRes.StringNoData;
            this.label99.Text = DstingsRes.StringNoData;
            this.label77.Text = DstingsRes.StringNoData;
            this.label79.Text = DstingsRes.StringNoData;
            this.label88.Text = DstingsRes.StringNoData;
            this.label97.Text = DstingsRes.StringNoData;
            this.label135.Text = DstingsRes.StringNoData;
            this.label126.Text = DstingsRes.StringNoData;
            this.label117.Text = DstingsRes.StringNoData;
            this.label108.Text = DstingsRes.StringNoData;
            this.label133.Text = DstingsRes.StringNoData;
            this.label124.Text = DstingsRes.StringNoData;
            this.label115.Text = DstingsRes.StringNoData;
            this.label106.Text = DstingsRes.StringNoData;
            this.label171.Text = DstingsRes.StringNoData;
            this.label162.Text = DstingsRes.StringNoData;
            this.label153.Text = DstingsRes.StringNoData;
            this.label144.Text = DstingsRes.StringNoData;
            this.label169.Text = DstingsRes.StringNoData;
            this.label160.Text = DstingsRes.StringNoData;
            this.label151.Text = DstingsRes.StringNoData;
            this.label142.Text = DstingsRes.StringNoData;

            // Captions for the send-delay label and the continuous-send check box.
            this.label179.Text = DstingsRes.StringRs232SendDelay;
            this.checkBoxBurstTest.Text = DstingsRes.StringSendContinuously;
        }

        /// <summary>
        /// 初始化串口跳线
        /// </summary>
        private void InitRs232Param()
        {
            // Clearing first keeps repeated calls from appending a second list of port names.
            this.comboBoxRs232portname.Items.Clear();
            // Adds exactly 40 names, COM0 through COM39, whether or not such ports exist on the
            // machine.
            for (int i = 0; i < 40; i++)
            {
                this.comboBoxRs232portname.Items.Add("COM" + i.ToString());
            }
            // Index 3 selects "COM3" from the list just built. The baud rate, data bits, parity
            // and stop bits indexes point into items filled elsewhere, so they depend on that item
            // order.
            this.comboBoxRs232portname.SelectedIndex = 3;
            this.comboBoxRs232baudrate.SelectedIndex = 6;
            this.comboBoxRs232databits.SelectedIndex = 3;
            this.comboBoxRs232parity.SelectedIndex = 0;
            this.comboBoxRs232stopbits.SelectedIndex = 0;

            // The global settings are assigned literal defaults here and are not read from the
            // combo boxes: baud 9600, 8 data bits, no parity and one stop bit, with PortName
            // stored as the number 7.
            globleVariables.g_Rs232Param.PortName = 7;
            globleVariables.g_Rs232Param.BaudRate = 9600;
            globleVariables.g_Rs232Param.DataBits = 8;
            globleVariables.g_Rs232Param.Parity = System.IO.Ports.Parity.None;
            globleVariables.g_Rs232Param.StopBits = System.IO.Ports.StopBits.One;
        }

        /// <summary>
        /// 初始化单一测试选择和uart命令初始化
        /// </summary>
        private void InituARTMValAfterc()
        {
            // Every measurement starts unselected (g_AfterSeled false). The high hex digit of each
            // command code is 1 for chA, 2 for chB and 3 for phase. The low digit runs from 0 to C
            // through Max, Min, PP, Freq, Average, Period, PosWidth, NegWidth, Duty, RiseTime,
            // FallTime, Vrms and Vamp, so chA Duty is 0x18 and chB Duty is 0x28.
            globleVariables.uARTMValAfterc_Max0.g_AfterSeled = false;
            globleVariables.uARTMValAfterc_Max0.g_RS232_SendCommandCode = 0x10;
            globleVariables.uARTMValAfterc_Min0.g_AfterSeled = false;
            globleVariables.uARTMValAfterc_Min0.g_RS232_SendCommandCode = 0x11;
            globleVariables.uARTMValAfterc_PP0.g_AfterSeled = false;
            globleVariables.uARTMValAfterc_PP0.g_RS232_SendCommandCode = 0x12;
            globleVariables.uARTMValAfterc_Freq0.g_AfterSeled = false;
            globleVariables.uARTMValAfterc_Freq0.g_RS232_SendCommandCode = 0x13;
            globleVariables.uARTMValAfterc_Average0.g_AfterSeled = false;
            globleVariables.uARTMValAfterc_Average0.g_RS232_SendCommandCode = 0x14;
            globleVariables.uARTMValAfterc_Period0.g_AfterSeled = false;
            globleVariables.uARTMValAfterc_Period0.g_RS232_SendCommandCode = 0x15;
            globleVariables.uARTMValAfterc_PosWidth0.g_AfterSeled = false;
            globleVariables.uARTMValAfterc_PosWidth0.g_RS232_SendCommandCode = 0x16;
            globleVariables.uARTMValAfterc_NegWidth0.g_AfterSeled = false;
            globleVariables.uARTMValAfterc_NegWidth0.g_RS232_SendCommandCode = 0x17;
            globleVariables.uARTMValAfterc_Duty0.g_AfterSeled = false;
            globleVariables.uARTMValAfterc_Duty0.g_RS232_SendCommandCode = 0x18;
            globleVariables.uARTMValAfterc_RiseTime0.g_AfterSeled = false;
            globleVariables.uARTMValAfterc_RiseTime0.g_RS232_SendCommandCode = 0x19;
            globleVariables.uARTMValAfterc_FallTime0.g_AfterSeled = false;
            globleVariables.uARTMValAfterc_FallTime0.g_RS232_SendCommandCode = 0x1A;
            globleVariables.uARTMValAfterc_Vrms0.g_AfterSeled = false;
            globleVariables.uARTMValAfterc_Vrms0.g_RS232_SendCommandCode = 0x1B;
            globleVariables.uARTMValAfterc_Vamp0.g_AfterSeled = false;
            globleVariables.uARTMValAfterc_Vamp0.g_RS232_SendCommandCode = 0x1C;

            // Channel B mirrors channel A with 0x10 added to each code, from 0x20 for Max to 0x2C
            // for Vamp.
            globleVariables.uARTMValAfterc_Max1.g_AfterSeled = false;
            globleVariables.uARTMValAfterc_Max1.g_RS232_SendCommandCode = 0x20;
            globleVariables.uARTMValAfterc_Min1.g_AfterSeled = false;
            globleVariables.uARTMValAfterc_Min1.g_RS232_SendCommandCode = 0x21;
            globleVariables.uARTMValAfterc_PP1.g_AfterSeled = false;
            globleVariables.uARTMValAfterc_PP1.g_RS232_SendCommandCode = 0x22;
            globleVariables.uARTMValAfterc_Freq1.g_AfterSeled = false;
            globleVariables.uARTMValAfterc_Freq1.g_RS232_SendCommandCode = 0x23;
            globleVariables.uARTMValAfterc_Average1.g_AfterSeled = false;
            globleVariables.uARTMValAfterc_Average1.g_RS232_SendCommandCode = 0x24;
            globleVariables.uARTMValAfterc_Period1.g_AfterSeled = false;
            globleVariables.uARTMValAfterc_Period1.g_RS232_SendCommandCode = 0x25;
            globleVariables.uARTMValAfterc_PosWidth1.g_AfterSeled = false;
            globleVariables.uARTMValAfterc_PosWidth1.g_RS232_SendCommandCode = 0x26;
            globleVariables.uARTMValAfterc_NegWidth1.g_AfterSeled = false;
            globleVariables.uARTMValAfterc_NegWidth1.g_RS232_SendCommandCode = 0x27;
            globleVariables.uARTMValAfterc_Duty1.g_AfterSeled = false;
            globleVariables.uARTMValAfterc_Duty1.g_RS232_SendCommandCode = 0x28;
            globleVariables.uARTMValAfterc_RiseTime1.g_AfterSeled = false;
            globleVariables.uARTMValAfterc_RiseTime1.g_RS232_SendCommandCode = 0x29;
            globleVariables.uARTMValAfterc_FallTime1.g_AfterSeled = false;
            globleVariables.uARTMValAfterc_FallTime1.g_RS232_SendCommandCode = 0x2A;
            globleVariables.uARTMValAfterc_Vrms1.g_AfterSeled = false;
            globleVariables.uARTMValAfterc_Vrms1.g_RS232_SendCommandCode = 0x2B;
            globleVariables.uARTMValAfterc_Vamp1.g_AfterSeled = false;
            globleVariables.uARTMValAfterc_Vamp1.g_RS232_SendCommandCode = 0x2C;

            // Phase does not belong to either channel and has the single code 0x30.
            globleVariables.uARTMValAfterc_Phase.g_AfterSeled = false;
            globleVariables.uARTMValAfterc_Phase.g_RS232_SendCommandCode = 0x30;

            // Each code is shown as "0x" followed by the two uppercase hex digits from
            // ToString("X2"), so code 0x1A displays as 0x1A and code 0x10 as 0x10. Note that PP
            // fills the Peak box and Duty fills the DutyRate box.
            this.textBoxchAMaxUCode.Text = "0x" + globleVariables.uARTMValAfterc_Max0.g_RS232_SendCommandCode.ToString("X2");
            this.textBoxchAMinUCode.Text = "0x" + globleVariables.uARTMValAfterc_Min0.g_RS232_SendCommandCode.ToString("X2");
            this.textBoxchAPeakUCode.Text = "0x" + globleVariables.uARTMValAfterc_PP0.g_RS232_SendCommandCode.ToString("X2");
            this.textBoxchAFreqUCode.Text = "0x" + globleVariables.uARTMValAfterc_Freq0.g_RS232_SendCommandCode.ToString("X2");
            this.textBoxchAAverageUCode.Text = "0x" + globleVariables.uARTMValAfterc_Average0.g_RS232_SendCommandCode.ToString("X2");
            this.textBoxchAPeriodUCode.Text = "0x" + globleVariables.uARTMValAfterc_Period0.g_RS232_SendCommandCode.ToString("X2");
            this.textBoxchAPosWidthUCode.Text = "0x" + globleVariables.uARTMValAfterc_PosWidth0.g_RS232_SendCommandCode.ToString("X2");
            this.textBoxchANegWidthUCode.Text = "0x" + globleVariables.uARTMValAfterc_NegWidth0.g_RS232_SendCommandCode.ToString("X2");
            this.textBoxchADutyRateUCode.Text = "0x" + globleVariables.uARTMValAfterc_Duty0.g_RS232_SendCommandCode.ToString("X2");
            this.textBoxchARiseTimeUCode.Text = "0x" + globleVariables.uARTMValAfterc_RiseTime0.g_RS232_SendCommandCode.ToString("X2");
            this.textBoxchAFalltimeUCode.Text = "0x" + globleVariables.uARTMValAfterc_FallTime0.g_RS232_SendCommandCode.ToString("X2");
            this.textBoxchAVrmsUCode.Text = "0x" + globleVariables.uARTMValAfterc_Vrms0.g_RS232_SendCommandCode.ToString("X2");
            this.textBoxchAVampUCode.Text = "0x" + globleVariables.uARTMValAfterc_Vamp0.g_RS232_SendCommandCode.ToString("X2");

            // Channel B boxes use the same formatting. This method only derives the displayed text
            // from the globals and does not parse any box back into them.
            this.textBoxchBMaxUCode.Text = "0x" + globleVariables.uARTMValAfterc_Max1.g_RS232_SendCommandCode.ToString("X2");
            this.textBoxchBMinUCode.Text = "0x" + globleVariables.uARTMValAfterc_Min1.g_RS232_SendCommandCode.ToString("X2");
            this.textBoxchBPeakUCode.Text = "0x" + globleVariables.uARTMValAfterc_PP1.g_RS232_SendCommandCode.ToString("X2");
            this.textBoxchBFreqUCode.Text = "0x" + globleVariables.uARTMValAfterc_Freq1.g_RS232_SendCommandCode.ToString("X2");
            this.textBoxchBAverageUCode.Text = "0x" + globleVariables.uARTMValAfterc_Average1.g_RS232_SendCommandCode.ToString("X2");
            this.textBoxchBPeriodUcode.Text = "0x" + globleVariables.uARTMValAfterc_Period1.g_RS232_SendCommandCode.ToString("X2");
            this.textBoxchBPosWidthUCode.Text = "0x" + globleVariables.uARTMValAfterc_PosWidth1.g_RS232_SendCommandCode.ToString("X2");
            this.textBoxchBNegWidthUCode.Text = "0x" + globleVariables.uARTMValAfterc_NegWidth1.g_RS232_SendCommandCode.ToString("X2");
            this.textBoxchBDutyRateUCode.Text = "0x" + globleVariables.uARTMValAfterc_Duty1.g_RS232_SendCommandCode.ToString("X2");
            this.textBoxchBRiseTimeUCode.Text = "0x" + globleVariables.uARTMValAfterc_RiseTime1.g_RS232_SendCommandCode.ToString("X2");
            this.textBoxchBFalltimeUCode.Text = "0x" + globleVariables.uARTMValAfterc_FallTime1.g_RS232_SendCommandCode.ToString("X2");
            this.textBoxchBVrmsUCode.Text = "0x" + globleVariables.uARTMValAfterc_Vrms1.g_RS232_SendCommandCode.ToString("X2");
            this.textBoxchBVampUCode.Text = "0x" + globleVariables.uARTMValAfterc_Vamp1.g_RS232_SendCommandCode.ToString("X2");

            // The phase code box shows 0x30 after the assignment above.
            this.textBoxPhaseUCode.Text = "0x" + globleVariables.uARTMValAfterc_Phase.g_RS232_SendCommandCode.ToString("X2");
        }

    }
}
