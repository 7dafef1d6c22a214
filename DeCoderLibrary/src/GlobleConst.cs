/*
 * Shared constants for the decoder: protocol modes, channel names and types, per-model channel
 * codes, bit masks for up to 32 lines, and parameter keys. Several enums give one value more than
 * one name, so those names cannot be told apart at run time.
 */
namespace DeCoderLibrary
{
    public class dpubGloble
    {
        /// <summary>
        /// Analog, analog and anarog all equal 0, so parsing any of these spellings gives the same
        /// value as Analog; digital is 1.
        /// </summary>
        public enum dpubchannelType { Analog=0,digital, analog=Analog, anarog=Analog}

        /// <summary>
        /// Members have the same values as IdecodingMode (None=0 through LIN=5), so casting between
        /// the two enums keeps the meaning.
        /// </summary>
        public enum DecodingMode
        {
            None=0,
            I2C,
            UART,
            CAN,
            SPI,
            LIN,
        }
            /// <summary>
            /// 搜波器型號
            /// </summary>
            public enum OSCSeries
            {
                OSC_482,
                OSC_802_A02_2002_H02,
                /// <summary>
                /// Both aliases equal OSC_482, so a switch cannot list them as separate cases.
                /// </summary>
                MSO_900=OSC_482,
                OSC_650_A_Basic=OSC_482,
            }
            /// <summary>
            /// 482型號通道
            /// </summary>
            public enum dOSC482
            {
                /// <summary>
                /// Channels 1 to 4 are single bits and can be ORed together; ch5 to ch8 are 0, so
                /// ORing them adds nothing.
                /// </summary>
                ch1=0x10,
                ch2=0x20,
                ch3=0x40,
                ch4=0x80,
                ch5=0,
                ch6=0,
                ch7=0,
                ch8=0
            }
            /// <summary>
            /// 482型號數字通道
            /// </summary>
            public enum dOSC482d
            {
                /// <summary>
                /// These codes are consecutive, not single bits: ch1|ch2 gives 0x05, which equals
                /// ch2.
                /// </summary>
                ch1=0x04,
                ch2=0x05,
                ch3=0x06,
                ch4=0x07,
                ch5=0,
                ch6=0,
                ch7=0,
                ch8=0
            }
            /// <summary>
            /// 802型號通道
            /// </summary>
            public enum dOSC80X
            {
                ch1=0x10,
                ch2=0x20,
                ch3=0x40,
                ch4=0x80,
                /// <summary>
                /// ch5 and ch6 use bits below ch1, so all six channels stay distinct; ORing ch1 to
                /// ch6 gives 0xFC.
                /// </summary>
                ch5=0x04,
                ch6=0x08,
                ch7=0,
                ch8=0
            }
            /// <summary>
            /// 802型號數字通道
            /// </summary>
            public enum dOSC80Xd
            {
                ch1=0x04,
                ch2=0x05,
                ch3=0x06,
                ch4=0x07,
                ch5=0x02,
                ch6=0x03,
                ch7=0,
                ch8=0
            }
    }

public enum IdecodingMode
{
    None=0,
    I2C,
    UART,
    CAN,
    SPI,
    LIN,
}
public enum IdecodChannelName
{
    None=0,
    chA,
    chB,
    chAchB_Analog_Union,
}
public enum IdecodChannelType
{
    None=0,
    Analog,
    digital,
}
public enum Idecod_Function
{
/// <summary>
/// Values are implicit, starting at 0, so the numeric suffixes do not match: USBMemoryToDatas_1 is
/// 0.
/// </summary>
USBMemoryToDatas_1,
IdecodUSBInterChannelsAdd_2,
IdecodChannelsToDigitalExecute_3,
IdecodChannelsUnionSetIdecodParams_4,
IdecodChannelsUnionSetIdecodBusResult_5,
IdeodChannelsUnionAction_6,
IdecodChannelsSubsectionAction_7,
IdecodChannelsSubToScreenPixel_8,
IdecodChannelsSubsectionAlignmentGlitchAction_9,
IdecodChannelsSubsectionToScreenPixelAgreement_X,
}
public enum IdecodChannelsNoodleBitPoint
{
    /// <summary>
    /// 999 is not a single bit and is odd, so a mask test against ch_None also matches ch_00.
    /// </summary>
    ch_None=999,
    ch_00=1,
    ch_01=1<<1,
    ch_02=1<<2,
    ch_03=1<<3,
    ch_04=1<<4,
    ch_05=1<<5,
    ch_06=1<<6,
    ch_07=1<<7,
    ch_08=1<<8,
    ch_09=1<<9,
    ch_10=1<<10,
    ch_11=1<<11,
    ch_12=1<<12,
    ch_13=1<<13,
    ch_14=1<<14,
    ch_15=1<<15,
    ch_16=1<<16,
    ch_17=1<<17,
    ch_18=1<<18,
    ch_19=1<<19,
    ch_20=1<<20,
    ch_21=1<<21,
    ch_22=1<<22,
    ch_23=1<<23,
    ch_24=1<<24,
    ch_25=1<<25,
    ch_26=1<<26,
    ch_27=1<<27,
    ch_28=1<<28,
    ch_29=1<<29,
    ch_30=1<<30,
    /// <summary>
    /// 1&lt;&lt;31 on the int base type is the negative value int.MinValue.
    /// </summary>
    ch_31=1<<31,
}
public enum IdecodChannelsNoodleBitPointVal
{
    /// <summary>
    /// For each n from 0 to 31, ch_n in the mask enum equals 1 &lt;&lt; ch_Val_n; for example,
    /// 1&lt;&lt;5 is 32, which is ch_05. ch_None and ch_Val_00 are both 0.
    /// </summary>
    ch_None=0,
    XX00000000=999,
    ch_Val_00=0,
    ch_Val_01=1,
    ch_Val_02=2,
    ch_Val_03=3,
    ch_Val_04=4,
    ch_Val_05=5,
    ch_Val_06=6,
    ch_Val_07=7,
    ch_Val_08=8,
    ch_Val_09=9,
    ch_Val_10=10,
    ch_Val_11=11,
    ch_Val_12=12,
    ch_Val_13=13,
    ch_Val_14=14,
    ch_Val_15=15,
    ch_Val_16=16,
    ch_Val_17=17,
    ch_Val_18=18,
    ch_Val_19=19,
    ch_Val_20=20,
    ch_Val_21=21,
    ch_Val_22=22,
    ch_Val_23=23,
    ch_Val_24=24,
    ch_Val_25=25,
    ch_Val_26=26,
    ch_Val_27=27,
    ch_Val_28=28,
    ch_Val_29=29,
    ch_Val_30=30,
    ch_Val_31=31,
}
public enum IdecodParamName
{
	/// <summary>
	/// Values run from 0 to 30 with no gaps.
	/// </summary>
	Uart_BaudRate=0,
	Uart_DataBits,
	Uart_Parity,
	Uart_StopBits,
	Uart_BitSor,
	Uart_PotentialEnergy,
	Uart_DatabitsInvert,
	Uart_CurrentFreq,
	IIC_BitSor,
	IIC_PotentialEnergy,
	IIC_DatabitsInvert,
	CAN_SdLine,
	CAN_DataType_DataFrame,
	CAN_DataType_RemoteFrame,
	CAN_DataType_ErrorFrame,
	CAN_DataType_OverloadFrame,
	CAN_DataType_SpaceFrame,
	CAN_LinkMode_sChannelType,
	CAN_LinkMode_s,
	CAN_LinkMode_d,
	CAN_IdPenaltyZone,
	SPI_CLK,
	SPI_MOSI,
	SPI_MISO,
	SPI_CS,
	SPI_CSpolarity,
	SPI_CPOL,
	SPI_CPHA,
	SPI_BitOrder,
	SPI_Wordsize,
	SPI_IsStartFrom,
}
public enum IdecodUSBMemoryStruct
{
    ABAB,
    ABAB_UNION,
    /// <summary>
    /// Same value as ABAB.
    /// </summary>
    Memory_SameSizeAnalogDigital=ABAB,
}
}
