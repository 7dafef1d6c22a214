/*
 * Runs the measurement side of the settings window. A checkable tree of chA, chB and AB phase
 * items sets the g_AfterSeled flags in globleVariables on every change. A timer polls
 * deep-measurement time and interval values from Utils into a list view, and a toggle button opens
 * or closes the serial port. Sending runs datasUartSend on a pool thread through a delegate:
 * UartSendCommand first pauses the refresh timers and the send button, and AsyncUartSendCallBack
 * restores them through Invoke. Frames are built in a byte list from an address, then
 * length-prefixed data, then a low-byte-first CRC.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.IO.Ports;
using System.Threading;
using System.Globalization;
using System.Runtime.InteropServices;

namespace Dataset
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Builds a fixed two-level tree. Roots chA (tag 1) and chB (tag 2) each get thirteen
        /// measurement children, and a childless AB phase root gets tag 3. Child tags are the
        /// channel tag times 100 plus a position, so chA uses 100–112 and chB 200–212.
        /// treeView_UARTMVal_AfterCheck switches on exactly these numbers, so a new item needs a
        /// tag here and a matching case there.
        /// </summary>
        private void InitTreeView_UART()
        {
            // Checkboxes let the user raise AfterCheck; the other settings only affect layout and
            // row height.
            treeView_UARTMVal.CheckBoxes  = true;
            treeView_UARTMVal.FullRowSelect = true;
            treeView_UARTMVal.Indent = 16;
            treeView_UARTMVal.ItemHeight = 20;
            treeView_UARTMVal.Scrollable = true;
            treeView_UARTMVal.ShowPlusMinus = true;
            treeView_UARTMVal.ShowRootLines = true;

            //通道A测量值
            TreeNode teatNodeChannelA = new TreeNode();
            teatNodeChannelA.Name = "chA";
            teatNodeChannelA.Text = "chA";
            // Node names repeat under both channels (both have a "Max"), so the integer tag, not
            // the name, identifies a measurement.
            teatNodeChannelA.Tag = 1;
            teatNodeChannelA.Checked = false;

            TreeNode teatNodeChaMax = new TreeNode();
            teatNodeChaMax.Name = "Max";
            teatNodeChaMax.Text = DstingsRes.StringMaxValue;
            teatNodeChaMax.Tag = 100;
            teatNodeChaMax.Checked = false;
            teatNodeChannelA.Nodes.Add(teatNodeChaMax);

            TreeNode teatNodeChaMin = new TreeNode();
            teatNodeChaMin.Name = "Min";
            teatNodeChaMin.Text = DstingsRes.StringMinValue;
            teatNodeChaMin.Tag = 101;
            teatNodeChaMin.Checked = false;
            teatNodeChannelA.Nodes.Add(teatNodeChaMin);

            TreeNode teatNodeChaPP = new TreeNode();
            teatNodeChaPP.Name = "PP";
            teatNodeChaPP.Text = DstingsRes.StringPPValue;
            teatNodeChaPP.Tag = 102;
            teatNodeChaPP.Checked = false;
            teatNodeChannelA.Nodes.Add(teatNodeChaPP);

            TreeNode teatNodeChaFreq = new TreeNode();
            teatNodeChaFreq.Name = "Freq";
            teatNodeChaFreq.Text = DstingsRes.StringFreqValue;
            teatNodeChaFreq.Tag = 103;
            teatNodeChaFreq.Checked = false;
            teatNodeChannelA.Nodes.Add(teatNodeChaFreq);

            TreeNode teatNodeChaAverage = new TreeNode();
            teatNodeChaAverage.Name = "Average";
            teatNodeChaAverage.Text = DstingsRes.StringAverageValue;
            teatNodeChaAverage.Tag = 104;
            teatNodeChaAverage.Checked = false;
            teatNodeChannelA.Nodes.Add(teatNodeChaAverage);

            TreeNode teatNodeChaPeriod = new TreeNode();
            teatNodeChaPeriod.Name = "Period";
            teatNodeChaPeriod.Text = DstingsRes.StringPeriodValue;
            teatNodeChaPeriod.Tag = 105;
            teatNodeChaPeriod.Checked = false;
            teatNodeChannelA.Nodes.Add(teatNodeChaPeriod);

            TreeNode teatNodeChaPosWidth = new TreeNode();
            teatNodeChaPosWidth.Name = "PosWidth";
            teatNodeChaPosWidth.Text = DstingsRes.StringPosWidthValue;
            teatNodeChaPosWidth.Tag = 106;
            teatNodeChaPosWidth.Checked = false;
            teatNodeChannelA.Nodes.Add(teatNodeChaPosWidth);

            TreeNode teatNodeChaNegWidth = new TreeNode();
            teatNodeChaNegWidth.Name = "NegWidth";
            teatNodeChaNegWidth.Text = DstingsRes.StringNegWidthValue;
            teatNodeChaNegWidth.Tag = 107;
            teatNodeChaNegWidth.Checked = false;
            teatNodeChannelA.Nodes.Add(teatNodeChaNegWidth);

            TreeNode teatNodeChaDuty = new TreeNode();
            teatNodeChaDuty.Name = "Duty";
            teatNodeChaDuty.Text = DstingsRes.StringDutyValue;
            teatNodeChaDuty.Tag = 108;
            teatNodeChaDuty.Checked = false;
            teatNodeChannelA.Nodes.Add(teatNodeChaDuty);

            TreeNode teatNodeChaRiseTime = new TreeNode();
            teatNodeChaRiseTime.Name = "RiseTime";
            teatNodeChaRiseTime.Text = DstingsRes.StringRiseTimeValue;
            teatNodeChaRiseTime.Tag = 109;
            teatNodeChaRiseTime.Checked = false;
            teatNodeChannelA.Nodes.Add(teatNodeChaRiseTime);

            TreeNode teatNodeChaFallTime = new TreeNode();
            teatNodeChaFallTime.Name = "FallTime";
            teatNodeChaFallTime.Text = DstingsRes.StringFallTime;
            teatNodeChaFallTime.Tag = 110;
            teatNodeChaFallTime.Checked = false;
            teatNodeChannelA.Nodes.Add(teatNodeChaFallTime);

            TreeNode teatNodeChaVrms = new TreeNode();
            teatNodeChaVrms.Name = "Vrms";
            teatNodeChaVrms.Text = DstingsRes.StringVrmsValue;
            teatNodeChaVrms.Tag = 111;
            teatNodeChaVrms.Checked = false;
            teatNodeChannelA.Nodes.Add(teatNodeChaVrms);

            TreeNode teatNodeChaVamp = new TreeNode();
            teatNodeChaVamp.Name = "Vamp";
            teatNodeChaVamp.Text = DstingsRes.StringVampValue;
            teatNodeChaVamp.Tag = 112;
            teatNodeChaVamp.Checked = false;
            teatNodeChannelA.Nodes.Add(teatNodeChaVamp);

            // The children are attached before the root joins the tree, so the whole branch is
            // added in one call.
            treeView_UARTMVal.Nodes.Add(teatNodeChannelA);

            //通道B测量值
            TreeNode teatNodeChannelB = new TreeNode();
            teatNodeChannelB.Name = "chB";
            teatNodeChannelB.Text = "chB";
            teatNodeChannelB.Tag = 2;
            teatNodeChannelB.Checked = false;

            TreeNode teatNodeChbMax = new TreeNode();
            teatNodeChbMax.Name = "Max";
            teatNodeChbMax.Text = DstingsRes.StringMaxValue;
            // The same thirteen items for chB, tagged in the 200 block so the handler maps them to
            // the flags ending in 1.
            teatNodeChbMax.Tag = 200;
            teatNodeChbMax.Checked = false;
            teatNodeChannelB.Nodes.Add(teatNodeChbMax);

            TreeNode teatNodeChbMin = new TreeNode();
            teatNodeChbMin.Name = "Min";
            teatNodeChbMin.Text = DstingsRes.StringMinValue;
            teatNodeChbMin.Tag = 201;
            teatNodeChbMin.Checked = false;
            teatNodeChannelB.Nodes.Add(teatNodeChbMin);

            TreeNode teatNodeChbPP = new TreeNode();
            teatNodeChbPP.Name = "PP";
            teatNodeChbPP.Text = DstingsRes.StringPPValue;
            teatNodeChbPP.Tag = 202;
            teatNodeChbPP.Checked = false;
            teatNodeChannelB.Nodes.Add(teatNodeChbPP);

            TreeNode teatNodeChbFreq = new TreeNode();
            teatNodeChbFreq.Name = "Freq";
            teatNodeChbFreq.Text = DstingsRes.StringFreqValue;
            teatNodeChbFreq.Tag = 203;
            teatNodeChbFreq.Checked = false;
            teatNodeChannelB.Nodes.Add(teatNodeChbFreq);

            TreeNode teatNodeChbAverage = new TreeNode();
            teatNodeChbAverage.Name = "Average";
            teatNodeChbAverage.Text = DstingsRes.StringAverageValue;
            teatNodeChbAverage.Tag = 204;
            teatNodeChbAverage.Checked = false;
            teatNodeChannelB.Nodes.Add(teatNodeChbAverage);

            TreeNode teatNodeChbPeriod = new TreeNode();
            teatNodeChbPeriod.Name = "Period";
            teatNodeChbPeriod.Text = DstingsRes.StringPeriodValue;
            teatNodeChbPeriod.Tag = 205;
            teatNodeChbPeriod.Checked = false;
            teatNodeChannelB.Nodes.Add(teatNodeChbPeriod);

            TreeNode teatNodeChbPosWidth = new TreeNode();
            teatNodeChbPosWidth.Name = "PosWidth";
            teatNodeChbPosWidth.Text = DstingsRes.StringPosWidthValue;
            teatNodeChbPosWidth.Tag = 206;
            teatNodeChbPosWidth.Checked = false;
            teatNodeChannelB.Nodes.Add(teatNodeChbPosWidth);

            TreeNode teatNodeChbNegWidth = new TreeNode();
            teatNodeChbNegWidth.Name = "NegWidth";
            teatNodeChbNegWidth.Text = DstingsRes.StringNegWidthValue;
            teatNodeChbNegWidth.Tag = 207;
            teatNodeChbNegWidth.Checked = false;
            teatNodeChannelB.Nodes.Add(teatNodeChbNegWidth);

            TreeNode teatNodeChbDuty = new TreeNode();
            teatNodeChbDuty.Name = "Duty";
            teatNodeChbDuty.Text = DstingsRes.StringDutyValue;
            teatNodeChbDuty.Tag = 208;
            teatNodeChbDuty.Checked = false;
            teatNodeChannelB.Nodes.Add(teatNodeChbDuty);

            TreeNode teatNodeChbRiseTime = new TreeNode();
            teatNodeChbRiseTime.Name = "RiseTime";
            teatNodeChbRiseTime.Text = DstingsRes.StringRiseTimeValue;
            teatNodeChbRiseTime.Tag = 209;
            teatNodeChbRiseTime.Checked = false;
            teatNodeChannelB.Nodes.Add(teatNodeChbRiseTime);

            TreeNode teatNodeChbFallTime = new TreeNode();
            teatNodeChbFallTime.Name = "FallTime";
            teatNodeChbFallTime.Text = DstingsRes.StringFallTime;
            teatNodeChbFallTime.Tag = 210;
            teatNodeChbFallTime.Checked = false;
            teatNodeChannelB.Nodes.Add(teatNodeChbFallTime);

            TreeNode teatNodeChbVrms = new TreeNode();
            teatNodeChbVrms.Name = "Vrms";
            teatNodeChbVrms.Text = DstingsRes.StringVrmsValue;
            teatNodeChbVrms.Tag = 211;
            teatNodeChbVrms.Checked = false;
            teatNodeChannelB.Nodes.Add(teatNodeChbVrms);

            TreeNode teatNodeChbVamp = new TreeNode();
            teatNodeChbVamp.Name = "Vamp";
            teatNodeChbVamp.Text = DstingsRes.StringVampValue;
            teatNodeChbVamp.Tag = 212;
            teatNodeChbVamp.Checked = false;
            teatNodeChannelB.Nodes.Add(teatNodeChbVamp);

            treeView_UARTMVal.Nodes.Add(teatNodeChannelB);

            //两路相关参数
            TreeNode teatNodeCPhase = new TreeNode();
            teatNodeCPhase.Name = "ABPhase";
            teatNodeCPhase.Text = "AB " + DstingsRes.StringPhaseDifference;
            // Tag 3 has no children, so the handler reads its check state in the root loop, not
            // the child loop.
            teatNodeCPhase.Tag = 3;
            teatNodeCPhase.Checked = false;
            treeView_UARTMVal.Nodes.Add(teatNodeCPhase);
            // Expanding after all roots are added makes every child checkbox visible at start.
            treeView_UARTMVal.ExpandAll();
        }
        
        /// <summary>
        /// Keeps parent and child checks consistent, then rewrites every selection flag from the
        /// whole tree. Checking a root checks its children, and unchecking it clears them. Checking
        /// a child checks its root, and unchecking the last checked child clears the root. For
        /// example, if only Freq under chA is checked and the user clears it, chA is cleared too
        /// and both flags end up false.
        /// </summary>
        private void  treeView_UARTMVal_AfterCheck(object sender, TreeViewEventArgs e)
        {
            int nVal;
            if (e.Node.Checked == true)
            {
                // Changes this handler makes through code arrive with Action Unknown, so this test
                // stops them from cascading again. The flag loop at the end still runs for them.
                if (e.Action != TreeViewAction.Unknown)
                {
                    if (e.Node.Level == 0)//主节点
                    {
                        if(e.Node.Nodes.Count > 0)
                        {
                            // Only unchecked children are set, so children that are already
                            // checked raise no extra event.
                            foreach (TreeNode item in e.Node.Nodes)
                            {
                                if (item.Checked == false)
                                {
                                    item.Checked = true;
                                }
                            }
                        }
                    }
                    else if (e.Node.Level == 1)
                    {
                        if (e.Node.Parent != null)
                        {
                            // Checking the parent here does not check its other children, because
                            // that nested event has Action Unknown.
                            if (e.Node.Parent.Checked == false)
                            {
                                e.Node.Parent.Checked = true;
                            }
                        }
                    }
                }
            }
            else if (e.Node.Checked == false)
            {
                if (e.Action != TreeViewAction.Unknown)
                {
                    if (e.Node.Level == 0)//主节点
                    {
                        if (e.Node.Nodes.Count > 0)
                        {
                            foreach (TreeNode item in e.Node.Nodes)
                            {
                                if (item.Checked == true)
                                {
                                    item.Checked = false;
                                }
                            }
                        }
                    }
                    else if (e.Node.Level == 1)
                    {
                        if (e.Node.Parent != null)
                        {
                            if (e.Node.Parent.Nodes.Count > 0)
                            {
                                // AfterCheck fires after the node's state has changed, so this
                                // search already sees the cleared node and in effect looks only at
                                // its siblings.
                                bool bChildHasChecked = false;
                                foreach (TreeNode item in e.Node.Parent.Nodes)
                                {
                                    if (item.Checked == true)
                                    {
                                        bChildHasChecked = true;
                                        break;
                                    }
                                }
                                if (bChildHasChecked == false)
                                {
                                    if (e.Node.Parent != null)
                                    {
                                        if (e.Node.Parent.Checked == true)
                                        {
                                            e.Node.Parent.Checked = false;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }

            }
            // All flags are rebuilt from the tree on every event rather than only the changed
            // node, so the globals always match the visible checks.
            nVal = 0;
            foreach (TreeNode item in treeView_UARTMVal.Nodes)
            {
                // Every node must carry an int Tag, because the unboxing cast throws for null or
                // any other type.
                nVal = (int)item.Tag;
                // Roots 1 and 2 fall to default; only the phase root has its own flag.
                switch (nVal)
                {
                    case 3://AB 相位差
                        globleVariables.uARTMValAfterc_Phase.g_AfterSeled = item.Checked;
                        break;
                    default:
                        break;
                }
                // Children map one-to-one to flags: chA tags go to the names ending in 0 and chB
                // tags to those ending in 1.
                foreach (TreeNode tNode in item.Nodes)
                {
                    nVal = (int)tNode.Tag;
                    switch (nVal)
                    {
                        case 100://通道A 最大值
                            globleVariables.uARTMValAfterc_Max0.g_AfterSeled = tNode.Checked;
                            break;
                        case 101://通道A 最小值
                            globleVariables.uARTMValAfterc_Min0.g_AfterSeled = tNode.Checked;
                            break;
                        case 102://通道A 峰峰值
                            globleVariables.uARTMValAfterc_PP0.g_AfterSeled = tNode.Checked;
                            break;
                        case 103://通道A 频率
                            globleVariables.uARTMValAfterc_Freq0.g_AfterSeled = tNode.Checked;
                            break;
                        case 104://通道A 平均值
                            globleVariables.uARTMValAfterc_Average0.g_AfterSeled = tNode.Checked;
                            break;
                        case 105://通道A 周期
                            globleVariables.uARTMValAfterc_Period0.g_AfterSeled = tNode.Checked;
                            break;
                        case 106://通道A 正脉宽
                            globleVariables.uARTMValAfterc_PosWidth0.g_AfterSeled = tNode.Checked;
                            break;
                        case 107://通道A 负脉宽
                            globleVariables.uARTMValAfterc_NegWidth0.g_AfterSeled = tNode.Checked;
                            break;
                        case 108://通道A 占空比
                            globleVariables.uARTMValAfterc_Duty0.g_AfterSeled = tNode.Checked;
                            break;
                        case 109://通道A 上升沿时间
                            globleVariables.uARTMValAfterc_RiseTime0.g_AfterSeled = tNode.Checked;
                            break;
                        case 110://通道A 下降沿时间
                            globleVariables.uARTMValAfterc_FallTime0.g_AfterSeled = tNode.Checked;
                            break;
                        case 111://通道A 均方根
                            globleVariables.uARTMValAfterc_Vrms0.g_AfterSeled = tNode.Checked;
                            break;
                        case 112://通道A 幅值
                            globleVariables.uARTMValAfterc_Vamp0.g_AfterSeled = tNode.Checked;
                            break;
                        case 200://通道B 最大值
                            globleVariables.uARTMValAfterc_Max1.g_AfterSeled = tNode.Checked;
                            break;
                        case 201://通道B 最小值
                            globleVariables.uARTMValAfterc_Min1.g_AfterSeled = tNode.Checked;
                            break;
                        case 202://通道B 峰峰值
                            globleVariables.uARTMValAfterc_PP1.g_AfterSeled = tNode.Checked;
                            break;
                        case 203://通道B 频率
                            globleVariables.uARTMValAfterc_Freq1.g_AfterSeled = tNode.Checked;
                            break;
                        case 204://通道B 平均值
                            globleVariables.uARTMValAfterc_Average1.g_AfterSeled = tNode.Checked;
                            break;
                        case 205://通道B 周期
                            globleVariables.uARTMValAfterc_Period1.g_AfterSeled = tNode.Checked;
                            break;
                        case 206://通道B 正脉宽
                            globleVariables.uARTMValAfterc_PosWidth1.g_AfterSeled = tNode.Checked;
                            break;
                        case 207://通道B 负脉宽
                            globleVariables.uARTMValAfterc_NegWidth1.g_AfterSeled = tNode.Checked;
                            break;
                        case 208://通道B 占空比
                            globleVariables.uARTMValAfterc_Duty1.g_AfterSeled = tNode.Checked;
                            break;
                        case 209://通道B 上升沿时间
                            globleVariables.uARTMValAfterc_RiseTime1.g_AfterSeled = tNode.Checked;
                            break;
                        case 210://通道B 下降沿时间
                            globleVariables.uARTMValAfterc_FallTime1.g_AfterSeled = tNode.Checked;
                            break;
                        case 211://通道B 均方根
                            globleVariables.uARTMValAfterc_Vrms1.g_AfterSeled = tNode.Checked;
                            break;
                        case 212://通道B 幅值
                            globleVariables.uARTMValAfterc_Vamp1.g_AfterSeled = tNode.Checked;
                            break;
                        default:
                            break;
                    }
                }
            }


        }

        //测试按钮
        private void button1_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The deep-measurement timer runs exactly while the checkbox is checked.
        /// </summary>
        private void checkBoxGetDeepMeasurementValue_CheckedChanged(object sender, EventArgs e)
        {
            UpdateDeepMeasurementValueTimer.Enabled = checkBoxGetDeepMeasureValue.Checked;
        }

        //调整深度测量值刷新时间
        private void trackBarGetDeepMeasurementValueRefreshTime_Scroll(object sender, EventArgs e)
        {
            int nInterval;
            // Each track bar step is 100 ms, so position 5 gives a 500 ms interval and the label
            // "500ms".
            nInterval = trackBarGetDeepMeasurementValueRefreshTime.Value * 100;
            UpdateDeepMeasurementValueTimer.Interval = nInterval;
            labelGetDeepMeasurementValueRefreshTime.Text = string.Format("{0}{1}", nInterval, "ms");
        }

        //更新深度测量数据
        private void UpdateDeepMeasurementValueTimer_Tick(object sender, EventArgs e)
        {
            // Reading must come first, because the refresh only shows what GetDeepMeasurementValue
            // has just put into DeepMeasuresA and DeepMeasuresB.
            GetDeepMeasurementValue();
            DeepMeasurementValueRefresh(true);
        }

        /// <summary>
        /// Rebuilds both lists from Utils on each tick. Get_TDIntArrayA gives the entry counts,
        /// with second argument 0 for chA and 1 for chB. Get_TDCharArrayA gives one unit string per
        /// channel. Get_TDFdArrayA gives values by row: rows 0 and 1 are chA time and interval, and
        /// rows 2 and 3 are chB time and interval.
        /// </summary>
        private void GetDeepMeasurementValue()
        {
            // Clearing first means a tick with fewer entries leaves no stale items in the lists.
            DeepMeasuresA.Clear();
            DeepMeasuresB.Clear();
            int nadeepLengthA = 0;
            int nadeepLengthB = 0;

            // The counts decide how many entries are read below; a count of zero leaves that
            // channel's list empty.
            nadeepLengthA = Utils.Get_TDIntArrayA(0, 0);
            nadeepLengthB = Utils.Get_TDIntArrayA(0, 1);
            
            // Counts are capped at nDeepshowCnt, the number of list view rows the refresh writes,
            // so no more entries are read than can be shown.
            if (nadeepLengthA > nDeepshowCnt)//最大支持50个波形数据
            {
                nadeepLengthA = nDeepshowCnt;
            }
            if (nadeepLengthB > nDeepshowCnt)
            {
                nadeepLengthB = nDeepshowCnt;
            }

            // The returned pointers are copied into managed strings right away. A zero pointer
            // gives null, which formats as nothing after the number.
            IntPtr intPctrA = Utils.Get_TDCharArrayA(0, 0);
            string sxAxisA = Marshal.PtrToStringAnsi(intPctrA);
            intPctrA = Utils.Get_TDCharArrayA(1, 0);
            string sxAxisB = Marshal.PtrToStringAnsi(intPctrA);

            int i = 0;

            // Each chA entry formats its time and interval with the same chA unit; for example,
            // time 0.25 with unit "us" shows "0.250us".
            for(i = 0; i < nadeepLengthA;i++)
            {
                DeepMeasure deepMeasureA = new DeepMeasure();
                deepMeasureA.nDeepTime = Utils.Get_TDFdArrayA(0,i);
                deepMeasureA.strdtXaxis = sxAxisA;
                deepMeasureA.DeepTimeToString();

                deepMeasureA.nDeepInterval = Utils.Get_TDFdArrayA(1, i);
                deepMeasureA.strdiXaxis = sxAxisA;
                deepMeasureA.DeepIntervalToStringB();

                DeepMeasuresA.Add(deepMeasureA);
            }
            // chB repeats the pattern with rows 2 and 3 and the chB unit.
            for (i = 0; i < nadeepLengthB; i++)
            {
                DeepMeasure deepMeasureB = new DeepMeasure();
                deepMeasureB.nDeepTime = Utils.Get_TDFdArrayA(2,i);
                deepMeasureB.strdtXaxis = sxAxisB;
                deepMeasureB.DeepTimeToString();

                deepMeasureB.nDeepInterval = Utils.Get_TDFdArrayA(3,i);
                deepMeasureB.strdiXaxis = sxAxisB;
                deepMeasureB.DeepIntervalToStringB();

                DeepMeasuresB.Add(deepMeasureB);
            }
        }

        /// <summary>
        /// With Enabled true, writes chA into columns 1 and 2 and chB into columns 4 and 5 of the
        /// first nDeepshowCnt rows, blanking rows past each list's count. The list view must
        /// already hold that many rows with at least six sub-items each. With Enabled false, blanks
        /// all four columns.
        /// </summary>
        private void DeepMeasurementValueRefresh(bool Enabled)
        {
            if (Enabled)
            {
                int i = 0;
                int count = 0;
                count = DeepMeasuresA.Count;
                for (i = 0; i < nDeepshowCnt; i++)
                {
                    if (i < count)
                    {
                        this.DeepMeasureListView.Items[i].SubItems[1].Text = DeepMeasuresA[i].strdtxTxt;
                        this.DeepMeasureListView.Items[i].SubItems[2].Text = DeepMeasuresA[i].strdiTxt;
                    }
                    else
                    {
                        // Rows beyond the current count are cleared, so a shorter result leaves no
                        // old values visible.
                        this.DeepMeasureListView.Items[i].SubItems[1].Text = "";
                        this.DeepMeasureListView.Items[i].SubItems[2].Text = "";
                    }
                }

                count = DeepMeasuresB.Count;
                for (i = 0; i < nDeepshowCnt; i++)
                {
                    if (i < count)
                    {
                        this.DeepMeasureListView.Items[i].SubItems[4].Text = DeepMeasuresB[i].strdtxTxt;
                        this.DeepMeasureListView.Items[i].SubItems[5].Text = DeepMeasuresB[i].strdiTxt;
                    }
                    else
                    {
                        this.DeepMeasureListView.Items[i].SubItems[4].Text = "";
                        this.DeepMeasureListView.Items[i].SubItems[5].Text = "";
                    }
                }
            }
            else
            {
                // Only row 0 is checked to decide whether the table holds data; the loop below
                // runs only in that case.
                string sDateA = DeepMeasureListView.Items[0].SubItems[1].Text.Trim();
                string sDateB = DeepMeasureListView.Items[0].SubItems[4].Text.Trim();
                if (!sDateA.Equals("")|| !sDateB.Equals(""))
                {
                    for (int i = 0; i < nDeepshowCnt; i++)
                    {
                        // The blanks are single spaces, which Trim turns back into "". A second
                        // call with Enabled false therefore finds row 0 empty and skips the loop.
                        this.DeepMeasureListView.Items[i].SubItems[1].Text = " ";
                        this.DeepMeasureListView.Items[i].SubItems[2].Text = " ";
                        this.DeepMeasureListView.Items[i].SubItems[4].Text = " ";
                        this.DeepMeasureListView.Items[i].SubItems[5].Text = " ";
                    }
                }

            }
        }

        /// <summary>
        /// Shows a message on a new thread so the caller returns at once. s1 is the text and s2 the
        /// caption, and a failure to start the thread is dropped.
        /// </summary>
        public void Mbox(string s1, string s2)
        {
            try
            {
                Thread msg = new Thread(new ParameterizedThreadStart(InfoMessage));
                string[] MessageBoxString = new string[2];
                MessageBoxString[0] = s1;
                MessageBoxString[1] = s2;
                msg.Start(MessageBoxString);
            }
            catch (Exception ex)
            {
                ex.GetHashCode();
            }
        }

        /// <summary>
        /// Runs on the thread from Mbox and blocks only that thread until OK is pressed.
        /// ServiceNotification shows the box on the active desktop without an owner window.
        /// </summary>
        private void InfoMessage(object o)
        {
            try
            {
                string[] MessageBoxString = (string[])o;
                MessageBox.Show(MessageBoxString[0], MessageBoxString[1],
                       MessageBoxButtons.OK, MessageBoxIcon.None, 
                       MessageBoxDefaultButton.Button1,
                       MessageBoxOptions.ServiceNotification);
            }
            catch (Exception ex)
            {
                ex.GetHashCode();
            }
        }

        //打开串口
        private void butRs232setParam_Click(object sender, EventArgs e)
        {

            // The button toggles: bRs232IsOpen decides between opening with the current combo
            // settings and closing.
            if (bRs232IsOpen == false)
            {
                //打开串口
                int nSportname = comboBoxRs232portname.SelectedIndex;//获取当前项的索引

                // Baud rate and data bits come from the combo text, while port, parity and stop
                // bits come from SelectedIndex. The list order of those three combos must
                // therefore match the switches below.
                string strBaudrate = comboBoxRs232baudrate.Text.ToString().Trim();
                string strDatabits = comboBoxRs232databits.Text.ToString().Trim();

                // Index 0–4 maps to None, Odd, Even, Mark and Space. Any other index, including -1
                // when nothing is selected, keeps None.
                int nParity = comboBoxRs232parity.SelectedIndex;
                Parity _Parity = Parity.None;
                switch (nParity)
                {
                    case 0:
                        _Parity = Parity.None;
                        break;
                    case 1:
                        _Parity = Parity.Odd;
                        break;
                    case 2:
                        _Parity = Parity.Even;
                        break;
                    case 3:
                        _Parity = Parity.Mark;
                        break;
                    case 4:
                        _Parity = Parity.Space;
                        break;
                }

                // Index 0–2 maps to One, Two and OnePointFive; any other index leaves
                // StopBits.None.
                int nStopBits = comboBoxRs232stopbits.SelectedIndex;
                StopBits _StopBits = StopBits.None;
                switch (nStopBits)
                {
                    case 0:
                        _StopBits = StopBits.One;
                        break;
                    case 1:
                        _StopBits = StopBits.Two;
                        break;
                    case 2:
                        _StopBits = StopBits.OnePointFive;
                        break;
                }

                int nbaudrate = 9600;
                int.TryParse(strBaudrate, out nbaudrate);
                int ndata = 8;
                int.TryParse(strDatabits, out ndata);

                // Settings go to globleVariables.g_Rs232Param first and are then copied to uart,
                // so the global copy holds the last attempted configuration even if the open
                // fails.
                globleVariables.g_Rs232Param.PortName = nSportname;
                globleVariables.g_Rs232Param.BaudRate = nbaudrate;
                globleVariables.g_Rs232Param.DataBits = ndata;
                globleVariables.g_Rs232Param.Parity = _Parity;
                globleVariables.g_Rs232Param.StopBits = _StopBits;

                uart.setPortName = globleVariables.g_Rs232Param.PortName;
                uart.setBaudRate = globleVariables.g_Rs232Param.BaudRate;
                uart.setDataBits = globleVariables.g_Rs232Param.DataBits;
                uart.setStopBits = globleVariables.g_Rs232Param.StopBits;
                uart.setParity = globleVariables.g_Rs232Param.Parity;
                uart.setDefaultSize = Uart.Size.Default;
                //添加一个Received方法的事件
                uart.UartReceivedEvent += new EventHandler<_SerialSortEventArgs>(UART_DataReceived);//必须声明后才可以赋值
                uart.setuartsleep = 100;//这行必须添加。是用于收发的切换控制

                // An exception from Open counts as not open and is shown on a separate thread with
                // the caption "Data set".
                try
                {
                    bRs232IsOpen = uart.Open();
                }
                catch (Exception ex)
                {
                    bRs232IsOpen = false;
                    Mbox(ex.Message, "Data set");
                }
                // Button text and colour change only on success, so a failed open leaves the
                // button ready for another try.
                if (bRs232IsOpen == true)
                {
                    butRs232setParam.Text = DstingsRes.StringUartClose;
                    butRs232setParam.BackColor = Color.GreenYellow;
                }
            }
            else
            {
                // If Close throws, bRs232IsOpen stays true and the button keeps its close label.
                try
                {
                    uart.Close();
                    bRs232IsOpen = false;
                }
                catch (Exception ex)
                {
                    Mbox(ex.Message, "Data set");
                }
                if (bRs232IsOpen == false)
                {
                    butRs232setParam.Text = DstingsRes.StringUartOpen;
                    butRs232setParam.BackColor = System.Drawing.SystemColors.Control;
                }
            }
            // Repaints the button at once instead of waiting for the next pass of the message
            // loop.
            butRs232setParam.Refresh();
        }

        /// <summary>
        /// Receives bytes from uart. Payloads that are null or at most one byte long are dropped
        /// before the list is taken.
        /// </summary>
        private void UART_DataReceived(object sender, _SerialSortEventArgs e)
        {
            if (e.Bytes == null || e.Bytes.Count <= 1)
            {
                return;
            }
            List<byte> d_Bytes = e.Bytes;
        }

        #region 发送数据到串口
        //发送数据到串口
        //在此函数中，只发送命令，不读取信息
        //发送后返回
        private void SendRs232(byte[] __wBytes)
        {
            // Writes the whole array and drops any write exception. It then always sleeps
            // nRs232SendDelay ms on the calling thread, which spaces consecutive commands even
            // after a failed write.
            try
            {
                uart.Write(__wBytes, 0, __wBytes.Length);
            }
            catch (Exception ex)
            {
                ex.GetHashCode();
            }
            Thread.Sleep(nRs232SendDelay);
        }
        #region Code to serial comunicate on asyn mode
        /// <summary>
        /// Parameterless, so datasUartSend can be wrapped in it and run through BeginInvoke.
        /// </summary>
        public delegate void AsyncUartSendHandler();
        /// <summary>
        /// The accessors add to and remove from f, the same field that UartSendCommand assigns
        /// before invoking it.
        /// </summary>
        public event AsyncUartSendHandler AsyncUartSendEvent//这个设置为公共
        {
            add { f += value; }
            remove { f -= value; }
        }
        /// <summary>
        /// Enables or disables a Forms timer from any thread. From a worker thread it calls itself
        /// through Invoke and returns, so the timer is always changed on the UI thread.
        /// </summary>
        private void UartSendFormsTimerEnabled(System.Windows.Forms.Timer Timer, bool Enabled)
        {
            //如果对方为true，则采用delegate异步
            if (this.InvokeRequired)
            {
                UartSendControlFormsTimerEnabledCallBack m_CallBack = new UartSendControlFormsTimerEnabledCallBack(UartSendFormsTimerEnabled);
                Object[] Arrayobject = { Timer, Enabled };
                this.Invoke(m_CallBack, Arrayobject);
                return;
            }
            Timer.Enabled = Enabled;
        }

        /// <summary>
        /// The same marshalling for a button. Invoke blocks the worker until the UI thread has
        /// applied the change, and Refresh repaints the button immediately.
        /// </summary>
        private void UartSendFormsButtonEnabled(Button button, bool Enabled)
        {
            if (this.InvokeRequired)
            {
                UartSendControlFormsButtonEnabledCallBack m_CallBack = new UartSendControlFormsButtonEnabledCallBack(UartSendFormsButtonEnabled);
                Object[] Arrayobject = { button, Enabled };
                this.Invoke(m_CallBack, Arrayobject);
            }
            else
            {
                button.Enabled = Enabled;
                button.Refresh();
            }
        }
        #endregion
        #endregion
        #region 发送指令、读取命令及回执
        private void butUartSendCommand_Click(object sender, EventArgs e)
        {
            UartSendCommand();
        }
        /// <summary>
        /// Starts one asynchronous send, and does nothing when the port is closed. Otherwise it
        /// pauses each refresh timer whose checkbox is on and disables the send button. A second
        /// send cannot start until AsyncUartSendCallBack restores them.
        /// </summary>
        private void UartSendCommand()
        {
            if (uart.IsOpen == false) return;
            if (checkBoxGetMeasurementValue.Checked == true)
            {
                UartSendFormsTimerEnabled(UpdateMeasurementValueTimer, false);
            }
            if (checkBoxGetDeepMeasureValue.Checked == true)
            {
                UartSendFormsTimerEnabled(UpdateDeepMeasurementValueTimer, false);
            }
            if (butUartSendCommand.Enabled == true)
            {
                UartSendFormsButtonEnabled(butUartSendCommand, false);
            }
            // datasUartSend runs on a thread-pool thread through the delegate's BeginInvoke. f
            // itself is passed as state, so the callback can call EndInvoke on the same delegate.
            f = new AsyncUartSendHandler(datasUartSend);
            f.BeginInvoke(new AsyncCallback(AsyncUartSendCallBack), f);
        }
        /// <summary>
        /// Runs on the pool thread after datasUartSend finishes. Each timer is restarted under the
        /// same checkbox test used to stop it, and the button is re-enabled, all through Invoke.
        /// </summary>
        private void AsyncUartSendCallBack(IAsyncResult ar)
        {
            // By the time the callback runs the call has completed, so this wait returns
            // immediately.
            ar.AsyncWaitHandle.WaitOne();
            AsyncUartSendHandler x = (AsyncUartSendHandler)ar.AsyncState;
            // EndInvoke completes the call and rethrows any exception datasUartSend raised.
            x.EndInvoke(ar);
            if (checkBoxGetMeasurementValue.Checked == true)
            {
                UartSendFormsTimerEnabled(UpdateMeasurementValueTimer, true);
            }
            if (checkBoxGetDeepMeasureValue.Checked == true)
            {
                UartSendFormsTimerEnabled(UpdateDeepMeasurementValueTimer, true);
            }
            if (!butUartSendCommand.Enabled)
            {
                UartSendFormsButtonEnabled(butUartSendCommand, true);
            }
        }
        

        #region 整合指令
        /// <summary>
        /// Starts a new frame: the list is cleared and one address byte is written, parsed as hex
        /// from textBoxUcodeAddress. "1A" gives 26. Text that is not hex, has a "0x" prefix or
        /// exceeds FF, such as "1FF", falls back to 2.
        /// </summary>
        private void extractDataAddress(List<byte> _Bytes)
        {
            byte nAddress;
            _Bytes.Clear();
            nAddress = 2;
            nAddress = byte.TryParse(textBoxUcodeAddress.Text.Trim(), NumberStyles.HexNumber, CultureInfo.InvariantCulture, out byte a) ? a : nAddress;
            _Bytes.Add(nAddress);
        }
        /// <summary>
        /// Works like the overload above, but with the address passed in. Either overload must come
        /// first, because it clears the list.
        /// </summary>
        private void extractDataAddress(List<byte> _Bytes,byte address)
        {
            byte nAddress;
            _Bytes.Clear();
            nAddress = address;
            _Bytes.Add(nAddress);
        }

        /// <summary>
        /// Appends a one-byte length and then the data. The length is cast to byte, so only arrays
        /// of up to 255 bytes record their true size; 300 bytes would record 44.
        /// </summary>
        private void extractDatas(byte[] datas, List<byte> _Bytes)
        {
            _Bytes.Add((byte)datas.Length);
            for (int i = 0; i < datas.Length; i++)
            {
                _Bytes.Add(datas[i]);
            }
        }
        /// <summary>
        /// Appends the CRC16 of every byte already in the list, low byte first, so it must be the
        /// last step. For address 2 and data {0x10}, it covers 02 01 10.
        /// </summary>
        private void extractDataEndCRC(List<byte> _Bytes)
        {
            byte[] CRC;
            CRC = global::Dataset.CRC16.CRC(_Bytes.ToArray(), true);
            _Bytes.Add((byte)CRC[0]);
            _Bytes.Add((byte)CRC[1]);
        }
        #endregion
        #endregion

    }
}
