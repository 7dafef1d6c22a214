/*
 * Supplies the interface strings in Chinese or English, choosing English only when the current
 * thread's UI culture name is exactly en-US. Each property calls Get on every read and nothing is
 * cached, so changing CurrentUICulture on a thread changes the text returned from the next read on
 * that thread.
 */
using System.Globalization;
using System.Threading;

namespace DataOutput
{
    //界面字符串：中性为中文，en-US 为英文（按 CurrentUICulture 选择）
    public static class DstingsRes
    {
        /// <summary>
        /// Returns en only for an exact en-US match; other English cultures such as en-GB, the
        /// neutral en culture and the invariant culture all get the Chinese text.
        /// </summary>
        private static string Get(string zh, string en)
        {
            // Reads the culture of the calling thread, so a value read on a worker thread can
            // differ from one read on the UI thread when the two threads have different cultures.
            if (Thread.CurrentThread.CurrentUICulture.Name == "en-US")
            {
                return en;
            }
            return zh;
        }

        /// <summary>
        /// Every property passes its Chinese and English text to Get, so adding a string means
        /// adding one more property of this same shape.
        /// </summary>
        public static string String2SPSskip { get { return Get("抽样保存", "Decimation"); } }
        public static string StringAxisBGIBrowse { get { return Get("浏览", "Browse"); } }
        public static string StringBatch { get { return Get("批量", "Batch"); } }
        public static string StringCurrentProbes { get { return Get("电流探头", "Current Probes"); } }
        public static string StringCurrentProbesMax { get { return Get("最大", "Max"); } }
        public static string StringCurrentProbesMin { get { return Get("最小", "Min"); } }
        public static string StringCurrentProbesOK { get { return Get("确定", "OK"); } }
        public static string StringCurrentProbesUnit { get { return Get("单位", "Unit"); } }
        public static string StringCustomPath { get { return Get("指定", "Custom"); } }
        public static string StringCustomize { get { return Get("自定义", "customize"); } }
        public static string StringDataTransform { get { return Get("数据输出", "Data Output"); } }
        public static string StringDateTimeAsName { get { return Get("当前日期时间为名", "Date-time as name"); } }
        public static string StringExeRootPath { get { return Get("程序根目录", "Program folder"); } }
        public static string StringExtension { get { return Get("扩展名", "Extension"); } }
        public static string StringFileCnt { get { return Get("文件数", "File Count"); } }
        public static string StringFilename { get { return Get("文件名", "File name"); } }
        public static string StringFolderCnt { get { return Get("文件夹数", "Folder Count"); } }
        public static string StringFolderFile { get { return Get("文件夹+文件", "Folder+file"); } }
        public static string StringMyIQueueMomoryExport { get { return Get("输出", "Output"); } }
        public static string StringOUTfilePath { get { return Get("转出路径", "Output path"); } }
        public static string StringOutNameSet { get { return Get("转出文件命名", "Output file name"); } }
        public static string StringPureFile { get { return Get("仅文件", "File only"); } }
        public static string StringSingle { get { return Get("单次", "Single"); } }
        public static string StringSourceAsName { get { return Get("以源文件命名", "Source file name"); } }
        public static string StringTransCodeFormat { get { return Get("转出格式", "Output format"); } }
        public static string StringTranscoder { get { return Get("转码", "Transcode"); } }
    }
}
