/*
 * Oxygen sensor monitor tests for the ParaWin form, plus handlers for the test configuration menu
 * item and the serial port combo box. The test handler gathers data in one of two ways, chosen by
 * TormeTra.AcquisitionMethod. One way sends text commands over MainWindow's serial port and parses
 * the hex replies. The other calls TormeTra.SendPID and reads the reply bytes from
 * TormeTra.DataValue. Both read the fuel system status, then the supported-PID bitmap to choose
 * location PID 13 or 1D, then that PID's sensor mask, then mode 05 tests 1 to 10 for each sensor
 * present. The scaled results, status texts, sensor flags and the VIN text box are handed to a
 * modal OxygenSensors dialog; TormeTra's static fields carry the shared state between these steps.
 */
using System;
using System.Windows.Forms;
using System.IO.Ports;
using System.Threading;
using MccDaq;

namespace CaldeBex
{
    public partial class ParaWin : System.Windows.Forms.Form
    {
        /// <summary>
        /// Runs the oxygen sensor monitor tests through the acquisition method chosen in
        /// TormeTra.AcquisitionMethod: 1 drives an ELM327 over serial, 2 goes through
        /// SendPID. Any other value does nothing. Both paths gather up to ten results for each of
        /// up to eight sensors and show them in OxygenSensors.
        /// </summary>
        private void buttonOxygenTest_Click(object sender, EventArgs e)
        {
            // Oxygen sensor test

            Cursor = Cursors.WaitCursor;

            // Passed by ref into every SendPID call, where the SendPID path sets it to the sensor
            // number before each mode 05 request. The ELM path also assigns it, but that path
            // sends the sensor number inside the command text instead.
            double a1 = 0;

            // One slot per oxygen sensor: sensor i of the bank mask, 1 to 8, is stored at index i
            // - 1. Slots of sensors that are not present are never written.
            O2TestResults[] OxygenResult = new O2TestResults[8];

            // Indexed by test number 1 to 10, the same number that is sent as the mode 05 test ID.
            // Index 0 is never shown because both test loops start at 1. The texts are only used
            // in the progress label.
            string[] onoff_text = new string[11];
            onoff_text[0] = "";
            onoff_text[1] = "Rich to Lean";
            onoff_text[2] = "Lean to Rich";
            onoff_text[3] = "Transition TIme R-L";
            onoff_text[4] = "Transition TIme L-R";
            onoff_text[5] = "Reference Sensor Output";
            onoff_text[6] = "Measured Lean Threshold";
            onoff_text[7] = "Measured Rich Threshold";
            onoff_text[8] = "Measured Middle Threshold";
            onoff_text[9] = "Unfiltered Sensor Voltage";
            onoff_text[10] = "Filtered Switch Frequency";

            // Indexed 1 to 8 by sensor number and filled only when PID 13 or 1D is found
            // supported; index 0 stays null.
            string[] bank_text = new string[9];

            byte tid = 0;
            // Index 0 records which location PID was used: true for 13 and false for 1D. Indexes 1
            // to 8 mark the sensors present in that PID's mask. The whole array goes to the
            // dialog.
            bool[] banks = new bool[9];
            int i, j, k, l, selected_bank = 0;
            byte response = 0;
            // The two fuel system status texts decoded from the first two data bytes of PID 03.
            // The match below is exact, so an entry stays null when its byte has more than one bit
            // set: 0x03, for example, matches no case.
            string[] interp_text = new string[2];
            string temp_text;
            uint err_code;
            ProgressBarForm pb;
            System.Drawing.Point p;

            // Counts the sensors present in the mask. The progress bar maximum is ten steps per
            // counted sensor, and each test adds exactly one step, so Value ends at the maximum.
            int num_selected = 0;

            switch (TormeTra.AcquisitionMethod)
            {
                // ELM327 path. Every request goes through the serial port owned by the MDI parent
                // MainWindow. A normal run closes that port at the end, so each run repeats the
                // setup below.
                case 1:  // ELM327

                    // Setup runs only when the port is closed. It sends a warm start (atws), an
                    // atsp protocol selection, headers on (ath1) and a 09 02 request, then asks
                    // for the protocol number with atdpn. Each command gets 200 ms before the next
                    // one is sent.
                    if (!((MainWindow)this.MdiParent).serialPort1.IsOpen)
                    {
                        try
                        {
                            ((MainWindow)this.MdiParent).serialPort1.Open();
                            ((MainWindow)this.MdiParent).SendString("atws");
                            System.Threading.Thread.Sleep(200);
                            ((MainWindow)this.MdiParent).SendString("atsp000");
                            System.Threading.Thread.Sleep(200);
                            ((MainWindow)this.MdiParent).SendString("ath1");
                            System.Threading.Thread.Sleep(200);
                            ((MainWindow)this.MdiParent).SendString("09 02");
                            // After this wait, the input buffer is cleared, so the echoes and
                            // replies of the four commands above can't be read as the atdpn
                            // answer.
                            System.Threading.Thread.Sleep(200);
                            ((MainWindow)this.MdiParent).serialPort1.DiscardInBuffer();
                            ((MainWindow)this.MdiParent).SendString("atdpn");
                            System.Threading.Thread.Sleep(200);
                            temp_text = ((MainWindow)this.MdiParent).serialPort1.ReadLine();
                            // The second character of the atdpn reply is taken as the protocol
                            // digit. The ELM327 prefixes "A" when it found the protocol
                            // automatically, so a reply of "A6" gives ElmProtocol 6.
                            TormeTra.ElmProtocol = Convert.ToInt32(temp_text.Substring(1, 1));
                            // The ELM protocol number is mapped through
                            // ElmToProtocolComboBoxConversion, so the form's protocol selection
                            // shows the protocol the adapter reported.
                            comboBoxProtocolSelection.SelectedIndex = TormeTra.ElmToProtocolComboBoxConversion[TormeTra.ElmProtocol];
                            // Cleared only after every setup step, including the parse, has
                            // succeeded; the catch below sets it instead.
                            TormeTra.DeviceCommunicationError = false;
                        }
                        catch (Exception ee)
                        {
                            // A failure in open, send, read or parse lands here. The cursor is
                            // restored and the error flag is set. The port is closed if Open had
                            // succeeded, so the next click starts setup again from a closed port.
                            Cursor = Cursors.Default;
                            TormeTra.DeviceCommunicationError = true;
                            MessageBox.Show(ee.Message + "\n" + "Check the OBD dongle power and connection to the vehicle.", "Device Communictation Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            if (((MainWindow)this.MdiParent).serialPort1.IsOpen) ((MainWindow)this.MdiParent).serialPort1.Close();
                            return;
                        }
                    }

                    // A fixed 500 ms pause, whether setup just ran or the port was already open,
                    // before the fuel system status request.
                    Thread.Sleep(500);
                    ((MainWindow)this.MdiParent).SendString("0103");  // fuel system status
                    ((MainWindow)this.MdiParent).serialPort1.DiscardInBuffer();

                    // The input is cleared right after the send and before the reply is read.
                    // Protocols 3 to 5 then get four seconds to answer, and every other protocol
                    // gets one second.
                    if (TormeTra.ElmProtocol >= 3 && TormeTra.ElmProtocol <= 5)
                    {
                        System.Threading.Thread.Sleep(4000);
                    }
                    else
                    {
                        System.Threading.Thread.Sleep(1000);
                    }

                    // An exception from the read, the substring cuts or the hex conversion ends
                    // the test with a message, for example when the line is shorter than eight
                    // characters. The port is left open on this exit.
                    try
                    {
                        temp_text = ((MainWindow)this.MdiParent).serialPort1.ReadLine();
                        // Drops the first six and last two characters of the line, then removes
                        // every character that is not a letter or digit, so the spaced hex pairs
                        // join into one string. For a 20-character line, characters 6 to 17 are
                        // kept, and "02 00" becomes "0200", giving 0x02 and 0x00.
                        temp_text = System.Text.RegularExpressions.Regex.Replace(temp_text.Substring(6, temp_text.Length - 8), "[^0-9a-zA-Z]", "");
                        TormeTra.DataValue[0] = Convert.ToByte(temp_text.Substring(0, 2), 16);  // fueling status bitmap
                        TormeTra.DataValue[1] = Convert.ToByte(temp_text.Substring(2, 2), 16);  // loop
                    }
                    catch (Exception ee)
                    {
                        Cursor = Cursors.Default;
                        MessageBox.Show(ee.Message, "Device Communictation Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }

                    // temp_text still holds the cleaned hex from the try block, so these lines
                    // repeat the conversion above and give the same two bytes.
                    TormeTra.DataValue[0] = Convert.ToByte(temp_text.Substring(0, 2), 16);  // fueling status bitmap
                    TormeTra.DataValue[1] = Convert.ToByte(temp_text.Substring(2, 2), 16);  // loop 

                    for (i = 0; i < 2; i++)
                    {
                        j = TormeTra.DataValue[i];

                        switch (j)
                        {
                            case 0x00:
                                interp_text[i] = "No fuel delivered";
                                break;

                            case 0x01:
                                interp_text[i] = "Open Loop - Not Enough Conditions to switch";
                                break;

                            case 0x02:
                                interp_text[i] = "Closed Loop using o2 sensor as feedback";
                                break;

                            case 0x04:
                                interp_text[i] = "Engine Starting";
                                break;

                            case 0x08:
                                interp_text[i] = "Any failure condition";
                                break;

                            case 0x10:
                                interp_text[i] = "Open loop due to driving conditions";
                                break;
                        }
                    }
                    // Read fueling status

                    Thread.Sleep(TormeTra.ELMReadChannelDelay);
                    ((MainWindow)this.MdiParent).SendString("0100");

                    // Each request waits ELMReadChannelDelay before it is sent. Here the read
                    // waits twice that delay; the sensor-mask request below waits only one delay
                    // before reading.
                    Thread.Sleep(TormeTra.ELMReadChannelDelay * 2);
                    try
                    {
                        temp_text = ((MainWindow)this.MdiParent).serialPort1.ReadLine();
                    }
                    catch (Exception ee)
                    {
                        Cursor = Cursors.Default;
                        MessageBox.Show(ee.Message, "Device Communictation Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }

                    // Same trimming as for PID 03. The cleaned string must hold at least eight hex
                    // digits for the byte D cut below.
                    temp_text = System.Text.RegularExpressions.Regex.Replace(temp_text.Substring(6, temp_text.Length - 8), "[^0-9a-zA-Z]", "");
                    // Bytes C and D of the supported-PID bitmap: 0x20 of C is PID 13 (sensors in two
                    // banks) and 0x08 of D is PID 1D (sensors in four banks).
                    response = (byte)((Convert.ToByte(temp_text.Substring(4, 2), 16) & 0x20) | (Convert.ToByte(temp_text.Substring(6, 2), 16) & 0x08));

                    // PID 13 is chosen when both bits are set. If neither bit is set, tid stays 0
                    // and bank_text stays null, so the next request becomes "0100".
                    if ((response & 0x20) == 0x20)
                    {
                        tid = 0x13;
                        banks[0] = true;

                        bank_text[1] = "Bank 1 Sensor 1 Test";
                        bank_text[2] = "Bank 1 Sensor 2 Test";
                        bank_text[3] = "Bank 1 Sensor 3 Test";
                        bank_text[4] = "Bank 1 Sensor 4 Test";
                        bank_text[5] = "Bank 2 Sensor 1 Test";
                        bank_text[6] = "Bank 2 Sensor 2 Test";
                        bank_text[7] = "Bank 2 Sensor 3 Test";
                        bank_text[8] = "Bank 2 Sensor 4 Test";
                    }
                    else if ((response & 0x08) == 0x08)
                    {
                        // The labels are the same as in the PID 13 case; only tid and banks[0]
                        // differ.
                        tid = 0x1d;
                        banks[0] = false;

                        bank_text[1] = "Bank 1 Sensor 1 Test";
                        bank_text[2] = "Bank 1 Sensor 2 Test";
                        bank_text[3] = "Bank 1 Sensor 3 Test";
                        bank_text[4] = "Bank 1 Sensor 4 Test";
                        bank_text[5] = "Bank 2 Sensor 1 Test";
                        bank_text[6] = "Bank 2 Sensor 2 Test";
                        bank_text[7] = "Bank 2 Sensor 3 Test";
                        bank_text[8] = "Bank 2 Sensor 4 Test";
                    }
                    // Read bank mask

                    Thread.Sleep(TormeTra.ELMReadChannelDelay);
                    ((MainWindow)this.MdiParent).SendString("01" + tid.ToString("X2"));

                    // The request built above is "0113" or "011D". The first data byte of its
                    // reply is the sensor mask.
                    Thread.Sleep(TormeTra.ELMReadChannelDelay);
                    try
                    {
                        temp_text = ((MainWindow)this.MdiParent).serialPort1.ReadLine();
                    }
                    catch (Exception ee)
                    {
                        Cursor = Cursors.Default;
                        MessageBox.Show(ee.Message + "\n" + "Check the OBD dongle power and connection to the vehicle.", "Device Communictation Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }

                    temp_text = System.Text.RegularExpressions.Regex.Replace(temp_text.Substring(6, temp_text.Length - 8), "[^0-9a-zA-Z]", "");

                    // Bit 0 of the mask maps to sensor 1 and bit 7 to sensor 8. For 0x33, the set
                    // bits 0, 1, 4 and 5 mark sensors 1, 2, 5 and 6, num_selected becomes 4, and
                    // the progress bar runs to 40.
                    selected_bank = Convert.ToInt32(temp_text.Substring(0, 2), 16);
                    // k walks the single-bit mask 0x01, 0x02 ... 0x80 through the shift at the end
                    // of each pass.
                    k = 1;

                    for (i = 1; i < 9; i++)
                    {
                        if ((selected_bank & k) == k)
                        {
                            banks[i] = true;
                            num_selected++;
                        }
                        else
                        {
                            banks[i] = false;
                        }

                        k = k << 1;
                    }

                    // Read banks 

                    pb = new ProgressBarForm(0, (num_selected * 10), "Running bank tests..."); ;
                    // Places the task label at (5, 66) within the progress form before the form is
                    // shown.
                    p = new System.Drawing.Point(5, 66);
                    pb.labelTask.Location = p;

                    pb.Show();

                    // A 300 ms pause after showing the progress form, before the first mode 05
                    // request.
                    System.Threading.Thread.Sleep(300);

                    // Runs test IDs 1 to 10 for each present sensor. The request is mode 05, then
                    // the test ID, then the sensor number, each as two hex digits: test 3 on
                    // sensor 5 sends "050305".
                    for (i = 1; i < 9; i++)
                    {
                        if (banks[i])
                        {
                            for (j = 1; j < 11; j++)
                            {
                                // One step per test, whether the test returns a result or is
                                // rejected.
                                pb.progressBar1.Value += 1;
                                pb.labelTask.Text = bank_text[i] + "\n" + onoff_text[j];
                                // Lets the progress form repaint while the loop holds the UI
                                // thread with sleeps and reads.
                                Application.DoEvents();

                                a1 = i;

                                Thread.Sleep(TormeTra.ELMReadChannelDelay);
                                ((MainWindow)this.MdiParent).SendString("05" + j.ToString("X2") + i.ToString("X2"));

                                Thread.Sleep(TormeTra.ELMReadChannelDelay * 2);
                                try
                                {
                                    temp_text = ((MainWindow)this.MdiParent).serialPort1.ReadLine();
                                }
                                catch (Exception ee)
                                {
                                    MessageBox.Show(ee.Message, "Device Communictation Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    // A read failure shows the message and ends the method at
                                    // once, so none of the steps after the loops run.
                                    return;
                                }

                                // A negative reply (7F 05 and a code, after the headers when they
                                // are on) or a line too short to hold a result byte, such as NO
                                // DATA, is a rejected test, and that test's valid flag is cleared.
                                // Any other line is parsed as data.
                                if (!temp_text.Contains("7F 05") && temp_text.Length > 12)
                                {
                                    // Mode 05 lines are trimmed by eight leading and ten trailing
                                    // characters, two more at each end than the mode 01 replies.
                                    // The first remaining hex pair is the test result.
                                    temp_text = System.Text.RegularExpressions.Regex.Replace(temp_text.Substring(8, temp_text.Length - 10), "[^0-9a-zA-Z]", "");

                                    TormeTra.DataValue[2] = Convert.ToByte(temp_text.Substring(0, 2), 16);

                                    // Tests 1 to 4, 7 and 8 scale by 0.005, tests 5 and 6 by
                                    // 0.004, and tests 9 and 10 by 0.04. A result byte of 0x5A
                                    // (90) gives 0.45 for test 1, 0.36 for test 5 and 3.6 for test
                                    // 9.
                                    switch (j)
                                    {
                                        case 1:
                                            OxygenResult[i - 1].testvalid1 = true;
                                            OxygenResult[i - 1].test1 = TormeTra.DataValue[2] * 0.005;
                                            break;

                                        case 2:
                                            OxygenResult[i - 1].testvalid2 = true;
                                            OxygenResult[i - 1].test2 = TormeTra.DataValue[2] * 0.005;
                                            break;

                                        case 3:
                                            OxygenResult[i - 1].testvalid3 = true;
                                            OxygenResult[i - 1].test3 = TormeTra.DataValue[2] * 0.005;
                                            break;

                                        case 4:
                                            OxygenResult[i - 1].testvalid4 = true;
                                            OxygenResult[i - 1].test4 = TormeTra.DataValue[2] * 0.005;
                                            break;

                                        case 5:
                                            OxygenResult[i - 1].testvalid5 = true;
                                            OxygenResult[i - 1].test5 = TormeTra.DataValue[2] * 0.004;
                                            break;

                                        case 6:
                                            OxygenResult[i - 1].testvalid6 = true;
                                            OxygenResult[i - 1].test6 = TormeTra.DataValue[2] * 0.004;
                                            break;

                                        case 7:
                                            OxygenResult[i - 1].testvalid7 = true;
                                            OxygenResult[i - 1].test7 = TormeTra.DataValue[2] * 0.005;
                                            break;

                                        case 8:
                                            OxygenResult[i - 1].testvalid8 = true;
                                            OxygenResult[i - 1].test8 = TormeTra.DataValue[2] * 0.005;
                                            break;

                                        case 9:
                                            OxygenResult[i - 1].testvalid9 = true;
                                            OxygenResult[i - 1].test9 = TormeTra.DataValue[2] * 0.04;
                                            break;

                                        case 10:
                                            OxygenResult[i - 1].testvalid10 = true;
                                            OxygenResult[i - 1].test10 = TormeTra.DataValue[2] * 0.04;
                                            break;
                                    }
                                }
                                else
                                {
                                    // A rejected test clears only its valid flag; the matching
                                    // value field is left as it was.
                                    switch (j)
                                    {
                                        case 1:
                                            OxygenResult[i - 1].testvalid1 = false;
                                            break;

                                        case 2:
                                            OxygenResult[i - 1].testvalid2 = false;
                                            break;

                                        case 3:
                                            OxygenResult[i - 1].testvalid3 = false;
                                            break;

                                        case 4:
                                            OxygenResult[i - 1].testvalid4 = false;
                                            break;

                                        case 5:
                                            OxygenResult[i - 1].testvalid5 = false;
                                            break;

                                        case 6:
                                            OxygenResult[i - 1].testvalid6 = false;
                                            break;

                                        case 7:
                                            OxygenResult[i - 1].testvalid7 = false;
                                            break;

                                        case 8:
                                            OxygenResult[i - 1].testvalid8 = false;
                                            break;

                                        case 9:
                                            OxygenResult[i - 1].testvalid9 = false;
                                            break;

                                        case 10:
                                            OxygenResult[i - 1].testvalid10 = false;
                                            break;
                                    }
                                }
                            }
                        }
                    }

                    // After all tests, the progress form is disposed and atd is sent to restore
                    // the adapter's defaults before the dialog opens.
                    pb.Dispose();
                    ((MainWindow)this.MdiParent).SendString("atd");
                    Cursor = Cursors.Default;

                    // The dialog gets the eight result slots, the two fuel status texts, the
                    // sensor flags with the PID choice in banks[0], and the VIN from the form's
                    // text box.
                    OxygenSensors ok2 = new OxygenSensors(OxygenResult, interp_text, banks, textBoxVIN.Text);
                    ok2.ShowDialog();

                    // The port is closed only after the modal dialog returns.
                    if (((MainWindow)MdiParent).serialPort1.IsOpen) ((MainWindow)MdiParent).serialPort1.Close();

                    

                    break;

                // SendPID path. If TormeTra.Connected is false, the form's connect handler runs
                // first. If the flag is still false afterwards, this method shows nothing and
                // ends.
                case 2:  // BlueDriver

                    if (!TormeTra.Connected)
                    {
                        EventArgs ev = new EventArgs();
                        buttonConnect_Click(this, ev);
                    }

                    if (TormeTra.Connected)
                    {
                        // SendPID leaves the reply in TormeTra.DataValue. This path reads one
                        // index further on than the ELM parse: the status bytes at 1 and 2, bitmap
                        // bytes C and D at 3 and 4, the sensor mask at 1 and each test result at
                        // 2.
                        err_code = TormeTra.SendPID(TormeTra.ChanID, TormeTra.ProtocolID, 0x01, 0x03, TormeTra.DataValue, ref a1, TormeTra.EnglishNumeric);  // fueling status bitmap

                        for (i = 0; i < 2; i++)
                        {
                            j = TormeTra.DataValue[i + 1];

                            switch (j)
                            {
                                case 0x00:
                                    interp_text[i] = "No fuel delivered";
                                    break;

                                case 0x01:
                                    interp_text[i] = "Open Loop - Not Enough Conditions to switch";
                                    break;

                                case 0x02:
                                    interp_text[i] = "Closed Loop using o2 sensor as feedback";
                                    break;

                                case 0x04:
                                    interp_text[i] = "Engine Starting";
                                    break;

                                case 0x08:
                                    interp_text[i] = "Any failure condition";
                                    break;

                                case 0x10:
                                    interp_text[i] = "Open loop due to driving conditions";
                                    break;
                            }
                        }

                        err_code = TormeTra.SendPID(TormeTra.ChanID, TormeTra.ProtocolID, 0x01, 0x00, TormeTra.DataValue, ref a1, TormeTra.EnglishNumeric);  // read bank mask
                        // Same choice as the ELM path: PID 13 first, then 1D. With neither bit
                        // set, tid stays 0 and the next call asks for PID 00.
                        if ((Convert.ToInt32(TormeTra.DataValue[3]) & 0x20) == 0x20)
                        {
                            tid = 0x13;
                            banks[0] = true;

                            bank_text[1] = "Bank 1 Sensor 1 Test";
                            bank_text[2] = "Bank 1 Sensor 2 Test";
                            bank_text[3] = "Bank 1 Sensor 3 Test";
                            bank_text[4] = "Bank 1 Sensor 4 Test";
                            bank_text[5] = "Bank 2 Sensor 1 Test";
                            bank_text[6] = "Bank 2 Sensor 2 Test";
                            bank_text[7] = "Bank 2 Sensor 3 Test";
                            bank_text[8] = "Bank 2 Sensor 4 Test";
                        }
                        else if ((Convert.ToInt32(TormeTra.DataValue[4]) & 0x08) == 0x08)
                        {
                            tid = 0x1d;
                            banks[0] = false;

                            bank_text[1] = "Bank 1 Sensor 1 Test";
                            bank_text[2] = "Bank 1 Sensor 2 Test";
                            bank_text[3] = "Bank 1 Sensor 3 Test";
                            bank_text[4] = "Bank 1 Sensor 4 Test";
                            bank_text[5] = "Bank 2 Sensor 1 Test";
                            bank_text[6] = "Bank 2 Sensor 2 Test";
                            bank_text[7] = "Bank 2 Sensor 3 Test";
                            bank_text[8] = "Bank 2 Sensor 4 Test";
                        }

                        err_code = TormeTra.SendPID(TormeTra.ChanID, TormeTra.ProtocolID, 0x01, tid, TormeTra.DataValue, ref a1, TormeTra.EnglishNumeric);  // read available bank tests

                        // k holds the sensor mask and l walks the bits 0x01 to 0x80, mapping bit n
                        // to sensor n + 1, as in the ELM path.
                        k = TormeTra.DataValue[1];
                        l = 0x01;

                        for (i = 1; i < 9; i++)
                        {
                            if ((k & l) == l)
                            {
                                banks[i] = true;
                                num_selected++;
                            }
                            else
                            {
                                banks[i] = false;
                            }

                            l = l << 1;
                        }

                        // Read banks 

                        pb = new ProgressBarForm(0, (num_selected * 10), "Running bank tests..."); ;
                        p = new System.Drawing.Point(5, 66);
                        pb.labelTask.Location = p;

                        pb.Show();

                        for (i = 1; i < 9; i++)
                        {
                            if (banks[i])
                            {
                                // Test IDs 0x01 to 0x0A. The test ID goes to SendPID as the PID
                                // argument, and the sensor number goes in through a1, which is set
                                // just before each call.
                                for (j = 0x01; j < 0x0B; j++)
                                {
                                    pb.progressBar1.Value += 1;
                                    pb.labelTask.Text = bank_text[i] + "\n" + onoff_text[j];
                                    Application.DoEvents();

                                    a1 = i;

                                    err_code = TormeTra.SendPID(TormeTra.ChanID, TormeTra.ProtocolID, 0x05, (byte)j, TormeTra.DataValue, ref a1, TormeTra.EnglishNumeric);  // read values

                                    // Only a zero err_code counts as a result; any other code
                                    // clears that test's valid flag, and the value field is left
                                    // as it was.
                                    if (err_code == 0)
                                    {
                                        switch (j)
                                        {
                                            case 1:
                                                OxygenResult[i - 1].testvalid1 = true;
                                                OxygenResult[i - 1].test1 = TormeTra.DataValue[2] * 0.005;
                                                break;

                                            case 2:
                                                OxygenResult[i - 1].testvalid2 = true;
                                                OxygenResult[i - 1].test2 = TormeTra.DataValue[2] * 0.005;
                                                break;

                                            case 3:
                                                OxygenResult[i - 1].testvalid3 = true;
                                                OxygenResult[i - 1].test3 = TormeTra.DataValue[2] * 0.005;
                                                break;

                                            case 4:
                                                OxygenResult[i - 1].testvalid4 = true;
                                                OxygenResult[i - 1].test4 = TormeTra.DataValue[2] * 0.005;
                                                break;

                                            case 5:
                                                OxygenResult[i - 1].testvalid5 = true;
                                                OxygenResult[i - 1].test5 = TormeTra.DataValue[2] * 0.004;
                                                break;

                                            case 6:
                                                OxygenResult[i - 1].testvalid6 = true;
                                                OxygenResult[i - 1].test6 = TormeTra.DataValue[2] * 0.004;
                                                break;

                                            case 7:
                                                OxygenResult[i - 1].testvalid7 = true;
                                                OxygenResult[i - 1].test7 = TormeTra.DataValue[2] * 0.005;
                                                break;

                                            case 8:
                                                OxygenResult[i - 1].testvalid8 = true;
                                                OxygenResult[i - 1].test8 = TormeTra.DataValue[2] * 0.005;
                                                break;

                                            case 9:
                                                OxygenResult[i - 1].testvalid9 = true;
                                                OxygenResult[i - 1].test9 = TormeTra.DataValue[2] * 0.04;
                                                break;

                                            case 10:
                                                OxygenResult[i - 1].testvalid10 = true;
                                                OxygenResult[i - 1].test10 = TormeTra.DataValue[2] * 0.04;
                                                break;
                                        }
                                    }
                                    else
                                    {
                                        switch (j)
                                        {
                                            case 1:
                                                OxygenResult[i - 1].testvalid1 = false;
                                                break;

                                            case 2:
                                                OxygenResult[i - 1].testvalid2 = false;
                                                break;

                                            case 3:
                                                OxygenResult[i - 1].testvalid3 = false;
                                                break;

                                            case 4:
                                                OxygenResult[i - 1].testvalid4 = false;
                                                break;

                                            case 5:
                                                OxygenResult[i - 1].testvalid5 = false;
                                                break;

                                            case 6:
                                                OxygenResult[i - 1].testvalid6 = false;
                                                break;

                                            case 7:
                                                OxygenResult[i - 1].testvalid7 = false;
                                                break;

                                            case 8:
                                                OxygenResult[i - 1].testvalid8 = false;
                                                break;

                                            case 9:
                                                OxygenResult[i - 1].testvalid9 = false;
                                                break;

                                            case 10:
                                                OxygenResult[i - 1].testvalid10 = false;
                                                break;
                                        }
                                    }
                                }
                            }
                        }

                        pb.Dispose();
                        Cursor = Cursors.Default;

                        OxygenSensors ok = new OxygenSensors(OxygenResult, interp_text, banks, textBoxVIN.Text);
                        ok.ShowDialog();
                    }
                    // No connection is closed on this path after the dialog.
                    break;
            }
        }

        private void menuItemAutomatedTestConfiguration_Click(object sender, EventArgs e)
        {
            // Opens the automated tests configuration form modally; nothing is read back from it
            // here.
            AutomatedTestsConfigurationForm atc = new AutomatedTestsConfigurationForm();
            atc.ShowDialog();
        }

        private void comboBoxPortNumber_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The selected port name is stored twice in TormeTra, as SerialPortName and
            // ConnectionParameter1.
            TormeTra.SerialPortName = comboBoxPortNumber.SelectedItem.ToString();
            TormeTra.ConnectionParameter1 = TormeTra.SerialPortName;
            // The port number is the run of digits that ends the name: "COM12" gives 12 and
            // "/dev/ttyUSB0" gives 0; a name without one gives 0.
            TormeTra.SerialPortNumber = Convert.ToInt32("0" + System.Text.RegularExpressions.Regex.Match(TormeTra.SerialPortName, "[0-9]*$").Value);
            // The combo box index is kept as well, and then MainWindow.UpdateComPort is called.
            TormeTra.mtsPortIndex = comboBoxPortNumber.SelectedIndex;
            ((MainWindow)this.MdiParent).UpdateComPort();
            // This form's own serialPort1 also takes the name, while the ELM test path sends
            // through MainWindow's serialPort1.
            serialPort1.PortName = TormeTra.SerialPortName;
        }
    }
}
