/*
 * Defines plain data classes for decoded CAN, I2C, UART and LIN traffic, and Idecod_BUSRESULT,
 * which keeps one list of per-channel results for each of those buses. Each per-channel class
 * (CAN_RESULT, IIC_RESULT, UART_RESULT, LIN_RESULT) records its channel name, channel type and
 * threshold, and owns lists of detailed records. Every decoded segment follows the same pattern:
 * int start and end positions, a value where the segment has one, an IsScreenPx flag, and float
 * start and end pixel positions. Apart from creating and clearing lists, the classes have no
 * behaviour.
 */
using System.Collections.Generic;

namespace DeCoderLibrary
{
    #region 各种总线解码的结构体
    /// <summary>
    /// CAN解码结果结构体1
    /// </summary>
    public class CAN_RESULT_1
    {
        //s
        public int s_start;
        /// <summary>
        /// Every int and float field in this class starts at 0 and every bool at false. Nothing
        /// here sets the fixed values noted beside some fields, so they hold only once the decoder
        /// writes them.
        /// </summary>
        public int s_val;	//固定值：1
        public int s_end;

        //point
        public bool s_IsScreenPx; //判断[起始位]是否在屏幕像素内（若在，则Id可以绘画）
        /// <summary>
        /// The pixel edges are floats, so a segment can begin or end between whole pixels. The int
        /// start and end beside them are stored separately and are not derived from them in this
        /// class.
        /// </summary>
        public float s_nXpx_s;	  //Id开始处画线(带小数点)
        public float s_nXpx_e;    //Id结束处画线

        //Id		
        public int identify_start;
        public int identify_val;
        public int identify_end;

        //point
        public bool identify_IsScreenPx;
        public float identify_nXpx_s;
        public float identify_nXpx_e;



        //标准帧 or 扩展帧
        public byte standard_Or_extension; //默认为标准帧；扩展帧0x01

        //std_rtr
        public int std_rtr_start;
        /// <summary>
        /// The std_ and ext_ groups both exist on every instance, whatever standard_Or_extension
        /// says. The group that is not written stays at zero.
        /// </summary>
        public int std_rtr_val;
        public int std_rtr_end;

        //point
        public bool std_rtr_IsScreenPx;
        public float std_rtr_nXpx_s;
        public float std_rtr_nXpx_e;



        //std_ide
        public int std_ide_start;
        public int std_ide_val;	//固定值：0
        public int std_ide_end;

        //point
        public bool std_ide_IsScreenPx;
        public float std_ide_nXpx_s;
        public float std_ide_nXpx_e;



        //std_r0
        public int std_r0_statrt;
        public int std_r0_val;	//固定值：0
        public int std_r0_end;

        //point
        public bool std_r0_IsScreenPx;
        public float std_r0_nXpx_s;
        public float std_r0_nXpx_e;



        //std_dlc
        public int std_dlc_start;
        /// <summary>
        /// std_dlc_val is stored independently of data_val; nothing in this class ties the number
        /// of entries in data_val to it.
        /// </summary>
        public int std_dlc_val;
        public int std_dlc_end;

        //point
        public bool std_dlc_IsScreenPx;
        public float std_dlc_nXpx_s;
        public float std_dlc_nXpx_e;




        //ext_srr
        public int ext_srr_start;
        public int ext_srr_val;	//固定值：1
        public int ext_srr_end;

        //point
        public bool ext_srr_IsScreenPx;
        public float ext_srr_nXpx_s;
        public float ext_srr_nXpx_e;

        //ext_ide
        public int ext_ide_start;
        public int ext_ide_val; //固定值：0
        public int ext_ide_end;

        //bool
        public bool ext_ide_IsScreenPx; //ID范围
        public float ext_ide_nXpx_s;	//起始
        public float ext_ide_nXpx_e;	//结束



        //ext_id_entify
        public int ext_id_entify_start;
        public int ext_id_entify_val;
        public int ext_id_entify_end;

        //point
        public bool ext_id_entify_IsScreenPx;
        public float ext_id_entify_nXpx_s;
        public float ext_id_entify_nXpx_e;




        //ext_rtr
        public int ext_rtr_start;
        public int ext_rtr_val;
        public int ext_rtr_end;

        //point
        public bool ext_rtr_IsScreenPx;
        public float ext_rtr_nXpx_s;
        public float ext_rtr_nXpx_e;




        //ext_r1
        public int ext_r1_start;
        public int ext_r1_val;	//固定值：0
        public int ext_r1_end;

        //point
        public bool ext_r1_IsScreenPx;
        public float ext_r1_nXpx_s;
        public float ext_r1_nXpx_e;

        //ext_r0
        public int ext_r0_statrt;
        public int ext_r0_val;	//固定值：0
        public int ext_r0_end;

        //point
        public bool ext_r0_IsScreenPx;
        public float ext_r0_nXpx_s;
        public float ext_r0_nXpx_e;



        //ext_dlc
        public int ext_dlc_start;
        public int ext_dlc_val;
        public int ext_dlc_end;

        //point
        public bool ext_dlc_IsScreenPx;
        public float ext_dlc_nXpx_s;
        public float ext_dlc_nXpx_e;




        //data		
        public int data_start;
        /// <summary>
        /// The list is created empty with each instance. All its bytes share the single
        /// data_start/data_end span and one set of pixel edges, not one span per byte.
        /// </summary>
        public List<int> data_val = new List<int>(); //最多八个字节数据（注意类型）

        public int data_end;

        //point
        public bool data_IsScreenPx; //判断数据值(变长）
        public float data_nXpx_s;
        public float data_nXpx_e;



        //crcSequence
        public int crcSequence_start;
        /// <summary>
        /// An int has ample room for the 15-bit CAN CRC sequence.
        /// </summary>
        public int crcSequence_val;
        public int crcSequence_end;

        //point
        public bool crcSequence_IsScreenPx;
        public float crcSequence_nXpx_s;
        public float crcSequence_nXpx_e;



        //crcBorder
        public int crcBorder_start;
        public int crcBorder_val;	//固定值：0
        public int crcBorder_end;
        //point
        public bool crcBorder_IsScreenPx;
        public float crcBorder_nXpx_s;
        public float crcBorder_nXpx_e;




        //ackSlot
        public int ackSlot_start;
        public int ackSlot_val;
        public int ackSlot_end;

        //point
        public bool ackSlot_IsScreenPx;
        public float ackSlot_nXpx_s;
        public float ackSlot_nXpx_e;



        //ackBorder
        public int ackBorder_start;
        public int ackBorder_val;	//固定值：1
        public int ackBorder_end;

        //point
        public bool ackBorder_IsScreenPx;
        public float ackBorder_nXpx_s;
        public float ackBorder_nXpx_e;


        //eof
        public int eof_start;
        /// <summary>
        /// eof has a span and pixel edges but no value field.
        /// </summary>
        public int eof_end;

        //point
        public bool eof_IsScreenPx;
        public float eof_nXpx_s;
        public float eof_nXpx_e;



        /// <summary>
        /// The constructor sets nothing, so only data_val holds an object, from its initialiser;
        /// every other field keeps its default.
        /// </summary>
        public CAN_RESULT_1()
        {
        }

    }



    /// <summary>
    /// CAN解码结果结构体
    /// 混合帧参数
    /// </summary>
    public class CAN_RESULT_2
    {
        //s
        public int s_start;
        /// <summary>
        /// Follows CAN_RESULT_1's layout but has no data group, so a record of this type carries no
        /// payload bytes. All its fields also default to 0 or false.
        /// </summary>
        public int s_val;	//固定值：1
        public int s_end;

        //point
        public bool s_IsScreenPx; //判断[起始位]是否在屏幕像素内（若在，则Id可以绘画）
        public float s_nXpx_s;	  //Id开始处画线(带小数点)
        public float s_nXpx_e;    //Id结束处画线

        //Id		
        public int identify_start;
        public int identify_val;
        public int identify_end;

        //point
        public bool identify_IsScreenPx;
        public float identify_nXpx_s;
        public float identify_nXpx_e;



        //标准帧 or 扩展帧
        public byte standard_Or_extension; //默认为标准帧；扩展帧0x01

        //std_rtr
        public int std_rtr_start;
        public int std_rtr_val;
        public int std_rtr_end;

        //point
        public bool std_rtr_IsScreenPx;
        public float std_rtr_nXpx_s;
        public float std_rtr_nXpx_e;



        //std_ide
        public int std_ide_start;
        public int std_ide_val;	//固定值：0
        public int std_ide_end;

        //point
        public bool std_ide_IsScreenPx;
        public float std_ide_nXpx_s;
        public float std_ide_nXpx_e;



        //std_r0
        public int std_r0_statrt;
        public int std_r0_val;	//固定值：0
        public int std_r0_end;

        //point
        public bool std_r0_IsScreenPx;
        public float std_r0_nXpx_s;
        public float std_r0_nXpx_e;



        //std_dlc
        public int std_dlc_start;
        public int std_dlc_val;
        public int std_dlc_end;

        //point
        public bool std_dlc_IsScreenPx;
        public float std_dlc_nXpx_s;
        public float std_dlc_nXpx_e;




        //ext_srr
        public int ext_srr_start;
        public int ext_srr_val;	//固定值：1
        public int ext_srr_end;

        //point
        public bool ext_srr_IsScreenPx;
        public float ext_srr_nXpx_s;
        public float ext_srr_nXpx_e;

        //ext_ide
        public int ext_ide_start;
        public int ext_ide_val; //固定值：0
        public int ext_ide_end;

        //bool
        public bool ext_ide_IsScreenPx; //ID范围
        public float ext_ide_nXpx_s;	//起始
        public float ext_ide_nXpx_e;	//结束



        //ext_id_entify
        public int ext_id_entify_start;
        public int ext_id_entify_val;
        public int ext_id_entify_end;

        //point
        public bool ext_id_IsScreenPx;
        /// <summary>
        /// The pixel fields for the ext_id_entify segment are named ext_id_IsScreenPx,
        /// ext_id_nXpx_s and ext_id_nXpx_e here, not ext_id_entify_ as in CAN_RESULT_1. Code that
        /// handles both classes must use each class's own names.
        /// </summary>
        public float ext_id_nXpx_s;
        public float ext_id_nXpx_e;




        //ext_rtr
        public int ext_rtr_start;
        public int ext_rtr_val;
        public int ext_rtr_end;

        //point
        public bool ext_rtr_IsScreenPx;
        public float ext_rtr_nXpx_s;
        public float ext_rtr_nXpx_e;




        //ext_r1
        public int ext_r1_start;
        public int ext_r1_val;	//固定值：0
        public int ext_r1_end;

        //point
        public bool ext_r1_IsScreenPx;
        public float ext_r1_nXpx_s;
        public float ext_r1_nXpx_e;

        //ext_r0
        public int ext_r0_statrt;
        public int ext_r0_val;	//固定值：0
        public int ext_r0_end;

        //point
        public bool ext_r0_IsScreenPx;
        public float ext_r0_nXpx_s;
        public float ext_r0_nXpx_e;



        //ext_dlc
        public int ext_dlc_start;
        public int ext_dlc_val;
        public int ext_dlc_end;

        //point
        public bool ext_dlc_IsScreenPx;
        public float ext_dlc_nXpx_s;
        public float ext_dlc_nXpx_e;


        //crcSequence
        public int crcSequence_start;
        public int crcSequence_val;
        public int crcSequence_end;

        //point
        public bool crcSequence_IsScreenPx;
        public float crcSequence_nXpx_s;
        public float crcSequence_nXpx_e;



        //crcBorder
        public int crcBorder_start;
        public int crcBorder_val;	//固定值：0
        public int crcBorder_end;
        //point
        public bool crcBorder_IsScreenPx;
        public float crcBorder_nXpx_s;
        public float crcBorder_nXpx_e;




        //ackSlot
        public int ackSlot_start;
        public int ackSlot_val;
        public int ackSlot_end;

        //point
        public bool ackSlot_IsScreenPx;
        public float ackSlot_nXpx_s;
        public float ackSlot_nXpx_e;



        //ackBorder
        public int ackBorder_start;
        public int ackBorder_val;	//固定值：1
        public int ackBorder_end;

        //point
        public bool ackBorder_IsScreenPx;
        public float ackBorder_nXpx_s;
        public float ackBorder_nXpx_e;


        //eof
        public int eof_start;
        public int eof_end;

        //point
        public bool eof_IsScreenPx;
        public float eof_nXpx_s;
        public float eof_nXpx_e;


        /// <summary>
        /// As with CAN_RESULT_1, construction assigns nothing beyond the field defaults.
        /// </summary>
        public CAN_RESULT_2()
        {
        }

    }

    /// <summary>
    /// CAN解码结果结构体
    /// 不拆包
    /// </summary>
    public class CAN_RESULT
    {
        //指定自己处于哪个频道
        public IdecodChannelName IdecodChannelsNoodle_Name;

        //阈值电压
        public byte bthreshold;

        //指定自己的频道类型
        public IdecodChannelType IdecodChannelsNoodle_Type = IdecodChannelType.Analog;

        //结构体1的结果集合
        public List<CAN_RESULT_1> CAN_Result_1 = new List<CAN_RESULT_1>();

        //混合帧的结果集合
        public List<CAN_RESULT_2> CAN_Result_2 = new List<CAN_RESULT_2>();

        /// <summary>
        /// The channel type defaults to Analog through its initialiser, bthreshold to 0 and the
        /// channel name to default(IdecodChannelName). Both result lists start empty and belong to
        /// this object.
        /// </summary>
        public CAN_RESULT()
        {
        }
    }

    /// <summary>
    /// //IIC解码结果结构体
    /// </summary>
    public class IIC_RESULT_DETAILED
    {
        public byte data_type;//[判断是读取的类型，
                              //0为写模式、
                              //1为读模式或Slave地址；
                              //2为Slave读取数据（叫data more）；
                              //3为Slave发送ACK（叫data last）；
                              //4为start；
                              //5为stop
                              //若都不是认为是出错]

        public int data_start;	//数据的开始位
        /// <summary>
        /// data_val is an int and ack_val a byte. The ACK has its own span, on-screen flag and
        /// pixel edges, separate from the data's.
        /// </summary>
        public int data_val;	//数据值
        public int data_end;	//数据的结束位

        //判断数据值是否在屏幕【范围内】
        public bool data_IsScreenPx;

        //显示数据开始的位置（注：float类型）
        public float data_nXpx_s;

        //显示数据结束时的位置（注：float类型）
        public float data_nXpx_e;

        public int ack_start;	//ACK应答位开始
        public byte ack_val;	//ACK值
        public int ack_end;		//ACK应答结束

        //判断ACK值是否在屏幕【范围内】
        public bool ack_IsScreenPx;

        //显示ACK开始的位置（注：float类型）
        public float ack_nXpx_s;

        //显示ACK结束的位置（注：float类型)
        public float ack_nXpx_e;
    }


    //因为IIC多字段，分别放在集合里面1,0,2,3等
    //具备时时更新功能
    /// <summary>
    /// IIC解码结果结构体
    /// 不拆包
    /// </summary>
    public class IIC_RESULT
    {
        //指定自己处于哪个频道
        public IdecodChannelName IdecodChannelsNoodle_Name;

        //指定自己的频道类型
        public IdecodChannelType IdecodChannelsNoodle_Type = IdecodChannelType.Analog;

        //阈值电压
        public byte bthreshold;

        //在此处定义类不会造成问题，因为此处相当于类型
        public List<IIC_RESULT_DETAILED> Iiic_Result = new List<IIC_RESULT_DETAILED>();
    }




    /// <summary>
    /// UART解码结果结构体
    /// (起始+数据值+可选奇校验+停止）
    /// </summary>
    public class UART_RESULT_DETAILED
    {
        /// <summary>
        /// A UART character is recorded as up to four segments: start, data, parity and stop. Each
        /// has its own span, on-screen flag and pixel edges, and the start segment has no value
        /// field.
        /// </summary>
        public int s_start;	//起始位开始
        public int s_end;	//起始位结束

        //判断起始位是否在屏幕【范围内】
        public bool s_IsScreenPx;

        //显示起始位开始的位置（注：float类型）
        public float s_nXpx_s;

        //显示起始位结束时的位置（注：float类型）
        public float s_nXpx_e;


        public int d_start;	//数据的开始位
        public int d_data;	//数据值（注：int类型） 
        public int d_end;	//数据的结束位

        //判断数据值是否在屏幕【范围内】
        public bool d_IsScreenPx;

        //显示数据开始的位置（注：float类型）
        public float d_nXpx_s;

        //显示数据结束时的位置（注：float类型）
        public float d_nXpx_e;



        /// <summary>
        /// bIsParity defaults to false. The parity_ fields are plain fields that this class never
        /// links to it, so they are filled or left at zero independently.
        /// </summary>
        public bool bIsParity;
        public int parity_start;	//判断它是否存在的bool型变量（奇校验）
        public int parity_data;		//（奇校验）
        public int parity_end;		//（奇校验）

        //判断奇校验是否在屏幕【范围内】
        public bool parity_IsScreenPx;

        //显示奇校验开始的位置（注：float类型）
        public float parity_nXpx_s;

        //显示奇校验结束时的位置（注：float类型）
        public float parity_nXpx_e;


        public int stop_start;	//停止位开始
        public int stop_data;	//停止位数据（注：int类型）
        public int stop_end;	//停止位结束

        //判断停止位是否在屏幕【范围内】
        public bool stop_IsScreenPx;

        //显示停止位开始的位置（注：float类型）
        public float stop_nXpx_s;

        //显示停止位结束时的位置（注：float类型）
        public float stop_nXpx_e;

    }

    /// <summary>
    /// UART解码结果结构体
    /// 不拆包
    /// </summary>          
    public class UART_RESULT
    {
        //指定自己处于哪个频道
        public IdecodChannelName IdecodChannelsNoodle_Name;

        //指定自己的频道类型
        public IdecodChannelType IdecodChannelsNoodle_Type = IdecodChannelType.Analog;

        //阈值电压
        public byte bthreshold;

        //在此处定义类不会造成问题，因为此处相当于类型
        public List<UART_RESULT_DETAILED> Iuart_Result = new List<UART_RESULT_DETAILED>();
    }






    /// <summary>
    /// LIN解码结果结构体(Data Field部分)
    /// </summary>
    public class LIN_RESULT_DETAILED_DATAFIELD
    {
        /// <summary>
        /// One instance is one entry of LIN_RESULT_DETAILED.DataFields. It holds the gap before the
        /// byte, the byte's start bit, its value and its stop bit, each with a span, an on-screen
        /// flag and pixel edges.
        /// </summary>
        public int InterByteSpace_Data_s;	//字节间隔值（从上一个数据的结束位到本次数据的起始位）
        public int InterByteSpace_Data_e;	//字节间隔值

        //判断它是否在屏幕【范围内】
        public bool InterByteSpace_Data_IsScreenPx;

        //显示起始位开始的位置（注：float类型）
        public float InterByteSpace_Data_nXpx_s;

        //显示起始位结束时的位置（注：float类型）
        public float InterByteSpace_Data_nXpx_e;


        //DataField start
        public int DataField_s_s;  //起始位开始
        public int DataField_s_e;  //起始位结束

        //判断起始位是否在屏幕【范围内】
        public bool DataField_s_IsScreenPx;

        //显示起始位开始的位置（注：float类型）
        public float DataField_s_nXpx_s;

        //显示起始位结束时的位置（注：float类型）
        public float DataField_s_nXpx_e;


        //DataField Data
        public int DataField_Data_s;	//数据的开始位
        /// <summary>
        /// DataField_Data is a byte, whereas the sync and ID values in LIN_RESULT_DETAILED are
        /// ints, so it cannot hold anything above 255.
        /// </summary>
        public byte DataField_Data;		//数据值（注：byte类型）    也可以在取值的地方强制转换
        public int DataField_Data_e;		//数据的结束位

        //判断数据是否在屏幕【范围内】
        public bool DataField_Data_IsScreenPx;

        //显示数据开始的位置（注：float类型）
        public float DataField_Data_nXpx_s;

        //显示数据结束时的位置（注：float类型）
        public float DataField_Data_nXpx_e;


        //DataField Stop
        public int DataField_Data_Stop_s;	//停止位开始
        public int DataField_Data_Stop_e;	//停止位结束

        //判断停止位是否在屏幕【范围内】
        public bool DataField_Data_Stop_IsScreenPx;

        //显示停止位开始的位置（注：float类型）
        public float DataField_Data_Stop_nXpx_s;

        //显示停止位结束时的位置（注：float类型）
        public float DataField_Data_Stop_nXpx_e;
    }



    /// <summary>
    /// LIN解码结果结构体
    /// </summary>
    public class LIN_RESULT_DETAILED
    {
        /// <summary>
        /// Holds one LIN frame header field by field: break field, break delimiter, sync byte and
        /// its stop part, the gap to the ID, the ID's start bit, the ID, its two parity bits P0 and
        /// P1, and its stop bit. The response bytes follow in DataFields.
        /// </summary>
        public int break_Field_s;	//break_Field开始
        public int break_Field_e;	//break_Field结束

        //判断break_Field是否在屏幕【范围内】
        public bool break_Field_IsScreenPx;

        //显示break_Field开始的位置（注：float类型）
        public float break_Field_nXpx_s;

        //显示break_Field结束时的位置（注：float类型）
        public float break_Field_nXpx_e;


        public int break_Delimiter_s;	//Break Delimiter开始
        public int break_Delimiter_e;	//Break Delimiter结束

        //判断Break Delimiter是否在屏幕【范围内】
        public bool break_Delimiter_IsScreenPx;

        //显示Break Delimiter开始的位置（注：float类型）
        public float break_Delimiter_nXpx_s;

        //显示Break Delimiter结束时的位置（注：float类型）
        public float break_Delimiter_nXpx_e;


        //SyncBy, Field.
        public int SyncByteField_s;	//同步帧开始
        /// <summary>
        /// The sync field's end position is named SyncByteField_s_e; there is no SyncByteField_e.
        /// </summary>
        public int SyncByteField_s_e;	//同步帧结束

        //判断SyncByteField是否在屏幕【范围内】
        public bool SyncByteField_IsScreenPx;

        //显示SyncByteField开始的位置（注：float类型）
        public float SyncByteField_nXpx_s;

        //显示SyncByteField结束时的位置（注：float类型）
        public float SyncByteField_nXpx_e;

        public int SyncByteField_Data;		//同步帧数据（注：int类型）  也可以在取值的地方强制转换
        public int SyncByteField_Stop_s;	//同步帧数据开始(Data也包含了开始、结束)
        public int SyncByteField_Stop_e;	//同步帧数据结束

        //判断SyncByteField_Stop是否在屏幕【范围内】
        public bool SyncByteField_Stop_IsScreenPx;

        //显示SyncByteField_Stop开始的位置（注：float类型）
        public float SyncByteField_Stop_nXpx_s;

        //显示SyncByteField_Stop结束时的位置（注：float类型）
        public float SyncByteField_Stop_nXpx_e;


        //Interbyte space between sync byte and frame ID
        public int InterByteSpace1_s;	//(sync byte 结束至 frame ID开始）的间隔值	
        public int InterByteSpace1_e;	//(sync byte 结束至 frame ID开始）的间隔值

        /// <summary>
        /// The gap between the sync byte and the frame ID has the same span, flag and pixel-edge
        /// fields as the other segments, but no value.
        /// </summary>
        public bool InterByteSpace1_IsScreenPx;
        public float InterByteSpace1_nXpx_s;
        public float InterByteSpace1_nXpx_e;

        //frameId Field.
        public int FrameId_Start_s;	//frameId Field开始
        public int FrameId_Start_e;	//frameId Field结束

        //判断FrameId_Start是否在屏幕【范围内】
        public bool FrameId_Start_IsScreenPx;

        //显示FrameId_Start开始的位置（注：float类型）
        public float FrameId_Start_nXpx_s;

        //显示FrameId_Start结束时的位置（注：float类型）
        public float FrameId_Start_nXpx_e;


        //frame ID
        public int FrameId_s;		//frame ID开始
        /// <summary>
        /// The identifier and its two parity bits sit in three separate int fields, each with its
        /// own span and pixel edges.
        /// </summary>
        public int FrameId_Data;	//frame ID(int类型)数据 也可以在取值的地方强制转换
        public int FrameId_e;		//frame ID结束

        //frame ID是否在屏幕【范围内】
        public bool FrameId_IsScreenPx;

        //显示frame ID开始的位置（注：float类型）
        public float FrameId_nXpx_s;

        //显示frame ID结束时的位置（注：float类型）
        public float FrameId_nXpx_e;


        //With frameID=0x3C, H1 --> S2     frame偶校验ID
        public int FrameId_P0_s;		//frame ID校验数据开始
        public int FrameId_P0_Data;		//frame ID校验数据(int类型) 也可以在取值的地方强制转换
        public int FrameId_P0_e;		//frame ID校验数据结束

        //frame ID校验数据是否在屏幕【范围内】
        public bool FrameId_P0_IsScreenPx;

        //显示frame ID校验数据开始的位置（注：float类型）
        public float FrameId_P0_nXpx_s;

        //显示frame ID校验数据结束时的位置（注：float类型）
        public float FrameId_P0_nXpx_e;


        //With frameID=0x3C, H5 --> S6     frame奇校验ID
        public int FrameId_P1_s;	//frame ID校验数据开始
        public int FrameId_P1_Data;	//frame ID校验数据(int类型) 也可以在取值的地方强制转换
        public int FrameId_P1_e;	//frame ID校验数据结束

        //frame ID校验数据是否在屏幕【范围内】
        public bool FrameId_P1_IsScreenPx;

        //显示frame ID校验数据开始的位置（注：float类型）
        public float FrameId_P1_nXpx_s;

        //显示frame ID校验数据结束时的位置（注：float类型）
        public float FrameId_P1_nXpx_e;


        //终止位
        public int FrameId_Stop_s;
        /// <summary>
        /// The ID's stop bit closes the header. The response bytes after it go into DataFields,
        /// each entry carrying its own leading gap.
        /// </summary>
        public int FrameId_Stop_e;

        //判断frame ID终止位是否在屏幕【范围内】
        public bool FrameId_Stop_IsScreenPx;

        //显示frame ID终止位开始的位置（注：float类型）
        public float FrameId_Stop_nXpx_s;

        //显示frame ID终止位结束时的位置（注：float类型）
        public float FrameId_Stop_nXpx_e;





        //启用每个拆分的结构体
        public List<LIN_RESULT_DETAILED_DATAFIELD> DataFields = new List<LIN_RESULT_DETAILED_DATAFIELD>();
    }

    /// <summary>
    /// LIN解码结果结构体
    /// 不拆包
    /// </summary>         
    public class LIN_RESULT
    {
        //指定自己处于哪个频道
        public IdecodChannelName IdecodChannelsNoodle_Name;

        //指定自己的频道类型
        public IdecodChannelType IdecodChannelsNoodle_Type = IdecodChannelType.Analog;

        //阈值电压
        public byte bthreshold;

        //在此处定义类不会造成问题，因为此处相当于类型
        public List<LIN_RESULT_DETAILED> Ilin_Result = new List<LIN_RESULT_DETAILED>();
    }

    #endregion



    /// <summary>
    /// Idecod_BUS解码结果结构体
    /// 统一管理
    /// </summary>
    public class Idecod_BUSRESULT
    {
        //CAN解码结果
        public List<CAN_RESULT> CAN_Result = new List<CAN_RESULT>();

        //IIC解码结果
        public List<IIC_RESULT> IIC_Result = new List<IIC_RESULT>();

        /// <summary>
        /// Like CAN_Result and IIC_Result, these lists are created with the object and only ever
        /// cleared, never replaced. References taken from them therefore stay valid across clears.
        /// </summary>
        public List<UART_RESULT> UART_Result = new List<UART_RESULT>();

        public List<LIN_RESULT> LIN_Result = new List<LIN_RESULT>();




        /// <summary>
        /// initALL clears the four lists, which the initialisers have just created empty, so a new
        /// instance always starts with no results.
        /// </summary>
        public Idecod_BUSRESULT()
        {
            initALL();
        }
        private void initALL()
        {
            CAN_Result.Clear();
            IIC_Result.Clear();
            UART_Result.Clear();
            LIN_Result.Clear();
        }




        //清除指定的RESULT集合
        public void Idecod_BUSRESULTSpecifyRESClear(IdecodingMode _IdecodMode)
        {
            // Empties only the list for the given mode and leaves the others intact. A mode with
            // no case here, SPI for one, clears nothing. The list objects are kept and only their
            // contents are removed.
            switch (_IdecodMode)
            {
                case IdecodingMode.UART:
                    UART_Result.Clear();
                    break;

                case IdecodingMode.I2C:
                    IIC_Result.Clear();
                    break;

                case IdecodingMode.CAN:
                    CAN_Result.Clear();
                    break;

                case IdecodingMode.LIN:
                    LIN_Result.Clear();
                    break;

                default:
                    break;
            }
        }



    }


}
