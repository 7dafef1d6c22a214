/*
 * Serial port wrapper that opens the device either through SerialPort or, off Windows, through
 * libc when the port name resolves to a path under /dev/pts/. Settings are only stored by the
 * write-only properties and take effect when Open is called. Open starts a background thread that
 * reads in a loop and raises UartReceivedEvent with a copy of each non-empty chunk. Write and the
 * reader pick their path by whether ptyFd is non-negative. Close ends the loop by making IsOpen
 * false, joins the thread, and only then releases the descriptor.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Ports;
using System.Runtime.InteropServices;
using System.Threading;

namespace Dataset
{
    //串口收到的数据
    public class _SerialSortEventArgs : EventArgs
    {
        /// <summary>
        /// Holds exactly the bytes of one read in arrival order, in a new list for each event.
        /// </summary>
        public List<byte> Bytes { get; set; }
    }

    //串口 (System.IO.Ports.SerialPort)
    public class Uart
    {
        //接收缓冲区大小
        public enum Size
        {
            /// <summary>
            /// Used both as SerialPort.ReadBufferSize and as the length of the receive buffer, so
            /// one event carries at most 4096 bytes.
            /// </summary>
            Default = 4096
        }

        private SerialPort serialPort = new SerialPort();
        private Thread receiveThread;
        /// <summary>
        /// Number appended to COM or /dev/ttyS by PortName; it defaults to 0.
        /// </summary>
        private int nPortName;
        private int nBaudRate = 9600;
        private int nDataBits = 8;
        private StopBits stopBits = StopBits.One;
        private Parity parity = Parity.None;
        private Size size = Size.Default;
        /// <summary>
        /// Serves as the SerialPort read timeout, the poll timeout and the back-off sleep, so it
        /// also bounds how long Close waits for the reader to notice the port closed.
        /// </summary>
        private int nUartSleep = 100;
        /// <summary>
        /// -1 means no pseudo-terminal descriptor is open.
        /// </summary>
        private int ptyFd = -1;

        /// <summary>
        /// Raised on the receive thread, so a handler that touches controls must marshal to the UI
        /// thread.
        /// </summary>
        public event EventHandler<_SerialSortEventArgs> UartReceivedEvent;

        //串口号: Windows 为 COMn, 其它系统为 /dev/ttySn
        public int setPortName { set { nPortName = value; } }
        public int setBaudRate { set { nBaudRate = value; } }
        public int setDataBits { set { nDataBits = value; } }
        public StopBits setStopBits { set { stopBits = value; } }
        public Parity setParity { set { parity = value; } }
        public Size setDefaultSize { set { size = value; } }
        //收发切换: 接收线程每次等待的时间(ms)
        public int setuartsleep { set { nUartSleep = value; } }

        public bool IsOpen
        {
            get { return serialPort.IsOpen || ptyFd >= 0; }
        }

        public static string PortName(int n)
        {
            // With n = 3 this gives "COM3" on Windows NT and "/dev/ttyS3" elsewhere.
            return (Environment.OSVersion.Platform == PlatformID.Win32NT ? "COM" : "/dev/ttyS") + n.ToString();
        }

        //参数错误或串口打不开时抛出异常
        public bool Open()
        {
            // Closing first joins any earlier reader and releases its descriptor, so calling Open
            // twice never leaves two reading threads.
            Close();
            serialPort.PortName = PortName(nPortName);
            serialPort.BaudRate = nBaudRate;
            serialPort.DataBits = nDataBits;
            serialPort.StopBits = stopBits;
            serialPort.Parity = parity;
            serialPort.ReadBufferSize = (int)size;
            serialPort.ReadTimeout = nUartSleep;
            // Exceptions from either open path propagate from here before any thread is started.
            if (IsPseudoTerminal(serialPort.PortName))
            {
                OpenPseudoTerminal(serialPort.PortName);
            }
            else
            {
                serialPort.Open();
            }

            receiveThread = new Thread(Receive);
            receiveThread.IsBackground = true;
            receiveThread.Start();
            return IsOpen;
        }

        public void Close()
        {
            // Both open flags are cleared before the join so the loop condition fails. The
            // descriptor is held in fd and closed only after the thread has exited, so the reader
            // never uses a closed descriptor. Close must not be called from a UartReceivedEvent
            // handler, because that handler runs on the thread being joined.
            serialPort.Close();
            int fd = ptyFd;
            ptyFd = -1;
            if (receiveThread != null)
            {
                receiveThread.Join();
                receiveThread = null;
            }
            if (fd >= 0)
            {
                close(fd);
            }
        }

        public void Write(byte[] buf, int offset, int count)
        {
            if (ptyFd < 0)
            {
                serialPort.Write(buf, offset, count);
                return;
            }
            // The slice is copied because libc write takes only the start of an array. A partial
            // write throws instead of retrying.
            byte[] data = new byte[count];
            Buffer.BlockCopy(buf, offset, data, 0, count);
            if (write(ptyFd, data, (IntPtr)count).ToInt64() != count)
            {
                throw new IOException(serialPort.PortName + ": write failed");
            }
        }

        private void Receive()
        {
            byte[] buf = new byte[(int)size];
            while (IsOpen)
            {
                int n;
                try
                {
                    // A timeout just retries. Any other exception ends the thread without raising
                    // an event.
                    n = ptyFd >= 0 ? ReadPseudoTerminal(buf) : serialPort.Read(buf, 0, buf.Length);
                }
                catch (TimeoutException)
                {
                    continue;
                }
                catch (Exception)
                {
                    break;
                }
                EventHandler<_SerialSortEventArgs> handler = UartReceivedEvent;
                // For a pseudo-terminal, n is 0 on a poll timeout and -1 after a hang-up, and
                // neither raises the event.
                if (n > 0 && handler != null)
                {
                    // The bytes are copied so buf can be reused by the next read while handlers
                    // keep their list.
                    List<byte> bytes = new List<byte>(n);
                    for (int i = 0; i < n; i++)
                    {
                        bytes.Add(buf[i]);
                    }
                    handler(this, new _SerialSortEventArgs { Bytes = bytes });
                }
            }
        }

        #region 伪终端 (Linux)
        //伪终端 (/dev/pts/n, 如 socat 建立的串口对) 没有 DTR/RTS 线, Mono 的 SerialPort 打开时设置 DTR 的 ioctl 会被拒绝,
        //所以伪终端直接按文件打开 (原始模式); 波特率等参数对伪终端无意义
        [StructLayout(LayoutKind.Sequential)]
        private struct pollfd
        {
            public int fd;
            public short events;
            public short revents;
        }

        /// <summary>
        /// These are the Linux flag values: read/write access, without making the device the
        /// controlling terminal.
        /// </summary>
        private const int O_RDWR = 2;
        private const int O_NOCTTY = 0x100;
        private const short POLLIN = 1;

        [DllImport("libc", SetLastError = true)]
        private static extern int open(string path, int flags);
        [DllImport("libc")]
        private static extern int close(int fd);
        [DllImport("libc", SetLastError = true)]
        private static extern IntPtr read(int fd, byte[] buf, IntPtr count);
        [DllImport("libc", SetLastError = true)]
        private static extern IntPtr write(int fd, byte[] buf, IntPtr count);
        [DllImport("libc", SetLastError = true)]
        private static extern int poll([In, Out] pollfd[] fds, uint nfds, int timeout);
        [DllImport("libc")]
        private static extern int tcgetattr(int fd, byte[] termios);
        [DllImport("libc")]
        private static extern void cfmakeraw(byte[] termios);
        [DllImport("libc")]
        private static extern int tcsetattr(int fd, int optional_actions, byte[] termios);
        [DllImport("libc")]
        private static extern IntPtr realpath(string path, IntPtr resolved);
        [DllImport("libc")]
        private static extern void free(IntPtr p);

        private static bool IsPseudoTerminal(string portName)
        {
            if (Environment.OSVersion.Platform == PlatformID.Win32NT)
            {
                return false;
            }
            // With a null buffer, realpath allocates its result, which must be released with free.
            // A null return, for example when the path does not exist, falls back to SerialPort.
            IntPtr p = realpath(portName, IntPtr.Zero);
            if (p == IntPtr.Zero)
            {
                return false;
            }
            string path = Marshal.PtrToStringAnsi(p);
            free(p);
            // For example, "/dev/pts/4" gives true and "/dev/ttyS0" gives false.
            return path.StartsWith("/dev/pts/");
        }

        private void OpenPseudoTerminal(string portName)
        {
            int fd = open(portName, O_RDWR | O_NOCTTY);
            if (fd < 0)
            {
                throw new IOException(portName + ": open failed (errno " + Marshal.GetLastWin32Error() + ")");
            }
            // The termios structure is passed as an opaque 256-byte buffer. cfmakeraw switches it
            // to raw mode, and action 0 applies it immediately. If tcgetattr fails, the descriptor
            // is used with its current settings.
            byte[] termios = new byte[256];
            if (tcgetattr(fd, termios) == 0)
            {
                cfmakeraw(termios);
                tcsetattr(fd, 0, termios);
            }
            // ptyFd is set only after open succeeds, so IsOpen becomes true only for a valid
            // descriptor.
            ptyFd = fd;
        }

        private int ReadPseudoTerminal(byte[] buf)
        {
            pollfd[] fds = { new pollfd { fd = ptyFd, events = POLLIN } };
            // A timeout (0) or an error (negative) both return 0, so Receive loops and rechecks
            // IsOpen.
            if (poll(fds, 1, nUartSleep) <= 0)
            {
                return 0;
            }
            int n = (fds[0].revents & POLLIN) != 0 ? (int)read(fds[0].fd, buf, (IntPtr)buf.Length).ToInt64() : -1;
            // The sleep keeps the loop from spinning while poll keeps reporting the hang-up at
            // once.
            if (n < 0)
            {
                Thread.Sleep(nUartSleep);//对端已关闭
            }
            return n;
        }
        #endregion
    }
}
