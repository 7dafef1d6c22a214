/*
 * Keeps the serial-port settings and, for each measurement kind, a send-selection flag with its
 * command byte, all in public static fields that any code can reach without an instance. The two
 * delegate types describe setting Enabled on a timer or a button, matching the cross-thread note
 * above them.
 */
using System.IO.Ports;
using System.Windows.Forms;

namespace Dataset
{
    //串口参数
    public struct Rs232Param
    {
        /// <summary>
        /// Stored as an int, whereas SerialPort.PortName takes a string.
        /// </summary>
        public int PortName;
        public int BaudRate;
        public int DataBits;
        public Parity Parity;
        public StopBits StopBits;
    }

    //测量值串口发送选择及命令码
    public struct UARTMValAfterc
    {
        /// <summary>
        /// True marks the matching measurement as selected for sending, paired with the command
        /// byte below.
        /// </summary>
        public bool g_AfterSeled;
        public byte g_RS232_SendCommandCode;
    }

    public static class globleVariables
    {
        /// <summary>
        /// These are static fields of struct type, so a member can be set in place, e.g.
        /// g_Rs232Param.BaudRate = 9600. Changing a local copy of the struct leaves the shared
        /// value unchanged.
        /// </summary>
        public static Rs232Param g_Rs232Param;

        /// <summary>
        /// Thirteen slots suffixed 0 come first, then the same thirteen suffixed 1, then one Phase
        /// slot. Each starts with g_AfterSeled false and command code 0 until assigned.
        /// </summary>
        public static UARTMValAfterc uARTMValAfterc_Max0;
        public static UARTMValAfterc uARTMValAfterc_Min0;
        public static UARTMValAfterc uARTMValAfterc_PP0;
        public static UARTMValAfterc uARTMValAfterc_Freq0;
        public static UARTMValAfterc uARTMValAfterc_Average0;
        public static UARTMValAfterc uARTMValAfterc_Period0;
        public static UARTMValAfterc uARTMValAfterc_PosWidth0;
        public static UARTMValAfterc uARTMValAfterc_NegWidth0;
        public static UARTMValAfterc uARTMValAfterc_Duty0;
        public static UARTMValAfterc uARTMValAfterc_RiseTime0;
        public static UARTMValAfterc uARTMValAfterc_FallTime0;
        public static UARTMValAfterc uARTMValAfterc_Vrms0;
        public static UARTMValAfterc uARTMValAfterc_Vamp0;

        public static UARTMValAfterc uARTMValAfterc_Max1;
        public static UARTMValAfterc uARTMValAfterc_Min1;
        public static UARTMValAfterc uARTMValAfterc_PP1;
        public static UARTMValAfterc uARTMValAfterc_Freq1;
        public static UARTMValAfterc uARTMValAfterc_Average1;
        public static UARTMValAfterc uARTMValAfterc_Period1;
        public static UARTMValAfterc uARTMValAfterc_PosWidth1;
        public static UARTMValAfterc uARTMValAfterc_NegWidth1;
        public static UARTMValAfterc uARTMValAfterc_Duty1;
        public static UARTMValAfterc uARTMValAfterc_RiseTime1;
        public static UARTMValAfterc uARTMValAfterc_FallTime1;
        public static UARTMValAfterc uARTMValAfterc_Vrms1;
        public static UARTMValAfterc uARTMValAfterc_Vamp1;

        public static UARTMValAfterc uARTMValAfterc_Phase;
    }

    //跨线程控件操作委托
    public delegate void UartSendControlFormsTimerEnabledCallBack(Timer Timer, bool Enabled);
    public delegate void UartSendControlFormsButtonEnabledCallBack(Button button, bool Enabled);
}
