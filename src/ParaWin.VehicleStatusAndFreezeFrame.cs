/*
 * Reads OBD vehicle status and freeze-frame data from whichever acquisition device is selected,
 * shows the results in separate windows, and sets up the form for that device.
 * TormeTra.AcquisitionMethod is set by comboBoxDeviceType_SelectedIndexChanged and picks the path
 * in both report handlers: 1 drives an ELM adapter through the parent MainWindow's serialPort1
 * with text commands, 2 goes through TormeTra's Connected, SendPID and FreezeFrame calls, 3 is
 * refused with a message, and 0 means no device was chosen. Choosing a device also reloads a
 * parameter table, either PIDlist from a binary file or TormeTra.NormalizedPIDs from a CSV. The
 * freeze-frame handler uses PIDlist to turn PID numbers into descriptions and units.
 * buttonAutoTest_Click chains the report buttons and stops once TormeTra.DeviceCommunicationError
 * is set.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Text;
using System.IO;
using System.IO.Ports;
using System.Text.RegularExpressions;
using System.Threading;
using System.Media;
namespace CaldeBex
{
    public partial class ParaWin : System.Windows.Forms.Form
    {
        /// <summary>
        /// Gets a 32-bit status word and opens a VehicleStatus window with it and the VIN box text.
        /// On the ELM path the port is set up only when it is closed, then "0101" is sent and the
        /// reply is parsed as hex. On the other path the word is built from four reply bytes. A
        /// read or parse failure on the ELM path shows a message, closes the port and returns
        /// before any window is made.
        /// </summary>
        private void buttonVehicleStatus_Click(System.Object sender, System.EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            // On the method 2 path this stays 0 when no connection can be made, and a
            // VehicleStatus window still opens with that zero word.
            uint conversion = 0;
            string RXdata = null;
            switch (TormeTra.AcquisitionMethod)
            {
                case 0:
                    MessageBox.Show("Device type not selected.", "Check Setup", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                    return;
                case 1:
                    // When the port is already open, this setup block is skipped and the protocol
                    // held in TormeTra.ElmProtocol from the last setup decides the wait below.
                    if ((!((MainWindow)MdiParent).serialPort1.IsOpen))
                    {
                        try
                        {
                            ((MainWindow)MdiParent).serialPort1.Open();
                            ((MainWindow)MdiParent).SendString("ATSP0");
                            // The fixed 200 ms pauses give the adapter time to handle each AT
                            // command before the next one is written, and their replies are not
                            // read. ATSP0 selects automatic protocol search, ATE0 turns command
                            // echo off and ATH1 turns headers on, so later replies carry a header
                            // that is cut off before parsing.
                            System.Threading.Thread.Sleep(200);
                            ((MainWindow)MdiParent).SendString("ATE0");
                            System.Threading.Thread.Sleep(200);
                            ((MainWindow)MdiParent).SendString("ATH1");
                            // ask  for protocol
                            System.Threading.Thread.Sleep(200);
                            ((MainWindow)MdiParent).SendString("ATDPN");
                            // ATDPN is sent twice with the input buffer cleared in between. The
                            // line read next is then the answer to the second request, not text
                            // left over from the earlier commands.
                            System.Threading.Thread.Sleep(200);
                            ((MainWindow)MdiParent).serialPort1.DiscardInBuffer();
                            ((MainWindow)MdiParent).SendString("ATDPN");
                            System.Threading.Thread.Sleep(200);
                            RXdata = ((MainWindow)MdiParent).serialPort1.ReadLine();
                            // The second character of the ATDPN reply is the protocol digit, so
                            // "A6" gives 6. A reply shorter than two characters, or a non-digit in
                            // that place, throws and is handled by the catch below.
                            TormeTra.ElmProtocol = System.Convert.ToInt32(RXdata.Substring(1, 1));
                            // ElmToProtocolComboBoxConversion maps the ELM protocol number to a
                            // row of the protocol combo. A changed SelectedIndex raises
                            // comboBoxProtocolSelection_SelectedIndexChanged, which copies any
                            // index above 0 into TormeTra.ProtocolID.
                            comboBoxProtocolSelection.SelectedIndex = TormeTra.ElmToProtocolComboBoxConversion[TormeTra.ElmProtocol];
                            // This is cleared after a successful setup and set in the catch.
                            // buttonAutoTest_Click checks the flag after each step it runs.
                            TormeTra.DeviceCommunicationError = false;
                        }
                        catch (Exception ex)
                        {
                            this.Cursor = Cursors.Default;
                            TormeTra.DeviceCommunicationError = true;
                            MessageBox.Show(ex.Message + "\n" + "Check ELM USB drivers and confirm ELM device is plugged into USB port.", "Device Comm Port Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                            // The port is closed only if it is open, because the failure may come
                            // from Open itself or from any later command or parse.
                            if ((((MainWindow)MdiParent).serialPort1.IsOpen))
                                ((MainWindow)MdiParent).serialPort1.Close();
                            return;
                        }
                    }

                    ((MainWindow)MdiParent).SendString("0101");
                    ((MainWindow)MdiParent).serialPort1.DiscardInBuffer();
                    // Protocols 3 to 5 get a 4 s wait for the 0101 reply and all others 1 s, and
                    // ELMReadChannelDelay is added on top. For example, protocol 4 with a 300 ms
                    // delay waits 4.3 s before ReadLine.
                    if ((TormeTra.ElmProtocol >= 3) && (TormeTra.ElmProtocol <= 5))
                        System.Threading.Thread.Sleep(4000);
                    else
                        System.Threading.Thread.Sleep(1000);
                    System.Threading.Thread.Sleep(TormeTra.ELMReadChannelDelay);
                    try
                    {
                        RXdata = ((MainWindow)MdiParent).serialPort1.ReadLine();
                        // Drops the first six characters and the last two of the reply, then
                        // removes whitespace, so only the hex data bytes remain. The character
                        // class also removes literal '+' characters. A short reply such as NO DATA
                        // leaves no digits, and the conversion fails like a failed read.
                        RXdata = Regex.Replace(RXdata.Substring(6, RXdata.Length - 8), "[\\s+]", "");//removes spaces
                        // Parsed as one 32-bit value, so at most eight hex digits (four data bytes)
                        // fit.
                        conversion = Convert.ToUInt32(RXdata, 16);
                    }
                    catch (Exception ex)
                    {
                        this.Cursor = Cursors.Default;
                        MessageBox.Show(ex.Message, "Device Comm Port Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                        if ((((MainWindow)MdiParent).serialPort1.IsOpen))
                            ((MainWindow)MdiParent).serialPort1.Close();
                        return;
                    }
                    // ATPC closes the adapter's protocol session before the port is released, so
                    // the next ELM report starts again with the setup block.
                    if ((((MainWindow)MdiParent).serialPort1.IsOpen))
                    {
                        ((MainWindow)MdiParent).SendString("ATPC");
                        ((MainWindow)MdiParent).serialPort1.Close();
                    }
                    break;
                case 2:
                    // If there is no connection, buttonConnect_Click is called directly to make
                    // one. Connected is tested again afterwards because that attempt can fail.
                    if ((!(TormeTra.Connected)))
                    {
                        var evt = new EventArgs();
                        buttonConnect_Click(this, evt);
                    }

                    if (TormeTra.Connected)
                    {
                        TormeTra.SendPID(TormeTra.ChanID, TormeTra.ProtocolID, 1, 1, TormeTra.DataValue, ref TormeTra.DataVal[0], TormeTra.EnglishNumeric);
                        // Bytes 1 to 4 of DataValue are packed big-endian, with byte i shifted
                        // left by (4 - i) * 8. For example, 0x81, 0x07, 0x65 and 0x04 become
                        // 0x81076504. Byte 0 is not used.
                        for (byte i = 1; (i <= 4); i++)
                            conversion = conversion | ((uint)TormeTra.DataValue[i]) << ((4 - i) * 8);
                    }
                    break;
                case 3:
                    MessageBox.Show("This function does not apply to this device.", "Obsolete Function", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                    this.Cursor = Cursors.Default;
                    return;
            }

            // Both device paths reach this point. Show is modeless, so the handler resets the
            // cursor and returns while the window stays open.
            VehicleStatus vehicleStatusWindow = new VehicleStatus(conversion, textBoxVIN.Text);
            vehicleStatusWindow.Show();
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Gathers the freeze-frame PIDs, their values and the trouble code, looks up each PID's
        /// description and units in PIDlist, and shows them in a modal FreezeFrame dialog. Slot 0
        /// of the arrays holds the trouble code: FFValueString[0] gets "P" plus four hex digits and
        /// PIDString[0] gets "DTC". l ends as the row count passed to FreezeFrame. When the code is
        /// "P0000" only a message box appears.
        /// </summary>
        private void buttonFreezeFrame_Click(System.Object sender, System.EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            // These are parallel arrays indexed alike. Entry i of PIDint, FFValueString,
            // PIDString, units and units2 all describe the same dialog row.
            string[] PIDint = new string[31];
            string[] FFValueString = new string[31];
            string[] PIDString = new string[31];
            string[] units = new string[31];
            string[] units2 = new string[31];
            int l = 0;
            // SoundPlayer.Play does not block the handler. The beep is skipped silently when
            // beep.wav is not in the install directory.
            if (!(checkBoxSoundOff.Checked))
            {
                var filePath = TormeTra.InstallDirectory + @"\beep.wav";
                if (File.Exists(filePath))
                {
                    var sound = new SoundPlayer();
                    sound.SoundLocation = filePath;
                    sound.Play();
                }
            }
            switch (TormeTra.AcquisitionMethod)
            {
                case 0:
                    MessageBox.Show("Device type not selected.", "Check Setup", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                    return;
                case 1:
                    string RXdata = null;
                    uint freezeFrameMask = 0;
                    if ((!((MainWindow)MdiParent).serialPort1.IsOpen))
                    {
                        try
                        {
                            ((MainWindow)MdiParent).serialPort1.Open();
                            ((MainWindow)MdiParent).SendString("ATSP0");
                            // This setup matches the vehicle status one except that the pause
                            // after ATSP0 is 2 s instead of 200 ms.
                            System.Threading.Thread.Sleep(2000);
                            ((MainWindow)MdiParent).SendString("ATE0");
                            System.Threading.Thread.Sleep(200);
                            ((MainWindow)MdiParent).SendString("ATH1");
                            System.Threading.Thread.Sleep(200);
                            // ask  for protocol
                            ((MainWindow)MdiParent).SendString("ATDPN");
                            System.Threading.Thread.Sleep(200);
                            ((MainWindow)MdiParent).serialPort1.DiscardInBuffer();
                            ((MainWindow)MdiParent).SendString("ATDPN");
                            System.Threading.Thread.Sleep(200);
                            RXdata = ((MainWindow)MdiParent).serialPort1.ReadLine();
                            TormeTra.ElmProtocol = System.Convert.ToInt32(RXdata.Substring(1, 1));
                            comboBoxProtocolSelection.SelectedIndex = TormeTra.ElmToProtocolComboBoxConversion[TormeTra.ElmProtocol];
                            TormeTra.DeviceCommunicationError = false;
                        }
                        catch (Exception ex)
                        {
                            this.Cursor = Cursors.Default;
                            TormeTra.DeviceCommunicationError = true;
                            MessageBox.Show(ex.Message + "\n" + "Check ELM USB drivers and confirm ELM device is plugged into USB port.", "Device Comm Port Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                            if ((((MainWindow)MdiParent).serialPort1.IsOpen))
                                ((MainWindow)MdiParent).serialPort1.Close();
                            return;
                        }
                    }
                    ((MainWindow)MdiParent).SendString("0200");
                    // "0200" asks for the bitmap of supported freeze-frame PIDs 01 to 20 hex in
                    // frame 0. The wait before reading is 3 s for protocols 3 and 5 and 1 s
                    // otherwise.
                    if ((TormeTra.ElmProtocol == 3) || (TormeTra.ElmProtocol == 5))
                        System.Threading.Thread.Sleep(3000);
                    else
                        System.Threading.Thread.Sleep(1000);
                    try
                    {
                        RXdata = ((MainWindow)MdiParent).serialPort1.ReadLine();
                        // Only a line whose first two characters are 42 is parsed as the mask. Any
                        // other line shows the no-data message, closes the port and returns.
                        if (RXdata.Substring(0, 2) == "42")
                        {
                            // Keeps the hex digits between the first six and the last two
                            // characters and converts them to the 32-bit mask.
                            RXdata = Regex.Replace(RXdata.Substring(6, RXdata.Length - 8), "[\\s+]", "");
                            freezeFrameMask = Convert.ToUInt32(RXdata, 16);
                        }
                        else
                        {
                            this.Cursor = Cursors.Default;
                            freezeFrameMask = 0;
                            MessageBox.Show("No freeze frame data, or check connection", "Freeze Frame Data", System.Windows.Forms.MessageBoxButtons.OK);
                            if ((((MainWindow)MdiParent).serialPort1.IsOpen))
                                ((MainWindow)MdiParent).serialPort1.Close();
                            return;
                        }
                    }
                    catch (Exception ex)
                    {
                        this.Cursor = Cursors.Default;
                        MessageBox.Show(ex.Message + "\n" + "Communications not working", "Freeze Frame Data", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                        return;
                    }
                    // checkBit walks the mask from the top bit down, so bit 31 stands for PID 01
                    // and bit 0 for PID 20 hex. For example, mask 0x98180000 has bits 31, 28, 27,
                    // 20 and 19 set, which gives PIDint "01", "04", "05", "0C", "0D" and l = 5.
                    uint checkBit = 0x80000000;

                    for (int i = 1; (i < 33); i++)
                    {
                        if ((freezeFrameMask & checkBit) != 0)
                        {
                            // Two hex digits let the value be joined to "02" as a request and
                            // parsed back later with AllowHexSpecifier.
                            PIDint[l] = i.ToString("X2").ToUpper();
                            l++;
                        }
                        checkBit = checkBit >> 1;
                    }
                    // ReadELMChannel writes each reading into value through the ref argument.
                    double value = 0.0;
                    System.Threading.Thread.Sleep(105);
                    // Reads start at index 1, so PIDint[0] is never requested and its
                    // FFValueString slot is later filled by the trouble code. With the mask above,
                    // the requests are 0204, 0205, 020C and 020D, each followed by
                    // ELMDelayBetweenChannelReads.
                    for (int i = 1; (i < l); i++)
                    {
                        var ffParameter = "02" + PIDint[i];
                        ((MainWindow)MdiParent).ReadELMChannel(ffParameter, ref value, TormeTra.English);
                        System.Threading.Thread.Sleep(TormeTra.ELMDelayBetweenChannelReads);
                        // Convert.ToInt16 rounds to the nearest whole number with ties to even, so
                        // 2.5 shows as 2 and 3.5 as 4. A value outside the Int16 range throws
                        // OverflowException.
                        FFValueString[i] = System.Convert.ToInt16(value).ToString();
                    }
                    //Get DTC
                    ((MainWindow)MdiParent).SendString("020200");
                    // "020200" asks for PID 02 of frame 0, the trouble code stored with the freeze
                    // frame. The reply is read after ELMReadChannelDelay.
                    System.Threading.Thread.Sleep(TormeTra.ELMReadChannelDelay);
                    try
                    {
                        RXdata = ((MainWindow)MdiParent).serialPort1.ReadLine();
                        RXdata = Regex.Replace(RXdata.Substring(6, RXdata.Length - 8), "[\\s+]", "");
                    }
                    catch (Exception ex)
                    {
                        this.Cursor = Cursors.Default;
                        MessageBox.Show(ex.Message + "\n" + "Communications not working", "Freeze Frame Data", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                        return;
                    }
                    RXdata.Substring(0, 2);
                    // The four hex digits after the first two become the code. For example, the
                    // trimmed text "020133" gives "P0133".
                    FFValueString[0] = "P" + RXdata.Substring(2, 4);
                    ((MainWindow)MdiParent).serialPort1.Close();
                    break;
                case 2:
                    // These buffers go to TormeTra.FreezeFrame. The code below reads FFdata as
                    // values, DataValue as PID numbers, DTC as two code bytes and NumberOfIDs as
                    // the row count.
                    double[] FFdata = new double[32];
                    byte[] DataValue = new byte[32];
                    byte[] DTC = new byte[2];
                    uint NumberOfIDs = 0;

                    if ((!(TormeTra.Connected)))
                    {
                        buttonConnect_Click(this, evt);
                    }

                    if (TormeTra.Connected)
                    {
                        uint Status = TormeTra.FreezeFrame(TormeTra.ChanID, TormeTra.ProtocolID, FFdata, DataValue, DTC, ref NumberOfIDs, TormeTra.EnglishNumeric);
                        // Any nonzero status counts as failure and returns without a dialog.
                        if (Status > 0)
                        {
                            MessageBox.Show("No Freeze Frame data, or no communications", "Freeze Frame Data", System.Windows.Forms.MessageBoxButtons.OK);
                            this.Cursor = Cursors.Default;
                            return;
                        }
                        // Rows 0 to l - 1 are copied from the buffers. Slot 0's value is then
                        // replaced by the code, so DTC bytes 0x01 and 0x33 give "P0133".
                        l = (int)NumberOfIDs;
                        for (int i = 0; i < l; i++)
                        {
                            PIDint[i] = (DataValue[i]).ToString("X2");
                            FFValueString[i] = FFdata[i].ToString();
                        }
                        FFValueString[0] = "P" + DTC[0].ToString("X2") + DTC[1].ToString("X2");
                    }
                    else
                        return;
                    break;
                case 3:
                    MessageBox.Show("This function does not apply to this device.", "Obsolete Function", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                    this.Cursor = Cursors.Default;
                    return;
            }
            //Convert PID to parameter description
            PIDString[0] = "DTC";
            byte pidNumber;
            // Rows from 1 upward take their text from PIDlist, indexed directly by the PID byte.
            // "0C" parses to 12 and selects PIDlist[12], which GetParameters filled from the
            // record with that PID. Both unit sets are gathered and one of them is passed on
            // below.
            for (int i = 1; (i < l); i++)
            {
                pidNumber = Byte.Parse(PIDint[i], System.Globalization.NumberStyles.AllowHexSpecifier);
                PIDString[i] = PIDlist[pidNumber].Description;
                units[i] = PIDlist[pidNumber].EnglishUnits;
                units2[i] = PIDlist[pidNumber].MetricUnits;
            }
            FreezeFrame ffForm;
            FreezeFrame ffForm2;
            // A "P0000" code gets only a message and no dialog. Otherwise TormeTra.English decides
            // whether English or metric units go into the dialog.
            if (FFValueString[0] == "P0000")
                MessageBox.Show("No Freeze Frame data available", "Freeze Frame Data");
            else if (TormeTra.English)
            {
                ffForm = new FreezeFrame(PIDint, FFValueString, PIDString, units, l, textBoxVIN.Text);
                ffForm.ShowDialog();
            }
            else
            {
                ffForm2 = new FreezeFrame(PIDint, FFValueString, PIDString, units2, l, textBoxVIN.Text);
                ffForm2.ShowDialog();
            }
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Maps the device list to TormeTra.AcquisitionMethod: index 0 gives 1, 1 gives 2 and 2
        /// gives 3. It shows only the controls that device uses, clears listViewPIDs and reloads a
        /// parameter table. The first two choices load PIDlist through GetParameters, and the third
        /// loads NormalizedPIDs through GetOT1Parameters after filling the port list.
        /// </summary>
        private void comboBoxDeviceType_SelectedIndexChanged(System.Object sender, System.EventArgs e)
        {
            switch (comboBoxDeviceType.SelectedIndex)
            {
                case 0:
                    TormeTra.AcquisitionMethod = 1;
                    labelProtocolSelect.Visible = true;
                    comboBoxProtocolSelection.Visible = true;
                    comboBoxProtocolSelection.DropDownStyle = ComboBoxStyle.Simple;
                    // For the ELM device the protocol box is a Simple list showing the entry for
                    // the last detected ELM protocol.
                    comboBoxProtocolSelection.SelectedIndex = TormeTra.ElmToProtocolComboBoxConversion[TormeTra.ElmProtocol];
                    buttonConnect.Visible = false;
                    labelConnectionButtons.Visible = false;
                    groupBoxComPort.Visible = true;
                    comboBoxBaudRate.Visible = true;
                    buttonReadConfiguration.Visible = false;
                    buttonWriteConfiguration.Visible = false;
                    labelConfiguration.Visible = false;
                    labelBaudRate.Visible = true;
                    buttonValidate.Visible = true;
                    buttonDisconnectAllChannels.Visible = true;
                    buttonCheckELMConnection.Visible = true;
                    labelCheckConnection.Visible = true;
                    listViewPIDs.Items.Clear();
                    GetParameters();
                    return;
                case 1:
                    TormeTra.AcquisitionMethod = 2;
                    labelProtocolSelect.Visible = true;
                    comboBoxProtocolSelection.Visible = true;
                    // Index 0 leaves TormeTra.ProtocolID as it was, because
                    // comboBoxProtocolSelection_SelectedIndexChanged ignores that index.
                    comboBoxProtocolSelection.SelectedIndex = 0;
                    comboBoxProtocolSelection.DropDownStyle = ComboBoxStyle.DropDownList;
                    buttonConnect.Visible = true;
                    labelConnectionButtons.Visible = true;
                    groupBoxComPort.Visible = false;
                    buttonReadConfiguration.Visible = false;
                    buttonWriteConfiguration.Visible = false;
                    labelConfiguration.Visible = false;
                    buttonValidate.Visible = true;
                    buttonDisconnectAllChannels.Visible = true;
                    buttonCheckELMConnection.Visible = false;
                    labelCheckConnection.Visible = false;
                    listViewPIDs.Items.Clear();
                    GetParameters();
                    return;
                case 2:
                    TormeTra.AcquisitionMethod = 3;
                    labelProtocolSelect.Visible = false;
                    comboBoxProtocolSelection.Visible = false;
                    groupBoxComPort.Visible = false;
                    comboBoxBaudRate.Visible = false;
                    labelBaudRate.Visible = false;
                    labelConnectionButtons.Visible = false;
                    buttonConnect.Visible = false;
                    // The later assignment wins, so the port group ends up visible for this
                    // device.
                    groupBoxComPort.Visible = true;
                    buttonReadConfiguration.Visible = true;
                    buttonWriteConfiguration.Visible = true;
                    labelConfiguration.Visible = true;
                    buttonValidate.Visible = false;
                    buttonDisconnectAllChannels.Visible = true;
                    buttonCheckELMConnection.Visible = false;
                    labelCheckConnection.Visible = false;
                    // Setting CurrentPort to each port in turn makes PortName return that port's
                    // name, and the first entry is then selected. With no ports, the earlier list
                    // contents are kept.
                    int ports = MTS1.PortCount;
                    if (ports > 0)
                    {
                        comboBoxPortNumber.Items.Clear();
                        for (int i = 0; i < ports; i++)
                        {
                            MTS1.CurrentPort = i;
                            comboBoxPortNumber.Items.Add(MTS1.PortName);
                        }
                        comboBoxPortNumber.SelectedIndex = 0;
                    }
                    listViewPIDs.Items.Clear();
                    GetOT1Parameters();
                    return;
            }
        }

        /// <summary>
        /// Reads PIDlist.pid record by record into PIDlist and the listViewPIDs grid. Each record
        /// holds a mode byte, a PID byte, a byte count, a description, metric min and max as
        /// doubles, metric units, English min and max, English units and an acronym. The strings
        /// are BinaryReader length-prefixed strings. The record's PID byte picks its PIDlist slot,
        /// and Mode stores the hex text of the mode byte.
        /// </summary>
        private void GetParameters()
        {
            this.Cursor = Cursors.WaitCursor;
            byte dataByte = 0;
            string dataString = null;
            double fData = 0;
            int index = 0;
            string pidString = null;
            FileStream fs1 = new FileStream(TormeTra.InstallDirectory + "\\PIDlist.pid", System.IO.FileMode.Open, System.IO.FileAccess.Read);
            BinaryReader SignalFileReader1 = new BinaryReader(fs1, System.Text.Encoding.Default);
            // PeekChar decodes ahead with the reader's encoding and returns -1 once no bytes
            // remain, which ends the loop.
            while ((SignalFileReader1.PeekChar() != -1))
            {
                dataByte = SignalFileReader1.ReadByte();
                // "X" has no padding, so PID 0x0C becomes "C". ValidParametersArrayList entries
                // must use this same form to match.
                dataString = dataByte.ToString("X").ToUpper();
                ListViewItem lvi = new ListViewItem(dataString);
                dataByte = SignalFileReader1.ReadByte();
                index = dataByte;
                PIDlist[index].PID = dataByte;
                dataString = dataByte.ToString("X").ToUpper();
                pidString = dataString;
                lvi.SubItems.Add(dataString);
                PIDlist[index].Mode = lvi.Text;
                dataByte = SignalFileReader1.ReadByte();
                PIDlist[index].NumberOfBytes = dataByte;
                lvi.SubItems.Add(dataByte.ToString());
                dataString = SignalFileReader1.ReadString();
                PIDlist[index].Description = dataString;
                lvi.SubItems.Add(dataString);
                fData = SignalFileReader1.ReadDouble();
                PIDlist[index].MetricMin = fData;
                lvi.SubItems.Add(fData.ToString());
                fData = SignalFileReader1.ReadDouble();
                PIDlist[index].MetricMax = fData;
                lvi.SubItems.Add(fData.ToString());
                dataString = SignalFileReader1.ReadString();
                PIDlist[index].MetricUnits = dataString;
                lvi.SubItems.Add(dataString);
                fData = SignalFileReader1.ReadDouble();
                PIDlist[index].EnglishMin = fData;
                lvi.SubItems.Add(fData.ToString());
                fData = SignalFileReader1.ReadDouble();
                PIDlist[index].EnglishMax = fData;
                lvi.SubItems.Add(fData.ToString());
                dataString = SignalFileReader1.ReadString();
                PIDlist[index].EnglishUnits = dataString;
                lvi.SubItems.Add(dataString);
                dataString = SignalFileReader1.ReadString();
                PIDlist[index].Acronym = dataString;
                lvi.SubItems.Add(dataString);
                // When ValidParameters is set, a row is shown only if its PID text matches a list
                // entry. PIDlist is filled from every record either way.
                if (TormeTra.ValidParameters == true)
                {
                    for (int j = 0; (j < TormeTra.ValidParametersArrayList.Count); j++)
                    {
                        if (pidString == TormeTra.ValidParametersArrayList[j].ToString())
                            listViewPIDs.Items.Add(lvi);
                    }

                }
                else
                    listViewPIDs.Items.Add(lvi);
                index++;
            }
            SignalFileReader1.Close();
            fs1.Close();
            // A width of 0 hides a column and -2 sizes it to its header. Columns 0 to 2 (mode, PID
            // and byte count) are always hidden. English mode shows columns 7 to 9 and metric mode
            // shows 4 to 6, while 10 and 11 are always autosized.
            for (int i = 0; (i < 3); i++)
                listViewPIDs.Columns[i].Width = 0;
            if (TormeTra.English == true)
            {
                listViewPIDs.Columns[4].Width = 0;
                listViewPIDs.Columns[5].Width = 0;
                listViewPIDs.Columns[6].Width = 0;
                listViewPIDs.Columns[7].Width = -2;
                listViewPIDs.Columns[8].Width = -2;
                listViewPIDs.Columns[9].Width = -2;
            }
            else
            {
                listViewPIDs.Columns[4].Width = -2;
                listViewPIDs.Columns[5].Width = -2;
                listViewPIDs.Columns[6].Width = -2;
                listViewPIDs.Columns[7].Width = 0;
                listViewPIDs.Columns[8].Width = 0;
                listViewPIDs.Columns[9].Width = 0;
            }
            listViewPIDs.Columns[10].Width = -2;
            listViewPIDs.Columns[11].Width = -2;
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Loads NormalizedPIDs.csv into TormeTra.NormalizedPIDs, one row per line starting at slot
        /// 0, splitting on plain commas with no quoting. Each line needs ten fields: description,
        /// metric units, min and max, English units, min and max, PID in hex, multiplier and
        /// additive. A missing file leaves the table as it was, and the cursor is reset in both
        /// cases.
        /// </summary>
        public void GetOT1Parameters()
        {
            string fn = TormeTra.InstallDirectory + "\\NormalizedPIDs.csv";
            if ((System.IO.File.Exists(fn)))
            {
                FileStream fs1 = new FileStream(fn, System.IO.FileMode.Open, System.IO.FileAccess.Read);
                StreamReader sr = new StreamReader(fs1);
                int i = -1;
                string line;
                while ((line = sr.ReadLine()) != null)
                {
                    i += 1;
                    string[] newline = line.Split(',');
                    TormeTra.NormalizedPIDs[i].Description = newline[0];
                    TormeTra.NormalizedPIDs[i].MetricUnits = (newline[1]);
                    TormeTra.NormalizedPIDs[i].MetricMin = System.Convert.ToDouble(newline[2]);
                    TormeTra.NormalizedPIDs[i].MetricMax = System.Convert.ToDouble(newline[3]);
                    TormeTra.NormalizedPIDs[i].EnglishUnits = newline[4];
                    TormeTra.NormalizedPIDs[i].EnglishMin = System.Convert.ToDouble(newline[5]);
                    TormeTra.NormalizedPIDs[i].EnglishMax = System.Convert.ToDouble(newline[6]);
                    // The PID must be bare hex digits: "0C" gives 12, but "0x0C" fails because
                    // AllowHexSpecifier takes no prefix.
                    TormeTra.NormalizedPIDs[i].J1979PID = Byte.Parse(newline[7], System.Globalization.NumberStyles.AllowHexSpecifier);
                    TormeTra.NormalizedPIDs[i].ConversionMultiplier = System.Convert.ToDouble(newline[8]);
                    TormeTra.NormalizedPIDs[i].ConversionAdditive = System.Convert.ToDouble(newline[9]);
                }
                sr.Close();
                fs1.Close();
            }
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Index 0 is ignored. Any other index becomes ProtocolID directly, so index 3 sets
        /// ProtocolID 3, and the combo order must follow the protocol IDs.
        /// </summary>
        private void comboBoxProtocolSelection_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (comboBoxProtocolSelection.SelectedIndex > 0)
                TormeTra.ProtocolID = System.Convert.ToUInt32(comboBoxProtocolSelection.SelectedIndex);
        }

        /// <summary>
        /// Runs the reports enabled in TormeTra in a fixed order: stored codes, stored code report,
        /// pending codes, pending report, freeze frame, oxygen test and vehicle status. Each
        /// PerformClick runs its handler before the next step starts. The chain stops after any
        /// step that leaves DeviceCommunicationError set.
        /// </summary>
        private void buttonAutoTest_Click(object sender, System.EventArgs e)
        {
            if (TormeTra.RunStoredDTCtest == true)
            {
                buttonReadCodes.PerformClick();
                if (TormeTra.DeviceCommunicationError)
                    return;
            }
            if (TormeTra.RunStoredDTCreport == true)
            {
                buttonDTCReport.PerformClick();
                if (TormeTra.DeviceCommunicationError)
                    return;
            }
            if (TormeTra.RunPendingDTCtest == true)
            {
                buttonPendingCodes.PerformClick();
                if (TormeTra.DeviceCommunicationError)
                    return;
            }
            if (TormeTra.RunPendingDTCreport == true)
            {
                buttonPendingDTCreport.PerformClick();
                if (TormeTra.DeviceCommunicationError)
                    return;
            }
            if (TormeTra.RunFreezeFrameReport == true)
            {
                // The freeze-frame handler shows a modal dialog, so the chain waits until that
                // dialog is closed.
                buttonFreezeFrame.PerformClick();
                if (TormeTra.DeviceCommunicationError)
                    return;
            }
            if (TormeTra.RunO2test == true)
            {
                buttonOxygenTest.PerformClick();
                if (TormeTra.DeviceCommunicationError)
                    return;
            }
            if (TormeTra.RunVehicleStatusReport == true)
            {
                buttonVehicleStatus.PerformClick();
                if (TormeTra.DeviceCommunicationError)
                    return;
            }
        }
    }
}
