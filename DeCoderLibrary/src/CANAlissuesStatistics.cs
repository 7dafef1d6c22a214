/*
 * Two record types that lay out a decoded CAN frame field by field: for each field, a _start/_end
 * pair bounds it and a _val holds its value. The std_ fields follow the standard 11-bit-identifier
 * layout (RTR, IDE, r0, DLC), and the ext_ fields follow the extended layout (SRR, IDE, identifier
 * extension, RTR, r1, r0, DLC). CAN_RESULT_11 adds data_start, data_val and data_end;
 * CAN_RESULT_22 has the same fields without any data-field members. Every member except data_val
 * is a plain value, so any field left unset stays 0.
 */
using System.Collections.Generic;
using System.IO.Ports;

namespace DeCoderLibrary
{
    public class CAN_RESULT_11
    {
        public CAN_RESULT_11() {
        }
        //标准 数据帧遵循的顺序：
        // 帧起始SOF（start of frame），仲裁域（arbitration field），
        //控制域（control field） ，数据域（data field），
        //CRC域，ACK域，帧结束EOF(end of frame)
        //共7个域。
        
        //05 01 66
        //0b 00000101 00000001 01100110
        //仲裁段 11位 ID[10:0]+ RTR ... 标识符长度11， RTR 数据帧远程帧
        public int s_start;//SOF起始位
        /// <summary>
        /// In CAN the start-of-frame bit is dominant, that is 0.
        /// </summary>
        public int s_val;
        public int s_end;

        public int identify_start;
        /// <summary>
        /// 标识符 11位 
        /// </summary>
        public int identify_val;
        public int identify_end;
        
         public byte standard_Or_extension;
        //标准帧
        public int std_rtr_start;
        /// <summary>
        /// 数据帧 0  //
        /// </summary>
        public int std_rtr_val;//数据帧0 1远程帧 （仲裁域与通信数据种类结合）
        public int std_rtr_end;

        /// <summary>
        /// IDE is dominant (0) in a standard frame and recessive (1) in an extended one; this bit
        /// tells the two layouts apart.
        /// </summary>
        public int std_ide_start;
        public int std_ide_val;
        /// <summary>
        /// 帧为标准格式0
        /// </summary>
        public int std_ide_end;

        public int std_r0_statrt;
        /// <summary>
        /// 保留  //000
        /// </summary>
        public int std_r0_val;//000
        public int std_r0_end;

        //数据长度段4位DLC[3:0]
         public int std_dlc_start;
        //数据域 (data field)包括在DLC中说明的 << 字节数据，长度为0-8 bytes
        //DLC的3、2、1、0位规定了8种不同的组合，对应于数据场包含的0－8字节
         public int std_dlc_val;
        public int std_dlc_end;
      
        //扩展
        //11 25 ffffffff 00
        //0b 00010001 00100101
       // pa  ffffffff 01 00
        //0b 11111111 11111111 11111111
        //11010001 00100101  
        //110 10001001 00101 11111111 11111111 11111111
        public int ext_srr_start;
        public int ext_srr_val;
        public int ext_srr_end;

        public int ext_ide_start;
        public int ext_ide_val;
        public int ext_ide_end;

        public int ext_id_entify_start;
        public int ext_id_entify_val;
        public int ext_id_entify_end;

        public int ext_rtr_start;
        public int ext_rtr_val;
        public int ext_rtr_end;

        public int ext_r1_start;
        public int ext_r1_val;
        public int ext_r1_end;

        public int ext_r0_statrt;
        public int ext_r0_val;
        public int ext_r0_end;

        public int ext_dlc_start;
        public int ext_dlc_val;
        public int ext_dlc_end;

        //数据域 8字节  64位
        /// <summary>
        /// 数据域开始
        /// </summary>
        public int data_start;//数据域开始
        /// <summary>
        /// Created by its initializer, so a new record has an empty, non-null list; data_start and
        /// data_end bound the field it describes.
        /// </summary>
        public List<int> data_val = new List<int>();
        public int data_end;

        //crc 域15， 1

        public int crcSequence_start;
        /// <summary>
        /// The CRC sequence is 15 bits, so its value fits in 0..0x7FFF; the delimiter bit after it
        /// is recessive.
        /// </summary>
        public int crcSequence_val;
        public int crcSequence_end;

        public int crcBorder_start;
        public int crcBorder_val;
        public int crcBorder_end;
        //ACK域0，1
        public int ackSlot_start;
        /// <summary>
        /// The transmitter sends the ACK slot recessive, and any receiver that got the frame intact
        /// overwrites it with a dominant 0; the ACK delimiter after it is recessive.
        /// </summary>
        public int ackSlot_val;
        public int ackSlot_end;

        public int ackBorder_start;
        public int ackBorder_val;
        public int ackBorder_end;
    
        //格式结束
        //eof 1111111
        //10111110 11111111


        //7 ACK域：由2位构成，包括ACK位和ACK间隔位

        public int eof_start;
        public int eof_end;
    }
    /// <summary>
    /// Its empty constructor leaves every int field at 0, and unlike CAN_RESULT_11 it has no data
    /// list to create.
    /// </summary>
    public class CAN_RESULT_22
    {
        public CAN_RESULT_22() { 
        }
        //标准 数据帧遵循的顺序：
        // 帧起始SOF（start of frame），仲裁域（arbitration field），
        //控制域（control field） ，数据域（data field），
        //CRC域，ACK域，帧结束EOF(end of frame)
        //共7个域。

        //仲裁域 11位 ID[10:0]+ RTR
        public int s_start;//SOF起始位
        public int s_val;
        public int s_end;

        public int identify_start;
        public int identify_val;
        public int identify_end;

        public byte standard_Or_extension;
        //标准帧
        public int std_rtr_start;
        public int std_rtr_val;//数据帧0 1远程帧 （仲裁域与通信数据种类结合）
        public int std_rtr_end;

        public int std_ide_start;
        public int std_ide_val;
        public int std_ide_end;

        public int std_r0_statrt;
        public int std_r0_val;//000
        public int std_r0_end;

        //数据长度段4位DLC[3:0]
        public int std_dlc_start;
        public int std_dlc_val;
        public int std_dlc_end;

        //扩展
        //11 25 ffffffff 00
        //0b 00010001 00100101
        // pa  ffffffff 01 00
        //0b 11111111 11111111 11111111
        //11010001 00100101  
        //110 10001001 00101 11111111 11111111 11111111
        public int ext_srr_start;
        public int ext_srr_val;
        public int ext_srr_end;

        public int ext_ide_start;
        public int ext_ide_val;
        public int ext_ide_end;

        public int ext_id_entify_start;
        public int ext_id_entify_val;
        public int ext_id_entify_end;

        public int ext_rtr_start;
        public int ext_rtr_val;
        public int ext_rtr_end;

        public int ext_r1_start;
        public int ext_r1_val;
        public int ext_r1_end;

        public int ext_r0_statrt;
        public int ext_r0_val;
        public int ext_r0_end;

        public int ext_dlc_start;
        public int ext_dlc_val;
        public int ext_dlc_end;

        //数据域 8字节  64位

        //crc 域15， 1

        public int crcSequence_start;
        public int crcSequence_val;
        public int crcSequence_end;

        public int crcBorder_start;
        public int crcBorder_val;
        public int crcBorder_end;
        //ACK域0，1
        public int ackSlot_start;
        public int ackSlot_val;
        public int ackSlot_end;

        public int ackBorder_start;
        public int ackBorder_val;
        public int ackBorder_end;

        //格式结束

        //7 ACK域：由2位构成，包括ACK位和ACK间隔位   
        public int eof_start;
        public int eof_end;
    }
}
