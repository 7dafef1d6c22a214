/*
 * Configures current-probe scaling for channels 5, 6 and 7. Each channel's setup method reads its
 * check box and list selection, then fills four min/max text boxes from a built-in preset or from
 * an XML probe entry. From those boxes it derives a linear mapping, stored in per-channel ratio
 * and offset fields; the matching CurrentProbesFun method applies that mapping as ratio × value +
 * offset. The OK-button handler recomputes the same mapping after the user edits the boxes, and
 * the unit box's key handler overrides the unit taken from the preset or probe data. Unchecking a
 * channel restores an identity mapping with unit V.
 */
using System;
using System.Windows.Forms;

namespace DataOutput
{
    public partial class Form1 : Form
    {
        //**********************    전류 프로브 ch5    ********************
        private void currentProbesch5()
        {
            // Rebuilds the whole channel 5 setup from the check box and list selection on every
            // run. A branch that writes nothing leaves the text boxes holding their previous
            // contents.
            if (checkBoxCurrentProbesch5.Checked)
            {
                panelCurrentProbesch5.BackColor = System.Drawing.Color.LightSkyBlue;
                txtBoxCurrentProbesUnitch5.Enabled = true;
                panelCurrentProbesCustomizech5.Enabled = true;
                // Flags the channel as probe-scaled; the unchecked branch below clears it again.
                m_IsCurrentProbesch5 = true;
                // Starts from the identity mapping (ratio 1, offset 0), so a path that computes
                // nothing still passes raw values through unchanged.
                g_CurrentRatioch5 = 1;
                g_CurrentConstch5 = 0.0;
                // SelectedIndex is -1 when nothing is selected; that value, like any index above
                // 9, goes to the default branch.
                int item = cobBoxCurrentProbesch5.SelectedIndex;
                switch (item)
                {
                    // Each fixed case writes amp and volt endpoints as text, then lets
                    // CurrentProbesch5Ratio parse them back, so presets and hand-edited values
                    // share one calculation. Case 0 maps 0..1 V to 0..1 A, giving ratio 1 and
                    // offset 0.
                    case 0:
                        txtBoxCurrentProbesMinAch5.Text = "0.000";
                        txtBoxCurrentProbesMinVch5.Text = "0.000";
                        txtBoxCurrentProbesMaxAch5.Text = "1.000";
                        txtBoxCurrentProbesMaxVch5.Text = "1.000";
                        CurrentProbesch5Ratio();
                        break;
                    // Maps 0..1 to 0..5, so the ratio is (5 - 0) / (1 - 0) = 5 and the offset is
                    // 0. A 0.4 reading therefore becomes 2.0.
                    case 1:
                        txtBoxCurrentProbesMinAch5.Text = "0.000";
                        txtBoxCurrentProbesMinVch5.Text = "0.000";
                        txtBoxCurrentProbesMaxAch5.Text = "5.000";
                        txtBoxCurrentProbesMaxVch5.Text = "1.000";
                        CurrentProbesch5Ratio();
                        break;
                    case 2:
                        txtBoxCurrentProbesMinAch5.Text = "0.000";
                        txtBoxCurrentProbesMinVch5.Text = "0.000";
                        txtBoxCurrentProbesMaxAch5.Text = "20.00";
                        txtBoxCurrentProbesMaxVch5.Text = "1.000";
                        CurrentProbesch5Ratio();
                        break;
                    // Cases 2 to 5 only raise the upper amp endpoint, giving ratios 20, 30, 50 and
                    // 100 with offset 0.
                    case 3:
                        txtBoxCurrentProbesMinAch5.Text = "0.000";
                        txtBoxCurrentProbesMinVch5.Text = "0.000";
                        txtBoxCurrentProbesMaxAch5.Text = "30.00";
                        txtBoxCurrentProbesMaxVch5.Text = "1.000";
                        CurrentProbesch5Ratio();
                        break;
                    case 4:
                        txtBoxCurrentProbesMinAch5.Text = "0.000";
                        txtBoxCurrentProbesMinVch5.Text = "0.000";
                        txtBoxCurrentProbesMaxAch5.Text = "50.00";
                        txtBoxCurrentProbesMaxVch5.Text = "1.000";
                        CurrentProbesch5Ratio();
                        break;
                    case 5:
                        txtBoxCurrentProbesMinAch5.Text = "0.000";
                        txtBoxCurrentProbesMinVch5.Text = "0.000";
                        txtBoxCurrentProbesMaxAch5.Text = "100.0";
                        txtBoxCurrentProbesMaxVch5.Text = "1.000";
                        CurrentProbesch5Ratio();
                        break;
                    // These are small endpoints: 0.010 / 0.001 gives ratio 10, cases 7 and 8 give
                    // 100, and case 9 gives 1000.
                    case 6:
                        txtBoxCurrentProbesMinAch5.Text = "0.000";
                        txtBoxCurrentProbesMinVch5.Text = "0.000";
                        txtBoxCurrentProbesMaxAch5.Text = "0.010";
                        txtBoxCurrentProbesMaxVch5.Text = "0.001";
                        CurrentProbesch5Ratio();
                        break;
                    case 7:
                        txtBoxCurrentProbesMinAch5.Text = "0.000";
                        txtBoxCurrentProbesMinVch5.Text = "0.000";
                        txtBoxCurrentProbesMaxAch5.Text = "0.100";
                        txtBoxCurrentProbesMaxVch5.Text = "0.001";
                        CurrentProbesch5Ratio();
                        break;
                    case 8:
                        txtBoxCurrentProbesMinAch5.Text = "0.000";
                        txtBoxCurrentProbesMinVch5.Text = "0.000";
                        txtBoxCurrentProbesMaxAch5.Text = "0.100";
                        txtBoxCurrentProbesMaxVch5.Text = "0.001";
                        CurrentProbesch5Ratio();
                        break;
                    case 9:
                        txtBoxCurrentProbesMinAch5.Text = "0.000";
                        txtBoxCurrentProbesMinVch5.Text = "0.000";
                        txtBoxCurrentProbesMaxAch5.Text = "1.000";
                        txtBoxCurrentProbesMaxVch5.Text = "0.001";
                        CurrentProbesch5Ratio();
                        break;
                    // Indexes past the built-in presets select XML probe entries. Subtracting
                    // startItemNum_5 turns the list index into the entry position passed to
                    // loadXmlProbe.
                    default:
                        // Repeats the identity reset, so an index before the first XML entry or a
                        // failed load leaves values unscaled.
                        g_CurrentRatioch5 = 1;
                        g_CurrentConstch5 = 0.0;
                        int iPos = item - m_ProbesFilesInfo.startItemNum_5;
                        // A negative position means nothing is selected or the index lies before
                        // the first XML entry. In that case no file is read and the boxes keep
                        // their old text.
                        if (iPos >= 0)
                        {
                            int iRet = loadXmlProbe(iPos);
                            // A zero return counts as a load failure: a message is shown, the
                            // boxes are not rewritten, and the mapping stays identity.
                            if (iRet == 0)
                                Mbox("XML file error!", "");
                            else
                            {
                                // Endpoints are formatted with three decimals (N3) and parsed
                                // again in CurrentProbesch5Ratio. The mapping therefore uses
                                // rounded values, for example 0.12345 becomes 0.123.
                                txtBoxCurrentProbesMinAch5.Text = m_ProbesFilesInfo.ParameterU_0.ToString("N3");
                                txtBoxCurrentProbesMinVch5.Text = m_ProbesFilesInfo.ParameterV_0.ToString("N3");
                                txtBoxCurrentProbesMaxAch5.Text = m_ProbesFilesInfo.ParameterU_1.ToString("N3");
                                txtBoxCurrentProbesMaxVch5.Text = m_ProbesFilesInfo.ParameterV_1.ToString("N3");
                                CurrentProbesch5Ratio();
                            }
                        }
                        break;
                }
                // The unit defaults to A for presets. For any index at or past startItemNum_5 it
                // comes from m_ProbesFilesInfo.Unit, the same object the XML branch read its
                // endpoints from.
                string unit = "A";
                if (item - m_ProbesFilesInfo.startItemNum_5 >= 0)
                {
                    unit = m_ProbesFilesInfo.Unit;
                }
                // The editable box, both unit labels and Unitch5 all receive the same unit, so
                // they agree until the user types in the box.
                txtBoxCurrentProbesUnitch5.Text = unit;
                labCurrentProbesMinAUnitch5.Text = unit;
                labCurrentProbesMinBUnitch5.Text = unit;
                Unitch5 = unit;
            }
            else
            {
                // Unchecking greys the panel, locks the unit box and custom panel, and falls back
                // to identity scaling with unit V, so CurrentProbesFunch5 then returns its input
                // unchanged.
                panelCurrentProbesch5.BackColor = System.Drawing.SystemColors.Control;
                txtBoxCurrentProbesUnitch5.Enabled = false;
                panelCurrentProbesCustomizech5.Enabled = false;
                m_IsCurrentProbesch5 = false;
                g_CurrentRatioch5 = 1;
                g_CurrentConstch5 = 0.0;
                Unitch5 = "V";
            }
            // Refresh repaints immediately instead of waiting for the next paint message, so the
            // colour and enabled-state change shows at once.
            panelCurrentProbesch5.Refresh();
            panelCurrentProbesCustomizech5.Refresh();
        }
        /// <summary>
        /// Converts a raw channel 5 value with the current mapping; for example, ratio 5 and offset
        /// 0 turn 0.4 into 2.0. Whichever of currentProbesch5, butCurrentProbesch5OK_Click or
        /// CurrentProbesch5Ratio ran last determines the ratio and offset.
        /// </summary>
        private double CurrentProbesFunch5(double val)
        {
            return g_CurrentRatioch5 * val + g_CurrentConstch5;
        }
        /// <summary>
        /// Runs on every key release, so Unitch5 and both labels follow the typed text as it
        /// changes. The next run of currentProbesch5 overwrites them with the preset or probe unit.
        /// </summary>
        private void txtBoxCurrentProbesUnitch5_KeyUp(object sender, KeyEventArgs e)
        {
            String sMinX = txtBoxCurrentProbesUnitch5.Text.Trim();
            Unitch5 = sMinX;
            labCurrentProbesMinAUnitch5.Text = sMinX;
            labCurrentProbesMinBUnitch5.Text = sMinX;
        }

        /// <summary>
        /// Recomputes the channel 5 mapping from whatever the user typed into the four endpoint
        /// boxes, using the same two-point calculation as CurrentProbesch5Ratio.
        /// </summary>
        private void butCurrentProbesch5OK_Click(object sender, EventArgs e)
        {
            double MinX = 0.0;
            double MinY = 0.0;
            double MaxX = 0.0;
            double MaxY = 0.0;
            // The TryParse results are not checked: a box that fails to parse under the current
            // culture, such as an empty one, counts as 0.
            double.TryParse(txtBoxCurrentProbesMinAch5.Text, out MinX);
            double.TryParse(txtBoxCurrentProbesMinVch5.Text, out MinY);
            double.TryParse(txtBoxCurrentProbesMaxAch5.Text, out MaxX);
            double.TryParse(txtBoxCurrentProbesMaxVch5.Text, out MaxY);
            // Fits a line through (MinV, MinA) and (MaxV, MaxA), where the ratio is amps per volt
            // and the offset makes MinV land on MinA. For example, endpoints 2 A at 0 V and 6 A at
            // 2 V give ratio 2 and offset 2, so 1 V maps to 4.
            g_CurrentRatioch5 = (MaxX - MinX) / (MaxY - MinY);
            g_CurrentConstch5 = MinX - g_CurrentRatioch5 * MinY;
            // Equal volt endpoints divide by zero, giving Infinity, or NaN when the amp endpoints
            // are also equal. Either case falls back to identity instead of storing a non-finite
            // ratio.
            if (double.IsNaN(g_CurrentRatioch5) || double.IsInfinity(g_CurrentRatioch5))
            {
                g_CurrentRatioch5 = 1.0;
                g_CurrentConstch5 = 0.0;
            }
        }

        /// <summary>
        /// Same calculation as the OK handler. currentProbesch5 calls it right after filling the
        /// boxes, so a selection takes effect without pressing OK.
        /// </summary>
        private void CurrentProbesch5Ratio()
        {
            double MinX = 0.0;
            double MinY = 0.0;
            double MaxX = 0.0;
            double MaxY = 0.0;
            double.TryParse(txtBoxCurrentProbesMinAch5.Text, out MinX);
            double.TryParse(txtBoxCurrentProbesMinVch5.Text, out MinY);
            double.TryParse(txtBoxCurrentProbesMaxAch5.Text, out MaxX);
            double.TryParse(txtBoxCurrentProbesMaxVch5.Text, out MaxY);
            g_CurrentRatioch5 = (MaxX - MinX) / (MaxY - MinY);
            g_CurrentConstch5 = MinX - g_CurrentRatioch5 * MinY;
            if (double.IsNaN(g_CurrentRatioch5) || double.IsInfinity(g_CurrentRatioch5))
            {
                g_CurrentRatioch5 = 1.0;
                g_CurrentConstch5 = 0.0;
            }
        }

        //**********************    전류 프로브 ch6    ********************
        private void checkBoxCurrentProbesch6_CheckedChanged(object sender, EventArgs e)
        {
            // Ticking or unticking the box reruns the full channel 6 setup.
            currentProbesch6();
        }
        private void cobBoxCurrentProbesch6_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A new list selection also reruns the full setup, which recomputes the endpoints,
            // mapping and unit together.
            currentProbesch6();
        }
        private void currentProbesch6()
        {
            // Follows the channel 5 flow, but with its own fourteen presets (0 to 13) and a
            // different highlight colour.
            if (checkBoxCurrentProbesch6.Checked)
            {
                panelCurrentProbesch6.BackColor = System.Drawing.Color.NavajoWhite;
                txtBoxCurrentProbesUnitch6.Enabled = true;
                panelCurrentProbesCustomizech6.Enabled = true;
                m_IsCurrentProbesch6 = true;
                g_CurrentRatioch6 = 1;
                g_CurrentConstch6 = 0.0;
                int item = cobBoxCurrentProbesch6.SelectedIndex;
                switch (item)
                {
                    // Case 0 is the identity preset: 0..1 on both sides gives ratio 1 and offset
                    // 0.
                    case 0:
                        txtBoxCurrentProbesMinAch6.Text = "0.000";
                        txtBoxCurrentProbesMinVch6.Text = "0.000";
                        txtBoxCurrentProbesMaxAch6.Text = "1.000";
                        txtBoxCurrentProbesMaxVch6.Text = "1.000";
                        CurrentProbesch6Ratio();
                        break;
                    case 1:
                        // These symmetric presets span -5..5 A over -3.248..3.248 V. That gives
                        // ratio 10 / 6.496 ≈ 1.539 and offset -5 - 1.539 × (-3.248) ≈ 0.
                        txtBoxCurrentProbesMinAch6.Text = "-5.000";
                        txtBoxCurrentProbesMinVch6.Text = "-3.248";
                        txtBoxCurrentProbesMaxAch6.Text = "5.000";
                        txtBoxCurrentProbesMaxVch6.Text = "3.248";
                        CurrentProbesch6Ratio();
                        break;
                    case 2:
                        // The same ±5 A span over a narrower volt range gives a steeper ratio: 10
                        // / 1.838 ≈ 5.44 here, and 10 / 1.226 ≈ 8.16 in case 3.
                        txtBoxCurrentProbesMinAch6.Text = "-5.000";
                        txtBoxCurrentProbesMinVch6.Text = "-0.919";
                        txtBoxCurrentProbesMaxAch6.Text = "5.000";
                        txtBoxCurrentProbesMaxVch6.Text = "0.919";
                        CurrentProbesch6Ratio();
                        break;
                    case 3:
                        txtBoxCurrentProbesMinAch6.Text = "-5.000";
                        txtBoxCurrentProbesMinVch6.Text = "-0.613";
                        txtBoxCurrentProbesMaxAch6.Text = "5.000";
                        txtBoxCurrentProbesMaxVch6.Text = "0.613";
                        CurrentProbesch6Ratio();
                        break;
                    case 4:
                        // Maps ±3.804 to ±0.250, giving ratio 0.5 / 7.608 ≈ 0.0657 with offset 0.
                        // The unit logic below labels this preset V instead of A.
                        txtBoxCurrentProbesMinAch6.Text = "-0.250";
                        txtBoxCurrentProbesMinVch6.Text = "-3.804";
                        txtBoxCurrentProbesMaxAch6.Text = "0.250";
                        txtBoxCurrentProbesMaxVch6.Text = "3.804";
                        CurrentProbesch6Ratio();
                        break;
                    case 5:
                        // Cases 5 to 9 repeat channel 5's cases 1 to 5, with ratios 5, 20, 30, 50
                        // and 100.
                        txtBoxCurrentProbesMinAch6.Text = "0.000";
                        txtBoxCurrentProbesMinVch6.Text = "0.000";
                        txtBoxCurrentProbesMaxAch6.Text = "5.000";
                        txtBoxCurrentProbesMaxVch6.Text = "1.000";
                        CurrentProbesch6Ratio();
                        break;
                    case 6:
                        txtBoxCurrentProbesMinAch6.Text = "0.000";
                        txtBoxCurrentProbesMinVch6.Text = "0.000";
                        txtBoxCurrentProbesMaxAch6.Text = "20.00";
                        txtBoxCurrentProbesMaxVch6.Text = "1.000";
                        CurrentProbesch6Ratio();
                        break;
                    case 7:
                        txtBoxCurrentProbesMinAch6.Text = "0.000";
                        txtBoxCurrentProbesMinVch6.Text = "0.000";
                        txtBoxCurrentProbesMaxAch6.Text = "30.00";
                        txtBoxCurrentProbesMaxVch6.Text = "1.000";
                        CurrentProbesch6Ratio();
                        break;
                    case 8:
                        txtBoxCurrentProbesMinAch6.Text = "0.000";
                        txtBoxCurrentProbesMinVch6.Text = "0.000";
                        txtBoxCurrentProbesMaxAch6.Text = "50.00";
                        txtBoxCurrentProbesMaxVch6.Text = "1.000";
                        CurrentProbesch6Ratio();
                        break;
                    case 9:
                        txtBoxCurrentProbesMinAch6.Text = "0.000";
                        txtBoxCurrentProbesMinVch6.Text = "0.000";
                        txtBoxCurrentProbesMaxAch6.Text = "100.0";
                        txtBoxCurrentProbesMaxVch6.Text = "1.000";
                        CurrentProbesch6Ratio();
                        break;
                    // Cases 10 to 13 repeat channel 5's cases 6 to 9, with ratios 10, 100, 100 and
                    // 1000.
                    case 10:
                        txtBoxCurrentProbesMinAch6.Text = "0.000";
                        txtBoxCurrentProbesMinVch6.Text = "0.000";
                        txtBoxCurrentProbesMaxAch6.Text = "0.010";
                        txtBoxCurrentProbesMaxVch6.Text = "0.001";
                        CurrentProbesch6Ratio();
                        break;
                    case 11:
                        txtBoxCurrentProbesMinAch6.Text = "0.000";
                        txtBoxCurrentProbesMinVch6.Text = "0.000";
                        txtBoxCurrentProbesMaxAch6.Text = "0.100";
                        txtBoxCurrentProbesMaxVch6.Text = "0.001";
                        CurrentProbesch6Ratio();
                        break;
                    case 12:
                        txtBoxCurrentProbesMinAch6.Text = "0.000";
                        txtBoxCurrentProbesMinVch6.Text = "0.000";
                        txtBoxCurrentProbesMaxAch6.Text = "0.100";
                        txtBoxCurrentProbesMaxVch6.Text = "0.001";
                        CurrentProbesch6Ratio();
                        break;
                    case 13:
                        txtBoxCurrentProbesMinAch6.Text = "0.000";
                        txtBoxCurrentProbesMinVch6.Text = "0.000";
                        txtBoxCurrentProbesMaxAch6.Text = "1.000";
                        txtBoxCurrentProbesMaxVch6.Text = "0.001";
                        CurrentProbesch6Ratio();
                        break;
                    // As on channel 5, indexes at or past this channel's own start index,
                    // startItemNum_6, select an XML probe entry.
                    default:
                        g_CurrentRatioch6 = 1;
                        g_CurrentConstch6 = 0.0;
                        // The subtraction uses startItemNum_6, not the channel 5 value, so each
                        // channel converts list indexes with its own start index.
                        int iPos = item - m_ProbesFilesInfo.startItemNum_6;
                        if (iPos >= 0)
                        {
                            int iRet = loadXmlProbe(iPos);
                            // On a zero return only the message appears, and the identity mapping
                            // set just above stays in force.
                            if (iRet == 0)
                                Mbox("XML file error!", "");
                            else
                            {
                                // The loaded endpoints are rounded to three decimals through N3
                                // before CurrentProbesch6Ratio parses them.
                                txtBoxCurrentProbesMinAch6.Text = m_ProbesFilesInfo.ParameterU_0.ToString("N3");
                                txtBoxCurrentProbesMinVch6.Text = m_ProbesFilesInfo.ParameterV_0.ToString("N3");
                                txtBoxCurrentProbesMaxAch6.Text = m_ProbesFilesInfo.ParameterU_1.ToString("N3");
                                txtBoxCurrentProbesMaxVch6.Text = m_ProbesFilesInfo.ParameterV_1.ToString("N3");
                                CurrentProbesch6Ratio();
                            }
                        }
                        break;
                }
                // The unit is A by default and V for preset 4. For any index at or past
                // startItemNum_6 it is the probe entry's unit, and that test wins because it runs
                // last.
                string unit = "A";
                if (item.Equals(4))
                    unit = "V";
                if (item - m_ProbesFilesInfo.startItemNum_6 >= 0)
                {
                    unit = m_ProbesFilesInfo.Unit;
                }
                // The box, both labels and Unitch6 are updated together so they agree.
                txtBoxCurrentProbesUnitch6.Text = unit;
                labCurrentProbesMinAUnitch6.Text = unit;
                labCurrentProbesMinBUnitch6.Text = unit;
                Unitch6 = unit;
            }
            else
            {
                // Same disabled state as channel 5: grey panel, locked controls, identity mapping
                // and unit V.
                panelCurrentProbesch6.BackColor = System.Drawing.SystemColors.Control;
                txtBoxCurrentProbesUnitch6.Enabled = false;
                panelCurrentProbesCustomizech6.Enabled = false;
                m_IsCurrentProbesch6 = false;
                g_CurrentRatioch6 = 1;
                g_CurrentConstch6 = 0.0;
                Unitch6 = "V";
            }
            // Repaints both panels at once so the new state is visible immediately.
            panelCurrentProbesch6.Refresh();
            panelCurrentProbesCustomizech6.Refresh();
        }
        /// <summary>
        /// Applies ratio × val + offset for channel 6; with preset 4 (ratio ≈ 0.0657, offset 0), a
        /// reading of 3.804 gives 0.250.
        /// </summary>
        private double CurrentProbesFunch6(double val)
        {
            return g_CurrentRatioch6 * val + g_CurrentConstch6;
        }
        /// <summary>
        /// Mirrors typed unit text into Unitch6 and both labels on each key release, until the next
        /// setup run replaces it.
        /// </summary>
        private void txtBoxCurrentProbesUnitch6_KeyUp(object sender, KeyEventArgs e)
        {
            String sMinX = txtBoxCurrentProbesUnitch6.Text.Trim();
            Unitch6 = sMinX;
            labCurrentProbesMinAUnitch6.Text = sMinX;
            labCurrentProbesMinBUnitch6.Text = sMinX;
        }

        /// <summary>
        /// Applies hand-edited channel 6 endpoints, with the same form as CurrentProbesch6Ratio.
        /// </summary>
        private void butCurrentProbesch6OK_Click(object sender, EventArgs e)
        {
            double MinX = 0.0;
            double MinY = 0.0;
            double MaxX = 0.0;
            double MaxY = 0.0;
            // Boxes that fail to parse count as 0, because the TryParse result is ignored.
            double.TryParse(txtBoxCurrentProbesMinAch6.Text, out MinX);
            double.TryParse(txtBoxCurrentProbesMinVch6.Text, out MinY);
            double.TryParse(txtBoxCurrentProbesMaxAch6.Text, out MaxX);
            double.TryParse(txtBoxCurrentProbesMaxVch6.Text, out MaxY);
            // Equal volt endpoints yield a NaN or infinite ratio, which the check below replaces
            // with identity.
            g_CurrentRatioch6 = (MaxX - MinX) / (MaxY - MinY);
            g_CurrentConstch6 = MinX - g_CurrentRatioch6 * MinY;
            if (double.IsNaN(g_CurrentRatioch6) || double.IsInfinity(g_CurrentRatioch6))
            {
                g_CurrentRatioch6 = 1.0;
                g_CurrentConstch6 = 0.0;
            }
        }

        /// <summary>
        /// currentProbesch6 calls this after filling the boxes, so a selection takes effect without
        /// pressing OK.
        /// </summary>
        private void CurrentProbesch6Ratio()
        {
            double MinX = 0.0;
            double MinY = 0.0;
            double MaxX = 0.0;
            double MaxY = 0.0;
            double.TryParse(txtBoxCurrentProbesMinAch6.Text, out MinX);
            double.TryParse(txtBoxCurrentProbesMinVch6.Text, out MinY);
            double.TryParse(txtBoxCurrentProbesMaxAch6.Text, out MaxX);
            double.TryParse(txtBoxCurrentProbesMaxVch6.Text, out MaxY);
            // This is the same two-point fit: for example, -0.250..0.250 over -3.804..3.804 gives
            // offset -0.250 - 0.0657 × (-3.804) ≈ 0.
            g_CurrentRatioch6 = (MaxX - MinX) / (MaxY - MinY);
            g_CurrentConstch6 = MinX - g_CurrentRatioch6 * MinY;
            if (double.IsNaN(g_CurrentRatioch6) || double.IsInfinity(g_CurrentRatioch6))
            {
                g_CurrentRatioch6 = 1.0;
                g_CurrentConstch6 = 0.0;
            }
        }

        //**********************    전류 프로브 ch7    ********************
        private void checkBoxCurrentProbesch7_CheckedChanged(object sender, EventArgs e)
        {
            // Ticking or unticking the box reruns the full channel 7 setup.
            currentProbesch7();
        }
        private void cobBoxCurrentProbesch7_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A new list selection reruns the same setup as the check box.
            currentProbesch7();
        }
        private void currentProbesch7()
        {
            // Channel 7 uses the same ten presets as channel 5, with the same endpoints, order and
            // highlight colour.
            if (checkBoxCurrentProbesch7.Checked)
            {
                panelCurrentProbesch7.BackColor = System.Drawing.Color.LightSkyBlue;
                txtBoxCurrentProbesUnitch7.Enabled = true;
                panelCurrentProbesCustomizech7.Enabled = true;
                m_IsCurrentProbesch7 = true;
                // Resets to identity first, so a path that sets no endpoints leaves values
                // unscaled.
                g_CurrentRatioch7 = 1;
                g_CurrentConstch7 = 0.0;
                int item = cobBoxCurrentProbesch7.SelectedIndex;
                switch (item)
                {
                    // Case 0 maps 0..1 to 0..1, giving ratio 1 and offset 0; cases 1 to 5 give
                    // ratios 5, 20, 30, 50 and 100.
                    case 0:
                        txtBoxCurrentProbesMinAch7.Text = "0.000";
                        txtBoxCurrentProbesMinVch7.Text = "0.000";
                        txtBoxCurrentProbesMaxAch7.Text = "1.000";
                        txtBoxCurrentProbesMaxVch7.Text = "1.000";
                        CurrentProbesch7Ratio();
                        break;
                    case 1:
                        txtBoxCurrentProbesMinAch7.Text = "0.000";
                        txtBoxCurrentProbesMinVch7.Text = "0.000";
                        txtBoxCurrentProbesMaxAch7.Text = "5.000";
                        txtBoxCurrentProbesMaxVch7.Text = "1.000";
                        CurrentProbesch7Ratio();
                        break;
                    case 2:
                        txtBoxCurrentProbesMinAch7.Text = "0.000";
                        txtBoxCurrentProbesMinVch7.Text = "0.000";
                        txtBoxCurrentProbesMaxAch7.Text = "20.00";
                        txtBoxCurrentProbesMaxVch7.Text = "1.000";
                        CurrentProbesch7Ratio();
                        break;
                    case 3:
                        txtBoxCurrentProbesMinAch7.Text = "0.000";
                        txtBoxCurrentProbesMinVch7.Text = "0.000";
                        txtBoxCurrentProbesMaxAch7.Text = "30.00";
                        txtBoxCurrentProbesMaxVch7.Text = "1.000";
                        CurrentProbesch7Ratio();
                        break;
                    case 4:
                        txtBoxCurrentProbesMinAch7.Text = "0.000";
                        txtBoxCurrentProbesMinVch7.Text = "0.000";
                        txtBoxCurrentProbesMaxAch7.Text = "50.00";
                        txtBoxCurrentProbesMaxVch7.Text = "1.000";
                        CurrentProbesch7Ratio();
                        break;
                    case 5:
                        txtBoxCurrentProbesMinAch7.Text = "0.000";
                        txtBoxCurrentProbesMinVch7.Text = "0.000";
                        txtBoxCurrentProbesMaxAch7.Text = "100.0";
                        txtBoxCurrentProbesMaxVch7.Text = "1.000";
                        CurrentProbesch7Ratio();
                        break;
                    // Cases 6 to 9 give ratios 10, 100, 100 and 1000, all with offset 0.
                    case 6:
                        txtBoxCurrentProbesMinAch7.Text = "0.000";
                        txtBoxCurrentProbesMinVch7.Text = "0.000";
                        txtBoxCurrentProbesMaxAch7.Text = "0.010";
                        txtBoxCurrentProbesMaxVch7.Text = "0.001";
                        CurrentProbesch7Ratio();
                        break;
                    case 7:
                        txtBoxCurrentProbesMinAch7.Text = "0.000";
                        txtBoxCurrentProbesMinVch7.Text = "0.000";
                        txtBoxCurrentProbesMaxAch7.Text = "0.100";
                        txtBoxCurrentProbesMaxVch7.Text = "0.001";
                        CurrentProbesch7Ratio();
                        break;
                    case 8:
                        txtBoxCurrentProbesMinAch7.Text = "0.000";
                        txtBoxCurrentProbesMinVch7.Text = "0.000";
                        txtBoxCurrentProbesMaxAch7.Text = "0.100";
                        txtBoxCurrentProbesMaxVch7.Text = "0.001";
                        CurrentProbesch7Ratio();
                        break;
                    case 9:
                        txtBoxCurrentProbesMinAch7.Text = "0.000";
                        txtBoxCurrentProbesMinVch7.Text = "0.000";
                        txtBoxCurrentProbesMaxAch7.Text = "1.000";
                        txtBoxCurrentProbesMaxVch7.Text = "0.001";
                        CurrentProbesch7Ratio();
                        break;
                    // Handles list indexes beyond the presets, which refer to XML probe entries
                    // counted from startItemNum_7; a negative position reads no file.
                    default:
                        g_CurrentRatioch7 = 1;
                        g_CurrentConstch7 = 0.0;
                        int iPos = item - m_ProbesFilesInfo.startItemNum_7;
                        if (iPos >= 0)
                        {
                            int iRet = loadXmlProbe(iPos);
                            // On a zero return the message appears, the boxes stay as they were,
                            // and the mapping stays identity.
                            if (iRet == 0)
                                Mbox("XML file error!", "");
                            else
                            {
                                // Endpoints are rounded to three decimals before
                                // CurrentProbesch7Ratio parses them back.
                                txtBoxCurrentProbesMinAch7.Text = m_ProbesFilesInfo.ParameterU_0.ToString("N3");
                                txtBoxCurrentProbesMinVch7.Text = m_ProbesFilesInfo.ParameterV_0.ToString("N3");
                                txtBoxCurrentProbesMaxAch7.Text = m_ProbesFilesInfo.ParameterU_1.ToString("N3");
                                txtBoxCurrentProbesMaxVch7.Text = m_ProbesFilesInfo.ParameterV_1.ToString("N3");
                                CurrentProbesch7Ratio();
                            }
                        }
                        break;
                }
                // The unit is A for presets and m_ProbesFilesInfo.Unit for any index at or past
                // startItemNum_7.
                string unit = "A";
                if (item - m_ProbesFilesInfo.startItemNum_7 >= 0)
                {
                    unit = m_ProbesFilesInfo.Unit;
                }
                txtBoxCurrentProbesUnitch7.Text = unit;
                labCurrentProbesMinAUnitch7.Text = unit;
                labCurrentProbesMinBUnitch7.Text = unit;
                Unitch7 = unit;
            }
            else
            {
                // Unchecking restores identity scaling and unit V, so CurrentProbesFunch7 passes
                // values through unchanged.
                panelCurrentProbesch7.BackColor = System.Drawing.SystemColors.Control;
                txtBoxCurrentProbesUnitch7.Enabled = false;
                panelCurrentProbesCustomizech7.Enabled = false;
                m_IsCurrentProbesch7 = false;
                g_CurrentRatioch7 = 1;
                g_CurrentConstch7 = 0.0;
                Unitch7 = "V";
            }
            // Repaints both panels right away.
            panelCurrentProbesch7.Refresh();
            panelCurrentProbesCustomizech7.Refresh();
        }
        /// <summary>
        /// Applies ratio × val + offset for channel 7; preset 1 (ratio 5) turns 0.2 into 1.0.
        /// </summary>
        private double CurrentProbesFunch7(double val)
        {
            return g_CurrentRatioch7 * val + g_CurrentConstch7;
        }
        /// <summary>
        /// Mirrors typed unit text into Unitch7 and both labels on each key release, until the next
        /// currentProbesch7 run replaces it.
        /// </summary>
        private void txtBoxCurrentProbesUnitch7_KeyUp(object sender, KeyEventArgs e)
        {
            String sMinX = txtBoxCurrentProbesUnitch7.Text.Trim();
            Unitch7 = sMinX;
            labCurrentProbesMinAUnitch7.Text = sMinX;
            labCurrentProbesMinBUnitch7.Text = sMinX;
        }

        /// <summary>
        /// Recomputes the channel 7 mapping from the edited endpoint boxes.
        /// </summary>
        private void butCurrentProbesch7OK_Click(object sender, EventArgs e)
        {
            double MinX = 0.0;
            double MinY = 0.0;
            double MaxX = 0.0;
            double MaxY = 0.0;
            double.TryParse(txtBoxCurrentProbesMinAch7.Text, out MinX);
            double.TryParse(txtBoxCurrentProbesMinVch7.Text, out MinY);
            double.TryParse(txtBoxCurrentProbesMaxAch7.Text, out MaxX);
            double.TryParse(txtBoxCurrentProbesMaxVch7.Text, out MaxY);
            // Same two-point fit as the other channels; for example, 0..0.010 over 0..0.001 gives
            // ratio 10 and offset 0.
            g_CurrentRatioch7 = (MaxX - MinX) / (MaxY - MinY);
            g_CurrentConstch7 = MinX - g_CurrentRatioch7 * MinY;
            // A zero-width volt range gives NaN or Infinity here, which is replaced with identity.
            if (double.IsNaN(g_CurrentRatioch7) || double.IsInfinity(g_CurrentRatioch7))
            {
                g_CurrentRatioch7 = 1.0;
                g_CurrentConstch7 = 0.0;
            }
        }

        /// <summary>
        /// currentProbesch7 calls this right after filling the boxes, so presets and probe entries
        /// take effect immediately.
        /// </summary>
        private void CurrentProbesch7Ratio()
        {
            double MinX = 0.0;
            double MinY = 0.0;
            double MaxX = 0.0;
            double MaxY = 0.0;
            double.TryParse(txtBoxCurrentProbesMinAch7.Text, out MinX);
            double.TryParse(txtBoxCurrentProbesMinVch7.Text, out MinY);
            double.TryParse(txtBoxCurrentProbesMaxAch7.Text, out MaxX);
            double.TryParse(txtBoxCurrentProbesMaxVch7.Text, out MaxY);
            g_CurrentRatioch7 = (MaxX - MinX) / (MaxY - MinY);
            g_CurrentConstch7 = MinX - g_CurrentRatioch7 * MinY;
            if (double.IsNaN(g_CurrentRatioch7) || double.IsInfinity(g_CurrentRatioch7))
            {
                g_CurrentRatioch7 = 1.0;
                g_CurrentConstch7 = 0.0;
            }
        }

        //**********************    전류 프로브 ch8    ********************
        private void checkBoxCurrentProbesch8_CheckedChanged(object sender, EventArgs e)
        {
            // Forwards to currentProbesch8, so the channel 8 check box and list share one setup
            // routine, as on channels 6 and 7.
            currentProbesch8();
        }
        private void cobBoxCurrentProbesch8_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A new list selection reruns the same channel 8 setup as the check box.
            currentProbesch8();
        }
    }
}
