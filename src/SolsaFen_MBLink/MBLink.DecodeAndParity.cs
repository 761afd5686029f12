/*
 * Turns bytes held in the shared PacketBuffer into status fields and on-screen indicators, and
 * sends a command that changes the device's parity setting. DecodePacket1 reads four flag bytes
 * bit by bit into PS1_ booleans, then colours the matching labels. It also reads 16-bit words,
 * stored high byte first, into PS1_ numbers and writes them to text boxes. DecodePacket2 reads
 * diagnostic counters from the same buffer. BtSendNewParity_Click copies its outgoing frame into
 * that same PacketBuffer so ComputeCRC can run, then writes the frame to serialPort1 and starts
 * timer1 with the receive state reset.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
namespace SolsaFen_MBLink
{
    public partial class MBLink : Form
    {
        /// <summary>
        /// Reads PacketBuffer indices 3, 4 and 23 through 58, so the buffer must already hold a
        /// packet at least 59 bytes long. The method first decodes every flag, then sets the label
        /// colours, then converts and shows the numeric values, in that order.
        /// </summary>
        public void DecodePacket1() {

            // Each 16-bit value is stored big-endian, high byte first, so the pair is combined as
            // high * 256 + low. For example [3]=0x01 and [4]=0x2C give 256 + 44 = 300.
            PS1_Watchdog = (PacketBuffer[3] * 256) + PacketBuffer[4];

            // The first flag byte comes from index 24 and the second from index 23, so each pair
            // of flag bytes is read in reverse order within the packet. The third and fourth flag
            // bytes follow the same pattern at 26 and 25.
            PS1_Digitals1 = Convert.ToByte(PacketBuffer[24]);

            // Each bit is tested with its own mask, from 0x01 up to 0x80, and sets one boolean.
            // For example a byte of 0x05 sets PS1_CC and PS1_MF and clears the other six.
            if ((PS1_Digitals1 & 0x1) == 0)
            {
                PS1_CC = false;
            }
            else
            {
                PS1_CC = true;
            }

            if ((PS1_Digitals1 & 0x2) == 0)
            {
                PS1_OL = false;
            }
            else
            {
                PS1_OL = true;
            }

            if ((PS1_Digitals1 & 0x4) == 0)
            {
                PS1_MF = false;
            }
            else
            {
                PS1_MF = true;
            }

            if ((PS1_Digitals1 & 0x8) == 0)
            {
                PS1_BCT = false;
            }
            else
            {
                PS1_BCT = true;
            }

            if ((PS1_Digitals1 & 0x10) == 0)
            {
                PS1_BP = false;
            }
            else
            {
                PS1_BP = true;
            }

            if ((PS1_Digitals1 & 0x20) == 0)
            {
                PS1_BM = false;
            }
            else
            {
                PS1_BM = true;
            }

            if ((PS1_Digitals1 & 0x40) == 0)
            {
                PS1_BL = false;
            }
            else
            {
                PS1_BL = true;
            }

            if ((PS1_Digitals1 & 0x80) == 0)
            {
                PS1_BB = false;
            }
            else
            {
                PS1_BB = true;
            }

            PS1_Digitals2 = Convert.ToByte(PacketBuffer[23]);

            if ((PS1_Digitals2 & 0x1) == 0)
            {
                PS1_MQ = false;
            }
            else
            {
                PS1_MQ = true;
            }

            if ((PS1_Digitals2 & 0x2) == 0)
            {
                PS1_BQ = false;
            }
            else
            {
                PS1_BQ = true;
            }

            if ((PS1_Digitals2 & 0x4) == 0)
            {
                PS1_SD = false;
            }
            else
            {
                PS1_SD = true;
            }

            if ((PS1_Digitals2 & 0x8) == 0)
            {
                PS1_BO = false;
            }
            else
            {
                PS1_BO = true;
            }

            if ((PS1_Digitals2 & 0x10) == 0)
            {
                PS1_BCond = false;
            }
            else
            {
                PS1_BCond = true;
            }

            if ((PS1_Digitals2 & 0x20) == 0)
            {
                PS1_Ret = false;
            }
            else
            {
                PS1_Ret = true;
            }

            // Bit 0x40 of this byte only chooses the "+" or "-" shown next to the temperature.
            // PS1_Temp itself is never negated.
            if ((PS1_Digitals2 & 0x40) == 0)
            {
                PS1_TempSign = false;
            }
            else
            {
                PS1_TempSign = true;
            }

            // Bit 0x80 chooses which of the charging and discharging labels is lit, further down.
            if ((PS1_Digitals2 & 0x80) == 0)
            {
                PS1_BatSign = false;
            }
            else
            {
                PS1_BatSign = true;
            }

            // Only the low five bits of this byte are tested. Bits 0x20 to 0x80 are ignored.
            PS1_Digitals3 = Convert.ToByte(PacketBuffer[26]);

            if ((PS1_Digitals3 & 0x1) == 0)
            {
                PS1_BCTStarted = false;
            }
            else
            {
                PS1_BCTStarted = true;
            }

            if ((PS1_Digitals3 & 0x2) == 0)
            {
                PS1_BCTStopped = false;
            }
            else
            {
                PS1_BCTStopped = true;
            }

            if ((PS1_Digitals3 & 0x4) == 0)
            {
                PS1_BCTEnabled = false;
            }
            else
            {
                PS1_BCTEnabled = true;
            }

            if ((PS1_Digitals3 & 0x8) == 0)
            {
                PS1_BCTDisabled = false;
            }
            else
            {
                PS1_BCTDisabled = true;
            }

            if ((PS1_Digitals3 & 0x10) == 0)
            {
                PS1_CommsFail = false;
            }
            else
            {
                PS1_CommsFail = true;
            }

            // These five sb flags are shown together with the matching flags from the first and
            // second bytes. The BP, BM, BL, BQ and BO labels light when either source is set, and
            // any sb flag also lights BatBad.
            PS1_Digitals4 = Convert.ToByte(PacketBuffer[25]);

            if ((PS1_Digitals4 & 0x1) == 0)
            {
                PS1_sbQ = false;
            }
            else
            {
                PS1_sbQ = true;
            }

            if ((PS1_Digitals4 & 0x2) == 0)
            {
                PS1_sbM = false;
            }
            else
            {
                PS1_sbM = true;
            }

            if ((PS1_Digitals4 & 0x4) == 0)
            {
                PS1_sbO = false;
            }
            else
            {
                PS1_sbO = true;
            }

            if ((PS1_Digitals4 & 0x8) == 0)
            {
                PS1_sbL = false;
            }
            else
            {
                PS1_sbL = true;
            }

            if ((PS1_Digitals4 & 0x10) == 0)
            {
                PS1_sbP = false;
            }
            else
            {
                PS1_sbP = true;
            }


            // Unset flags show white with silver text. Set flags show PaleGreen or Tomato with
            // black text, and which of the two depends on the label.
            if (PS1_CC == false)
            {
                lbPS1CC.BackColor = Color.White;
                lbPS1CC.ForeColor = Color.Silver;
            }
            else
            {
                lbPS1CC.BackColor = Color.PaleGreen;
                lbPS1CC.ForeColor = Color.Black;
            }


            if (PS1_OL == false)
            {
                lbPS1OL.BackColor = Color.White;
                lbPS1OL.ForeColor = Color.Silver;

            }
            else 
            {
                lbPS1OL.BackColor = Color.Tomato;
                lbPS1OL.ForeColor = Color.Black;

            }

            if (PS1_MF == false)
            {
                lbPS1MF.BackColor = Color.White;
                lbPS1MF.ForeColor = Color.Silver;

            }
            else 
            {
                lbPS1MF.BackColor = Color.Tomato;
                lbPS1MF.ForeColor = Color.Black;

            }

            if (PS1_BCT == false)
            {
                lbPS1BCT.BackColor = Color.White;
                lbPS1BCT.ForeColor = Color.Silver;

            }
            else
            {
                lbPS1BCT.BackColor = Color.PaleGreen;
                lbPS1BCT.ForeColor = Color.Black;

            }

            // Here the label is lit if PS1_BP or PS1_sbP is set. It goes back to white only when
            // both are clear.
            if ((PS1_BP == false) && (PS1_sbP == false))
            {
                lbPS1BP.BackColor = Color.White;
                lbPS1BP.ForeColor = Color.Silver;

            }
            else
            {
                lbPS1BP.BackColor = Color.PaleGreen;
                lbPS1BP.ForeColor = Color.Black;

            }

            if ((PS1_BM == false) && (PS1_sbM == false))
            {
                lbPS1BM.BackColor = Color.White;
                lbPS1BM.ForeColor = Color.Silver;

            }
            else 
            {
                lbPS1BM.BackColor = Color.Tomato;
                lbPS1BM.ForeColor = Color.Black;

            }

            if ((PS1_BL == false) && (PS1_sbL == false))
            {
                lbPS1BL.BackColor = Color.White;
                lbPS1BL.ForeColor = Color.Silver;

            }
            else 
            {
                lbPS1BL.BackColor = Color.Tomato;
                lbPS1BL.ForeColor = Color.Black;

            }

            if (PS1_MQ == false)
            {
                lbPS1MQ.BackColor = Color.White;
                lbPS1MQ.ForeColor = Color.Silver;

            }
            else 
            {
                lbPS1MQ.BackColor = Color.Tomato;
                lbPS1MQ.ForeColor = Color.Black;

            }

            if ((PS1_BQ == false) && (PS1_sbQ == false))
            {
                lbPS1BQ.BackColor = Color.White;
                lbPS1BQ.ForeColor = Color.Silver;

            }
            else 
            {
                lbPS1BQ.BackColor = Color.Tomato;
                lbPS1BQ.ForeColor = Color.Black;

            }

            if (PS1_SD == false)
            {
                lbPS1SD.BackColor = Color.White;
                lbPS1SD.ForeColor = Color.Silver;

            }
            else 
            {
                lbPS1SD.BackColor = Color.Tomato;
                lbPS1SD.ForeColor = Color.Black;

            }

            if ((PS1_BO == false) && (PS1_sbO == false))
            {
                lbPS1BO.BackColor = Color.White;
                lbPS1BO.ForeColor = Color.Silver;

            }
            else
            {
                lbPS1BO.BackColor = Color.PaleGreen;
                lbPS1BO.ForeColor = Color.Black;

            }

            if (PS1_BCond == false)
            {
                lbPS1BCond.BackColor = Color.White;
                lbPS1BCond.ForeColor = Color.Silver;

            }
            else
            {
                lbPS1BCond.BackColor = Color.PaleGreen;
                lbPS1BCond.ForeColor = Color.Black;

            }

            // The Ret label turns green only when PS1_BCond is also set. With Ret set and BCond
            // clear it stays unlit, exactly as if Ret were clear.
            if (PS1_Ret == false)
            {
                lbPS1Ret.BackColor = Color.White;
                lbPS1Ret.ForeColor = Color.Silver;
            }
            else
            {
                // The nested check reads PS1_BCond, which was decoded from the same packet above,
                // so its value is always current here.
                if (PS1_BCond)
                {
                    lbPS1Ret.BackColor = Color.PaleGreen;
                    lbPS1Ret.ForeColor = Color.Black;
                }
                else
                {
                    lbPS1Ret.BackColor = Color.White;
                    lbPS1Ret.ForeColor = Color.Silver;
                }
            }

            if (PS1_TempSign == false)
            {
                lbPS1TempSign.Text = "+";
            }
            else
            {
                lbPS1TempSign.Text = "-";
            }

            if (PS1_BatSign == false)
            {
                lbPS1BattDischarging.BackColor = Color.White;
                lbPS1BattDischarging.ForeColor = Color.Silver;
                lbPS1BattCharging.BackColor = Color.PaleGreen;
                lbPS1BattCharging.ForeColor = Color.Black;
            }
            else
            {
                lbPS1BattCharging.BackColor = Color.White;
                lbPS1BattCharging.ForeColor = Color.Silver;
                lbPS1BattDischarging.BackColor = Color.PaleGreen;
                lbPS1BattDischarging.ForeColor = Color.Black;
            }
            // Battery current is decoded here, ahead of the other numbers, because a zero reading
            // overrides the sign-based colouring just applied. It is in tenths, so bytes 0x01 and
            // 0x2C give 300 / 10 = 30.0.
            PS1_IBat = Convert.ToDecimal((PacketBuffer[31] * 256) + PacketBuffer[32]) / 10;
            // With zero current both battery labels are shown unlit, whatever the sign bit says.
            if (PS1_IBat == 0)
            {
                lbPS1BattDischarging.BackColor = Color.White;
                lbPS1BattDischarging.ForeColor = Color.Silver;
                lbPS1BattCharging.BackColor = Color.White;
                lbPS1BattCharging.ForeColor = Color.Silver;
            }


            if (PS1_BCTStarted == false)
            {
                lbPS1BCTJStarted.BackColor = Color.White;
                lbPS1BCTJStarted.ForeColor = Color.Silver;
            }
            else
            {
                lbPS1BCTJStarted.BackColor = Color.PaleGreen;
                lbPS1BCTJStarted.ForeColor = Color.Black;
            }



            if (PS1_BCTStopped == false)
            {
                lbPS1BCTJStopped.BackColor = Color.White;
                lbPS1BCTJStopped.ForeColor = Color.Silver;
            }
            else
            {
                lbPS1BCTJStopped.BackColor = Color.PaleGreen;
                lbPS1BCTJStopped.ForeColor = Color.Black;
            }



            if (PS1_BCTEnabled == false)
            {
                lbPS1BCTJEnabled.BackColor = Color.White;
                lbPS1BCTJEnabled.ForeColor = Color.Silver;
            }
            else
            {
                lbPS1BCTJEnabled.BackColor = Color.PaleGreen;
                lbPS1BCTJEnabled.ForeColor = Color.Black;
            }



            if (PS1_BCTDisabled == false)
            {
                lbPS1BCTJDisabled.BackColor = Color.White;
                lbPS1BCTJDisabled.ForeColor = Color.Silver;
            }
            else
            {
                lbPS1BCTJDisabled.BackColor = Color.PaleGreen;
                lbPS1BCTJDisabled.ForeColor = Color.Black;
            }

            if (PS1_CommsFail == false)
            {
                lbPS1CommsFail.BackColor = Color.White;
                lbPS1CommsFail.ForeColor = Color.Silver;
            }
            else
            {
                lbPS1CommsFail.BackColor = Color.Tomato;
                lbPS1CommsFail.ForeColor = Color.Black;
            }


            // BatBad is lit if PS1_BB or any of the five sb flags from the fourth byte is set. It
            // is white only when all six are clear.
            if ((PS1_sbM == true) || (PS1_sbQ == true) || (PS1_sbO == true) || (PS1_sbL == true) || (PS1_sbP == true) || (PS1_BB == true))
            {
                lbPS1BatBad.BackColor = Color.Tomato;
                lbPS1BatBad.ForeColor = Color.Black;
            }
            else
            {
                lbPS1BatBad.BackColor = Color.White;
                lbPS1BatBad.ForeColor = Color.Silver;
            }

            // These values are sent as tenths and divided by 10 in decimal, so the result is
            // exact. For example 0x00 and 0xF0 give 240 / 10 = 24.
            PS1_VOut = Convert.ToDecimal((PacketBuffer[29] * 256) + PacketBuffer[30]) / 10;

            PS1_IPSU = Convert.ToDecimal((PacketBuffer[33] * 256) + PacketBuffer[34]) / 10;

            // The temperature is not divided by 10, unlike the voltages and currents, but it is
            // still formatted with AddOneDecimalText when shown.
            PS1_Temp = Convert.ToDecimal((PacketBuffer[35] * 256) + PacketBuffer[36]);

            PS1_BatDetect = Convert.ToDecimal((PacketBuffer[37] * 256) + PacketBuffer[38]);

            PS1_VPres = Convert.ToDecimal((PacketBuffer[39] * 256) + PacketBuffer[40]) / 10;

            PS1_VShut = Convert.ToDecimal((PacketBuffer[41] * 256) + PacketBuffer[42]) / 10;

            PS1_VBatl = Convert.ToDecimal((PacketBuffer[43] * 256) + PacketBuffer[44]) / 10;

            PS1_VDisco = Convert.ToDecimal((PacketBuffer[45] * 256) + PacketBuffer[46]) / 10;

            // BCCL, BCTim, the CC counters and MfiBCT are raw 16-bit counts with no scaling. They
            // are shown with Convert.ToString rather than AddOneDecimalText.
            PS1_BCCL = Convert.ToDecimal((PacketBuffer[47] * 256) + PacketBuffer[48]);

            PS1_BCTim = Convert.ToDecimal((PacketBuffer[49] * 256) + PacketBuffer[50]);

            PS1_CCMins = Convert.ToDecimal((PacketBuffer[51] * 256) + PacketBuffer[52]);

            PS1_CCHrs = Convert.ToDecimal((PacketBuffer[53] * 256) + PacketBuffer[54]);

            PS1_CCDays = Convert.ToDecimal((PacketBuffer[55] * 256) + PacketBuffer[56]);

            PS1_MfiBCT = Convert.ToDecimal((PacketBuffer[57] * 256) + PacketBuffer[58]);



            tbPS1_Watchdog.Text = Convert.ToString(PS1_Watchdog);
            tbPS1Vout.Text = AddOneDecimalText(PS1_VOut);
            tbPS1IBat.Text = AddOneDecimalText(PS1_IBat);
            tbPS1IPSU.Text = AddOneDecimalText(PS1_IPSU);
            // Any raw temperature of 65 or more is shown as "NA" and hides the unit label. For
            // example 70 shows "NA", while 25 is shown through AddOneDecimalText with the unit
            // label visible.
            if (PS1_Temp >= 65)//0x41
            {
                tbPS1Temp.Text = "NA";
                lbDegC.Visible = false;
            }
            else
            {
                tbPS1Temp.Text = AddOneDecimalText(PS1_Temp);
                lbDegC.Visible = true;
            }
            tbPS1BatDetect.Text = Convert.ToString(PS1_BatDetect);

            tbPS1VPres.Text = AddOneDecimalText(PS1_VPres);
            tbPS1VShut.Text = AddOneDecimalText(PS1_VShut);
            tbPS1VBatl.Text = AddOneDecimalText(PS1_VBatl);
            tbPS1VDisco.Text = AddOneDecimalText(PS1_VDisco);
            tbPS1BCCL.Text = Convert.ToString(PS1_BCCL);
            tbPS1BCTim.Text = Convert.ToString(PS1_BCTim);
            tbPS1CCMins.Text = Convert.ToString(PS1_CCMins);
            tbPS1CCHrs.Text = Convert.ToString(PS1_CCHrs);
            tbPS1CCDays.Text = Convert.ToString(PS1_CCDays);
            tbPS1MfiBCT.Text = Convert.ToString(PS1_MfiBCT);



        }

        /// <summary>
        /// Reads indices 3 to 16 as seven big-endian words and shows six of them. The PS1_Watchdog
        /// field is updated here but not displayed by this method.
        /// </summary>
        public void DecodePacket2()
        {

            // The same two bytes feed both PS1_Watchdog and Diag_RstSlv. In this packet type the
            // watchdog field therefore holds the slave reset count.
            PS1_Watchdog = (PacketBuffer[3] * 256) + PacketBuffer[4];

            Diag_RstSlv = (PacketBuffer[3] * 256) + PacketBuffer[4];

            Diag_RstMas = (PacketBuffer[5] * 256) + PacketBuffer[6];

            Diag_MasComF = (PacketBuffer[7] * 256) + PacketBuffer[8];

            Diag_RunTimer = (PacketBuffer[9] * 256) + PacketBuffer[10];

            // The LSB and MSB run-hour words are stored and shown separately and are never
            // combined into one number.
            Diag_RunHrsLSB = (PacketBuffer[11] * 256) + PacketBuffer[12];

            Diag_RunHrsMSB = (PacketBuffer[13] * 256) + PacketBuffer[14];

            Diag_PakLength = (PacketBuffer[15] * 256) + PacketBuffer[16];


            tbDiagRstMas.Text = Convert.ToString(Diag_RstMas);
            tbDiagRstSlv.Text = Convert.ToString(Diag_RstSlv);
            tbDiagMasComF.Text = Convert.ToString(Diag_MasComF);
            tbDiagRunTimer.Text = Convert.ToString(Diag_RunTimer);
            tbDiagRunHrsLSB.Text = Convert.ToString(Diag_RunHrsLSB);
            tbDiagRunHrsMSB.Text = Convert.ToString(Diag_RunHrsMSB);
            tbDiagPakLength.Text = Convert.ToString(Diag_PakLength);
        }

        /// <summary>
        /// Turning the box off disables both parity combo boxes, forces them back to "None" and
        /// hides the send button. This makes the parity command unreachable from this form until
        /// the box is checked again.
        /// </summary>
        private void cbParityCapable_CheckedChanged(object sender, EventArgs e)
        {

            if (cbParityCapable.Checked == true)
            {
                cbCommSetParity.Enabled = true;
                cbNewCommParity.Enabled = true;
                BtSendNewParity.Visible = true;

            }
            else
            {
                cbCommSetParity.Enabled = false;
                cbNewCommParity.Enabled = false;
                cbCommSetParity.Text = "None";
                cbNewCommParity.Text = "None";
                BtSendNewParity.Visible = false;

            }
        }

        /// <summary>
        /// Builds a 10-byte frame: 8 data bytes followed by two CRC bytes. It sends the frame only
        /// if the port is open and then leaves the reply to be handled while timer1 runs.
        /// </summary>
        private void BtSendNewParity_Click(object sender, EventArgs e)
        {


            // Buttons are disabled first. On the send path this method leaves them disabled, and
            // only the closed-port branch below re-enables them.
            DisableAllButtons();

            ErrorSuccessCode = "03002";
            GlobalErrorCode();

            // If the combo text matches none of the five names, ParityType stays 0 and the frame
            // asks for no parity.
            int ParityType = 0;

            if (serialPort1.IsOpen == true)
            {
                // Clearing the input buffer before sending keeps leftover bytes from being taken
                // as the start of the reply.
                serialPort1.DiscardInBuffer();

                byte[] PacketBuf;

                // The codes 0 to 4 for None, Odd, Even, Mark and Space follow the order of the
                // System.IO.Ports.Parity enumeration.
                switch (cbNewCommParity.Text)
                {
                    case "None":
                        ParityType = 0;
                        break;

                    case "Odd":
                        ParityType = 1;
                        break;

                    case "Even":
                        ParityType = 2;
                        break;

                    case "Mark":
                        ParityType = 3;
                        break;

                    case "Space":
                        ParityType = 4;
                        break;


                }

                // Frame layout: device address, 0x63, 0x03, the parity code, four zero bytes, and
                // then two slots that are later filled with the CRC. For address 1 and "Even" the
                // first eight bytes are 1, 99, 3, 2, 0, 0, 0, 0. Convert.ToByte on the decimal
                // address throws OverflowException if it is outside 0 to 255.
                PacketBuf = new byte[10] { Convert.ToByte(udDeviceAdd.Value), 0x63, 0x03, 
                    Convert.ToByte(ParityType), 
                    0x00, 0x00, 0, 0, 0, 0 };


                // The CRC covers only the first 8 bytes, and the last two bytes of the frame then
                // receive the result.
                CRCPacketLength = 8;

                // ComputeCRC takes no arguments, so the bytes are copied into the shared
                // PacketBuffer first. This overwrites the first 8 bytes of any packet decoded
                // earlier.
                for (ByteIndex = 0; ByteIndex <= CRCPacketLength - 1; ByteIndex++)
                    PacketBuffer[ByteIndex] = PacketBuf[ByteIndex];

                ComputeCRC();

                // The CRC is appended low byte first, then high byte.
                PacketBuf[CRCPacketLength] = CRCLow;
                PacketBuf[CRCPacketLength + 1] = CRCHigh;

                TBx_TxdToChar.Text = "";

                // The loop runs up to CRCPacketLength + 1, which is 9, so all 10 bytes are echoed
                // as decimal values in brackets, e.g. "[1][99][3][2]...".
                for (ByteIndex = 0; ByteIndex <= CRCPacketLength+1; ByteIndex++)
                    TBx_TxdToChar.Text = TBx_TxdToChar.Text + "[" + PacketBuf[ByteIndex] + "]";

                // The whole 10-byte frame is written in one call, including the CRC bytes.
                serialPort1.Write(PacketBuf, 0, 10);

                // Starting timer1 with its counter reset to zero, after the write, begins timing
                // the wait for the reply to this frame.
                timer1.Enabled = true;
                Int_Timer1Counter = 0;

                // The receive text and Int_RcdDataPointer are cleared so the reply is collected
                // from index 0.
                TBx_RcdToChar.Text = "";
                Int_RcdDataPointer = 0;

                // This flag records that the pending reply belongs to the parity command.
                BtPressedSendNewParity = true;
            }
            else
            {
                // With the port closed nothing is sent. The notice boxes show the resulting code,
                // type and description, and the buttons are re-enabled so the user can try again.
                ErrorSuccessCode = "02003";
                GlobalErrorCode();
                tbNoticeCode.Text = ErrorSuccessCode;
                tbNoticeType.Text = ErrorSuccessType;
                tbNoticeDescription.Text = ErrorSuccessDescription;
                EnableAllButtons();
            }

        }
    }
}
