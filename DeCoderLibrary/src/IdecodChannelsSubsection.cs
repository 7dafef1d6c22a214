/*
 * Splits each converted channel's samples into runs of equal consecutive values. It reads the list
 * IdecodChannelsToDigital.IdecodChannelsToDigital_ChannelsDigital, so it must run after that list
 * is filled. For every channel with samples it builds one part holding the runs in sample order,
 * plus copies of the channel's name, type, extremes and threshold. Results go into a static list
 * that every instance shares; the screen-pixel and glitch stages later read and edit that list in
 * place.
 */
using System.Collections.Generic;

namespace DeCoderLibrary
{
    /// <summary>
    /// One run: data is the repeated value, count is its length, and dis_s/dis_e are its first and
    /// last sample indices, both inclusive. The pixel fields are filled later by the screen-pixel
    /// mapping.
    /// </summary>
    public class IdecodChannelsSubsectionCompr
    {
        public byte data;
        /// <summary>
        /// 该数据有多少个
        /// </summary>
        public int count;
        /// <summary>
        /// 在整体的位置
        /// </summary>
        public int dis_s;
        /// <summary>
        /// 在整体的位置
        /// </summary>
        public int dis_e;
        /// <summary>
        /// 是否属于单屏截取
        /// </summary>
        public bool IsOwner;
        /// <summary>
        /// 是否需要修改
        /// </summary>
        public bool IsFix;
        public int AmendCnt;
        public int BitWidth;
        public bool BitFill;
        public bool IsScreenPx;
        public float nXpx_s;
        public float nXpx_e;
    }
    /// <summary>
    /// Per-channel result of segmenting: channel metadata copied from the converted channel, and
    /// its runs ordered by position.
    /// </summary>
    public class IdecodChannelsSubsectionPart
    {
        public IdecodChannelType IdecodChannelsNoodle_Type;
        public IdecodChannelName IdecodChannel_Name;
        public int IdecodChannel_nMax;
        public int IdecodChannel_nMin = 255;
        public byte bthreshold;
        public bool bIdecodChannelAmend;
        /// <summary>
        /// 集体内容
        /// </summary>
        public List<IdecodChannelsSubsectionCompr> IdecodChannelsSubsectionPart_Comprs = new List<IdecodChannelsSubsectionCompr>();
    }
    /// <summary>
    /// 得到同一个数据在同一块内的数据
    /// </summary>
    public class IdecodChannelsSubsection : IdecodChannelsUnion
    {
        #region 属性
        /// <summary>
        /// Static, so it is shared by every instance and subclass; it stays true until a segmenting
        /// pass produces at least one part.
        /// </summary>
        private static bool bIsNull = true;
        public static List<IdecodChannelsSubsectionPart> IdecodChannelsSubsection_Parts = new List<IdecodChannelsSubsectionPart>();
        #endregion
        #region 方法
        private void init()
        {
            bIsNull = true;
            IdecodChannelsSubsection_Parts.Clear();
        }
        //将数字数据按连续相同的值分段
        public void IdecodChannelsSubsectionAction()
        {
            // Resets first, so an early return leaves an empty list and the flag set to true.
            init();

            if (IdecodChannelsToDigitalIsNull())
            {
                return;
            }
            int nCount = 0;
            nCount = IdecodChannelsToDigital.IdecodChannelsToDigital_ChannelsDigital.Count;//得到整体的长度
            if (nCount <= 0)
            {
                return;
            }
            // nData is a seed for the "previous value". If the first sample happens to equal it,
            // the equal branch still counts that sample correctly, because nStart was reset to 0.
            byte nData = 99;
            byte nTemp = 0;
            int nStart = 0;
            int nLast = 0;
            int nIndex = 0;
            byte bthreshold = 0;
            int i = 0;
            int j = 0;


            IdecodChannelsSubsectionCompr subsection = null;
            i = 0;
            for (; i < nCount; i++)
            { 
                IdecodChannelsToDigitalClass CllsToDigital = IdecodChannelsToDigital.IdecodChannelsToDigital_ChannelsDigital[i];              
                bthreshold = CllsToDigital.bthreshold;
                IdecodChannel idecodchannel = CllsToDigital.Idecodchannel;
                List<byte> ListDatas = idecodchannel.IdecodChannel_ListDatas;
                // Channels with no samples produce no part, so a part's index can differ from its
                // channel's index; use the name lookup below.
                if (ListDatas.Count > 0)
                {
                    nData = 99;
                    nTemp = 0;
                    nStart = 0;
                    nLast = 0;
                    nIndex = 0;
                    IdecodChannelsSubsectionPart part = new IdecodChannelsSubsectionPart();
                    j = 0;
                    for (; j < ListDatas.Count; j++)//统计量
                    {
                        nTemp = ListDatas[j];
                        if (nTemp == nData)//当前数据与循环的数据上一个相同
                        {
                            nStart++;
                            nLast = j;
                        }
                        else//不同时
                        {
                            // At j == 0 there is no previous run to close, so the first sample
                            // only opens a new run.
                            if (j != 0)//当为 0的时候为第一个数据直接跳过处理 
                            {
                                subsection = new IdecodChannelsSubsectionCompr();
                                subsection.IsOwner = false;
                                subsection.IsFix = false;
                                subsection.AmendCnt = 0;
                                subsection.BitWidth = 0;
                                subsection.BitFill = false;
                                subsection.IsScreenPx = false;
                                subsection.nXpx_s = 0;
                                subsection.nXpx_e = 0;
                                subsection.data = nData;
                                subsection.count = nStart;
                                // Example: samples 0,0,1,1,1,0 produce runs (0, count 2, 0..1) and
                                // (1, count 3, 2..4) here; the last run (0, count 1, 5..5) is
                                // added after the loop.
                                subsection.dis_s = nIndex;
                                subsection.dis_e = nLast;
                                part.IdecodChannelsSubsectionPart_Comprs.Add(subsection);
                            }
                            nData = nTemp;//循环的数据
                            nStart = 1;//这里确定为1 是当数据切换的时候 认定重新开始有了一个数据
                            nIndex = j;
                            nLast = j;
                        }
                    }
                    // Closes the final run, which the loop never emits. After the loop j equals
                    // the sample count, so dis_s = Count - nStart and dis_e = Count - 1.
                    subsection = new IdecodChannelsSubsectionCompr();
                    subsection.IsOwner = false;
                    subsection.IsFix = false;
                    subsection.AmendCnt = 0;
                    subsection.BitWidth = 0;
                    subsection.BitFill = false;
                    subsection.IsScreenPx = false;
                    subsection.nXpx_s = 0;
                    subsection.nXpx_e = 0;
                    subsection.data = nData;
                    subsection.count = nStart;
                    subsection.dis_s = j - nStart;
                    subsection.dis_e = j - 1;
                    part.IdecodChannelsSubsectionPart_Comprs.Add(subsection);
                    part.IdecodChannelsNoodle_Type = idecodchannel.IdecodChannelsNoodle_Type;
                    part.IdecodChannel_Name = idecodchannel.IdecodChannel_Name;
                    part.IdecodChannel_nMax = idecodchannel.IdecodChannel_nMax;
                    part.IdecodChannel_nMin = idecodchannel.IdecodChannel_nMin;
                    part.bthreshold = bthreshold;
                    part.bIdecodChannelAmend = false;
                    IdecodChannelsSubsection_Parts.Add(part);
                }
            }
            if (IdecodChannelsSubsection_Parts.Count > 0)
            {
                bIsNull = false;
            }
        }
        public bool IdecodChannelsSubsection_PartsIsNull()
        {
            return bIsNull;
        }
        /// <summary>
        /// Linear search by channel name; it returns the index of the first match, or -1 when the
        /// list is empty or has no match.
        /// </summary>
        public int IdecodChannelsSubsectionGetChannelsSubsectionPart(IdecodChannelName _IdecodChannel_Name)
        {
            if (IdecodChannelsSubsection_Parts.Count <= 0)
            {
                return -1;
            }
            int pos = -1;
            for (int i = 0; i < IdecodChannelsSubsection_Parts.Count; i++)
            {
                if (IdecodChannelsSubsection_Parts[i].IdecodChannel_Name == _IdecodChannel_Name)
                {
                    pos = i;
                    break;
                }
            }
            return pos;
        }



        #endregion
    }
}
