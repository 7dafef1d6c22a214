using System;

namespace DeCoderLibrary
{
    public class Decoding : dpubGloble
    {
        protected Decodrsd m_decod;
        public void _setpDecod(Decodrsd _decod)
        {
            if (m_decod == null)
            {
                m_decod = _decod;
            }
        }
        protected bool IsNull()
        {
            if (m_decod == null)
            {
                return true;
            }
            return false;
        }


        public UartParam1 m_UartParam = new UartParam1();
        public IicParam1 m_IicParam = new IicParam1();
        public CANParam1 m_CANParam = new CANParam1();
        public LINParam1 m_LINParam = new LINParam1();
        public SPIParam1 m_SPIParam = new SPIParam1();

        public Decoding()
        {
            m_UartParam.BaudRate = 9600;
            m_UartParam.DataBits = 8;
            m_UartParam.Parity = System.IO.Ports.Parity.Odd;
            m_UartParam.BitSor = 1;
            m_UartParam.PotentialEnergy = 1;
            m_UartParam.DatabitsInvert = 1;
            m_IicParam.BitSor = 2;
            m_IicParam.PotentialEnergy = 1;
            m_IicParam.DatabitsInvert = 2;
            m_CANParam.SdLine = 2;
            m_CANParam.DataType = 1;
            m_CANParam.LinkMode_s = 1;
            m_CANParam.LinkMode_d = 1;
            m_CANParam.IdPenaltyZone = 2;
            m_LINParam.GetHashCode();
            m_SPIParam.CLK = 0;
            m_SPIParam.MOSI = 1;
            m_SPIParam.MISO = 2;
            m_SPIParam.CS = 4;
            m_SPIParam.CSpolarity = 0;
            m_SPIParam.CPOL = 0;
            m_SPIParam.CPHA = 0;
            m_SPIParam.BitOrder = 0;
            m_SPIParam.Wordsize = 1;
            m_SPIParam.StartFrom = false;
        }

        public void setParams(DecodingMode _mode, int _index, object _obj)
        {
            switch (_mode)
            {
                case DecodingMode.UART:
                    {
                        switch (_index)
                        {
                            case 0:
                                {
                                    m_UartParam.BaudRate = Convert.ToInt32(_obj);
                                    break;
                                }
                            case 1:
                                {
                                    m_UartParam.DataBits = Convert.ToInt32(_obj);
                                    break;
                                }
                            case 2:
                                {
                                    m_UartParam.Parity = (System.IO.Ports.Parity)_obj;
                                    break;
                                }
                            case 3:
                                {
                                    m_UartParam.StopBits = (System.IO.Ports.StopBits)_obj;
                                    break;
                                }
                            case 4:
                                {
                                    m_UartParam.BitSor = Convert.ToByte(_obj);
                                    break;
                                }
                            case 5:
                                {
                                    m_UartParam.PotentialEnergy = Convert.ToByte(_obj);
                                    break;
                                }
                            case 6:
                                {
                                    m_UartParam.DatabitsInvert = Convert.ToByte(_obj);
                                    break;
                                }
                        }
                        break;
                    }
                case DecodingMode.I2C:
                    {
                        switch (_index)
                        {
                            case 0:
                                {
                                    m_IicParam.BitSor = Convert.ToByte(_obj);
                                    break;
                                }
                            case 1:
                                {
                                    m_IicParam.PotentialEnergy = Convert.ToByte(_obj);
                                    break;
                                }
                            case 2:
                                {
                                    m_IicParam.DatabitsInvert = Convert.ToByte(_obj);
                                    break;
                                }
                        }
                        break;
                    }
                case DecodingMode.CAN:
                    {
                        byte val = Convert.ToByte(_obj);
                        switch (_index)
                        {
                            case 0:
                                {
                                    m_CANParam.SdLine = val;
                                    break;
                                }
                            case 1:
                                {
                                    if (1 == val)
                                        m_CANParam.DataType |= 1;
                                    else
                                        m_CANParam.DataType &= 0xFE;
                                    break;
                                }
                            case 2:
                                {
                                    if (1 == val)
                                        m_CANParam.DataType |= 2;
                                    else
                                        m_CANParam.DataType &= 0xFD;
                                    break;
                                }
                            case 3:
                                {
                                    if (1 == val)
                                        m_CANParam.DataType |= 4;
                                    else
                                        m_CANParam.DataType &= 0xFB;
                                    break;
                                }
                            case 4:
                                {
                                    if (1 == val)
                                        m_CANParam.DataType |= 8;
                                    else
                                        m_CANParam.DataType &= 0xF7;
                                    break;
                                }
                            case 5:
                                {
                                    if (1 == val)
                                        m_CANParam.DataType |= 0x10;
                                    else
                                        m_CANParam.DataType &= 0xEF;
                                    break;
                                }
                            case 6:
                                {
                                    m_CANParam.LinkMode_s = val;
                                    break;
                                }
                            case 7:
                                {
                                    m_CANParam.LinkMode_d = val;
                                    break;
                                }
                            case 8:
                                {
                                    m_CANParam.IdPenaltyZone = val;
                                    break;
                                }
                        }
                        break;
                    }
                case DecodingMode.LIN:
                    {

                        break;
                    }
                case DecodingMode.SPI:
                    {
                        switch (_index)
                        {
                            case 0:
                                {
                                    m_SPIParam.CLK = Convert.ToByte(_obj);
                                    break;
                                }
                            case 1:
                                {
                                    m_SPIParam.MOSI = Convert.ToByte(_obj);
                                    break;
                                }
                            case 2:
                                {
                                    m_SPIParam.MISO = Convert.ToByte(_obj);
                                    break;
                                }
                            case 3:
                                {
                                    m_SPIParam.CS = Convert.ToByte(_obj);
                                    break;
                                }
                            case 4:
                                {
                                    m_SPIParam.CSpolarity = Convert.ToByte(_obj);
                                    break;
                                }
                            case 5:
                                {
                                    m_SPIParam.CPOL = Convert.ToByte(_obj);
                                    break;
                                }
                            case 6:
                                {
                                    m_SPIParam.CPHA = Convert.ToByte(_obj);
                                    break;
                                }
                            case 7:
                                {
                                    m_SPIParam.BitOrder = Convert.ToByte(_obj);
                                    break;
                                }
                            case 8:
                                {
                                    m_SPIParam.Wordsize = Convert.ToByte(_obj);
                                    break;
                                }
                            case 9:
                                {
                                    m_SPIParam.StartFrom = Convert.ToBoolean(_obj);
                                    break;
                                }
                        }
                        break;
                    }
            }
        }
       
        public virtual void _DecodAction()
        {

        }
    }

    class UART : Decoding
    {
        public override void _DecodAction()
        {
            if (IsNull())
            {
                return;
            }
        }

    }
    class I2C : Decoding
    {      
        public override void _DecodAction()
        {
            if (IsNull())
            {
                return;
            } 
        }
    }
    class CAN : Decoding
    {
        public override void _DecodAction()
        {
            if (IsNull())
            {
                return;
            } 

            int size = m_decod.result.can_result_1.Count;
        }

    }
    class LIN : Decoding
    {
        public override void _DecodAction()
        {
            if (IsNull())
            {
                return;
            }
        }

    }
    class SPI : Decoding
    {
        public override void _DecodAction()
        {
            if (IsNull())
            {
                return;
            }
        }

    }
}
