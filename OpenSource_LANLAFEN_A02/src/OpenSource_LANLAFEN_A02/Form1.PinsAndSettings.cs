/*
 * Collects the settings handlers for nailing data sets, choosing what the plots show, and drawing
 * the polar chart. Nailing labels the current slot in m_structFiltDataSet, lists the label in
 * comboBox_ShowNail and moves later samples into the next slot. Clearing the nails resets every
 * slot to "Live" and points FiltDatSetIDX back at slot 0. The other handlers copy control state
 * into fields and then invalidate pictureBox_XY or chart2_1, so the paint code reads the new
 * values on its next pass. chart2_1_Paint draws only the slot at FiltDatSetIDX, with amplitude as
 * radius and phase as angle.
 */
namespace OpenSource_LANLAFEN_A02
{
    using System;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Windows.Forms;

    public partial class Form1 : Form
    {
        /// <summary>
        /// Nailing is allowed only while FiltDatSetIDX is below FilteredDataSetNumLimit - 1, so the
        /// last slot is never nailed and a slot always remains for new samples. For example, with a
        /// limit of 11, slots 0 to 9 can be nailed and slot 10 stays live. At the limit the click
        /// does nothing.
        /// </summary>
        private void but_nail_Click(object sender, EventArgs e)
        {
            if (this.FiltDatSetIDX < (FilteredDataSetNumLimit - 1))
            {
                this.m_structFiltDataSet[this.FiltDatSetIDX].strInfo = this.textBox_NailInfo.Text;     //钉住当前数据集
                // After button_NailClear_Click has left only "All" and "None" in the list, the
                // first nailed label lands at index 2, which the show handler maps to Show1.
                this.comboBox_ShowNail.Items.Add(this.textBox_NailInfo.Text);
                this.FiltDatSetIDX++;                                                                   //后续采集进入下一数据集
                this.button_Clr_Click(sender, e);
            }
        }

        private void comboBox_ShowNail_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The array follows the combo's order: 0 is All, 1 is None, then one entry per nailed
            // set in nailing order. For example, index 4 selects Show3.
            NailedCurveShowInfo[] showInfo = new NailedCurveShowInfo[] {
                NailedCurveShowInfo.ShowAll, NailedCurveShowInfo.ShowNone,
                NailedCurveShowInfo.Show1, NailedCurveShowInfo.Show2, NailedCurveShowInfo.Show3, NailedCurveShowInfo.Show4, NailedCurveShowInfo.Show5,
                NailedCurveShowInfo.Show6, NailedCurveShowInfo.Show7, NailedCurveShowInfo.Show8, NailedCurveShowInfo.Show9, NailedCurveShowInfo.Show10 };
            // SelectedIndex is -1 when nothing is selected; the previous display choice is kept,
            // but the plot is still repainted.
            if (this.comboBox_ShowNail.SelectedIndex >= 0)
            {
                this.m_ShowNailCurv = showInfo[this.comboBox_ShowNail.SelectedIndex];
            }
            this.pictureBox_XY.Invalidate();
        }

        private void button_NailClear_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < FilteredDataSetNumLimit; i++)                   //清除记录 回到一个实时数据集
            {
                // Setting CurrentIdx to 0 marks the set empty for painting and saving; this loop
                // does not touch the sample arrays themselves.
                this.m_structFiltDataSet[i].CurrentIdx = 0;
                this.m_structFiltDataSet[i].strInfo = "Live";
            }
            this.FiltDatSetIDX = 0;
            this.comboBox_ShowNail.Items.Clear();
            this.comboBox_ShowNail.Items.Add("All");
            this.comboBox_ShowNail.Items.Add("None");
            // After Items.Clear the index is -1, so setting it to 0 raises
            // comboBox_ShowNail_SelectedIndexChanged, which puts m_ShowNailCurv back to ShowAll.
            this.comboBox_ShowNail.SelectedIndex = 0;
            this.button_Clr_Click(sender, e);
        }

        private void comboBox_Multi_SelectedIndexChanged(object sender, EventArgs e)
        {
            // An index of -1 (no selection) leaves m_Scale at its previous value.
            if (this.comboBox_Multi.SelectedIndex >= 0)
            {
                this.m_Scale = Math.Pow(10.0, this.comboBox_Multi.SelectedIndex);        //X1 X10 X100 X1000
            }
        }

        private void but_P_compens_Set_Click(object sender, EventArgs e)
        {
            double tmp = 0;
            try
            {
                tmp = Convert.ToDouble(this.text_P_Compens_Set.Text);
            }
            catch (Exception)
            {
                tmp = 0;
            }
            this.m_phaseCompensa_para = tmp;
        }

        private void radioButton_PP_CheckedChanged(object sender, EventArgs e)
        {
            // Both radio handlers fire when the choice changes, but only the button becoming
            // checked acts. These two handlers therefore leave exactly one of the two source flags
            // true.
            if (this.radioButton_PP.Checked)
            {
                this.m_PP_source = true;
                this.m_RMS_source = false;
            }
        }

        private void radioButton_RMS_CheckedChanged(object sender, EventArgs e)
        {
            if (this.radioButton_RMS.Checked)
            {
                this.m_RMS_source = true;
                this.m_PP_source = false;
            }
        }

        private void radioBut180Phase_CheckedChanged(object sender, EventArgs e)
        {
            // The two bounds give a phase axis running from -180 to 180 degrees; DrawMousePos maps
            // pixel rows into the span between m_PhaseNangle and m_PhasePangle.
            if (this.radioBut180Phase.Checked)
            {
                this.m_PhaseDiff180_360 = 180;
                this.m_PhasePangle = 180;
                this.m_PhaseNangle = -180;
                this.pictureBox_XY.Invalidate();
            }
        }

        private void radioBut360Phase_CheckedChanged(object sender, EventArgs e)
        {
            if (this.radioBut360Phase.Checked)
            {
                // The 360 option shifts the phase axis to run from 0 to 360 degrees.
                this.m_PhaseDiff180_360 = 360;
                this.m_PhasePangle = 360;
                this.m_PhaseNangle = 0;
                this.pictureBox_XY.Invalidate();
            }
        }

        private void radioXfre_CHA_CheckedChanged(object sender, EventArgs e)
        {
            if (this.radioXfre_CHA.Checked)
            {
                this.m_AxisX_Source = 0;            //GetData(0)
            }
        }

        private void radioXfre_CHB_CheckedChanged(object sender, EventArgs e)
        {
            if (this.radioXfre_CHB.Checked)
            {
                this.m_AxisX_Source = 1;            //GetData(5)
            }
        }

        private void radio_Yshow_DB_CheckedChanged(object sender, EventArgs e)
        {
            // g_Yshow_type 0, 1 or 2 means dB, volts or a user-typed unit. In dB presentation
            // mode, DrawMeasureIndicator reads it to decide whether the Y readout is converted
            // back from the log scale.
            if (this.radio_Yshow_DB.Checked)
            {
                this.g_Yshow_type = 0;
                this.str_Yshow_type = "dB";
                this.pictureBox_XY.Invalidate();
            }
        }

        private void radio_Yshow_V_CheckedChanged(object sender, EventArgs e)
        {
            if (this.radio_Yshow_V.Checked)
            {
                this.g_Yshow_type = 1;
                this.str_Yshow_type = "v";
                this.pictureBox_XY.Invalidate();
            }
        }

        private void radio_Yshow_DIY_CheckedChanged(object sender, EventArgs e)
        {
            if (this.radio_Yshow_DIY.Checked)
            {
                this.g_Yshow_type = 2;
                this.str_Yshow_type = this.text_Yshow_DIY.Text;
                this.pictureBox_XY.Invalidate();
            }
        }

        private void text_Yshow_DIY_TextChanged(object sender, EventArgs e)
        {
            // Edits change the label only while the custom option is chosen; otherwise the text is
            // picked up when radio_Yshow_DIY is next checked.
            if (this.radio_Yshow_DIY.Checked)
            {
                this.str_Yshow_type = this.text_Yshow_DIY.Text;
                this.pictureBox_XY.Invalidate();
            }
        }

        private void comboBo_X_Min_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 only zeroes g_comboBo_X_Min_Idx and leaves Min_X as it was. Any later item
            // is parsed as a number and passed to SetAxisX_Min, which also recomputes the
            // log-scale limit.
            if (this.comboBo_X_Min.SelectedIndex > 0)
            {
                this.SetAxisX_Min(Convert.ToDouble(this.comboBo_X_Min.SelectedItem));
            }
            else if (this.comboBo_X_Min.SelectedIndex == 0)
            {
                this.g_comboBo_X_Min_Idx = 0.0;
            }
            this.pictureBox_XY.Invalidate();
            this.chart2_1.Invalidate();
        }

        private void comboBo_X_Min_TextChanged(object sender, EventArgs e)
        {
            // A failed parse, for example of the text "auto", returns false and keeps the old
            // limit; both charts are repainted either way.
            this.UpdateX_Min_TextType();
            this.pictureBox_XY.Invalidate();
            this.chart2_1.Invalidate();
        }

        private void comboBo_X_Max_SelectedIndexChanged(object sender, EventArgs e)
        {
            // This handler mirrors the minimum handler for the upper X limit, going through
            // SetAxisX_Max.
            if (this.comboBo_X_Max.SelectedIndex > 0)
            {
                this.SetAxisX_Max(Convert.ToDouble(this.comboBo_X_Max.SelectedItem));
            }
            else if (this.comboBo_X_Max.SelectedIndex == 0)
            {
                this.g_comboBo_X_Max_Idx = 0.0;
            }
            this.pictureBox_XY.Invalidate();
            this.chart2_1.Invalidate();
        }

        private void comboBo_X_Max_TextChanged(object sender, EventArgs e)
        {
            this.UpdateX_Max_TextType();
            this.pictureBox_XY.Invalidate();
            this.chart2_1.Invalidate();
        }

        private void chart2_1_Paint(object sender, PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            g.SmoothingMode = SmoothingMode.AntiAlias;
            int setIdx = this.FiltDatSetIDX;
            int cnt = this.m_structFiltDataSet[setIdx].CurrentIdx;
            // The radius is half of the smaller usable side. For example, a 300×200 chart with
            // margins of 20 and 10 gives min(260, 180) / 2 = 90 pixels.
            float radius = Math.Min(this.chart2_1.Width - (this.m_Axis_Chart2Margin * 2), this.chart2_1.Height - (this.m_Axis_Chart2Margin_Small * 2)) / 2f;
            double maxAmp = 0.0;
            // The scan includes index cnt because CurrentIdx is the last filled index, matching
            // the CurrentIdx + 1 points used when saving. maxAmp starts at 0, so an empty or
            // all-negative set gives a scale of 0 and every point lands on the centre.
            for (int i = 0; i <= cnt; i++)
            {
                maxAmp = Math.Max(maxAmp, this.m_structFiltDataSet[setIdx].YdataFilt[i]);
            }
            this.m_Polar_Axis_Info.CenterPt = new PointF(this.chart2_1.Width / 2f, this.chart2_1.Height / 2f);
            // Continuing the example, a maxAmp of 0.5 gives 90 / 0.5 = 180 pixels per unit, so the
            // largest sample touches the rim.
            this.m_Polar_Axis_Info.d1forPixar = (maxAmp > 0.0) ? (radius / maxAmp) : 0.0;       //每单位幅值的像素
            PointF c = this.m_Polar_Axis_Info.CenterPt;

            //极坐标轴
            g.DrawLine(this.m_Polar_Axis_Info.PolarAisPen, c.X - radius, c.Y, c.X + radius, c.Y);
            g.DrawLine(this.m_Polar_Axis_Info.PolarAisPen, c.X, c.Y - radius, c.X, c.Y + radius);
            g.DrawEllipse(this.m_Polar_Axis_Info.PolarAisPen, c.X - radius, c.Y - radius, radius * 2, radius * 2);
            g.DrawEllipse(this.m_Polar_Axis_Info.PolarCenterlPen, c.X - 2, c.Y - 2, 4, 4);
            g.DrawString("0°", this.m_AxisFont, this.m_AxisBrush, c.X + radius + 2, c.Y - 6);
            g.DrawString("90°", this.m_AxisFont, this.m_AxisBrush, c.X + 2, c.Y - radius - 14);
            g.DrawString("180°", this.m_AxisFont, this.m_AxisBrush, c.X - radius - 30, c.Y - 6);
            g.DrawString("270°", this.m_AxisFont, this.m_AxisBrush, c.X + 2, c.Y + radius + 2);
            // The label sits at 45° on the rim (0.707 ≈ cos 45°) and shows the amplitude that the
            // rim stands for.
            g.DrawString(maxAmp.ToString("0.000"), this.m_AxisFont, this.m_AxisBrush, c.X + (radius * 0.707f), c.Y - (radius * 0.707f) - 14);

            //当前数据集: 半径 = 幅值, 角度 = 相位
            for (int i = 0; i < cnt; i++)
            {
                // Each pass draws one segment from sample i to sample i + 1, so cnt + 1 samples
                // give cnt segments.
                double r1 = this.m_structFiltDataSet[setIdx].YdataFilt[i] * this.m_Polar_Axis_Info.d1forPixar;
                double r2 = this.m_structFiltDataSet[setIdx].YdataFilt[i + 1] * this.m_Polar_Axis_Info.d1forPixar;
                double a1 = this.m_structFiltDataSet[setIdx].PhasedataFilt[i] * Math.PI / 180.0;
                double a2 = this.m_structFiltDataSet[setIdx].PhasedataFilt[i + 1] * Math.PI / 180.0;
                // Phase is in degrees and is converted to radians above. The sine term is
                // subtracted because screen Y grows downward, so 90° plots above the centre where
                // its label is.
                g.DrawLine(this.m_structFiltDataSet[setIdx].FiltPen,
                    (float)(c.X + r1 * Math.Cos(a1)), (float)(c.Y - r1 * Math.Sin(a1)),
                    (float)(c.X + r2 * Math.Cos(a2)), (float)(c.Y - r2 * Math.Sin(a2)));
            }
        }
    }
}
