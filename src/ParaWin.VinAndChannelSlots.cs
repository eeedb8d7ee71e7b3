/*
 * Handlers for the channel-settings window: they reset the eight channel slots, look up and report
 * diagnostic trouble codes, and read the vehicle's VIN in one of several ways. Channel settings
 * live in the static arrays of TormeTra, indexed 0 to 7, with each index paired with its own
 * labels, text boxes and calibrate button. buttonGetVIN_Click chooses its path from
 * TormeTra.AcquisitionMethod: a serial adapter owned by the parent MainWindow, TormeTra.SendPID,
 * or just a message. The DTC report handler may first trigger the read buttons so its list view is
 * filled before the report opens.
 */
namespace CaldeBex
{
    using System;
    using System.IO.Ports;
    using System.Text;
    using System.Windows.Forms;
    using CaldeBex;
    using MccDaq;

    public partial class ParaWin : Form
    {
#pragma warning disable 0414, 109      
        /// <summary>
        /// Returns every slot, 0 to 7, to its default state: ID 0, name "Channel n", range 0 to
        /// 100, empty calibration boxes and a disabled calibrate button.
        /// </summary>
        private void buttonDisconnectAllChannels_Click(object sender, EventArgs e)
        {
            // Each control is its own field, so the switch is what links a loop index to its
            // controls. Adding a ninth channel needs a new case and a larger bound.
            for (uint Channel = 0; Channel < 8; Channel++)
            {
                // The ID is cleared for every index before the switch, so it is reset even for a
                // value no case matches.
                TormeTra.ChannelID[Channel] = 0;
                switch (Channel)
                {
                    case 0:
                        // Parameter labels count from 1 while channels count from 0, so channel 0
                        // gets "Parameter 1".
                        this.labelParameter0.Text = "Parameter 1";
                        this.chan0Name.Text = "Channel 0";
                        TormeTra.ChannelNames[0] = "Channel 0";
                        TormeTra.ChannelMin[0] = 0;
                        TormeTra.ChannelMax[0] = 100;
                        this.chan0MIN.Text = "0";
                        this.chan0MAX.Text = "100";
                        // The calibration boxes are emptied, not set to 0 or 100. Only the
                        // chanNMIN and chanNMAX labels show the restored range.
                        this.textBoxMinValueChannel00.Text = "";
                        this.textBoxMaxValueChannel00.Text = "";
                        // Calibration stays off until something else enables this button again.
                        this.buttonCalibrate00.Enabled = false;
                        break;
                    case 1:
                        this.labelParameter1.Text = "Parameter 2";
                        this.chan1Name.Text = "Channel 1";
                        TormeTra.ChannelNames[1] = "Channel 1";
                        TormeTra.ChannelMin[1] = 0;
                        TormeTra.ChannelMax[1] = 100;
                        this.chan1MIN.Text = "0";
                        this.chan1MAX.Text = "100";
                        this.textBoxMinValueChannel01.Text = "";
                        this.textBoxMaxValueChannel01.Text = "";
                        this.buttonCalibrate01.Enabled = false;
                        break;
                    case 2:
                        this.labelParameter2.Text = "Parameter 3";
                        this.chan2Name.Text = "Channel 2";
                        TormeTra.ChannelNames[2] = "Channel 2";
                        TormeTra.ChannelMin[2] = 0;
                        TormeTra.ChannelMax[2] = 100;
                        this.chan2MIN.Text = "0";
                        this.chan2MAX.Text = "100";
                        this.textBoxMinValueChannel02.Text = "";
                        this.textBoxMaxValueChannel02.Text = "";
                        this.buttonCalibrate02.Enabled = false;
                        break;
                    case 3:
                        this.labelParameter3.Text = "Parameter 4";
                        this.chan3Name.Text = "Channel 3";
                        TormeTra.ChannelNames[3] = "Channel 3";
                        TormeTra.ChannelMin[3] = 0;
                        TormeTra.ChannelMax[3] = 100;
                        this.chan3MIN.Text = "0";
                        this.chan3MAX.Text = "100";
                        this.textBoxMinValueChannel03.Text = "";
                        this.textBoxMaxValueChannel03.Text = "";
                        this.buttonCalibrate03.Enabled = false;
                        break;
                    case 4:
                        this.labelParameter4.Text = "Parameter 5";
                        this.chan4Name.Text = "Channel 4";
                        TormeTra.ChannelNames[4] = "Channel 4";
                        TormeTra.ChannelMin[4] = 0;
                        TormeTra.ChannelMax[4] = 100;
                        this.chan4MIN.Text = "0";
                        this.chan4MAX.Text = "100";
                        this.textBoxMinValueChannel04.Text = "";
                        this.textBoxMaxValueChannel04.Text = "";
                        this.buttonCalibrate04.Enabled = false;
                        break;
                    case 5:
                        this.labelParameter5.Text = "Parameter 6";
                        this.chan5Name.Text = "Channel 5";
                        TormeTra.ChannelNames[5] = "Channel 5";
                        TormeTra.ChannelMin[5] = 0;
                        TormeTra.ChannelMax[5] = 100;
                        this.chan5MIN.Text = "0";
                        this.chan5MAX.Text = "100";
                        this.textBoxMinValueChannel05.Text = "";
                        this.textBoxMaxValueChannel05.Text = "";
                        this.buttonCalibrate05.Enabled = false;
                        break;
                    case 6:
                        this.labelParameter6.Text = "Parameter 7";
                        this.chan6Name.Text = "Channel 6";
                        TormeTra.ChannelNames[6] = "Channel 6";
                        TormeTra.ChannelMin[6] = 0;
                        TormeTra.ChannelMax[6] = 100;
                        this.chan6MIN.Text = "0";
                        this.chan6MAX.Text = "100";
                        this.textBoxMinValueChannel06.Text = "";
                        this.textBoxMaxValueChannel06.Text = "";
                        this.buttonCalibrate06.Enabled = false;
                        break;
                    case 7:
                        this.labelParameter7.Text = "Parameter 8";
                        this.chan7Name.Text = "Channel 7";
                        TormeTra.ChannelNames[7] = "Channel 7";
                        TormeTra.ChannelMin[7] = 0;
                        TormeTra.ChannelMax[7] = 100;
                        this.chan7MIN.Text = "0";
                        this.chan7MAX.Text = "100";
                        this.textBoxMinValueChannel07.Text = "";
                        this.textBoxMaxValueChannel07.Text = "";
                        this.buttonCalibrate07.Enabled = false;
                        break;
                }
            }
        }
#pragma warning restore 0414, 109

#pragma warning disable 0414, 109
        /// <summary>
        /// Each click opens a new non-modal table window, so several can be open at once.
        /// </summary>
        private void buttonDisplayDTCTable_Click(object sender, EventArgs e)
        {
            // The window is never kept in a field, so this handler cannot close it or reuse it
            // later.
            DTCTableDisplay DTCt = new DTCTableDisplay();
            DTCt.Show();
        }
#pragma warning restore 0414, 109

#pragma warning disable 0414, 109
        /// <summary>
        /// Puts the VIN in textBoxVIN and TormeTra.VIN. Every path that ends handled puts the
        /// default cursor back.
        /// </summary>
        private void buttonGetVIN_Click(object sender, EventArgs e)
        {
            StringBuilder vinBytes = new StringBuilder();
            string dat = null;
            // The wait cursor stays until the chosen branch ends. Each exit path below sets
            // Cursors.Default itself.
            Cursor = Cursors.WaitCursor;
            // 0 only shows a message, 1 talks to the adapter on the parent's serial port, 2 uses
            // TormeTra.SendPID, and 3 only shows a message.
            switch (TormeTra.AcquisitionMethod)
            {
                // The cursor is reset before the modal box, so the message does not appear under a
                // wait cursor.
                case 0:
                    Cursor = Cursors.Default;
                    MessageBox.Show("In order to use this feature additional software has to be purchased for the now obsolete Dynamic Link Libary Interface \n Please Contact LorlaVex for additional information", "VIN Button Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                case 1:
                    // Setup runs only when the port is closed. Every path below closes the port
                    // again, so each click repeats the setup.
                    if (!((MainWindow)MdiParent).serialPort1.IsOpen)
                    {
                        // Sends the AT commands in order: reset, echo off, headers off, then
                        // describe the protocol. The 200 ms pauses give each command time to
                        // finish before the next one is sent.
                        try
                        {
                            ((MainWindow)MdiParent).serialPort1.Open();
                            ((MainWindow)MdiParent).SendString(String.Format("ATZ" + "\r"));
                            System.Threading.Thread.Sleep(200);
                            ((MainWindow)MdiParent).SendString(String.Format("ATE0" + "\r"));
                            System.Threading.Thread.Sleep(200);
                            ((MainWindow)MdiParent).SendString(String.Format("ATH0" + "\r"));
                            System.Threading.Thread.Sleep(200);
                            ((MainWindow)MdiParent).SendString(String.Format("ATDP" + "\r"));
                            System.Threading.Thread.Sleep(200);
                            ((MainWindow)MdiParent).serialPort1.DiscardInBuffer();
                            ((MainWindow)MdiParent).SendString(String.Format("ATDPN" + "\r"));
                            // DiscardInBuffer above drops replies left by the earlier commands, so
                            // this ReadLine gets the answer to ATDPN alone.
                            System.Threading.Thread.Sleep(200);
                            // ReadLine blocks until a line arrives or the port's read timeout
                            // passes. A timeout throws and lands in the catch below.
                            dat = ((MainWindow)MdiParent).serialPort1.ReadLine();
                            // Only the second character of the reply is used. For a reply such as
                            // "A6", Substring(1, 1) is "6" and the protocol becomes 6.
                            TormeTra.ElmProtocol = Convert.ToInt32(dat.Substring(1, 1));

                            // The protocol number is mapped through a table to a combo-box index.
                            // A number outside the table throws and goes to the same catch.
                            comboBoxProtocolSelection.SelectedIndex = TormeTra.ElmToProtocolComboBoxConversion[TormeTra.ElmProtocol];
                        }
                        catch (Exception Error)
                        {
                            // A failure at any setup step shows the error, closes the port if it
                            // opened, and aborts without a VIN.
                            Cursor = Cursors.Default;
                            MessageBox.Show(Error.Message + " Error in Function ParaWin.buttonGetVIN_Click \n Please contact LorlaVex for additional information", "VIN Button Error 1", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            // Open itself may be the step that failed, so the port is closed only
                            // if it is open.
                            if (((MainWindow)MdiParent).serialPort1.IsOpen)
                                ((MainWindow)MdiParent).serialPort1.Close();
                            return;
                        }
                    }
                    // Clears the builder before the reply bytes are added to it.
                    vinBytes.Length = 0;
                    ((MainWindow)MdiParent).serialPort1.WriteLine("0902\r" + Environment.NewLine);
                    // Sends mode 09 PID 02, the OBD-II VIN request, then waits 145 ms before
                    // reading so the reply can start to arrive.
                    System.Threading.Thread.Sleep(145);
                    // The reply must be exactly five lines: the first holds one VIN byte and the
                    // other four hold the rest.
                    string[] lineData = new string[5];
                    int count = 0;
                    // The loop stops after five lines or at the first error line. A read failure
                    // shows a message and closes the port.
                    while (count < 5)
                    {
                        try
                        {
                            dat = ((MainWindow)MdiParent).serialPort1.ReadLine();
                        }
                        catch (Exception Error)
                        {
                            MessageBox.Show(Error.Message + " Error in Function ParaWin.buttonGetVIN_Click \n Please contact LorlaVex for additional information", "VIN Button Error 2", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            if (((MainWindow)MdiParent).serialPort1.IsOpen)
                                ((MainWindow)MdiParent).serialPort1.Close();
                            Cursor = Cursors.Default;
                            return;
                        }

                        // Each line is stored before it is checked, so a line that passes stays in
                        // lineData for parsing.
                        lineData[count] = dat;

                        // The match is exact and includes the trailing carriage return, so an
                        // error text in any other form is taken as data and fails later in
                        // parsing.
                        if (lineData[count] == "NO DATA\r" || lineData[count] == "CAN ERROR\r")
                        {
                            this.textBoxVIN.Text = "Error with query \n please try again";
                            Cursor = Cursors.Default;
                            if (((MainWindow)MdiParent).serialPort1.IsOpen)
                                ((MainWindow)MdiParent).serialPort1.Close();
                            return;
                        }

                        count++;
                    }

                    try
                    {
                        // Takes the two hex digits at offset 18 of the first line as the first VIN
                        // character. For example, "57" gives 0x57, which is 'W'.
                        vinBytes.Append((char)byte.Parse(lineData[0].Substring(18, 2), System.Globalization.NumberStyles.AllowHexSpecifier));
                        for (int lineNum = 1; lineNum < 5; lineNum++)
                        {
                            string[] lineDataSpace;
                            // Drops the first 9 and the last 2 characters of a line. A
                            // 25-character line keeps the 14 characters at positions 9 to 22.
                            var parts = lineData[lineNum].Substring(9, lineData[lineNum].Length - 11);
                            // Splitting on single spaces makes an empty token wherever two spaces
                            // meet, and byte.Parse of that token throws into the catch below.
                            lineDataSpace = parts.Split(' ');
                            foreach (var tempString in lineDataSpace)
                            {

                                // Each token is read as a hex byte and cast straight to a char.
                                // For example, "31" gives 0x31, which is '1'.
                                vinBytes.Append((char)byte.Parse(tempString, System.Globalization.NumberStyles.AllowHexSpecifier));
                            }
                        }
                    }
                    catch (Exception)
                    {
                        // A reply line shorter than, or laid out unlike, the five VIN lines is a
                        // failed query too.
                        this.textBoxVIN.Text = "Error with query \n please try again";
                        Cursor = Cursors.Default;
                        if (((MainWindow)MdiParent).serialPort1.IsOpen)
                            ((MainWindow)MdiParent).serialPort1.Close();
                        return;
                    }

                    // The text box is filled first, and TormeTra.VIN is copied from it, so both
                    // hold the same string.
                    this.textBoxVIN.Text = vinBytes.ToString();
                    TormeTra.VIN = textBoxVIN.Text;
                    Cursor = Cursors.Default;
                    // The port is closed even on success, which is why the next click runs the AT
                    // setup again.
                    if (((MainWindow)MdiParent).serialPort1.IsOpen)
                        ((MainWindow)MdiParent).serialPort1.Close();

                    break;
                case 2:
                    // If the session is not connected, the connect handler is run once with the
                    // stored event args.
                    if (!TormeTra.Connected)
                    {
                        this.buttonConnect_Click(this, this.evt);
                    }

                    // The state is checked again because connecting may fail. The method then
                    // returns quietly with no message.
                    if (!TormeTra.Connected)
                    {
                        Cursor = Cursors.Default;
                        return;
                    }
                    // Asks for mode 09 PID 02 through SendPID, which writes into
                    // TormeTra.VINnumber and the first DataVal entry.
                    UInt32 Status = TormeTra.SendPID(TormeTra.ChanID, TormeTra.ProtocolID, 0x09, 0x02, TormeTra.VINnumber, ref TormeTra.DataVal[0], 1);
                    // Any status other than 0 shows the retry text and leaves TormeTra.VIN
                    // unchanged.
                    if (Status == 0) //Success
                    {
                        // The whole VINnumber buffer is decoded as ASCII, so bytes past the VIN
                        // also end up in the text.
                        string strVal = System.Text.Encoding.ASCII.GetString(TormeTra.VINnumber);
                        this.textBoxVIN.Text = strVal;
                        TormeTra.VIN = textBoxVIN.Text;
                    }
                    else
                    {
                        this.textBoxVIN.Text = "Error with query \n please try again";
                    }
                    Cursor = Cursors.Default;
                    break;
                // This method cannot read a VIN here. The user only gets a message.
                case 3:
                    Cursor = Cursors.Default;
                    MessageBox.Show("No this fucntion is not for use with Logcode Split data", "No Peripheral Selected", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    break;
            }
        }
#pragma warning restore 0414, 109

#pragma warning disable 0414, 109
        /// <summary>
        /// Stops timer1 whenever the user leaves calTab. Calling Stop on a timer that is already
        /// stopped has no effect.
        /// </summary>
        private void calTab_Leave(object sender, EventArgs e)
        {
            this.timer1.Stop();
        }
#pragma warning restore 0414, 109

#pragma warning disable 0414, 109
        /// <summary>
        /// Adds one row to listViewDTC for the typed code, with the definition that LookupDTCs
        /// returns.
        /// </summary>
        private void buttonDTCLookup_Click(object sender, EventArgs e)
        {
            string[] myDTCData = new string[3];
            // An empty box does nothing. Whitespace or any other text still goes to the lookup.
            if (this.textBoxDTC.Text != "")
            {
                // The code is upper-cased so the lookup gets one consistent case. Only index 0 is
                // filled, and indexes 1 and 2 stay null.
                myDTCData[0] = this.textBoxDTC.Text.ToString().ToUpper(); //DTC Code
                String[] testDTC1 = new string[3]; //Definition 
                ((MainWindow)MdiParent).LookupDTCs(myDTCData, ref testDTC1);
                // If the first definition comes back null or empty, placeholder text is used
                // instead.
                if (String.IsNullOrEmpty(testDTC1[0]))
                    testDTC1[0] = "Unknown or non standard DTC code::::";
                // A new row is added on every click, even if the same code is already listed.
                System.Windows.Forms.ListViewItem myLVitem = new System.Windows.Forms.ListViewItem(myDTCData[0]);
                myLVitem.SubItems.Add(testDTC1[0]);
                this.listViewDTC.Items.Add(myLVitem);
            }
        }
#pragma warning restore 0414, 109

#pragma warning disable 0414, 109
        /// <summary>
        /// One handler serves both report buttons. The sender's Name decides between the pending
        /// and the stored report.
        /// </summary>
        private void buttonDTCReport_Click(object sender, EventArgs e)
        {
            // The cast assumes the sender is a Button. Any name other than buttonPendingDTCreport
            // takes the stored branch.
            string name = ((Button)sender).Name;

            if (name == "buttonPendingDTCreport")
            {
                // The flag is set before the read and before the report, so it already holds
                // during both.
                TormeTra.PendingDTC = true;
                if (!TormeTra.PendingDTCRead)
                {
                    // PerformClick runs the read handler synchronously, which fills
                    // listViewPendingDTC before the report is built.
                    this.buttonPendingCodes.PerformClick();
                }
                // The report gets the list view and the current VIN text box contents, and
                // ShowDialog blocks until it is closed.
                DTCReport testDTC = new DTCReport(this.listViewPendingDTC, this.textBoxVIN.Text);
                testDTC.Text = "Pending DTC Report";
                testDTC.ShowDialog();
            }
            else
            {
                // For stored codes the flag is cleared, and a read runs only if no stored read has
                // happened yet.
                TormeTra.PendingDTC = false;
                if (!TormeTra.StoredDTCRead)
                {
                    // The stored read also runs through PerformClick, so listViewDTC is filled
                    // before the report below takes it.
                    this.buttonReadCodes.PerformClick();
                }
                DTCReport testDTC = new DTCReport(this.listViewDTC, this.textBoxVIN.Text);
                testDTC.Text = "Stored DTC Report";
                testDTC.ShowDialog();
            }
        }
#pragma warning restore 0414, 109

#pragma warning disable 0414, 109
        /// <summary>
        /// Copies one slot's name, minimum and maximum from TormeTra into its labels and
        /// calibration boxes.
        /// </summary>
        private void LoadChannelSelectInformation(int ChannelNumber)
        {
            // A ChannelNumber outside 0 to 7 matches no case and changes nothing.
            switch (ChannelNumber)
            {
                case 0:
                    // A slot whose ID string is "65535" is skipped, so its controls keep what they
                    // showed before.
                    if (TormeTra.ChannelIDString[0] != "65535")
                    {
                        this.labelParameter0.Text = TormeTra.ChannelNames[ChannelNumber];
                        this.chan0Name.Text = TormeTra.ChannelNames[ChannelNumber];
                        this.textBoxMinValueChannel00.Text = TormeTra.ChannelMin[ChannelNumber].ToString();
                        // The chanNMIN label is copied from the text box just filled, so the label
                        // and the box show the same string.
                        this.chan0MIN.Text = this.textBoxMinValueChannel00.Text;
                        this.textBoxMaxValueChannel00.Text = TormeTra.ChannelMax[ChannelNumber].ToString();
                        this.chan0MAX.Text = this.textBoxMaxValueChannel00.Text;


                    }
                    break;
                case 1:
                    if (TormeTra.ChannelIDString[1] != "65535")
                    {
                        this.labelParameter1.Text = TormeTra.ChannelNames[ChannelNumber];
                        this.chan1Name.Text = TormeTra.ChannelNames[ChannelNumber];
                        this.textBoxMinValueChannel01.Text = TormeTra.ChannelMin[ChannelNumber].ToString();
                        this.chan1MIN.Text = this.textBoxMinValueChannel01.Text;
                        this.textBoxMaxValueChannel01.Text = TormeTra.ChannelMax[ChannelNumber].ToString();
                        this.chan1MAX.Text = this.textBoxMaxValueChannel01.Text;
                    }
                    break;
                case 2:
                    if (TormeTra.ChannelIDString[2] != "65535")
                    {
                        this.labelParameter2.Text = TormeTra.ChannelNames[ChannelNumber];
                        this.chan2Name.Text = TormeTra.ChannelNames[ChannelNumber];
                        this.textBoxMinValueChannel02.Text = TormeTra.ChannelMin[ChannelNumber].ToString();
                        this.chan2MIN.Text = this.textBoxMinValueChannel02.Text;
                        this.textBoxMaxValueChannel02.Text = TormeTra.ChannelMax[ChannelNumber].ToString();
                        this.chan2MAX.Text = this.textBoxMaxValueChannel02.Text;
                    }
                    break;
                case 3:
                    if (TormeTra.ChannelIDString[3] != "65535")
                    {
                        this.labelParameter3.Text = TormeTra.ChannelNames[ChannelNumber];
                        this.chan3Name.Text = TormeTra.ChannelNames[ChannelNumber];
                        this.textBoxMinValueChannel03.Text = TormeTra.ChannelMin[ChannelNumber].ToString();
                        this.chan3MIN.Text = this.textBoxMinValueChannel03.Text;
                        this.textBoxMaxValueChannel03.Text = TormeTra.ChannelMax[ChannelNumber].ToString();
                        this.chan3MAX.Text = this.textBoxMaxValueChannel03.Text;
                    }
                    break;
                case 4:
                    if (TormeTra.ChannelIDString[4] != "65535")
                    {
                        this.labelParameter4.Text = TormeTra.ChannelNames[ChannelNumber];
                        this.chan4Name.Text = TormeTra.ChannelNames[ChannelNumber];
                        this.textBoxMinValueChannel04.Text = TormeTra.ChannelMin[ChannelNumber].ToString();
                        this.chan4MIN.Text = this.textBoxMinValueChannel04.Text;
                        this.textBoxMaxValueChannel04.Text = TormeTra.ChannelMax[ChannelNumber].ToString();
                        this.chan4MAX.Text = this.textBoxMaxValueChannel04.Text;
                    }
                    break;
                case 5:
                    if (TormeTra.ChannelIDString[5] != "65535")
                    {
                        this.labelParameter5.Text = TormeTra.ChannelNames[ChannelNumber];
                        this.chan5Name.Text = TormeTra.ChannelNames[ChannelNumber];
                        this.textBoxMinValueChannel05.Text = TormeTra.ChannelMin[ChannelNumber].ToString();
                        this.chan5MIN.Text = this.textBoxMinValueChannel05.Text;
                        this.textBoxMaxValueChannel05.Text = TormeTra.ChannelMax[ChannelNumber].ToString();
                        this.chan5MAX.Text = this.textBoxMaxValueChannel05.Text;
                    }
                    break;
                case 6:
                    if (TormeTra.ChannelIDString[6] != "65535")
                    {
                        this.labelParameter6.Text = TormeTra.ChannelNames[ChannelNumber];
                        this.chan6Name.Text = TormeTra.ChannelNames[ChannelNumber];
                        this.textBoxMinValueChannel06.Text = TormeTra.ChannelMin[ChannelNumber].ToString();
                        this.chan6MIN.Text = this.textBoxMinValueChannel06.Text;
                        this.textBoxMaxValueChannel06.Text = TormeTra.ChannelMax[ChannelNumber].ToString();
                        this.chan6MAX.Text = this.textBoxMaxValueChannel06.Text;
                    }
                    break;
                case 7:
                    if (TormeTra.ChannelIDString[7] != "65535")
                    {
                        this.labelParameter7.Text = TormeTra.ChannelNames[ChannelNumber];
                        this.chan7Name.Text = TormeTra.ChannelNames[ChannelNumber];
                        this.textBoxMinValueChannel07.Text = TormeTra.ChannelMin[ChannelNumber].ToString();
                        this.chan7MIN.Text = this.textBoxMinValueChannel07.Text;
                        this.textBoxMaxValueChannel07.Text = TormeTra.ChannelMax[ChannelNumber].ToString();
                        this.chan7MAX.Text = this.textBoxMaxValueChannel07.Text;
                    }
                    break;
            }
        }
#pragma warning restore 0414, 109
    }
}
