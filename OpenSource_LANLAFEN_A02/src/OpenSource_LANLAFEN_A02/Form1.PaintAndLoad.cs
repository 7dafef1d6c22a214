/*
 * Paints a frequency-response XY plot and sets up the controls that drive it. The paint handler
 * draws the axes, a -3dB reference line with vertical markers where the data crosses it, the raw
 * samples, any enabled fit overlays, and a highlighted marker on the newest sample. The form's
 * shared state feeds every step: the sample arrays and their count iCnt, the linear and log axis
 * bounds, the presentation mode and the line-style combo boxes. The clear handler and the
 * axis-source radio handlers reset that state and invalidate the picture boxes, which leads to a
 * repaint. Form1_Load fills the combo boxes and sets initial selections.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using CustomCurves;


namespace OpenSource_LANLAFEN_A02
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Paint handler for the XY plot. It computes the plot rectangle and the pixels-per-unit
        /// scales from the current axis bounds, then draws in layers: background items, the -3dB
        /// line, the filtered data sets (solid style only), then one pass over the raw samples.
        /// That pass places crossing markers, point dots and fit overlays, and the method ends with
        /// the last-point marker and the value labels. The active presentation mode chooses between
        /// the linear arrays (g_chADataArray, g_chBDataArray) and their log counterparts, with the
        /// matching bounds.
        /// </summary>
        private void pictureBox_XY_Paint(object sender, PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            g.SmoothingMode = SmoothingMode.AntiAlias;
            // Background items go first, so the curves and markers painted later in this method
            // sit on top of them.
            DrawMousePos(g);

            pictureBox_XY_DrawAxis(FilteredDataSetNumLimit, e);                    //wave 
            DrawMeasureIndicator(g);                                                 //wave

            // This 3-pixel pen draws the raw-sample dots in point style. When any fit is on, its
            // alpha drops to 30 of 255, so the raw dots fade behind the fit overlays, which use
            // their own pens.
            Pen curBrush_wave = new Pen(Color.Black, 3);

            if (g_AnyFit_on == true)
            {
                curBrush_wave.Color = Color.FromArgb(30, Color.Black);
            }
            Pen Dashpen_wave = new Pen(Color.Chocolate, 1);                          //wave
            Dashpen_wave.DashStyle = DashStyle.Dot;
            // The custom pattern repeats a dash of 5, a gap of 2, a dash of 15 and a gap of 2, in
            // units of the pen width. This pen draws both the horizontal -3dB line and the
            // vertical crossing markers.
            Dashpen_wave.DashPattern = new float[] { 5, 2, 15, 2 };

            // The plot rectangle starts at x = m_Axis_Margin and y = m_Axis_Margin_Small. Example:
            // a 800x500 box with margins 40 and 10 gives width 800-60-10 = 730 and height
            // 500-40-10 = 450. The bottom edge is then 460, which equals margin_top + height and
            // margin_bottom.
            float x = m_Axis_Margin;
            int width = pictureBox_XY.Width - (int)(m_Axis_Margin * 1.5) - m_Axis_Margin_Small;
            float y = m_Axis_Margin;
            float tmp_y = m_Axis_Margin;
            int height = pictureBox_XY.Height - m_Axis_Margin - m_Axis_Margin_Small;
            int margin_left = m_Axis_Margin;
            int margin_top = m_Axis_Margin_Small;
            int margin_bottom = pictureBox_XY.Height - m_Axis_Margin;

            int margin_up = margin_top;  //marginupper
            int margin_left_val1 = margin_left;
            int margin_whide = margin_left + width;
            float step_x = 1; float step_y = 1;

            // These three -0.1 values mark "no crossing marker placed yet". The loop tests
            // le3DB_y_Dn < 0 to recognise the first crossing, and the other two become the
            // tolerance band around the last marked X.
            double le3DB_db_Log = -0.1;

            double le3DB_y_Dn = -0.1;
            double le3DB_y_up = -0.1;
            //Y轴跨度
            //Log ADD
            double tmp_Db_XLog;
            double tmp_Db_YLog;
            double tmp_le3DB_y_Log;
            // differY is the vertical data span. It uses the log bounds in log mode, so step_y
            // stays consistent with the coordinates the loop computes from the log arrays.
            float differY = (float)(Max_Y - Min_Y);
            if (m_PresentationMode.Equals((byte)Freq_PresentationMode.Mode_Log))
            {
                differY = (float)(Max_Ylog - Min_Ylog);
            }
            //判断y轴跨度是否为0
            if (differY == 0)
            {
                // A zero span gives step_y 0, which collapses every point onto the bottom edge.
                // Setting tmp_y to 0 also turns off crossing markers, because the loop only looks
                // for crossings when tmp_y is non-zero.
                step_y = 0; tmp_y = 0;
            }
            else
            {
                // step_y is pixels per data unit. Example: span 10 and height 450 give 45 pixels
                // per unit.
                step_y = (height) / differY;
                if (m_PresentationMode.Equals((byte)Freq_PresentationMode.Mode_Log))
                {
                    // In log mode the -3dB level is 0.707 × Max_Y converted with
                    // MAX_Y_INIT_VALUE_LOG × log10. The line is placed within a scale built from
                    // the converted Max_Y and Min_Y, not from Max_Ylog and Min_Ylog.
                    tmp_y = 0;
                    // Log10 of 0 is negative infinity, so a zero bound skips the line and leaves
                    // tmp_y at 0, which turns off crossing markers.
                    if ((0 != Max_Y) && (0 != Min_Y))
                    {
                        tmp_Db_YLog = Max_Y;

                        tmp_Db_YLog *= 0.707f;
                        tmp_le3DB_y_Log = MAX_Y_INIT_VALUE_LOG * Math.Log10(tmp_Db_YLog);
                        tmp_Db_YLog = MAX_Y_INIT_VALUE_LOG * Math.Log10(Max_Y);
                        tmp_Db_XLog = MAX_Y_INIT_VALUE_LOG * Math.Log10(Min_Y);

                        // tmp_stepy_log maps the converted Min_Y..Max_Y range onto the full
                        // height. temp_xx_lg is how far the -3dB level lies above the converted
                        // Min_Y, in pixels.
                        double tmp_stepy_log = (height) / (tmp_Db_YLog - tmp_Db_XLog);
                        double tmp_TT_Log = tmp_le3DB_y_Log - tmp_Db_XLog;

                        double temp_xx_lg = tmp_TT_Log * tmp_stepy_log;
                        // A negative offset means 0.707 × Max_Y is below Min_Y. No line is drawn
                        // and tmp_y stays 0, so no crossings are searched for in log mode.
                        if (temp_xx_lg >= 0)
                        {
                            tmp_y = ((float)margin_top + (float)height - (float)temp_xx_lg);

                            g.DrawLine(Dashpen_wave, margin_left, tmp_y, width + (int)margin_left, tmp_y);
                            g.DrawString("-3dB", m_AxisFont, m_AxisBrush, (float)margin_left + (float)width + 5, (float)tmp_y - 6);
                        }
                    }
                }
                else if (m_PresentationMode.Equals((byte)Freq_PresentationMode.Mode_Line))
                {
                    // Linear example: Max_Y 10, Min_Y 0, step_y 45, margin_top 10, height 450 give
                    // a level of 7.07, so tmp_y = 460 - 7.07 × 45 ≈ 141.85.
                    tmp_le3DB_y_Log = Max_Y;
                    tmp_le3DB_y_Log = tmp_le3DB_y_Log * 0.707f;
                    tmp_le3DB_y_Log -= Min_Y;

                    tmp_y = (float)(margin_top + height - tmp_le3DB_y_Log * step_y);

                    // The line is drawn only if it is not below the plot bottom. tmp_y keeps its
                    // computed value either way, so the loop still tests crossings against it even
                    // when no line is shown.
                    if (tmp_y <= (margin_top + height))
                    {
                        g.DrawLine(Dashpen_wave, margin_left, tmp_y, width + (int)margin_left, tmp_y);
                        g.DrawString("-3dB", m_AxisFont, m_AxisBrush, (float)margin_left + (float)width + 5, (float)tmp_y - 6);
                    }
                }
            }

            // differY is reused for the horizontal span. A zero span gives step_x 0, which stacks
            // every sample on the left margin.
            differY = (float)(Max_X - Min_X);
            if (m_PresentationMode.Equals((byte)Freq_PresentationMode.Mode_Log))
            {
                differY = (float)(Max_Xlog - Min_Xlog);
            }

            if (differY == 0)
            {
                step_x = 0;
            }
            else
            {
                step_x = (width) / differY;
            }

            // this_iCnt is the index of the newest sample, clamped to 0 so an empty data set still
            // indexes element 0.
            int this_iCnt = 0;
            this_iCnt = (int)iCnt - 1;   //获取范围
            if (this_iCnt < 0)
            {
                this_iCnt = 0;
            }
            float x1 = 0;
            bool IsDrawn = false;
            // Index 0 of comboBox_BodeLineStyle is the solid style. Only that style draws the
            // stored filtered data sets and their phase curves; point style draws dots in the loop
            // below and the phase after it.
            if (comboBox_BodeLineStyle.SelectedIndex == 0)//如果是实线
            {
                if (m_ShowNailCurv == NailedCurveShowInfo.ShowNone)
                {
                    //Default ####################################################################
                    DrawFilteredDataSet(g, FiltDatSetIDX, step_x, step_y, width, height);
                    DrawFilteredphase(g, FiltDatSetIDX, step_x, step_y, width, height);
                }
                else if (m_ShowNailCurv == NailedCurveShowInfo.ShowAll)
                {
                    // ShowAll draws every set from 0 through FiltDatSetIDX inclusive, so the
                    // current set is drawn last and ends up on top.
                    for (int setIdx = 0; setIdx < FiltDatSetIDX + 1; setIdx++)
                    {
                        DrawFilteredDataSet(g, setIdx, step_x, step_y, width, height);
                        DrawFilteredphase(g, setIdx, step_x, step_y, width, height);
                    }
                }
                else if (m_ShowNailCurv == NailedCurveShowInfo.Show1)
                {
                    // Each ShowN choice draws only set N-1, so Show1 draws index 0 and Show10
                    // draws index 9.
                    DrawFilteredDataSet(g, 0, step_x, step_y, width, height);
                    DrawFilteredphase(g, 0, step_x, step_y, width, height);
                }
                else if (m_ShowNailCurv == NailedCurveShowInfo.Show2)
                {
                    DrawFilteredDataSet(g, 1, step_x, step_y, width, height);
                    DrawFilteredphase(g, 1, step_x, step_y, width, height);
                }
                else if (m_ShowNailCurv == NailedCurveShowInfo.Show3)
                {
                    DrawFilteredDataSet(g, 2, step_x, step_y, width, height);
                    DrawFilteredphase(g, 2, step_x, step_y, width, height);
                }
                else if (m_ShowNailCurv == NailedCurveShowInfo.Show4)
                {
                    DrawFilteredDataSet(g, 3, step_x, step_y, width, height);
                    DrawFilteredphase(g, 3, step_x, step_y, width, height);
                }
                else if (m_ShowNailCurv == NailedCurveShowInfo.Show5)
                {
                    DrawFilteredDataSet(g, 4, step_x, step_y, width, height);
                    DrawFilteredphase(g, 4, step_x, step_y, width, height);
                }
                else if (m_ShowNailCurv == NailedCurveShowInfo.Show6)
                {
                    DrawFilteredDataSet(g, 5, step_x, step_y, width, height);
                    DrawFilteredphase(g, 5, step_x, step_y, width, height);
                }
                else if (m_ShowNailCurv == NailedCurveShowInfo.Show7)
                {
                    DrawFilteredDataSet(g, 6, step_x, step_y, width, height);
                    DrawFilteredphase(g, 6, step_x, step_y, width, height);
                }
                else if (m_ShowNailCurv == NailedCurveShowInfo.Show8)
                {
                    DrawFilteredDataSet(g, 7, step_x, step_y, width, height);
                    DrawFilteredphase(g, 7, step_x, step_y, width, height);
                }
                else if (m_ShowNailCurv == NailedCurveShowInfo.Show9)
                {
                    DrawFilteredDataSet(g, 8, step_x, step_y, width, height);
                    DrawFilteredphase(g, 8, step_x, step_y, width, height);
                }
                else if (m_ShowNailCurv == NailedCurveShowInfo.Show10)
                {
                    DrawFilteredDataSet(g, 9, step_x, step_y, width, height);
                    DrawFilteredphase(g, 9, step_x, step_y, width, height);
                }
            }



            //=============================================================================================================
            if (iCnt < 2)//draw last eye
            {
                // With fewer than two samples there is no segment to scan. Only the last-point
                // marker is drawn, the pens are disposed, and the value labels are not updated on
                // this path.
                DrawLastPointEye(g, this_iCnt, step_x, step_y, width, height);
                curBrush_wave.Dispose();
                Dashpen_wave.Dispose();
                return;
            }

            // The loop skips index 0 and the last two samples because it reads sample i+1.
            // Example: iCnt 5 gives this_iCnt 4, so i runs 1 and 2 only.
            for (int i = 1; i < this_iCnt - 1; i++)
            {
                if (m_PresentationMode.Equals((byte)Freq_PresentationMode.Mode_Log))
                {
                    // x and y are the screen position of sample i, with Y flipped so that larger
                    // values sit higher. x1 holds the screen Y of sample i+1, not an X coordinate.
                    x = (float)(margin_left + (g_chADataArrayLog[i] - Min_Xlog) * step_x);
                    y = (float)(margin_top + height - (g_chBDataArrayLog[i] - Min_Ylog) * step_y);
                    x1 = (float)(margin_top + height - (g_chBDataArrayLog[i + 1] - Min_Ylog) * step_y);
                    // The sample is skipped when either endpoint's Y, or the sample's X, falls
                    // outside the plot rectangle. That skip also suppresses the crossing test, the
                    // dot and every fit segment for this i.
                    if ((x1 > margin_bottom) || (y > margin_bottom) || (y < margin_up) || (x1 < margin_up) || (x < margin_left_val1) || (x > margin_whide))
                    {
                        continue;
                    }

                    if (false == IsDrawn)
                    {
                        if (0 != tmp_y)
                        {
                            // A crossing is found when the step from sample i to i+1 moves from
                            // at-or-above the -3dB line to below it, or the reverse. Screen Y
                            // grows downward, so "<=" means at or above the line.
                            if ((y <= tmp_y) && (x1 > tmp_y) || (y > tmp_y) && (x1 <= tmp_y))
                            {

                                // The first crossing always gets a dashed vertical line running
                                // from the plot top to 20 pixels below the bottom. Its X value is
                                // printed at margin_top + height + 25, under the axis.
                                if (le3DB_y_Dn < 0)
                                {
                                    g.DrawLine(Dashpen_wave, x, margin_top, x, margin_top + height + 20);
                                    // In log mode the X value is turned back from log form with
                                    // Math.Pow(MAX_Y_INIT_VALUE, value / MAX_Y_INIT_VALUE_LOG)
                                    // before it is printed with two decimals.
                                    g.DrawString(string.Format("{0:0.00}", Math.Pow(MAX_Y_INIT_VALUE, g_chADataArrayLog[i] / MAX_Y_INIT_VALUE_LOG)),
                                    m_AxisFont, m_Brush_Blue, x - 10, (float)(height + m_Axis_Margin_Small + 25));

                                    le3DB_y_Dn = g_chADataArrayLog[i];
                                    // A ±10% band is stored around the marked X. If that X is
                                    // negative, le3DB_y_Dn stays negative, so the next crossing is
                                    // again handled as a first crossing.
                                    le3DB_db_Log = (le3DB_y_Dn - le3DB_y_Dn * 0.1);
                                    le3DB_y_up = (le3DB_y_Dn + le3DB_y_Dn * 0.1);
                                }
                                else if ((g_chADataArrayLog[i] > le3DB_y_up) || (g_chADataArrayLog[i] < le3DB_db_Log))
                                {
                                    // A later crossing gets a marker only outside the band.
                                    // Example: first at 2.0 gives a band of 1.8..2.2, so a
                                    // crossing at 2.1 is ignored, while one at 3.0 is marked and
                                    // moves the band to 2.7..3.3.
                                    g.DrawLine(Dashpen_wave, x, margin_top, x, margin_top + height + 20);
                                    g.DrawString(string.Format("{0:0.00}", Math.Pow(MAX_Y_INIT_VALUE, g_chADataArrayLog[i] / MAX_Y_INIT_VALUE_LOG)),
                                    m_AxisFont, m_Brush_Blue, x - 10, (float)(height + m_Axis_Margin_Small + 25));
                                    le3DB_y_Dn = g_chADataArrayLog[i];
                                    le3DB_db_Log = (le3DB_y_Dn - le3DB_y_Dn * 0.1);
                                    le3DB_y_up = (le3DB_y_Dn + le3DB_y_Dn * 0.1);
                                }
                            }
                        }
                    }
                }
                else if (m_PresentationMode.Equals((byte)Freq_PresentationMode.Mode_Line))
                {
                    // This is the same crossing logic on the linear arrays, using Min_X and Min_Y
                    // as origins.
                    x = (float)(margin_left + (g_chADataArray[i] - Min_X) * step_x);
                    y = (float)(margin_top + height - (g_chBDataArray[i] - Min_Y) * step_y);
                    x1 = (float)(margin_top + height - (g_chBDataArray[i + 1] - Min_Y) * step_y);

                    if ((x1 > margin_bottom) || (y > margin_bottom) || (y < margin_up) || (x1 < margin_up) || (x < margin_left_val1) || (x > margin_whide))
                    {
                        continue;
                    }

                    if (false == IsDrawn)
                    {
                        if (0 != tmp_y)
                        {
                            if (((y <= tmp_y) && (x1 > tmp_y)) || ((y > tmp_y) && (x1 <= tmp_y)))
                            {
                                if (le3DB_y_Dn < 0)
                                {
                                    g.DrawLine(Dashpen_wave, x, margin_top, x, margin_top + height + 20);
                                    // In linear mode the raw X value is printed directly, with two
                                    // decimals.
                                    g.DrawString(string.Format("{0:0.00}", g_chADataArray[i]),
                                    m_AxisFont, m_Brush_Blue, x - 10, (float)(height + m_Axis_Margin_Small + 25));

                                    le3DB_y_Dn = g_chADataArray[i];
                                    le3DB_db_Log = (le3DB_y_Dn - le3DB_y_Dn * 0.1);
                                    le3DB_y_up = (le3DB_y_Dn + le3DB_y_Dn * 0.1);
                                }
                                else if ((g_chADataArray[i] > le3DB_y_up) || (g_chADataArray[i] < le3DB_db_Log))
                                {
                                    g.DrawLine(Dashpen_wave, x, margin_top, x, margin_top + height + 20);
                                    g.DrawString(string.Format("{0:0.00}", g_chADataArray[i]),
                                    m_AxisFont, m_Brush_Blue, x - 10, (float)(height + m_Axis_Margin_Small + 25));

                                    le3DB_y_Dn = g_chADataArray[i];
                                    le3DB_db_Log = (le3DB_y_Dn - le3DB_y_Dn * 0.1);
                                    le3DB_y_up = (le3DB_y_Dn + le3DB_y_Dn * 0.1);
                                }
                            }
                        }
                    }
                }

                // Negative screen Y is excluded. After the clip above, y is at least margin_up, so
                // this only matters if margin_up is negative.
                if (y >= 0)
                {
                    try
                    {
                        //draw main curves//&&&&&&&&&&&&&&&&&&&&&&&&&&&
                        if (comboBox_BodeLineStyle.SelectedIndex != 0)
                        {
                            // In point style each sample becomes a 1.5-pixel ellipse whose
                            // top-left corner, not its centre, is at (x, y).
                            g.DrawEllipse(curBrush_wave, x, y, 1.5f, 1.5f);
                        }
                        //draw other curves ///////////////////////////////////////////////////////////////////
                        if (true == gFit__3order_On)
                        {
                            // Each fit overlay needs fit data, an index inside the fitted range,
                            // and i below this_iCnt - 3. The last condition keeps i and i+1 well
                            // inside the sample arrays.
                            if ((g_LeastSquaresCnt > 0)
                                && (i < (g_LeastSquaresCnt - 1))
                                && (i < (this_iCnt - 3)))
                            {
                                if (0 == m_LineStyle)
                                {
                                    if (m_PresentationMode.Equals((byte)Freq_PresentationMode.Mode_Log))
                                    {
                                        // Fit values are converted with MAX_Y_INIT_VALUE_LOG ×
                                        // log10 in log mode. A value of zero or less gives
                                        // infinity or NaN, and the range check below then fails,
                                        // so no segment is drawn for it.
                                        y = (float)(margin_top + height - (MAX_Y_INIT_VALUE_LOG * Math.Log10(g_chBDataArray_LeastSquares[i]) - Min_Ylog) * step_y);
                                        x1 = (float)(margin_top + height - (MAX_Y_INIT_VALUE_LOG * Math.Log10(g_chBDataArray_LeastSquares[i + 1]) - Min_Ylog) * step_y);
                                        float tmp_x1 = (float)(margin_left + (g_chADataArrayLog[i + 1] - Min_Xlog) * step_x);
                                        // The range check is strict on both ends, so segments
                                        // touching the exact top or bottom edge are not drawn. The
                                        // segment runs from sample i's X to sample i+1's X.
                                        if (y > margin_up && y < (margin_up + height)
                                            && x1 > margin_up && x1 < (margin_up + height))
                                        {
                                            g.DrawLine(LeastPen, x, y, tmp_x1, x1);
                                        }
                                    }
                                    else if (m_PresentationMode.Equals((byte)Freq_PresentationMode.Mode_Line))
                                    {
                                        y = (float)(margin_top + height - (g_chBDataArray_LeastSquares[i] - Min_Y) * step_y);
                                        x1 = (float)(margin_top + height - (g_chBDataArray_LeastSquares[i + 1] - Min_Y) * step_y);
                                        float tmp_x1 = (float)(margin_left + (g_chADataArray[i + 1] - Min_X) * step_x);
                                        if (y > margin_up && y < (margin_up + height)
                                            && x1 > margin_up && x1 < (margin_up + height))
                                        {
                                            g.DrawLine(LeastPen, x, y, tmp_x1, x1);
                                        }
                                    }
                                }
                                else if (1 == m_LineStyle)
                                {
                                    if (m_PresentationMode.Equals((byte)Freq_PresentationMode.Mode_Log))
                                    {
                                        // In dot style (m_LineStyle 1), y is replaced by the fit
                                        // value at i. It is drawn without the range check used for
                                        // segments.
                                        y = (float)(margin_top + height - (MAX_Y_INIT_VALUE_LOG * Math.Log10(g_chBDataArray_LeastSquares[i]) - Min_Ylog) * step_y);
                                    }
                                    else if (m_PresentationMode.Equals((byte)Freq_PresentationMode.Mode_Line))
                                    {
                                        y = (float)(margin_top + height - (g_chBDataArray_LeastSquares[i] - Min_Y) * step_y);
                                    }
                                    g.DrawEllipse(LeastPen, x, y, 1.5f, 1.5f);
                                }
                            }
                        }

                        //*************************************************************
                        if (true == gFit__2order_On)
                        {
                            if ((g_LeastSquaresCnt > 0)
                                && (i < (g_LeastSquaresCnt - 1))
                                && (i < (this_iCnt - 3)))
                            {
                                if (0 == m_LineStyle)
                                {
                                    if (m_PresentationMode.Equals((byte)Freq_PresentationMode.Mode_Log))
                                    {
                                        // In log mode the 2-order fit is drawn only on even i, as
                                        // segments from i to i+2. Example: i = 2 joins samples 2
                                        // and 4, while i = 3 draws nothing.
                                        if ((0 == (i % 2)))
                                        {
                                            y = (float)(margin_top + height - (MAX_Y_INIT_VALUE_LOG * Math.Log10(g_chBDataArray_2Order[i]) - Min_Ylog) * step_y);
                                            x1 = (float)(margin_top + height - (MAX_Y_INIT_VALUE_LOG * Math.Log10(g_chBDataArray_2Order[i + 2]) - Min_Ylog) * step_y);
                                            float tmp_x1 = (float)(margin_left + (g_chADataArrayLog[i + 2] - Min_Xlog) * step_x);
                                            if (y > margin_up && y < (margin_up + height)
                                                && x1 > margin_up && x1 < (margin_up + height))
                                            {
                                                g.DrawLine(Fit2OrderPen, x, y, tmp_x1, x1);
                                            }
                                        }
                                    }
                                    else if (m_PresentationMode.Equals((byte)Freq_PresentationMode.Mode_Line))
                                    {
                                        // In linear mode the 2-order fit joins consecutive samples
                                        // i and i+1 for every i.
                                        y = (float)(margin_top + height - (g_chBDataArray_2Order[i] - Min_Y) * step_y);
                                        x1 = (float)(margin_top + height - (g_chBDataArray_2Order[i + 1] - Min_Y) * step_y);
                                        float tmp_x1 = (float)(margin_left + (g_chADataArray[i + 1] - Min_X) * step_x);
                                        if (y > margin_up && y < (margin_up + height)
                                            && x1 > margin_up && x1 < (margin_up + height))
                                        {
                                            g.DrawLine(Fit2OrderPen, x, y, tmp_x1, x1);
                                        }
                                    }
                                }
                                else if (1 == m_LineStyle)
                                {
                                    if (m_PresentationMode.Equals((byte)Freq_PresentationMode.Mode_Log))
                                    {
                                        y = (float)(margin_top + height - (MAX_Y_INIT_VALUE_LOG * Math.Log10(g_chBDataArray_2Order[i]) - Min_Ylog) * step_y);
                                    }
                                    else if (m_PresentationMode.Equals((byte)Freq_PresentationMode.Mode_Line))
                                    {
                                        y = (float)(margin_top + height - (g_chBDataArray_2Order[i] - Min_Y) * step_y);
                                    }
                                    g.DrawEllipse(Fit2OrderPen, x, y, 1.5f, 1.5f);
                                }
                            }
                        }

                        //*************************************************************
                        if (true == gFit__Linear_On)
                        {
                            if ((g_LeastSquaresCnt > 0)
                                && (i < (g_LeastSquaresCnt - 1))
                                && (i < (this_iCnt - 3)))
                            {
                                if (0 == m_LineStyle)
                                {
                                    if (m_PresentationMode.Equals((byte)Freq_PresentationMode.Mode_Log))
                                    {
                                        // In log mode the linear fit also steps by two, joining
                                        // even i to i+2, just like the 2-order fit.
                                        if ((0 == (i % 2)))
                                        {
                                            y = (float)(margin_top + height - (MAX_Y_INIT_VALUE_LOG * Math.Log10(g_chBDataArray_Linear[i]) - Min_Ylog) * step_y);
                                            x1 = (float)(margin_top + height - (MAX_Y_INIT_VALUE_LOG * Math.Log10(g_chBDataArray_Linear[i + 2]) - Min_Ylog) * step_y);
                                            float tmp_x1 = (float)(margin_left + (g_chADataArrayLog[i + 2] - Min_Xlog) * step_x);
                                            if (y > margin_up && y < (margin_up + height)
                                                && x1 > margin_up && x1 < (margin_up + height))
                                            {
                                                g.DrawLine(FitLinearPen, x, y, tmp_x1, x1);
                                            }
                                        }

                                    }
                                    else if (m_PresentationMode.Equals((byte)Freq_PresentationMode.Mode_Line))
                                    {
                                        y = (float)(margin_top + height - (g_chBDataArray_Linear[i] - Min_Y) * step_y);
                                        x1 = (float)(margin_top + height - (g_chBDataArray_Linear[i + 1] - Min_Y) * step_y);
                                        float tmp_x1 = (float)(margin_left + (g_chADataArray[i + 1] - Min_X) * step_x);
                                        if (y > margin_up && y < (margin_up + height)
                                            && x1 > margin_up && x1 < (margin_up + height))
                                        {
                                            g.DrawLine(FitLinearPen, x, y, tmp_x1, x1);
                                        }
                                    }
                                }
                                else if (1 == m_LineStyle)
                                {
                                    if (m_PresentationMode.Equals((byte)Freq_PresentationMode.Mode_Log))
                                    {
                                        y = (float)(margin_top + height - (MAX_Y_INIT_VALUE_LOG * Math.Log10(g_chBDataArray_Linear[i]) - Min_Ylog) * step_y);
                                    }
                                    else if (m_PresentationMode.Equals((byte)Freq_PresentationMode.Mode_Line))
                                    {
                                        y = (float)(margin_top + height - (g_chBDataArray_Linear[i] - Min_Y) * step_y);
                                    }

                                    g.DrawEllipse(FitLinearPen, x, y, 1.5f, 1.5f);
                                }
                            }
                        }

                        //log ****************************************************
                        if (true == gFit__LOG_On)
                        {
                            if ((g_LeastSquaresCnt > 0)
                                && (i < (g_LeastSquaresCnt - 1))
                                && (i < (this_iCnt - 3)))
                            {
                                if (0 == m_LineStyle)
                                {
                                    if (m_PresentationMode.Equals((byte)Freq_PresentationMode.Mode_Log))
                                    {
                                        // The log fit joins consecutive samples in both
                                        // presentation modes, converting values in log mode as the
                                        // other fits do.
                                        y = (float)(margin_top + height - (MAX_Y_INIT_VALUE_LOG * Math.Log10(g_chBDataArray_Log[i]) - Min_Ylog) * step_y);
                                        x1 = (float)(margin_top + height - (MAX_Y_INIT_VALUE_LOG * Math.Log10(g_chBDataArray_Log[i + 1]) - Min_Ylog) * step_y);
                                        float tmp_x1 = (float)(margin_left + (g_chADataArrayLog[i + 1] - Min_Xlog) * step_x);
                                        if (y > margin_up && y < (margin_up + height)
                                            && x1 > margin_up && x1 < (margin_up + height))
                                        {
                                            g.DrawLine(FitLOGPen, x, y, tmp_x1, x1);
                                        }
                                    }
                                    else if (m_PresentationMode.Equals((byte)Freq_PresentationMode.Mode_Line))
                                    {
                                        y = (float)(margin_top + height - (g_chBDataArray_Log[i] - Min_Y) * step_y);
                                        x1 = (float)(margin_top + height - (g_chBDataArray_Log[i + 1] - Min_Y) * step_y);
                                        float tmp_x1 = (float)(margin_left + (g_chADataArray[i + 1] - Min_X) * step_x);
                                        if (y > margin_up && y < (margin_up + height)
                                            && x1 > margin_up && x1 < (margin_up + height))
                                        {
                                            g.DrawLine(FitLOGPen, x, y, tmp_x1, x1);
                                        }
                                    }
                                }
                                else if (1 == m_LineStyle)
                                {
                                    if (m_PresentationMode.Equals((byte)Freq_PresentationMode.Mode_Log))
                                    {
                                        y = (float)(margin_top + height - (MAX_Y_INIT_VALUE_LOG * Math.Log10(g_chBDataArray_Log[i]) - Min_Ylog) * step_y);
                                    }
                                    else if (m_PresentationMode.Equals((byte)Freq_PresentationMode.Mode_Line))
                                    {
                                        y = (float)(margin_top + height - (g_chBDataArray_Log[i] - Min_Y) * step_y);
                                    }
                                    g.DrawEllipse(FitLOGPen, x, y, 1.5f, 1.5f);
                                }
                            }
                        }

                        //zhishu ****************************************************
                        if (true == gFit__zhishu_On)
                        {
                            if ((g_LeastSquaresCnt > 0)
                                && (i < (g_LeastSquaresCnt - 1))
                                && (i < (this_iCnt - 3)))
                            {
                                if (0 == m_LineStyle)
                                {
                                    if (m_PresentationMode.Equals((byte)Freq_PresentationMode.Mode_Log))
                                    {
                                        // The g_chBDataArray_zhishu fit follows the same rules as
                                        // the log fit: consecutive segments, or dots in dot style.
                                        y = (float)(margin_top + height - (MAX_Y_INIT_VALUE_LOG * Math.Log10(g_chBDataArray_zhishu[i]) - Min_Ylog) * step_y);
                                        x1 = (float)(margin_top + height - (MAX_Y_INIT_VALUE_LOG * Math.Log10(g_chBDataArray_zhishu[i + 1]) - Min_Ylog) * step_y);
                                        float tmp_x1 = (float)(margin_left + (g_chADataArrayLog[i + 1] - Min_Xlog) * step_x);
                                        if (y > margin_up && y < (margin_up + height)
                                            && x1 > margin_up && x1 < (margin_up + height))
                                        {
                                            g.DrawLine(FitzhishuPen, x, y, tmp_x1, x1);
                                        }
                                    }
                                    else if (m_PresentationMode.Equals((byte)Freq_PresentationMode.Mode_Line))
                                    {
                                        y = (float)(margin_top + height - (g_chBDataArray_zhishu[i] - Min_Y) * step_y);
                                        x1 = (float)(margin_top + height - (g_chBDataArray_zhishu[i + 1] - Min_Y) * step_y);
                                        float tmp_x1 = (float)(margin_left + (g_chADataArray[i + 1] - Min_X) * step_x);
                                        if (y > margin_up && y < (margin_up + height)
                                            && x1 > margin_up && x1 < (margin_up + height))
                                        {
                                            g.DrawLine(FitzhishuPen, x, y, tmp_x1, x1);
                                        }
                                    }
                                }
                                else if (1 == m_LineStyle)
                                {
                                    if (m_PresentationMode.Equals((byte)Freq_PresentationMode.Mode_Log))
                                    {
                                        y = (float)(margin_top + height - (MAX_Y_INIT_VALUE_LOG * Math.Log10(g_chBDataArray_zhishu[i]) - Min_Ylog) * step_y);
                                    }
                                    else if (m_PresentationMode.Equals((byte)Freq_PresentationMode.Mode_Line))
                                    {
                                        y = (float)(margin_top + height - (g_chBDataArray_zhishu[i] - Min_Y) * step_y);
                                    }
                                    g.DrawEllipse(FitzhishuPen, x, y, 1.5f, 1.5f);
                                }
                            }
                        }

                    }
                    catch (Exception err)
                    {
                        // Any exception while drawing one sample's overlays is thrown away and the
                        // loop moves on to the next sample, so one bad index or value does not
                        // abort the whole paint.
                        err.GetHashCode();
                    }
                }
            }
            if (comboBox_BodeLineStyle.SelectedIndex != 0)
            {
                // In point style the phase curve comes from Drawphase after all samples, whereas
                // solid style drew it with the filtered sets earlier.
                Drawphase(g, step_x, step_y, width, height);
            }
            // The newest-sample marker is painted last so that it sits above every curve.
            DrawLastPointEye(g, this_iCnt, step_x, step_y, width, height);
            curBrush_wave.Dispose();
            Dashpen_wave.Dispose();
            //=============================================================================================================
            if (iCnt > 0)
            {
                // The labels show the newest B and A values with three decimals. They are
                // refreshed only when data exists; the iCnt < 2 path returned earlier, so here
                // iCnt is at least 2.
                label_XY.Text = (g_chBDataArray[iCnt - 1]).ToString(@"0.000");
                label_X.Text = (g_chADataArray[iCnt - 1]).ToString(@"0.000") + " K Hz";
            }
        }
        /// <summary>
        /// Draws a highlight centred on sample iiCnt, mapped with the same scales as the paint
        /// handler. yLength is the plot height used for the Y flip; xLength is not read.
        /// </summary>
        public void DrawLastPointEye(Graphics g, int iiCnt, float step_x, float step_y, float xLength, float yLength)
        {
            float x, y;
            Int32 margin_left = m_Axis_Margin;
            Int32 margin_top = m_Axis_Margin_Small;
            Pen curBrush = new Pen(Color.Black, 3);
            // The marker is drawn only in solid style; in point style nothing appears, and the pen
            // is simply disposed.
            if (comboBox_BodeLineStyle.SelectedIndex == 0)//Solid
            {
                if (m_PresentationMode.Equals((byte)Freq_PresentationMode.Mode_Log))
                {
                    x = (float)(margin_left + (g_chADataArrayLog[iiCnt] - Min_Xlog) * step_x);
                    y = (float)(margin_top + yLength - (g_chBDataArrayLog[iiCnt] - Min_Ylog) * step_y);
                    // Three layers centred on the sample: a 24-pixel half-transparent cyan disc, a
                    // 16-pixel opaque yellow disc, and a 4-pixel black ring.
                    using (SolidBrush outerBrush = new SolidBrush(Color.FromArgb(125, 0, 255, 255))) g.FillEllipse(outerBrush, x - 12, y - 12, 24, 24);
                    using (SolidBrush innerBrush = new SolidBrush(Color.FromArgb(255, 255, 255, 0))) g.FillEllipse(innerBrush, x - 8, y - 8, 16, 16);
                    g.DrawEllipse(curBrush, x - 2, y - 2, 4, 4);
                }
                else
                {
                    x = (float)(margin_left + (g_chADataArray[iiCnt] - Min_X) * step_x);
                    y = (float)(margin_top + yLength - (g_chBDataArray[iiCnt] - Min_Y) * step_y);
                    using (SolidBrush outerBrush = new SolidBrush(Color.FromArgb(125, 0, 255, 255))) g.FillEllipse(outerBrush, x - 12, y - 12, 24, 24);
                    using (SolidBrush innerBrush = new SolidBrush(Color.FromArgb(255, 255, 255, 0))) g.FillEllipse(innerBrush, x - 8, y - 8, 16, 16);
                    g.DrawEllipse(curBrush, x - 2, y - 2, 4, 4);
                }
            }
            curBrush.Dispose();
        }
        /// <summary>
        /// Resets all plotted data and the axis bounds, then requests repaints. The radio handlers
        /// also call it whenever the plotted quantity changes.
        /// </summary>
        public void button_Clr_Click(object sender, EventArgs e)
        {

            // Bounds set to "auto" restart at 0.01, with -40 in log form. Other settings are read
            // back from the combo box text by the Update methods.
            DemoCnt = 0;
            //X轴
            if (comboBo_X_Min.Text == "auto")
            {
                Min_X = 0.01;
                Min_Xlog = -40;
            }
            else
            {
                UpdateX_Min_TextType();
            }
            if (comboBo_X_Max.Text == "auto")
            {
                Max_X = 0.01;
                Max_Xlog = -40;
            }
            else
            {
                UpdateX_Max_TextType();
            }

            //Y轴  ==============================================================

            if (comboBo_Y_Min.Text == "auto")
            {
                Min_Y = 0.01;
                Min_Ylog = -40;
            }
            else
            {
                UpdateY_Min_TextType();
            }
            if (comboBo_Y_Max.Text == "auto")
            {
                Max_Y = 0.01;
                Max_Ylog = -40;
            }
            else
            {
                UpdateY_Max_TextType();
            }
            Int32 i = 0;
            // The arrays are cleared up to the old iCnt before iCnt is zeroed, because iCnt is the
            // loop bound. Min_Xlog is already reset at this point, so the log X entries take the
            // new lower bound rather than 0.
            for (i = 0; i < iCnt; i++)
            {
                g_chADataArray[i] = 0;                                //clear data
                g_chBDataArray[i] = 0;
                g_chADataArrayLog[i] = Min_Xlog;
                g_chBDataArrayLog[i] = 0;
                g_PhaseDataArray[i] = 0;
            }
            iCnt = 0;
            // Random.Next(n) returns 0 to n-1, so m_RandomY ends up 0..4 and m_RandomP 0..24.
            Random rd = new Random();
            m_RandomY = rd.Next(5);
            m_RandomP = rd.Next(25);
            // The least-squares and 2-order fit arrays are zeroed here. Setting g_LeastSquaresCnt
            // to 0 below is what hides every fit, since each overlay needs a positive count.
            for (i = 0; i < g_LeastSquaresCnt; i++)
            {
                g_chBDataArray_LeastSquares[i] = 0;
            }
            for (i = 0; i < g_LeastSquaresCnt; i++)
            {
                g_chBDataArray_2Order[i] = 0;
            }

            // Only the current filtered set, FiltDatSetIDX, is cleared; other stored sets are
            // kept. As above, CurrentIdx is the loop bound, so it is zeroed only after the loop.
            for (i = 0; i < m_structFiltDataSet[FiltDatSetIDX].CurrentIdx; i++)
            {
                m_structFiltDataSet[FiltDatSetIDX].XdataFilt[i] = 0;
                m_structFiltDataSet[FiltDatSetIDX].XLOGdataFilt[i] = Min_Xlog;
                m_structFiltDataSet[FiltDatSetIDX].YdataFilt[i] = 0;
                m_structFiltDataSet[FiltDatSetIDX].YLOGdataFilt[i] = 0;
                m_structFiltDataSet[FiltDatSetIDX].PhasedataFilt[i] = 0;
            }

            m_structFiltDataSet[FiltDatSetIDX].CurrentIdx = 0;
            g_LeastSquaresCnt = 0;
            g_AnyFit_on = false;
            // Invalidate only schedules repaints, so all the state above is already reset when the
            // paint handlers run.
            pictureBox_chA.Invalidate();
            pictureBox1_chB.Invalidate();
            pictureBox_XY.Invalidate();
            chart2_1.Invalidate();
        }

        /// <summary>
        /// CheckedChanged fires both when a radio button is checked and when it is unchecked. The
        /// Checked test limits the action to the newly selected button.
        /// </summary>
        private void radioButton_AB_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_AB.Checked == true)
            {
                // These two indices select what the axes plot; changing them clears the existing
                // data so old and new quantities are never drawn together.
                x_Axis_Index = 0;
                y_Axis_Index = 100;
                button_Clr_Click(sender, e);

                m_StrYAxis = "y:(chA/chB)";
            }
        }

        private void radioButton_BA_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_BA.Checked == true)
            {
                x_Axis_Index = 0;
                y_Axis_Index = 101;
                button_Clr_Click(sender, e);

                m_StrYAxis = "y:(chB/chA)";
            }
        }



        /// <summary>
        /// Sets up the form's initial state. Setting Checked or SelectedIndex in code raises the
        /// controls' change events, so the radioButton_AB assignment runs
        /// radioButton_AB_CheckedChanged and with it button_Clr_Click during load.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            comboBox_LineStyle.Items.Clear();
            comboBox_LineStyle.Items.Add(DstingsRes.StringSolidLine);
            comboBox_LineStyle.Items.Add(DstingsRes.StringPointLine);

            comboBox_BodeLineStyle.Items.Clear();
            comboBox_BodeLineStyle.Items.Add(DstingsRes.StringSolidLine);
            comboBox_BodeLineStyle.Items.Add(DstingsRes.StringPointLine);
            StringsInit();

            check_curve_Fit_no.Checked = true;
            radioButton_dB.Checked = true;
            //Style
            radioButton_AB.Checked = true;
            // The fit line style starts as solid: m_LineStyle 0 draws fit segments, and 1 would
            // draw dots.
            comboBox_LineStyle.SelectedIndex = 0;
            m_LineStyle = 0;
            //XY
            radioXfre_CHA.Checked = true;
            // Indicator geometry comes from the picture box size at this moment. The shown code
            // does not recompute it elsewhere.
            MeasureIndicatorInit();

            comboBox1.SelectedIndex = 0;
            g_Src_SelectedIndex = 0;

            // Each bound combo box lists "auto" first, then fixed values: Y min -40, Y max
            // MAX_Y_INIT_VALUE_LOG, X min 0.01, 1 or 10, and X max MAX_X_INIT_VALUE, 1000 or
            // 10000.
            comboBo_Y_Min.Items.Clear();
            comboBo_Y_Min.Items.Add("auto");
            comboBo_Y_Min.Items.Add((-40d).ToString());

            comboBo_Y_Max.Items.Clear();
            comboBo_Y_Max.Items.Add("auto");
            comboBo_Y_Max.Items.Add((MAX_Y_INIT_VALUE_LOG).ToString());

            comboBo_X_Min.Items.Clear();
            comboBo_X_Min.Items.Add("auto");
            comboBo_X_Min.Items.Add((0.01).ToString());
            comboBo_X_Min.Items.Add("1");
            comboBo_X_Min.Items.Add("10");

            comboBo_X_Max.Items.Clear();
            comboBo_X_Max.Items.Add("auto");
            comboBo_X_Max.Items.Add((MAX_X_INIT_VALUE).ToString());
            comboBo_X_Max.Items.Add("1000");
            comboBo_X_Max.Items.Add("10000");

            // Index 1 picks the first fixed value, so the plot starts on fixed bounds rather than
            // "auto".
            comboBo_Y_Min.SelectedIndex = 1;
            comboBo_Y_Max.SelectedIndex = 1;
            comboBo_X_Min.SelectedIndex = 1;
            comboBo_X_Max.SelectedIndex = 1;

            radio_Yshow_DB.Checked = true;
            comboBox_BodeLineStyle.SelectedIndex = 0;
            // The nail button starts disabled.
            but_nail.Enabled = false;
            checkBoxPhaseCurve.Checked = true;


            comboBox_ShowNail.Items.Clear();
            // The nail display list offers All and None, and starts on All.
            comboBox_ShowNail.Items.Add("All");
            comboBox_ShowNail.Items.Add("None");
            comboBox_ShowNail.SelectedIndex = 0;


            comboBox_Multi.Items.Clear();
            // The multiplier list runs from X1 to X1000 in factors of ten and starts on X1.
            comboBox_Multi.Items.Add("X1");
            comboBox_Multi.Items.Add("X10");
            comboBox_Multi.Items.Add("X100");
            comboBox_Multi.Items.Add("X1000");
            comboBox_Multi.SelectedIndex = 0;

            radioButton_PP.Checked = true;
            // The compensation box is set to "0" and parsed back. If the conversion throws,
            // m_phaseCompensa_para falls back to 0.
            double tmp = 0;
            text_P_Compens_Set.Text = "0";
            try
            {
                tmp = Convert.ToDouble(text_P_Compens_Set.Text);
            }
            catch (Exception)
            {
                tmp = 0;
            }
            m_phaseCompensa_para = tmp;

            // A setting of 180 gives a phase range of -180..180; any other value gives 0..360.
            if (m_PhaseDiff180_360 == 180)
            {
                m_PhasePangle = 180;
                m_PhaseNangle = -180;
            }
            else
            {
                m_PhasePangle = 360;
                m_PhaseNangle = 0;
            }

        }

        /// <summary>
        /// Positions two indicators, each a square of side IndicatorWidth. The first sits near the
        /// right edge of the plot, 2 × m_Axis_Margin above the bottom; the second is near the
        /// top-left corner. The hit rectangles are stored in TriIndiRect and TriIndiRect2, and the
        /// shape paths in m_XIndicator_TriPath and m_XIndicator_TriPath2.
        /// </summary>
        private void MeasureIndicatorInit()
        {
            // Example: width 800, margin 40 and IndicatorWidth 10 give X = 800 - 60 + 5 = 745. The
            // (int) casts truncate, so an odd width such as 11 gives a half of 5.
            TriIndicatorPos.X = (float)(pictureBox_XY.Width - (int)(m_Axis_Margin * 1.5) + (int)(IndicatorWidth / 2));
            TriIndicatorPos.Y = ((float)pictureBox_XY.Height - (float)m_Axis_Margin - (float)m_Axis_Margin);
            TriIndiRect.X = TriIndicatorPos.X;
            // The first rectangle's left edge is the indicator point, and it is centred vertically
            // on that point.
            TriIndiRect.Y = TriIndicatorPos.Y - (float)(int)(IndicatorWidth / 2);
            TriIndiRect.Width = (float)(int)IndicatorWidth;
            TriIndiRect.Height = (float)(int)IndicatorWidth;
            TriIndicatorPos2.X = (float)((int)(m_Axis_Margin * 1.5) + (int)(IndicatorWidth / 2));
            TriIndicatorPos2.Y = ((float)m_Axis_Margin_Small);
            // The second rectangle is centred horizontally on its point and moved one more pixel
            // left. Its top edge is half a width above m_Axis_Margin_Small.
            TriIndiRect2.X = (int)(TriIndicatorPos2.X - (int)(IndicatorWidth / 2) - 1);
            TriIndiRect2.Y = TriIndicatorPos2.Y - (float)(int)(IndicatorWidth / 2);
            TriIndiRect2.Width = (float)(int)IndicatorWidth;
            TriIndiRect2.Height = (float)(int)IndicatorWidth;
            m_XIndicator_TriPath = TriRect(TriIndicatorPos.X, TriIndicatorPos.Y, IndicatorWidth, IndicatorWidth);
            m_XIndicator_TriPath2 = TriRect2(TriIndicatorPos2.X, TriIndicatorPos2.Y, IndicatorWidth, IndicatorWidth);
        }

        /// <summary>
        /// Selecting chA as Y sets the axis indices to 0 and 3 and clears the data before the
        /// Y-axis caption changes.
        /// </summary>
        private void radioButton_Y_A_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_Y_A.Checked == true)
            {
                x_Axis_Index = 0;
                y_Axis_Index = 3;
                button_Clr_Click(sender, e);

                m_StrYAxis = "y:(chA)";
            }
        }

        /// <summary>
        /// Selecting chB as Y changes both indices, to 5 and 8, and clears the data just like the
        /// other axis-source handlers.
        /// </summary>
        private void radioButton_Y_B_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_Y_B.Checked == true)
            {
                x_Axis_Index = 5;
                y_Axis_Index = 8;
                button_Clr_Click(sender, e);

                m_StrYAxis = "y:(chB)";
            }
        }
    }
}
