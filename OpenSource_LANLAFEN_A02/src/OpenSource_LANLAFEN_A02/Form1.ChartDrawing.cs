/*
 * Paints the XY chart in pictureBox_XY. It draws a dotted grid with axis labels and the raw phase
 * samples as dots, and it draws each filtered data set as a connected line with a legend entry.
 * Every routine maps data to pixels with the same layout: m_Axis_Margin on the left,
 * m_Axis_Margin_Small on top, and the Min/Max range fields chosen by m_PresentationMode, where 1
 * uses the log-scaled arrays and ranges and other values use the linear ones. The axis routine
 * also refills m_XAxisInfo with the X tick values it draws. The filtered routines read
 * m_structFiltDataSet up to each set's CurrentIdx, and the phase routines do their work only while
 * m_bPhase is set.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;


namespace OpenSource_LANLAFEN_A02
{
    public partial class Form1 : Form
    {
        #region PictureBox Drawing(XYChart)

        /// <summary>
        /// Draws the grid and labels for index divisions. Horizontal grid lines and the left and
        /// right borders are drawn in every mode. Vertical grid lines and tick values depend on
        /// m_PresentationMode: mode 1 places decade-style ticks, mode 2 places evenly spaced ticks,
        /// and any other mode gets no vertical grid or tick labels.
        /// </summary>
        private void pictureBox_XY_DrawAxis(int index, PaintEventArgs e)
        {
            // Cleared further down when the log X span is wide; it then suppresses the labels of
            // the 2× to 9× ticks so they do not crowd together.
            bool bViewNumberLabel = true;

            int X_offset = m_Axis_Margin;
            int Y_offset = m_Axis_Margin_Small;

            // Plot height is the box height less the bottom margin and the top offset. For
            // example, height 500, m_Axis_Margin 60 and m_Axis_Margin_Small 20 give 500 - 60 - 20
            // = 420 px.
            int X_Axis_Height = pictureBox_XY.Height - m_Axis_Margin - Y_offset;
            // Plot width keeps one and a half margins plus the top offset free. For example, width
            // 800 with the margins above gives 800 - 90 - 20 = 690 px.
            int X_Axis_Width = pictureBox_XY.Width - (int)(m_Axis_Margin * 1.5) - Y_offset;

            // Pixels per division. With 420 px of height and index 10, each row is 42 px apart.
            float stepX = (float)X_Axis_Width / index;
            float stepY = (float)X_Axis_Height / index;

            System.Drawing.Graphics g = e.Graphics;
            Pen linepen = new Pen(System.Drawing.Color.Black, 1);
            linepen.DashStyle = DashStyle.Dot;

            // The loop runs index + 1 times so that both the top edge and the bottom edge get a
            // line.
            for (int i = 0; i < index + 1; i++)
            {
                g.DrawLine(linepen, new PointF(X_offset, Y_offset + (i) * stepY), new PointF(X_Axis_Width + m_Axis_Margin, Y_offset + (i) * stepY));
            }

            // Start/End Line
            g.DrawLine(linepen, new PointF(X_offset + 0 * stepX, Y_offset), new PointF(X_offset + 0 * stepX, Y_offset + X_Axis_Height));
            // The right border lands at X_offset + X_Axis_Width, because index * stepX equals the
            // full width.
            g.DrawLine(linepen, new PointF(X_offset + index * stepX, Y_offset), new PointF(X_offset + index * stepX, Y_offset + X_Axis_Height));


            // The tick count is reset on every paint, so m_XAxisInfo only ever holds the ticks of
            // the latest drawing.
            m_XAxisInfo.XAxisCNT = 0;
            // Regular or Logarthmic Mode, Range Setting
            if (m_PresentationMode.Equals(1))
            {
                double xTimeVal = 0;
                double xTimeValLog = 0.01;
                double xNumberLog = 1;

                for (int i = 0; i < index + 1; i++)
                {
                    // The labels are evenly spaced between Min_Ylog and Max_Ylog. Label i is
                    // placed at row index - i, so the smallest value sits at the bottom.
                    xTimeVal = Min_Ylog + (i * (Max_Ylog - Min_Ylog) / index);

                    // When g_Yshow_type is nonzero, the label shows MAX_Y_INIT_VALUE raised to
                    // (value / MAX_Y_INIT_VALUE_LOG) instead of the log-scaled value itself.
                    if (g_Yshow_type != 0)
                    {
                        xTimeVal = Math.Pow(MAX_Y_INIT_VALUE, (xTimeVal / MAX_Y_INIT_VALUE_LOG));
                        g_Yshow_type = 1;
                    }

                    g.DrawString(string.Format("{0:0.0}", xTimeVal),
                        m_AxisFont, m_AxisBrush, new PointF(m_Axis_Margin_Small / 5, Y_offset - ((m_Axis_Margin_Small / 5)) + ((index - i) * stepY)));
                }

                // pC Drawing Logic 
                if ((Max_Xlog - Min_Xlog) >= MAX_X_INIT_VALUE_LOG)
                {
                    // When the visible log span reaches MAX_X_INIT_VALUE_LOG or more, only the 1×
                    // tick of each power keeps its number.
                    bViewNumberLabel = false;
                }

                // Each pass handles one power, MAX_Y_INIT_VALUE to the (iNumber - 2), starting at
                // exponent -2, and then its multiples 1 through 9. The index + 1 passes bound how
                // many powers can appear.
                for (int iNumber = 0; iNumber < index + 1; iNumber++)
                {
                    xTimeValLog = Math.Pow(MAX_Y_INIT_VALUE, (iNumber - 2));
                    // Converts the tick value into the same log units as Min_Xlog and Max_Xlog,
                    // namely MAX_Y_INIT_VALUE_LOG * log10(value).
                    xNumberLog = MAX_Y_INIT_VALUE_LOG * Math.Log10(xTimeValLog);

                    // A tick left of the visible range makes continue jump to the next power, so
                    // the remaining multiples of this power are not tried.
                    if (xNumberLog < Min_Xlog)
                        continue;

                    // Log units are scaled to pixels by their share of the span. For example,
                    // range 0..100, width 690 and tick 25 give 25 * 690 / 100 = 172.5 px.
                    xNumberLog = (xNumberLog - Min_Xlog) * X_Axis_Width / (Max_Xlog - Min_Xlog);
                    // break ends all tick drawing for this paint once a tick passes the right
                    // edge. A zero-width span gives NaN (0/0) or infinity here, and either one
                    // also stops the loop.
                    if (xNumberLog > X_Axis_Width || double.IsNaN(xNumberLog))
                        break;

                    // Each drawn tick is appended to m_XAxisInfo.XAxis, up to nine per power. The
                    // array must therefore hold up to 9 * (index + 1) entries.
                    m_XAxisInfo.XAxis[m_XAxisInfo.XAxisCNT++] = xTimeValLog;
                    g.DrawLine(linepen, new PointF(X_offset + (float)xNumberLog, Y_offset),
                                        new PointF(X_offset + (float)xNumberLog, Y_offset + X_Axis_Height));
                    // The 1× tick is labelled regardless of bViewNumberLabel.
                    g.DrawString(string.Format("{0:0.00}", xTimeValLog), m_AxisFont, m_AxisBrush,
                        new PointF(X_offset + (float)xNumberLog - ((int)(m_Axis_Margin_Small / 8)), X_Axis_Height + (m_Axis_Margin_Small)));

                    //两倍
                    xTimeValLog = 2 * (Math.Pow(MAX_Y_INIT_VALUE, (iNumber - 2)));
                    xNumberLog = MAX_Y_INIT_VALUE_LOG * Math.Log10(xTimeValLog);

                    if (xNumberLog < Min_Xlog)
                        continue;
                    xNumberLog = (xNumberLog - Min_Xlog) * X_Axis_Width / (Max_Xlog - Min_Xlog);
                    if (xNumberLog > X_Axis_Width)
                        break;
                    g.DrawLine(linepen, new PointF(X_offset + (float)xNumberLog, Y_offset),
                                        new PointF(X_offset + (float)xNumberLog, Y_offset + X_Axis_Height));

                    m_XAxisInfo.XAxis[m_XAxisInfo.XAxisCNT++] = xTimeValLog;
                    if (bViewNumberLabel == true)
                        g.DrawString(string.Format("{0:0.00}", xTimeValLog), m_AxisFont, m_AxisBrush,
                            new PointF(X_offset + (float)xNumberLog - ((int)(m_Axis_Margin_Small / 8)), X_Axis_Height + (m_Axis_Margin_Small)));


                    //三倍
                    xTimeValLog = 3 * (Math.Pow(MAX_Y_INIT_VALUE, (iNumber - 2)));
                    xNumberLog = MAX_Y_INIT_VALUE_LOG * Math.Log10(xTimeValLog);

                    if (xNumberLog < Min_Xlog)
                        continue;
                    xNumberLog = (xNumberLog - Min_Xlog) * X_Axis_Width / (Max_Xlog - Min_Xlog);
                    if (xNumberLog > X_Axis_Width)
                        break;
                    g.DrawLine(linepen, new PointF(X_offset + (float)xNumberLog, Y_offset),
                                        new PointF(X_offset + (float)xNumberLog, Y_offset + X_Axis_Height));

                    m_XAxisInfo.XAxis[m_XAxisInfo.XAxisCNT++] = xTimeValLog;
                    if (bViewNumberLabel == true)
                        g.DrawString(string.Format("{0:0.00}", xTimeValLog), m_AxisFont, m_AxisBrush,
                            new PointF(X_offset + (float)xNumberLog - ((int)(m_Axis_Margin_Small / 4)), X_Axis_Height + (m_Axis_Margin_Small)));

                    //四倍
                    xTimeValLog = 4 * (Math.Pow(MAX_Y_INIT_VALUE, (iNumber - 2)));
                    xNumberLog = MAX_Y_INIT_VALUE_LOG * Math.Log10(xTimeValLog);

                    if (xNumberLog < Min_Xlog)
                        continue;
                    xNumberLog = (xNumberLog - Min_Xlog) * X_Axis_Width / (Max_Xlog - Min_Xlog);
                    if (xNumberLog > X_Axis_Width)
                        break;
                    g.DrawLine(linepen, new PointF(X_offset + (float)xNumberLog, Y_offset),
                                        new PointF(X_offset + (float)xNumberLog, Y_offset + X_Axis_Height));

                    m_XAxisInfo.XAxis[m_XAxisInfo.XAxisCNT++] = xTimeValLog;
                    if (bViewNumberLabel == true)
                        g.DrawString(string.Format("{0:0.00}", xTimeValLog), m_AxisFont, m_AxisBrush,
                            new PointF(X_offset + (float)xNumberLog - ((int)(m_Axis_Margin_Small / 3)), X_Axis_Height + (m_Axis_Margin_Small)));

                    //五倍
                    xTimeValLog = 5 * (Math.Pow(MAX_Y_INIT_VALUE, (iNumber - 2)));
                    xNumberLog = MAX_Y_INIT_VALUE_LOG * Math.Log10(xTimeValLog);

                    if (xNumberLog < Min_Xlog)
                        continue;
                    xNumberLog = (xNumberLog - Min_Xlog) * X_Axis_Width / (Max_Xlog - Min_Xlog);
                    if (xNumberLog > X_Axis_Width)
                        break;
                    m_XAxisInfo.XAxis[m_XAxisInfo.XAxisCNT++] = xTimeValLog;
                    g.DrawLine(linepen, new PointF(X_offset + (float)xNumberLog, Y_offset),
                                        new PointF(X_offset + (float)xNumberLog, Y_offset + X_Axis_Height));
                    if (bViewNumberLabel == true)
                        g.DrawString(string.Format("{0:0.00}", xTimeValLog), m_AxisFont, m_AxisBrush,
                            new PointF(X_offset + (float)xNumberLog - ((int)(m_Axis_Margin_Small / 3)), X_Axis_Height + (m_Axis_Margin_Small)));

                    //六倍
                    xTimeValLog = 6 * (Math.Pow(MAX_Y_INIT_VALUE, (iNumber - 2)));
                    xNumberLog = MAX_Y_INIT_VALUE_LOG * Math.Log10(xTimeValLog);

                    if (xNumberLog < Min_Xlog)
                        continue;
                    xNumberLog = (xNumberLog - Min_Xlog) * X_Axis_Width / (Max_Xlog - Min_Xlog);
                    if (xNumberLog > X_Axis_Width)
                        break;
                    m_XAxisInfo.XAxis[m_XAxisInfo.XAxisCNT++] = xTimeValLog;
                    g.DrawLine(linepen, new PointF(X_offset + (float)xNumberLog, Y_offset),
                                        new PointF(X_offset + (float)xNumberLog, Y_offset + X_Axis_Height));
                    if (bViewNumberLabel == true)
                        g.DrawString(string.Format("{0:0.00}", xTimeValLog), m_AxisFont, m_AxisBrush,
                            new PointF(X_offset + (float)xNumberLog - ((int)(m_Axis_Margin_Small / 3)), X_Axis_Height + (m_Axis_Margin_Small)));

                    //七倍
                    xTimeValLog = 7 * (Math.Pow(MAX_Y_INIT_VALUE, (iNumber - 2)));
                    xNumberLog = MAX_Y_INIT_VALUE_LOG * Math.Log10(xTimeValLog);

                    if (xNumberLog < Min_Xlog)
                        continue;
                    xNumberLog = (xNumberLog - Min_Xlog) * X_Axis_Width / (Max_Xlog - Min_Xlog);
                    if (xNumberLog > X_Axis_Width)
                        break;
                    m_XAxisInfo.XAxis[m_XAxisInfo.XAxisCNT++] = xTimeValLog;
                    g.DrawLine(linepen, new PointF(X_offset + (float)xNumberLog, Y_offset),
                                        new PointF(X_offset + (float)xNumberLog, Y_offset + X_Axis_Height));
                    if (bViewNumberLabel == true)
                        g.DrawString(string.Format("{0:0.00}", xTimeValLog), m_AxisFont, m_AxisBrush,
                            new PointF(X_offset + (float)xNumberLog - ((int)(m_Axis_Margin_Small / 3)), X_Axis_Height + (m_Axis_Margin_Small)));


                    //八倍
                    xTimeValLog = 8 * (Math.Pow(MAX_Y_INIT_VALUE, (iNumber - 2)));
                    xNumberLog = MAX_Y_INIT_VALUE_LOG * Math.Log10(xTimeValLog);

                    if (xNumberLog < Min_Xlog)
                        continue;
                    xNumberLog = (xNumberLog - Min_Xlog) * X_Axis_Width / (Max_Xlog - Min_Xlog);
                    if (xNumberLog > X_Axis_Width)
                        break;
                    m_XAxisInfo.XAxis[m_XAxisInfo.XAxisCNT++] = xTimeValLog;
                    g.DrawLine(linepen, new PointF(X_offset + (float)xNumberLog, Y_offset),
                                        new PointF(X_offset + (float)xNumberLog, Y_offset + X_Axis_Height));
                    if (bViewNumberLabel == true)
                        g.DrawString(string.Format("{0:0.00}", xTimeValLog), m_AxisFont, m_AxisBrush,
                            new PointF(X_offset + (float)xNumberLog - ((int)(m_Axis_Margin_Small / 3)), X_Axis_Height + (m_Axis_Margin_Small)));

                    //九倍
                    xTimeValLog = 9 * (Math.Pow(MAX_Y_INIT_VALUE, (iNumber - 2)));
                    xNumberLog = MAX_Y_INIT_VALUE_LOG * Math.Log10(xTimeValLog);

                    if (xNumberLog < Min_Xlog)
                        continue;
                    xNumberLog = (xNumberLog - Min_Xlog) * X_Axis_Width / (Max_Xlog - Min_Xlog);
                    if (xNumberLog > X_Axis_Width)
                        break;
                    m_XAxisInfo.XAxis[m_XAxisInfo.XAxisCNT++] = xTimeValLog;
                    g.DrawLine(linepen, new PointF(X_offset + (float)xNumberLog, Y_offset),
                                        new PointF(X_offset + (float)xNumberLog, Y_offset + X_Axis_Height));
                    if (bViewNumberLabel == true)
                        g.DrawString(string.Format("{0:0.00}", xTimeValLog), m_AxisFont, m_AxisBrush,
                            new PointF(X_offset + (float)xNumberLog - ((int)(m_Axis_Margin_Small / 3)), X_Axis_Height + (m_Axis_Margin_Small)));
                }
            }
            else if (m_PresentationMode.Equals(2))
            {
                // Linear mode places index + 1 vertical lines at equal steps. For example, Min_X
                // 0, Max_X 100 and index 10 give ticks 0, 10, …, 100. The Y labels run from Max_Y
                // at the top down to Min_Y.
                double xTimeVal = (0x00);
                for (int i = 0; i < index + 1; i++)
                {
                    xTimeVal = Min_X + (i * (Max_X - Min_X) / index);
                    m_XAxisInfo.XAxis[m_XAxisInfo.XAxisCNT++] = xTimeVal;
                    g.DrawLine(linepen, new PointF(X_offset + i * stepX, Y_offset),
                                        new PointF(X_offset + i * stepX, Y_offset + X_Axis_Height));
                    g.DrawString(string.Format("{0:0.00}", xTimeVal), m_AxisFont, m_AxisBrush,
                        new PointF(X_offset + i * stepX - ((int)(m_Axis_Margin_Small / 3)), X_Axis_Height + (m_Axis_Margin_Small)));
                    g.DrawString(string.Format("{0:0.00}", (Max_Y - (i * (Max_Y - Min_Y) / index))), m_AxisFont, m_AxisBrush,
                        new PointF((m_Axis_Margin_Small / 5), Y_offset - ((m_Axis_Margin_Small / 5)) + (i * stepY)));
                }
            }

            // The axis titles are drawn in every mode. The Y title has the current str_Yshow_type
            // text appended and sits at the top-left corner.
            g.DrawString(m_StrXAxis, m_AxisFont, m_AxisBrush, new PointF(X_offset - (m_Axis_Margin_Small / 3), X_Axis_Height + m_Axis_Margin_Small + 25));
            g.DrawString(m_StrYAxis + " " + str_Yshow_type, m_AxisFont, m_AxisBrush, new PointF(5, 5));
            // The pen is released here; the phase labels below draw only text and do not need it.
            linepen.Dispose();

            // The phase scale is labelled on the right of the plot, from m_PhasePangle at the top
            // row downward in steps of one tenth of the phase span.
            if (m_bPhase == true)
            {
                for (int i = 0; i < index + 1; i++)
                {
                    g.DrawString(string.Format("{0:0.0}{1}", (m_PhasePangle - (i * (m_PhasePangle - m_PhaseNangle) / 10)), "°"), m_AxisFont, m_AxisBrush, new PointF(X_Axis_Width + m_Axis_Margin_Small / 5 + 30 + X_offset, Y_offset - ((m_Axis_Margin_Small / 5)) + (i * stepY)));
                }
            }



        }



        /// <summary>
        /// Draws each of the first iCnt raw phase samples as a 1.5 px circle when m_bPhase is set.
        /// X comes from g_chADataArray in mode 2 or from g_chADataArrayLog in mode 1, scaled by
        /// step_x; any other mode draws nothing. Y maps the phase span m_PhaseNangle..m_PhasePangle
        /// onto yLength.
        /// </summary>
        public void Drawphase(Graphics g, float step_x, float step, int xLength, int yLength)
        {
            float x1 = 0;
            float y1 = 0;
            float step1 = 0;
            int X_offset = m_Axis_Margin;
            int Y_offset = m_Axis_Margin_Small;
            if (m_bPhase == true)
            {
                Pen pen = new Pen(System.Drawing.Color.DeepPink, 2);
                // Pixels per degree of phase. For example, yLength 420 and a span of -180..180
                // give about 1.17 px per degree.
                step1 = (yLength / (m_PhasePangle - m_PhaseNangle));
                if (m_PresentationMode.Equals(2))
                {
                    for (int i = 0; i < iCnt; i++)
                    {
                        x1 = (float)(X_offset + (g_chADataArray[i] - Min_X) * step_x);
                        // Y is flipped, so m_PhaseNangle lands at the bottom (Y_offset + yLength)
                        // and larger phases move upward.
                        y1 = (float)(Y_offset + yLength - (g_PhaseDataArray[i] - m_PhaseNangle) * step1);
                        // A failure to draw one point is caught and discarded, so the rest of the
                        // samples are still plotted.
                        try
                        {
                            g.DrawEllipse(pen, x1, y1, 1.5f, 1.5f);
                        }
                        catch (Exception e)
                        {
                            e.GetHashCode();
                        }
                    }
                }
                else if (m_PresentationMode.Equals(1))
                {
                    for (int i = 0; i < iCnt; i++)
                    {
                        x1 = (float)(X_offset + (g_chADataArrayLog[i] - Min_Xlog) * step_x);
                        y1 = (float)(Y_offset + yLength - (g_PhaseDataArray[i] - m_PhaseNangle) * step1);
                        try
                        {
                            g.DrawEllipse(pen, x1, y1, 1.5f, 1.5f);
                        }
                        catch (Exception e)
                        {
                            e.GetHashCode();
                        }
                    }
                }
                pen.Dispose();


            }

        }
        /// <summary>
        /// Joins consecutive filtered phase values of data set SetIdx with that set's FiltPenPhase.
        /// Each step reads entries i and i + 1, so the arrays need CurrentIdx + 1 valid entries.
        /// </summary>
        public void DrawFilteredphase(Graphics g, int SetIdx, float step_x, float step, int xLength, int yLength)
        {

            if (m_bPhase == false)
                return;

            float x1 = 0;
            float x2 = 0;
            float y1 = 0;
            float y2 = 0;
            int ViewDataBottomLimit = (pictureBox_XY.Height - m_Axis_Margin);
            int ViewDataBottomLimit_marginY = m_Axis_Margin_Small;
            int ViewDataBottomLimit_margin = m_Axis_Margin;
            int ViewDataTpoLimit_margin = m_Axis_Margin + xLength;
            float step1 = (yLength / (m_PhasePangle - m_PhaseNangle));
            for (int i = 0; i < m_structFiltDataSet[SetIdx].CurrentIdx; i++)
            {
                // Phase values above 360 are treated as not yet valid and produce no segment.
                if (m_structFiltDataSet[SetIdx].PhasedataFilt[i] > 360)
                    continue;

                // While the first entry is still invalid, all entries before the first valid one
                // are overwritten with that valid value, which changes the stored data set. After
                // that, entry 0 holds a valid value, so later paints skip this back-fill.
                if (m_structFiltDataSet[SetIdx].PhasedataFilt[0] > 360)
                {
                    for (int a = 0; a < i; a++)
                        m_structFiltDataSet[SetIdx].PhasedataFilt[a] = m_structFiltDataSet[SetIdx].PhasedataFilt[i];
                }

                // Log mode takes X from XLOGdataFilt measured from Min_Xlog. Any other mode uses
                // XdataFilt and Min_X in the branch below.
                if (m_PresentationMode.Equals(1))
                {
                    x1 = (float)(m_Axis_Margin + (m_structFiltDataSet[SetIdx].XLOGdataFilt[i] - Min_Xlog) * step_x);
                    x2 = (float)(m_Axis_Margin + (m_structFiltDataSet[SetIdx].XLOGdataFilt[i + 1] - Min_Xlog) * step_x);
                    y1 = (float)(m_Axis_Margin_Small + yLength - (m_structFiltDataSet[SetIdx].PhasedataFilt[i] - m_PhaseNangle) * step1);
                    y2 = (float)(m_Axis_Margin_Small + yLength - (m_structFiltDataSet[SetIdx].PhasedataFilt[i + 1] - m_PhaseNangle) * step1);

                    // A segment is drawn only if both ends lie inside the plot area. That area
                    // runs from m_Axis_Margin_Small down to the box height minus m_Axis_Margin,
                    // and from m_Axis_Margin across to m_Axis_Margin + xLength. Segments that
                    // cross the edge are dropped whole, not clipped.
                    if (y2 > ViewDataBottomLimit)
                        continue;
                    if (y1 > ViewDataBottomLimit)
                        continue;
                    if (y1 < ViewDataBottomLimit_marginY)
                        continue;
                    if (y2 < ViewDataBottomLimit_marginY)
                        continue;
                    if (x1 < ViewDataBottomLimit_margin)
                        continue;
                    if (x1 > ViewDataTpoLimit_margin)
                        continue;
                    if (x2 < ViewDataBottomLimit_margin)
                        continue;
                    if (x2 > ViewDataTpoLimit_margin)
                        continue;
                    g.DrawLine(m_structFiltDataSet[SetIdx].FiltPenPhase, x1, y1, x2, y2);

                }
                else
                {
                    // Same mapping and bounds as the log branch, but on the linear X data.
                    x1 = (float)(m_Axis_Margin + (m_structFiltDataSet[SetIdx].XdataFilt[i] - Min_X) * step_x);
                    x2 = (float)(m_Axis_Margin + (m_structFiltDataSet[SetIdx].XdataFilt[i + 1] - Min_X) * step_x);
                    y1 = (float)(m_Axis_Margin_Small + yLength - (m_structFiltDataSet[SetIdx].PhasedataFilt[i] - m_PhaseNangle) * step1);
                    y2 = (float)(m_Axis_Margin_Small + yLength - (m_structFiltDataSet[SetIdx].PhasedataFilt[i + 1] - m_PhaseNangle) * step1);

                    if (y2 > ViewDataBottomLimit)
                        continue;
                    if (y1 > ViewDataBottomLimit)
                        continue;
                    if (y1 < ViewDataBottomLimit_marginY)
                        continue;
                    if (y2 < ViewDataBottomLimit_marginY)
                        continue;
                    if (x1 < ViewDataBottomLimit_margin)
                        continue;
                    if (x1 > ViewDataTpoLimit_margin)
                        continue;
                    if (x2 < ViewDataBottomLimit_margin)
                        continue;
                    if (x2 > ViewDataTpoLimit_margin)
                        continue;
                    g.DrawLine(m_structFiltDataSet[SetIdx].FiltPenPhase, x1, y1, x2, y2);
                }
            }

        }

        /// <summary>
        /// Draws the legend entry of data set SetIdx, its strInfo text with a dot filled by
        /// FiltBrush, above the plot. It then joins consecutive filtered points with FiltPen, using
        /// the log arrays in mode 1 and the linear ones otherwise. Like the phase routine, it reads
        /// entry i + 1 on each step.
        /// </summary>
        public void DrawFilteredDataSet(Graphics g, int SetIdx, float step_x, float step_y, int xLength, int yLength)
        {
            float x1 = 0;
            float x2 = 0;
            float y1 = 0;
            float y2 = 0;
            int ViewDataBottomLimit = (pictureBox_XY.Height - m_Axis_Margin);
            int ViewDataBottomLimit_marginY = m_Axis_Margin_Small;
            int ViewDataBottomLimit_margin = m_Axis_Margin;
            int ViewDataTpoLimit_margin = m_Axis_Margin + xLength;

            // Legend entries sit side by side, each DatSetIntervalPixa apart. For example, with an
            // interval of 80, set 2 starts 160 px right of the left margin.
            g.DrawString(m_structFiltDataSet[SetIdx].strInfo, m_AxisFont, m_AxisBrush
                 , new PointF(ViewDataBottomLimit_margin + SetIdx * this.DatSetIntervalPixa,
                 ViewDataBottomLimit_marginY - ((int)(m_Axis_Margin_Small / 2))));
            // The dot diameter is a quarter of the interval, and the dot is placed just left of
            // its set's text.
            int DiaPixa = (this.DatSetIntervalPixa / 4);
            g.FillEllipse(m_structFiltDataSet[SetIdx].FiltBrush, (ViewDataBottomLimit_margin + SetIdx * this.DatSetIntervalPixa) - DiaPixa,
                ViewDataBottomLimit_marginY - ((int)(m_Axis_Margin_Small / 2)),
                DiaPixa, DiaPixa);


            for (int i = 0; i < m_structFiltDataSet[SetIdx].CurrentIdx; i++)
            {
                // Log mode maps XLOGdataFilt and YLOGdataFilt against Min_Xlog and Min_Ylog. Y is
                // flipped so that Min_Ylog sits at the bottom of the plot.
                if (m_PresentationMode.Equals(1))
                {
                    x1 = (float)(m_Axis_Margin + (m_structFiltDataSet[SetIdx].XLOGdataFilt[i] - Min_Xlog) * step_x);
                    x2 = (float)(m_Axis_Margin + (m_structFiltDataSet[SetIdx].XLOGdataFilt[i + 1] - Min_Xlog) * step_x);
                    y1 = (float)(m_Axis_Margin_Small + yLength - (m_structFiltDataSet[SetIdx].YLOGdataFilt[i] - Min_Ylog) * step_y);
                    y2 = (float)(m_Axis_Margin_Small + yLength - (m_structFiltDataSet[SetIdx].YLOGdataFilt[i + 1] - Min_Ylog) * step_y);

                    // The same inside-the-plot test as for phase: a segment with either end
                    // outside is skipped entirely.
                    if (y2 > ViewDataBottomLimit)
                        continue;
                    if (y1 > ViewDataBottomLimit)
                        continue;
                    if (y1 < ViewDataBottomLimit_marginY)
                        continue;
                    if (y2 < ViewDataBottomLimit_marginY)
                        continue;
                    if (x1 < ViewDataBottomLimit_margin)
                        continue;
                    if (x1 > ViewDataTpoLimit_margin)
                        continue;
                    if (x2 < ViewDataBottomLimit_margin)
                        continue;
                    if (x2 > ViewDataTpoLimit_margin)
                        continue;
                    g.DrawLine(m_structFiltDataSet[SetIdx].FiltPen, x1, y1, x2, y2);

                }
                else
                {
                    // The linear branch, used for every mode other than 1, maps XdataFilt and
                    // YdataFilt against Min_X and Min_Y.
                    x1 = (float)(m_Axis_Margin + (m_structFiltDataSet[SetIdx].XdataFilt[i] - Min_X) * step_x);
                    x2 = (float)(m_Axis_Margin + (m_structFiltDataSet[SetIdx].XdataFilt[i + 1] - Min_X) * step_x);
                    y1 = (float)(m_Axis_Margin_Small + yLength - (m_structFiltDataSet[SetIdx].YdataFilt[i] - Min_Y) * step_y);
                    y2 = (float)(m_Axis_Margin_Small + yLength - (m_structFiltDataSet[SetIdx].YdataFilt[i + 1] - Min_Y) * step_y);

                    if (y2 > ViewDataBottomLimit)
                        continue;
                    if (y1 > ViewDataBottomLimit)
                        continue;
                    if (y1 < ViewDataBottomLimit_marginY)
                        continue;
                    if (y2 < ViewDataBottomLimit_marginY)
                        continue;
                    if (x1 < ViewDataBottomLimit_margin)
                        continue;
                    if (x1 > ViewDataTpoLimit_margin)
                        continue;
                    if (x2 < ViewDataBottomLimit_margin)
                        continue;
                    if (x2 > ViewDataTpoLimit_margin)
                        continue;

                    g.DrawLine(m_structFiltDataSet[SetIdx].FiltPen, x1, y1, x2, y2);
                }
            }
        }


        #endregion
    }
}
