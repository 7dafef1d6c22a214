/*
 * Handles the XY plot's presentation modes, marker dragging, curve fitting, saving and axis
 * limits. Axis limits live in shared fields (Min_X, Max_X, Min_Y, Max_Y and their log-scale twins)
 * that the SetAxis and Update methods write and the drawing code reads. Writing a combo box's Text
 * raises its TextChanged handler, which re-parses the value and calls the matching SetAxis method,
 * so mode switches set m_PresentationMode before they write any text. The fits take channel A as X
 * and channel B as Y over iCnt points. MultiLine builds the normal equations, ComputGauss solves
 * them, and each fit stores its coefficients and fitted Y values before invalidating the plot.
 * Saving pins the filtered-set arrays and hands raw pointers to SaveData2Text.
 */
namespace OpenSource_LANLAFEN_A02
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Drawing.Printing;
    using System.IO.Ports;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;

    public partial class Form1 : Form
    {
        private void radioButton_dB_CheckedChanged(object sender, EventArgs e)
        {
            if (this.radioButton_dB.Checked)
            {
                // The mode is set first because each Text write below raises the combo's
                // TextChanged handler, and SetAxisY_Min and SetAxisY_Max branch on
                // m_PresentationMode.
                this.m_PresentationMode = 1;
                this.m_StrPMode = " dB";
                // Entry 1 is dropped and the dB preset is appended. When a list holds exactly two
                // entries, the preset lands back at index 1, which the Y SelectedIndexChanged
                // handlers read as the mode's default.
                this.comboBo_Y_Max.Items.RemoveAt(1);
                this.comboBo_Y_Max.Items.Add(MAX_Y_INIT_VALUE_LOG.ToString());
                this.comboBo_Y_Min.Items.RemoveAt(1);
                this.comboBo_Y_Min.Items.Add((-40.0).ToString());
                // A box showing "auto" is left alone; otherwise its text is replaced by the stored
                // log-scale limit.
                if (this.comboBo_Y_Min.Text != "auto")
                {
                    this.comboBo_Y_Min.Text = Min_Ylog.ToString();
                }
                if (this.comboBo_Y_Max.Text != "auto")
                {
                    this.comboBo_Y_Max.Text = Max_Ylog.ToString();
                }
                if (this.comboBo_X_Min.Text != "auto")
                {
                    // The X text is rebuilt from the log-scale limit as MAX_Y_INIT_VALUE raised to
                    // Min_Xlog / MAX_Y_INIT_VALUE_LOG, the same mapping DrawMeasureIndicator uses
                    // for its X readout. The written text is then re-parsed through SetAxisX_Min,
                    // which sets Min_X and Min_Xlog from it.
                    double num = Math.Pow(MAX_Y_INIT_VALUE, Min_Xlog / MAX_Y_INIT_VALUE_LOG);
                    this.comboBo_X_Min.Text = num.ToString();
                }
                if (this.comboBo_X_Max.Text != "auto")
                {
                    double num2 = Math.Pow(MAX_Y_INIT_VALUE, Max_Xlog / MAX_Y_INIT_VALUE_LOG);
                    this.comboBo_X_Max.Text = num2.ToString();
                }
                this.pictureBox_XY.Invalidate();
                this.chart2_1.Invalidate();
            }
        }

        private void radioButton_Voltage_CheckedChanged(object sender, EventArgs e)
        {
            if (this.radioButton_Voltage.Checked)
            {
                // This mirrors the dB handler: MAX_Y_INIT_VALUE and 0.01 become the index-1
                // presets, and the linear limits are written into every box not set to "auto".
                this.m_PresentationMode = 2;
                this.m_StrPMode = "";
                this.comboBo_Y_Max.Items.RemoveAt(1);
                this.comboBo_Y_Max.Items.Add(MAX_Y_INIT_VALUE.ToString());
                this.comboBo_Y_Min.Items.RemoveAt(1);
                this.comboBo_Y_Min.Items.Add(0.01.ToString());
                if (this.comboBo_Y_Min.Text != "auto")
                {
                    this.comboBo_Y_Min.Text = Min_Y.ToString();
                }
                if (this.comboBo_Y_Max.Text != "auto")
                {
                    this.comboBo_Y_Max.Text = Max_Y.ToString();
                }
                if (this.comboBo_X_Min.Text != "auto")
                {
                    this.comboBo_X_Min.Text = Min_X.ToString();
                }
                if (this.comboBo_X_Max.Text != "auto")
                {
                    this.comboBo_X_Max.Text = Max_X.ToString();
                }
                this.pictureBox_XY.Invalidate();
                this.chart2_1.Invalidate();
            }
        }

        private void checkBoxPhaseCurve_CheckedChanged(object sender, EventArgs e)
        {
            // m_bPhase gates the phase crosshair in DrawMousePos, which also needs iCnt > 0.
            this.m_bPhase = this.checkBoxPhaseCurve.Checked;
            this.button_Clr_Click(sender, e);
        }

        private void pictureBox_XY_MouseMove(object sender, MouseEventArgs e)
        {
            // The cursor position is stored on every move, dragging or not, and DrawMousePos reads
            // it at paint time.
            this.m_MousePt.X = e.X;
            this.m_MousePt.Y = e.Y;
            if (this.m_TriIndicatorMove)
            {
                // The horizontal marker follows only the cursor's Y, and only while Y is strictly
                // between the top margin and the bottom axis; outside that band it stays where it
                // was.
                if ((e.Y > this.m_Axis_Margin_Small) && (e.Y < (this.pictureBox_XY.Height - this.m_Axis_Margin)))
                {
                    // Both the old and the new rectangle are invalidated, so the marker is erased
                    // where it was and drawn where it is now; the triangle path is rebuilt around
                    // the new centre.
                    base.Invalidate(new Region(this.TriIndiRect));
                    this.TriIndicatorPos.Y = e.Y;
                    this.TriIndiRect.Y = (int) (this.TriIndicatorPos.Y - (this.IndicatorWidth / 2) - 1f);
                    this.m_XIndicator_TriPath = this.TriRect(this.TriIndicatorPos.X, this.TriIndicatorPos.Y, this.IndicatorWidth, this.IndicatorWidth);
                    base.Invalidate(new Region(this.TriIndiRect));
                }
                this.pictureBox_XY.Invalidate();
            }
            else if (this.m_TriIndicatorMove2)
            {
                // The vertical marker follows X from the left axis to the plot's right edge plus
                // half the marker width.
                if ((e.X > this.m_Axis_Margin) && (e.X < (this.pictureBox_XY.Width - ((int) (this.m_Axis_Margin * 1.5)) + (this.IndicatorWidth / 2))))
                {
                    base.Invalidate(new Region(this.TriIndiRect2));
                    this.TriIndicatorPos2.X = e.X;
                    this.TriIndiRect2.X = (int) (this.TriIndicatorPos2.X - (this.IndicatorWidth / 2) - 1f);
                    this.m_XIndicator_TriPath2 = this.TriRect2(this.TriIndicatorPos2.X, this.TriIndicatorPos2.Y, this.IndicatorWidth, this.IndicatorWidth);
                    base.Invalidate(new Region(this.TriIndiRect2));
                }
                this.pictureBox_XY.Invalidate();
            }
            // While m_StartStop is false, the plot is redrawn on each move so the crosshair tracks
            // the cursor.
            if (!this.m_StartStop)
            {
                this.pictureBox_XY.Invalidate();
            }
        }

        private void DrawMousePos(Graphics g)
        {
            if (this.m_bPhase && (iCnt > 0))
            {
                Pen pen = new Pen(Color.Orange);
                // Plot width and height come from the same margin formulas DrawMeasureIndicator
                // uses: the left axis is at m_Axis_Margin and the top edge is at
                // m_Axis_Margin_Small.
                int num = (this.pictureBox_XY.Width - ((int) (this.m_Axis_Margin * 1.5))) - this.m_Axis_Margin_Small;
                int num2 = (this.pictureBox_XY.Height - this.m_Axis_Margin) - this.m_Axis_Margin_Small;
                int s_Axis_Margin = this.m_Axis_Margin;
                int s_Axis_Margin_Small = this.m_Axis_Margin_Small;
                float num5 = 1f;
                // num5 is pixels per degree. For example, a plot 360 pixels high over the
                // 360-degree span gives 1.
                num5 = num2 / (this.m_PhasePangle - this.m_PhaseNangle);
                // The bottom plot row maps to m_PhaseNangle and the top row to m_PhasePangle. With
                // the numbers above in 180 mode, a cursor 90 pixels below the top edge gives (360
                // - 90) / 1 - 180 = 90°.
                double num3 = ((num2 - (this.m_MousePt.Y - s_Axis_Margin_Small)) / num5) + this.m_PhaseNangle;
                // The crosshair and readout appear only when the cursor row is inside the phase
                // span; the vertical line also needs X inside the plot width.
                if ((num3 >= this.m_PhaseNangle) && (num3 <= this.m_PhasePangle))
                {
                    g.DrawLine(pen, (float) s_Axis_Margin, this.m_MousePt.Y, (float) (s_Axis_Margin + num), this.m_MousePt.Y);
                    g.DrawString(string.Format("{0:0.00}{1}", num3, "°"), this.m_AxisFont, this.m_Brush_Blue, this.m_MousePt.X + 15f, this.m_MousePt.Y + 7f);
                    if ((this.m_MousePt.X >= s_Axis_Margin) && (this.m_MousePt.X <= (s_Axis_Margin + num)))
                    {
                        g.DrawLine(pen, this.m_MousePt.X, (float) s_Axis_Margin_Small, this.m_MousePt.X, (float) (s_Axis_Margin_Small + num2));
                    }
                }
                // The pen is created on each call, so it is disposed here on every pass through
                // this branch.
                pen.Dispose();
            }
        }

        private void DrawMeasureIndicator(Graphics g)
        {
            int s_Axis_Margin = this.m_Axis_Margin;
            int width = (this.pictureBox_XY.Width - ((int) (this.m_Axis_Margin * 1.5))) - this.m_Axis_Margin_Small;
            int num3 = (this.pictureBox_XY.Height - this.m_Axis_Margin) - this.m_Axis_Margin_Small;
            g.FillPath(this.m_Sbrush_Zero0, this.m_XIndicator_TriPath);
            g.DrawLine(this.MeasurePen, new PointF((float) s_Axis_Margin, this.TriIndicatorPos.Y), new PointF(this.TriIndicatorPos.X, this.TriIndicatorPos.Y));
            g.FillPath(this.m_Sbrush_Zero1, this.m_XIndicator_TriPath2);
            g.DrawLine(this.MeasurePen2, new PointF(this.TriIndicatorPos2.X, this.TriIndicatorPos2.Y), new PointF(this.TriIndicatorPos2.X, (float) (this.pictureBox_XY.Height - this.m_Axis_Margin)));
            double num4 = 345.0;
            double num5 = 345.0;
            // Marker positions become fractions of the plot. num6 is the distance up from the
            // bottom axis divided by the height, and num7 is the distance right of the left axis
            // divided by the width.
            double num6 = ((float) (this.pictureBox_XY.Height - this.m_Axis_Margin)) - this.TriIndicatorPos.Y;
            double num7 = ((float) (this.TriIndicatorPos2.X - s_Axis_Margin)) / ((float) width);
            num6 /= num3;
            // The linear readout interpolates between the limits. For example, a marker 50 pixels
            // up a 200-pixel plot gives 0.25, and with Min_Y 0 and Max_Y 2 it reads 0.50.
            num4 = Min_Y + (num6 * (Max_Y - Min_Y));
            num5 = Min_X + (num7 * (Max_X - Min_X));
            if (this.m_PresentationMode.Equals((byte) 1))
            {
                // In dB mode, the same fractions interpolate the log-scale limits instead.
                num4 = Min_Ylog + (num6 * (Max_Ylog - Min_Ylog));
                num5 = Min_Xlog + (num7 * (Max_Xlog - Min_Xlog));
                // X is shown on the linear scale by raising MAX_Y_INIT_VALUE to num5 /
                // MAX_Y_INIT_VALUE_LOG.
                num5 = Math.Pow(MAX_Y_INIT_VALUE, num5 / MAX_Y_INIT_VALUE_LOG);
                if (g_Yshow_type == 0)
                {
                    g.DrawString(string.Format("{0:0.00}{1}", num4, "dB"), this.m_AxisFont, this.m_Sbrush_Zero0, this.TriIndicatorPos.X, (this.TriIndicatorPos.Y + (this.IndicatorWidth / 2f)) + 4f);
                }
                else if ((g_Yshow_type == 1) || (g_Yshow_type == 2))
                {
                    // For volt or custom labels, the dB-scale Y is converted back with the same
                    // power mapping and printed without a unit.
                    num4 = Math.Pow(MAX_Y_INIT_VALUE, num4 / MAX_Y_INIT_VALUE_LOG);
                    g.DrawString(string.Format("{0:0.00}{1}", num4, ""), this.m_AxisFont, this.m_Sbrush_Zero0, this.TriIndicatorPos.X, (this.TriIndicatorPos.Y + (this.IndicatorWidth / 2f)) + 4f);
                }
            }
            else
            {
                g.DrawString(string.Format("{0:0.00}{1}", num4, " "), this.m_AxisFont, this.m_Sbrush_Zero0, this.TriIndicatorPos.X, (this.TriIndicatorPos.Y + (this.IndicatorWidth / 2f)) + 4f);
            }
            g.DrawString(string.Format("{0:0.00}{1}", num5, " "), this.m_AxisFont, this.m_Sbrush_Zero1, (this.TriIndicatorPos2.X - (this.IndicatorWidth / 2f)) - 2f, (this.TriIndicatorPos2.Y - (this.IndicatorWidth / 2f)) - 4f);
        }

        /// <summary>
        /// This is a least-squares polynomial fit of the given degree over the first length points,
        /// returning dimension + 1 coefficients from the constant term upward. For example, points
        /// (0,1) and (1,3) with dimension 1 give the rows [2 1 | 4] and [1 1 | 3], whose solution
        /// is 1 and 2, i.e. y = 1 + 2x.
        /// </summary>
        public double[] MultiLine(double[] arrX, double[] arrY, int length, int dimension)
        {
            int num = dimension + 1;
            double[,] guass = new double[num, num + 1];
            for (int i = 0; i < num; i++)
            {
                int j = 0;
                for (; j < num; j++)
                {
                    // Matrix entry (i, j) is the sum of x^(i+j); row 0, column 0 is therefore the
                    // point count.
                    guass[i, j] = this.SumArr(arrX, j + i, length);
                }
                // The last column is the right-hand side, the sum of x^i · y.
                guass[i, j] = this.SumArr(arrX, i, arrY, 1, length);
            }
            return this.ComputGauss(guass, num);
        }

        /// <summary>
        /// Sums arr[i]^n over the first length entries. A zero with n = 0 counts as 1, so x^0 is 1
        /// for every point.
        /// </summary>
        private double SumArr(double[] arr, int n, int length)
        {
            double num = 0.0;
            for (int i = 0; i < length; i++)
            {
                if ((arr[i] != 0.0) || (n != 0))
                {
                    num += Math.Pow(arr[i], n);
                    continue;
                }
                num += 1.0;
            }
            return num;
        }

        private double SumArr(double[] arr1, int n1, double[] arr2, int n2, int length)
        {
            double num = 0.0;
            for (int i = 0; i < length; i++)
            {
                // Both factors are raised to their powers unless one of them is a zero base with a
                // zero exponent.
                if (((arr1[i] != 0.0) || (n1 != 0)) && ((arr2[i] != 0.0) || (n2 != 0)))
                {
                    num += Math.Pow(arr1[i], n1) * Math.Pow(arr2[i], n2);
                    continue;
                }
                // That zero^0 factor is taken as 1, so only the other factor is added. MultiLine
                // passes n2 = 1, so a zero x in row 0 adds y.
                num += (n1 == 0) ? Math.Pow(arr2[i], n2) : Math.Pow(arr1[i], n1);
            }
            return num;
        }

        /// <summary>
        /// Solves the n × (n + 1) augmented system by Gaussian elimination with row swaps, then
        /// back substitution. The matrix is changed in place.
        /// </summary>
        private double[] ComputGauss(double[,] Guass, int n)
        {
            int index = 0;
            int num2 = 0;
            int num3 = 0;
            int num4 = 0;
            double num5 = 0.0;
            double num6 = 0.0;
            double num7 = 0.0;
            double[] numArray = new double[n];
            index = 0;
            while (index < n)
            {
                numArray[index] = 0.0;
                index++;
            }
            num2 = 0;
            while (num2 < n)
            {
                num6 = 0.0;
                num3 = num2;
                index = num2;
                // This loop searches the rows at or below num2 for the pivot of column num2; num3
                // ends as the chosen row.
                while (index < n)
                {
                    if (Math.Abs(Guass[index, num2]) > num6)
                    {
                        num6 = Guass[index, num2];
                        num3 = index;
                    }
                    index++;
                }
                // The chosen row is swapped into place; only columns from num2 rightward are
                // exchanged, since the entries to their left are already zero.
                if (num3 != num2)
                {
                    num4 = num2;
                    while (num4 < (n + 1))
                    {
                        num5 = Guass[num2, num4];
                        Guass[num2, num4] = Guass[num3, num4];
                        Guass[num3, num4] = num5;
                        num4++;
                    }
                }
                // When the pivot value found is exactly zero, the method returns early, and the
                // result array is still all zeros at that point.
                if (0.0 == num6)
                {
                    return numArray;
                }
                index = num2 + 1;
                // A multiple of the pivot row is subtracted from each row below it, zeroing column
                // num2 under the diagonal.
                while (index < n)
                {
                    num7 = Guass[index, num2];
                    num4 = num2;
                    while (num4 < (n + 1))
                    {
                        Guass[index, num4] -= (Guass[num2, num4] * num7) / Guass[num2, num2];
                        num4++;
                    }
                    index++;
                }
                num2++;
            }
            // Back substitution runs from the last row up, so each unknown uses only the values
            // already solved below it.
            index = n - 1;
            while (index >= 0)
            {
                num7 = 0.0;
                num2 = index + 1;
                while (num2 < n)
                {
                    num7 += Guass[index, num2] * numArray[num2];
                    num2++;
                }
                numArray[index] = (Guass[index, n] - num7) / Guass[index, index];
                index--;
            }
            return numArray;
        }

        /// <summary>
        /// Fits y = a + bx + cx² + dx³ to channel B against channel A. rs_3Order holds a to d, and
        /// g_chBDataArray_LeastSquares holds the curve at each sample X.
        /// </summary>
        private void Curve_3order_Fit()
        {
            // At least two points are needed; otherwise the coefficients and fitted arrays keep
            // their previous contents.
            if (iCnt > 1)
            {
                this.rs_3Order = this.MultiLine(this.g_chADataArray, this.g_chBDataArray, (int) iCnt, 3);
                for (int i = 0; i < iCnt; i++)
                {
                    this.g_chBDataArray_LeastSquares[i] = ((this.rs_3Order[0] + (this.rs_3Order[1] * this.g_chADataArray[i])) + ((this.rs_3Order[2] * this.g_chADataArray[i]) * this.g_chADataArray[i])) + (((this.rs_3Order[3] * this.g_chADataArray[i]) * this.g_chADataArray[i]) * this.g_chADataArray[i]);
                }
                // g_LeastSquaresCnt records how many fitted values are valid.
                this.g_LeastSquaresCnt = (int) iCnt;
                this.g_AnyFit_on = true;
                this.pictureBox_XY.Invalidate();
            }
        }

        private void Curve_2order_Fit()
        {
            if (iCnt > 1)
            {
                // This is the quadratic version of the cubic fit; its curve goes to
                // g_chBDataArray_2Order.
                this.rs_2Order = this.MultiLine(this.g_chADataArray, this.g_chBDataArray, (int) iCnt, 2);
                for (int i = 0; i < iCnt; i++)
                {
                    this.g_chBDataArray_2Order[i] = (this.rs_2Order[0] + (this.rs_2Order[1] * this.g_chADataArray[i])) + ((this.rs_2Order[2] * this.g_chADataArray[i]) * this.g_chADataArray[i]);
                }
                this.g_LeastSquaresCnt = (int) iCnt;
                this.g_AnyFit_on = true;
                this.pictureBox_XY.Invalidate();
            }
        }

        private void Curve_Linear_Fit()
        {
            if (iCnt > 1)
            {
                // This is the straight-line version; rsLinear holds the intercept and the slope.
                this.rsLinear = this.MultiLine(this.g_chADataArray, this.g_chBDataArray, (int) iCnt, 1);
                for (int i = 0; i < iCnt; i++)
                {
                    this.g_chBDataArray_Linear[i] = this.rsLinear[0] + (this.rsLinear[1] * this.g_chADataArray[i]);
                }
                this.g_LeastSquaresCnt = (int) iCnt;
                this.g_AnyFit_on = true;
                this.pictureBox_XY.Invalidate();
            }
        }

        /// <summary>
        /// Fits y = a + b·ln x by running a linear fit on ln x against the unchanged channel-B
        /// values.
        /// </summary>
        private void LogFit()
        {
            if (iCnt > 1)
            {
                for (int i = 0; i < iCnt; i++)
                {
                    if (this.g_chADataArray[i] != 0.0)
                    {
                        // A zero X would have no logarithm, so it is replaced by ln 0.001 for the
                        // fit.
                        this.m_XLnArray[i] = Math.Log(this.g_chADataArray[i]);
                    }
                    else
                    {
                        this.m_XLnArray[i] = Math.Log(0.001);
                    }
                    this.m_YLnDataArray[i] = this.g_chBDataArray[i];
                }
                this.rsLog = this.MultiLine(this.m_XLnArray, this.m_YLnDataArray, (int) iCnt, 1);
                for (int j = 0; j < iCnt; j++)
                {
                    // Zero X samples are skipped when evaluating the curve, so their entries in
                    // g_chBDataArray_Log keep whatever they held before.
                    if (this.g_chADataArray[j] != 0.0)
                    {
                        this.g_chBDataArray_Log[j] = this.rsLog[0] + (this.rsLog[1] * Math.Log(this.g_chADataArray[j]));
                    }
                }
                this.g_LeastSquaresCnt = (int) iCnt;
                this.g_AnyFit_on = true;
                this.pictureBox_XY.Invalidate();
            }
        }

        /// <summary>
        /// Fits y = A·B^x by fitting ln y linearly against x. A zero Y is replaced by ln 0.001
        /// before the logarithm is taken.
        /// </summary>
        private void ZhishuFit()
        {
            if (iCnt > 1)
            {
                for (int i = 0; i < iCnt; i++)
                {
                    if (this.g_chBDataArray[i] == 0.0)
                    {
                        this.m_YExponential[i] = Math.Log(0.001);
                    }
                    else
                    {
                        this.m_YExponential[i] = Math.Log(this.g_chBDataArray[i]);
                    }
                }
                this.rsExponentialPara = this.MultiLine(this.g_chADataArray, this.m_YExponential, (int) iCnt, 1);
                // The line's coefficients are turned back into the exponential form. For example,
                // an intercept of 0 and a slope of ln 2 give A = 1 and B = 2, i.e. y = 2^x.
                this.rsExponentialPara[0] = Math.Exp(this.rsExponentialPara[0]);
                this.rsExponentialPara[1] = Math.Exp(this.rsExponentialPara[1]);
                for (int j = 0; j < iCnt; j++)
                {
                    this.g_chBDataArray_zhishu[j] = Math.Pow(this.rsExponentialPara[1], this.g_chADataArray[j]) * this.rsExponentialPara[0];
                }
                this.g_LeastSquaresCnt = (int) iCnt;
                this.g_AnyFit_on = true;
                this.pictureBox_XY.Invalidate();
            }
        }

        private void check_curve_Fit_2order_CheckedChanged(object sender, EventArgs e)
        {
            if (this.check_curve_Fit_2order.Checked)
            {
                this.gFit__2order_On = true;
                this.g_AnyFit_on = true;
                // Unchecking "no fit" raises its handler, whose else branch clears gFit__NO_On.
                this.check_curve_Fit_no.Checked = false;
                this.check_curve_Fit_2order.BackColor = Color.Blue;
                this.check_curve_Fit_2order.ForeColor = Color.White;
                this.Curve_2order_Fit();
                this.label_2order.Visible = true;
                this.textBox_d.Text = "0";
                // Box a holds the constant term, b the x term, c the x² term and d the x³ term;
                // terms the fit does not have are shown as 0.
                this.textBox_c.Text = this.rs_2Order[2].ToString("0.000");
                this.textBox_b.Text = this.rs_2Order[1].ToString("0.000");
                this.textBox_a.Text = this.rs_2Order[0].ToString("0.000");
            }
            else
            {
                this.gFit__2order_On = false;
                this.check_curve_Fit_2order.BackColor = Color.Transparent;
                this.check_curve_Fit_2order.ForeColor = Color.Black;
                this.pictureBox_XY.Invalidate();
                this.label_2order.Visible = false;
            }
        }

        private void check_curve_Fit_no_CheckedChanged(object sender, EventArgs e)
        {
            if (this.check_curve_Fit_no.Checked)
            {
                this.gFit__NO_On = true;
                this.g_AnyFit_on = false;
                // Each Checked = false below raises that box's handler, which clears its flag,
                // colours and label. g_AnyFit_on is already false by then.
                this.check_curve_Fit_3order.Checked = false;
                this.check_curve_Fit_2order.Checked = false;
                this.check_curve_Fit_LINEAR.Checked = false;
                this.check_curve_Fit_LOG.Checked = false;
                this.check_curve_Fit_zhishu.Checked = false;
                this.label_1order.Visible = false;
                this.label_2order.Visible = false;
                this.label_3order.Visible = false;
                this.label_zhishu.Visible = false;
                this.label_log.Visible = false;
                this.textBox_d.Text = "0";
                this.textBox_c.Text = "0";
                this.textBox_b.Text = "0";
                this.textBox_a.Text = "0";
            }
            else
            {
                this.gFit__NO_On = false;
            }
            this.pictureBox_XY.Invalidate();
        }

        private void check_curve_Fit_3order_CheckedChanged(object sender, EventArgs e)
        {
            if (this.check_curve_Fit_3order.Checked)
            {
                this.gFit__3order_On = true;
                this.g_AnyFit_on = true;
                this.check_curve_Fit_no.Checked = false;
                this.check_curve_Fit_3order.BackColor = Color.Purple;
                this.check_curve_Fit_3order.ForeColor = Color.White;
                this.Curve_3order_Fit();
                this.label_3order.Visible = true;
                // All four boxes are filled, since the cubic fit has every term.
                this.textBox_d.Text = this.rs_3Order[3].ToString("0.000");
                this.textBox_c.Text = this.rs_3Order[2].ToString("0.000");
                this.textBox_b.Text = this.rs_3Order[1].ToString("0.000");
                this.textBox_a.Text = this.rs_3Order[0].ToString("0.000");
            }
            else
            {
                this.gFit__3order_On = false;
                this.check_curve_Fit_3order.BackColor = Color.Transparent;
                this.check_curve_Fit_3order.ForeColor = Color.Black;
                this.label_3order.Visible = false;
            }
            this.pictureBox_XY.Invalidate();
        }

        private void check_curve_Fit_LINEAR_CheckedChanged(object sender, EventArgs e)
        {
            if (this.check_curve_Fit_LINEAR.Checked)
            {
                this.gFit__Linear_On = true;
                this.g_AnyFit_on = true;
                this.check_curve_Fit_no.Checked = false;
                this.check_curve_Fit_LINEAR.BackColor = Color.Orange;
                this.check_curve_Fit_LINEAR.ForeColor = Color.White;
                this.Curve_Linear_Fit();
                this.label_1order.Visible = true;
                this.textBox_d.Text = "0";
                this.textBox_c.Text = "0";
                this.textBox_b.Text = this.rsLinear[1].ToString("0.000");
                this.textBox_a.Text = this.rsLinear[0].ToString("0.000");
            }
            else
            {
                this.gFit__Linear_On = false;
                this.check_curve_Fit_LINEAR.BackColor = Color.Transparent;
                this.check_curve_Fit_LINEAR.ForeColor = Color.Black;
                this.label_1order.Visible = false;
            }
            this.pictureBox_XY.Invalidate();
        }

        private void check_curve_Fit_zhishu_CheckedChanged(object sender, EventArgs e)
        {
            if (this.check_curve_Fit_zhishu.Checked)
            {
                this.gFit__zhishu_On = true;
                this.g_AnyFit_on = true;
                this.check_curve_Fit_no.Checked = false;
                this.check_curve_Fit_zhishu.BackColor = Color.Red;
                this.check_curve_Fit_zhishu.ForeColor = Color.White;
                this.ZhishuFit();
                this.label_zhishu.Visible = true;
                this.textBox_d.Text = "0";
                this.textBox_c.Text = "0";
                // b shows the base B and a shows the factor A of y = A·B^x.
                this.textBox_b.Text = this.rsExponentialPara[1].ToString("0.000");
                this.textBox_a.Text = this.rsExponentialPara[0].ToString("0.000");
            }
            else
            {
                this.gFit__zhishu_On = false;
                this.check_curve_Fit_zhishu.BackColor = Color.Transparent;
                this.check_curve_Fit_zhishu.ForeColor = Color.Black;
                this.label_zhishu.Visible = false;
            }
            this.pictureBox_XY.Invalidate();
        }

        private void check_curve_Fit_LOG_CheckedChanged(object sender, EventArgs e)
        {
            if (this.check_curve_Fit_LOG.Checked)
            {
                this.gFit__LOG_On = true;
                this.g_AnyFit_on = true;
                this.check_curve_Fit_no.Checked = false;
                this.check_curve_Fit_LOG.BackColor = Color.Green;
                this.check_curve_Fit_LOG.ForeColor = Color.White;
                this.LogFit();
                this.label_log.Visible = true;
                this.textBox_d.Text = "0";
                this.textBox_c.Text = "0";
                // b shows the ln x factor and a shows the constant.
                this.textBox_b.Text = this.rsLog[1].ToString("0.000");
                this.textBox_a.Text = this.rsLog[0].ToString("0.000");
            }
            else
            {
                this.gFit__LOG_On = false;
                this.check_curve_Fit_LOG.BackColor = Color.Transparent;
                this.check_curve_Fit_LOG.ForeColor = Color.Black;
                this.label_log.Visible = false;
            }
            this.pictureBox_XY.Invalidate();
        }

        private void comboBox_LineStyle_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only indices 0 and 1 change the style; any other index keeps the current one.
            if (this.comboBox_LineStyle.SelectedIndex == 0)
            {
                this.m_LineStyle = 0;
            }
            else if (this.comboBox_LineStyle.SelectedIndex == 1)
            {
                this.m_LineStyle = 1;
            }
            this.pictureBox_XY.Invalidate();
        }

        /// <summary>
        /// Repairs backward steps in channel-A X over the first num points, starting at index 2.
        /// When x[i] &lt; x[i-1], both samples i-1 and i, in X and Y, are overwritten with sample
        /// i-2. For example, X of 1, 2, 5, 3 becomes 1, 2, 2, 2.
        /// </summary>
        public void DataValidate(uint num)
        {
            for (int i = 2; i < num; i++)
            {
                if (this.g_chADataArray[i] < this.g_chADataArray[i - 1])
                {
                    this.g_chADataArray[i - 1] = this.g_chADataArray[i - 2];
                    this.g_chADataArray[i] = this.g_chADataArray[i - 2];
                    this.g_chBDataArray[i - 1] = this.g_chBDataArray[i - 2];
                    this.g_chBDataArray[i] = this.g_chBDataArray[i - 2];
                }
            }
        }

        private void but_TIDY_Click(object sender, EventArgs e)
        {
            this.m_XAxisInfo.XAxisCNT = this.m_XAxisInfo.XAxisCNT;
            // The raw channel arrays are changed in place over iCnt points, then both charts are
            // redrawn.
            this.DataValidate(iCnt);
            this.pictureBox_XY.Invalidate();
            this.chart2_1.Invalidate();
        }

        private void pictureBox_XY_MouseDown(object sender, MouseEventArgs e)
        {
            this.CurrentMousePt.X = e.X;
            this.CurrentMousePt.Y = e.Y;
            // The first marker's rectangle is tested first, so it wins where the two overlap.
            if (this.TriIndiRect.Contains(this.CurrentMousePt))
            {
                this.m_TriIndicatorMove = true;
            }
            else if (this.TriIndiRect2.Contains(this.CurrentMousePt))
            {
                this.m_TriIndicatorMove2 = true;
            }
        }

        private void pictureBox_XY_MouseUp(object sender, MouseEventArgs e)
        {
            // Releasing the mouse ends either drag.
            if (this.m_TriIndicatorMove || this.m_TriIndicatorMove2)
            {
                this.m_TriIndicatorMove = false;
                this.m_TriIndicatorMove2 = false;
            }
        }

        private void pictureBox_XY_SizeChanged(object sender, EventArgs e)
        {
            this.MeasureIndicatorInit();
        }

        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.comboBox1.SelectedIndex == 0)
            {
                this.g_Src_SelectedIndex = 0;
            }
            else if (this.comboBox1.SelectedIndex == 1)
            {
                // Fills 100 synthetic points: x = i + 0.1, y = 0.5(i+1) - 0.007i², and phase = 30
                // + 3i - 0.04i². For example, i = 10 gives x = 10.1, y = 4.8 and phase 56.
                for (int i = 0; i < 100; i++)
                {
                    this.Demo_chADataArray[i] = i + 0.1;
                    this.Demo_chBDataArray[i] = ((i + 1) * 0.5) - ((i * i) * 0.007);
                    this.Demo_PhaseArray[i] = 30.0 + (((i * 3) - (((0.04 * (i * i)) * 1.0) * 1.0)) - 0.0);
                }
                this.g_Src_SelectedIndex = 1;
            }
            this.button_Clr_Click(this, e);
        }

        private unsafe void butt_SaveFiles_Click(object sender, EventArgs e)
        {
            int index;
            SaveData2File.SaveData2Text text = new SaveData2File.SaveData2Text();
            text.DeviceName = this.m_StrYAxis;
            this.m_SaveFileForm = new CustomCurves.Form_SaveFiles();
            this.m_SaveFileForm.TopMost = true;
            this.m_SaveFileForm.comboBox_Save_DataSource.Items.Clear();
            // The dialog lists the labels of slots 0 to FiltDatSetIDX, i.e. the nailed sets plus
            // the live one, and preselects the live one.
            for (index = 0; index < (this.FiltDatSetIDX + 1); index++)
            {
                this.m_SaveFileForm.comboBox_Save_DataSource.Items.Add(this.m_structFiltDataSet[index].strInfo);
            }
            this.m_SaveFileForm.comboBox_Save_DataSource.SelectedIndex = this.FiltDatSetIDX;
            int num2 = 0;
            if (DialogResult.OK == this.m_SaveFileForm.ShowDialog())
            {
                // The chosen slot is used only by the single-set branch; the save-all branch walks
                // every slot.
                index = this.m_SaveFileForm.comboBox_Save_DataSource.SelectedIndex;
                num2 = this.m_SaveFileForm.GetTypeValue();
                List<GCHandle> pins = new List<GCHandle>();     //保存期间固定数据数组，指针在SaveAsText读完前不会失效
                // Each slot's four arrays are pinned before any pointer is taken.
                foreach (FILTERED_DATA_SET set in this.m_structFiltDataSet)
                {
                    pins.Add(GCHandle.Alloc(set.XdataFilt, GCHandleType.Pinned));
                    pins.Add(GCHandle.Alloc(set.YdataFilt, GCHandleType.Pinned));
                    pins.Add(GCHandle.Alloc(set.YLOGdataFilt, GCHandleType.Pinned));
                    pins.Add(GCHandle.Alloc(set.PhasedataFilt, GCHandleType.Pinned));
                }
                if (this.m_SaveFileForm.GetSaveWay())
                {
                    List<SaveData2File.SaveStruct> list = new List<SaveData2File.SaveStruct>();
                    for (int i = 0; i < this.m_structFiltDataSet.Length; i++)
                    {
                        // Empty slots (CurrentIdx 0) are left out, and nothing is written when all
                        // slots are empty.
                        if (this.m_structFiltDataSet[i].CurrentIdx > 0)
                        {
                            SaveData2File.SaveStruct item = new SaveData2File.SaveStruct();
                            item.type = num2;
                            item.offset = 0;
                            // CurrentIdx is the last filled index, so the point count is one more.
                            item.dataSize = this.m_structFiltDataSet[i].CurrentIdx + 1;
                            item.divideNum = 1;
                            item.str = this.m_structFiltDataSet[i].strInfo;
                            // The Y pointer follows the presentation mode: log-scale data in mode
                            // 1 and linear data in mode 2. In any other mode, p1 keeps its
                            // default.
                            if (this.m_PresentationMode.Equals((byte) 1))
                            {
                                fixed (double* numRef = this.m_structFiltDataSet[i].XdataFilt)
                                {
                                    item.p0 = (IntPtr) ((void*) numRef);
                                }
                                fixed (double* numRef2 = this.m_structFiltDataSet[i].YLOGdataFilt)
                                {
                                    item.p1 = (IntPtr) ((void*) numRef2);
                                }
                            }
                            else if (this.m_PresentationMode.Equals((byte) 2))
                            {
                                fixed (double* numRef3 = this.m_structFiltDataSet[i].XdataFilt)
                                {
                                    item.p0 = (IntPtr) ((void*) numRef3);
                                }
                                fixed (double* numRef4 = this.m_structFiltDataSet[i].YdataFilt)
                                {
                                    item.p1 = (IntPtr) ((void*) numRef4);
                                }
                            }
                            fixed (double* numRef5 = this.m_structFiltDataSet[i].PhasedataFilt)
                            {
                                item.p2 = (IntPtr) ((void*) numRef5);
                            }
                            list.Add(item);
                        }
                    }
                    if (list.Count > 0)
                    {
                        text.SaveAsText(list);
                    }
                }
                else
                {
                    // The single-set branch picks the same pointers as the save-all branch, but
                    // only for the slot chosen in the dialog.
                    IntPtr zero = IntPtr.Zero;
                    IntPtr p = IntPtr.Zero;
                    IntPtr ptr = IntPtr.Zero;
                    if (this.m_PresentationMode.Equals((byte) 1))
                    {
                        fixed (double* numRef6 = this.m_structFiltDataSet[index].XdataFilt)
                        {
                            zero = (IntPtr) ((void*) numRef6);
                        }
                        fixed (double* numRef7 = this.m_structFiltDataSet[index].YLOGdataFilt)
                        {
                            p = (IntPtr) ((void*) numRef7);
                        }
                    }
                    else if (this.m_PresentationMode.Equals((byte) 2))
                    {
                        fixed (double* numRef8 = this.m_structFiltDataSet[index].XdataFilt)
                        {
                            zero = (IntPtr) ((void*) numRef8);
                        }
                        fixed (double* numRef9 = this.m_structFiltDataSet[index].YdataFilt)
                        {
                            p = (IntPtr) ((void*) numRef9);
                        }
                    }
                    fixed (double* numRef10 = this.m_structFiltDataSet[index].PhasedataFilt)
                    {
                        ptr = (IntPtr) ((void*) numRef10);
                    }
                    if (this.m_structFiltDataSet[index].CurrentIdx > 0)     //空数据集不保存，与保存全部时一致
                        text.SaveAsText(zero, p, ptr, 0, this.m_structFiltDataSet[index].CurrentIdx + 1, 1, num2);
                }
                // Handles are freed only after both save branches have finished with the pointers.
                foreach (GCHandle pin in pins)
                {
                    pin.Free();
                }
            }
        }

        private void comboBo_Y_Min_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 1 applies the mode's preset, 0.01 in volts or -40 in dB. The flag is then set
            // to 1.0 whatever SetAxisY_Min stored; index 0 only zeroes the flag.
            if (this.comboBo_Y_Min.SelectedIndex == 1)
            {
                if (this.m_PresentationMode == 2)
                {
                    this.SetAxisY_Min(0.01);
                }
                else if (this.m_PresentationMode == 1)
                {
                    this.SetAxisY_Min(-40.0);
                }
                this.g_comboBo_Y_Min_Idx = 1.0;
            }
            else if (this.comboBo_Y_Min.SelectedIndex == 0)
            {
                this.g_comboBo_Y_Min_Idx = 0.0;
            }
            this.pictureBox_XY.Invalidate();
            this.chart2_1.Invalidate();
        }

        public void SetAxisY_Min(double i)
        {
            if (this.m_PresentationMode == 2)
            {
                // In volts, the minimum must be positive, so zero or negative input becomes 0.01;
                // for example, -5 gives 0.01.
                if (i <= 0.0)
                {
                    Min_Y = 0.01;
                    this.g_comboBo_Y_Min_Idx = 1.0;
                }
                else if (i > 0.0)
                {
                    Min_Y = i;
                    this.g_comboBo_Y_Min_Idx = i;
                }
            }
            else if (this.m_PresentationMode == 1)
            {
                // In dB mode, any value is stored as the log-scale minimum, and the flag is set to
                // 1.0.
                Min_Ylog = i;
                this.g_comboBo_Y_Min_Idx = 1.0;
            }
        }

        public void SetAxisX_Min(double i)
        {
            // Non-positive input is replaced by 0.01 and a log-scale minimum of -40.
            if (i <= 0.0)
            {
                Min_X = 0.01;
                Min_Xlog = -40.0;
                this.g_comboBo_X_Min_Idx = 1.0;
            }
            else if (i > 0.0)
            {
                Min_X = i;
                // Both scales are kept together. For example, i = 100 gives Min_X 100 and Min_Xlog
                // = 2 × MAX_Y_INIT_VALUE_LOG.
                Min_Xlog = MAX_Y_INIT_VALUE_LOG * Math.Log10(i);
                this.g_comboBo_X_Min_Idx = i;
            }
        }

        public void SetAxisX_Max(double i)
        {
            // Non-positive input is replaced by 0.01 and -40, the same rule as for the X minimum.
            if (i <= 0.0)
            {
                Max_X = 0.01;
                Max_Xlog = -40.0;
                this.g_comboBo_X_Max_Idx = 1.0;
            }
            else if (i > 0.0)
            {
                Max_X = i;
                Max_Xlog = MAX_Y_INIT_VALUE_LOG * Math.Log10(i);
                this.g_comboBo_X_Max_Idx = i;
            }
        }

        public void SetAxisY_Max(double i)
        {
            if (this.m_PresentationMode == 2)
            {
                // Unlike the minimum, a maximum of zero is accepted in volts; only negative input
                // becomes 0.01.
                if (i < 0.0)
                {
                    Max_Y = 0.01;
                    this.g_comboBo_Y_Max_Idx = 1.0;
                }
                else if (i >= 0.0)
                {
                    Max_Y = i;
                    this.g_comboBo_Y_Max_Idx = i;
                }
            }
            else if (this.m_PresentationMode == 1)
            {
                Max_Ylog = i;
                this.g_comboBo_Y_Max_Idx = 1.0;
            }
        }

        private void comboBo_Y_Min_TextChanged(object sender, EventArgs e)
        {
            this.UpdateY_Min_TextType();
            this.pictureBox_XY.Invalidate();
            this.chart2_1.Invalidate();
        }

        /// <summary>
        /// Returns false and leaves the limits unchanged when the text is not a number; otherwise
        /// it applies the value through SetAxisY_Min and returns true.
        /// </summary>
        public bool UpdateY_Min_TextType()
        {
            double i = 0.0;
            try
            {
                i = Convert.ToDouble(this.comboBo_Y_Min.Text);
            }
            catch (Exception)
            {
                return false;
            }
            this.SetAxisY_Min(i);
            return true;
        }

        /// <summary>
        /// This is the same parse-then-apply pattern for the upper Y limit.
        /// </summary>
        public bool UpdateY_Max_TextType()
        {
            double i = 0.0;
            try
            {
                i = Convert.ToDouble(this.comboBo_Y_Max.Text);
            }
            catch (Exception)
            {
                return false;
            }
            this.SetAxisY_Max(i);
            return true;
        }

        public bool UpdateX_Min_TextType()
        {
            double i = 0.0;
            try
            {
                i = Convert.ToDouble(this.comboBo_X_Min.Text);
            }
            catch (Exception)
            {
                return false;
            }
            this.SetAxisX_Min(i);
            return true;
        }

        public bool UpdateX_Max_TextType()
        {
            double i = 0.0;
            try
            {
                i = Convert.ToDouble(this.comboBo_X_Max.Text);
            }
            catch (Exception)
            {
                return false;
            }
            this.SetAxisX_Max(i);
            return true;
        }

        private void comboBox_Y_Max_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 1 applies the mode's preset maximum, MAX_Y_INIT_VALUE in volts or
            // MAX_Y_INIT_VALUE_LOG in dB.
            if (this.comboBo_Y_Max.SelectedIndex == 1)
            {
                if (this.m_PresentationMode == 2)
                {
                    this.SetAxisY_Max(MAX_Y_INIT_VALUE);
                }
                else if (this.m_PresentationMode == 1)
                {
                    this.SetAxisY_Max(MAX_Y_INIT_VALUE_LOG);
                }
                this.g_comboBo_Y_Max_Idx = 1.0;
            }
            else if (this.comboBo_Y_Max.SelectedIndex == 0)
            {
                this.g_comboBo_Y_Max_Idx = 0.0;
            }
            this.pictureBox_XY.Invalidate();
            this.chart2_1.Invalidate();
        }

        private void comboBox_Y_Max_TextChanged(object sender, EventArgs e)
        {
            this.UpdateY_Max_TextType();
            this.pictureBox_XY.Invalidate();
            this.chart2_1.Invalidate();
        }
    }
}
