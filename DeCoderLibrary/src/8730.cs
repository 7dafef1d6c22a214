/*
 * Holds the shared working state of a sampled-signal decoder. dPubParam carries the settings for a
 * pass: the two channel selections, the pixel range of the capture buffer, the glitch filter
 * limits and the pixel-to-screen scale. dpubAboriginal collects raw byte samples together with
 * their extremes. pdpubDATACOMPRESS owns one channel's set of lists, from digitized samples
 * through key-value pairs to run records (dpubDATACOMPRESS) and glitch records (pdpubGlitch). Its
 * init overloads empty every list and reset every flag, so calling one before reusing an object
 * keeps entries from an earlier pass out of the new one.
 */
using System;
using System.Collections.Generic;
using System.IO.Ports;

namespace DeCoderLibrary
{
    public class dPubParam : dpubGloble
    {
        //總緩衝區起始像蘇點
        public OSCSeries series;

        /// <summary>
        /// 通道1 象素坐標
        /// </summary>
        public dpubchannelType cTypech0;
        public int bchannelch0;//象素坐標
        public dpubchannelType cTypech1;
        public int bchannelch1;

        /// <summary>
        /// Buffer window in pixel coordinates; start, size and end are three independent fields, so
        /// a caller that changes one must keep the others consistent itself.
        /// </summary>
        public int nXpx_bufferStart;
        public int nXpx_bufferSize;
        public int nXpx_bufferEnd;
        //抖動毛刺
        public int nP_FilterBitMinWidth = 4;//默认4 //nXpx_screen_1Px 最小比特宽
        public int nP_FilterLeastAppear = 1;//最少连续出现
        public int nP_ThresholdNum = 1;
        public int nP_ThresholdNumplus = 1;
        public bool nP_bGlitch = true;// ui 1
        public int nP_GlitchWid = 1;// ui 1
        //1 代表最大屏幕可见像素比例。不一定大图画数据准确！
        ////大于1 强制放大
        public float nXpx_screenSizePx = 500;//screen pixel axis//nXpx_screen_1Px像素坐标除以此值即屏幕坐标
        public float nXpx_screen_1Px = 1f;

    }
    public class dpubAboriginal
    {
        //原始数据
        public int nchMax;//byte
        public bool bIsRipple;
        /// <summary>
        /// Resets the collector for a new capture. Max starts at the lowest byte value and min at
        /// the highest, so the first sample folded in with an ordinary min/max comparison becomes
        /// both bounds; e.g. a first byte of 120 gives max 120 and min 120.
        /// </summary>
        public void init()
        {
            nchMax = 0;
            nchMin = 255;
            datas.Clear();
            bIsRipple = false;
        }
        /// <summary>
        /// The initializer gives the same 255 start that init uses, so a new object already has
        /// usable bounds before init runs.
        /// </summary>
        public int nchMin = 255;
        public List<byte> datas = new List<byte>();
    }
    /// <summary>
    /// One run-length record: data is the repeated bit value and count is how many samples it
    /// lasted; e.g. samples 1,1,1,0,0 give two records, (1,3) and (0,2).
    /// </summary>
    public class dpubDATACOMPRESS
    { //一串连续的1或者0的個數
        public byte data;//数据
        public int count;//出现個数
        public int dis_s;
        public int dis_e;
        public bool IsOwner;//is out this record
        public int AmendCnt;
        public int BitWidth;//Math.Round(vele.count / _Param.fonitWid);
        public bool BitFill;//比特填充
        public bool IsScreenPx;//象素坐标与屏幕坐标转换标志
        public float nXpx_s;
        public float nXpx_e;
    }
    /// <summary>
    /// Has the same value, count and position fields as a run record, but without the bit-width,
    /// ownership and amendment fields; these records go into the Glitch lists, kept apart from the
    /// run lists.
    /// </summary>
    public class pdpubGlitch
    {
        public byte data;//数据
        public int count;//出现個数
        public int dis_s;
        public int dis_e;
        public bool IsScreenPx;//象素坐标与屏幕坐标转换标志
        public float nXpx_s;
        public float nXpx_e;
    }
    /// <summary>
    /// 0 一帧數據， 1 象素座標轉屏幕坐標
    /// </summary>
    public class pdpubDATACOMPRESS
    {
        /// <summary>
        /// The lists are created by their field initializers, so a new instance has every list
        /// empty and non-null before init runs, every flag false and bthreshold 0.
        /// </summary>
        public pdpubDATACOMPRESS() {
            
        }
        public sbyte nIndex;
        /// <summary>
        /// Digitizing threshold on the 0..255 byte scale; the one-argument init uses the midpoint
        /// 128, and the other overload takes the caller's zero-bias value.
        /// </summary>
        public byte bthreshold;
        /// 
        /// 0 未填充
        /// 
        public List<byte> ToDigitals = new List<byte>();
        public List<byte> ToDigitalsMQ = new List<byte>();
        public List<byte> ToDigitalsMQ_ = new List<byte>();
        public bool bUntreatedKeyVals;
        public List<KeyValuePair<int, int>> UntreatedKeyVals
            = new List<KeyValuePair<int, int>>();

        public bool bUntreatedKeyVals_1;
        public List<KeyValuePair<int, int>> UntreatedKeyVals_1
            = new List<KeyValuePair<int, int>>();

        public bool bUntreatedKeyVals_2;
        public List<KeyValuePair<int, int>> UntreatedKeyVals_2
            = new List<KeyValuePair<int, int>>();

        public bool bKeyVals;
        public List<KeyValuePair<int, int>> KeyVals
        = new List<KeyValuePair<int, int>>();

        public bool bKeyVals_1;
        public List<KeyValuePair<int, int>> KeyVals_1
        = new List<KeyValuePair<int, int>>();

        public bool bKeyVals_2;
        public List<KeyValuePair<int, int>> KeyVals_2
        = new List<KeyValuePair<int, int>>();

        /// 
        /// 1 壓縮數據
        /// 
        public List<dpubDATACOMPRESS> Dcompress = new List<dpubDATACOMPRESS>();

        //MQ
        public List<dpubDATACOMPRESS> DcompressMQ = new List<dpubDATACOMPRESS>();
        public List<dpubDATACOMPRESS> DcompressMQ_ = new List<dpubDATACOMPRESS>();


        public bool bInfo;
        public List<dpubDATACOMPRESS> DcompressInfo = new List<dpubDATACOMPRESS>();//_PeakValley
        public bool bInfo_;
        public List<dpubDATACOMPRESS> DcompressInfo_ = new List<dpubDATACOMPRESS>();
 
        public List<pdpubGlitch> Glitch = new List<pdpubGlitch>();

        
        public List<pdpubGlitch> Glitch_ = new List<pdpubGlitch>();
        /// <summary>
        /// Resets the channel with the default threshold 128. It clears the primary digit,
        /// key-value and run lists, then calls init_MQ_info_Glitch for the rest, so when it returns
        /// every list is empty and every flag false.
        /// </summary>
        public void init(sbyte _nIndex)
        {
            nIndex = _nIndex;
            bthreshold = 128;
            ToDigitals.Clear();
            bUntreatedKeyVals = false;
            UntreatedKeyVals.Clear();
            bKeyVals = false;
            KeyVals.Clear();
            Dcompress.Clear();

            init_MQ_info_Glitch();
        }
        /// <summary>
        /// Same as the overload above except that the threshold comes from vbiasZero; e.g. a bias
        /// of 100 sets bthreshold to 100 instead of 128.
        /// </summary>
        public void init(sbyte _nIndex,byte vbiasZero)
        {
            nIndex = _nIndex;
            bthreshold = vbiasZero;
            ToDigitals.Clear();
            bUntreatedKeyVals = false;
            UntreatedKeyVals.Clear();
            bKeyVals = false;
            KeyVals.Clear();
            Dcompress.Clear();

            init_MQ_info_Glitch();
        }
        /// <summary>
        /// Clears only the secondary sets: the _1 and _2 key-value lists, the MQ lists, the info
        /// lists and both glitch lists, together with their flags. nIndex, bthreshold, ToDigitals,
        /// UntreatedKeyVals, KeyVals and Dcompress keep their contents, so calling this alone drops
        /// the secondary results and leaves the primary data in place.
        /// </summary>
        public void init_MQ_info_Glitch()
        {
            bUntreatedKeyVals_1 = false;
            UntreatedKeyVals_1.Clear();
            bKeyVals_1 = false;
            KeyVals_1.Clear();
            bUntreatedKeyVals_2 = false;
            UntreatedKeyVals_2.Clear();
            bKeyVals_2 = false;
            KeyVals_2.Clear();

            ToDigitalsMQ.Clear(); ToDigitalsMQ_.Clear();
            DcompressMQ.Clear(); DcompressMQ_.Clear();

            bInfo = false;
            DcompressInfo.Clear();
            Glitch.Clear();
            bInfo_ = false;
            DcompressInfo_.Clear();
            Glitch_.Clear();
        }
    }
}
