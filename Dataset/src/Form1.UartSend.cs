/*
 * Sends measurement readings and user-entered command frames over the serial link, and packs each
 * reading into a two-byte sign, scale and mantissa code. datasUartSend checks thirteen per-channel
 * selection flags for each of two channels, plus one for phase. For each flag that is set, it
 * appends to one shared byte list, in order: extractDataAddress, the measurement's command code,
 * the two bytes from extractData, and extractDataEndCRC. It then hands list.ToArray() to
 * SendRs232. Twelve checkbox-driven custom frames follow the same path, taking their address,
 * command and two data bytes from hex text boxes with fixed defaults. The other handlers store a
 * track-bar send delay and drive a repeating test timer.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO.Ports;
using System.Windows.Forms;


namespace Dataset
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Paired readings: the unsuffixed field is sent under the channel-0 selection flags and
        /// the "2" field under the channel-1 flags, so the pairing must be kept when adding a
        /// measurement.
        /// </summary>
        private double Peak;
        private double Peak2;
        private double Max;
        private double Max2;
        private double Min;
        private double Min2;
        private double Average;
        private double Average2;
        private double Freq;
        private double Freq2;
        private double Period;
        private double Period2;
        private double PosWidth;
        private double PosWidth2;
        private double NegWidth;
        private double NegWidth2;
        private double DutyRate;
        private double DutyRate2;
        private double RiseTime;
        private double RiseTime2;
        private double Vrms;
        private double Vrms2;
        private double Vamp;
        private double Vamp2;
        private double FallTime;
        private double FallTime2;
        /// <summary>
        /// Phase has no second-channel twin; it is sent under its own uARTMValAfterc_Phase flag
        /// after all channel-1 measurements.
        /// </summary>
        private double Phase;

        /// <summary>
        /// Frames go out in a fixed order: channel-0 measurements, then channel-1 measurements,
        /// then phase, then the custom command frames 100–103, 200–203 and 300–303. Several frames
        /// may be passed to SendRs232 in one call of this method, one call per selected item.
        /// </summary>
        private void datasUartSend()
        {
            // One list is reused by every block below; each block passes its full current contents
            // to SendRs232 via ToArray, so whatever extractDataAddress does with existing contents
            // decides what each frame holds.
            List<byte> list = new List<byte>();
            // Frame layout used by every measurement block: extractDataAddress with no explicit
            // address, one command-code byte taken from the selection entry, the two encoded
            // bytes, then extractDataEndCRC. Changing the order of these four calls changes the
            // byte layout on the wire.
            if (globleVariables.uARTMValAfterc_Max0.g_AfterSeled)
            {
                extractDataAddress(list);
                list.Add(globleVariables.uARTMValAfterc_Max0.g_RS232_SendCommandCode);
                byte[] array = extractData(this.Max);
                extractDatas(array, list);
                extractDataEndCRC(list);
                this.SendRs232(list.ToArray());
            }
            if (globleVariables.uARTMValAfterc_Min0.g_AfterSeled)
            {
                extractDataAddress(list);
                list.Add(globleVariables.uARTMValAfterc_Min0.g_RS232_SendCommandCode);
                byte[] array2 = extractData(this.Min);
                extractDatas(array2, list);
                extractDataEndCRC(list);
                this.SendRs232(list.ToArray());
            }
            // The PP entry is paired with the Peak field, not with Max or Min.
            if (globleVariables.uARTMValAfterc_PP0.g_AfterSeled)
            {
                extractDataAddress(list);
                list.Add(globleVariables.uARTMValAfterc_PP0.g_RS232_SendCommandCode);
                byte[] array3 = extractData(this.Peak);
                extractDatas(array3, list);
                extractDataEndCRC(list);
                this.SendRs232(list.ToArray());
            }

            if (globleVariables.uARTMValAfterc_Freq0.g_AfterSeled)
            {
                extractDataAddress(list);
                list.Add(globleVariables.uARTMValAfterc_Freq0.g_RS232_SendCommandCode);
                byte[] array5 = extractData(this.Freq);
                extractDatas(array5, list);
                extractDataEndCRC(list);
                this.SendRs232(list.ToArray());
            }
            if (globleVariables.uARTMValAfterc_Average0.g_AfterSeled)
            {
                extractDataAddress(list);
                list.Add(globleVariables.uARTMValAfterc_Average0.g_RS232_SendCommandCode);
                byte[] array6 = extractData(this.Average);
                extractDatas(array6, list);
                extractDataEndCRC(list);
                this.SendRs232(list.ToArray());
            }
            if (globleVariables.uARTMValAfterc_Period0.g_AfterSeled)
            {
                extractDataAddress(list);
                list.Add(globleVariables.uARTMValAfterc_Period0.g_RS232_SendCommandCode);
                byte[] array7 = extractData(this.Period);
                extractDatas(array7, list);
                extractDataEndCRC(list);
                this.SendRs232(list.ToArray());
            }
            if (globleVariables.uARTMValAfterc_PosWidth0.g_AfterSeled)
            {
                extractDataAddress(list);
                list.Add(globleVariables.uARTMValAfterc_PosWidth0.g_RS232_SendCommandCode);
                byte[] array8 = extractData(this.PosWidth);
                extractDatas(array8, list);
                extractDataEndCRC(list);
                this.SendRs232(list.ToArray());
            }
            if (globleVariables.uARTMValAfterc_NegWidth0.g_AfterSeled)
            {
                extractDataAddress(list);
                list.Add(globleVariables.uARTMValAfterc_NegWidth0.g_RS232_SendCommandCode);
                byte[] array9 = extractData(this.NegWidth);
                extractDatas(array9, list);
                extractDataEndCRC(list);
                this.SendRs232(list.ToArray());
            }
            // The Duty entry sends DutyRate.
            if (globleVariables.uARTMValAfterc_Duty0.g_AfterSeled)
            {
                extractDataAddress(list);
                list.Add(globleVariables.uARTMValAfterc_Duty0.g_RS232_SendCommandCode);
                byte[] array10 = extractData(this.DutyRate);
                extractDatas(array10, list);
                extractDataEndCRC(list);
                this.SendRs232(list.ToArray());
            }
            if (globleVariables.uARTMValAfterc_RiseTime0.g_AfterSeled)
            {
                extractDataAddress(list);
                list.Add(globleVariables.uARTMValAfterc_RiseTime0.g_RS232_SendCommandCode);
                byte[] array11 = extractData(this.RiseTime);
                extractDatas(array11, list);
                extractDataEndCRC(list);
                this.SendRs232(list.ToArray());
            }
            if (globleVariables.uARTMValAfterc_FallTime0.g_AfterSeled)
            {
                extractDataAddress(list);
                list.Add(globleVariables.uARTMValAfterc_FallTime0.g_RS232_SendCommandCode);
                byte[] array12 = extractData(this.FallTime);
                extractDatas(array12, list);
                extractDataEndCRC(list);
                this.SendRs232(list.ToArray());
            }
            if (globleVariables.uARTMValAfterc_Vrms0.g_AfterSeled)
            {
                extractDataAddress(list);
                list.Add(globleVariables.uARTMValAfterc_Vrms0.g_RS232_SendCommandCode);
                byte[] array13 = extractData(this.Vrms);
                extractDatas(array13, list);
                extractDataEndCRC(list);
                this.SendRs232(list.ToArray());
            }
            if (globleVariables.uARTMValAfterc_Vamp0.g_AfterSeled)
            {
                extractDataAddress(list);
                list.Add(globleVariables.uARTMValAfterc_Vamp0.g_RS232_SendCommandCode);
                byte[] array14 = extractData(this.Vamp);
                extractDatas(array14, list);
                extractDataEndCRC(list);
                this.SendRs232(list.ToArray());
            }
            //第2通道
            if (globleVariables.uARTMValAfterc_Max1.g_AfterSeled)
            {
                // Channel-1 blocks mirror the channel-0 blocks one for one and read the "2"
                // fields; each has its own command code from its own selection entry.
                extractDataAddress(list);
                list.Add(globleVariables.uARTMValAfterc_Max1.g_RS232_SendCommandCode);
                byte[] array17 = extractData(this.Max2);
                extractDatas(array17, list);
                extractDataEndCRC(list);
                this.SendRs232(list.ToArray());
            }
            if (globleVariables.uARTMValAfterc_Min1.g_AfterSeled)
            {
                extractDataAddress(list);
                list.Add(globleVariables.uARTMValAfterc_Min1.g_RS232_SendCommandCode);
                byte[] array18 = extractData(this.Min2);
                extractDatas(array18, list);
                extractDataEndCRC(list);
                this.SendRs232(list.ToArray());
            }
            if (globleVariables.uARTMValAfterc_PP1.g_AfterSeled)
            {
                extractDataAddress(list);
                list.Add(globleVariables.uARTMValAfterc_PP1.g_RS232_SendCommandCode);
                byte[] array19 = extractData(this.Peak2);
                extractDatas(array19, list);
                extractDataEndCRC(list);
                this.SendRs232(list.ToArray());
            }
      
            if (globleVariables.uARTMValAfterc_Freq1.g_AfterSeled)
            {
                extractDataAddress(list);
                list.Add(globleVariables.uARTMValAfterc_Freq1.g_RS232_SendCommandCode);
                byte[] array21 = extractData(this.Freq2);
                extractDatas(array21, list);
                extractDataEndCRC(list);
                this.SendRs232(list.ToArray());
            }
            if (globleVariables.uARTMValAfterc_Average1.g_AfterSeled)
            {
                extractDataAddress(list);
                list.Add(globleVariables.uARTMValAfterc_Average1.g_RS232_SendCommandCode);
                byte[] array22 = extractData(this.Average2);
                extractDatas(array22, list);
                extractDataEndCRC(list);
                this.SendRs232(list.ToArray());
            }
            if (globleVariables.uARTMValAfterc_Period1.g_AfterSeled)
            {
                extractDataAddress(list);
                list.Add(globleVariables.uARTMValAfterc_Period1.g_RS232_SendCommandCode);
                byte[] array23 = extractData(this.Period2);
                extractDatas(array23, list);
                extractDataEndCRC(list);
                this.SendRs232(list.ToArray());
            }
            if (globleVariables.uARTMValAfterc_PosWidth1.g_AfterSeled)
            {
                extractDataAddress(list);
                list.Add(globleVariables.uARTMValAfterc_PosWidth1.g_RS232_SendCommandCode);
                byte[] array24 = extractData(this.PosWidth2);
                extractDatas(array24, list);
                extractDataEndCRC(list);
                this.SendRs232(list.ToArray());
            }
            if (globleVariables.uARTMValAfterc_NegWidth1.g_AfterSeled)
            {
                extractDataAddress(list);
                list.Add(globleVariables.uARTMValAfterc_NegWidth1.g_RS232_SendCommandCode);
                byte[] array25 = extractData(this.NegWidth2);
                extractDatas(array25, list);
                extractDataEndCRC(list);
                this.SendRs232(list.ToArray());
            }
            if (globleVariables.uARTMValAfterc_Duty1.g_AfterSeled)
            {
                extractDataAddress(list);
                list.Add(globleVariables.uARTMValAfterc_Duty1.g_RS232_SendCommandCode);
                byte[] array26 = extractData(this.DutyRate2);
                extractDatas(array26, list);
                extractDataEndCRC(list);
                this.SendRs232(list.ToArray());
            }
            if (globleVariables.uARTMValAfterc_RiseTime1.g_AfterSeled)
            {
                extractDataAddress(list);
                list.Add(globleVariables.uARTMValAfterc_RiseTime1.g_RS232_SendCommandCode);
                byte[] array27 = extractData(this.RiseTime2);
                extractDatas(array27, list);
                extractDataEndCRC(list);
                this.SendRs232(list.ToArray());
            }
            if (globleVariables.uARTMValAfterc_FallTime1.g_AfterSeled)
            {
                extractDataAddress(list);
                list.Add(globleVariables.uARTMValAfterc_FallTime1.g_RS232_SendCommandCode);
                byte[] array28 = extractData(this.FallTime2);
                extractDatas(array28, list);
                extractDataEndCRC(list);
                this.SendRs232(list.ToArray());
            }
            if (globleVariables.uARTMValAfterc_Vrms1.g_AfterSeled)
            {
                extractDataAddress(list);
                list.Add(globleVariables.uARTMValAfterc_Vrms1.g_RS232_SendCommandCode);
                byte[] array29 = extractData(this.Vrms2);
                extractDatas(array29, list);
                extractDataEndCRC(list);
                this.SendRs232(list.ToArray());
            }
            if (globleVariables.uARTMValAfterc_Vamp1.g_AfterSeled)
            {
                extractDataAddress(list);
                list.Add(globleVariables.uARTMValAfterc_Vamp1.g_RS232_SendCommandCode);
                byte[] array30 = extractData(this.Vamp2);
                extractDatas(array30, list);
                extractDataEndCRC(list);
                this.SendRs232(list.ToArray());
            }
            // Phase is encoded like any other reading, so a negative phase sets the sign bit and
            // fractional digits are scaled as in extractData.
            if (globleVariables.uARTMValAfterc_Phase.g_AfterSeled)
            {
                extractDataAddress(list);
                list.Add(globleVariables.uARTMValAfterc_Phase.g_RS232_SendCommandCode);
                byte[] array31 = extractData(this.Phase);
                extractDatas(array31, list);
                extractDataEndCRC(list);
                this.SendRs232(list.ToArray());
            }

            // Custom frames use the overload of extractDataAddress that takes an explicit address
            // byte. They always carry exactly two data bytes, and each checkbox is tested
            // independently, so any mix of them can be sent.
            if (this.checkBoxCommand100.Checked)
            {
                // Default address byte, used when the text box does not parse.
                byte b = 2;
                // Trimmed text is parsed as bare hexadecimal: "1A" gives 26. "0x1A", an empty box,
                // non-hex characters or a value above FF fail, and the default 2 is kept.
                b = byte.TryParse(this.textBoxUCodeNo10.Text.Trim(), NumberStyles.HexNumber, CultureInfo.InvariantCulture, out byte a) ? a : b;
                // Default command code 80 (hex 50) for this box. The twelve custom blocks step
                // their defaults from 80 up to 91 in checkbox order.
                byte b2 = 80;
                b2 = byte.TryParse(this.txtBoxCommandCodeNo10.Text.Trim(), NumberStyles.HexNumber, CultureInfo.InvariantCulture, out byte c) ? c : b2;
                // Default payload is the two bytes 1 and 2; each is replaced only when its own
                // text box parses.
                byte[] array32 = new byte[]
				{
					1,
					2
				};
                // Each data byte is parsed on its own, so one bad box falls back to its default
                // without affecting the other byte.
                array32[0] = byte.TryParse(this.txtBoxDataNo100.Text.Trim(), NumberStyles.HexNumber, CultureInfo.InvariantCulture, out byte d0) ? d0 : array32[0];
                array32[1] = byte.TryParse(this.txtBoxDataNo101.Text.Trim(), NumberStyles.HexNumber, CultureInfo.InvariantCulture, out byte d1) ? d1 : array32[1];
                // The parsed or default address goes into the frame here, ahead of the command
                // code.
                extractDataAddress(list, b);
                list.Add(b2);
                extractDatas(array32, list);
                // Closing step is the same as for measurement frames.
                extractDataEndCRC(list);
                this.SendRs232(list.ToArray());
            }
            // Same pattern with default command 81.
            if (this.checkBoxCommand101.Checked)
            {
                byte b3 = 2;
                b3 = byte.TryParse(this.textBoxUCodeNo11.Text.Trim(), NumberStyles.HexNumber, CultureInfo.InvariantCulture, out byte a) ? a : b3;
                byte b4 = 81;
                b4 = byte.TryParse(this.txtBoxCommandCodeNo11.Text.Trim(), NumberStyles.HexNumber, CultureInfo.InvariantCulture, out byte c) ? c : b4;
                byte[] array33 = new byte[]
				{
					1,
					2
				};
                array33[0] = byte.TryParse(this.txtBoxDataNo110.Text.Trim(), NumberStyles.HexNumber, CultureInfo.InvariantCulture, out byte d0) ? d0 : array33[0];
                array33[1] = byte.TryParse(this.txtBoxDataNo111.Text.Trim(), NumberStyles.HexNumber, CultureInfo.InvariantCulture, out byte d1) ? d1 : array33[1];
                extractDataAddress(list, b3);
                list.Add(b4);
                extractDatas(array33, list);
                extractDataEndCRC(list);
                this.SendRs232(list.ToArray());
            }
            // Same pattern with default command 82.
            if (this.checkBoxCommand102.Checked)
            {
                byte b5 = 2;
                b5 = byte.TryParse(this.textBoxUCodeNo12.Text.Trim(), NumberStyles.HexNumber, CultureInfo.InvariantCulture, out byte a) ? a : b5;
                byte b6 = 82;
                b6 = byte.TryParse(this.txtBoxCommandCodeNo12.Text.Trim(), NumberStyles.HexNumber, CultureInfo.InvariantCulture, out byte c) ? c : b6;
                byte[] array34 = new byte[]
				{
					1,
					2
				};
                array34[0] = byte.TryParse(this.txtBoxDataNo120.Text.Trim(), NumberStyles.HexNumber, CultureInfo.InvariantCulture, out byte d0) ? d0 : array34[0];
                array34[1] = byte.TryParse(this.txtBoxDataNo121.Text.Trim(), NumberStyles.HexNumber, CultureInfo.InvariantCulture, out byte d1) ? d1 : array34[1];
                extractDataAddress(list, b5);
                list.Add(b6);
                extractDatas(array34, list);
                extractDataEndCRC(list);
                this.SendRs232(list.ToArray());
            }
            // Same pattern with default command 83.
            if (this.checkBoxCommand103.Checked)
            {
                byte b7 = 2;
                b7 = byte.TryParse(this.textBoxUCodeNo13.Text.Trim(), NumberStyles.HexNumber, CultureInfo.InvariantCulture, out byte a) ? a : b7;
                byte b8 = 83;
                b8 = byte.TryParse(this.txtBoxCommandCodeNo13.Text.Trim(), NumberStyles.HexNumber, CultureInfo.InvariantCulture, out byte c) ? c : b8;
                byte[] array35 = new byte[]
				{
					1,
					2
				};
                array35[0] = byte.TryParse(this.txtBoxDataNo130.Text.Trim(), NumberStyles.HexNumber, CultureInfo.InvariantCulture, out byte d0) ? d0 : array35[0];
                array35[1] = byte.TryParse(this.txtBoxDataNo131.Text.Trim(), NumberStyles.HexNumber, CultureInfo.InvariantCulture, out byte d1) ? d1 : array35[1];
                extractDataAddress(list, b7);
                list.Add(b8);
                extractDatas(array35, list);
                extractDataEndCRC(list);
                this.SendRs232(list.ToArray());
            }


           
            // Second group of custom frames; defaults run 84 to 87.
            if (this.checkBoxCommand200.Checked)
            {
                byte b12 = 2;
                b12 = byte.TryParse(this.textBoxUCodeNo20.Text.Trim(), NumberStyles.HexNumber, CultureInfo.InvariantCulture, out byte a) ? a : b12;
                byte b13 = 84;
                b13 = byte.TryParse(this.txtBoxCommandCodeNo20.Text.Trim(), NumberStyles.HexNumber, CultureInfo.InvariantCulture, out byte c) ? c : b13;
                byte[] array39 = new byte[]
				{
					1,
					2
				};
                array39[0] = byte.TryParse(this.txtBoxDataNo200.Text.Trim(), NumberStyles.HexNumber, CultureInfo.InvariantCulture, out byte d0) ? d0 : array39[0];
                array39[1] = byte.TryParse(this.txtBoxDataNo201.Text.Trim(), NumberStyles.HexNumber, CultureInfo.InvariantCulture, out byte d1) ? d1 : array39[1];
                extractDataAddress(list, b12);
                list.Add(b13);
                extractDatas(array39, list);
                extractDataEndCRC(list);
                this.SendRs232(list.ToArray());
            }
            if (this.checkBoxCommand201.Checked)
            {
                byte b14 = 2;
                b14 = byte.TryParse(this.textBoxUCodeNo21.Text.Trim(), NumberStyles.HexNumber, CultureInfo.InvariantCulture, out byte a) ? a : b14;
                byte b15 = 85;
                b15 = byte.TryParse(this.txtBoxCommandCodeNo21.Text.Trim(), NumberStyles.HexNumber, CultureInfo.InvariantCulture, out byte c) ? c : b15;
                byte[] array40 = new byte[]
				{
					1,
					2
				};
                array40[0] = byte.TryParse(this.txtBoxDataNo210.Text.Trim(), NumberStyles.HexNumber, CultureInfo.InvariantCulture, out byte d0) ? d0 : array40[0];
                array40[1] = byte.TryParse(this.txtBoxDataNo211.Text.Trim(), NumberStyles.HexNumber, CultureInfo.InvariantCulture, out byte d1) ? d1 : array40[1];
                extractDataAddress(list, b14);
                list.Add(b15);
                extractDatas(array40, list);
                extractDataEndCRC(list);
                this.SendRs232(list.ToArray());
            }
            if (this.checkBoxCommand202.Checked)
            {
                byte b16 = 2;
                b16 = byte.TryParse(this.textBoxUCodeNo22.Text.Trim(), NumberStyles.HexNumber, CultureInfo.InvariantCulture, out byte a) ? a : b16;
                byte b17 = 86;
                b17 = byte.TryParse(this.txtBoxCommandCodeNo22.Text.Trim(), NumberStyles.HexNumber, CultureInfo.InvariantCulture, out byte c) ? c : b17;
                byte[] array41 = new byte[]
				{
					1,
					2
				};
                array41[0] = byte.TryParse(this.txtBoxDataNo220.Text.Trim(), NumberStyles.HexNumber, CultureInfo.InvariantCulture, out byte d0) ? d0 : array41[0];
                array41[1] = byte.TryParse(this.txtBoxDataNo221.Text.Trim(), NumberStyles.HexNumber, CultureInfo.InvariantCulture, out byte d1) ? d1 : array41[1];
                extractDataAddress(list, b16);
                list.Add(b17);
                extractDatas(array41, list);
                extractDataEndCRC(list);
                this.SendRs232(list.ToArray());
            }
            if (this.checkBoxCommand203.Checked)
            {
                byte b18 = 2;
                b18 = byte.TryParse(this.textBoxUCodeNo23.Text.Trim(), NumberStyles.HexNumber, CultureInfo.InvariantCulture, out byte a) ? a : b18;
                byte b19 = 87;
                b19 = byte.TryParse(this.txtBoxCommandCodeNo23.Text.Trim(), NumberStyles.HexNumber, CultureInfo.InvariantCulture, out byte c) ? c : b19;
                byte[] array42 = new byte[]
				{
					1,
					2
				};
                array42[0] = byte.TryParse(this.txtBoxDataNo230.Text.Trim(), NumberStyles.HexNumber, CultureInfo.InvariantCulture, out byte d0) ? d0 : array42[0];
                array42[1] = byte.TryParse(this.txtBoxDataNo231.Text.Trim(), NumberStyles.HexNumber, CultureInfo.InvariantCulture, out byte d1) ? d1 : array42[1];
                extractDataAddress(list, b18);
                list.Add(b19);
                extractDatas(array42, list);
                extractDataEndCRC(list);
                this.SendRs232(list.ToArray());
            }

            // Third group of custom frames; defaults run 88 to 91.
            if (this.checkBoxCommand300.Checked)
            {
                byte b20 = 2;
                b20 = byte.TryParse(this.textBoxUCodeNo30.Text.Trim(), NumberStyles.HexNumber, CultureInfo.InvariantCulture, out byte a) ? a : b20;
                byte b21 = 88;
                b21 = byte.TryParse(this.txtBoxCommandCodeNo30.Text.Trim(), NumberStyles.HexNumber, CultureInfo.InvariantCulture, out byte c) ? c : b21;
                byte[] array43 = new byte[]
				{
					1,
					2
				};
                array43[0] = byte.TryParse(this.txtBoxDataNo300.Text.Trim(), NumberStyles.HexNumber, CultureInfo.InvariantCulture, out byte d0) ? d0 : array43[0];
                array43[1] = byte.TryParse(this.txtBoxDataNo301.Text.Trim(), NumberStyles.HexNumber, CultureInfo.InvariantCulture, out byte d1) ? d1 : array43[1];
                extractDataAddress(list, b20);
                list.Add(b21);
                extractDatas(array43, list);
                extractDataEndCRC(list);
                this.SendRs232(list.ToArray());
            }
            if (this.checkBoxCommand301.Checked)
            {
                byte b22 = 2;
                b22 = byte.TryParse(this.textBoxUCodeNo31.Text.Trim(), NumberStyles.HexNumber, CultureInfo.InvariantCulture, out byte a) ? a : b22;
                byte b23 = 89;
                b23 = byte.TryParse(this.txtBoxCommandCodeNo31.Text.Trim(), NumberStyles.HexNumber, CultureInfo.InvariantCulture, out byte c) ? c : b23;
                byte[] array44 = new byte[]
				{
					1,
					2
				};
                array44[0] = byte.TryParse(this.txtBoxDataNo310.Text.Trim(), NumberStyles.HexNumber, CultureInfo.InvariantCulture, out byte d0) ? d0 : array44[0];
                array44[1] = byte.TryParse(this.txtBoxDataNo311.Text.Trim(), NumberStyles.HexNumber, CultureInfo.InvariantCulture, out byte d1) ? d1 : array44[1];
                extractDataAddress(list, b22);
                list.Add(b23);
                extractDatas(array44, list);
                extractDataEndCRC(list);
                this.SendRs232(list.ToArray());
            }
            if (this.checkBoxCommand302.Checked)
            {
                byte b24 = 2;
                b24 = byte.TryParse(this.textBoxUCodeNo32.Text.Trim(), NumberStyles.HexNumber, CultureInfo.InvariantCulture, out byte a) ? a : b24;
                byte b25 = 90;
                b25 = byte.TryParse(this.txtBoxCommandCodeNo32.Text.Trim(), NumberStyles.HexNumber, CultureInfo.InvariantCulture, out byte c) ? c : b25;
                byte[] array45 = new byte[]
				{
					1,
					2
				};
                array45[0] = byte.TryParse(this.txtBoxDataNo320.Text.Trim(), NumberStyles.HexNumber, CultureInfo.InvariantCulture, out byte d0) ? d0 : array45[0];
                array45[1] = byte.TryParse(this.txtBoxDataNo321.Text.Trim(), NumberStyles.HexNumber, CultureInfo.InvariantCulture, out byte d1) ? d1 : array45[1];
                extractDataAddress(list, b24);
                list.Add(b25);
                extractDatas(array45, list);
                extractDataEndCRC(list);
                this.SendRs232(list.ToArray());
            }
            if (this.checkBoxCommand303.Checked)
            {
                byte b26 = 2;
                b26 = byte.TryParse(this.textBoxUCodeNo33.Text.Trim(), NumberStyles.HexNumber, CultureInfo.InvariantCulture, out byte a) ? a : b26;
                byte b27 = 91;
                b27 = byte.TryParse(this.txtBoxCommandCodeNo33.Text.Trim(), NumberStyles.HexNumber, CultureInfo.InvariantCulture, out byte c) ? c : b27;
                byte[] array46 = new byte[]
				{
					1,
					2
				};
                array46[0] = byte.TryParse(this.txtBoxDataNo330.Text.Trim(), NumberStyles.HexNumber, CultureInfo.InvariantCulture, out byte d0) ? d0 : array46[0];
                array46[1] = byte.TryParse(this.txtBoxDataNo331.Text.Trim(), NumberStyles.HexNumber, CultureInfo.InvariantCulture, out byte d1) ? d1 : array46[1];
                extractDataAddress(list, b26);
                list.Add(b27);
                extractDatas(array46, list);
                extractDataEndCRC(list);
                this.SendRs232(list.ToArray());
            }

                
        }

        /// <summary>
        /// Packs a reading into two bytes. Byte 0 holds mantissa bits 12 to 5. Byte 1 holds
        /// mantissa bits 4 to 0 in its bits 7 to 3, the decimal scale 0–3 in bits 2 to 1, and the
        /// sign in bit 0. The value is mantissa / 10^scale. Worked example: −12.5 gives sign 1,
        /// scale 1 and mantissa 125, which produces [3, 235], because 3·32 + 29 = 125 and
        /// 29&lt;&lt;3 | 1&lt;&lt;1 | 1 = 235.
        /// </summary>
        private static byte[] extractData(double data)
        {
            // Both bytes start at zero and are built up only with OR, so each field lands in its
            // own bits.
            byte[] array = new byte[2];
            // Bit 0 records the sign; the rest of the encoding works on the absolute value.
            array[1] = ((data >= 0.0) ? array[1] : (byte)(array[1] | 1));
            double num = Math.Abs(data);
            double num2 = num;
            // Decimal places are counted from the default ToString text, which follows the current
            // culture. If that text has no '.', the scale stays 0 and only the integer part is
            // sent.
            string text = num.ToString();
            int num3 = 0;
            int num4 = text.IndexOf('.');
            if (-1 != num4)
            {
                // Digits after the point: "12.3456" has its '.' at index 2, so 7 − 2 − 1 = 4.
                num3 = text.Length - num4 - 1;
                // The scale field is two bits wide, so at most three decimal places fit.
                if (num3 > 3)
                {
                    num3 = 3;
                }
                // Shifts the kept decimals into the integer part: 12.3456 with scale 3 gives about
                // 12345.6.
                double num5 = num * Math.Pow(10.0, (double)num3);
                // 8191 is the largest 13-bit mantissa. When the scaled value is larger, decimals
                // are dropped one at a time.
                if (num5 > 8191.0)
                {
                    // Trace for 12.3456: 12345.6 becomes 1234.56 with scale 2, which fits, so the
                    // loop stops. For 1234.567 the loop runs three times, ending at about 1234.567
                    // with scale 0. The loop cannot go below scale 0, so the value can still
                    // exceed 8191 after it ends.
                    for (int i = num3; i > 0; i--)
                    {
                        num5 /= 10.0;
                        num3--;
                        if (num5 <= 8191.0)
                        {
                            break;
                        }
                    }
                }
                // Without a '.', num2 keeps the absolute value and the scale stays 0.
                num2 = num5;
            }
            // The cast truncates toward zero, so 1234.56 becomes mantissa 1234, which is sent as
            // 12.34 with scale 2.
            int num6 = (int)num2;
            // Scale 0–3 goes into bits 1 and 2, beside the sign bit.
            array[1] = (byte)(array[1] | (byte)(num3 << 1));
            // Only the low 13 bits of the mantissa are kept; shifting right by 5 leaves its upper
            // 8 bits for byte 0.
            array[0] = (byte)((num6 & 8191) >> 5);
            // The low 5 mantissa bits move up by 3 into bits 3 to 7, above the scale and sign
            // bits.
            array[1] = (byte)(array[1] | (byte)((num6 & 31) << 3));
            return array;
        }

        /// <summary>
        /// Keeps nRs232SendDelay and its label in step with the track bar on every scroll.
        /// </summary>
        private void trackBarRs232SendDelay_Scroll(object sender, EventArgs e)
        {
            // The track bar value is used directly as a millisecond count with no scaling.
            int value = this.trackBarRs232SendDelay.Value;
            this.nRs232SendDelay = value;
            // Shows the delay as, for example, "50ms".
            this.labelRs232SendDelayRefreshTime.Text = string.Format("{0}{1}", value, "ms");
        }

        /// <summary>
        /// The test timer runs only while the burst-test checkbox is ticked.
        /// </summary>
        private void checkBoxBurstTest_CheckedChanged(object sender, EventArgs e)
        {
            this.timer_Test.Enabled = this.checkBoxBurstTest.Checked;
        }

        /// <summary>
        /// Each tick reads measurements, refreshes them with true, then calls UartSendCommand, in
        /// that order. Nothing happens while butUartSendCommand is disabled.
        /// </summary>
        private void timer_Test_Tick(object sender, EventArgs e)
        {
            // A disabled send button skips the whole tick, but the timer keeps running and the
            // next tick checks again.
            if (this.butUartSendCommand.Enabled)
            {
                if (this.checkBoxBurstTest.Checked)
                {
                    // Stopping the timer before the work and restarting it afterwards makes the
                    // next interval count from the end of this tick's work.
                    this.timer_Test.Enabled = false;
                }
                // Values are read before the refresh and the send, so the send uses this tick's
                // readings.
                this.GetMeasurementValue();
                this.MeasurementValueRefresh(true);
                this.UartSendCommand();
                // The timer is re-enabled only if the box is still ticked, so unticking it during
                // the work leaves the timer stopped.
                if (this.checkBoxBurstTest.Checked)
                {
                    this.timer_Test.Enabled = true;
                }
            }
        }
    }
}
