/*
 * Declares StdCall entry points into publicDLL.dll, along with the StdCall delegate type that the
 * DLL calls back with an int.
 */
using System;
using System.Runtime.InteropServices;
using velsalio;

namespace velsalio
{
    //示波器软件回调 (由 publicDLL.dll 调用)
    [UnmanagedFunctionPointer(CallingConvention.StdCall)]
    public delegate void RtlAsyncDelegate(int t);
}

namespace Dataset
{
    //示波器 publicDLL.dll 接口
    public static class Utils
    {
        private const string DllName = "publicDLL.dll";

        [DllImport(DllName, CallingConvention = CallingConvention.StdCall)]
        public static extern double GetData(int index);

        /// <summary>
        /// The caller must keep the delegate referenced for as long as the DLL may invoke it, or
        /// the garbage collector can reclaim it.
        /// </summary>
        [DllImport(DllName, CallingConvention = CallingConvention.StdCall)]
        public static extern void Set_rtl_cancel_async_2(RtlAsyncDelegate callback);

        [DllImport(DllName, CallingConvention = CallingConvention.StdCall)]
        public static extern void GetProcessMessage2();

        [DllImport(DllName, CallingConvention = CallingConvention.StdCall)]
        public static extern int Get_TDIntArrayA(int row, int ch);

        /// <summary>
        /// This returns a raw native pointer, not a string, so the caller has to marshal it.
        /// </summary>
        [DllImport(DllName, CallingConvention = CallingConvention.StdCall)]
        public static extern IntPtr Get_TDCharArrayA(int ch, int col);

        [DllImport(DllName, CallingConvention = CallingConvention.StdCall)]
        public static extern double Get_TDFdArrayA(int row, int i);
    }
}
