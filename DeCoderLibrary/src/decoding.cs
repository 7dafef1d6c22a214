/*
 * Turns captured channel data into bus decode results for UART, I2C, CAN, LIN and SPI. A Decoding
 * object holds per-protocol settings, which start from the constructor defaults and are changed
 * through setParams. It also holds a source object, m_decod, that must be attached through
 * _setpDecod before _DecodAction does anything. The UART, I2C, CAN and LIN subclasses call
 * IdecodPrepare, which selects channels, copies the settings into an Idecod_FunctionClass and
 * dispatches the preparation steps on the pinned raw bytes; each subclass then runs its bus
 * decoder and a final step X, and appends the bus results to m_decod.result. SPI instead expands
 * run-length channel data with SpiLine and decodes the words itself.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Runtime.InteropServices;

namespace DeCoderLibrary
{
    public class Decoding : dpubGloble
    {
        /// <summary>
        /// Source of the raw bytes, channel mask, capture parameters, compressed channels and
        /// result lists; every override returns without doing any work while it is null.
        /// </summary>
        protected Decodrsd m_decod;
        /// <summary>
        /// Attaches the source only once: after the first non-null assignment, later calls are
        /// ignored, so an instance cannot be moved to another source. Passing null leaves it unset,
        /// and a later call can still attach one.
        /// </summary>
        public void _setpDecod(Decodrsd _decod)
        {
            if (m_decod == null)
            {
                m_decod = _decod;
            }
        }
        /// <summary>
        /// Guard used at the start of each _DecodAction override.
        /// </summary>
        protected bool IsNull()
        {
            if (m_decod == null)
            {
                return true;
            }
            return false;
        }


        /// <summary>
        /// Per-protocol settings edited by setParams and copied into the decoder parameters by
        /// IdecodPrepare; SPI reads m_SPIParam directly in its own decoder.
        /// </summary>
        public UartParam1 m_UartParam = new UartParam1();
        public IicParam1 m_IicParam = new IicParam1();
        public CANParam1 m_CANParam = new CANParam1();
        public LINParam1 m_LINParam = new LINParam1();
        public SPIParam1 m_SPIParam = new SPIParam1();

        /// <summary>
        /// Defaults are 9600 baud, 8 data bits, odd parity and one stop bit for UART. SPI takes CLK
        /// from channel 0, MOSI from 1, MISO from 2 and CS from 4, with CS valid while it reads 0,
        /// CPOL and CPHA 0, MSB-first order and one-byte words. CAN starts with only bit 0 of
        /// DataType set and SdLine 2, which adds step 6 in IdecodPrepare.
        /// </summary>
        public Decoding()
        {
            m_UartParam.BaudRate = 9600;
            m_UartParam.DataBits = 8;
            m_UartParam.Parity = System.IO.Ports.Parity.Odd;
            m_UartParam.StopBits = System.IO.Ports.StopBits.One;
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

        /// <summary>
        /// Routes one setting, chosen by protocol and index, to its field; an index outside a
        /// protocol's cases, or any LIN setting, changes nothing. Most values go through Convert,
        /// so numeric strings work, and out-of-range values throw OverflowException, for example
        /// 300 for a byte field.
        /// </summary>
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
                                    // A direct cast, not Convert: _obj must already hold a Parity
                                    // value, so a string or a boxed long throws
                                    // InvalidCastException. Index 3 below behaves the same for
                                    // StopBits.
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
                            case 7:
                                {
                                    // CurrentFreq is not set by the constructor and reaches the
                                    // decoder only through this index.
                                    m_UartParam.CurrentFreq = Convert.ToDouble(_obj);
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
                        // Converted once before the index switch, so even an index with no case
                        // throws when the value cannot become a byte.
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
                                    // Indices 1 to 5 control bits 0 to 4 of DataType: a value of 1
                                    // sets the bit and any other value clears it, leaving the
                                    // other bits alone. Example: starting from DataType 1, index 3
                                    // with 1 gives 1 | 4 = 5; index 1 with 0 then gives 5 & 0xFE =
                                    // 4.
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
                // LIN has no settings here, so the call does nothing.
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
                                    // Convert.ToBoolean makes 0 false and any other number true.
                                    m_SPIParam.StartFrom = Convert.ToBoolean(_obj);
                                    break;
                                }
                        }
                        break;
                    }
            }
        }
       
        /// <summary>
        /// The base does nothing; each subclass overrides it to decode one protocol from m_decod
        /// and append to that protocol's result list.
        /// </summary>
        public virtual void _DecodAction()
        {

        }

        /// <summary>
        /// 用_Pretreatment得到的同一数据块与通道，执行Idecod_*解码器的预处理(步骤1-9)
        /// </summary>
        protected Idecod_FunctionClass IdecodPrepare(Idecod_Process _bus, IdecodingMode _mode)
        {
            // Requires m_decod to be attached; every caller checks IsNull first.
            dPubParam prm = m_decod.m_Param;
            Idecod_FunctionClass fc = new Idecod_FunctionClass();
            fc.UsbMemoryStruct = IdecodUSBMemoryStruct.Memory_SameSizeAnalogDigital;
            // chA is added when the mask is 1 or 0x11, or whenever channel 0 is digital regardless
            // of the mask; chB follows the same rule with 0x10 or 0x11 and channel 1. Example:
            // mask 0x10 with an analog channel 0 adds only chB. If neither test passes for either
            // channel, the node list stays empty.
            if ((1 == m_decod.bchannelMask) || (0x11 == m_decod.bchannelMask) || (prm.cTypech0 == dpubchannelType.digital))
            {
                fc.IdecodChannelsNodes.Add(IdecodNode(IdecodChannelName.chA, 0, prm.cTypech0, prm.bchannelch0));
            }
            if ((0x10 == m_decod.bchannelMask) || (0x11 == m_decod.bchannelMask) || (prm.cTypech1 == dpubchannelType.digital))
            {
                fc.IdecodChannelsNodes.Add(IdecodNode(IdecodChannelName.chB, 1, prm.cTypech1, prm.bchannelch1));
            }
            // The settings of every protocol are copied, whatever _mode is.
            fc.IdecodParams = new IdecodParams();
            fc.IdecodParams.IdecodParams_dMode = _mode;
            UartParam uart = fc.IdecodParams.IdecodParams_UartParam;
            uart.BaudRate = m_UartParam.BaudRate;
            uart.DataBits = m_UartParam.DataBits;
            uart.Parity = m_UartParam.Parity;
            uart.StopBits = m_UartParam.StopBits;
            uart.BitSor = m_UartParam.BitSor;
            uart.PotentialEnergy = m_UartParam.PotentialEnergy;
            uart.DatabitsInvert = m_UartParam.DatabitsInvert;
            uart.CurrentFreq = m_UartParam.CurrentFreq;
            IicParam iic = fc.IdecodParams.IdecodParams_IicParam;
            iic.BitSor = m_IicParam.BitSor;
            iic.PotentialEnergy = m_IicParam.PotentialEnergy;
            iic.DatabitsInvert = m_IicParam.DatabitsInvert;
            CANParam can = fc.IdecodParams.IdecodParams_CANParam;
            can.SdLine = m_CANParam.SdLine;
            can.DataType = m_CANParam.DataType;
            // Mask 0x10 gives 2; every other mask, including 0x11, gives 1.
            can.LinkMode_sChannelType = (byte)((0x10 == m_decod.bchannelMask) ? 2 : 1);//单线: 只有chB时用chB
            can.LinkMode_s = m_CANParam.LinkMode_s;
            can.LinkMode_d = m_CANParam.LinkMode_d;
            can.IdPenaltyZone = m_CANParam.IdPenaltyZone;
            fc.IdecodBusResult = new Idecod_BUSRESULT();
            // The buffer window and glitch filter come from the capture parameters, not from the
            // protocol settings.
            fc.nStart = prm.nXpx_bufferStart;
            fc.nSize = prm.nXpx_bufferSize;
            fc.bGlitch = prm.nP_bGlitch;
            fc.nGlitchWid = prm.nP_GlitchWid;

            // Steps run in list order. Step 6 is included only for CAN with SdLine 2, so other
            // modes, and CAN with any other SdLine, go straight from step 5 to step 7.
            List<Idecod_Function> steps = new List<Idecod_Function>();
            steps.Add(Idecod_Function.USBMemoryToDatas_1);
            steps.Add(Idecod_Function.IdecodUSBInterChannelsAdd_2);
            steps.Add(Idecod_Function.IdecodChannelsToDigitalExecute_3);
            steps.Add(Idecod_Function.IdecodChannelsUnionSetIdecodParams_4);
            steps.Add(Idecod_Function.IdecodChannelsUnionSetIdecodBusResult_5);
            if (_mode == IdecodingMode.CAN && 2 == can.SdLine)
            {
                steps.Add(Idecod_Function.IdeodChannelsUnionAction_6);
            }
            steps.Add(Idecod_Function.IdecodChannelsSubsectionAction_7);
            steps.Add(Idecod_Function.IdecodChannelsSubToScreenPixel_8);
            steps.Add(Idecod_Function.IdecodChannelsSubsectionAlignmentGlitchAction_9);
            // bDatas is pinned so the garbage collector cannot move it while fc carries its
            // address through the dispatch. The finally block frees the handle even when the
            // dispatch throws, and after that the stored address no longer refers to a pinned
            // buffer.
            GCHandle h = GCHandle.Alloc(m_decod.bDatas, GCHandleType.Pinned);
            try
            {
                fc.IntPtrUSBpMemory = h.AddrOfPinnedObject();
                fc.UINTUSBMemoryDataCount = (uint)m_decod.bDatas.Length;
                _bus.Idecod_ProcessDespatch(fc, steps);
            }
            finally
            {
                h.Free();
            }
            // The returned fc keeps the channel nodes, the parameters and the result object that
            // callers read after their final dispatch.
            return fc;
        }
        /// <summary>
        /// Names come in node order, so chA precedes chB when both were added; UART and LIN hand
        /// this list to their decoders.
        /// </summary>
        protected List<IdecodChannelName> IdecodNames(Idecod_FunctionClass _fc)
        {
            return _fc.IdecodChannelsNodes.Select(n => n.IdecodChannelsNoodle_Name).ToList();
        }
        /// <summary>
        /// _nPoint is 0 for chA and 1 for chB, as IdecodPrepare passes it. For a non-digital
        /// channel only the name and index are set, and the type keeps its default.
        /// </summary>
        private IdecodChannelsNode IdecodNode(IdecodChannelName _name, int _nPoint, dpubchannelType _cType, int _bchannel)
        {
            IdecodChannelsNode node = new IdecodChannelsNode();
            node.IdecodChannelsNoodle_Name = _name;
            node.IdecodChannelsNoodle_nPoint = _nPoint;
            if (_cType == dpubchannelType.digital)
            {
                //逻辑通道: 取第一个选中的位(0x10,0x20,0x40,0x80,0x04,0x08)
                node.IdecodChannelsNoodle_Type = IdecodChannelType.digital;
                // Example: _bchannel 0x24 has bits 2 and 5 set; bit 4 is clear and bit 5 matches,
                // so BitPoint becomes 0x20 and BitPointVal 5, even though bit 2 is lower. Bits 0
                // and 1 are never chosen, and if none of the six bits is set, both fields keep
                // their defaults.
                foreach (int b in new int[] { 4, 5, 6, 7, 2, 3 })
                {
                    if ((_bchannel & (1 << b)) != 0)
                    {
                        node.IdecodChannelsNoodle_BitPoint = (IdecodChannelsNoodleBitPoint)(1 << b);
                        node.IdecodChannelsNoodle_BitPointVal = (IdecodChannelsNoodleBitPointVal)b;
                        break;
                    }
                }
            }
            return node;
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
            // Decodes with whichever channels IdecodPrepare added, then runs step X. Results are
            // appended to uart_result_1 without clearing it, so repeated calls accumulate.
            Idecod_UARTBUS bus = new Idecod_UARTBUS();
            Idecod_FunctionClass fc = IdecodPrepare(bus, IdecodingMode.UART);
            bus._ExecuteDecod(IdecodNames(fc));
            bus.Idecod_ProcessDespatch(fc, Idecod_Function.IdecodChannelsSubsectionToScreenPixelAgreement_X);
            m_decod.result.uart_result_1.AddRange(fc.IdecodBusResult.UART_Result);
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
            //chA = SCL, chB = SDA
            Idecod_IICBUS bus = new Idecod_IICBUS();
            Idecod_FunctionClass fc = IdecodPrepare(bus, IdecodingMode.I2C);
            // The names are fixed rather than taken from IdecodNames, so both chA and chB are
            // passed even when IdecodPrepare added only one of them.
            bus._ExecuteDecod(IdecodChannelName.chA, IdecodChannelName.chB);
            bus.Idecod_ProcessDespatch(fc, Idecod_Function.IdecodChannelsSubsectionToScreenPixelAgreement_X);
            m_decod.result.iic_result_1.AddRange(fc.IdecodBusResult.IIC_Result);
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
            Idecod_CANBUS bus = new Idecod_CANBUS();
            Idecod_FunctionClass fc = IdecodPrepare(bus, IdecodingMode.CAN);
            // Unlike UART and LIN, no channel list is passed to this decoder.
            bus._ExecuteDecod();
            bus.Idecod_ProcessDespatch(fc, Idecod_Function.IdecodChannelsSubsectionToScreenPixelAgreement_X);
            // Each CAN_RESULT carries two lists; they are flattened in result order, so the
            // entries of every result end up one after another in can_result_1 and can_result_2.
            foreach (CAN_RESULT r in fc.IdecodBusResult.CAN_Result)
            {
                m_decod.result.can_result_1.AddRange(r.CAN_Result_1);
                m_decod.result.can_result_2.AddRange(r.CAN_Result_2);
            }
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
            // Same sequence as UART, using the LIN bus decoder and lin_result_1, which also
            // accumulates across calls.
            Idecod_LINBUS bus = new Idecod_LINBUS();
            Idecod_FunctionClass fc = IdecodPrepare(bus, IdecodingMode.LIN);
            bus._ExecuteDecod(IdecodNames(fc));
            bus.Idecod_ProcessDespatch(fc, Idecod_Function.IdecodChannelsSubsectionToScreenPixelAgreement_X);
            m_decod.result.lin_result_1.AddRange(fc.IdecodBusResult.LIN_Result);
        }

    }
    class SPI : Decoding
    {
        /// <summary>
        /// CS有效时，在CPOL/CPHA选定的时钟沿采样MOSI(和MISO)，每个字一个SPI_RESULT_1
        /// (s_start/s_end.X = 字的第一个/最后一个采样沿的采样点，.Y = 0 MOSI, 1 MISO)
        /// </summary>
        public override void _DecodAction()
        {
            // SPI bypasses IdecodPrepare and the step pipeline entirely and reads the compressed
            // channels of m_decod directly.
            if (IsNull())
            {
                return;
            }
            // MISO and CS are optional: a null line means that channel was not found, and it is
            // skipped below. A missing CLK or MOSI ends decoding with no results.
            byte[] clk = SpiLine(m_SPIParam.CLK);
            byte[] mosi = SpiLine(m_SPIParam.MOSI);
            byte[] miso = SpiLine(m_SPIParam.MISO);
            byte[] cs = SpiLine(m_SPIParam.CS);
            if (clk == null || mosi == null)
            {
                return;
            }
            // Example: Wordsize 2 gives 16 bits per word. Words of up to 8 bytes fit the 64-bit
            // long accumulators.
            int nBits = m_SPIParam.Wordsize * 8;//Wordsize 以字节计(默认1 = 8位)
            // CPOL/CPHA pairs (0,0) and (1,1) sample on rising edges, while (0,1) and (1,0) sample
            // on falling edges.
            byte edge = (byte)((m_SPIParam.CPOL == m_SPIParam.CPHA) ? 1 : 0);//采样沿 1 上升沿，0 下降沿
            int nBit = 0;
            int nStart = 0;
            long vMosi = 0;
            long vMiso = 0;
            // Starts at 1 because an edge needs the previous sample. The loop length follows CLK,
            // and a word left unfinished at the end of the buffer is never emitted.
            for (int i = 1; i < clk.Length; i++)
            {
                // Sample i belongs to a word only while cs[i] equals CSpolarity; without a CS
                // line, every sample counts.
                if (cs != null && cs[i] != m_SPIParam.CSpolarity)
                {//CS无效：丢弃未完成的字
                    nBit = 0;
                    vMosi = 0;
                    vMiso = 0;
                    continue;
                }
                // An edge is a sample at the sampling level whose predecessor is not at that
                // level. With edge 1, a 0-to-1 step passes, while a steady 1 or a 1-to-0 step is
                // skipped.
                if (clk[i] != edge || clk[i - 1] == edge)
                {
                    continue;
                }
                // The word's start point is its first sampled edge.
                if (nBit == 0)
                {
                    nStart = i;
                }
                // BitOrder 0 puts the first bit at the top. Example with 8 bits: MOSI samples
                // 1,0,1,0,0,0,0,1 give 0xA1, while BitOrder 1 turns the same samples into 0x85.
                // Samples are ORed in without masking, so each line sample is taken as 0 or 1.
                int nShift = (m_SPIParam.BitOrder == 0) ? (nBits - 1 - nBit) : nBit;
                vMosi |= (long)mosi[i] << nShift;
                if (miso != null)
                {
                    vMiso |= (long)miso[i] << nShift;
                }
                // A word is emitted only once nBit reaches nBits.
                if (++nBit < nBits)
                {
                    continue;
                }
                // The MOSI entry is added before the MISO entry of the same word, so when MISO
                // exists the list holds them in adjacent pairs.
                SPI_RESULT_1 r = new SPI_RESULT_1();
                r.s_start = new PointF(nStart, 0);
                r.s_val = vMosi;
                r.s_end = new PointF(i, 0);
                m_decod.result.spi_result_1.Add(r);
                if (miso != null)
                {
                    r = new SPI_RESULT_1();
                    r.s_start = new PointF(nStart, 1);
                    r.s_val = vMiso;
                    r.s_end = new PointF(i, 1);
                    m_decod.result.spi_result_1.Add(r);
                }
                // Reset for the next word; consecutive words need no gap, because the next sampled
                // edge starts a new one.
                nBit = 0;
                vMosi = 0;
                vMiso = 0;
            }
        }
        /// <summary>
        /// 通道号 = pDcompress序号 - 1 (0..7: chA 01..08，10..17: chB 11..18)，按采样点展开
        /// </summary>
        private byte[] SpiLine(int _channel)
        {
            // Channels are matched by nIndex, not by their position in this array, and the first
            // match with data wins; a channel whose run list is empty is treated as absent.
            pdpubDATACOMPRESS[] ps = { m_decod.pDcompress01, m_decod.pDcompress02, m_decod.pDcompress03, m_decod.pDcompress04,
                m_decod.pDcompress05, m_decod.pDcompress06, m_decod.pDcompress07, m_decod.pDcompress08,
                m_decod.pDcompress11, m_decod.pDcompress12, m_decod.pDcompress13, m_decod.pDcompress14,
                m_decod.pDcompress15, m_decod.pDcompress16, m_decod.pDcompress17, m_decod.pDcompress18 };
            foreach (pdpubDATACOMPRESS p in ps)
            {
                if (p.nIndex == _channel + 1 && p.Dcompress.Count > 0)
                {
                    // The array length is the end of the last run, dis_s + count, so the last run
                    // must reach furthest; any gaps between runs stay 0. Example: runs (dis_s 0,
                    // count 3, data 1) and (dis_s 3, count 2, data 0) give 1,1,1,0,0.
                    dpubDATACOMPRESS last = p.Dcompress[p.Dcompress.Count - 1];
                    byte[] v = new byte[last.dis_s + last.count];
                    foreach (dpubDATACOMPRESS d in p.Dcompress)
                    {
                        for (int k = d.dis_s; k < d.dis_s + d.count; k++)
                        {
                            v[k] = d.data;
                        }
                    }
                    return v;
                }
            }
            // Null tells _DecodAction that the line is absent.
            return null;
        }
    }
}
