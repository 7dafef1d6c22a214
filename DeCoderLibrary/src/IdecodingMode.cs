using System.IO.Ports;

namespace DeCoderLibrary
{
    /// <summary>
    /// UART参数结构
    /// </summary>
    public class UartParam
    {
        public double CurrentFreq = 100000000;
        /// <summary>
        /// 波特率
        /// </summary>
        public int BaudRate ;
        /// <summary>
        /// 数据位
        /// </summary>
        public int DataBits ;
        public Parity Parity ;
        public StopBits StopBits  ;
        /// <summary>
        /// 高位优先位
        /// </summary>
        public byte BitSor ;
        /// <summary>
        /// 通电电位   0为低电平，1 为高电平
        /// </summary>
        public byte PotentialEnergy ;
        /// <summary>
        /// 数据颠倒
        /// </summary>
        public byte DatabitsInvert;
    }
    /// <summary>
    /// IIC参数结构
    /// </summary>
    public class IicParam
    {
        /// <summary>
        /// 高位优先位
        /// </summary>
        public byte BitSor;
        /// <summary>
        /// 通电电位   0为低电平，1 为高电平
        /// </summary>
        public byte PotentialEnergy;
        /// <summary>
        /// 数据颠倒
        /// </summary>
        public byte DatabitsInvert;
    }
    /// <summary>
    /// CAN参数结构
    /// </summary>
    public class CANParam
    {
        /// <summary>
        /// 行通道
        /// </summary>
        public byte SdLine;    
        public byte DataType;  
        public byte LinkMode_sChannelType;  
        public byte LinkMode_s;  
        public byte LinkMode_d;  
        public byte IdPenaltyZone;
    }
    /// <summary>
    /// LIN参数结构
    /// </summary>
    public class LINParam
    {

    }
    /// <summary>
    /// SPI参数结构
    /// </summary>
    public class SPIParam
    {
        public int CLK ;
        public int MOSI ;
        public int MISO ;
        public int CS ;
        public byte CSpolarity ;
        public byte CPOL ;
        public byte CPHA ;
        public byte BitOrder;
        public int Wordsize ;
        public bool bIsStartFrom ;
    }
}
