/*
 * Supplies per-channel calibration values read from the _2nd, _3rd and _4th frame-info and bias
 * fields, and drives the batch-conversion part of the form. The three GetConfigInfoParams_ methods
 * share one lookup shape. byOscModel picks a knob table, and each channel's knob index then picks
 * a calibration value, a scale factor and a zero-bias value, which go back through ref parameters.
 * The batch path starts in butt_BatchBrowse_Click, which reads the extension filter, lets the user
 * pick a folder and calls GetMultiNode. That call fills the tree view and, through
 * TraversePCcacheFileInFolder, the shared m_FileFullNameList, which then enables the transform
 * button and sets the progress bar range. The other handlers store output-folder, naming and
 * layout choices in form fields that the batch run reads later.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;

namespace DataOutput
{
    public partial class Form1 : Form
    {


        /// <summary>
        /// Fills the six ref parameters for two channels from g_IQueueMomoryFrameInfo_2nd and
        /// g_IQueueMomoryVbias_2nd. The first three are for channel 0 and the last three for
        /// channel 1. A parameter is only written when its case matches, so any unmatched model or
        /// knob value leaves the caller's value in place.
        /// </summary>
        private void GetConfigInfoParams_2nd(ref double scale1, ref double cur1, ref double vbz1, ref double scale2, ref double cur2, ref double vbz2)
        {
            // Only byOscModel values 1 and 2 have tables. Any other value assigns nothing, so all
            // six arguments come back exactly as the caller passed them.
            byte b = byOscModel;
            switch (b)
            {
                case 1:
                    // KnobVoltageSelect is an index from 0 to 6. In each row the scale factor is
                    // ten times the voltage named by that row's fields. For example, knob 3 gives
                    // scale1 = 2.0, cur1 from Vscale_200mv_ch0 and vbz1 from VbiasZero0200mv.
                    b = g_IQueueMomoryFrameInfo_2nd.KnobVoltageSelect;
                    switch (b)
                    {
                        // Under model 1, knob 0 and knob 1 give the same result: the 1 V
                        // calibration with a scale of 10.0.
                        case 0:
                            cur1 = g_IQueueMomoryVbias_2nd.Vscale_1v_ch0;
                            scale1 = 10.0;
                            vbz1 = g_IQueueMomoryVbias_2nd.VbiasZero01v;
                            break;
                        case 1:
                            cur1 = g_IQueueMomoryVbias_2nd.Vscale_1v_ch0;
                            scale1 = 10.0;
                            vbz1 = g_IQueueMomoryVbias_2nd.VbiasZero01v;
                            break;
                        case 2:
                            cur1 = g_IQueueMomoryVbias_2nd.Vscale_500mv_ch0;
                            scale1 = 5.0;
                            vbz1 = g_IQueueMomoryVbias_2nd.VbiasZero0500mv;
                            break;
                        case 3:
                            cur1 = g_IQueueMomoryVbias_2nd.Vscale_200mv_ch0;
                            scale1 = 2.0;
                            vbz1 = g_IQueueMomoryVbias_2nd.VbiasZero0200mv;
                            break;
                        case 4:
                            cur1 = g_IQueueMomoryVbias_2nd.Vscale_100mv_ch0;
                            scale1 = 1.0;
                            vbz1 = g_IQueueMomoryVbias_2nd.VbiasZero0100mv;
                            break;
                        case 5:
                            cur1 = g_IQueueMomoryVbias_2nd.Vscale_50mv_ch0;
                            scale1 = 0.5;
                            vbz1 = g_IQueueMomoryVbias_2nd.VbiasZero050mv;
                            break;
                        case 6:
                            cur1 = g_IQueueMomoryVbias_2nd.Vscale_20mv_ch0;
                            scale1 = 0.2;
                            vbz1 = g_IQueueMomoryVbias_2nd.VbiasZero020mv;
                            break;
                    }
                    // The second channel is chosen by its own knob, KnobVoltageSelect2, and reads
                    // the _ch1 and VbiasZero1 fields. It is independent of channel 1, so the two
                    // channels can land on different rows.
                    b = g_IQueueMomoryFrameInfo_2nd.KnobVoltageSelect2;
                    switch (b)
                    {
                        case 0:
                            cur2 = g_IQueueMomoryVbias_2nd.Vscale_1v_ch1;
                            scale2 = 10.0;
                            vbz2 = g_IQueueMomoryVbias_2nd.VbiasZero11v;
                            break;
                        case 1:
                            cur2 = g_IQueueMomoryVbias_2nd.Vscale_1v_ch1;
                            scale2 = 10.0;
                            vbz2 = g_IQueueMomoryVbias_2nd.VbiasZero11v;
                            break;
                        case 2:
                            cur2 = g_IQueueMomoryVbias_2nd.Vscale_500mv_ch1;
                            scale2 = 5.0;
                            vbz2 = g_IQueueMomoryVbias_2nd.VbiasZero1500mv;
                            break;
                        case 3:
                            cur2 = g_IQueueMomoryVbias_2nd.Vscale_200mv_ch1;
                            scale2 = 2.0;
                            vbz2 = g_IQueueMomoryVbias_2nd.VbiasZero1200mv;
                            break;
                        case 4:
                            cur2 = g_IQueueMomoryVbias_2nd.Vscale_100mv_ch1;
                            scale2 = 1.0;
                            vbz2 = g_IQueueMomoryVbias_2nd.VbiasZero1100mv;
                            break;
                        case 5:
                            cur2 = g_IQueueMomoryVbias_2nd.Vscale_50mv_ch1;
                            scale2 = 0.5;
                            vbz2 = g_IQueueMomoryVbias_2nd.VbiasZero150mv;
                            break;
                        case 6:
                            cur2 = g_IQueueMomoryVbias_2nd.Vscale_20mv_ch1;
                            scale2 = 0.2;
                            vbz2 = g_IQueueMomoryVbias_2nd.VbiasZero120mv;
                            break;
                    }
                    break;
                // Model 2 matches model 1 in every row except knob 0, which uses the 2 V
                // calibration with a scale of 20.0 instead of repeating the 1 V row.
                case 2:
                    {
                        switch (g_IQueueMomoryFrameInfo_2nd.KnobVoltageSelect)
                        {
                            case 0:
                                cur1 = g_IQueueMomoryVbias_2nd.Vscale_2v_ch0;
                                scale1 = 20.0;
                                // The zero bias for the 2 V row starts as the 1 V zero value and
                                // is swapped only by the descriptor test below. With nDescriptor
                                // at 23041 or lower, the 1 V zero stays.
                                vbz1 = g_IQueueMomoryVbias_2nd.VbiasZero01v;
                                // At 23042 or above, the dedicated 2 V zero-bias field replaces
                                // the 1 V value that was just assigned. This line must stay after
                                // that assignment.
                                if (g_IQueueMomoryFrameInfo_2nd.nDescriptor >= 23042)
                                {
                                    vbz1 = g_IQueueMomoryVbias_2nd.VbiasZero02v;
                                }
                                break;
                            case 1:
                                cur1 = g_IQueueMomoryVbias_2nd.Vscale_1v_ch0;
                                scale1 = 10.0;
                                vbz1 = g_IQueueMomoryVbias_2nd.VbiasZero01v;
                                break;
                            case 2:
                                cur1 = g_IQueueMomoryVbias_2nd.Vscale_500mv_ch0;
                                scale1 = 5.0;
                                vbz1 = g_IQueueMomoryVbias_2nd.VbiasZero0500mv;
                                break;
                            case 3:
                                cur1 = g_IQueueMomoryVbias_2nd.Vscale_200mv_ch0;
                                scale1 = 2.0;
                                vbz1 = g_IQueueMomoryVbias_2nd.VbiasZero0200mv;
                                break;
                            case 4:
                                cur1 = g_IQueueMomoryVbias_2nd.Vscale_100mv_ch0;
                                scale1 = 1.0;
                                vbz1 = g_IQueueMomoryVbias_2nd.VbiasZero0100mv;
                                break;
                            case 5:
                                cur1 = g_IQueueMomoryVbias_2nd.Vscale_50mv_ch0;
                                scale1 = 0.5;
                                vbz1 = g_IQueueMomoryVbias_2nd.VbiasZero050mv;
                                break;
                            case 6:
                                cur1 = g_IQueueMomoryVbias_2nd.Vscale_20mv_ch0;
                                scale1 = 0.2;
                                vbz1 = g_IQueueMomoryVbias_2nd.VbiasZero020mv;
                                break;
                        }
                        // Channel 1 repeats the channel 0 table with the _ch1 and VbiasZero1
                        // fields, and has the same 2 V special case at knob 0.
                        b = g_IQueueMomoryFrameInfo_2nd.KnobVoltageSelect2;
                        switch (b)
                        {
                            case 0:
                                cur2 = g_IQueueMomoryVbias_2nd.Vscale_2v_ch1;
                                scale2 = 20.0;
                                vbz2 = g_IQueueMomoryVbias_2nd.VbiasZero11v;
                                // Same descriptor threshold as channel 0. Below 23042 the 2 V row
                                // keeps VbiasZero11v as its zero bias.
                                if (g_IQueueMomoryFrameInfo_2nd.nDescriptor >= 23042)
                                {
                                    vbz2 = g_IQueueMomoryVbias_2nd.VbiasZero12v;
                                }
                                break;
                            case 1:
                                cur2 = g_IQueueMomoryVbias_2nd.Vscale_1v_ch1;
                                scale2 = 10.0;
                                vbz2 = g_IQueueMomoryVbias_2nd.VbiasZero11v;
                                break;
                            case 2:
                                cur2 = g_IQueueMomoryVbias_2nd.Vscale_500mv_ch1;
                                scale2 = 5.0;
                                vbz2 = g_IQueueMomoryVbias_2nd.VbiasZero1500mv;
                                break;
                            case 3:
                                cur2 = g_IQueueMomoryVbias_2nd.Vscale_200mv_ch1;
                                scale2 = 2.0;
                                vbz2 = g_IQueueMomoryVbias_2nd.VbiasZero1200mv;
                                break;
                            case 4:
                                cur2 = g_IQueueMomoryVbias_2nd.Vscale_100mv_ch1;
                                scale2 = 1.0;
                                vbz2 = g_IQueueMomoryVbias_2nd.VbiasZero1100mv;
                                break;
                            case 5:
                                cur2 = g_IQueueMomoryVbias_2nd.Vscale_50mv_ch1;
                                scale2 = 0.5;
                                vbz2 = g_IQueueMomoryVbias_2nd.VbiasZero150mv;
                                break;
                            case 6:
                                cur2 = g_IQueueMomoryVbias_2nd.Vscale_20mv_ch1;
                                scale2 = 0.2;
                                vbz2 = g_IQueueMomoryVbias_2nd.VbiasZero120mv;
                                break;
                        }
                        break;
                    }
            }
        }

        /// <summary>
        /// Same lookup as GetConfigInfoParams_2nd, but every value comes from
        /// g_IQueueMomoryFrameInfo_3rd and g_IQueueMomoryVbias_3rd. Unmatched model or knob values
        /// again leave the ref arguments untouched.
        /// </summary>
        private void GetConfigInfoParams_3rd(ref double scale1, ref double cur1, ref double vbz1, ref double scale2, ref double cur2, ref double vbz2)
        {
            byte b = byOscModel;
            switch (b)
            {
                case 1:
                    // Knob index 0 to 6 selects the channel 0 row. Knobs 0 and 1 both give the 1 V
                    // row with a scale of 10.0 under model 1.
                    b = g_IQueueMomoryFrameInfo_3rd.KnobVoltageSelect;
                    switch (b)
                    {
                        case 0:
                            cur1 = g_IQueueMomoryVbias_3rd.Vscale_1v_ch0;
                            scale1 = 10.0;
                            vbz1 = g_IQueueMomoryVbias_3rd.VbiasZero01v;
                            break;
                        case 1:
                            cur1 = g_IQueueMomoryVbias_3rd.Vscale_1v_ch0;
                            scale1 = 10.0;
                            vbz1 = g_IQueueMomoryVbias_3rd.VbiasZero01v;
                            break;
                        case 2:
                            cur1 = g_IQueueMomoryVbias_3rd.Vscale_500mv_ch0;
                            scale1 = 5.0;
                            vbz1 = g_IQueueMomoryVbias_3rd.VbiasZero0500mv;
                            break;
                        case 3:
                            cur1 = g_IQueueMomoryVbias_3rd.Vscale_200mv_ch0;
                            scale1 = 2.0;
                            vbz1 = g_IQueueMomoryVbias_3rd.VbiasZero0200mv;
                            break;
                        case 4:
                            cur1 = g_IQueueMomoryVbias_3rd.Vscale_100mv_ch0;
                            scale1 = 1.0;
                            vbz1 = g_IQueueMomoryVbias_3rd.VbiasZero0100mv;
                            break;
                        case 5:
                            cur1 = g_IQueueMomoryVbias_3rd.Vscale_50mv_ch0;
                            scale1 = 0.5;
                            vbz1 = g_IQueueMomoryVbias_3rd.VbiasZero050mv;
                            break;
                        case 6:
                            cur1 = g_IQueueMomoryVbias_3rd.Vscale_20mv_ch0;
                            scale1 = 0.2;
                            vbz1 = g_IQueueMomoryVbias_3rd.VbiasZero020mv;
                            break;
                    }
                    // Channel 1 uses KnobVoltageSelect2 and the _ch1 fields, independent of
                    // channel 0.
                    b = g_IQueueMomoryFrameInfo_3rd.KnobVoltageSelect2;
                    switch (b)
                    {
                        case 0:
                            cur2 = g_IQueueMomoryVbias_3rd.Vscale_1v_ch1;
                            scale2 = 10.0;
                            vbz2 = g_IQueueMomoryVbias_3rd.VbiasZero11v;
                            break;
                        case 1:
                            cur2 = g_IQueueMomoryVbias_3rd.Vscale_1v_ch1;
                            scale2 = 10.0;
                            vbz2 = g_IQueueMomoryVbias_3rd.VbiasZero11v;
                            break;
                        case 2:
                            cur2 = g_IQueueMomoryVbias_3rd.Vscale_500mv_ch1;
                            scale2 = 5.0;
                            vbz2 = g_IQueueMomoryVbias_3rd.VbiasZero1500mv;
                            break;
                        case 3:
                            cur2 = g_IQueueMomoryVbias_3rd.Vscale_200mv_ch1;
                            scale2 = 2.0;
                            vbz2 = g_IQueueMomoryVbias_3rd.VbiasZero1200mv;
                            break;
                        case 4:
                            cur2 = g_IQueueMomoryVbias_3rd.Vscale_100mv_ch1;
                            scale2 = 1.0;
                            vbz2 = g_IQueueMomoryVbias_3rd.VbiasZero1100mv;
                            break;
                        case 5:
                            cur2 = g_IQueueMomoryVbias_3rd.Vscale_50mv_ch1;
                            scale2 = 0.5;
                            vbz2 = g_IQueueMomoryVbias_3rd.VbiasZero150mv;
                            break;
                        case 6:
                            cur2 = g_IQueueMomoryVbias_3rd.Vscale_20mv_ch1;
                            scale2 = 0.2;
                            vbz2 = g_IQueueMomoryVbias_3rd.VbiasZero120mv;
                            break;
                    }
                    break;
                // Only knob 0 differs under model 2, where it gives the 2 V calibration and a
                // scale of 20.0.
                case 2:
                    {
                        switch (g_IQueueMomoryFrameInfo_3rd.KnobVoltageSelect)
                        {
                            case 0:
                                cur1 = g_IQueueMomoryVbias_3rd.Vscale_2v_ch0;
                                scale1 = 20.0;
                                vbz1 = g_IQueueMomoryVbias_3rd.VbiasZero01v;
                                // The _3rd descriptor, not the _2nd one, decides whether the 2 V
                                // zero bias replaces the 1 V zero for this buffer.
                                if (g_IQueueMomoryFrameInfo_3rd.nDescriptor >= 23042)
                                {
                                    vbz1 = g_IQueueMomoryVbias_3rd.VbiasZero02v;
                                }
                                break;
                            case 1:
                                cur1 = g_IQueueMomoryVbias_3rd.Vscale_1v_ch0;
                                scale1 = 10.0;
                                vbz1 = g_IQueueMomoryVbias_3rd.VbiasZero01v;
                                break;
                            case 2:
                                cur1 = g_IQueueMomoryVbias_3rd.Vscale_500mv_ch0;
                                scale1 = 5.0;
                                vbz1 = g_IQueueMomoryVbias_3rd.VbiasZero0500mv;
                                break;
                            case 3:
                                cur1 = g_IQueueMomoryVbias_3rd.Vscale_200mv_ch0;
                                scale1 = 2.0;
                                vbz1 = g_IQueueMomoryVbias_3rd.VbiasZero0200mv;
                                break;
                            case 4:
                                cur1 = g_IQueueMomoryVbias_3rd.Vscale_100mv_ch0;
                                scale1 = 1.0;
                                vbz1 = g_IQueueMomoryVbias_3rd.VbiasZero0100mv;
                                break;
                            case 5:
                                cur1 = g_IQueueMomoryVbias_3rd.Vscale_50mv_ch0;
                                scale1 = 0.5;
                                vbz1 = g_IQueueMomoryVbias_3rd.VbiasZero050mv;
                                break;
                            case 6:
                                cur1 = g_IQueueMomoryVbias_3rd.Vscale_20mv_ch0;
                                scale1 = 0.2;
                                vbz1 = g_IQueueMomoryVbias_3rd.VbiasZero020mv;
                                break;
                        }
                        b = g_IQueueMomoryFrameInfo_3rd.KnobVoltageSelect2;
                        switch (b)
                        {
                            case 0:
                                cur2 = g_IQueueMomoryVbias_3rd.Vscale_2v_ch1;
                                scale2 = 20.0;
                                vbz2 = g_IQueueMomoryVbias_3rd.VbiasZero11v;
                                // The same threshold applies to channel 1's 2 V row in this
                                // buffer.
                                if (g_IQueueMomoryFrameInfo_3rd.nDescriptor >= 23042)
                                {
                                    vbz2 = g_IQueueMomoryVbias_3rd.VbiasZero12v;
                                }
                                break;
                            case 1:
                                cur2 = g_IQueueMomoryVbias_3rd.Vscale_1v_ch1;
                                scale2 = 10.0;
                                vbz2 = g_IQueueMomoryVbias_3rd.VbiasZero11v;
                                break;
                            case 2:
                                cur2 = g_IQueueMomoryVbias_3rd.Vscale_500mv_ch1;
                                scale2 = 5.0;
                                vbz2 = g_IQueueMomoryVbias_3rd.VbiasZero1500mv;
                                break;
                            case 3:
                                cur2 = g_IQueueMomoryVbias_3rd.Vscale_200mv_ch1;
                                scale2 = 2.0;
                                vbz2 = g_IQueueMomoryVbias_3rd.VbiasZero1200mv;
                                break;
                            case 4:
                                cur2 = g_IQueueMomoryVbias_3rd.Vscale_100mv_ch1;
                                scale2 = 1.0;
                                vbz2 = g_IQueueMomoryVbias_3rd.VbiasZero1100mv;
                                break;
                            case 5:
                                cur2 = g_IQueueMomoryVbias_3rd.Vscale_50mv_ch1;
                                scale2 = 0.5;
                                vbz2 = g_IQueueMomoryVbias_3rd.VbiasZero150mv;
                                break;
                            case 6:
                                cur2 = g_IQueueMomoryVbias_3rd.Vscale_20mv_ch1;
                                scale2 = 0.2;
                                vbz2 = g_IQueueMomoryVbias_3rd.VbiasZero120mv;
                                break;
                        }
                        break;
                    }
            }
        }

        /// <summary>
        /// Rebuilds treeViewBatchLoad and m_FileFullNameList from the folder at path. The tree has
        /// a root named folderName, one child per immediate subdirectory, and under each child the
        /// name of one matching file. It returns false if the path is missing or has no
        /// subdirectories, and true otherwise.
        /// </summary>
        private bool GetMultiNode(string path, string folderName)
        {
            // The list is cleared before any early return, so a failed scan never leaves file
            // paths from an earlier browse behind.
            m_FileFullNameList.Clear();
            if (!Directory.Exists(path))
            {
                return false;
            }
            DirectoryInfo directoryInfo = new DirectoryInfo(path);
            // Only the immediate subdirectories are scanned, so files lying directly in path or
            // deeper in the tree are not collected. The array is kept in m_BatchBrowseDir because
            // the caller reads its length for the folder count label.
            m_BatchBrowseDir = directoryInfo.GetDirectories();
            int num = m_BatchBrowseDir.Length;
            // A folder with no subdirectories clears the tree and returns false, leaving both the
            // file list and m_BatchBrowseDir empty.
            if (num == 0)
            {
                treeViewBatchLoad.Nodes.Clear();
                return false;
            }
            treeViewBatchLoad.Nodes.Clear();
            TreeNode treeNode = treeViewBatchLoad.Nodes.Add(folderName);
            TreeNode node = null;
            string text = "";
            for (int i = 0; i < num; i++)
            {
                // Every subdirectory gets a node, even one that holds no matching file.
                node = treeNode.Nodes.Add(m_BatchBrowseDir[i].Name);
                // This call appends the full path of every matching file in the subfolder to
                // m_FileFullNameList. It returns only the last matching name, which becomes the
                // single leaf shown here.
                text = TraversePCcacheFileInFolder(m_BatchBrowseDir[i].GetFiles());
                // An empty string means the subfolder had no file with the chosen extension, so
                // its node stays without children.
                if (text != "")
                {
                    node.Nodes.Add(text);
                }
            }
            // Expanding the root makes the subfolder nodes visible without a click. Their file
            // leaves stay collapsed.
            treeNode.Expand();
            return true;
        }

        /// <summary>
        /// Same lookup as GetConfigInfoParams_2nd, but every value comes from
        /// g_IQueueMomoryFrameInfo_4th and g_IQueueMomoryVbias_4th. Unmatched model or knob values
        /// leave the ref arguments untouched.
        /// </summary>
        private void GetConfigInfoParams_4th(ref double scale1, ref double cur1, ref double vbz1, ref double scale2, ref double cur2, ref double vbz2)
        {
            byte b = byOscModel;
            switch (b)
            {
                case 1:
                    // Knob index 0 to 6 selects the channel 0 row. Knobs 0 and 1 share the 1 V row
                    // under model 1.
                    b = g_IQueueMomoryFrameInfo_4th.KnobVoltageSelect;
                    switch (b)
                    {
                        case 0:
                            cur1 = g_IQueueMomoryVbias_4th.Vscale_1v_ch0;
                            scale1 = 10.0;
                            vbz1 = g_IQueueMomoryVbias_4th.VbiasZero01v;
                            break;
                        case 1:
                            cur1 = g_IQueueMomoryVbias_4th.Vscale_1v_ch0;
                            scale1 = 10.0;
                            vbz1 = g_IQueueMomoryVbias_4th.VbiasZero01v;
                            break;
                        case 2:
                            cur1 = g_IQueueMomoryVbias_4th.Vscale_500mv_ch0;
                            scale1 = 5.0;
                            vbz1 = g_IQueueMomoryVbias_4th.VbiasZero0500mv;
                            break;
                        case 3:
                            cur1 = g_IQueueMomoryVbias_4th.Vscale_200mv_ch0;
                            scale1 = 2.0;
                            vbz1 = g_IQueueMomoryVbias_4th.VbiasZero0200mv;
                            break;
                        case 4:
                            cur1 = g_IQueueMomoryVbias_4th.Vscale_100mv_ch0;
                            scale1 = 1.0;
                            vbz1 = g_IQueueMomoryVbias_4th.VbiasZero0100mv;
                            break;
                        case 5:
                            cur1 = g_IQueueMomoryVbias_4th.Vscale_50mv_ch0;
                            scale1 = 0.5;
                            vbz1 = g_IQueueMomoryVbias_4th.VbiasZero050mv;
                            break;
                        case 6:
                            cur1 = g_IQueueMomoryVbias_4th.Vscale_20mv_ch0;
                            scale1 = 0.2;
                            vbz1 = g_IQueueMomoryVbias_4th.VbiasZero020mv;
                            break;
                    }
                    // Channel 1 uses KnobVoltageSelect2 and the _ch1 fields, independent of
                    // channel 0.
                    b = g_IQueueMomoryFrameInfo_4th.KnobVoltageSelect2;
                    switch (b)
                    {
                        case 0:
                            cur2 = g_IQueueMomoryVbias_4th.Vscale_1v_ch1;
                            scale2 = 10.0;
                            vbz2 = g_IQueueMomoryVbias_4th.VbiasZero11v;
                            break;
                        case 1:
                            cur2 = g_IQueueMomoryVbias_4th.Vscale_1v_ch1;
                            scale2 = 10.0;
                            vbz2 = g_IQueueMomoryVbias_4th.VbiasZero11v;
                            break;
                        case 2:
                            cur2 = g_IQueueMomoryVbias_4th.Vscale_500mv_ch1;
                            scale2 = 5.0;
                            vbz2 = g_IQueueMomoryVbias_4th.VbiasZero1500mv;
                            break;
                        case 3:
                            cur2 = g_IQueueMomoryVbias_4th.Vscale_200mv_ch1;
                            scale2 = 2.0;
                            vbz2 = g_IQueueMomoryVbias_4th.VbiasZero1200mv;
                            break;
                        case 4:
                            cur2 = g_IQueueMomoryVbias_4th.Vscale_100mv_ch1;
                            scale2 = 1.0;
                            vbz2 = g_IQueueMomoryVbias_4th.VbiasZero1100mv;
                            break;
                        case 5:
                            cur2 = g_IQueueMomoryVbias_4th.Vscale_50mv_ch1;
                            scale2 = 0.5;
                            vbz2 = g_IQueueMomoryVbias_4th.VbiasZero150mv;
                            break;
                        case 6:
                            cur2 = g_IQueueMomoryVbias_4th.Vscale_20mv_ch1;
                            scale2 = 0.2;
                            vbz2 = g_IQueueMomoryVbias_4th.VbiasZero120mv;
                            break;
                    }
                    break;
                // Under model 2, knob 0 becomes the 2 V row with a scale of 20.0. The other rows
                // match model 1.
                case 2:
                    {
                        switch (g_IQueueMomoryFrameInfo_4th.KnobVoltageSelect)
                        {
                            case 0:
                                cur1 = g_IQueueMomoryVbias_4th.Vscale_2v_ch0;
                                scale1 = 20.0;
                                vbz1 = g_IQueueMomoryVbias_4th.VbiasZero01v;
                                // The 2 V zero bias replaces the 1 V zero only when this buffer's
                                // nDescriptor is 23042 or higher.
                                if (g_IQueueMomoryFrameInfo_4th.nDescriptor >= 23042)
                                {
                                    vbz1 = g_IQueueMomoryVbias_4th.VbiasZero02v;
                                }
                                break;
                            case 1:
                                cur1 = g_IQueueMomoryVbias_4th.Vscale_1v_ch0;
                                scale1 = 10.0;
                                vbz1 = g_IQueueMomoryVbias_4th.VbiasZero01v;
                                break;
                            case 2:
                                cur1 = g_IQueueMomoryVbias_4th.Vscale_500mv_ch0;
                                scale1 = 5.0;
                                vbz1 = g_IQueueMomoryVbias_4th.VbiasZero0500mv;
                                break;
                            case 3:
                                cur1 = g_IQueueMomoryVbias_4th.Vscale_200mv_ch0;
                                scale1 = 2.0;
                                vbz1 = g_IQueueMomoryVbias_4th.VbiasZero0200mv;
                                break;
                            case 4:
                                cur1 = g_IQueueMomoryVbias_4th.Vscale_100mv_ch0;
                                scale1 = 1.0;
                                vbz1 = g_IQueueMomoryVbias_4th.VbiasZero0100mv;
                                break;
                            case 5:
                                cur1 = g_IQueueMomoryVbias_4th.Vscale_50mv_ch0;
                                scale1 = 0.5;
                                vbz1 = g_IQueueMomoryVbias_4th.VbiasZero050mv;
                                break;
                            case 6:
                                cur1 = g_IQueueMomoryVbias_4th.Vscale_20mv_ch0;
                                scale1 = 0.2;
                                vbz1 = g_IQueueMomoryVbias_4th.VbiasZero020mv;
                                break;
                        }
                        b = g_IQueueMomoryFrameInfo_4th.KnobVoltageSelect2;
                        switch (b)
                        {
                            case 0:
                                cur2 = g_IQueueMomoryVbias_4th.Vscale_2v_ch1;
                                scale2 = 20.0;
                                vbz2 = g_IQueueMomoryVbias_4th.VbiasZero11v;
                                // The same threshold check applies to channel 1's 2 V row.
                                if (g_IQueueMomoryFrameInfo_4th.nDescriptor >= 23042)
                                {
                                    vbz2 = g_IQueueMomoryVbias_4th.VbiasZero12v;
                                }
                                break;
                            case 1:
                                cur2 = g_IQueueMomoryVbias_4th.Vscale_1v_ch1;
                                scale2 = 10.0;
                                vbz2 = g_IQueueMomoryVbias_4th.VbiasZero11v;
                                break;
                            case 2:
                                cur2 = g_IQueueMomoryVbias_4th.Vscale_500mv_ch1;
                                scale2 = 5.0;
                                vbz2 = g_IQueueMomoryVbias_4th.VbiasZero1500mv;
                                break;
                            case 3:
                                cur2 = g_IQueueMomoryVbias_4th.Vscale_200mv_ch1;
                                scale2 = 2.0;
                                vbz2 = g_IQueueMomoryVbias_4th.VbiasZero1200mv;
                                break;
                            case 4:
                                cur2 = g_IQueueMomoryVbias_4th.Vscale_100mv_ch1;
                                scale2 = 1.0;
                                vbz2 = g_IQueueMomoryVbias_4th.VbiasZero1100mv;
                                break;
                            case 5:
                                cur2 = g_IQueueMomoryVbias_4th.Vscale_50mv_ch1;
                                scale2 = 0.5;
                                vbz2 = g_IQueueMomoryVbias_4th.VbiasZero150mv;
                                break;
                            case 6:
                                cur2 = g_IQueueMomoryVbias_4th.Vscale_20mv_ch1;
                                scale2 = 0.2;
                                vbz2 = g_IQueueMomoryVbias_4th.VbiasZero120mv;
                                break;
                        }
                        break;
                    }
            }
        }

        /// <summary>
        /// Appends the full path of every file whose extension equals m_FileExtension to
        /// m_FileFullNameList. It returns the short name of the last such file, or "" if none
        /// match. For example, with the filter ".bin" and files a.bin and b.bin, both paths are
        /// added and "b.bin" is returned. Which file counts as last follows the order GetFiles
        /// produced, which .NET does not guarantee to be sorted.
        /// </summary>
        private string TraversePCcacheFileInFolder(FileInfo[] fileinfoInFolder)
        {
            string text = "";
            string text2 = "";
            int num = fileinfoInFolder.Length;
            for (int i = 0; i < num; i++)
            {
                // FileInfo.Extension includes the leading dot, and string == compares ordinally
                // with case. So the extension text box must hold something like ".bin" in the
                // files' exact case; "bin" or ".BIN" would match nothing here.
                if (fileinfoInFolder[i].Extension == m_FileExtension)
                {
                    text = fileinfoInFolder[i].FullName;
                    m_FileFullNameList.Add(text);
                    text2 = fileinfoInFolder[i].Name;
                }
            }
            return text2;
        }

        /// <summary>
        /// Asks for a source folder, scans it with GetMultiNode, shows the folder and file counts,
        /// and enables the batch transform only when at least one matching file was found.
        /// </summary>
        private void butt_BatchBrowse_Click(object sender, EventArgs e)
        {
            // The filter is read before the dialog opens, so the scan uses whatever is in the text
            // box at the moment of the click.
            m_FileExtension = textBoxExtension.Text;
            FolderBrowserDialog folderBrowserDialog = new FolderBrowserDialog();
            folderBrowserDialog.RootFolder = Environment.SpecialFolder.MyComputer;
            DialogResult dialogResult = folderBrowserDialog.ShowDialog();
            if (dialogResult == DialogResult.OK)
            {
                string selectedPath = folderBrowserDialog.SelectedPath;
                // The tree root is labelled with the last segment of the selected path rather than
                // the full path.
                string name = new DirectoryInfo(selectedPath).Name;
                m_LastFolderPath = selectedPath;
                // The count labels below read m_BatchBrowseDir and m_FileFullNameList directly, so
                // they show whatever GetMultiNode left in them, whatever it returned.
                GetMultiNode(selectedPath, name);
                labelFoldCNTvalue.Text = m_BatchBrowseDir.Length.ToString();
                labelFileCNTvalue.Text = m_FileFullNameList.Count.ToString();
            }
            // This part also runs when the dialog is cancelled. In that case the file list from
            // the previous browse still decides whether the transform button is enabled.
            treeViewBatchLoad.Refresh();
            if (m_FileFullNameList.Count > 0)
            {
                buttonBatchTransform.Enabled = true;
                progressBatch.Visible = true;
                // The progress bar range is set to the number of collected files.
                progressBatch.Maximum = m_FileFullNameList.Count;
            }
            else
            {
                buttonBatchTransform.Enabled = false;
                // The warning that the directory holds no suitable waveform files appears only
                // after a folder was actually chosen. A cancel with an empty list just disables
                // the button silently.
                if (dialogResult == DialogResult.OK)
                {
                    MessageBox.Show("该目录下没有合适的波形文件");
                }
            }
        }

        /// <summary>
        /// When the checkbox is set, the output folder becomes the application's startup folder and
        /// the browse button is hidden. When it is cleared, the browse button shows again and
        /// m_OutFolderPath keeps its last value until the user browses.
        /// </summary>
        private void radioPathEXE_CheckedChanged(object sender, EventArgs e)
        {
            bool checkFlag = radioPathEXE.Checked;
            butOutPathBrowse.Visible = !checkFlag;
            if (checkFlag)
            {
                m_OutFolderPath = Application.StartupPath;
                textBoxOutPath.Text = m_OutFolderPath;
            }
        }

        /// <summary>
        /// This handler is empty because radioPathEXE_CheckedChanged already fires when the custom
        /// option takes the check away from it, and that handler shows the browse button.
        /// </summary>
        private void radioPathCustom_CheckedChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Sets the output folder from a folder dialog and mirrors it in textBoxOutPath. A cancel
        /// leaves both unchanged.
        /// </summary>
        private void butOutPathBrowse_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog folderBrowserDialog = new FolderBrowserDialog();
            folderBrowserDialog.RootFolder = Environment.SpecialFolder.MyComputer;
            if (folderBrowserDialog.ShowDialog() == DialogResult.OK)
            {
                string selectedPath = folderBrowserDialog.SelectedPath;
                string name = new DirectoryInfo(selectedPath).Name;
                m_OutFolderPath = selectedPath;
                textBoxOutPath.Text = m_OutFolderPath;
            }
        }

        /// <summary>
        /// Assigns m_FolderFileType = 0 without testing Checked, so it runs on both checking and
        /// unchecking this button.
        /// </summary>
        private void radioFolderFile_CheckedChanged(object sender, EventArgs e)
        {
            m_FolderFileType = 0;
        }

        /// <summary>
        /// Assigns m_FolderFileType = 1 on any change of this button's state.
        /// </summary>
        private void radioOnlyFile_CheckedChanged(object sender, EventArgs e)
        {
            m_FolderFileType = 1;
        }

        /// <summary>
        /// Assigns m_OutFileNameType = 0 on any change of this button's state.
        /// </summary>
        private void radioNameAsDateTime_CheckedChanged(object sender, EventArgs e)
        {
            m_OutFileNameType = 0;
        }

        /// <summary>
        /// Assigns m_OutFileNameType = 1 on any change of this button's state.
        /// </summary>
        private void radioFollowSourceFileName_CheckedChanged(object sender, EventArgs e)
        {
            m_OutFileNameType = 1;
        }

        /// <summary>
        /// Swaps which action is available. Tab 0 shows butOutput and hides the batch button and
        /// progress bar, and tab 1 does the reverse. Any other tab index leaves the visibility as
        /// it was.
        /// </summary>
        private void tabControl2_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (tabControl2.SelectedIndex == 0)
            {
                butOutput.Visible = true;
                buttonBatchTransform.Visible = false;
                progressBatch.Visible = false;
            }
            else if (tabControl2.SelectedIndex == 1)
            {
                butOutput.Visible = false;
                buttonBatchTransform.Visible = true;
                progressBatch.Visible = true;
            }
        }

        /// <summary>
        /// Starts a batch run over m_FileFullNameList, but only when the last browse collected at
        /// least one file.
        /// </summary>
        private void buttonBatchTransform_Click(object sender, EventArgs e)
        {
            if (m_FileFullNameList.Count < 1)
            {
                MessageBox.Show("No input files to transform.");
            }
            else
            {
                // Both flags are set before the progress calls so the code those calls reach sees
                // a batch run in progress.
                m_ifBatchTrans = true;
                bOutPutRun = true;
                // Both progress paths are started from zero.
                ProgressBarrw(0);
                ProgressBatchDeleVersion(0);
            }
        }

        /// <summary>
        /// Opens the current output folder in the system file browser.
        /// </summary>
        private void buttonOpenPath_Click(object sender, EventArgs e)
        {
            if (Environment.OSVersion.Platform == PlatformID.Unix)
                Process.Start("xdg-open", "\"" + m_OutFolderPath + "\"");//Mono 不能用外壳打开文件夹
            else
                Process.Start(m_OutFolderPath);
        }

        /// <summary>
        /// Keeps m_HeadScardNum in step with the text box as the user types.
        /// </summary>
        private void textBoxHeadScard_TextChanged(object sender, EventArgs e)
        {
            // Surrounding spaces are trimmed before parsing, so " 12 " gives 12. TryParse writes 0
            // on failure, so empty or non-numeric text such as "abc" sets the field to 0 rather
            // than keeping the old number.
            int.TryParse(textBoxHeadScard.Text.Trim(), out m_HeadScardNum);
        }

        /// <summary>
        /// Standard form disposal. On an explicit dispose, the designer's component container is
        /// released first, then the base Form cleans up its own handle and controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
