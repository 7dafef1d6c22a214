/*
 * Converts run positions into horizontal pixel positions for a visible window of samples. The
 * window is kept in static fields: start, size, end (start + size) and pixels per sample (screen
 * width / size). IdecodChannelsSubToScreenPixel sets the window, then walks every part in the
 * shared static run list and updates each run's pixel fields in place. Because the state is
 * static, the most recent window applies to every instance.
 */
namespace DeCoderLibrary
{
    /// <summary>
    /// 将分段数据换算成屏幕像素位置
    /// </summary>
    public class IdecodChannelsSubsectionToScreenPixel : IdecodChannelsSubsection
    {
        #region 属性
        /// <summary>
        /// 屏幕宽度(像素)
        /// </summary>
        public static float IdecodChannelsSubsectionToScreenPixel__nXpx_screenSizePx = 500f;
        /// <summary>
        /// 显示数据的起始位置
        /// </summary>
        public static int IdecodChannelsSubsectionToScreenPixel__nXpx_bufferStart = 0;
        /// <summary>
        /// 显示数据的个数
        /// </summary>
        public static int IdecodChannelsSubsectionToScreenPixel__nXpx_bufferSize = 1;
        /// <summary>
        /// 显示数据的结束位置
        /// </summary>
        public static int IdecodChannelsSubsectionToScreenPixel__nXpx_bufferEnd = 0;
        /// <summary>
        /// 每个数据所占的像素
        /// </summary>
        public static float IdecodChannelsSubsectionToScreenPixel__nXpx_screen_1Px = 1f;
        #endregion
        #region 方法
        /// <summary>
        /// 设置显示数据的范围
        /// </summary>
        /// <param name="_nStart">起始位置</param>
        /// <param name="_nSize">数据个数</param>
        public bool IdecodChannelsSubsectionToScreenPixelRect(int _nStart, int _nSize)
        {
            // The fields are zeroed before validation, so a rejected window leaves start, size and
            // end at 0. The previous pixels-per-sample value is kept.
            IdecodChannelsSubsectionToScreenPixel__nXpx_bufferStart = 0;
            IdecodChannelsSubsectionToScreenPixel__nXpx_bufferSize = 0;
            IdecodChannelsSubsectionToScreenPixel__nXpx_bufferEnd = 0;
            if (_nStart < 0 || _nSize <= 0)
            {
                return false;
            }
            IdecodChannelsSubsectionToScreenPixel__nXpx_bufferStart = _nStart;
            // The end is start + size, one index past the last visible sample.
            IdecodChannelsSubsectionToScreenPixel__nXpx_bufferEnd = _nStart + _nSize;
            IdecodChannelsSubsectionToScreenPixel__nXpx_bufferSize = _nSize;
            // Example: a screen of 500 px and a window of 1000 samples give 0.5 px per sample; 250
            // samples give 2 px per sample.
            IdecodChannelsSubsectionToScreenPixel__nXpx_screen_1Px = IdecodChannelsSubsectionToScreenPixel__nXpx_screenSizePx / _nSize;
            return true;
        }
        /// <summary>
        /// 计算单个通道各分段的像素位置
        /// </summary>
        private void IdecodChannelsSubToScreenPixel_s(IdecodChannelsSubsectionPart _part)
        {
            int nCount = _part.IdecodChannelsSubsectionPart_Comprs.Count;
            int nEnd = 0;
            int nOffset = 0;
            for (int i = 0; i < nCount; i++)
            {
                IdecodChannelsSubsectionCompr compr = _part.IdecodChannelsSubsectionPart_Comprs[i];
                // There are four cases, tested in order: the run lies fully inside the window; it
                // starts before the window and ends inside it; it ends beyond the window end; or
                // it lies outside the window.
                if (compr.dis_s >= IdecodChannelsSubsectionToScreenPixel__nXpx_bufferStart && compr.dis_e <= IdecodChannelsSubsectionToScreenPixel__nXpx_bufferEnd)//整段在显示范围内
                {
                    int nStart = compr.dis_s;
                    nEnd = compr.dis_e;
                    // Example: window start 100, 0.5 px per sample, run 120..139 gives 10 px to
                    // 19.5 px.
                    nOffset = nStart - IdecodChannelsSubsectionToScreenPixel__nXpx_bufferStart;
                    compr.nXpx_s = nOffset * IdecodChannelsSubsectionToScreenPixel__nXpx_screen_1Px;
                    nOffset = nEnd - IdecodChannelsSubsectionToScreenPixel__nXpx_bufferStart;
                    compr.nXpx_e = nOffset * IdecodChannelsSubsectionToScreenPixel__nXpx_screen_1Px;
                    compr.IsScreenPx = true;
                }
                else if (compr.dis_s < IdecodChannelsSubsectionToScreenPixel__nXpx_bufferStart && compr.dis_e >= IdecodChannelsSubsectionToScreenPixel__nXpx_bufferStart && compr.dis_e < IdecodChannelsSubsectionToScreenPixel__nXpx_bufferEnd)//前段在显示范围外
                {
                    // The left part of the run is cut off at the window's left edge, so the run
                    // begins at pixel 0.
                    nEnd = compr.dis_e;
                    compr.nXpx_s = 0f;
                    nOffset = nEnd - IdecodChannelsSubsectionToScreenPixel__nXpx_bufferStart;
                    compr.nXpx_e = nOffset * IdecodChannelsSubsectionToScreenPixel__nXpx_screen_1Px;
                    compr.IsScreenPx = true;
                }
                else if (compr.dis_s <= IdecodChannelsSubsectionToScreenPixel__nXpx_bufferEnd && compr.dis_e > IdecodChannelsSubsectionToScreenPixel__nXpx_bufferEnd)//后段在显示范围外
                {
                    // Max covers a run that starts before the window and ends after it, which
                    // stretches it across the whole screen. The end is pinned to bufferEnd, which
                    // maps to the full screen width.
                    int nStart = System.Math.Max(compr.dis_s, IdecodChannelsSubsectionToScreenPixel__nXpx_bufferStart);
                    nEnd = IdecodChannelsSubsectionToScreenPixel__nXpx_bufferEnd;
                    nOffset = nStart - IdecodChannelsSubsectionToScreenPixel__nXpx_bufferStart;
                    compr.nXpx_s = nOffset * IdecodChannelsSubsectionToScreenPixel__nXpx_screen_1Px;
                    nOffset = nEnd - IdecodChannelsSubsectionToScreenPixel__nXpx_bufferStart;
                    compr.nXpx_e = nOffset * IdecodChannelsSubsectionToScreenPixel__nXpx_screen_1Px;
                    compr.IsScreenPx = true;
                }
                else if (compr.IsScreenPx)//不在显示范围内
                {
                    // Only runs previously marked visible are reset here; other out-of-window runs
                    // keep their stored pixel values.
                    compr.IsScreenPx = false;
                    compr.nXpx_s = 0f;
                    compr.nXpx_e = 0f;
                }
            }
        }
        /// <summary>
        /// 计算所有通道各分段的像素位置
        /// </summary>
        /// <param name="_nStart">起始位置</param>
        /// <param name="_nSize">数据个数</param>
        public void IdecodChannelsSubToScreenPixel(int _nStart, int _nSize)
        {
            // When the window is invalid or no parts exist, the runs are left untouched.
            if (!IdecodChannelsSubsectionToScreenPixelRect(_nStart, _nSize))
            {
                return;
            }
            if (IdecodChannelsSubsection_PartsIsNull())
            {
                return;
            }
            int nCount = 0;
            nCount = IdecodChannelsSubsection.IdecodChannelsSubsection_Parts.Count;
            for (int i = 0; i < nCount; i++)
            {
                IdecodChannelsSubToScreenPixel_s(IdecodChannelsSubsection.IdecodChannelsSubsection_Parts[i]);
            }
        }
        /// <summary>
        /// Empty here; subclasses may override it.
        /// </summary>
        public virtual void IdecodChannelsSubsectionToScreenPixelAgreement(int _nStart, int _nSize)
        {
        }
        #endregion
    }
}
