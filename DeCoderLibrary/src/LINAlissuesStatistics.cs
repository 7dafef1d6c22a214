/*
 * Holds one decoded LIN frame as start/end positions plus values. LIN_RESULT_1 steps through the
 * header: break field, break delimiter, sync byte, inter-byte space, and the protected identifier
 * with its parity bits P0 and P1 and its stop bit. Each LIN_DATAFIELD_1 in its DataFields list
 * describes one data byte with its leading space, start bit and stop bit.
 */
using System.Collections.Generic;
using System.IO.Ports;

namespace DeCoderLibrary
{
    public class LIN_DATAFIELD_1
    {
        public int InterByteSpace_Data_s;//0
        public int InterByteSpace_Data_e;
        public int DataField_s_s;		//1					 
        public int DataField_s_e;
        public int DataField_Data_s;		//2
        public byte DataField_Data;	    //MUST 8 size
        public int DataField_Data_e;
        public int DataField_Data_Stop_s;	//3
        public int DataField_Data_Stop_e;
    }
    public class LIN_RESULT_1
    {
        /// <summary>
        /// Created by its initializer, so a new result has an empty, non-null list.
        /// </summary>
        public List<LIN_DATAFIELD_1> DataFields = new List<LIN_DATAFIELD_1>();
        public int break_Field_s;		//0
        public int break_Field_e;		//0

        public int break_Delimiter_s;		//0
        public int break_Delimiter_e;		//0

        public int SyncByteField_s;		//0
        public int SyncByteField_s_e;		//0		
        /// <summary>
        /// The LIN sync byte is 0x55, bits 01010101, whose evenly spaced edges let a receiver
        /// measure the bit time.
        /// </summary>
        public int SyncByteField_Data;	    //MUST 55
        public int SyncByteField_Stop_s;		//0
        public int SyncByteField_Stop_e;		//0

        public int InterByteSpace1_s;		//0
        public int InterByteSpace1_e;		//0

        public int FrameId_Start_s;		//2
        public int FrameId_Start_e;		//2	
        public int FrameId_s;		//2
        /// <summary>
        /// The protected identifier packs a 6-bit ID (0..63) with two parity bits, which are kept
        /// in the FrameId_P0 and FrameId_P1 fields.
        /// </summary>
        public int FrameId_Data;	    //MUST 8 size
        public int FrameId_e;
        public int FrameId_P0_s;
        public int FrameId_P0_Data;	    //MUST 8 size
        public int FrameId_P0_e;
        public int FrameId_P1_s;
        public int FrameId_P1_Data;	    //MUST 8 size
        public int FrameId_P1_e;
        public int FrameId_Stop_s;	//3
        public int FrameId_Stop_e;
    }
}
