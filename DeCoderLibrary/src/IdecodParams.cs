/*
 * Holds the decoder settings for every supported bus in one object: a mode selector plus one
 * parameter object each for UART, I2C, CAN, LIN and SPI, all created with the instance. The
 * constructor seeds defaults. setParams then changes one field of one bus per call, picked by the
 * mode and a parameter name, and converts the boxed value to that field's type. Callers read the
 * per-bus objects directly through the public fields. Apart from the checks Convert and the casts
 * make themselves, values are stored as given.
 */
using System;

namespace DeCoderLibrary
{
    /// <summary>
    /// 解码参数
    /// </summary>
    public class IdecodParams
    {
        //维护数据（主体是结构体）
        //UATR
        //IIC
        //CAN
        //LIN
        //SPI

        //IDecod类型（枚举类很有用，可以查下如何使用）
        public IdecodingMode IdecodParams_dMode;

        //串口参数类，Uart，一个结构体解码相关数据
        public UartParam IdecodParams_UartParam = new UartParam();

        //IIC
        public IicParam IdecodParams_IicParam = new IicParam();

        //CAN
        public CANParam IdecodParams_CANParam = new CANParam();

        //LIN
        public LINParam IdecodParams_LINParam = new LINParam();

        //SPI
        public SPIParam IdecodParams_SPIParam = new SPIParam();


       /// <summary>
       /// Seeds defaults so a new instance can be used without any setParams call. The LIN object
       /// is only touched by a GetHashCode call whose result is discarded, so it keeps the state it
       /// was created with. IdecodParams_dMode stays at its enum default.
       /// </summary>
       public IdecodParams()
        {
           //数字 UART 初始值
           IdecodParams_UartParam.BaudRate = 9600;		//波特率；默认：9600
           IdecodParams_UartParam.DataBits = 8;		//数据位；默认：8
           IdecodParams_UartParam.Parity = System.IO.Ports.Parity.Odd;  //校验方式；默认：奇校验（Parity.Odd）
           IdecodParams_UartParam.StopBits = System.IO.Ports.StopBits.One;  //停止位；默认：1位
           IdecodParams_UartParam.BitSor = 1;				 //数据位数 (清晰度选择）
           IdecodParams_UartParam.PotentialEnergy = 1;         //电平选择 (信号范围选择）
           IdecodParams_UartParam.DatabitsInvert = 1;              //数据电平反向
           IdecodParams_UartParam.CurrentFreq = 100000000;         //当前采样率				    

           //数字 IIC 初始值
           IdecodParams_IicParam.BitSor = 2;				 //数据位数 (清晰度选择）
           IdecodParams_IicParam.PotentialEnergy = 1;         //电平选择 (信号范围选择）
           // I2C starts BitSor and DatabitsInvert at 2, whereas UART starts them at 1;
           // PotentialEnergy is 1 for both.
           IdecodParams_IicParam.DatabitsInvert = 2;              //数据电平反向

            // 数字 CAN 初始值
           IdecodParams_CANParam.SdLine = 2;
           // DataType is a bit mask, not a count. The default 1 sets only bit 0x01, the bit
           // setParams toggles for CAN_DataType_DataFrame, so data frames are the only type
           // enabled at first.
           IdecodParams_CANParam.DataType = 1;
           IdecodParams_CANParam.LinkMode_sChannelType = 1;
           IdecodParams_CANParam.LinkMode_s = 1;
           IdecodParams_CANParam.LinkMode_d = 1;
           IdecodParams_CANParam.IdPenaltyZone = 2;

            //2853测试，这句话要添加
           IdecodParams_LINParam.GetHashCode();

           //数字 SPI 初始值
           IdecodParams_SPIParam.CLK = 0;
           // CLK, MOSI, MISO and CS start at 0, 1, 2 and 4. setParams stores each through
           // Convert.ToByte, so a replacement value must lie in 0–255.
           IdecodParams_SPIParam.MOSI = 1;
           IdecodParams_SPIParam.MISO = 2;
           IdecodParams_SPIParam.CS = 4;
           IdecodParams_SPIParam.CSpolarity = 0;	//CS极性
           IdecodParams_SPIParam.CPOL = 0;
           IdecodParams_SPIParam.CPHA = 0;
	       // Every SPI field here is a byte except bIsStartFrom, which is a bool and starts false.
	       IdecodParams_SPIParam.BitOrder = 0;
	       IdecodParams_SPIParam.Wordsize = 1;
	       IdecodParams_SPIParam.bIsStartFrom = false;
        }

        //设置属性
        //**设置某个模式下的参数
        public void setParams(IdecodingMode _IdecodMode, IdecodParamName _IdecodParamName, object _objVal)
        {
            //Uart
            if (IdecodingMode.UART == _IdecodMode)
            {
                // The int fields use Convert.ToInt32. A numeric string such as "115200" or a boxed
                // long is accepted, and a null value becomes 0 instead of throwing.
                switch (_IdecodParamName)
                {
                    case IdecodParamName.Uart_BaudRate:
                       IdecodParams_UartParam.BaudRate = Convert.ToInt32(_objVal);
                        break;
                    case IdecodParamName.Uart_DataBits:
                        IdecodParams_UartParam.DataBits = Convert.ToInt32(_objVal);
                        break;
                    // These two are unboxing casts, not conversions. _objVal must hold a boxed
                    // Parity or a boxed StopBits. A boxed int such as 1 throws
                    // InvalidCastException, and null throws NullReferenceException.
                    case IdecodParamName.Uart_Parity:
                       IdecodParams_UartParam.Parity = (System.IO.Ports.Parity)_objVal;
                        break;
                    case IdecodParamName.Uart_StopBits:
                        IdecodParams_UartParam.StopBits = (System.IO.Ports.StopBits)_objVal;
                        break;
                    // Convert.ToByte throws OverflowException for values outside 0–255 (for
                    // example 300), and the field keeps its old value.
                    case IdecodParamName.Uart_BitSor:
                       IdecodParams_UartParam.BitSor = Convert.ToByte(_objVal);
                        break;
                    case IdecodParamName.Uart_PotentialEnergy:
                       IdecodParams_UartParam.PotentialEnergy = Convert.ToByte(_objVal);
                        break;
                    case IdecodParamName.Uart_DatabitsInvert:
                       IdecodParams_UartParam.DatabitsInvert = Convert.ToByte(_objVal);
                        break;
                    case IdecodParamName.Uart_CurrentFreq:
                       IdecodParams_UartParam.CurrentFreq = Convert.ToDouble(_objVal);
                        break;
                    // A parameter name that belongs to another bus lands here and is ignored. For
                    // example, IIC_BitSor sent with UART mode changes nothing.
                    default:
                        break;
                }

                // Each mode branch returns once it has been handled. A mode with no branch here,
                // such as LIN, falls through every check, and the call changes nothing.
                return;
            }


            //IIC
            if (IdecodingMode.I2C == _IdecodMode)
            {
                // Only these three settings can be changed for I2C; any other name is ignored.
                switch (_IdecodParamName)
                {
                    case IdecodParamName.IIC_BitSor:
                        IdecodParams_IicParam.BitSor = Convert.ToByte(_objVal);
                        break;
                    case IdecodParamName.IIC_PotentialEnergy:
                        IdecodParams_IicParam.PotentialEnergy = Convert.ToByte(_objVal);
                        break;
                    case IdecodParamName.IIC_DatabitsInvert:
                        IdecodParams_IicParam.DatabitsInvert = Convert.ToByte(_objVal);
                        break;
                    default:
                        break;
                }

                return;
            }

            
            //CAN
            if (IdecodingMode.CAN == _IdecodMode)
            {
                // The byte conversion happens before the switch. In CAN mode, every call with a
                // value outside 0–255 therefore throws OverflowException, even when the name
                // matches no case.
                byte byCAN_DataTemp = Convert.ToByte(_objVal);
                switch (_IdecodParamName)
                {
                    //基本设置
                    case IdecodParamName.CAN_SdLine:
                        IdecodParams_CANParam.SdLine = byCAN_DataTemp;
                        break;

                    // Each frame-type case sets or clears a single bit of DataType: 1 sets it, and
                    // any other byte (0, 2, …) clears it. Starting from the default 0x01, enabling
                    // RemoteFrame gives 0x01 | 0x02 = 0x03. Disabling DataFrame after that gives
                    // 0x03 & 0xFE = 0x02. The other bits are left as they were.
                    case IdecodParamName.CAN_DataType_DataFrame:
                        if (0x01 == Convert.ToByte(byCAN_DataTemp))             //判断参数状态
                            IdecodParams_CANParam.DataType |= ((byte)(0x01)); //修改置为1，|=按位或赋值
                        else
                            IdecodParams_CANParam.DataType &= ((byte)(0xFE)); //取消，&=按位与赋值
                        break;
                    case IdecodParamName.CAN_DataType_RemoteFrame:
                        if (0x01 == Convert.ToByte(byCAN_DataTemp))
                            IdecodParams_CANParam.DataType |= ((byte)(0x02));
                        else
                            IdecodParams_CANParam.DataType &= ((byte)(0xFD));
                        break;
                    // The bits in use are 0x01 data, 0x02 remote, 0x04 error, 0x08 overload and
                    // 0x10 space frame. Each clear mask is the byte complement of its bit, for
                    // example 0xFB = ~0x04 & 0xFF.
                    case IdecodParamName.CAN_DataType_ErrorFrame:
                        if (0x01 == Convert.ToByte(byCAN_DataTemp))
                            IdecodParams_CANParam.DataType |= ((byte)(0x04));
                        else
                            IdecodParams_CANParam.DataType &= ((byte)(0xFB));
                        break;
                    case IdecodParamName.CAN_DataType_OverloadFrame:
                        if (0x01 == Convert.ToByte(byCAN_DataTemp))
                            IdecodParams_CANParam.DataType |= ((byte)(0x08));
                        else
                            IdecodParams_CANParam.DataType &= ((byte)(0xF7));
                        break;
                    case IdecodParamName.CAN_DataType_SpaceFrame:
                        if (0x01 == Convert.ToByte(byCAN_DataTemp))
                            IdecodParams_CANParam.DataType |= ((byte)(0x10));
                        else
                            IdecodParams_CANParam.DataType &= ((byte)(0xEF));
                        break;

                    //链路设置
                    case IdecodParamName.CAN_LinkMode_sChannelType:
                        IdecodParams_CANParam.LinkMode_sChannelType = byCAN_DataTemp;
                        break;
                    case IdecodParamName.CAN_LinkMode_s:
                        IdecodParams_CANParam.LinkMode_s = byCAN_DataTemp;
                        break;
                    case IdecodParamName.CAN_LinkMode_d:
                        IdecodParams_CANParam.LinkMode_d = byCAN_DataTemp;
                        break;

                    //帧格式设置
                    case IdecodParamName.CAN_IdPenaltyZone:
                        IdecodParams_CANParam.IdPenaltyZone = byCAN_DataTemp;
                        break;
                    default:
                        break;
                }

                return ;
            }


            //SPI
            if (IdecodingMode.SPI == _IdecodMode)
            {
                // bIsStartFrom goes through Convert.ToBoolean. A string there must read "True" or
                // "False", and a number maps nonzero to true.
                switch (_IdecodParamName)
                {
                    case IdecodParamName.SPI_CLK:
                        IdecodParams_SPIParam.CLK = Convert.ToByte(_objVal);
                        break;
                    case IdecodParamName.SPI_MOSI:
                        IdecodParams_SPIParam.MOSI = Convert.ToByte(_objVal);
                        break;
                    case IdecodParamName.SPI_MISO:
                        IdecodParams_SPIParam.MISO = Convert.ToByte(_objVal);
                        break;
                    case IdecodParamName.SPI_CS:
                        IdecodParams_SPIParam.CS = Convert.ToByte(_objVal);
                        break;
                    case IdecodParamName.SPI_CSpolarity:
                        IdecodParams_SPIParam.CSpolarity = Convert.ToByte(_objVal);
                        break;
                    case IdecodParamName.SPI_CPOL:
                        IdecodParams_SPIParam.CPOL = Convert.ToByte(_objVal);
                        break;
                    case IdecodParamName.SPI_CPHA:
                        IdecodParams_SPIParam.CPHA = Convert.ToByte(_objVal);
                        break;
                    case IdecodParamName.SPI_BitOrder:
                        IdecodParams_SPIParam.BitOrder = Convert.ToByte(_objVal);
                        break;
                    case IdecodParamName.SPI_Wordsize:
                        IdecodParams_SPIParam.Wordsize = Convert.ToByte(_objVal);
                        break;
                    case IdecodParamName.SPI_IsStartFrom:
                        IdecodParams_SPIParam.bIsStartFrom = Convert.ToBoolean(_objVal);
                        break;

                    default:
                        break;
                }

                return ;
            }

        }
    



    }
}
