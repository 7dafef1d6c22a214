/*
 * Optionally removes short runs ("glitches") from each channel's runs. It records each removed run
 * per channel, then merges neighbouring runs left with the same value. For every part it then
 * calls two virtual alignment hooks, which are empty here. The settings live in static fields and
 * are overwritten on each action call. The work edits the shared static run list in place, so it
 * needs the segmenting pass to have run first. Each glitch record keeps the pixel position its run
 * had when it was removed.
 */
using System.Collections.Generic;

namespace DeCoderLibrary
{
    /// <summary>
    /// 毛刺数据
    /// </summary>
    public class IdecodChannelsSubsection_GlitchClass
    {
        public byte data;
        public int count;
        public int dis_s;
        public int dis_e;
        public bool IsScreenPx;
        public float nXpx_s;
        public float nXpx_e;
    }
    /// <summary>
    /// 单个通道的毛刺
    /// </summary>
    public class IdecodChannelsSubsection_Glitch
    {
        public IdecodChannelName IdecodChannel_Name;
        public List<IdecodChannelsSubsection_GlitchClass> Glitchs = new List<IdecodChannelsSubsection_GlitchClass>();
    }
    /// <summary>
    /// 去除毛刺并对齐分段数据
    /// </summary>
    public class IdecodChannelsSubsection_Alignment_Glitch : IdecodChannelsSubsectionToScreenPixel
    {
        #region 属性
        /// <summary>
        /// 是否去除毛刺
        /// </summary>
        public static bool IdecodChannelsSubsection_Alignment_Glitch_nP_bGlitch = false;
        /// <summary>
        /// 毛刺宽度
        /// </summary>
        public static int IdecodChannelsSubsection_Alignment_Glitch_nP_GlitchWid = 1;
        /// <summary>
        /// 位容差
        /// </summary>
        public static float IdecodChannelsSubsection_Alignment_Glitch_nP_BitTolerance = 0.05f;
        /// <summary>
        /// 去除的毛刺
        /// </summary>
        public static List<IdecodChannelsSubsection_Glitch> IdecodChannelsSubsection_Glitchs = new List<IdecodChannelsSubsection_Glitch>();
        #endregion
        #region 方法
        /// <summary>
        /// Clears the glitch records from the previous call.
        /// </summary>
        private void init_IdecodChannelsSubsection_Glitchs()
        {
            IdecodChannelsSubsection_Glitchs.Clear();
        }
        /// <summary>
        /// Stores the three settings in static fields, where all instances see them.
        /// </summary>
        public void IdecodChannelsSubsectionSetbGlitchAndGlitchWidAndBitTolerance(bool _bGlitch, int nGlitchWid, float nBitTolerance)
        {
            IdecodChannelsSubsection_Alignment_Glitch_nP_bGlitch = _bGlitch;
            IdecodChannelsSubsection_Alignment_Glitch_nP_GlitchWid = nGlitchWid;
            IdecodChannelsSubsection_Alignment_Glitch_nP_BitTolerance = nBitTolerance;
        }
        /// <summary>
        /// Empty hook, called for every part after glitch removal; subclasses may override it.
        /// </summary>
        public virtual void IdecodChannelsSubsection_Alignment(IdecodChannelsSubsectionPart _part)
        {
        }
        /// <summary>
        /// Empty hook, called for every part after the one-argument overload, with the decoding
        /// parameters passed in.
        /// </summary>
        public virtual void IdecodChannelsSubsection_Alignment(IdecodParams IdecodParams, IdecodChannelsSubsectionPart _part)
        {
        }
        /// <summary>
        /// 将宽度不大于毛刺宽度的分段取出
        /// </summary>
        private void IdecodChannelsSubsection_Glitch(IdecodChannelsSubsectionPart _part)
        {
            IdecodChannelName channelName = _part.IdecodChannel_Name;
            int nCount = 0;
            nCount = _part.IdecodChannelsSubsectionPart_Comprs.Count;
            List<int> ListIndexs = new List<int>();
            IdecodChannelsSubsection_Glitch glitch = new IdecodChannelsSubsection_Glitch();
            glitch.IdecodChannel_Name = channelName;
            for (int i = 0; i < nCount; i++)
            {
                IdecodChannelsSubsectionCompr compr = _part.IdecodChannelsSubsectionPart_Comprs[i];
                // Runs no longer than the glitch width are removed. With the default width of 1
                // only single-sample runs go; a width of 0 removes nothing, because every run has
                // a count of at least 1.
                if (compr.count <= IdecodChannelsSubsection_Alignment_Glitch_nP_GlitchWid)
                {
                    IdecodChannelsSubsection_GlitchClass glitchClass = new IdecodChannelsSubsection_GlitchClass();
                    glitchClass.data = compr.data;
                    glitchClass.count = compr.count;
                    glitchClass.dis_s = compr.dis_s;
                    glitchClass.dis_e = compr.dis_e;
                    glitchClass.IsScreenPx = compr.IsScreenPx;
                    glitchClass.nXpx_s = compr.nXpx_s;
                    glitchClass.nXpx_e = compr.nXpx_e;
                    glitch.Glitchs.Add(glitchClass);
                    ListIndexs.Add(i);
                }
            }
            if (ListIndexs.Count > 0)
            {
                // Removing from the back keeps the remaining stored indices valid.
                for (int j = ListIndexs.Count - 1; j >= 0; j--)
                {
                    _part.IdecodChannelsSubsectionPart_Comprs.RemoveAt(ListIndexs[j]);
                }
                //毛刺两边相同电平的分段合并为一段
                for (int j = _part.IdecodChannelsSubsectionPart_Comprs.Count - 1; j >= 1; j--)
                {
                    // Example with width 1: runs 0 (0..9), 1 (10..10), 0 (11..20) become 0 (0..20)
                    // with count 21. The removed samples are absorbed by recomputing count from
                    // the indices. Walking backwards lets a chain of equal neighbours collapse
                    // into one run.
                    IdecodChannelsSubsectionCompr prev = _part.IdecodChannelsSubsectionPart_Comprs[j - 1];
                    IdecodChannelsSubsectionCompr next = _part.IdecodChannelsSubsectionPart_Comprs[j];
                    if (prev.data == next.data)
                    {
                        prev.dis_e = next.dis_e;
                        prev.count = prev.dis_e - prev.dis_s + 1;
                        _part.IdecodChannelsSubsectionPart_Comprs.RemoveAt(j);
                    }
                }
                // A record is added only when the channel lost at least one run, so the lookup
                // below can return -1 for a channel that was processed.
                IdecodChannelsSubsection_Glitchs.Add(glitch);
            }
        }
        public void IdecodChannelsSubsectionAlignmentGlitchAction(bool _bGlitch, int nGlitchWid, float nBitTolerance, IdecodParams IdecodParams)
        {
            IdecodChannelsSubsectionSetbGlitchAndGlitchWidAndBitTolerance(_bGlitch, nGlitchWid, nBitTolerance);
            // The glitch list is cleared even when there are no parts to process.
            init_IdecodChannelsSubsection_Glitchs();
            if (IdecodChannelsSubsection_PartsIsNull())
            {
                return;
            }
            int nCount = 0;
            nCount = IdecodChannelsSubsection.IdecodChannelsSubsection_Parts.Count;
            for (int i = 0; i < nCount; i++)
            {
                // When glitch removal is off, only the alignment hooks run.
                if (IdecodChannelsSubsection_Alignment_Glitch_nP_bGlitch)
                {
                    this.IdecodChannelsSubsection_Glitch(IdecodChannelsSubsection.IdecodChannelsSubsection_Parts[i]);
                }
                IdecodChannelsSubsection_Alignment(IdecodChannelsSubsection.IdecodChannelsSubsection_Parts[i]);
                IdecodChannelsSubsection_Alignment(IdecodParams, IdecodChannelsSubsection.IdecodChannelsSubsection_Parts[i]);
            }
        }
        /// <summary>
        /// 得到通道毛刺的位置
        /// </summary>
        /// <param name="IdecodChannel_Name">通道名字</param>
        public int IdecodChannelsSubsection_Alignment_GlitchsGetGlitch(IdecodChannelName IdecodChannel_Name)
        {
            // Linear search by channel name; it returns the first match or -1.
            if (IdecodChannelsSubsection_Glitchs.Count <= 0)
            {
                return -1;
            }
            int pos = -1;
            for (int i = 0; i < IdecodChannelsSubsection_Glitchs.Count; i++)
            {
                if (IdecodChannelsSubsection_Glitchs[i].IdecodChannel_Name == IdecodChannel_Name)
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
