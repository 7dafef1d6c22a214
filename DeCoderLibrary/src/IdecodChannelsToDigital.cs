/*
 * Converts captured channels from the base class's IdecodUSBInter_Channels into
 * threshold-separated samples. An analog channel with a swing gets a threshold at the midpoint of
 * its refined max and min. In modes other than UART, that threshold is pulled toward the mean of
 * the samples between the first and last crossings, once for CAN and twice otherwise. Each sample
 * then becomes 1 or 0. Digital channels are copied unchanged with threshold 0. Results go into a
 * static list guarded by a flag; the segmenting stage reads this list and finds entries by channel
 * name.
 */
using System.Collections.Generic;

namespace DeCoderLibrary
{
    /// <summary>
    /// IdecodChannelsToDigital_ChannelsDigital的内容 数字类型
    /// </summary>
    public class IdecodChannelsToDigitalClass
    {
        /// <summary>
        /// 阈值
        /// </summary>
        public byte bthreshold;
        /// <summary>
        /// 通道
        /// </summary>
        public IdecodChannel Idecodchannel = new IdecodChannel();
    }
    /// <summary>
    /// 将USB数据转换成数字类型 转化后数据保存在 IdecodChannel：IdecodChannel_ListDatas 中;
    /// </summary>
    public class IdecodChannelsToDigital : IdecodUSBInterChannels
    {
        #region 属性
        /// <summary>
        /// 通道USBList个数是否为null
        /// </summary>
        private static bool bIsNull = true;
        /// <summary>
        /// ；转化后数据
        /// </summary>
        public static List<IdecodChannelsToDigitalClass> IdecodChannelsToDigital_ChannelsDigital = new List<IdecodChannelsToDigitalClass>();
        #endregion

        #region 方法



       /// <summary>
       /// 清楚数据
       /// </summary>
        private void IdecodChannelsToDigital_ChannelsDigital_Clear()
        {
            // Resets the flag with the list so callers see "empty" until a pass adds a channel.
            bIsNull = true;
            IdecodChannelsToDigital_ChannelsDigital.Clear();
        }
        /// <summary>
        ///  将USB模拟类型数据 通道USB数据 转转化成 数字类型数据 保存在 通道USB数据
        /// </summary>
        public void IdecodChannelsToDigitalExecute(IdecodParams _IdecodParams)
        {
            // Clearing first means an early return leaves an empty list and the flag set to true.
            IdecodChannelsToDigital_ChannelsDigital_Clear();//清理数据
            if (IdecodUSBInterChannelsIsNull())//判断是否有数据
            {
                return;
            }
            int nCount = 0;
            nCount = IdecodUSBInter_Channels.Count;//获取通道入out的长度
            if (nCount <= 0)
            {
                return;
            }
            IdecodChannel Idecodchannel;
            for (int i = 0; i < nCount; i++)
            {
                Idecodchannel = IdecodUSBInter_Channels[i];//得到通道
                if (Idecodchannel.IdecodChannelsNoodle_Type == IdecodChannelType.Analog)//通道类型  ：模拟数据
                {
                    // Analog channels flagged as flat are skipped entirely, so the output can hold
                    // fewer entries than the input.
                    if (!Idecodchannel.IdecodChannelsRipple()) //有通道数据 直接转化数字的 （）
                    {
                        IdecodChannelsToDigitalClass IdecodChannelsDigitalclass = new IdecodChannelsToDigitalClass();
                        int threshold = 128;
                        // Example: max 150 and min 140 give 10 / 2 + 140 = 145.
                        threshold = (Idecodchannel.IdecodChannel_nMax - Idecodchannel.IdecodChannel_nMin) / 2 + Idecodchannel.IdecodChannel_nMin;//获取数据转换的界定值范围 140--150 界限就是145
                        IdecodChannelsDigitalclass.bthreshold = (byte)threshold;//数据转换的界定值范围 在USBList中获取
                        int nDataCount = 0;
                        nDataCount = Idecodchannel.IdecodChannel_ListDatas.Count;//通道USB数据的长度
                        byte nValue = 0;
                        byte nNextValue = 0;
                        // UART keeps the plain midpoint threshold.
                        if (_IdecodParams.IdecodParams_dMode != IdecodingMode.UART)
                        {
                            int nFirst = 0;
                            int nLimit = nDataCount - 1;
                            int nLimitDetection = nDataCount - 1;
                            //从前往后找第一个跳变点
                            for (; nFirst < nLimitDetection; nFirst++)
                            {
                                // A crossing is two neighbours on opposite sides of the threshold.
                                // A sample exactly on the threshold counts as being on either
                                // side.
                                nValue = Idecodchannel.IdecodChannel_ListDatas[nFirst];
                                nNextValue = Idecodchannel.IdecodChannel_ListDatas[nFirst + 1];
                                if ((nValue <= threshold && nNextValue > threshold) || (nValue >= threshold && nNextValue < threshold))
                                {
                                    break;
                                }
                            }
                            //从后往前找最后一个跳变点
                            for (; nLimit >= 1; nLimit--)
                            {
                                // Scans backwards for the last crossing; it stops at index 1
                                // because it reads the previous sample.
                                nValue = Idecodchannel.IdecodChannel_ListDatas[nLimit];
                                nNextValue = Idecodchannel.IdecodChannel_ListDatas[nLimit - 1];
                                if ((nValue >= threshold && nNextValue < threshold) || (nValue <= threshold && nNextValue > threshold))
                                {
                                    break;
                                }
                            }
                            // The channel is skipped, and not added to the output, when no forward
                            // crossing is found or the backward scan reaches index 1 or below.
                            if (nLimit <= 1 || nFirst >= nLimitDetection)
                            {
                                continue;
                            }
                            long total = 0;
                            long num = 0;
                            // Averages the samples from the first crossing up to, but not
                            // including, the last one, capped at 60000 samples.
                            for (; nFirst < nLimit; nFirst++)
                            {
                                if (num >= 60000)
                                {
                                    break;
                                }
                                nValue = Idecodchannel.IdecodChannel_ListDatas[nFirst];
                                total += nValue;
                                num++;
                            }
                            if (num <= 0)
                            {
                                continue;
                            }
                            int nAmend = 128;
                            // Each adjustment halves the gap to the threshold. Example: threshold
                            // 145 and mean 125 become 135 after the first step, and 140 after the
                            // second step in non-CAN modes.
                            nAmend = (int)(total / num);
                            if (threshold > nAmend)
                            {
                                nAmend += (threshold - nAmend) / 2;
                            }
                            else if (nAmend > threshold)
                            {
                                nAmend -= (nAmend - threshold) / 2;
                            }
                            if (_IdecodParams.IdecodParams_dMode != IdecodingMode.CAN)
                            {
                                if (threshold > nAmend)
                                {
                                    nAmend += (threshold - nAmend) / 2;
                                }
                                else if (nAmend > threshold)
                                {
                                    nAmend -= (nAmend - threshold) / 2;
                                }
                            }
                            // The result lies between the mean and the midpoint, both within byte
                            // range, so the cast keeps its value.
                            IdecodChannelsDigitalclass.bthreshold = (byte)nAmend;
                        }

                        // A fresh channel object receives the metadata; only its sample list is
                        // filled here.
                        IdecodChannelsDigitalclass.Idecodchannel.IdecodChannelsNoodle_Type = Idecodchannel.IdecodChannelsNoodle_Type;
                        IdecodChannelsDigitalclass.Idecodchannel.IdecodChannel_Name = Idecodchannel.IdecodChannel_Name;
                        IdecodChannelsDigitalclass.Idecodchannel.IdecodChannel_nMax = Idecodchannel.IdecodChannel_nMax;
                        IdecodChannelsDigitalclass.Idecodchannel.IdecodChannel_nMin = Idecodchannel.IdecodChannel_nMin;
                        IdecodChannelsDigitalclass.Idecodchannel.IdecodChannel_ListDatas.Clear();
                        //现在要将数据转换成数字类型
                        for (int j = 0; j < Idecodchannel.IdecodChannel_ListDatas.Count; j++)
                        {
                            nValue = Idecodchannel.IdecodChannel_ListDatas[j];
                            // A sample at or above the threshold becomes 1, otherwise 0.
                            if (nValue >= IdecodChannelsDigitalclass.bthreshold)//将USB只转换成 数字量
                            {
                                IdecodChannelsDigitalclass.Idecodchannel.IdecodChannel_ListDatas.Add(1);//大于等于阈值为1
                            }
                            else
                            {
                                IdecodChannelsDigitalclass.Idecodchannel.IdecodChannel_ListDatas.Add(0);//小于阈值为0
                            }
                        }
                        IdecodChannelsToDigital_ChannelsDigital.Add(IdecodChannelsDigitalclass);//将转换后数据保存在 IdecodChannelsToDigital_ChannelsDigital中
                    }
                }
                else if (Idecodchannel.IdecodChannelsNoodle_Type == IdecodChannelType.digital)//通道类型  ：数字数据
                {
                    IdecodChannelsToDigitalClass IdecodChannelsDigitalclass = new IdecodChannelsToDigitalClass();
                    // Digital samples are copied as they are, not mapped to 0/1. A flat digital
                    // channel already had its samples cleared by IdecodChannel, so its copy is
                    // empty and the segmenting stage skips it.
                    IdecodChannelsDigitalclass.bthreshold = 0;
                    IdecodChannelsDigitalclass.Idecodchannel.IdecodChannelsNoodle_Type = Idecodchannel.IdecodChannelsNoodle_Type;
                    IdecodChannelsDigitalclass.Idecodchannel.IdecodChannel_Name = Idecodchannel.IdecodChannel_Name;
                    IdecodChannelsDigitalclass.Idecodchannel.IdecodChannel_nMax = Idecodchannel.IdecodChannel_nMax;
                    IdecodChannelsDigitalclass.Idecodchannel.IdecodChannel_nMin = Idecodchannel.IdecodChannel_nMin;
                    IdecodChannelsDigitalclass.Idecodchannel.IdecodChannel_ListDatas.Clear();
                    for (int j = 0; j < Idecodchannel.IdecodChannel_ListDatas.Count; j++)
                    {
                        IdecodChannelsDigitalclass.Idecodchannel.IdecodChannel_ListDatas.Add(Idecodchannel.IdecodChannel_ListDatas[j]);
                    }
                    IdecodChannelsToDigital_ChannelsDigital.Add(IdecodChannelsDigitalclass);
                }
            }
            // Channel types other than Analog and digital add nothing.
            if (IdecodChannelsToDigital_ChannelsDigital.Count > 0)
            {
                bIsNull = false;
            }
        }
        /// <summary>
        /// 获取 数字类型  通道是否为null (IdecodChannelsToDigital_ChannelsDigital.Count 是否为0 )
        /// </summary>
        public bool IdecodChannelsToDigitalIsNull()
        {
            return bIsNull;
        }
        /// <summary>
        /// 得到数字类型的通道pos的位置
        /// </summary>
        /// <param name="_IdecodChannel_Name">通道名字</param>
        public int IdecodChannelsToDigitalGetDigitalChannel(IdecodChannelName _IdecodChannel_Name)
        {
            // Linear search by channel name; it returns the first match or -1.
            if (IdecodChannelsToDigital_ChannelsDigital.Count <= 0)
            {
                return -1;
            }
            int pos = -1;
            for (int i = 0; i < IdecodChannelsToDigital_ChannelsDigital.Count; i++)
            {
                if (IdecodChannelsToDigital_ChannelsDigital[i].Idecodchannel.IdecodChannel_Name == _IdecodChannel_Name)
                {
                    pos = i;
                    break;
                }
            }
            return pos;
        }
        /// <summary>
        /// 删除IdecodChannelsToDigital_ChannelsDigital[pos] 
        /// </summary>
        /// <param name="_IdecodChannel_Name">通道名称</param>
        public void IdecodChannelsToDigital_DeleteDigitalChannel(IdecodChannelName _IdecodChannel_Name)
        {
            int nIndex = -1;
            nIndex = IdecodChannelsToDigitalGetDigitalChannel(_IdecodChannel_Name);//得到通道名称在转换数据 显示的位置
            if (-1 != nIndex)
            {
                // The flag is recomputed after removal so it matches the list's new count.
                IdecodChannelsToDigital_ChannelsDigital.RemoveAt(nIndex);
                if (IdecodChannelsToDigital_ChannelsDigital.Count > 0)
                {
                    bIsNull = false;
                }
                else
                {
                    bIsNull = true;
                }
            }

        }
        #endregion
    }
}
