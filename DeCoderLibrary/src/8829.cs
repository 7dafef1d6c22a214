/*
 * Plain holders of decoder settings for UART, I2C, CAN, LIN and SPI; none of them has behaviour,
 * and LINParam1 has no fields at all.
 */
using System.IO.Ports;

namespace DeCoderLibrary
{
    /// <summary>
    /// Parity and StopBits are the System.IO.Ports enums, so their named values such as None, Odd,
    /// Even, One and Two apply. CurrentFreq defaults to 100000000 per second, while BaudRate,
    /// DataBits and the byte flags stay 0 until they are set.
    /// </summary>
    public class UartParam1
    {
        //采样率
        public double CurrentFreq = 100000000;
        //波特率  
        public int BaudRate;
        //数据位  
        public int DataBits;
        //校验位  
        public Parity Parity;
        //停止位  
        public StopBits StopBits;

        public byte BitSor; 
        public byte PotentialEnergy;
        public byte DatabitsInvert;
    }
    public class IicParam1
    {
        public byte BitSor;
        public byte PotentialEnergy;
        public byte DatabitsInvert;
    }
    public class CANParam1
    {
        public byte SdLine;
        public byte DataType;//0 10bit，1 11bit

        public byte LinkMode_s;
        public byte LinkMode_d;
        //IdPenaltyZone
        public byte IdPenaltyZone;
    }
    public class LINParam1
    {
    }
    public class SPIParam1
    {
        public int CLK;
        public int MOSI;
        public int MISO;
        public int CS;
        public byte CSpolarity;
        /// <summary>
        /// CPOL = 0， 时钟极性 ，为1表示负极性
        /// </summary>
        public byte CPOL;
        /// <summary>
        /// 时钟相位 0， 上升沿 下降沿
        /// </summary>
        public byte CPHA;
        /// <summary>
        /// 0 为msb首发
        /// </summary>
        public byte BitOrder;
        /// <summary>
        /// 默认8
        /// </summary>
        public int Wordsize;
        //起始转换 
        public bool StartFrom;
    }
}
