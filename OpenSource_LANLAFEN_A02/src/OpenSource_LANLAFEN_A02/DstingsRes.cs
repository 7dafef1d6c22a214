/*
 * Supplies the user-interface strings. Each property passes a Chinese and an English text to one
 * selector, which picks between them by the name of the current UI culture. Only the exact culture
 * name "en-US" yields English, and every other culture gets the Chinese text. Nothing is cached,
 * so a change of CurrentUICulture shows up on the next property read.
 */
namespace OpenSource_LANLAFEN_A02
{
    using System.Globalization;

    /// <summary>
    /// 界面字符串：默认中文，en-US 时英文（由 InitLanguage 设定的 CurrentUICulture 选择）
    /// </summary>
    internal static class DstingsRes
    {
        /// <summary>
        /// Returns strEnUS only when CurrentUICulture.Name is exactly "en-US". The comparison is
        /// ordinal and case-sensitive, so cultures such as "en-GB", plain "en" or the invariant
        /// culture (empty name) all fall through to strNeutral.
        /// </summary>
        private static string Get(string strNeutral, string strEnUS)
        {
            // The culture is read on every call rather than stored, so callers must re-read these
            // properties, for example when relabelling controls, to see a language switch.
            return CultureInfo.CurrentUICulture.Name == "en-US" ? strEnUS : strNeutral;
        }

        internal static string StringStart
        {
            get { return Get("启动", "Start"); }
        }

        internal static string StringStop
        {
            get { return Get("停止", "Stop"); }
        }

        internal static string StringClear
        {
            get { return Get("清除", "Clear"); }
        }

        internal static string StringClearRecord
        {
            get { return Get("清除记录", "Clear records"); }
        }

        internal static string StringNail
        {
            get { return Get("钉住", "Pin"); }
        }

        internal static string StringShow
        {
            get { return Get("显示", "Show"); }
        }

        internal static string StringInfo
        {
            get { return Get("信息:", "Info:"); }
        }

        internal static string StringCurveFitting
        {
            get { return Get("曲线拟合", "Curve fitting"); }
        }

        internal static string StringFittingFormula
        {
            get { return Get("拟合公式", "Fitting formula"); }
        }

        internal static string StringNone
        {
            get { return Get("无", "None"); }
        }

        internal static string StringQuadraticPolynomial
        {
            get { return Get("二次多项式拟合", "Quadratic polynomial"); }
        }

        internal static string StringCubicPolynomial
        {
            get { return Get("三次多项式拟合", "Cubic polynomial"); }
        }

        internal static string StringLinear
        {
            get { return Get("线性拟合", "Linear"); }
        }

        internal static string StringExponential
        {
            get { return Get("指数拟合", "Exponential"); }
        }

        internal static string StringLogarithmic
        {
            get { return Get("对数拟合", "Logarithmic"); }
        }

        internal static string StringLineType
        {
            get { return Get("线型", "Line type"); }
        }

        internal static string StringLogarithmicCoordinate
        {
            // The English text names the decibel scale, while the Chinese text only says
            // logarithmic coordinate, so the two languages do not label this option word for word
            // alike.
            get { return Get("对数坐标", "Logarithmic (dB)"); }
        }

        internal static string StringLinearCoordinate
        {
            get { return Get("线性坐标", "Linear"); }
        }

        internal static string StringTitle
        {
            get { return Get("lockin 锁相放大", "lockin Lock-in Amplifier"); }
        }

        internal static string StringTabCurves
        {
            get { return Get("曲线", "Curves"); }
        }

        internal static string StringTabSetings
        {
            get { return Get("设置", "Settings"); }
        }

        internal static string StringTabPolarCurve
        {
            get { return Get("极坐标", "Polar"); }
        }

        internal static string StringTabTimeDomainCurve
        {
            get { return Get("时域阻抗曲线", "Time-domain impedance"); }
        }

        internal static string StringYAxisValue
        {
            get { return Get("幅值", "Amplitude"); }
        }

        /// <summary>
        /// Both arguments are identical, so this label reads the same under any culture. The same
        /// holds for StringchB and StringDIY.
        /// </summary>
        internal static string StringchA
        {
            get { return Get("chA", "chA"); }
        }

        internal static string StringchB
        {
            get { return Get("chB", "chB"); }
        }

        internal static string StringDIY
        {
            get { return Get("DIY", "DIY"); }
        }

        internal static string StringOhaseDifference
        {
            get { return Get("相位差", "Phase difference"); }
        }

        /// <summary>
        /// The "(B/A)" suffix is kept unchanged in both languages, so the ratio notation stays the
        /// same whichever language is selected.
        /// </summary>
        internal static string StringYmaxmin
        {
            get { return Get("Y最大最小值(B/A)", "Y max/min (B/A)"); }
        }

        internal static string StringXmaxmin
        {
            get { return Get("X最大最小值", "X max/min"); }
        }

        internal static string StringMin
        {
            get { return Get("最小", "Min"); }
        }

        internal static string StringMax
        {
            get { return Get("最大", "Max"); }
        }

        internal static string StringPhaCompensa
        {
            get { return Get("相位补偿", "Phase compensation"); }
        }

        internal static string StringXfreSource
        {
            get { return Get("X频率源", "X frequency source"); }
        }

        internal static string StringSolidLine
        {
            get { return Get("实线", "Solid line"); }
        }

        internal static string StringPointLine
        {
            get { return Get("点线", "Points"); }
        }
    }
}
