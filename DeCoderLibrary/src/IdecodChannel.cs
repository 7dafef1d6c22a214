/*
 * Holds one captured channel's sample bytes and decides whether the channel swings.
 * IdecodChannelAddDatas resets all state, copies the samples and records the peak and trough with
 * their positions. It then refines each extreme by averaging up to 20 samples that follow it,
 * keeping that average when it lies within 5% of the extreme. From the refined span it sets a
 * flag, which IdecodChannelsRipple returns, and clears the samples when there is no swing. Each
 * call replaces everything from the previous call.
 */
using System;
using System.Collections.Generic;

namespace DeCoderLibrary
{
    /// <summary>
    /// USB采集数据
    /// </summary>
  public class IdecodChannel
    {
        #region 属性
        /// <summary>
        /// True:无通道数据   False:有通道数据
        /// </summary>
        private bool bIsRipple = true;
        /// <summary>
        /// 通道类型
        /// </summary>
        public IdecodChannelType IdecodChannelsNoodle_Type;
        /// <summary>
        /// 通道名称
        /// </summary>
        public IdecodChannelName IdecodChannel_Name;
        /// <summary>
        /// 通道最大值
        /// </summary>
        public Int32 IdecodChannel_nMax;
        /// <summary>
        /// 通道最大值_下标
        /// </summary>
        private Int32 IdecodChannel_nMax_Index;
        /// <summary>
        /// 通道最小值
        /// </summary>
        public Int32 IdecodChannel_nMin = 255;
        /// <summary>
        /// 通道最小值_下标
        /// </summary>
        private Int32 IdecodChannel_nMin_Index;
        /// <summary>
        /// How many samples after an extreme are averaged to refine it.
        /// </summary>
        private const Int32 IdecodChannel_nMaxMinCnt = 20;
        /// <summary>
        /// 通道数据
        /// </summary>
        public List<byte> IdecodChannel_ListDatas = new List<byte>();
        #endregion
        #region 构建
        public IdecodChannel()
        {
            Init();
        }
        /// <summary>
        /// 初始化数据
        /// </summary>
        private void Init()
        {
            // Max starts at 0 and min at 255 so the first byte seen replaces both. bIsRipple
            // starts true, meaning "no swing", until the checks at the end of
            // IdecodChannelAddDatas prove otherwise.
            bIsRipple = true;
            IdecodChannelsNoodle_Type = IdecodChannelType.Analog;
            IdecodChannel_Name = IdecodChannelName.None;
            IdecodChannel_nMax = 0;
            IdecodChannel_nMax_Index = 0;
            IdecodChannel_nMin = 255;
            IdecodChannel_nMin_Index = 0;
            IdecodChannel_ListDatas.Clear();
        }
        #endregion
        #region 方法
        /// <summary>
        /// 添加通道数据
        /// </summary>
        /// <param name="_channelType">通道类型</param>
        /// <param name="_channelName">通道名字</param>
        /// <param name="_ListDatas">通道USB数据</param>
        public void IdecodChannelAddDatas(IdecodChannelType _channelType, IdecodChannelName _channelName, List<byte> _ListDatas)
        {
            // Type and name are set before the null and empty checks, so an empty batch still
            // carries them but leaves bIsRipple true and the sample list empty.
            Init();//初始化变量及数据   
            IdecodChannelsNoodle_Type = _channelType;
            IdecodChannel_Name = _channelName;
            int nCount = 0;
            if (_ListDatas == null)
            {
                return;
            }
            nCount = _ListDatas.Count;//通道数据的个数
            if (nCount <= 0)
            {
                return;
            }
            byte bValue = 0;
            //找单回路的最大值和最小值
            for (int i = 0; i < nCount; i++)
            {
                bValue = _ListDatas[i];
                // The strict comparisons keep the index of the first occurrence when the extreme
                // value repeats.
                if (bValue > IdecodChannel_nMax)
                {
                    IdecodChannel_nMax = bValue;
                    IdecodChannel_nMax_Index = i;
                }
                if (bValue < IdecodChannel_nMin)
                {
                    IdecodChannel_nMin = bValue;
                    IdecodChannel_nMin_Index = i;
                }
                IdecodChannel_ListDatas.Add(bValue);
            }
            //优化最大值与最小值
            int nStart = 0;
            int nTotal = 0;
            int nCntTemp = 0;
            int nAvg = 0;
            float nAmendThreshold = 0.05f;
            float nUpBuffer = 0;
            float nDownBuffer = 0;
            // Example: max 200 at index 10, and samples 11..30 average 195; the band is 190..210,
            // so max becomes 195. If the max is the last sample, nothing follows it, nCntTemp
            // stays 0 and max is unchanged.
            nStart = (IdecodChannel_nMax_Index + 1);
            for (; nStart < nCount; nStart++)
            {
                if (nCntTemp >= IdecodChannel_nMaxMinCnt)
                {
                    break;
                }
                nTotal += _ListDatas[nStart];
                nCntTemp++;
            }
            if (nCntTemp >= 1)
            {
                // Integer division truncates the average before it is compared with the float
                // band.
                nAvg = nTotal / nCntTemp;//最大值或最小值批优化
                nUpBuffer = IdecodChannel_nMax + (IdecodChannel_nMax * nAmendThreshold);//XX%的激动值:向上
                nDownBuffer = IdecodChannel_nMax - (IdecodChannel_nMax * nAmendThreshold);//XX%的激动值:向下       
                if (nAvg >= nDownBuffer && nAvg <= nUpBuffer)
                {
                    IdecodChannel_nMax = (nTotal / nCntTemp);
                }
            }
            nTotal = 0;
            nCntTemp = 0;
            // Same refinement for the minimum. A minimum of 0 gives a band of exactly 0..0, so it
            // only changes when the following samples average 0.
            nStart = (IdecodChannel_nMin_Index + 1);
            for (; nStart < nCount; nStart++)
            {
                if (nCntTemp >= IdecodChannel_nMaxMinCnt)
                {
                    break;
                }
                nTotal += _ListDatas[nStart];//进行必要的优化最大值与最小值
                nCntTemp++;
            }
            if (nCntTemp >= 1)
            {
                nAvg = nTotal / nCntTemp;//最大值或最小值批优化
                nUpBuffer = IdecodChannel_nMin + (IdecodChannel_nMin * nAmendThreshold);//XX%的激动值:向上
                nDownBuffer = IdecodChannel_nMin - (IdecodChannel_nMin * nAmendThreshold);//XX%的激动值:向下          
                if (nAvg >= nDownBuffer && nAvg <= nUpBuffer)
                {
                    IdecodChannel_nMin = (nTotal / nCntTemp);
                }
            }
            //判断是否有波动,没有则清除数据
            if (_channelType == IdecodChannelType.Analog)
            {
                int nOutLen = 0;
                // Example: refined max 180 and min 60 give a span of 120, so the channel counts as
                // swinging. A span of 15 or less is treated as flat. A span of 255 or more is
                // possible only with max 255 and min 0.
                nOutLen = (int)Math.Abs(IdecodChannel_nMax - IdecodChannel_nMin);
                if (nOutLen <= 15 || nOutLen >= 255)
                {
                    bIsRipple = true;
                    IdecodChannel_ListDatas.Clear();
                    return;
                }
            }
            else if (_channelType == IdecodChannelType.digital && IdecodChannel_nMax == IdecodChannel_nMin)
            {
                bIsRipple = true;
                IdecodChannel_ListDatas.Clear();
                return;
            }
            // Reached only when the channel has a swing; this is the only place the flag becomes
            // false.
            bIsRipple = false;
        }
        #endregion

        /// <summary>
        /// 获取是否有数据
        /// </summary>
     public  bool IdecodChannelsRipple()
        {
            return bIsRipple;
        }

    }
}
