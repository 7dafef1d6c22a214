/*
 * Collects decoder output in one RESULT object, a dpubGloble, with one list per result kind.
 * _ClearRESULT empties all six lists, while _initResult empties only those for the given
 * DecodingMode. For CAN that means both CAN lists, and a mode matching none of the five branches
 * clears nothing. SPI_RESULT_1 records a span as two PointF positions with a 64-bit value.
 */
using System;
using System.Collections.Generic;
using System.Drawing;

namespace DeCoderLibrary
{  
    public class RESULT : dpubGloble
    {
        public void _ClearRESULT()
        {
            uart_result_1.Clear();
            iic_result_1.Clear();
            can_result_1.Clear();
            can_result_2.Clear();
            lin_result_1.Clear();
            spi_result_1.Clear();
        }
        /// <summary>
        /// Clears only the lists for one mode, so results for other buses survive; e.g.
        /// DecodingMode.CAN empties can_result_1 and can_result_2 and leaves the UART, I2C, LIN and
        /// SPI lists intact.
        /// </summary>
        public void _initResult(DecodingMode _mode)
        {
            if (_mode == DecodingMode.UART)
            {               
                uart_result_1.Clear();
            }
            else if (_mode == DecodingMode.I2C)
            {                
                iic_result_1.Clear();
            }
            else if (_mode == DecodingMode.CAN)
            {                
                can_result_1.Clear();
                can_result_2.Clear();
            }
            else if (_mode == DecodingMode.LIN)
            {                
                lin_result_1.Clear();
            }
            else if (_mode == DecodingMode.SPI)
            {
                spi_result_1.Clear();
            }
        }
        /// <summary>
        /// Both clearing methods call Clear rather than assigning new lists, so a reference to one
        /// of these lists held elsewhere sees it emptied in place.
        /// </summary>
        public List<UART_RESULT> uart_result_1 = new List<UART_RESULT>();
        public List<IIC_RESULT> iic_result_1 = new List<IIC_RESULT>();

        public List<CAN_RESULT_1> can_result_1 = new List<CAN_RESULT_1>();
        public List<CAN_RESULT_2> can_result_2 = new List<CAN_RESULT_2>();

        public List<LIN_RESULT> lin_result_1 = new List<LIN_RESULT>();

        public List<SPI_RESULT_1> spi_result_1 = new List<SPI_RESULT_1>();
    }
    public class SPI_RESULT_1
    {
        //<HARDWARE_DECODER_RESULT>  
        //<DecoderType>1</DecoderType>  
        //<BUS_TYPE>0</BUS_TYPE>  
        //<START>0</START>  
        //<END>600</END>  
        //<MOSI>1|Start=24|End=39|Type=0|MOSIData=163|MISOData=231|<MOSIData=163|MISOData=231|
        //<IsAckValid=1|WordIsValid=1|IsStartSign=1|IsStopSign=1|PackIndex=1</MOSI>  
        //<MISO>1|Start=52|End=63|Type=1|MOSIData=163|MISOData=231|IsAckValid=0</MISO>  
        //<MISO_Ack>1|Start=64|End=69|Type=4105|MOSIData=163|MISOData=231|IsValid=1| </MISO_Ack>  
        //<MISO_Ack_ext_0>  
        //<count>35</count>  
        //<idx>0</idx>  
        //<v_0>3|Start=52|End=53|Type=35|MOSIData=163|MISOData=231|</v_0>  
        //<v_0>3|Start=53|End=54|Type=35|MOSIData=163|MISOData=231|</v_0>  
        //……  
        //</MISO_Ack_ext_0>  
        //</HARDWARE_DECODER_RESULT>  

        public PointF s_start;
        /// <summary>
        /// s_val is a long, so it can hold values beyond int range; s_start and s_end are PointF
        /// float x/y pairs, not the int positions used by the CAN and LIN records.
        /// </summary>
        public long s_val;
        public PointF s_end;

    }
}
