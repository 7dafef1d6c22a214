/*
 * Prepares captured signal data for protocol decoding and then runs the chosen decoder. The shared
 * Decodrsd object holds run-length lists of the signal; each list entry is a run of equal samples
 * with its buffer span (dis_s to dis_e) and sample count. _ExecuteDecoding drives one pass in a
 * fixed order: pick or reuse a decoder for the mode, give it the shared data, turn each run's
 * buffer span into screen x-coordinates, run the mode's pretreatment, then call the decoder. For
 * CAN, pretreatment derives extra run lists from one or two lines. It may also build a histogram
 * of run widths and snap each run's width to whole multiples of the most common width.
 */
using System;
using System.Collections.Generic;
using System.Linq;


namespace DeCoderLibrary
{
    /// <summary>
    /// 解码器辅助处理类:解析处理前的信号预处理
    /// </summary>
    public class Decod_process : dpubGloble
    {
        /// <summary>
        /// 解码所需数据
        /// </summary>
        private Decodrsd m_decod;
        /// <summary>
        /// Mode of the decoder now held in m_decoding. NewDecoding compares against it so that a
        /// repeated mode keeps the same instance.
        /// </summary>
        private dpubGloble.DecodingMode m_decodingMode;
        /// <summary>
        /// Starts as the base Decoding. NewDecoding replaces it with a protocol-specific subclass
        /// when the mode changes.
        /// </summary>
        private Decoding m_decoding = new Decoding();
        /// <summary>
        /// Stores the shared data only while none is stored yet, so later calls with another object
        /// are ignored. If the first call passes null, a later call can still set it. The data is
        /// forwarded to the current decoder only on that first assignment. Decoders created later
        /// by NewDecoding get it from _ExecuteDecoding instead.
        /// </summary>
        public  void _setpDecod(Decodrsd _decod)
        { 
            if (m_decod == null)
            {
                m_decod = _decod;
                //给解码接口添加数据
                m_decoding._setpDecod(_decod);
            }  
        }
        /// <summary>
        /// Guard used by the public entry points. Until _setpDecod has stored data, they return
        /// without doing anything.
        /// </summary>
        private bool IsNull()
        {
            if (m_decod == null)
            {
                return true;
            }
            return false;  
        }
        /// <param name="dpres">存放信号转数码管显示像素的列表</param>
        private void FunInlineToScreenPixel(List<dpubDATACOMPRESS> dpres)
        {
            // Maps each run's buffer span onto screen pixels. The offset from nXpx_bufferStart is
            // multiplied by nXpx_screen_1Px, the screen width of one buffer sample. Runs that
            // stick out of the visible window are clipped to its edges. Runs fully outside it are
            // flagged IsScreenPx = false with both pixel ends set to 0. The list is changed in
            // place.
            int cnt = dpres.Count;
            int bind = 0;
            int bcnts = 0;
            int nXpx_sa = 0;
            for (int i = 0; i < cnt; i++)
            {
                // dis_s dis_e >= nXpx_bufferStart nXpx_bufferEnd 绘制矩形
                if (dpres[i].dis_s >= m_decod.m_Param.nXpx_bufferStart && dpres[i].dis_e <= m_decod.m_Param.nXpx_bufferEnd)
                {
                    // Run fully inside the window. Example: bufferStart 100, bufferEnd 600,
                    // nXpx_screen_1Px 0.5, run 150..250 gives nXpx_s = (150-100)*0.5 = 25 and
                    // nXpx_e = (250-100)*0.5 = 75.
                    bind = dpres[i].dis_s;
                    bcnts = dpres[i].dis_e;
                    nXpx_sa = bind - (int)m_decod.m_Param.nXpx_bufferStart;
                    dpres[i].nXpx_s = (float)nXpx_sa * (float)(m_decod.m_Param.nXpx_screen_1Px);
                    nXpx_sa = bcnts - (int)m_decod.m_Param.nXpx_bufferStart;
                    dpres[i].nXpx_e = (float)nXpx_sa * (float)(m_decod.m_Param.nXpx_screen_1Px);
                    dpres[i].IsScreenPx = true;
                }
                else if (dpres[i].dis_s < m_decod.m_Param.nXpx_bufferStart && dpres[i].dis_e >= m_decod.m_Param.nXpx_bufferStart && dpres[i].dis_e <= m_decod.m_Param.nXpx_bufferEnd)
                {
                    // Run starts left of the window and ends inside it, so its left pixel edge is
                    // pinned to 0. With the numbers above, a run 80..130 gives nXpx_s 0 and nXpx_e
                    // 15.
                    bcnts = dpres[i].dis_e;
                    dpres[i].nXpx_s = 0;
                    nXpx_sa = bcnts - (int)m_decod.m_Param.nXpx_bufferStart;
                    dpres[i].nXpx_e = (float)nXpx_sa * (float)(m_decod.m_Param.nXpx_screen_1Px);
                    dpres[i].IsScreenPx = true;
                }
                else if (dpres[i].dis_s <= m_decod.m_Param.nXpx_bufferEnd && dpres[i].dis_e > m_decod.m_Param.nXpx_bufferEnd)
                {
                    // Run ends right of the window. This branch also catches a run that covers the
                    // whole window, because Math.Max clips its start to bufferStart. Example: run
                    // 550..700 gives nXpx_s 225 and nXpx_e (600-100)*0.5 = 250; run 50..700 gives
                    // 0 and 250.
                    bind = Math.Max(dpres[i].dis_s, m_decod.m_Param.nXpx_bufferStart);
                    bcnts = (int)m_decod.m_Param.nXpx_bufferEnd;
                    nXpx_sa = bind - (int)m_decod.m_Param.nXpx_bufferStart;
                    dpres[i].nXpx_s = (float)nXpx_sa * (float)(m_decod.m_Param.nXpx_screen_1Px);
                    nXpx_sa = bcnts - (int)m_decod.m_Param.nXpx_bufferStart;
                    dpres[i].nXpx_e = (float)nXpx_sa * (float)(m_decod.m_Param.nXpx_screen_1Px);
                    dpres[i].IsScreenPx = true;
                }
                else//不在显示范围内
                {
                    // Reached only when the run lies wholly left of bufferStart or wholly right of
                    // bufferEnd.
                    dpres[i].IsScreenPx = false;
                    dpres[i].nXpx_s = 0;
                    dpres[i].nXpx_e = 0;
                }
            }
        }

        /// <summary>
        /// 数据串信号预处理（将数据的现实像素存储在结构体里
        /// </summary>
        private void BufferRectToPixel()
        {
            if (IsNull())
            {
                return;
            }
               
                
            // For channel 0 of type analog, only pDcompress01 is converted, whatever the mask
            // holds.
            if (m_decod.m_Param.cTypech0 == dpubchannelType.analog)//类型是逻辑分析仪时
            {   
                if (m_decod.pDcompress01.Dcompress.Count > 0) //有数据
                {
                    FunInlineToScreenPixel(m_decod.pDcompress01.Dcompress);                  
                }     
            }
            else if (m_decod.m_Param.cTypech0 == dpubchannelType.digital)
            {
                // On this series, mask bits 16, 32, 64 and 128 select pDcompress01 to 04 in that
                // order. Bits 4 and 8 are not tested here.
                if (m_decod.m_Param.series == OSCSeries.MSO_900)
                {
                    if ((m_decod.m_Param.bchannelch0 & 16) != 0)//判断数据哪个引脚有效
                    {
                        if (m_decod.pDcompress01.Dcompress.Count > 0)
                        {
                            FunInlineToScreenPixel(m_decod.pDcompress01.Dcompress);
                        }
                    }
                    else if ((m_decod.m_Param.bchannelch0 & 32) != 0)
                    {
                        if (m_decod.pDcompress02.Dcompress.Count > 0)
                        {
                            FunInlineToScreenPixel(m_decod.pDcompress02.Dcompress);
                        }
                    }
                    else if ((m_decod.m_Param.bchannelch0 & 64) != 0)
                    {
                        if (m_decod.pDcompress03.Dcompress.Count > 0)
                        {
                            FunInlineToScreenPixel(m_decod.pDcompress03.Dcompress);
                        }
                    }
                    else if ((m_decod.m_Param.bchannelch0 & 128) != 0)
                    {
                        if (m_decod.pDcompress04.Dcompress.Count > 0)
                        {
                            FunInlineToScreenPixel(m_decod.pDcompress04.Dcompress);
                        }
                    }
                }
                else if (m_decod.m_Param.series == OSCSeries.OSC_802_A02_2002_H02)
                {
                    if ((m_decod.m_Param.bchannelch0 & 16) != 0)//判断数据哪个引脚有效
                    {
                        if (m_decod.pDcompress01.Dcompress.Count > 0)
                        {
                            FunInlineToScreenPixel(m_decod.pDcompress01.Dcompress);
                        }
                    }
                    else if ((m_decod.m_Param.bchannelch0 & 32) != 0)
                    {
                        if (m_decod.pDcompress02.Dcompress.Count > 0)
                        {
                            FunInlineToScreenPixel(m_decod.pDcompress02.Dcompress);
                        }
                    }
                    else if ((m_decod.m_Param.bchannelch0 & 64) != 0)
                    {
                        if (m_decod.pDcompress03.Dcompress.Count > 0)
                        {
                            FunInlineToScreenPixel(m_decod.pDcompress03.Dcompress);
                        }
                    }
                    else if ((m_decod.m_Param.bchannelch0 & 128) != 0)
                    {
                        if (m_decod.pDcompress04.Dcompress.Count > 0)
                        {
                            FunInlineToScreenPixel(m_decod.pDcompress04.Dcompress);
                        }
                    }
                    else if ((m_decod.m_Param.bchannelch0 & 4) != 0)
                    {
                        if (m_decod.pDcompress05.Dcompress.Count > 0)
                        {
                            FunInlineToScreenPixel(m_decod.pDcompress05.Dcompress);
                        }
                    }
                    else if ((m_decod.m_Param.bchannelch0 & 8) != 0)
                    {
                        if (m_decod.pDcompress06.Dcompress.Count > 0)
                        {
                            FunInlineToScreenPixel(m_decod.pDcompress06.Dcompress);
                        }
                    }
                }
               
            }
            

            // Channel 1 repeats the channel 0 logic against cTypech1 and bchannelch1, using
            // pDcompress11 to 16.
            if (m_decod.m_Param.cTypech1 == dpubchannelType.analog)//类型是逻辑分析仪时
            {
                if (m_decod.pDcompress11.Dcompress.Count > 0) //有数据
                {
                    FunInlineToScreenPixel(m_decod.pDcompress11.Dcompress);
                }
            }
            else if (m_decod.m_Param.cTypech1 == dpubchannelType.digital)
            {
                if (m_decod.m_Param.series == OSCSeries.MSO_900)
                {
                    if ((m_decod.m_Param.bchannelch1 & 16) != 0)//判断数据哪个引脚有效
                    {
                        if (m_decod.pDcompress11.Dcompress.Count > 0)
                        {
                            FunInlineToScreenPixel(m_decod.pDcompress11.Dcompress);
                        }
                    }
                    else if ((m_decod.m_Param.bchannelch1 & 32) != 0)
                    {
                        if (m_decod.pDcompress12.Dcompress.Count > 0)
                        {
                            FunInlineToScreenPixel(m_decod.pDcompress12.Dcompress);
                        }
                    }
                    else if ((m_decod.m_Param.bchannelch1 & 64) != 0)
                    {
                        if (m_decod.pDcompress13.Dcompress.Count > 0)
                        {
                            FunInlineToScreenPixel(m_decod.pDcompress13.Dcompress);
                        }
                    }
                    else if ((m_decod.m_Param.bchannelch1 & 128) != 0)
                    {
                        if (m_decod.pDcompress14.Dcompress.Count > 0)
                        {
                            FunInlineToScreenPixel(m_decod.pDcompress14.Dcompress);
                        }
                    }
                }
                else if (m_decod.m_Param.series == OSCSeries.OSC_802_A02_2002_H02)
                {
                    if ((m_decod.m_Param.bchannelch1 & 16) != 0)//判断数据哪个引脚有效
                    {
                        if (m_decod.pDcompress11.Dcompress.Count > 0)
                        {
                            FunInlineToScreenPixel(m_decod.pDcompress11.Dcompress);
                        }
                    }
                    else if ((m_decod.m_Param.bchannelch1 & 32) != 0)
                    {
                        if (m_decod.pDcompress12.Dcompress.Count > 0)
                        {
                            FunInlineToScreenPixel(m_decod.pDcompress12.Dcompress);
                        }
                    }
                    else if ((m_decod.m_Param.bchannelch1 & 64) != 0)
                    {
                        if (m_decod.pDcompress13.Dcompress.Count > 0)
                        {
                            FunInlineToScreenPixel(m_decod.pDcompress13.Dcompress);
                        }
                    }
                    else if ((m_decod.m_Param.bchannelch1 & 128) != 0)
                    {
                        if (m_decod.pDcompress14.Dcompress.Count > 0)
                        {
                            FunInlineToScreenPixel(m_decod.pDcompress14.Dcompress);
                        }
                    }
                    else if ((m_decod.m_Param.bchannelch1 & 4) != 0)
                    {
                        if (m_decod.pDcompress15.Dcompress.Count > 0)
                        {
                            FunInlineToScreenPixel(m_decod.pDcompress15.Dcompress);
                        }
                    }
                    else if ((m_decod.m_Param.bchannelch1 & 8) != 0)
                    {
                        if (m_decod.pDcompress16.Dcompress.Count > 0)
                        {
                            FunInlineToScreenPixel(m_decod.pDcompress16.Dcompress);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Walks the compressed runs and copies each one's fields into a new object. The run count
        /// is read once before the loop.
        /// </summary>
        void FunInlineGlitch(pdpubDATACOMPRESS dpres)
        {
            int cnt = dpres.Dcompress.Count;
              int i = 0;
              // With glitch handling on, a run counts as a glitch when its sample count is at most
              // nP_GlitchWid. Such runs are copied into a pdpubGlitch, which carries fewer fields.
              // Longer runs are copied into a full dpubDATACOMPRESS.
              if (m_decod.m_Param.nP_bGlitch)
              {
                  for (i = 0; i < cnt; i++)
                  {
                      if (dpres.Dcompress[i].count <= m_decod.m_Param.nP_GlitchWid)
                      {
                          pdpubGlitch p = new pdpubGlitch();
                          p.data = dpres.Dcompress[i].data;
                          p.count = dpres.Dcompress[i].count;
                          p.dis_s = dpres.Dcompress[i].dis_s;
                          p.dis_e = dpres.Dcompress[i].dis_e;
                          p.IsScreenPx = dpres.Dcompress[i].IsScreenPx;
                          p.nXpx_s = dpres.Dcompress[i].nXpx_s;
                          p.nXpx_e = dpres.Dcompress[i].nXpx_e;
                      }
                      else
                      {
                          dpubDATACOMPRESS dbr = new dpubDATACOMPRESS();
                          dbr.data = dpres.Dcompress[i].data;
                          dbr.count = dpres.Dcompress[i].count;
                          dbr.dis_s = dpres.Dcompress[i].dis_s;
                          dbr.dis_e = dpres.Dcompress[i].dis_e;
                          dbr.IsOwner = dpres.Dcompress[i].IsOwner;
                          dbr.AmendCnt = dpres.Dcompress[i].AmendCnt;
                          dbr.BitWidth = dpres.Dcompress[i].BitWidth;
                          dbr.BitFill = dpres.Dcompress[i].BitFill;
                          dbr.IsScreenPx = dpres.Dcompress[i].IsScreenPx;
                          dbr.nXpx_s = dpres.Dcompress[i].nXpx_s;
                          dbr.nXpx_e = dpres.Dcompress[i].nXpx_e;
                      }
                  }
              }
              else
              {
                  // With glitch handling off, every run is copied the same way and none is treated
                  // as a glitch.
                  for (i = 0; i < cnt; i++)
                  {
                      dpubDATACOMPRESS dbsr = new dpubDATACOMPRESS();
                      dbsr.data = dpres.Dcompress[i].data;
                      dbsr.count = dpres.Dcompress[i].count;
                      dbsr.dis_s = dpres.Dcompress[i].dis_s;
                      dbsr.dis_e = dpres.Dcompress[i].dis_e;
                      dbsr.IsOwner = dpres.Dcompress[i].IsOwner;
                      dbsr.AmendCnt = dpres.Dcompress[i].AmendCnt;
                      dbsr.BitWidth = dpres.Dcompress[i].BitWidth;
                      dbsr.BitFill = dpres.Dcompress[i].BitFill;
                      dbsr.IsScreenPx = dpres.Dcompress[i].IsScreenPx;
                      dbsr.nXpx_s = dpres.Dcompress[i].nXpx_s;
                      dbsr.nXpx_e = dpres.Dcompress[i].nXpx_e;
                  }
              }
        }
        /// <param name="kvs">保存频率最高位宽</param>
        /// <param name="dpres">每个位宽相同的数据</param>
        void FunInlineFix(List<KeyValuePair<int, int>> kvs, List<dpubDATACOMPRESS> dpres)
        {
            // kvs arrives sorted by occurrence count, descending, so kvs[0].Value is the most
            // frequent run width. That width becomes the base width of one bit. Every run is
            // compared against it, and AmendCnt and BitWidth are written only for runs that match
            // a branch. Any other run keeps its earlier values, which are 0 for runs built by
            // pretreatment. The base width is greater than nP_FilterBitMinWidth, because
            // FunInlineFilter keeps only such widths.
            int brown = kvs[0].Value;
            int long_row = 0;
            int datcnt = 0;
            int i;
            int cnt = dpres.Count;
            int j = 0;
            
            for (i = 0; i < cnt; i++)
            {
                datcnt = dpres[i].count;
                // A run exactly one base width long is one bit wide.
                if (datcnt == brown)
                {
                    long_row = 1;
                    dpres[i].AmendCnt = datcnt;
                    dpres[i].BitWidth = long_row;
                }
                else if (datcnt < brown)
                {
                    // A run shorter than the base is stretched to one bit when the gap is at most
                    // nP_ThresholdNum + nP_ThresholdNumplus. Both inner branches give the same
                    // result. Example: base 10, threshold 2, plus 1: count 8 (gap 2) and count 7
                    // (gap 3) both become AmendCnt 10, BitWidth 1. Count 6 (gap 4) is left as it
                    // was.
                    long_row = brown - datcnt;
                    if (long_row <= m_decod.m_Param.nP_ThresholdNum)
                    {
                        long_row = 1;
                        dpres[i].AmendCnt = brown;
                        dpres[i].BitWidth = long_row;
                    }
                    else if (long_row <= (m_decod.m_Param.nP_ThresholdNum+m_decod.m_Param.nP_ThresholdNumplus))
                    {
                        long_row = 1;
                        dpres[i].AmendCnt = brown;
                        dpres[i].BitWidth = long_row;
                    }
                }
                else if (datcnt > brown)
                {
                    // For a run longer than the base, the remainder against the base decides the
                    // rounding. A remainder of 0 gives an exact multiple, e.g. count 30 with base
                    // 10 gives BitWidth 3.
                    long_row = datcnt % brown;
                    if (long_row == 0)
                    {
                        long_row = datcnt / brown;
                        dpres[i].AmendCnt = datcnt;
                        dpres[i].BitWidth = long_row;
                        
                    }
                    else if (long_row <= m_decod.m_Param.nP_ThresholdNum)
                    {
                        // A small remainder rounds down. With base 10 and threshold 2, count 31
                        // has remainder 1, giving BitWidth 3 and AmendCnt 30.
                        long_row = datcnt / brown;
                        dpres[i].AmendCnt = long_row * brown;
                        dpres[i].BitWidth = long_row;
                    }
                    else if ((long_row + m_decod.m_Param.nP_ThresholdNum) == brown)
                    {
                        // Rounds up only when the remainder plus the threshold equals the base
                        // exactly. With base 10 and threshold 2, count 38 (remainder 8) becomes
                        // BitWidth 4 and AmendCnt 40. Count 39 (remainder 9) matches no branch.
                        long_row = (datcnt / brown) + 1;
                        dpres[i].AmendCnt = long_row * brown;
                        dpres[i].BitWidth = long_row;
                    }
                    else if ((long_row + m_decod.m_Param.nP_ThresholdNum + m_decod.m_Param.nP_ThresholdNumplus) == brown)
                    {
                        // A second round-up case with the extra margin added. With threshold 2 and
                        // plus 1, count 37 (remainder 7, and 7+2+1 = 10) becomes BitWidth 4 and
                        // AmendCnt 40. Count 35 is left unchanged.
                        long_row = (datcnt / brown) + 1;
                        dpres[i].AmendCnt = long_row * brown;
                        dpres[i].BitWidth = long_row;
                    }
                }
            }
        }

       
        /// <summary>
        /// Narrows the width histogram in UntreatedKeyVals (Key = how many runs, Value = run width)
        /// into KeyVals. It drops widths not above nP_FilterBitMinWidth and widths seen no more
        /// than nP_FilterLeastAppear times. bKeyVals records whether anything is left, and only
        /// then are the runs snapped to the surviving base width.
        /// </summary>
        void FunInlineFilter(pdpubDATACOMPRESS pDcompress)
        {   
            // KeyVals is cleared first, so it never keeps entries from an earlier pass, even when
            // the method returns early.
            pDcompress.KeyVals.Clear();
             int cnt = pDcompress.UntreatedKeyVals.Count;
             if (cnt == 0)
             {
                 pDcompress.bKeyVals = false;
                 return;
             }
             int i = 0;
             //存储符合要求的到指定变量KeyVals，删除不符合要求的
             for (i = 0; i < cnt; i++)
             {
                 // Keeps only widths strictly greater than the minimum. A width equal to
                 // nP_FilterBitMinWidth is dropped.
                 if (pDcompress.UntreatedKeyVals[i].Value > m_decod.m_Param.nP_FilterBitMinWidth)
                 {
                     pDcompress.KeyVals.Add(new KeyValuePair<int, int>(pDcompress.UntreatedKeyVals[i].Key,
                                                      pDcompress.UntreatedKeyVals[i].Value));
                 }
             }
              cnt = pDcompress.KeyVals.Count;
             i = cnt - 1;
             // Walks backwards so that removing an entry does not shift the indexes still to be
             // visited.
             for (; i >= 0; i--)
             {
                 //如果剔除了不符合的过滤条件数据后有出现符合要求
                 if (pDcompress.KeyVals[i].Key <= m_decod.m_Param.nP_FilterLeastAppear)
                 {
                     // Remove deletes the first pair equal to this one. Each width appears once in
                     // the histogram, so that is the entry at i.
                     pDcompress.KeyVals.Remove(pDcompress.KeyVals[i]);
                 }
             }
             cnt = pDcompress.KeyVals.Count;
             if (cnt == 0)
             {
                 pDcompress.bKeyVals = false;
                 return;
             }
             // Sorts by occurrence count, descending, so index 0 holds the most frequent width.
             // List.Sort is not stable, so when two widths have the same count this comparison
             // does not decide which one becomes the base.
             pDcompress.KeyVals.Sort(delegate(KeyValuePair<int, int> x, KeyValuePair<int, int> y) { return y.Key.CompareTo(x.Key); });//变化后的坐标未排序前
             pDcompress.bKeyVals = true;
             // Snaps the runs of this same object to the chosen base width.
             FunInlineFix(pDcompress.KeyVals, pDcompress.Dcompress);
        }

        
        /// <summary>
        /// Builds a histogram of run widths from Dcompress into UntreatedKeyVals, then filters it
        /// and snaps the runs. Example: runs with counts 10, 10, 20, 10, 9 give (3,10), (1,20),
        /// (1,9). Returns false when there are no runs or only one distinct width. In that case no
        /// filtering or snapping happens and KeyVals is not touched.
        /// </summary>
        bool FunInlineBitWidth(pdpubDATACOMPRESS pDcompress)
        {
            int cnt = pDcompress.Dcompress.Count;
            if (cnt == 0)
            {
                pDcompress.bUntreatedKeyVals = false;
                return false;
            }
            int datbw = 0;
            int datcnt = 0;
            pDcompress.UntreatedKeyVals.Clear();
            int index = -1;
            for (int i = 0; i < cnt; i++)
            {
                datcnt = 0;
                datbw = pDcompress.Dcompress[i].count;
                // Finds the entry for this width by linear search, so the cost grows with runs
                // times distinct widths.
                index = pDcompress.UntreatedKeyVals.FindIndex(x => x.Value == datbw);
                if (-1 == index)
                {
                    datcnt = 1;
                    // First run of a new width: its count starts at 1, stored as the Key.
                    pDcompress.UntreatedKeyVals.Add(new KeyValuePair<int, int>(datcnt, datbw));
                }
                else
                {
                    // KeyValuePair is immutable, so the entry is replaced with a new pair whose
                    // count is one higher.
                    datbw = pDcompress.UntreatedKeyVals[index].Value;
                    datcnt = pDcompress.UntreatedKeyVals[index].Key + 1;
                    pDcompress.UntreatedKeyVals[index] = new KeyValuePair<int, int>(datcnt, datbw);
                }
            }
            // With a single distinct width there is nothing to choose between, so the method stops
            // before sorting.
            if (pDcompress.UntreatedKeyVals.Count <= 1)
            {
                pDcompress.bUntreatedKeyVals = false;
                return false;
            }
            //此处参数一定是从大到小的顺序
            pDcompress.UntreatedKeyVals.Sort(delegate(KeyValuePair<int, int> x, KeyValuePair<int, int> y) { return y.Key.CompareTo(x.Key); });
            
            // bUntreatedKeyVals is set to true after filtering even when the filter leaves
            // nothing. bKeyVals tells those two cases apart.
            FunInlineFilter(pDcompress);
            pDcompress.bUntreatedKeyVals = true;
            return true;
        }

        /// <summary>
        /// Runs the width histogram and snapping on one object. The glitch pass runs only when the
        /// histogram has at least two distinct widths.
        /// </summary>
        void dataAlignment(pdpubDATACOMPRESS pDcompress)//取得最终的总数据
        {
            if (!FunInlineBitWidth(pDcompress))
            {
                return;
            }
            FunInlineGlitch(pDcompress);
        }

        /// <summary>
        /// Same filtering as the overload above, but it works on lists passed in explicitly. The
        /// result flag goes back through ref. This lets the two CAN-derived run lists keep separate
        /// histograms and flags on one object.
        /// </summary>
        void FunInlineFilter(List<KeyValuePair<int, int>> UntreatedKeyVals, ref bool bKeyVals, List<KeyValuePair<int, int>> KeyVals, List<dpubDATACOMPRESS> dcompress,List<dpubDATACOMPRESS> pdcompress)
        {
                KeyVals.Clear();
                int cnt = UntreatedKeyVals.Count;
                if (cnt == 0)
                {
                    bKeyVals = false;
                    return;
                }
                int i = 0;
                //存储符合要求的到指定变量KeyVals，删除不符合要求的
                for (i = 0; i < cnt; i++)
                {
                    if (UntreatedKeyVals[i].Value > m_decod.m_Param.nP_FilterBitMinWidth)
                    {
                        KeyVals.Add(new KeyValuePair<int, int>(UntreatedKeyVals[i].Key,
                                                         UntreatedKeyVals[i].Value));
                    }
                }
                cnt = KeyVals.Count;
                i = cnt - 1;
                for (; i >= 0; i--)
                {
                    //如果剔除了不符合的过滤条件数据后有出现符合要求
                    if (KeyVals[i].Key <= m_decod.m_Param.nP_FilterLeastAppear)
                    {
                        KeyVals.Remove(KeyVals[i]);
                    }
                }
                cnt = KeyVals.Count;
                if (cnt == 0)
                {
                    bKeyVals = false;
                    return;
                }
                KeyVals.Sort(delegate(KeyValuePair<int, int> x, KeyValuePair<int, int> y) { return y.Key.CompareTo(x.Key); });//变化后的坐标未排序前
                bKeyVals = true;
                // Snaps the runs in dcompress. The pdcompress argument is not read in this method.
                FunInlineFix(KeyVals, dcompress);
        }

        /// <summary>
        /// List-based twin of the histogram builder. It writes its results to the caller's lists
        /// and ref flags, and has the same early-false rules on empty input and on a single
        /// distinct width.
        /// </summary>
        bool FunInlineBitWidth(List<dpubDATACOMPRESS> dcompress, List<dpubDATACOMPRESS> pdcompress, ref bool bUntreatedKeyVals, List<KeyValuePair<int, int>> UntreatedKeyVals, ref bool bKeyVals, List<KeyValuePair<int, int>> KeyVals)
        {
            int cnt = dcompress.Count;
            if (cnt == 0)
            {
                bUntreatedKeyVals = false;
                return false;
            }
            int datbw = 0;
            int datcnt = 0;
            UntreatedKeyVals.Clear();
            int index = -1;
            for (int i = 0; i < cnt; i++)
            {
                datcnt = 0;
                datbw = dcompress[i].count;
                index = UntreatedKeyVals.FindIndex(x => x.Value == datbw);
                if (-1 == index)
                {
                    datcnt = 1;
                    UntreatedKeyVals.Add(new KeyValuePair<int, int>(datcnt, datbw));
                }
                else
                {
                    datbw = UntreatedKeyVals[index].Value;
                    datcnt = UntreatedKeyVals[index].Key + 1;
                    UntreatedKeyVals[index] = new KeyValuePair<int, int>(datcnt, datbw);
                }
            }
            if (UntreatedKeyVals.Count <= 1)
            {
                bUntreatedKeyVals = false;
                return false;
            }
            //此处参数一定是从大到小的顺序
            UntreatedKeyVals.Sort(delegate(KeyValuePair<int, int> x, KeyValuePair<int, int> y) { return y.Key.CompareTo(x.Key); });
            // bUntreatedKeyVals becomes true once the histogram has two or more widths, whatever
            // the filter keeps.
            FunInlineFilter(UntreatedKeyVals, ref bKeyVals, KeyVals, dcompress,pdcompress);
            bUntreatedKeyVals = true;
            return true;
        }

        /// <summary>
        /// Builds and snaps the width histogram for one explicit run list. Unlike the object
        /// overload, it runs no glitch pass.
        /// </summary>
        void dataAlignment(List<dpubDATACOMPRESS> dcompress, List<dpubDATACOMPRESS> pdcompress, ref bool bUntreatedKeyVals, List<KeyValuePair<int, int>> UntreatedKeyVals, ref bool bKeyVals, List<KeyValuePair<int, int>> KeyVals)//取得最终的总数据
        {

            if (!FunInlineBitWidth(dcompress, pdcompress, ref bUntreatedKeyVals, UntreatedKeyVals, ref bKeyVals, KeyVals))
            {
                return;
            }
        }
        /// <summary>
        /// 将数据转换为0x表示的实际大小
        /// </summary>
        /// <param name="digitals">bit类型的数据</param>
        /// <param name="dcompress">像素级的数据</param>
        void pretreatment(List<byte> digitals, List<dpubDATACOMPRESS> dcompress)
        {
            // Run-length encodes a sample list and appends one run per stretch of equal values to
            // dcompress, which is not cleared here. Runs emitted inside the loop have an inclusive
            // dis_e, the last index of the run. The final run gets dis_s = cnt - count and dis_e =
            // cnt. Example: [1,1,0,0,0] gives (data 1, count 2, 0..1) and (data 0, count 3, 2..5).
            // An empty input still appends one run, with data 99 and count 0.
            int cnt = digitals.Count;
            // Holds the value of the run now being counted. It starts at 99, so a first sample
            // with any other value opens a new run.
            byte data = 99;
            byte data_bit = 0;
            int count = 0;
            int dis_s = 0;
            int dis_e = 0;
            int i = 0;
            for (i = 0; i < cnt; i++)
            {
                data_bit = digitals[i];
                if (data_bit == data)
                {
                    count++;
                    dis_e = i;
                }
                else
                {
                    // The check on i != 0 keeps the starting value from being emitted as a run
                    // before the first real sample.
                    if (i != 0)
                    {
                        dpubDATACOMPRESS dbs = new dpubDATACOMPRESS();
                        dbs.IsOwner = false;
                        dbs.AmendCnt = 0;
                        dbs.BitWidth = 0;
                        dbs.BitFill = false;
                        dbs.IsScreenPx = false;
                        dbs.nXpx_s = 0;
                        dbs.nXpx_e = 0;
                        dbs.data = data;
                        dbs.count = count;
                        dbs.dis_s = dis_s;
                        dbs.dis_e = dis_e;
                        dcompress.Add(dbs);
                    }
                    // Starts a new run at index i with length 1.
                    data = data_bit;
                    count = 1;
                    dis_s = i;
                    dis_e = i;
                }
            }
            //计算最后的数据
            dpubDATACOMPRESS dbss = new dpubDATACOMPRESS();
            dbss.IsOwner = false;
            dbss.AmendCnt = 0;
            dbss.BitWidth = 0;
            dbss.BitFill = false;
            dbss.IsScreenPx = false;
            dbss.nXpx_s = 0;
            dbss.nXpx_e = 0;
            dbss.data = data;
            dbss.count = count;
            // After the loop i equals cnt, so this start index comes from the run length and not
            // from a stored start position.
            dbss.dis_s = i - count;
            dbss.dis_e = i;
            dcompress.Add(dbss);
        }
        #region 解析接口操作
        /// <summary>
        /// 实例化解析接口新类
        /// </summary>
        /// <param name="_mode"></param>
        private void NewDecoding(dpubGloble.DecodingMode _mode)
        {
            // Same mode as last time: the existing decoder, and any state it holds, is kept.
            if (m_decodingMode == _mode)
            {
                return;
            }
            // The outgoing decoder is kept so its protocol parameters can be copied across after
            // the swap.
            Decoding old = m_decoding;
            switch (_mode)
            {
                case dpubGloble.DecodingMode.None:
                    m_decoding = new Decoding();
                    m_decodingMode = dpubGloble.DecodingMode.None;
                    break;
                case dpubGloble.DecodingMode.UART:
                    m_decoding = new UART();
                    m_decodingMode = dpubGloble.DecodingMode.UART;
                    break;
                case dpubGloble.DecodingMode.I2C:
                    m_decoding = new I2C();
                    m_decodingMode = dpubGloble.DecodingMode.I2C;
                    break;
                case dpubGloble.DecodingMode.CAN:
                    m_decoding = new CAN();
                    m_decodingMode = dpubGloble.DecodingMode.CAN;
                    break;
                case dpubGloble.DecodingMode.LIN:
                    m_decoding = new LIN();
                    m_decodingMode = dpubGloble.DecodingMode.LIN;
                    break;
                case dpubGloble.DecodingMode.SPI:
                    m_decoding = new SPI();
                    m_decodingMode = dpubGloble.DecodingMode.SPI;
                    break;
                // For a value matching no case, neither the decoder nor the stored mode changes.
                // The copy below then copies the instance onto itself.
                default:
                    break;
            }
            //沿用之前设置的参数
            m_decoding.m_UartParam = old.m_UartParam;
            m_decoding.m_IicParam = old.m_IicParam;
            m_decoding.m_CANParam = old.m_CANParam;
            m_decoding.m_LINParam = old.m_LINParam;
            m_decoding.m_SPIParam = old.m_SPIParam;
        }
        /// <summary>
        /// 存储协议中关键定义信息
        /// </summary>
        /// <param name="_mode"></param>
        /// <param name="_index"></param>
        /// <param name="_obj"></param>
        public void _setParams(dpubGloble.DecodingMode _mode, int _index, Object _obj)
        {
            // Forwards to whichever decoder is current. Since NewDecoding copies the parameter
            // sets across, the order of this call and a later mode change does not lose the
            // values.
            m_decoding.setParams(_mode, _index, _obj);
        }
        #endregion


        #region 解析之前的预处理函数


        private void PretreatmentDecodingUART()
        {
        }

        private void PretreatmentDecodingIIC()
        {
        }
        private void PretreatmentDecodingLIN()
        {
        }
        private void PretreatmentDecodingSPI()
        {
        }
        /// <summary>
        /// Derives the run lists the CAN decoder works on from pDcompress01, and for two-line mode
        /// also from pDcompress11. SdLine 1 works from the already-compressed runs of one line.
        /// SdLine 2 combines the raw samples of two lines one sample at a time. Any other SdLine
        /// value leaves everything untouched.
        /// </summary>
        private void PretreatmentDecodingCAN()
        {
            //数据预处理：将信号提取为0x格式
            if (1 == m_decoding.m_CANParam.SdLine)
            {
                int cnt = 0;
                cnt = m_decod.pDcompress01.Dcompress.Count;
                if (cnt <= 0)
                {
                    return;
                }
                // Called before the lists below are appended to. Nothing in this method clears
                // them.
                m_decod.pDcompress01.init_MQ_info_Glitch();
                int i = 0;
                // LinkMode_s 1 fills two lists: DcompressMQ with each run's data having its lowest
                // bit flipped (0 becomes 1, 1 becomes 0), and DcompressMQ_ with unchanged copies.
                // Every other field, including the screen pixels, is copied as is.
                if (1 == m_decoding.m_CANParam.LinkMode_s)
                {
                    for (i = 0; i < cnt; i++)
                    {
                        dpubDATACOMPRESS dmq = new dpubDATACOMPRESS();
                        // XOR with 0x01 flips only the lowest bit of the stored level.
                        dmq.data = (byte)(m_decod.pDcompress01.Dcompress[i].data ^ 0x01);
                        dmq.count = m_decod.pDcompress01.Dcompress[i].count;
                        dmq.dis_s = m_decod.pDcompress01.Dcompress[i].dis_s;
                        dmq.dis_e = m_decod.pDcompress01.Dcompress[i].dis_e;
                        dmq.IsOwner = m_decod.pDcompress01.Dcompress[i].IsOwner;
                        dmq.AmendCnt = m_decod.pDcompress01.Dcompress[i].AmendCnt;
                        dmq.BitWidth = m_decod.pDcompress01.Dcompress[i].BitWidth;
                        dmq.BitFill = m_decod.pDcompress01.Dcompress[i].BitFill;
                        dmq.IsScreenPx = m_decod.pDcompress01.Dcompress[i].IsScreenPx;
                        dmq.nXpx_s = m_decod.pDcompress01.Dcompress[i].nXpx_s;
                        dmq.nXpx_e = m_decod.pDcompress01.Dcompress[i].nXpx_e;
                        m_decod.pDcompress01.DcompressMQ.Add(dmq);

                        dpubDATACOMPRESS dmq_ = new dpubDATACOMPRESS();
                        dmq_.data = m_decod.pDcompress01.Dcompress[i].data;
                        dmq_.count = m_decod.pDcompress01.Dcompress[i].count;
                        dmq_.dis_s = m_decod.pDcompress01.Dcompress[i].dis_s;
                        dmq_.dis_e = m_decod.pDcompress01.Dcompress[i].dis_e;
                        dmq_.IsOwner = m_decod.pDcompress01.Dcompress[i].IsOwner;
                        dmq_.AmendCnt = m_decod.pDcompress01.Dcompress[i].AmendCnt;
                        dmq_.BitWidth = m_decod.pDcompress01.Dcompress[i].BitWidth;
                        dmq_.BitFill = m_decod.pDcompress01.Dcompress[i].BitFill;
                        dmq_.IsScreenPx = m_decod.pDcompress01.Dcompress[i].IsScreenPx;
                        dmq_.nXpx_s = m_decod.pDcompress01.Dcompress[i].nXpx_s;
                        dmq_.nXpx_e = m_decod.pDcompress01.Dcompress[i].nXpx_e;
                        m_decod.pDcompress01.DcompressMQ_.Add(dmq_);
                    }
                }
                else if (2 == m_decoding.m_CANParam.LinkMode_s)
                {
                    // LinkMode_s 2 keeps only the inverted copy, in DcompressMQ.
                    for (i = 0; i < cnt; i++)
                    {
                        dpubDATACOMPRESS dmq = new dpubDATACOMPRESS();
                        dmq.data = (byte)(m_decod.pDcompress01.Dcompress[i].data ^ 0x01);
                        dmq.count = m_decod.pDcompress01.Dcompress[i].count;
                        dmq.dis_s = m_decod.pDcompress01.Dcompress[i].dis_s;
                        dmq.dis_e = m_decod.pDcompress01.Dcompress[i].dis_e;
                        dmq.IsOwner = m_decod.pDcompress01.Dcompress[i].IsOwner;
                        dmq.AmendCnt = m_decod.pDcompress01.Dcompress[i].AmendCnt;
                        dmq.BitWidth = m_decod.pDcompress01.Dcompress[i].BitWidth;
                        dmq.BitFill = m_decod.pDcompress01.Dcompress[i].BitFill;
                        dmq.IsScreenPx = m_decod.pDcompress01.Dcompress[i].IsScreenPx;
                        dmq.nXpx_s = m_decod.pDcompress01.Dcompress[i].nXpx_s;
                        dmq.nXpx_e = m_decod.pDcompress01.Dcompress[i].nXpx_e;
                        m_decod.pDcompress01.DcompressMQ.Add(dmq);
                    }
                }
                else if (3 == m_decoding.m_CANParam.LinkMode_s)
                {
                    // LinkMode_s 3 keeps only the unchanged copy, in DcompressMQ.
                    for (i = 0; i < cnt; i++)
                    {
                        dpubDATACOMPRESS dmq = new dpubDATACOMPRESS();
                        dmq.data = m_decod.pDcompress01.Dcompress[i].data;
                        dmq.count = m_decod.pDcompress01.Dcompress[i].count;
                        dmq.dis_s = m_decod.pDcompress01.Dcompress[i].dis_s;
                        dmq.dis_e = m_decod.pDcompress01.Dcompress[i].dis_e;
                        dmq.IsOwner = m_decod.pDcompress01.Dcompress[i].IsOwner;
                        dmq.AmendCnt = m_decod.pDcompress01.Dcompress[i].AmendCnt;
                        dmq.BitWidth = m_decod.pDcompress01.Dcompress[i].BitWidth;
                        dmq.BitFill = m_decod.pDcompress01.Dcompress[i].BitFill;
                        dmq.IsScreenPx = m_decod.pDcompress01.Dcompress[i].IsScreenPx;
                        dmq.nXpx_s = m_decod.pDcompress01.Dcompress[i].nXpx_s;
                        dmq.nXpx_e = m_decod.pDcompress01.Dcompress[i].nXpx_e;
                        m_decod.pDcompress01.DcompressMQ.Add(dmq);
                    }
                }
                
            }
            else if (2 == m_decoding.m_CANParam.SdLine)
            {
                int cnt_1 = 0;
                int cnt_2 = 0;
                cnt_1 = m_decod.pDcompress01.ToDigitals.Count;
                cnt_2 = m_decod.pDcompress11.ToDigitals.Count;
                // Two-line mode needs sample lists of equal length. It stops if both are empty or
                // if their lengths differ, which covers one empty and one not.
                if (cnt_1 <= 0&&cnt_2<=0)
                {
                    return;
                }
                if (cnt_1 != cnt_2)
                {
                    return;//数量应该是一致的
                }
                // Both lines are reset before their derived lists are filled, although only the
                // pDcompress01 lists are written below.
                m_decod.pDcompress01.init_MQ_info_Glitch();
                m_decod.pDcompress11.init_MQ_info_Glitch();
                int i = 0;
                // LinkMode_d 1 builds two sample streams. ToDigitalsMQ is 0 where line01 is 1 and
                // line11 is 0, and 1 otherwise. ToDigitalsMQ_ is 0 where line01 is 0 and line11 is
                // 1, and 1 otherwise. Example: line01 [1,0,1] and line11 [0,1,1] give MQ [0,1,1]
                // and MQ_ [1,0,1].
                if (1 == m_decoding.m_CANParam.LinkMode_d)
                {
                    for (i = 0; i < cnt_1; i++)
                    {
                        if (1 == m_decod.pDcompress01.ToDigitals[i] && m_decod.pDcompress11.ToDigitals[i] == 0)
                        {
                            m_decod.pDcompress01.ToDigitalsMQ.Add(0);
                        }
                        else
                        {
                            m_decod.pDcompress01.ToDigitalsMQ.Add(1);
                        }

                        if (m_decod.pDcompress01.ToDigitals[i] == 0 && 1 == m_decod.pDcompress11.ToDigitals[i])
                        {
                            m_decod.pDcompress01.ToDigitalsMQ_.Add(0);
                        }
                        else
                        {
                            m_decod.pDcompress01.ToDigitalsMQ_.Add(1);
                        }
                    }
                    // Each stream is run-length encoded into its own run list. Those runs carry no
                    // screen pixels, because BufferRectToPixel has already run.
                    pretreatment(m_decod.pDcompress01.ToDigitalsMQ, m_decod.pDcompress01.DcompressMQ);
                    pretreatment(m_decod.pDcompress01.ToDigitalsMQ_, m_decod.pDcompress01.DcompressMQ_);
                    
                    // Each stream is snapped with its own histogram and flags (the _1 and _2
                    // sets), so the two widths are chosen independently.
                    dataAlignment(m_decod.pDcompress01.DcompressMQ, m_decod.pDcompress01.DcompressInfo, ref m_decod.pDcompress01.bUntreatedKeyVals_1, m_decod.pDcompress01.UntreatedKeyVals_1, ref m_decod.pDcompress01.bKeyVals_1, m_decod.pDcompress01.KeyVals_1);
                    dataAlignment(m_decod.pDcompress01.DcompressMQ_, m_decod.pDcompress01.DcompressInfo_, ref m_decod.pDcompress01.bUntreatedKeyVals_2, m_decod.pDcompress01.UntreatedKeyVals_2, ref m_decod.pDcompress01.bKeyVals_2, m_decod.pDcompress01.KeyVals_2);
                }
                else if (2 == m_decoding.m_CANParam.LinkMode_d)
                {
                    for (i = 0; i < cnt_1; i++)
                    {
                        if (1 == m_decod.pDcompress01.ToDigitals[i] && m_decod.pDcompress11.ToDigitals[i] == 0)
                        {
                            m_decod.pDcompress01.ToDigitalsMQ.Add(0);
                        }
                        else
                        {
                            m_decod.pDcompress01.ToDigitalsMQ.Add(1);
                        }
                    }
                    pretreatment(m_decod.pDcompress01.ToDigitalsMQ, m_decod.pDcompress01.DcompressMQ);
                    dataAlignment(m_decod.pDcompress01.DcompressMQ, m_decod.pDcompress01.DcompressInfo, ref m_decod.pDcompress01.bUntreatedKeyVals_1, m_decod.pDcompress01.UntreatedKeyVals_1, ref m_decod.pDcompress01.bKeyVals_1, m_decod.pDcompress01.KeyVals_1);
                }
                else if (3 == m_decoding.m_CANParam.LinkMode_d)
                {
                    for (i = 0; i < cnt_1; i++)
                    {
                        if (m_decod.pDcompress01.ToDigitals[i] == 0 && 1 == m_decod.pDcompress11.ToDigitals[i])
                        {
                            m_decod.pDcompress01.ToDigitalsMQ.Add(0);
                        }
                        else
                        {
                            m_decod.pDcompress01.ToDigitalsMQ.Add(1);
                        }
                    }
                    pretreatment(m_decod.pDcompress01.ToDigitalsMQ, m_decod.pDcompress01.DcompressMQ);
                    dataAlignment(m_decod.pDcompress01.DcompressMQ, m_decod.pDcompress01.DcompressInfo, ref m_decod.pDcompress01.bUntreatedKeyVals_1, m_decod.pDcompress01.UntreatedKeyVals_1, ref m_decod.pDcompress01.bKeyVals_1, m_decod.pDcompress01.KeyVals_1);
                }
                
            }
        }


        #endregion


        #region 解析之前的预处理
        /// <summary>
        /// Calls the pretreatment that matches the mode. None, and any value not listed, do nothing
        /// here.
        /// </summary>
        private void PretreatmentDecoding(dpubGloble.DecodingMode _mode)
        {

            if (_mode == dpubGloble.DecodingMode.UART)
            {
                PretreatmentDecodingUART();
            }
            else if (_mode == dpubGloble.DecodingMode.I2C)
            {
                PretreatmentDecodingIIC();
            }
            else if (_mode == dpubGloble.DecodingMode.CAN)
            {
                PretreatmentDecodingCAN();
            }
            else if (_mode == dpubGloble.DecodingMode.LIN)
            {
                PretreatmentDecodingLIN();
            }
            else if (_mode == dpubGloble.DecodingMode.SPI)
            {
                PretreatmentDecodingSPI();
            }
        }
        #endregion

        #region   执行解析接口的统一对接口函数 
        /// <summary>
        /// Public entry for one decoding pass. It does nothing until _setpDecod has supplied data.
        /// </summary>
        public void _ExecuteDecoding(dpubGloble.DecodingMode _mode)
        {
            if (IsNull())
            {
                return;
            }
            // Must run first, since it may replace m_decoding with a new instance.
            NewDecoding(_mode);
            // Always hands over the data, because a decoder just created by NewDecoding has not
            // received it.
            m_decoding._setpDecod(m_decod);
            // Runs before pretreatment, so the single-line CAN copies carry each run's screen
            // pixels and IsScreenPx.
            BufferRectToPixel();
            // Builds any derived run lists the decoder reads, so it has to finish before the
            // decode action.
            PretreatmentDecoding(_mode);
            // Decoding runs last, on the data prepared above, through whichever decoder class
            // matches the mode.
            m_decoding._DecodAction();
        }
        #endregion
    }

}
