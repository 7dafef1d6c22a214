/*
 * Splits the shared captured byte list into per-channel sample lists and keeps them in a static
 * channel list that every instance shares. The add method clears that list. For each node it reads
 * one byte from every two-byte sample, masking and shifting the byte for digital nodes. It then
 * drops the node's leading samples and stores the rest as a named channel. The bytes must already
 * have been loaded through the inherited memory copy.
 */
using System;
using System.Collections.Generic;

namespace DeCoderLibrary
{
    public class IdecodUSBInterChannels : IdecodUSBMemory
    {
        /// <summary>
        /// USB从DLL的数据中，根据IdecodChannelsNode，按通道提取数据序列。
        /// </summary>
        public void IdecodUSBInterChannelsAdd( IdecodUSBMemoryStruct _usbMemoryStruct,
            List<IdecodChannelsNode> _IdecodChannelsNodes)
        {
            // Clearing before the checks means any early return leaves no channels and the IsNull
            // flag true, never results from an earlier call.
            IdecodUSBInterChannels_Clear();
            if (this.IdecodUSBMemoryIsNull() == true)
            {   // 数据空，直接返回
                return;
            }
            if(_IdecodChannelsNodes == null)
            {   // 空参数
                return;
            }
            int nidx = 0;
            int nNodleCount = 0;
            nNodleCount = _IdecodChannelsNodes.Count;
            if (nNodleCount <= 0)
            {   // 没有有效值。
                return;
            }
            byte tData = 0;
            int nPoint = 0; //位码的下标
            int nDataCnt = 0;
            // Only this layout sets a sample count. For any other layout nDataCnt stays 0, so no
            // bytes are read and no channel is produced. An odd trailing byte is ignored: 11 bytes
            // give 5 samples.
            if(_usbMemoryStruct == IdecodUSBMemoryStruct.Memory_SameSizeAnalogDigital)
            {   
                nDataCnt = ListUSBMemoryDatas.Count/2;
            }
            for (int a = 0; a < nNodleCount; a++)
            {   // 遍历输入参数中的所有IdecodChannelsNode。
                // Nodes are handled in list order, so channels are stored in the order of their
                // nodes. A node whose type is neither analog nor digital yields no channel.
                IdecodChannelsNode chNode = _IdecodChannelsNodes[a];
                List<byte> tListDatas = new List<byte>();

                nPoint = chNode.IdecodChannelsNoodle_nPoint;
                if (chNode.IdecodChannelsNoodle_Type == IdecodChannelType.Analog)
                {// 模拟处理
                    if (_usbMemoryStruct == IdecodUSBMemoryStruct.Memory_SameSizeAnalogDigital)
                    {
                        for (int i = 0; i < nDataCnt; ++i)
                        {
                            // nPoint picks the byte within each pair: with 10 bytes and nPoint 1,
                            // the samples are bytes 1, 3, 5, 7 and 9.
                            tData = ListUSBMemoryDatas[2 * i + nPoint];
                            tListDatas.Add(tData);
                        }
                    }
                    
                    //去掉 当 iStart个 数据
                    if (tListDatas.Count > 0)
                    {
                        // The first IgnoreStartCnt samples are dropped only when that many exist;
                        // with fewer, every sample is kept. For example, 5 samples and a count of
                        // 2 leave 3. Removing from the highest index down keeps the remaining
                        // indices valid.
                        if (chNode.IdecodChannelsNoodle_IgnoreStartCnt > 0
                            && tListDatas.Count >= chNode.IdecodChannelsNoodle_IgnoreStartCnt)
                        {
                            for (int iCnt = chNode.IdecodChannelsNoodle_IgnoreStartCnt-1; iCnt >= 0; iCnt--)
                            {
                                tListDatas.RemoveAt(iCnt);
                            }
                        }
                        // A channel whose samples were all dropped is not added.
                        if (tListDatas.Count > 0)
                        {
                            IdecodChannel tchannel = new IdecodChannel();
                            tchannel.IdecodChannelAddDatas(chNode.IdecodChannelsNoodle_Type, chNode.IdecodChannelsNoodle_Name, tListDatas);
                            IdecodUSBInter_Channels.Add(tchannel);
                        }
                    }

                }
                else if(chNode.IdecodChannelsNoodle_Type == IdecodChannelType.digital)
                {
                    nPoint = chNode.IdecodChannelsNoodle_nPoint;
                    IdecodChannelsNoodleBitPoint BitPoint = chNode.IdecodChannelsNoodle_BitPoint;
                    IdecodChannelsNoodleBitPointVal BitPointVal = chNode.IdecodChannelsNoodle_BitPointVal;

                    bool bData = true;
                    if (_usbMemoryStruct == IdecodUSBMemoryStruct.Memory_SameSizeAnalogDigital)
                    {
                        for (int i = 0; i < nDataCnt; ++i)
                        {
                            // A node lacking a mask or a shift stops at the first sample and is
                            // skipped entirely. With zero samples the loop never runs, and the
                            // empty list also adds nothing.
                            if (BitPoint == IdecodChannelsNoodleBitPoint.ch_None || BitPointVal == IdecodChannelsNoodleBitPointVal.XX00000000)
                            {
                                bData = false;
                                break;
                            }
                            tData = ListUSBMemoryDatas[2 * i + nPoint];
                            // The enum values serve as the bit mask and the shift count: a mask of
                            // 0x20 with a shift of 5 turns byte 0x6A into 1.
                            tData = (byte)((tData & (byte)BitPoint) >> (int)BitPointVal);
                            tListDatas.Add(tData);
                        }
                    }
                    

                    if (bData == true && tListDatas.Count > 0)
                    {
                        //去掉 当 iStart个 数据
                        if (chNode.IdecodChannelsNoodle_IgnoreStartCnt > 0
                            && tListDatas.Count >= chNode.IdecodChannelsNoodle_IgnoreStartCnt)
                        {
                            for (int iCnt = chNode.IdecodChannelsNoodle_IgnoreStartCnt - 1; iCnt >= 0; iCnt--)
                            {
                                tListDatas.RemoveAt(iCnt);
                            }
                        }

                        if (tListDatas.Count > 0)
                        {
                            IdecodChannel tchannel = new IdecodChannel();
                            tchannel.IdecodChannelAddDatas(chNode.IdecodChannelsNoodle_Type, chNode.IdecodChannelsNoodle_Name, tListDatas);
                            IdecodUSBInter_Channels.Add(tchannel);
                        }
                    }

                }
            }
            // The flag turns false only if at least one channel was stored.
            if (IdecodUSBInter_Channels.Count > 0)
            {
                bIsNull = false;
            }
        }

        /// <summary>
        /// 依据IdecodChannelName ,得到IdecodChannels的下标。
        /// </summary>
        public int IdecodUSBInterChannelsGetChannel( IdecodChannelName _IdecodChannel_Name)
        {
            // A linear search returns the index of the first channel with the name, so with
            // duplicate names the earlier channel wins. -1 means either no match or no channels.
            int nResult = -1;
            if(IdecodUSBInter_Channels.Count <= 0)
            {
                return -1;
            }
            for (int a = 0; a < IdecodUSBInter_Channels.Count;a++)
            {
                if (IdecodUSBInter_Channels[a].IdecodChannel_Name == _IdecodChannel_Name)
                {
                    nResult = a;
                    break;
                }
            }
            return nResult;
        }
        public bool IdecodUSBInterChannelsIsNull()
        {
            return bIsNull;
        }


        static private bool bIsNull = true;

        static public List<IdecodChannel> IdecodUSBInter_Channels = new List<IdecodChannel>();

        private void IdecodUSBInterChannels_Clear()
        {
            bIsNull = true;
            IdecodUSBInter_Channels.Clear();
        }

    }
}
