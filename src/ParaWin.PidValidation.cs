/*
 * Checks which parameters (PIDs) the selected acquisition device supports and lists them. Records
 * are read from PIDList.bin and copied into PIDlist, indexed by their PID byte.
 * TormeTra.AcquisitionMethod picks one of three routes. The ELM327 route sends AT commands on
 * MainWindow's serialPort1. The MCP2200 route goes through the TormeTra device calls. The DTCM
 * route decodes a four-byte bitmap from the form's own serialPort1. Supported PIDs become rows in
 * listViewPIDs, certain PIDs set TormeTra.DashGaugeValid flags, and the user may then save the
 * rows, rebuilt from PIDlist, to a .epr file.
 */
#region

using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.IO.Ports;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;

#endregion

namespace CaldeBex
{
    public partial class ParaWin : Form
    {
        #region Button Click Events

        /// <summary>
        /// Handles the Validate button. It runs the whole query on the UI thread and blocks it with
        /// Thread.Sleep waits, using Application.DoEvents only to keep the progress form painted.
        /// Every early return closes binR and fs and resets the cursor.
        /// </summary>
        private void buttonValidate_Click(object sender, EventArgs e)
        {
            // Only 'Yes' runs the query. Answering 'No' skips everything down to the final cursor
            // reset.
            if (
                MessageBox.Show("Click 'Yes' to proceed or 'No' to validate previously saved parameters",
                    "Validate: Parameters", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                Cursor = Cursors.WaitCursor;
                // Rows from an earlier run are removed first, so the list and the saved file
                // reflect only this run.
                listViewPIDs.Items.Clear();
                // Mode is reused as a scratch byte for the mode, PID and byte-count fields of each
                // record. Min is reused for every double read from the file.
                byte Mode = 0;
                double Min = 0;
                // Cleared so it holds only the PID strings found in this run. DashGaugeValid flags
                // are only ever set to true in this method, never cleared.
                TormeTra.ValidParametersArrayList.Clear();
                // Text forms of the current record's fields, rebuilt for each record and copied
                // into the ListViewItem columns.
                string strMode = null,
                    strPID = null,
                    strNumBytes = null,
                    strDescription = null,
                    strMinValue = null,
                    strMaxValue = null,
                    strUnits = null,
                    strEngMinValue = null,
                    strEngMaxValue = null,
                    strEnglishUnits = null,
                    strAcronym = null;
                // Opened before the device switch, so every path that leaves the method must close
                // binR and fs. The DTCM case closes them at once because it never reads the file.
                FileStream fs = new FileStream(TormeTra.InstallDirectory + @"\Edge\PIDList.bin",
                    FileMode.Open, FileAccess.Read);
                // Encoding.Default is the encoding used both for the length-prefixed ReadString
                // calls and for PeekChar's end-of-file test.
                BinaryReader binR = new BinaryReader(fs, Encoding.Default);


                switch (TormeTra.AcquisitionMethod) //0 = Dummy 1=ELM327, 2=MCP2200, 3=DTCM
                {
                    // No device is queried and no rows are added, but ValidParameters is still set
                    // and the save prompt is still shown below.
                    case 0:
                        //Do Nothing
                        break;
                    case 1: //ELM327
                        // strVal, tmpPID and item are declared in this case but are visible to the
                        // later cases too, because a switch block is one scope. Each case assigns
                        // them before use.
                        string strVal = null;
                        int tmpPID = 0;
                        ListViewItem item = null;
                        // Progress range is 0 to 60, and the loop below steps it once per record
                        // read after the first.
                        ProgressBarForm pForm1 = new ProgressBarForm(0, 60, "Reading PIDs From ELM327");
                        pForm1.Show();
                        // The query runs only when it can open the port itself. The port is closed
                        // again once all records have been processed.
                        if (!((MainWindow) MdiParent).serialPort1.IsOpen) //If the serial port is closed...
                        {
                            try
                            {
                                ((MainWindow) MdiParent).serialPort1.Open(); //Open the port
                                ((MainWindow) MdiParent).SendString("AT WS"); //Restart
                                // Gives the adapter time to restart after the reset before the
                                // next command is sent.
                                Thread.Sleep(2000);
                                ((MainWindow) MdiParent).SendString("AT ST FF"); //Set Response Line Timeout Value to 0xFF*4 = 255*4 = 1020 ms
                                Thread.Sleep(200);
                                ((MainWindow) MdiParent).SendString("AT AT 0"); //Turn OFF adaptive timing feature
                                Thread.Sleep(200);
                                ((MainWindow) MdiParent).SendString("AT H1"); //Turn ON DLC (Data Link Counter) to Verify Receieved Byte Count
                                Thread.Sleep(200);
                                ((MainWindow) MdiParent).serialPort1.DiscardInBuffer(); //Flush the input buffer
                                ((MainWindow) MdiParent).SendString("AT DPN"); //Detect Protocol
                                // The input buffer was flushed just before AT DPN, so this
                                // ReadLine should see the protocol reply rather than leftovers
                                // from the setup commands.
                                Thread.Sleep(200);
                                strVal = ((MainWindow) MdiParent).serialPort1.ReadLine();
                                // The second character of the AT DPN reply is read as the protocol
                                // digit. This assumes the reply starts with one leading character,
                                // such as an 'A' for automatic. A reply shorter than two
                                // characters throws, and the catch below reports it as a
                                // port-in-use error.
                                TormeTra.ElmProtocol = Convert.ToInt32(strVal.Substring(1, 1));
                                // Maps the ELM protocol number to a combo box index. A number
                                // outside the table throws here and lands in the catch below.
                                comboBoxProtocolSelection.SelectedIndex =
                                    TormeTra.ElmToProtocolComboBoxConversion[TormeTra.ElmProtocol];
                            }
                            catch (Exception ex)
                            {
                                // Any failure while opening the port or configuring the adapter
                                // ends up here. The progress form, the port and the file are all
                                // released before returning.
                                MessageBox.Show(ex.Message + " The likely cause of this error is the COM port is in use.",
                                    "Error (Is COM Port in Use?)",
                                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                                pForm1.Dispose();
                                if (((MainWindow) MdiParent).serialPort1.IsOpen)
                                {
                                    ((MainWindow) MdiParent).serialPort1.Close();
                                }
                                binR.Close();
                                fs.Close();
                                Cursor = Cursors.Default;
                                return;
                            }
                            // Wait in milliseconds after each AT MP command in the record loop
                            // before its reply is read.
                            int MilliSecondTimeout = 400;
                            // The 0100 request asks for the mode 01 supported-PIDs bitmap. The
                            // buffer is discarded right after sending, so only the reply that
                            // arrives during the wait below is read.
                            Thread.Sleep(500);
                            ((MainWindow) MdiParent).serialPort1.WriteLine("0100" + System.Environment.NewLine);
                            ((MainWindow) MdiParent).serialPort1.DiscardInBuffer();
                            //ELM will take a long time to determine protocol when on SAE_J1850_ALT (5) or ISO_14230-4_FAST_ADDR (4)
                            if ((TormeTra.ElmProtocol >= 3) && (TormeTra.ElmProtocol <= 5))
                            {
                                // For example, protocol 4 waits 4000 ms, while protocol 6 waits
                                // only 1000 ms.
                                Thread.Sleep(4000);
                            }
                            else
                            {
                                Thread.Sleep(1000);
                            }
                            //Receipt of Mode 1 Supported PIDs response verifies connection as a valid
                            try
                            {
                                // For example, a 20-character line keeps Substring(6, 12), the
                                // twelve characters starting at index 6, before whitespace is
                                // stripped.
                                strVal = ((MainWindow) MdiParent).serialPort1.ReadLine();
                                // Six header characters and two trailing characters are cut off,
                                // then all whitespace is removed.
                                strVal = Regex.Replace(strVal.Substring(6, strVal.Length - 8),
                                    @"\t|\n|\r|\s|\v", "");
                            }
                            catch (Exception)
                            {
                                // No reply before the read timeout, or one shorter than eight
                                // characters, holds no bitmap: it is reported as no response below.
                                strVal = "";
                            }
                            // Eight hex digits are the four bytes of a full bitmap. Anything
                            // shorter is treated as no vehicle response and aborts the run.
                            if (strVal.Length < 8)
                            {
                                // The port and file are released before returning, and no rows are
                                // added.
                                MessageBox.Show("No response from ELM327. Make sure ELM327 is properly connected to" +
                                                " both a vehicle and the COM port.", "Error",
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Error);
                                Cursor = Cursors.Default;
                                pForm1.Dispose();
                                if (((MainWindow) MdiParent).serialPort1.IsOpen)
                                {
                                    ((MainWindow) MdiParent).serialPort1.Close();
                                }
                                binR.Close();
                                fs.Close();
                                return;
                            }
                            // Only the first hex digit of the bitmap is kept for the test below.
                            strVal = strVal.Substring(0, 1);
                            // For example, "B" parses to 11 and "A" parses to 10.
                            Int32 _hexInt32 = Convert.ToInt32(strVal, 16);
                            // When the low bit is set (11 & 1 = 1 for "B"), the file's first
                            // record is accepted without an AT MP probe. When it is clear ("A"),
                            // this block is skipped and the loop below reads and probes the first
                            // record like the others.
                            if ((_hexInt32 & 0x01) == 0x01)
                            {
                                // Each record is laid out as: mode byte, PID byte, byte count,
                                // description, metric min and max (doubles), metric units, English
                                // min and max, English units, acronym. Strings use BinaryReader's
                                // length prefix, so all fields must be read in this order.
                                Mode = binR.ReadByte();
                                strMode = Mode.ToString("X2").ToUpper();
                                Mode = binR.ReadByte();
                                tmpPID = Mode;
                                // PIDlist is indexed by the PID byte (0 to 255). A later record
                                // with the same PID overwrites this entry.
                                PIDlist[tmpPID].PID = Mode;
                                strPID = Mode.ToString("X2").ToUpper();
                                // The mode is kept as two-digit hex text, and the save loop
                                // converts it back with base 16.
                                PIDlist[tmpPID].Mode = strMode;

                                Mode = binR.ReadByte();
                                PIDlist[tmpPID].NumberOfBytes = Mode;
                                strNumBytes = Mode.ToString();
                                strDescription = binR.ReadString();
                                PIDlist[tmpPID].Description = strDescription;
                                Min = binR.ReadDouble();
                                PIDlist[tmpPID].MetricMin = Min;
                                // Double-to-text conversions use the current culture, so the list
                                // shows the user's decimal separator.
                                strMinValue = Min.ToString();
                                Min = binR.ReadDouble();
                                PIDlist[tmpPID].MetricMax = Min;
                                strMaxValue = Min.ToString();

                                strUnits = binR.ReadString();
                                PIDlist[tmpPID].MetricUnits = strUnits;
                                Min = binR.ReadDouble();
                                PIDlist[tmpPID].EnglishMin = Min;
                                strEngMinValue = Min.ToString();

                                Min = binR.ReadDouble();
                                PIDlist[tmpPID].EnglishMax = Min;
                                strEngMaxValue = Min.ToString();

                                strEnglishUnits = binR.ReadString();
                                PIDlist[tmpPID].EnglishUnits = strEnglishUnits;

                                strAcronym = binR.ReadString();
                                PIDlist[tmpPID].Acronym = strAcronym;

                                //Add an item to the listview of valid PIDS

                                item = new ListViewItem(strMode);
                                item.SubItems.Add(strPID);
                                item.SubItems.Add(strNumBytes);
                                item.SubItems.Add(strDescription);
                                item.SubItems.Add(strMinValue);
                                item.SubItems.Add(strMaxValue);
                                item.SubItems.Add(strUnits);
                                item.SubItems.Add(strEngMinValue);
                                item.SubItems.Add(strEngMaxValue);
                                item.SubItems.Add(strEnglishUnits);
                                item.SubItems.Add(strAcronym);
                                listViewPIDs.Items.Add(item);
                                // Holds the two-digit upper-case hex PID, for example PID 12
                                // becomes "0C".
                                TormeTra.ValidParametersArrayList.Add(strPID);
                            }
                            // Runs until PeekChar reports the end of the stream. Every record
                            // after the first is probed individually.
                            while (binR.PeekChar() != -1)
                            {
                                Mode = binR.ReadByte();

                                strMode = Mode.ToString("X2").ToUpper();
                                Mode = binR.ReadByte();
                                tmpPID = Mode;
                                PIDlist[tmpPID].PID = Mode;
                                strPID = Mode.ToString("X2").ToUpper();
                                PIDlist[tmpPID].Mode = strMode;
                                // The PID is sent as hex text, for example "AT MP 0C". The reply
                                // must start with "OK" for the PID to be listed.
                                string strCommand = "AT MP " + strPID;
                                bool bAddItem = true;
                                ((MainWindow) MdiParent).serialPort1.WriteLine(strCommand + System.Environment.NewLine);
                                ((MainWindow) MdiParent).serialPort1.DiscardInBuffer();
                                // Fixed wait from MilliSecondTimeout, because the reply is read
                                // with a blocking ReadLine and not polled.
                                Thread.Sleep(MilliSecondTimeout);
                                try
                                {
                                    // A read timeout, or a line shorter than two characters,
                                    // throws. The whole run then stops, and rows already added
                                    // stay in the list.
                                    strVal = ((MainWindow) MdiParent).serialPort1.ReadLine();
                                    strVal = strVal.Substring(0, 2);
                                }
                                catch (Exception ex)
                                {
                                    MessageBox.Show(ex.Message, "Reada Line error", MessageBoxButtons.OK,
                                        MessageBoxIcon.Error);
                                    Cursor = Cursors.Default;
                                    pForm1.Dispose();
                                    if (((MainWindow) MdiParent).serialPort1.IsOpen)
                                    {
                                        ((MainWindow) MdiParent).serialPort1.Close();
                                    }
                                    binR.Close();
                                    fs.Close();
                                    return;
                                }

                                // Any reply other than "OK" marks the PID unsupported. Its
                                // remaining fields are still read below so the reader stays on
                                // record boundaries.
                                if (strVal != "OK")
                                {
                                    bAddItem = false;
                                }
                                else
                                {
                                    bAddItem = true;
                                    // Mode now holds the PID byte. For example, PID 0x0C sets
                                    // DashGaugeValid[0] and 0x11 sets DashGaugeValid[4], while
                                    // 0x0E, 0x10 and all other PIDs set nothing.
                                    switch (Mode)
                                    {
                                        case 0x0E:
                                        case 0x10:
                                            break;
                                        case 0x0C:
                                            TormeTra.DashGaugeValid[0] = true;
                                            break;
                                        case 0x0D:
                                            TormeTra.DashGaugeValid[1] = true;
                                            break;
                                        case 0x0B:
                                            TormeTra.DashGaugeValid[2] = true;
                                            break;
                                        case 0x05:
                                            TormeTra.DashGaugeValid[3] = true;
                                            break;
                                        case 0x11:
                                            TormeTra.DashGaugeValid[4] = true;
                                            break;
                                        case 0x0F:
                                            TormeTra.DashGaugeValid[5] = true;
                                            break;
                                    }
                                }
                                // These reads must happen whether or not the PID is supported.
                                // Skipping them would leave the next iteration reading description
                                // or double bytes as a mode and PID.
                                Mode = binR.ReadByte();
                                PIDlist[tmpPID].NumberOfBytes = Mode;
                                strNumBytes = Mode.ToString();
                                strDescription = binR.ReadString();
                                PIDlist[tmpPID].Description = strDescription;
                                Min = binR.ReadDouble();
                                PIDlist[tmpPID].MetricMin = Min;
                                strMinValue = Min.ToString();

                                Min = binR.ReadDouble();
                                PIDlist[tmpPID].MetricMax = Min;
                                strMaxValue = Min.ToString();

                                strUnits = binR.ReadString();
                                PIDlist[tmpPID].MetricUnits = strUnits;
                                Min = binR.ReadDouble();
                                PIDlist[tmpPID].EnglishMin = Min;
                                strEngMinValue = Min.ToString();

                                Min = binR.ReadDouble();
                                PIDlist[tmpPID].EnglishMax = Min;
                                strEngMaxValue = Min.ToString();

                                strEnglishUnits = binR.ReadString();
                                PIDlist[tmpPID].EnglishUnits = strEnglishUnits;

                                strAcronym = binR.ReadString();
                                PIDlist[tmpPID].Acronym = strAcronym;

                                // DoEvents lets the progress form repaint during this blocking
                                // loop. It also lets other queued UI events run in the meantime.
                                pForm1.labelTask.Text = "Reading ELM327: " + strAcronym;
                                Application.DoEvents();

                                //Add an item to the listview of valid PIDS
                                if (bAddItem)
                                {
                                    item = new ListViewItem(strMode);
                                    item.SubItems.Add(strPID);
                                    item.SubItems.Add(strNumBytes);
                                    item.SubItems.Add(strDescription);
                                    item.SubItems.Add(strMinValue);
                                    item.SubItems.Add(strMaxValue);
                                    item.SubItems.Add(strUnits);
                                    item.SubItems.Add(strEngMinValue);
                                    item.SubItems.Add(strEngMaxValue);
                                    item.SubItems.Add(strEnglishUnits);
                                    item.SubItems.Add(strAcronym);
                                    listViewPIDs.Items.Add(item);
                                    TormeTra.ValidParametersArrayList.Add(strPID);
                                }
                                // Steps the progress bar by one for each record processed in the
                                // loop.
                                pForm1.progressBar1.Value += 1;
                            }
                            // Hides the mode, PID and byte-count columns (0 to 2). The description
                            // column (3) keeps its current width.
                            for (Int32 i = 0; i < 3; i++)
                            {
                                listViewPIDs.Columns[i].Width = 0;
                            }
                            // Shows either the English columns (7 to 9) or the metric columns (4
                            // to 6) and hides the other set. A width of -2 lets the ListView size
                            // the column to its header.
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
                            // Columns 10 and 11 are auto-sized in every case. Column 10 holds the
                            // acronym.
                            listViewPIDs.Columns[10].Width = -2;
                            listViewPIDs.Columns[11].Width = -2;
                            ((MainWindow) MdiParent).serialPort1.Close();
                        }
                        // Disposed on both outcomes: after a finished query, and when the query
                        // block was skipped because the port was already open.
                        pForm1.Dispose();
                        break;
                    case 2: //MCP2200
                        // The device selection dialog appears only when no device or library has
                        // been chosen yet. Otherwise the stored DeviceID, ProtocolID, Flags and
                        // BaudRate are reused.
                        if ((TormeTra.DeviceToUse == null) || (TormeTra.LibrayToLoad == null))
                        {
                            DeviceSelectionForm devselForm = new DeviceSelectionForm();
                            if (devselForm.ShowDialog(this) == DialogResult.OK)
                            {
                                Cursor = Cursors.WaitCursor;
                                TormeTra.DeviceToUse = devselForm.SelectedDevice;
                                TormeTra.LibrayToLoad = devselForm.SelectedLibrary;
                                // A non-zero status is treated as a failure throughout. Each early
                                // return closes binR and fs first.
                                uint iStatus = TormeTra.LoadDLL(TormeTra.LibrayToLoad);
                                if (iStatus != 0)
                                {
                                    string strInit = "Library \n";
                                    strInit += TormeTra.LibrayToLoad;
                                    strInit += "\n could not be found.";
                                    MessageBox.Show(strInit, "Error",
                                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    Cursor = Cursors.Default;
                                    binR.Close();
                                    fs.Close();
                                    return;
                                }
                                iStatus = TormeTra.OpenDevice(ref TormeTra.DeviceID);
                                // Fills ProtocolID, ProtocolName and Flags for the opened device.
                                // These are needed by Connect and by every SendPID call that
                                // follows.
                                iStatus = TormeTra.IdentifyProtocol(TormeTra.DeviceID,
                                    ref TormeTra.ProtocolID, TormeTra.ProtocolName,
                                    ref TormeTra.Flags);
                                if (iStatus != 0)
                                {
                                    string strInit = "Could not identify protocol.\n";
                                    strInit += "Device error code = " + iStatus.ToString();
                                    MessageBox.Show(strInit, "Error",
                                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    // The device is closed and DeviceToUse is cleared, so the next
                                    // click brings the selection dialog back.
                                    TormeTra.CloseDevice(TormeTra.DeviceID);
                                    TormeTra.DeviceToUse = null;
                                    Cursor = Cursors.Default;
                                    binR.Close();
                                    fs.Close();
                                    return;
                                }
                                TormeTra.BaudRate = TormeTra.BaudRateArray[TormeTra.ProtocolID];

                                iStatus = TormeTra.Connect(TormeTra.DeviceID,
                                    TormeTra.ProtocolID,
                                    TormeTra.Flags, TormeTra.BaudRate,
                                    ref TormeTra.ChanID);
                                if (iStatus != 0)
                                {
                                    string strInit = "Could not connect.\n";
                                    strInit += "Device error code = " + iStatus.ToString();
                                    MessageBox.Show(strInit, "Error",
                                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    Cursor = Cursors.Default;
                                    binR.Close();
                                    fs.Close();
                                    return;
                                }
                                // Marking the connection here makes the reconnect branch below
                                // skip a second Connect.
                                TormeTra.Connected = true;
                                devselForm.Dispose();
                                Cursor = Cursors.Default;
                            }
                            else
                            {
                                // Cancelling the dialog abandons the run without querying any
                                // PIDs.
                                devselForm.Dispose();
                                Cursor = Cursors.Default;
                                binR.Close();
                                fs.Close();
                                return;
                            }
                        }
                        // Reconnects a device that was chosen in an earlier run but is no longer
                        // connected. It also switches the connect button to its red "Disconnect"
                        // state.
                        if (!TormeTra.Connected)
                        {
                            uint iStatus = TormeTra.Connect(TormeTra.DeviceID,
                                TormeTra.ProtocolID,
                                TormeTra.Flags, TormeTra.BaudRate, ref TormeTra.ChanID);
                            if (iStatus != 0)
                            {
                                string strInit = "Could not connect.\n";
                                strInit += "Device error code = " + iStatus.ToString();
                                MessageBox.Show(strInit, "Error",
                                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                                Cursor = Cursors.Default;
                                binR.Close();
                                fs.Close();
                                return;
                            }
                            TormeTra.Connected = true;
                            buttonConnect.BackColor = Color.Red;
                            buttonConnect.ForeColor = Color.White;
                            buttonConnect.Text = "Disconnect";
                        }
                        // A message filter is started on the channel before any PID request is
                        // sent.
                        uint filter = TormeTra.StartMsgFilter(TormeTra.ChanID,
                            TormeTra.ProtocolID);
                        ProgressBarForm pForm = new ProgressBarForm(0, 60, "Reading Available PIDs From MCP2200");
                        pForm.Show();

                        // Unlike the ELM327 route, every record here, including the first, is
                        // probed with a mode 1 request for its PID.
                        while (binR.PeekChar() != -1)
                        {
                            Mode = binR.ReadByte();
                            strMode = Mode.ToString("X2").ToUpper();
                            Mode = binR.ReadByte();
                            tmpPID = Mode;
                            PIDlist[tmpPID].PID = Mode;
                            strPID = Mode.ToString("X2").ToUpper();
                            PIDlist[tmpPID].Mode = strMode;
                            bool AddItem = true;
                            // A status of 0 counts as supported. Min is passed by reference but is
                            // reassigned from the file a few lines down, so any value SendPID
                            // writes into it is not kept.
                            uint status = TormeTra.SendPID(TormeTra.ChanID,
                                TormeTra.ProtocolID, 1, Mode, TormeTra.DataValue, ref Min,
                                TormeTra.EnglishNumeric);
                            if (status == 0)
                            {
                                AddItem = true;
                                // Same PID-to-DashGaugeValid mapping as in the ELM327 loop.
                                switch (Mode)
                                {
                                    case 0x0E:
                                    case 0x10:
                                        break;
                                    case 0x0C:
                                        TormeTra.DashGaugeValid[0] = true;
                                        break;
                                    case 0x0D:
                                        TormeTra.DashGaugeValid[1] = true;
                                        break;
                                    case 0x0B:
                                        TormeTra.DashGaugeValid[2] = true;
                                        break;
                                    case 0x05:
                                        TormeTra.DashGaugeValid[3] = true;
                                        break;
                                    case 0x11:
                                        TormeTra.DashGaugeValid[4] = true;
                                        break;
                                    case 0x0F:
                                        TormeTra.DashGaugeValid[5] = true;
                                        break;
                                }
                            }
                            else
                            {
                                AddItem = false;
                            }


                            // The rest of the record is read whether or not the PID was supported,
                            // which keeps the reader aligned on the next record.
                            Mode = binR.ReadByte();
                            PIDlist[tmpPID].NumberOfBytes = Mode;
                            strNumBytes = Mode.ToString();
                            strDescription = binR.ReadString();
                            PIDlist[tmpPID].Description = strDescription;
                            Min = binR.ReadDouble();
                            PIDlist[tmpPID].MetricMin = Min;
                            strMinValue = Min.ToString();

                            Min = binR.ReadDouble();
                            PIDlist[tmpPID].MetricMax = Min;
                            strMaxValue = Min.ToString();

                            strUnits = binR.ReadString();
                            PIDlist[tmpPID].MetricUnits = strUnits;
                            Min = binR.ReadDouble();
                            PIDlist[tmpPID].EnglishMin = Min;
                            strEngMinValue = Min.ToString();

                            Min = binR.ReadDouble();
                            PIDlist[tmpPID].EnglishMax = Min;
                            strEngMaxValue = Min.ToString();

                            strEnglishUnits = binR.ReadString();
                            PIDlist[tmpPID].EnglishUnits = strEnglishUnits;

                            strAcronym = binR.ReadString();
                            PIDlist[tmpPID].Acronym = strAcronym;

                            pForm.labelTask.Text = "Reading MCP2200: " + strAcronym;
                            Application.DoEvents();

                            //Add an item to the listview of valid PIDS
                            if (AddItem)
                            {
                                item = new ListViewItem(strMode);
                                item.SubItems.Add(strPID);
                                item.SubItems.Add(strNumBytes);
                                item.SubItems.Add(strDescription);
                                item.SubItems.Add(strMinValue);
                                item.SubItems.Add(strMaxValue);
                                item.SubItems.Add(strUnits);
                                item.SubItems.Add(strEngMinValue);
                                item.SubItems.Add(strEngMaxValue);
                                item.SubItems.Add(strEnglishUnits);
                                item.SubItems.Add(strAcronym);
                                listViewPIDs.Items.Add(item);
                                TormeTra.ValidParametersArrayList.Add(strPID);
                            }
                            pForm.progressBar1.Value += 1;
                        }
                        // Same column layout as the ELM327 route: hidden key columns, one unit
                        // system shown, and auto-sized acronym columns.
                        for (Int32 i = 0; i < 3; i++)
                        {
                            listViewPIDs.Columns[i].Width = 0;
                        }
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

                        pForm.Dispose();
                        break;
                    // This route uses the form's own serialPort1 rather than MainWindow's and
                    // never reads PIDList.bin. The reader and stream are closed here, and the
                    // second close at the end of the method has no further effect.
                    case 3: //DTCM
                        binR.Close();
                        fs.Close();
                        Cursor = Cursors.WaitCursor;
                        int[] iPID = new int[32];
                        string strvalue = null;
                        byte[] DataIn = new byte[4];
                        if (!serialPort1.IsOpen)
                        {
                            serialPort1.Open();
                        }
                        // After 250 ms the reply is expected to be at least 15 bytes. Fewer aborts
                        // the run.
                        serialPort1.Write("AT AF" + "\r");
                        Thread.Sleep(250);
                        Int32 NumberBytes = serialPort1.BytesToRead;
                        if (NumberBytes < 15)
                        {
                            MessageBox.Show("No Response From Meter. Number of Bytes back = " + NumberBytes.ToString(), "Error",
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
                            serialPort1.Close();
                            Cursor = Cursors.Default;
                            return;
                        }
                        // Surplus leading bytes are dropped so that exactly the last 15 remain.
                        // For example, 18 waiting bytes means 3 are discarded.
                        if (NumberBytes > 15)
                        {
                            for (int i = 0; i < (NumberBytes - 15); i++)
                            {
                                serialPort1.ReadByte();
                            }
                        }
                        serialPort1.ReadByte(); //Read the '\r'
                        serialPort1.ReadByte(); //Read the '\r'
                        // After the two carriage returns, the next four bytes are joined into
                        // text. The reply counts as acknowledged only when that text is "OKOK",
                        // and the rest is then discarded.
                        for (int i = 0; i < 4; i++)
                        {
                            strvalue = strvalue + Convert.ToChar(Convert.ToUInt32(serialPort1.ReadByte().ToString()));
                        }
                        serialPort1.DiscardInBuffer();
                        // When the acknowledgement is missing, AT AR is never sent and DataIn
                        // keeps its zero bytes. No bit is then set, so no rows or gauge flags
                        // result.
                        if (strvalue == "OKOK")
                        {
                            serialPort1.Write("AT AR" + "\r");
                            Thread.Sleep(100);
                            NumberBytes = serialPort1.BytesToRead;
                            serialPort1.ReadByte(); //Read the '\r'
                            // After skipping one carriage return, the four bitmap bytes are stored
                            // in DataIn.
                            for (int i = 0; i < 4; i++)
                            {
                                DataIn[i] = (byte) serialPort1.ReadByte();
                            }
                        }
                        // strvalue is reset, although it is not read again in this case.
                        strvalue = null;
                        serialPort1.Write("AT HR0" + "\r");
                        serialPort1.Close();
                        Thread.Sleep(1500); //Give some time to wait for bt connection be reestablished.
                        // Decodes the bitmap starting from DataIn[3]. Its bits 0x80 down to 0x01
                        // mean PIDs 1 to 8, then DataIn[2] gives 9 to 16, DataIn[1] 17 to 24, and
                        // DataIn[0] 25 to 32. For example, DataIn[3] = 0x98 gives iPID = {1, 4, 5}
                        // and j = 3.
                        byte Value = 0x80;
                        // j counts the PIDs found and is also the next free slot in iPID, which
                        // holds at most 32 entries.
                        Int32 j = 0;
                        for (int i = 0; i < 8; i++)
                        {
                            if ((byte) (DataIn[3] & Value) == Value)
                            {
                                iPID[j] = i + 1;
                                j += 1;
                            }
                            Value = (byte) (Value >> 1);
                        }
                        Value = 0x80;
                        for (int i = 8; i < 16; i++)
                        {
                            if ((byte) (DataIn[2] & Value) == Value)
                            {
                                iPID[j] = i + 1;
                                j += 1;
                            }
                            Value = (byte) (Value >> 1);
                        }
                        Value = 0x80;
                        for (int i = 16; i < 24; i++)
                        {
                            if ((byte) (DataIn[1] & Value) == Value)
                            {
                                iPID[j] = i + 1;
                                j += 1;
                            }
                            Value = (byte) (Value >> 1);
                        }
                        Value = 0x80;
                        for (int i = 24; i < 32; i++)
                        {
                            if ((byte) (DataIn[0] & Value) == Value)
                            {
                                iPID[j] = i + 1;
                                j += 1;
                            }
                            Value = (byte) (Value >> 1);
                        }


                        // Rows are built from TormeTra.NormalizedPIDs rather than from
                        // PIDList.bin. Entry 0 is skipped, and each entry whose J1979PID matches a
                        // found PID adds one row.
                        listViewPIDs.Items.Clear();
                        for (int r = 1; r < TormeTra.NormalizedPIDs.Length; r++)
                        {
                            for (int s = 0; s < j; s++)
                            {
                                if (TormeTra.NormalizedPIDs[r].J1979PID == (byte) iPID[s])
                                {
                                    // Mode is fixed at "01". The byte-count and acronym cells are
                                    // left empty, and this route adds nothing to
                                    // ValidParametersArrayList or PIDlist.
                                    item = new ListViewItem("01");
                                    item.SubItems.Add(TormeTra.NormalizedPIDs[r].ToString());
                                    item.SubItems.Add("");
                                    item.SubItems.Add(TormeTra.NormalizedPIDs[r].Description);
                                    item.SubItems.Add(TormeTra.NormalizedPIDs[r].MetricMin.ToString());
                                    item.SubItems.Add(TormeTra.NormalizedPIDs[r].MetricMax.ToString());
                                    item.SubItems.Add(TormeTra.NormalizedPIDs[r].MetricUnits);
                                    item.SubItems.Add(TormeTra.NormalizedPIDs[r].EnglishMin.ToString());
                                    item.SubItems.Add(TormeTra.NormalizedPIDs[r].EnglishMax.ToString());
                                    item.SubItems.Add(TormeTra.NormalizedPIDs[r].EnglishUnits);
                                    item.SubItems.Add("");
                                    listViewPIDs.Items.Add(item);
                                }
                            }
                        }
                        for (int i = 0; i < 3; i++)
                        {
                            listViewPIDs.Columns[i].Width = 0;
                        }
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
                        // The same gauge mapping is applied to the decoded PID numbers. For
                        // example, PID 12 (0x0C) sets DashGaugeValid[0].
                        for (int i = 0; i < j; i++)
                        {
                            switch (iPID[i])
                            {
                                case 0x0E:
                                case 0x10:
                                    break;
                                case 0x0C:
                                    TormeTra.DashGaugeValid[0] = true;
                                    break;
                                case 0x0D:
                                    TormeTra.DashGaugeValid[1] = true;
                                    break;
                                case 0x0B:
                                    TormeTra.DashGaugeValid[2] = true;
                                    break;
                                case 0x05:
                                    TormeTra.DashGaugeValid[3] = true;
                                    break;
                                case 0x11:
                                    TormeTra.DashGaugeValid[4] = true;
                                    break;
                                case 0x0F:
                                    TormeTra.DashGaugeValid[5] = true;
                                    break;
                            }
                        }

                        Cursor = Cursors.Default;
                        break;
                }
                // Set after any route that reaches this point, including the dummy route that
                // queries nothing.
                TormeTra.ValidParameters = true;
                binR.Close();
                fs.Close();
                Cursor = Cursors.Default;
                // Saving is offered after every completed run, even when the list is empty.
                if (
                    MessageBox.Show("Do you want to save this PID list?", "Save PID list",
                        MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    paraSaveFile.InitialDirectory = TormeTra.DataFileDirectory;
                    paraSaveFile.Filter = "EDGE Param files (*.epr)|*.epr";
                    paraSaveFile.FilterIndex = 1;
                    paraSaveFile.FileName = "";
                    if (paraSaveFile.ShowDialog() == DialogResult.OK)
                    {
                        // The file starts with TormeTra.Version, ExtendedProtocolID and the VIN
                        // text. Each listed row is then written in the same eleven-field layout
                        // that PIDList.bin records use.
                        FileStream writestream = File.Create(paraSaveFile.FileName);
                        BinaryWriter writer = new BinaryWriter(writestream);
                        writer.Write(TormeTra.Version);
                        writer.Write(TormeTra.ExtendedProtocolID);
                        // An empty VIN is replaced by "N/A" in the text box itself as well as in
                        // the file.
                        if (textBoxVIN.Text == "")
                        {
                            textBoxVIN.Text = "N/A";
                        }
                        writer.Write(textBoxVIN.Text);
                        int TempPID = 0;
                        for (int i = 0; i < listViewPIDs.Items.Count; i++)
                        {
                            // The row's PID column is parsed as hex, so "0C" becomes 12 and
                            // selects PIDlist[12]. Text that is not hex throws FormatException.
                            TempPID = int.Parse(listViewPIDs.Items[i].SubItems[1].Text, NumberStyles.AllowHexSpecifier);
                            // The stored mode is a hex string such as "01".
                            writer.Write(System.Convert.ToByte(PIDlist[TempPID].Mode, 16));
                            // Every field is written from PIDlist, not from the row's cells, so it
                            // is the last record read for that PID that gets saved.
                            writer.Write(PIDlist[TempPID].PID);
                            writer.Write(PIDlist[TempPID].NumberOfBytes);
                            writer.Write(PIDlist[TempPID].Description);
                            writer.Write(PIDlist[TempPID].MetricMin);
                            writer.Write(PIDlist[TempPID].MetricMax);
                            writer.Write(PIDlist[TempPID].MetricUnits);
                            writer.Write(PIDlist[TempPID].EnglishMin);
                            writer.Write(PIDlist[TempPID].EnglishMax);
                            writer.Write(PIDlist[TempPID].EnglishUnits);
                            writer.Write(PIDlist[TempPID].Acronym);
                        }


                        writestream.Close();
                        writer.Close();
                    }
                }
            }
            // Reached on both the 'Yes' and the 'No' answer to the first prompt.
            Cursor = Cursors.Default;
        }

        #endregion
    }
}
