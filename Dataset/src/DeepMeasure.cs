/*
 * Stores one time and one interval reading with their unit strings, and formats each as a
 * three-decimal number followed by its unit, using the current culture's decimal separator. For
 * example, 1.5 with "ms" becomes "1.500ms".
 */
namespace Dataset
{
    //深度测量值: 数值 + 单位 -> 显示文字
    public class DeepMeasure
    {
        public double nDeepTime;
        public double nDeepInterval;
        public string strdtXaxis = "";
        public string strdiXaxis = "";
        public string strdtxTxt = "";
        public string strdiTxt = "";

        public void DeepTimeToString()
        {
            strdtxTxt = string.Format("{0:0.000}{1}", nDeepTime, strdtXaxis);
        }

        public void DeepIntervalToStringB()
        {
            strdiTxt = string.Format("{0:0.000}{1}", nDeepInterval, strdiXaxis);
        }
    }
}
