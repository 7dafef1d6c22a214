/*
 * Declares the types shared across the export tool: the model enum that InitLanguage maps to model
 * strings, three callback delegates, and two plain data classes. The delegates pass a progress
 * value or an enabled flag. One class holds calibration values and the other holds frame settings.
 * The classes carry only public fields with no logic, and Form1 keeps one instance of each for
 * every store set.
 */
using System;

namespace DataOutput
{
    //示波器型号
    public enum Ourmodel
    {
        /// <summary>
        /// Declaration order gives H02 the value 0, so a default Ourmodel is H02, which is also
        /// InitLanguage's fallback.
        /// </summary>
        H02,
        A02E,
        OSC802,
        OSC2002
    }

    /// <summary>
    /// Each delegate takes a single value, so an instance can be passed to Control.Invoke with a
    /// one-element argument array.
    /// </summary>
    public delegate void ProgressBarrwCallBack(int val);
    public delegate void ProgressBatchCallBack(int val);
    public delegate void SetEnabledCallBack(bool b);

    //零点与电压刻度（校准）
    public class MyIQueueMomoryVbias
    {
        public int ZrroUniInt;

        /// <summary>
        /// Sixteen zero fields cover eight ranges from 5 V down to 20 mV, two per range. The digit
        /// after "Zero" separates each pair, as _ch0 and _ch1 do for the scale fields below.
        /// </summary>
        public double VbiasZero05v;
        public double VbiasZero15v;
        public double VbiasZero02v;
        public double VbiasZero12v;
        public double VbiasZero01v;
        public double VbiasZero11v;
        public double VbiasZero0500mv;
        public double VbiasZero1500mv;
        public double VbiasZero0200mv;
        public double VbiasZero1200mv;
        public double VbiasZero0100mv;
        public double VbiasZero1100mv;
        public double VbiasZero050mv;
        public double VbiasZero150mv;
        public double VbiasZero020mv;
        public double VbiasZero120mv;

        public double Vscale_5v_ch0;
        public double Vscale_5v_ch1;
        public double Vscale_2v_ch0;
        public double Vscale_2v_ch1;
        public double Vscale_1v_ch0;
        public double Vscale_1v_ch1;
        public double Vscale_500mv_ch0;
        public double Vscale_500mv_ch1;
        public double Vscale_200mv_ch0;
        public double Vscale_200mv_ch1;
        public double Vscale_100mv_ch0;
        public double Vscale_100mv_ch1;
        public double Vscale_50mv_ch0;
        public double Vscale_50mv_ch1;
        public double Vscale_20mv_ch0;
        public double Vscale_20mv_ch1;
    }

    //帧参数
    public class MyIQueueMomoryParamFrameInfo
    {
        /// <summary>
        /// Holds per-frame settings, mostly as bytes, with counters as UInt32 and frequency and
        /// samples per pixel as double.
        /// </summary>
        public int nDescriptor;
        public byte channelMask;
        public byte KnobSelect;
        public byte KnobSelectComboIdx;
        public byte ComboNSSelectedIndex;
        public byte KnobVoltageSelect;
        public byte KnobVoltageSelect2;
        public byte ch1CoupleFlg;
        public byte ch2CoupleFlg;
        public byte LogicAnalyzerSelect;
        public UInt32 dataShot;
        public double dataNumPerPixar;
        public double currentFreq;
        public UInt32 pBufferIndex;
        public int probeX1X10X20X50X100;
        public int probeX1X10X20X50X100_2;
        public int reserved3;
        public int reserved2;
        public int reserved1;
        public int reserved0;
    }
}

namespace DataOutput.OutFile
{
}

namespace DataOutput.SocketContent
{
}
