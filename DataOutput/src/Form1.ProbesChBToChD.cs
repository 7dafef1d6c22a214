/*
 * For channels B, C and D, keeps a straight-line scaling that maps a value on a probe's V range
 * onto its A range, plus the unit text shown with it; each channel has its own g_CurrentRatio and
 * g_CurrentConst pair. currentProbeschX, which the C and D check box and combo box handlers call,
 * fills four min/max text boxes from a built-in preset or, for indices at or past the channel's
 * start item, from a probe file via loadXmlProbe, then derives ratio and constant from those
 * boxes. The OK button derives them again after the user edits the boxes, and the unit box's
 * key-up handler only renames the unit. CurrentProbesFunchX applies the map; while the probe is
 * off or the boxes give a zero-width V range, the map is the identity (ratio 1, constant 0). All
 * three channels share m_ProbesFilesInfo, which loadXmlProbe fills and which is read right after
 * each load.
 */
namespace DataOutput
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    public partial class Form1 : Form
    {

        /// <summary>
        /// Sets up channel B's probe from its check box and combo box. When checked, it writes the
        /// chosen preset's two calibration points into the min/max text boxes and derives ratio and
        /// constant from them through CurrentProbeschBRatio. It then sets the unit text. When
        /// unchecked, it restores the panel and the identity mapping. The method always rebuilds
        /// state from the current controls, so calling it again with unchanged controls gives the
        /// same result.
        /// </summary>
        private void currentProbeschB()
        {
            // Checked: highlight the panel, unlock the unit box and the customize panel, and mark
            // the probe as active.
            if (this.checkBoxCurrentProbeschB.Checked)
            {
                this.panelCurrentProbeschB.BackColor = ColorTranslator.FromHtml("NavajoWhite");
                this.txtBoxCurrentProbesUnitchB.Enabled = true;
                this.panelCurrentProbesCustomizechB.Enabled = true;
                this.m_IsCurrentProbeschB = true;
                // Start from the identity mapping so that any path below that never reaches
                // CurrentProbeschBRatio, such as an index below the file items or a failed file
                // load, leaves a value unchanged rather than keeping the previous preset's
                // scaling.
                this.g_CurrentRatiochB = 1.0;
                this.g_CurrentConstchB = 0.0;
                // Indices 0 to 13 are built-in presets. Anything else goes to the default branch,
                // which treats the index as an offset into the probe file list.
                int selectedIndex = this.cobBoxCurrentProbeschB.SelectedIndex;
                // "A" is the unit for every built-in preset except index 4. The rules after the
                // switch may replace it.
                string str = "A";
                switch (selectedIndex)
                {
                    // Preset 0 is a 1:1 map: points (0 V, 0 A) and (1 V, 1 A) give ratio 1 and
                    // constant 0.
                    case 0:
                        this.txtBoxCurrentProbesMinAchB.Text = "0.000";
                        this.txtBoxCurrentProbesMinVchB.Text = "0.000";
                        this.txtBoxCurrentProbesMaxAchB.Text = "1.000";
                        this.txtBoxCurrentProbesMaxVchB.Text = "1.000";
                        this.CurrentProbeschBRatio();
                        break;

                    // Presets 1 to 3 are symmetric about zero, so the constant works out to 0.
                    // Here ratio = (5 - -5) / (3.248 - -3.248) = 10 / 6.496, about 1.539.
                    case 1:
                        this.txtBoxCurrentProbesMinAchB.Text = "-5.000";
                        this.txtBoxCurrentProbesMinVchB.Text = "-3.248";
                        this.txtBoxCurrentProbesMaxAchB.Text = "5.000";
                        this.txtBoxCurrentProbesMaxVchB.Text = "3.248";
                        this.CurrentProbeschBRatio();
                        break;

                    // Ratio = 10 / 1.838, about 5.441, and the constant is 0.
                    case 2:
                        this.txtBoxCurrentProbesMinAchB.Text = "-5.000";
                        this.txtBoxCurrentProbesMinVchB.Text = "-0.919";
                        this.txtBoxCurrentProbesMaxAchB.Text = "5.000";
                        this.txtBoxCurrentProbesMaxVchB.Text = "0.919";
                        this.CurrentProbeschBRatio();
                        break;

                    // Ratio = 10 / 1.226, about 8.157, and the constant is 0.
                    case 3:
                        this.txtBoxCurrentProbesMinAchB.Text = "-5.000";
                        this.txtBoxCurrentProbesMinVchB.Text = "-0.613";
                        this.txtBoxCurrentProbesMaxAchB.Text = "5.000";
                        this.txtBoxCurrentProbesMaxVchB.Text = "0.613";
                        this.CurrentProbeschBRatio();
                        break;

                    // Ratio = 0.5 / 7.608, about 0.0657, so 3.804 maps to 0.250. The unit for this
                    // index is switched to "V" after the switch.
                    case 4:
                        this.txtBoxCurrentProbesMinAchB.Text = "-0.250";
                        this.txtBoxCurrentProbesMinVchB.Text = "-3.804";
                        this.txtBoxCurrentProbesMaxAchB.Text = "0.250";
                        this.txtBoxCurrentProbesMaxVchB.Text = "3.804";
                        this.CurrentProbeschBRatio();
                        break;

                    // Presets 5 to 9 run from the origin, so the ratio is simply max A over max V.
                    // Here that is 5 / 1 = 5, and 0.4 maps to 2.0.
                    case 5:
                        this.txtBoxCurrentProbesMinAchB.Text = "0.000";
                        this.txtBoxCurrentProbesMinVchB.Text = "0.000";
                        this.txtBoxCurrentProbesMaxAchB.Text = "5.000";
                        this.txtBoxCurrentProbesMaxVchB.Text = "1.000";
                        this.CurrentProbeschBRatio();
                        break;

                    // Ratio 20.
                    case 6:
                        this.txtBoxCurrentProbesMinAchB.Text = "0.000";
                        this.txtBoxCurrentProbesMinVchB.Text = "0.000";
                        this.txtBoxCurrentProbesMaxAchB.Text = "20.00";
                        this.txtBoxCurrentProbesMaxVchB.Text = "1.000";
                        this.CurrentProbeschBRatio();
                        break;

                    // Ratio 30.
                    case 7:
                        this.txtBoxCurrentProbesMinAchB.Text = "0.000";
                        this.txtBoxCurrentProbesMinVchB.Text = "0.000";
                        this.txtBoxCurrentProbesMaxAchB.Text = "30.00";
                        this.txtBoxCurrentProbesMaxVchB.Text = "1.000";
                        this.CurrentProbeschBRatio();
                        break;

                    // Ratio 50.
                    case 8:
                        this.txtBoxCurrentProbesMinAchB.Text = "0.000";
                        this.txtBoxCurrentProbesMinVchB.Text = "0.000";
                        this.txtBoxCurrentProbesMaxAchB.Text = "50.00";
                        this.txtBoxCurrentProbesMaxVchB.Text = "1.000";
                        this.CurrentProbeschBRatio();
                        break;

                    // Ratio 100.
                    case 9:
                        this.txtBoxCurrentProbesMinAchB.Text = "0.000";
                        this.txtBoxCurrentProbesMinVchB.Text = "0.000";
                        this.txtBoxCurrentProbesMaxAchB.Text = "100.0";
                        this.txtBoxCurrentProbesMaxVchB.Text = "1.000";
                        this.CurrentProbeschBRatio();
                        break;

                    // Presets 10 to 13 use a max V of 0.001. Here the ratio is 0.010 / 0.001 = 10.
                    case 10:
                        this.txtBoxCurrentProbesMinAchB.Text = "0.000";
                        this.txtBoxCurrentProbesMinVchB.Text = "0.000";
                        this.txtBoxCurrentProbesMaxAchB.Text = "0.010";
                        this.txtBoxCurrentProbesMaxVchB.Text = "0.001";
                        this.CurrentProbeschBRatio();
                        break;

                    // Presets 11 and 12 write identical values, so both give ratio 0.100 / 0.001 =
                    // 100.
                    case 11:
                        this.txtBoxCurrentProbesMinAchB.Text = "0.000";
                        this.txtBoxCurrentProbesMinVchB.Text = "0.000";
                        this.txtBoxCurrentProbesMaxAchB.Text = "0.100";
                        this.txtBoxCurrentProbesMaxVchB.Text = "0.001";
                        this.CurrentProbeschBRatio();
                        break;

                    case 12:
                        this.txtBoxCurrentProbesMinAchB.Text = "0.000";
                        this.txtBoxCurrentProbesMinVchB.Text = "0.000";
                        this.txtBoxCurrentProbesMaxAchB.Text = "0.100";
                        this.txtBoxCurrentProbesMaxVchB.Text = "0.001";
                        this.CurrentProbeschBRatio();
                        break;

                    // Ratio = 1.000 / 0.001 = 1000, so 0.0005 maps to 0.5.
                    case 13:
                        this.txtBoxCurrentProbesMinAchB.Text = "0.000";
                        this.txtBoxCurrentProbesMinVchB.Text = "0.000";
                        this.txtBoxCurrentProbesMaxAchB.Text = "1.000";
                        this.txtBoxCurrentProbesMaxVchB.Text = "0.001";
                        this.CurrentProbeschBRatio();
                        break;

                    // The identity is set again here, so it holds if no file is loaded or the load
                    // fails.
                    default:
                        this.g_CurrentRatiochB = 1.0;
                        this.g_CurrentConstchB = 0.0;
                        // num2 is the position in the probe file list. A negative value means the
                        // index falls before the first file item, so nothing is loaded and the
                        // four text boxes keep their previous contents while the mapping stays the
                        // identity.
                        int num2 = selectedIndex - this.m_ProbesFilesInfo.startItemNum;
                        if (num2 >= 0)
                        {
                            // A zero return is treated as failure. Any other value is taken to
                            // mean m_ProbesFilesInfo now holds that file's two calibration points
                            // and unit.
                            int num4 = this.loadXmlProbe(num2);
                            if (num4 == 0)
                            {
                                // On failure only a message is shown. The text boxes are left as
                                // they were and the ratio stays 1 with constant 0.
                                this.Mbox("XML file error!", "");
                            }
                            else
                            {
                                // "N3" writes three decimals with group separators for the current
                                // culture. CurrentProbeschBRatio reads these back with
                                // double.TryParse, whose default style accepts that form.
                                this.txtBoxCurrentProbesMinAchB.Text = this.m_ProbesFilesInfo.ParameterU_0.ToString("N3");
                                this.txtBoxCurrentProbesMinVchB.Text = this.m_ProbesFilesInfo.ParameterV_0.ToString("N3");
                                this.txtBoxCurrentProbesMaxAchB.Text = this.m_ProbesFilesInfo.ParameterU_1.ToString("N3");
                                this.txtBoxCurrentProbesMaxVchB.Text = this.m_ProbesFilesInfo.ParameterV_1.ToString("N3");
                                this.CurrentProbeschBRatio();
                            }
                        }
                        break;
                }
                // Index 4 is the one built-in preset whose unit is "V".
                if (selectedIndex.Equals(4))
                {
                    str = "V";
                }
                // This check comes after the index-4 rule, so the file's unit wins if both apply.
                // It reads m_ProbesFilesInfo.Unit whenever the index is at or past the start item,
                // whatever loadXmlProbe returned.
                if ((selectedIndex - this.m_ProbesFilesInfo.startItemNum) >= 0)
                {
                    str = this.m_ProbesFilesInfo.Unit;
                }
                // The unit text box, both min/max unit labels and UnitchB are kept equal here. The
                // key-up handler keeps them equal later.
                this.txtBoxCurrentProbesUnitchB.Text = str;
                this.labCurrentProbesMinAUnitchB.Text = str;
                this.labCurrentProbesMinBUnitchB.Text = str;
                this.UnitchB = str;
            }
            else
            {
                // Unchecked: restore the default panel color, lock the inputs and mark the probe
                // inactive.
                this.panelCurrentProbeschB.BackColor = SystemColors.Control;
                this.txtBoxCurrentProbesUnitchB.Enabled = false;
                this.panelCurrentProbesCustomizechB.Enabled = false;
                this.m_IsCurrentProbeschB = false;
                // An inactive probe maps every value to itself.
                this.g_CurrentRatiochB = 1.0;
                this.g_CurrentConstchB = 0.0;
                // Only UnitchB goes back to "V". The unit text box and the two labels keep
                // whatever text they last showed.
                this.UnitchB = "V";
            }
            // Refresh repaints both panels at once, so the color and enabled state change without
            // waiting for the next paint cycle.
            this.panelCurrentProbeschB.Refresh();
            this.panelCurrentProbesCustomizechB.Refresh();
        }

        /// <summary>
        /// Applies channel B's current mapping, ratio * val + const. With preset 5 (ratio 5,
        /// constant 0), 0.4 gives 2.0; when the probe is off it returns val unchanged.
        /// </summary>
        private double CurrentProbesFunchB(double val)
        {
            return ((this.g_CurrentRatiochB * val) + this.g_CurrentConstchB);
        }

        /// <summary>
        /// Renames channel B's unit from the trimmed box text on every key release. Ratio and
        /// constant are not touched, so typing here changes only labels.
        /// </summary>
        private void txtBoxCurrentProbesUnitchB_KeyUp(object sender, KeyEventArgs e)
        {
            string text = this.txtBoxCurrentProbesUnitchB.Text.Trim();
            this.UnitchB = text;
            this.labCurrentProbesMinAUnitchB.Text = text;
            this.labCurrentProbesMinBUnitchB.Text = text;
        }

        /// <summary>
        /// Recomputes channel B's mapping from the four text boxes after the user edits them. The
        /// computation matches CurrentProbeschBRatio step for step.
        /// </summary>
        private void butCurrentProbeschBOK_Click(object sender, EventArgs e)
        {
            double num;
            double num2;
            double num3;
            double num4;
            // A box that fails to parse yields 0 (TryParse sets the out value to 0 on failure), so
            // an empty box counts as a zero endpoint.
            double.TryParse(this.txtBoxCurrentProbesMinAchB.Text, out num);
            double.TryParse(this.txtBoxCurrentProbesMinVchB.Text, out num2);
            double.TryParse(this.txtBoxCurrentProbesMaxAchB.Text, out num3);
            double.TryParse(this.txtBoxCurrentProbesMaxVchB.Text, out num4);
            // The straight line through (minV, minA) and (maxV, maxA): the slope is the A span
            // over the V span, and the constant is minA minus slope times minV. For points (0, 0)
            // and (1, 20) this gives ratio 20 and constant 0.
            this.g_CurrentRatiochB = (num3 - num) / (num4 - num2);
            this.g_CurrentConstchB = num - (this.g_CurrentRatiochB * num2);
            // Equal V values divide by zero, giving Infinity, or NaN when the A values are also
            // equal. The constant computed from such a ratio is unusable too, so both fall back to
            // the identity.
            if (double.IsNaN(this.g_CurrentRatiochB) || double.IsInfinity(this.g_CurrentRatiochB))
            {
                this.g_CurrentRatiochB = 1.0;
                this.g_CurrentConstchB = 0.0;
            }
        }

        /// <summary>
        /// The same two-point computation as the OK button, without event arguments. Every built-in
        /// preset and each successful file load call it right after filling the text boxes, so the
        /// boxes must already hold the new values when it runs.
        /// </summary>
        private void CurrentProbeschBRatio()
        {
            double num;
            double num2;
            double num3;
            double num4;
            double.TryParse(this.txtBoxCurrentProbesMinAchB.Text, out num);
            double.TryParse(this.txtBoxCurrentProbesMinVchB.Text, out num2);
            double.TryParse(this.txtBoxCurrentProbesMaxAchB.Text, out num3);
            double.TryParse(this.txtBoxCurrentProbesMaxVchB.Text, out num4);
            this.g_CurrentRatiochB = (num3 - num) / (num4 - num2);
            this.g_CurrentConstchB = num - (this.g_CurrentRatiochB * num2);
            if (double.IsNaN(this.g_CurrentRatiochB) || double.IsInfinity(this.g_CurrentRatiochB))
            {
                this.g_CurrentRatiochB = 1.0;
                this.g_CurrentConstchB = 0.0;
            }
        }

        /// <summary>
        /// Toggling channel C's check box rebuilds the whole probe setup through currentProbeschC.
        /// </summary>
        private void checkBoxCurrentProbeschC_CheckedChanged(object sender, EventArgs e)
        {
            this.currentProbeschC();
        }

        /// <summary>
        /// Changing channel C's selection rebuilds the setup in the same way. While the box is
        /// unchecked, the method only resets to the identity.
        /// </summary>
        private void cobBoxCurrentProbeschC_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.currentProbeschC();
        }

        /// <summary>
        /// Works the same way as channel B's setup but has a shorter preset table (indices 0 to 9),
        /// uses its own startItemNum_C to find file items, has no "V" preset and uses a different
        /// highlight color.
        /// </summary>
        private void currentProbeschC()
        {
            if (this.checkBoxCurrentProbeschC.Checked)
            {
                this.panelCurrentProbeschC.BackColor = ColorTranslator.FromHtml("LightSkyBlue");
                this.txtBoxCurrentProbesUnitchC.Enabled = true;
                this.panelCurrentProbesCustomizechC.Enabled = true;
                this.m_IsCurrentProbeschC = true;
                // Identity first, so paths that skip CurrentProbeschCRatio leave values unscaled.
                this.g_CurrentRatiochC = 1.0;
                this.g_CurrentConstchC = 0.0;
                int selectedIndex = this.cobBoxCurrentProbeschC.SelectedIndex;
                string str = "A";
                // Channel C's built-in presets all start at the origin. Their ratios are 1, 5, 20,
                // 30, 50 and 100 for indices 0 to 5, then 10, 100, 100 and 1000 for indices 6 to
                // 9.
                switch (selectedIndex)
                {
                    case 0:
                        this.txtBoxCurrentProbesMinAchC.Text = "0.000";
                        this.txtBoxCurrentProbesMinVchC.Text = "0.000";
                        this.txtBoxCurrentProbesMaxAchC.Text = "1.000";
                        this.txtBoxCurrentProbesMaxVchC.Text = "1.000";
                        this.CurrentProbeschCRatio();
                        break;

                    // Ratio = 5 / 1 = 5, constant 0.
                    case 1:
                        this.txtBoxCurrentProbesMinAchC.Text = "0.000";
                        this.txtBoxCurrentProbesMinVchC.Text = "0.000";
                        this.txtBoxCurrentProbesMaxAchC.Text = "5.000";
                        this.txtBoxCurrentProbesMaxVchC.Text = "1.000";
                        this.CurrentProbeschCRatio();
                        break;

                    case 2:
                        this.txtBoxCurrentProbesMinAchC.Text = "0.000";
                        this.txtBoxCurrentProbesMinVchC.Text = "0.000";
                        this.txtBoxCurrentProbesMaxAchC.Text = "20.00";
                        this.txtBoxCurrentProbesMaxVchC.Text = "1.000";
                        this.CurrentProbeschCRatio();
                        break;

                    case 3:
                        this.txtBoxCurrentProbesMinAchC.Text = "0.000";
                        this.txtBoxCurrentProbesMinVchC.Text = "0.000";
                        this.txtBoxCurrentProbesMaxAchC.Text = "30.00";
                        this.txtBoxCurrentProbesMaxVchC.Text = "1.000";
                        this.CurrentProbeschCRatio();
                        break;

                    case 4:
                        this.txtBoxCurrentProbesMinAchC.Text = "0.000";
                        this.txtBoxCurrentProbesMinVchC.Text = "0.000";
                        this.txtBoxCurrentProbesMaxAchC.Text = "50.00";
                        this.txtBoxCurrentProbesMaxVchC.Text = "1.000";
                        this.CurrentProbeschCRatio();
                        break;

                    case 5:
                        this.txtBoxCurrentProbesMinAchC.Text = "0.000";
                        this.txtBoxCurrentProbesMinVchC.Text = "0.000";
                        this.txtBoxCurrentProbesMaxAchC.Text = "100.0";
                        this.txtBoxCurrentProbesMaxVchC.Text = "1.000";
                        this.CurrentProbeschCRatio();
                        break;

                    // Indices 6 to 9 use a max V of 0.001. Here the ratio is 0.010 / 0.001 = 10.
                    case 6:
                        this.txtBoxCurrentProbesMinAchC.Text = "0.000";
                        this.txtBoxCurrentProbesMinVchC.Text = "0.000";
                        this.txtBoxCurrentProbesMaxAchC.Text = "0.010";
                        this.txtBoxCurrentProbesMaxVchC.Text = "0.001";
                        this.CurrentProbeschCRatio();
                        break;

                    case 7:
                        this.txtBoxCurrentProbesMinAchC.Text = "0.000";
                        this.txtBoxCurrentProbesMinVchC.Text = "0.000";
                        this.txtBoxCurrentProbesMaxAchC.Text = "0.100";
                        this.txtBoxCurrentProbesMaxVchC.Text = "0.001";
                        this.CurrentProbeschCRatio();
                        break;

                    case 8:
                        this.txtBoxCurrentProbesMinAchC.Text = "0.000";
                        this.txtBoxCurrentProbesMinVchC.Text = "0.000";
                        this.txtBoxCurrentProbesMaxAchC.Text = "0.100";
                        this.txtBoxCurrentProbesMaxVchC.Text = "0.001";
                        this.CurrentProbeschCRatio();
                        break;

                    case 9:
                        this.txtBoxCurrentProbesMinAchC.Text = "0.000";
                        this.txtBoxCurrentProbesMinVchC.Text = "0.000";
                        this.txtBoxCurrentProbesMaxAchC.Text = "1.000";
                        this.txtBoxCurrentProbesMaxVchC.Text = "0.001";
                        this.CurrentProbeschCRatio();
                        break;

                    // Same file path as channel B, but the offset is taken from startItemNum_C. A
                    // zero return from loadXmlProbe leaves the boxes unchanged and the identity
                    // mapping in place.
                    default:
                        this.g_CurrentRatiochC = 1.0;
                        this.g_CurrentConstchC = 0.0;
                        int num2 = selectedIndex - this.m_ProbesFilesInfo.startItemNum_C;
                        if (num2 >= 0)
                        {
                            int num4 = this.loadXmlProbe(num2);
                            if (num4 == 0)
                            {
                                this.Mbox("XML file error!", "");
                            }
                            else
                            {
                                // Three-decimal text that CurrentProbeschCRatio parses back right
                                // away.
                                this.txtBoxCurrentProbesMinAchC.Text = this.m_ProbesFilesInfo.ParameterU_0.ToString("N3");
                                this.txtBoxCurrentProbesMinVchC.Text = this.m_ProbesFilesInfo.ParameterV_0.ToString("N3");
                                this.txtBoxCurrentProbesMaxAchC.Text = this.m_ProbesFilesInfo.ParameterU_1.ToString("N3");
                                this.txtBoxCurrentProbesMaxVchC.Text = this.m_ProbesFilesInfo.ParameterV_1.ToString("N3");
                                this.CurrentProbeschCRatio();
                            }
                        }
                        break;
                }
                // Channel C has no built-in "V" preset, so the unit is "A" unless the index
                // reaches the file items. It reads m_ProbesFilesInfo.Unit whatever the load
                // returned.
                if ((selectedIndex - this.m_ProbesFilesInfo.startItemNum_C) >= 0)
                {
                    str = this.m_ProbesFilesInfo.Unit;
                }
                // Keeps the unit box, both labels and UnitchC in step.
                this.txtBoxCurrentProbesUnitchC.Text = str;
                this.labCurrentProbesMinAUnitchC.Text = str;
                this.labCurrentProbesMinBUnitchC.Text = str;
                this.UnitchC = str;
            }
            else
            {
                this.panelCurrentProbeschC.BackColor = SystemColors.Control;
                this.txtBoxCurrentProbesUnitchC.Enabled = false;
                this.panelCurrentProbesCustomizechC.Enabled = false;
                // Probe off: identity mapping and unit "V" for UnitchC. The labels keep their last
                // text.
                this.m_IsCurrentProbeschC = false;
                this.g_CurrentRatiochC = 1.0;
                this.g_CurrentConstchC = 0.0;
                this.UnitchC = "V";
            }
            // Forces an immediate repaint of channel C's panels.
            this.panelCurrentProbeschC.Refresh();
            this.panelCurrentProbesCustomizechC.Refresh();
        }

        /// <summary>
        /// Applies channel C's mapping, ratio * val + const. With preset 9 (ratio 1000), 0.0005
        /// gives 0.5.
        /// </summary>
        private double CurrentProbesFunchC(double val)
        {
            return ((this.g_CurrentRatiochC * val) + this.g_CurrentConstchC);
        }

        /// <summary>
        /// Updates only the unit names from the trimmed text, not the scaling.
        /// </summary>
        private void txtBoxCurrentProbesUnitchC_KeyUp(object sender, KeyEventArgs e)
        {
            string text = this.txtBoxCurrentProbesUnitchC.Text.Trim();
            this.UnitchC = text;
            this.labCurrentProbesMinAUnitchC.Text = text;
            this.labCurrentProbesMinBUnitchC.Text = text;
        }

        /// <summary>
        /// Recomputes channel C's ratio and constant from the edited boxes. Unparsable text counts
        /// as 0, and a zero V span falls back to the identity.
        /// </summary>
        private void butCurrentProbeschCOK_Click(object sender, EventArgs e)
        {
            double num;
            double num2;
            double num3;
            double num4;
            double.TryParse(this.txtBoxCurrentProbesMinAchC.Text, out num);
            double.TryParse(this.txtBoxCurrentProbesMinVchC.Text, out num2);
            double.TryParse(this.txtBoxCurrentProbesMaxAchC.Text, out num3);
            double.TryParse(this.txtBoxCurrentProbesMaxVchC.Text, out num4);
            this.g_CurrentRatiochC = (num3 - num) / (num4 - num2);
            this.g_CurrentConstchC = num - (this.g_CurrentRatiochC * num2);
            if (double.IsNaN(this.g_CurrentRatiochC) || double.IsInfinity(this.g_CurrentRatiochC))
            {
                this.g_CurrentRatiochC = 1.0;
                this.g_CurrentConstchC = 0.0;
            }
        }

        /// <summary>
        /// Two-point line for channel C: ratio = (maxA - minA) / (maxV - minV), const = minA -
        /// ratio * minV. It must run after the boxes are filled.
        /// </summary>
        private void CurrentProbeschCRatio()
        {
            double num;
            double num2;
            double num3;
            double num4;
            double.TryParse(this.txtBoxCurrentProbesMinAchC.Text, out num);
            double.TryParse(this.txtBoxCurrentProbesMinVchC.Text, out num2);
            double.TryParse(this.txtBoxCurrentProbesMaxAchC.Text, out num3);
            double.TryParse(this.txtBoxCurrentProbesMaxVchC.Text, out num4);
            this.g_CurrentRatiochC = (num3 - num) / (num4 - num2);
            this.g_CurrentConstchC = num - (this.g_CurrentRatiochC * num2);
            if (double.IsNaN(this.g_CurrentRatiochC) || double.IsInfinity(this.g_CurrentRatiochC))
            {
                this.g_CurrentRatiochC = 1.0;
                this.g_CurrentConstchC = 0.0;
            }
        }

        /// <summary>
        /// Channel D's check box rebuilds its probe setup.
        /// </summary>
        private void checkBoxCurrentProbeschD_CheckedChanged(object sender, EventArgs e)
        {
            this.currentProbeschD();
        }

        /// <summary>
        /// Channel D's combo box rebuilds the setup the same way.
        /// </summary>
        private void cobBoxCurrentProbeschD_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.currentProbeschD();
        }

        /// <summary>
        /// A copy of channel B's logic for channel D's controls and fields: the same 14 presets,
        /// the same "V" rule for index 4 and the same highlight color. Only the file offset
        /// differs, which comes from startItemNum_D.
        /// </summary>
        private void currentProbeschD()
        {
            if (this.checkBoxCurrentProbeschD.Checked)
            {
                this.panelCurrentProbeschD.BackColor = ColorTranslator.FromHtml("NavajoWhite");
                this.txtBoxCurrentProbesUnitchD.Enabled = true;
                this.panelCurrentProbesCustomizechD.Enabled = true;
                this.m_IsCurrentProbeschD = true;
                // Identity first, so paths without a ratio computation leave values unscaled.
                this.g_CurrentRatiochD = 1.0;
                this.g_CurrentConstchD = 0.0;
                int selectedIndex = this.cobBoxCurrentProbeschD.SelectedIndex;
                string str = "A";
                // The preset values match channel B's table. For example, preset 2 gives 10 /
                // 1.838, about 5.441, and preset 13 gives 1000.
                switch (selectedIndex)
                {
                    case 0:
                        this.txtBoxCurrentProbesMinAchD.Text = "0.000";
                        this.txtBoxCurrentProbesMinVchD.Text = "0.000";
                        this.txtBoxCurrentProbesMaxAchD.Text = "1.000";
                        this.txtBoxCurrentProbesMaxVchD.Text = "1.000";
                        this.CurrentProbeschDRatio();
                        break;

                    case 1:
                        this.txtBoxCurrentProbesMinAchD.Text = "-5.000";
                        this.txtBoxCurrentProbesMinVchD.Text = "-3.248";
                        this.txtBoxCurrentProbesMaxAchD.Text = "5.000";
                        this.txtBoxCurrentProbesMaxVchD.Text = "3.248";
                        this.CurrentProbeschDRatio();
                        break;

                    case 2:
                        this.txtBoxCurrentProbesMinAchD.Text = "-5.000";
                        this.txtBoxCurrentProbesMinVchD.Text = "-0.919";
                        this.txtBoxCurrentProbesMaxAchD.Text = "5.000";
                        this.txtBoxCurrentProbesMaxVchD.Text = "0.919";
                        this.CurrentProbeschDRatio();
                        break;

                    case 3:
                        this.txtBoxCurrentProbesMinAchD.Text = "-5.000";
                        this.txtBoxCurrentProbesMinVchD.Text = "-0.613";
                        this.txtBoxCurrentProbesMaxAchD.Text = "5.000";
                        this.txtBoxCurrentProbesMaxVchD.Text = "0.613";
                        this.CurrentProbeschDRatio();
                        break;

                    // Ratio = 0.5 / 7.608, about 0.0657, shown with unit "V" after the switch.
                    case 4:
                        this.txtBoxCurrentProbesMinAchD.Text = "-0.250";
                        this.txtBoxCurrentProbesMinVchD.Text = "-3.804";
                        this.txtBoxCurrentProbesMaxAchD.Text = "0.250";
                        this.txtBoxCurrentProbesMaxVchD.Text = "3.804";
                        this.CurrentProbeschDRatio();
                        break;

                    case 5:
                        this.txtBoxCurrentProbesMinAchD.Text = "0.000";
                        this.txtBoxCurrentProbesMinVchD.Text = "0.000";
                        this.txtBoxCurrentProbesMaxAchD.Text = "5.000";
                        this.txtBoxCurrentProbesMaxVchD.Text = "1.000";
                        this.CurrentProbeschDRatio();
                        break;

                    case 6:
                        this.txtBoxCurrentProbesMinAchD.Text = "0.000";
                        this.txtBoxCurrentProbesMinVchD.Text = "0.000";
                        this.txtBoxCurrentProbesMaxAchD.Text = "20.00";
                        this.txtBoxCurrentProbesMaxVchD.Text = "1.000";
                        this.CurrentProbeschDRatio();
                        break;

                    case 7:
                        this.txtBoxCurrentProbesMinAchD.Text = "0.000";
                        this.txtBoxCurrentProbesMinVchD.Text = "0.000";
                        this.txtBoxCurrentProbesMaxAchD.Text = "30.00";
                        this.txtBoxCurrentProbesMaxVchD.Text = "1.000";
                        this.CurrentProbeschDRatio();
                        break;

                    case 8:
                        this.txtBoxCurrentProbesMinAchD.Text = "0.000";
                        this.txtBoxCurrentProbesMinVchD.Text = "0.000";
                        this.txtBoxCurrentProbesMaxAchD.Text = "50.00";
                        this.txtBoxCurrentProbesMaxVchD.Text = "1.000";
                        this.CurrentProbeschDRatio();
                        break;

                    case 9:
                        this.txtBoxCurrentProbesMinAchD.Text = "0.000";
                        this.txtBoxCurrentProbesMinVchD.Text = "0.000";
                        this.txtBoxCurrentProbesMaxAchD.Text = "100.0";
                        this.txtBoxCurrentProbesMaxVchD.Text = "1.000";
                        this.CurrentProbeschDRatio();
                        break;

                    case 10:
                        this.txtBoxCurrentProbesMinAchD.Text = "0.000";
                        this.txtBoxCurrentProbesMinVchD.Text = "0.000";
                        this.txtBoxCurrentProbesMaxAchD.Text = "0.010";
                        this.txtBoxCurrentProbesMaxVchD.Text = "0.001";
                        this.CurrentProbeschDRatio();
                        break;

                    case 11:
                        this.txtBoxCurrentProbesMinAchD.Text = "0.000";
                        this.txtBoxCurrentProbesMinVchD.Text = "0.000";
                        this.txtBoxCurrentProbesMaxAchD.Text = "0.100";
                        this.txtBoxCurrentProbesMaxVchD.Text = "0.001";
                        this.CurrentProbeschDRatio();
                        break;

                    case 12:
                        this.txtBoxCurrentProbesMinAchD.Text = "0.000";
                        this.txtBoxCurrentProbesMinVchD.Text = "0.000";
                        this.txtBoxCurrentProbesMaxAchD.Text = "0.100";
                        this.txtBoxCurrentProbesMaxVchD.Text = "0.001";
                        this.CurrentProbeschDRatio();
                        break;

                    case 13:
                        this.txtBoxCurrentProbesMinAchD.Text = "0.000";
                        this.txtBoxCurrentProbesMinVchD.Text = "0.000";
                        this.txtBoxCurrentProbesMaxAchD.Text = "1.000";
                        this.txtBoxCurrentProbesMaxVchD.Text = "0.001";
                        this.CurrentProbeschDRatio();
                        break;

                    // File-backed entries start at startItemNum_D. A negative offset or a zero
                    // return from loadXmlProbe leaves the identity mapping and the previous box
                    // contents.
                    default:
                        this.g_CurrentRatiochD = 1.0;
                        this.g_CurrentConstchD = 0.0;
                        int num2 = selectedIndex - this.m_ProbesFilesInfo.startItemNum_D;
                        if (num2 >= 0)
                        {
                            int num4 = this.loadXmlProbe(num2);
                            if (num4 == 0)
                            {
                                this.Mbox("XML file error!", "");
                            }
                            else
                            {
                                this.txtBoxCurrentProbesMinAchD.Text = this.m_ProbesFilesInfo.ParameterU_0.ToString("N3");
                                this.txtBoxCurrentProbesMinVchD.Text = this.m_ProbesFilesInfo.ParameterV_0.ToString("N3");
                                this.txtBoxCurrentProbesMaxAchD.Text = this.m_ProbesFilesInfo.ParameterU_1.ToString("N3");
                                this.txtBoxCurrentProbesMaxVchD.Text = this.m_ProbesFilesInfo.ParameterV_1.ToString("N3");
                                this.CurrentProbeschDRatio();
                            }
                        }
                        break;
                }
                // As on channel B, index 4 gets unit "V".
                if (selectedIndex.Equals(4))
                {
                    str = "V";
                }
                // The file unit, checked second, overrides the "V" rule when both match.
                if ((selectedIndex - this.m_ProbesFilesInfo.startItemNum_D) >= 0)
                {
                    str = this.m_ProbesFilesInfo.Unit;
                }
                // Keeps the unit box, both labels and UnitchD equal.
                this.txtBoxCurrentProbesUnitchD.Text = str;
                this.labCurrentProbesMinAUnitchD.Text = str;
                this.labCurrentProbesMinBUnitchD.Text = str;
                this.UnitchD = str;
            }
            else
            {
                // Probe off: default color, locked inputs, identity mapping, unit "V".
                this.panelCurrentProbeschD.BackColor = SystemColors.Control;
                this.txtBoxCurrentProbesUnitchD.Enabled = false;
                this.panelCurrentProbesCustomizechD.Enabled = false;
                this.m_IsCurrentProbeschD = false;
                this.g_CurrentRatiochD = 1.0;
                this.g_CurrentConstchD = 0.0;
                this.UnitchD = "V";
            }
            // Forces an immediate repaint so the state change shows right away.
            this.panelCurrentProbeschD.Refresh();
            this.panelCurrentProbesCustomizechD.Refresh();
        }

        /// <summary>
        /// Applies channel D's mapping, ratio * val + const. With ratio 5 and constant 0, 0.4 gives
        /// 2.0.
        /// </summary>
        private double CurrentProbesFunchD(double val)
        {
            return ((this.g_CurrentRatiochD * val) + this.g_CurrentConstchD);
        }

        /// <summary>
        /// Renames channel D's unit only. The scaling is unchanged.
        /// </summary>
        private void txtBoxCurrentProbesUnitchD_KeyUp(object sender, KeyEventArgs e)
        {
            string text = this.txtBoxCurrentProbesUnitchD.Text.Trim();
            this.UnitchD = text;
            this.labCurrentProbesMinAUnitchD.Text = text;
            this.labCurrentProbesMinBUnitchD.Text = text;
        }

        /// <summary>
        /// Recomputes channel D's mapping from the edited boxes with the same two-point formula and
        /// the same identity fallback.
        /// </summary>
        private void butCurrentProbeschDOK_Click(object sender, EventArgs e)
        {
            double num;
            double num2;
            double num3;
            double num4;
            double.TryParse(this.txtBoxCurrentProbesMinAchD.Text, out num);
            double.TryParse(this.txtBoxCurrentProbesMinVchD.Text, out num2);
            double.TryParse(this.txtBoxCurrentProbesMaxAchD.Text, out num3);
            double.TryParse(this.txtBoxCurrentProbesMaxVchD.Text, out num4);
            this.g_CurrentRatiochD = (num3 - num) / (num4 - num2);
            this.g_CurrentConstchD = num - (this.g_CurrentRatiochD * num2);
            if (double.IsNaN(this.g_CurrentRatiochD) || double.IsInfinity(this.g_CurrentRatiochD))
            {
                this.g_CurrentRatiochD = 1.0;
                this.g_CurrentConstchD = 0.0;
            }
        }

        /// <summary>
        /// Two-point line for channel D. It is called after each preset or successful file load
        /// fills the boxes.
        /// </summary>
        private void CurrentProbeschDRatio()
        {
            double num;
            double num2;
            double num3;
            double num4;
            double.TryParse(this.txtBoxCurrentProbesMinAchD.Text, out num);
            double.TryParse(this.txtBoxCurrentProbesMinVchD.Text, out num2);
            double.TryParse(this.txtBoxCurrentProbesMaxAchD.Text, out num3);
            double.TryParse(this.txtBoxCurrentProbesMaxVchD.Text, out num4);
            this.g_CurrentRatiochD = (num3 - num) / (num4 - num2);
            this.g_CurrentConstchD = num - (this.g_CurrentRatiochD * num2);
            if (double.IsNaN(this.g_CurrentRatiochD) || double.IsInfinity(this.g_CurrentRatiochD))
            {
                this.g_CurrentRatiochD = 1.0;
                this.g_CurrentConstchD = 0.0;
            }
        }

        /// <summary>
        /// Channel 5's check box change routes to currentProbesch5.
        /// </summary>
        private void checkBoxCurrentProbesch5_CheckedChanged(object sender, EventArgs e)
        {
            this.currentProbesch5();
        }

        /// <summary>
        /// Channel 5's selection change routes to the same method, so both controls trigger one
        /// rebuild path.
        /// </summary>
        private void cobBoxCurrentProbesch5_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.currentProbesch5();
        }
    }
}
