/*
 * Handles the serial and MTS side of the parameter window: it probes an adapter on the main
 * window's port at a chosen baud rate, and it trades a 38-byte configuration block with an OT1
 * device over this form's own port. The 16 channel PIDs from that block are cached in
 * OT1Config.dat and merged into the MTS input table, which fills the PID list view. Most state is
 * shared through the static TormeTra fields. Order matters: GetMTSInputInformation sets OT1Present
 * before OT1Configuration runs, and DecodeOT1Configuration writes the file that the read handler
 * loads next.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.IO.Ports;
using System.Windows.Forms;
using System.Threading;
using MTSSDKLib;

namespace CaldeBex
{
	public partial class ParaWin : Form
	{
		private void comboBoxBaudRate_SelectedIndexChanged(object sender, EventArgs e)
		{
			Cursor = Cursors.WaitCursor;
			// The probe runs only for acquisition method 1 and not during the first DTC tab entry,
			// because tabPageDTC_Enter sets SelectedIndex, which fires this handler before
			// FirstDTCAccess is cleared.
			if ((TormeTra.AcquisitionMethod == 1) & !TormeTra.FirstDTCAccess)
			{
				// Only indexes 0 and 1 map to a rate here. For any other index no probe is sent,
				// but the index is still stored in ConnectionParameter2 below.
				switch (comboBoxBaudRate.SelectedIndex)
				{
					case 0:
						((MainWindow)MdiParent).serialPort1.BaudRate = 9600;
						TormeTra.SerialPortBaudRate = 9600;
						// The fixed command sequence is sent 200 ms apart. The input buffer is
						// cleared just before the last command, so the final ReadLine sees only
						// that command's reply.
						try
						{
							((MainWindow)MdiParent).serialPort1.Open();
							((MainWindow)MdiParent).SendString("@AT I\r");
							Thread.Sleep(200);
							((MainWindow)MdiParent).SendString("AT D0\r");
							Thread.Sleep(200);
							((MainWindow)MdiParent).SendString("AT E0\r");
							Thread.Sleep(200);
							((MainWindow)MdiParent).SendString("AT M0\r");
							Thread.Sleep(200);
							((MainWindow)MdiParent).serialPort1.DiscardInBuffer();
							((MainWindow)MdiParent).SendString("AT AL\r");
							Thread.Sleep(200);
							((MainWindow)MdiParent).serialPort1.ReadLine();
						}
						catch (Exception ex)
						{
							// On failure the handler carries on, storing the index and refreshing
							// the main window's baud list like a success.
							MessageBox.Show(ex.Message + "\n", "Connection Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
							if (((MainWindow)MdiParent).serialPort1.IsOpen)
							{
								((MainWindow)MdiParent).serialPort1.Close();
							}
							Cursor = Cursors.Default;
						}
						break;
					case 1:
						((MainWindow)MdiParent).serialPort1.BaudRate = 38400;
						TormeTra.SerialPortBaudRate = 38400;
						try
						{
							((MainWindow)MdiParent).serialPort1.Open();
							((MainWindow)MdiParent).SendString("@AT I\r");
							Thread.Sleep(200);
							((MainWindow)MdiParent).SendString("AT D0\r");
							Thread.Sleep(200);
							((MainWindow)MdiParent).SendString("AT E0\r");
							Thread.Sleep(200);
							((MainWindow)MdiParent).SendString("AT M0\r");
							Thread.Sleep(200);
							((MainWindow)MdiParent).serialPort1.DiscardInBuffer();
							((MainWindow)MdiParent).SendString("AT AL\r");
							Thread.Sleep(200);
							((MainWindow)MdiParent).serialPort1.ReadLine();
						}
						catch (Exception ex)
						{
							MessageBox.Show(ex.Message + "\n", "Connection Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
							if (((MainWindow)MdiParent).serialPort1.IsOpen)
							{
								((MainWindow)MdiParent).serialPort1.Close();
							}
							Cursor = Cursors.Default;
						}
						break;
				}
				TormeTra.ConnectionParameter2 = comboBoxBaudRate.SelectedIndex;
				// The port is opened only for the probe and is always left closed here, whatever
				// the outcome.
				if (((MainWindow)MdiParent).serialPort1.IsOpen)
				{
					((MainWindow)MdiParent).serialPort1.Close();
				}
			}
			((MainWindow)MdiParent).SetSerialPortBaudRates();
			Cursor = Cursors.Default;
		}

		/// <summary>
		/// With Write true, the first eight channel slots are overwritten with TormeTra.ChannelID
		/// and sent back to the device. With Write false, the block is decoded into
		/// OT1ChannelPIDconfig and OT1Config.dat. The device is only touched if its identification
		/// reply reads "OBD2".
		/// </summary>
		public void OT1Configuration(bool Write)
		{
			Cursor = Cursors.WaitCursor;
			string text = null;
			if (!serialPort1.IsOpen)
			{
				serialPort1.Open();
			}
			// The identification reply must hold at least 15 bytes after 250 ms, or the exchange
			// is dropped and the port closed.
			serialPort1.Write("a\n");
			Thread.Sleep(250);
			int bytesToRead = serialPort1.BytesToRead;
			if (bytesToRead < 15)
			{
				// The message shows how many bytes were counted, not a time.
				MessageBox.Show("Null serial port command response\nWait time: " + bytesToRead, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				serialPort1.Close();
				Cursor = Cursors.Default;
			}
			else
			{
				// Any extra leading bytes are skipped so only the last 15 remain. For example,
				// with 20 waiting, 5 are skipped, then 2 more, then 4 form the type, and the
				// remaining 9 are discarded.
				if (bytesToRead > 15)
				{
					for (int i = 0; i < bytesToRead - 15; i++)
					{
						serialPort1.ReadByte();
					}
				}

				//read past resonse
				serialPort1.ReadByte();
				serialPort1.ReadByte();
				//read device type
				for (int j = 0; j < 4; j++)
				{
					// Each byte value becomes the character with the same code, building a
					// four-character type string.
					text = text + Convert.ToChar(Convert.ToUInt32(serialPort1.ReadByte().ToString()));
				}
				serialPort1.DiscardInBuffer();
				if (text == "OBD2")
				{
					TormeTra.OT1Present = true;
					// After "E" and a 100 ms wait, the device is expected to stream the 38-byte
					// block that ReadOT1Configuration reads straight away.
					serialPort1.Write("E");
					Thread.Sleep(100);
					ReadOT1Configuration();
					if (Write)
					{
						// Channel k's PID goes in bytes 2k+2 (low) and 2k+3 (high, forced to 0),
						// so only PIDs below 256 survive. Bytes 34 to 37 are zeroed, and bytes 0,
						// 1 and slots 8 to 15 keep what the device sent.
						for (int k = 0; k < 8; k++)
						{
							OT1Config[2 * k + 2] = (byte)TormeTra.ChannelID[k];
							OT1Config[2 * k + 3] = 0;
						}
						for (int l = 0; l < 4; l++)
						{
							OT1Config[l + 34] = 0;
						}
						WriteOT1Configuration();
					}
					else
					{
						DecodeOT1Configuration();
					}
				}
				text = null;
				// "A" is sent whether or not the device matched. The 1.5 s pause after closing
				// gives the device time before the port can be reused.
				serialPort1.Write("A");
				serialPort1.Close();
				System.Threading.Thread.Sleep(1500);
				Cursor = Cursors.Default;
			}
		}

		/// <summary>
		/// Reads the block one blocking byte at a time, so it waits for all 38 bytes to arrive.
		/// </summary>
		private void ReadOT1Configuration()
		{
			for (int i = 0; i < 38; i++)
			{
				OT1Config[i] = (byte)serialPort1.ReadByte();
			}
		}

		/// <summary>
		/// Bytes are sent one at a time with 50 ms gaps, so a full write takes about 1.9 s.
		/// </summary>
		public void WriteOT1Configuration()
		{
			for (int i = 0; i < 38; i++)
			{
				serialPort1.Write(OT1Config, i, 1);
				System.Threading.Thread.Sleep(50);
			}
		}

		/// <summary>
		/// Slot i is little-endian in bytes 2i+2 and 2i+3. For example, 0x0C at byte 2 and 0x01 at
		/// byte 3 give 0x010C = 268. Each value is written as four bytes, 64 in total, matching the
		/// sixteen ReadInt32 calls in the read handler.
		/// </summary>
		private void DecodeOT1Configuration()
		{
			string path = TormeTra.InstallDirectory + "OT1Config.dat";
			FileStream fileStream = new FileStream(path, FileMode.OpenOrCreate);
			BinaryWriter binaryWriter = new BinaryWriter(fileStream);
			for (int i = 0; i < 16; i++)
			{
				TormeTra.OT1ChannelPIDconfig[i] = (((uint)OT1Config[2 * i + 3] << 8) + OT1Config[2 * i + 2]);
				binaryWriter.Write(TormeTra.OT1ChannelPIDconfig[i]);
			}
			binaryWriter.Close();
			fileStream.Close();
		}

		/// <summary>
		/// Refills each channel's range in the current unit system. Methods 1 and 2 look up
		/// PIDlist, method 3 looks up TormeTra.NormalizedPIDs, and any other method leaves the
		/// ranges as they were.
		/// </summary>
		public void MetricEnglishChanged()
		{
			uint num = 0u;
			switch (TormeTra.AcquisitionMethod)
			{
				case 1:
					for (int j = 0; j < 8; j++)
					{
						num = TormeTra.ChannelID[j];
						if (TormeTra.English)
						{
							TormeTra.ChannelMin[j] = (int)PIDlist[num].EnglishMin;
							TormeTra.ChannelMax[j] = (int)PIDlist[num].EnglishMax;
						}
						else
						{
							TormeTra.ChannelMin[j] = (int)PIDlist[num].MetricMin;
							TormeTra.ChannelMax[j] = (int)PIDlist[num].MetricMax;
						}
					}
					break;
				case 2:
					for (int k = 0; k < 8; k++)
					{
						num = TormeTra.ChannelID[k];
						if (TormeTra.English)
						{
							TormeTra.ChannelMin[k] = (int)PIDlist[num].EnglishMin;
							TormeTra.ChannelMax[k] = (int)PIDlist[num].EnglishMax;
						}
						else
						{
							TormeTra.ChannelMin[k] = (int)PIDlist[num].MetricMin;
							TormeTra.ChannelMax[k] = (int)PIDlist[num].MetricMax;
						}
					}
					break;
				case 3:
					for (int l = 0; l < 8; l++)
					{
						num = TormeTra.ChannelID[l];
						if (TormeTra.English)
						{
							TormeTra.ChannelMin[l] = (int)TormeTra.NormalizedPIDs[num].EnglishMin;
							TormeTra.ChannelMax[l] = (int)TormeTra.NormalizedPIDs[num].EnglishMax;
						}
						else
						{
							TormeTra.ChannelMin[l] = (int)TormeTra.NormalizedPIDs[num].MetricMin;
							TormeTra.ChannelMax[l] = (int)TormeTra.NormalizedPIDs[num].MetricMax;
						}
					}
					break;
			}
			// Text boxes are refreshed only for channels whose ID is not 0. Channels with ID 0
			// keep their current text even though their range fields were updated.
			if (TormeTra.ChannelID[0] != 0)
			{
				textBoxMinValueChannel00.Text = TormeTra.ChannelMin[0].ToString();
				textBoxMaxValueChannel00.Text = TormeTra.ChannelMax[0].ToString();
			}
			if (TormeTra.ChannelID[1] != 0)
			{
				textBoxMinValueChannel01.Text = TormeTra.ChannelMin[1].ToString();
				textBoxMaxValueChannel01.Text = TormeTra.ChannelMax[1].ToString();
			}
			if (TormeTra.ChannelID[2] != 0)
			{
				textBoxMinValueChannel02.Text = TormeTra.ChannelMin[2].ToString();
				textBoxMaxValueChannel02.Text = TormeTra.ChannelMax[2].ToString();
			}
			if (TormeTra.ChannelID[3] != 0)
			{
				textBoxMinValueChannel03.Text = TormeTra.ChannelMin[3].ToString();
				textBoxMaxValueChannel03.Text = TormeTra.ChannelMax[3].ToString();
			}
			if (TormeTra.ChannelID[4] != 0)
			{
				textBoxMinValueChannel04.Text = TormeTra.ChannelMin[4].ToString();
				textBoxMaxValueChannel04.Text = TormeTra.ChannelMax[4].ToString();
			}
			if (TormeTra.ChannelID[5] != 0)
			{
				textBoxMinValueChannel05.Text = TormeTra.ChannelMin[5].ToString();
				textBoxMaxValueChannel05.Text = TormeTra.ChannelMax[5].ToString();
			}
			if (TormeTra.ChannelID[6] != 0)
			{
				textBoxMinValueChannel06.Text = TormeTra.ChannelMin[6].ToString();
				textBoxMaxValueChannel06.Text = TormeTra.ChannelMax[6].ToString();
			}
			if (TormeTra.ChannelID[7] != 0)
			{
				textBoxMinValueChannel07.Text = TormeTra.ChannelMin[7].ToString();
				textBoxMaxValueChannel07.Text = TormeTra.ChannelMax[7].ToString();
			}
		}

		private void buttonReadConfiguration_Click(object sender, EventArgs e)
		{
			Cursor = Cursors.WaitCursor;
			string text = null;
			int portCount = MTS1.PortCount;
			MTS1.CurrentPort = TormeTra.mtsPortIndex;
			// The interface is connected, disconnected and connected again before its input count
			// is trusted. A count of zero ends the read.
			MTS1.Connect();
			MTS1.Disconnect();
			MTS1.Connect();
			int num = MTS1.InputCount;
			if (num == 0)
			{
				MessageBox.Show("No MTS interface found", "Interface Missing or Failed", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				Cursor = Cursors.Default;
			}
			else
			{
				MTS1.CurrentInput = 6;
				// Fills mtsInputInfo and decides OT1Present, which becomes true only if every
				// reported input is an AFM device.
				GetMTSInputInformation();
				MTS1.Disconnect();
				if (TormeTra.OT1Present)
				{
					// This reads the block over the serial port and rewrites OT1Config.dat. The
					// AFM fields set in this loop are partly overwritten by the loop below, which
					// runs in all cases.
					OT1Configuration(false);
					for (int i = 0; i < 32; i++)
					{
						if (TormeTra.mtsInputInfo[i].DeviceType == DeviceType.AFM_Device)
						{
							TormeTra.mtsInputInfo[i].PID = TormeTra.OT1ChannelPIDconfig[TormeTra.mtsInputInfo[i].DeviceChannelNumber - 1];
							TormeTra.mtsInputInfo[i].Name = TormeTra.NormalizedPIDs[TormeTra.mtsInputInfo[i].PID].Description;
							TormeTra.mtsInputInfo[i].MinValue = (float)TormeTra.NormalizedPIDs[TormeTra.mtsInputInfo[i].PID].MetricMin;
							TormeTra.mtsInputInfo[i].MaxValue = (float)TormeTra.NormalizedPIDs[TormeTra.mtsInputInfo[i].PID].MetricMax;
							TormeTra.mtsInputInfo[i].Units = TormeTra.NormalizedPIDs[TormeTra.mtsInputInfo[i].PID].MetricUnits;
							TormeTra.mtsInputInfo[i].EnglishMax = (float)TormeTra.NormalizedPIDs[TormeTra.mtsInputInfo[i].PID].EnglishMax;
							TormeTra.mtsInputInfo[i].EnglishMin = (float)TormeTra.NormalizedPIDs[TormeTra.mtsInputInfo[i].PID].EnglishMin;
							TormeTra.mtsInputInfo[i].EnglishUnits = TormeTra.NormalizedPIDs[TormeTra.mtsInputInfo[i].PID].EnglishUnits;
						}
					}
				}

				string path = TormeTra.InstallDirectory + "OT1Config.dat";
				// When the cache file exists, its 16 values replace OT1ChannelPIDconfig. Without
				// an OT1 read in this pass, they come from an earlier run.
				if (File.Exists(path))
				{
					FileStream fileStream = new FileStream(path, FileMode.Open, FileAccess.Read);
					BinaryReader binaryReader = new BinaryReader(fileStream);
					for (int j = 0; j < 16; j++)
					{
						TormeTra.OT1ChannelPIDconfig[j] = Convert.ToUInt32(binaryReader.ReadInt32());
					}
					binaryReader.Close();
					fileStream.Close();
				}
				// All 32 table entries are processed, not just the InputCount present ones.
				for (int k = 0; k < 32; k++)
				{
					if (TormeTra.mtsInputInfo[k].DeviceType == DeviceType.AFM_Device)
					{
						// DeviceChannelNumber counts from 1, so device channel 3 uses slot 2.
						TormeTra.mtsInputInfo[k].PID = TormeTra.OT1ChannelPIDconfig[TormeTra.mtsInputInfo[k].DeviceChannelNumber - 1];
						TormeTra.mtsInputInfo[k].Name = TormeTra.NormalizedPIDs[TormeTra.mtsInputInfo[k].PID].Description;
						TormeTra.mtsInputInfo[k].EnglishMin = (float)TormeTra.NormalizedPIDs[TormeTra.mtsInputInfo[k].PID].EnglishMin;
						TormeTra.mtsInputInfo[k].EnglishMax = (float)TormeTra.NormalizedPIDs[TormeTra.mtsInputInfo[k].PID].EnglishMax;
						TormeTra.mtsInputInfo[k].EnglishUnits = TormeTra.NormalizedPIDs[TormeTra.mtsInputInfo[k].PID].EnglishUnits;
					}
					else
					{
						// Non-AFM inputs get PID uint.MaxValue, the value CalibrateButtons_Click
						// requires before it allows calibration. Their English range and units
						// copy the metric ones, and AuxInputs is set.
						TormeTra.mtsInputInfo[k].PID = uint.MaxValue;
						TormeTra.mtsInputInfo[k].EnglishMin = TormeTra.mtsInputInfo[k].MinValue;
						TormeTra.mtsInputInfo[k].EnglishMax = TormeTra.mtsInputInfo[k].MaxValue;
						TormeTra.mtsInputInfo[k].EnglishUnits = TormeTra.mtsInputInfo[k].Units;
						TormeTra.AuxInputs = 1;
					}
				}
				listViewPIDs.Items.Clear();
				for (int l = 0; l < num; l++)
				{
					MTS1.CurrentInput = l;
					ListViewItem listViewItem = new ListViewItem(TormeTra.mtsInputInfo[l].mtsChannelNumber.ToString());
					listViewItem.SubItems.Add(TormeTra.mtsInputInfo[l].PID.ToString());
					listViewItem.SubItems.Add(TormeTra.mtsInputInfo[l].DeviceType.ToString());
					listViewItem.SubItems.Add(TormeTra.mtsInputInfo[l].Name);
					// ATM device rows show dashes in place of ranges and units, so each row still
					// has the same column count.
					if (TormeTra.mtsInputInfo[l].DeviceType != DeviceType.ATM_Device)
					{
						listViewItem.SubItems.Add(TormeTra.mtsInputInfo[l].MinValue.ToString());
						listViewItem.SubItems.Add(TormeTra.mtsInputInfo[l].MaxValue.ToString());
						listViewItem.SubItems.Add(TormeTra.mtsInputInfo[l].Units.ToString());
						listViewItem.SubItems.Add(TormeTra.mtsInputInfo[l].EnglishMin.ToString());
						listViewItem.SubItems.Add(TormeTra.mtsInputInfo[l].EnglishMax.ToString());
						listViewItem.SubItems.Add(TormeTra.mtsInputInfo[l].EnglishUnits);
					}
					else
					{
						listViewItem.SubItems.Add("-");
						listViewItem.SubItems.Add("-");
						listViewItem.SubItems.Add("");
						listViewItem.SubItems.Add("-");
						listViewItem.SubItems.Add("-");
						listViewItem.SubItems.Add("");
					}
					listViewItem.SubItems.Add(text);
					listViewPIDs.Items.Add(listViewItem);
				}
				// Width 0 hides a column and -2 sizes it to its header. The first three columns
				// and column 10 stay hidden, and the unit flag picks which of the two
				// range-and-units groups (4 to 6 or 7 to 9) is visible.
				for (int m = 0; m < 3; m++)
				{
					listViewPIDs.Columns[m].Width = 0;
				}
				if (TormeTra.English)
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
				listViewPIDs.Columns[10].Width = 0;
				listViewPIDs.Columns[11].Width = -2;
				TormeTra.OT1ConfigurationRead = 1;
				Cursor = Cursors.Default;
			}
		}

		private void buttonWriteConfiguration_Click(object sender, EventArgs e)
		{
			// The external tool must finish, then a 5 s pause follows before the configuration is
			// read back to refresh the list.
			string fileName = TormeTra.InstallDirectory + "OT1Configure.exe";
			if (File.Exists(fileName))
			{
				Process process = Process.Start(fileName);
				process.WaitForExit();
				Thread.Sleep(5000);
				buttonReadConfiguration_Click(this, evt);
			}
			else
			{
				MessageBox.Show("The OT1 configuration software could not be found on the local drive", "Software Missing", MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
		}

		/// <summary>
		/// Copies each input's properties into mtsInputInfo by index, so the table must have at
		/// least InputCount entries. Any function other than lambda is stored as standard.
		/// </summary>
		private void GetMTSInputInformation()
		{
			TormeTra.OT1Present = true;
			for (int i = 0; i < MTS1.InputCount; i++)
			{
				MTS1.CurrentInput = i;
				TormeTra.mtsInputInfo[i].mtsChannelNumber = i;
				TormeTra.mtsInputInfo[i].AFRmultiplier = MTS1.InputAFRMultiplier;
				TormeTra.mtsInputInfo[i].DeviceChannelNumber = MTS1.InputDeviceChannel;
				TormeTra.mtsInputInfo[i].DeviceName = MTS1.InputDeviceName;
				if (MTS1.InputFunction == Function.lambda)
				{
					TormeTra.mtsInputInfo[i].Function = Function.lambda;
				}
				else
				{
					TormeTra.mtsInputInfo[i].Function = Function.standard;
				}
				TormeTra.mtsInputInfo[i].MaxValue = MTS1.InputMaxValue;
				TormeTra.mtsInputInfo[i].MaxVolt = MTS1.InputMaxVolt;
				TormeTra.mtsInputInfo[i].MinValue = MTS1.InputMinValue;
				TormeTra.mtsInputInfo[i].MinVolt = MTS1.InputMinVolt;
				TormeTra.mtsInputInfo[i].Name = MTS1.InputName;
				TormeTra.mtsInputInfo[i].Type = MTS1.InputType;
				TormeTra.mtsInputInfo[i].Units = MTS1.InputUnit;
				TormeTra.mtsInputInfo[i].DeviceType = MTS1.InputDeviceType;
				// A single non-AFM input is enough to mark OT1 as absent.
				if (TormeTra.mtsInputInfo[i].DeviceType != DeviceType.AFM_Device)
				{
					TormeTra.OT1Present = false;
				}
			}
		}

		private void CalibrateButtons_Click(object sender, EventArgs e)
		{
			Cursor = Cursors.WaitCursor;
			Button button = (Button)sender;
			string text = button.Name;
			// The channel index comes from the button name's last two characters. For example,
			// "buttonCalibrate03" gives 3.
			string text2 = text.Substring(text.Length - 2, 2);
			int index = Convert.ToInt16(text2);
			// Calibration is refused for OT1 channels and for any channel whose ID is not
			// uint.MaxValue.
			if ((TormeTra.ChannelIDString[index] == "OT1") | (TormeTra.ChannelID[index] != uint.MaxValue))
			{
				MessageBox.Show("The selected channel cannot be calibrated\n\nUse DTC to change the channel source or\nchange the MTS2 interface configuration", "Select Other Sensor", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				Cursor = Cursors.Default;
			}
			else
			{
				// The dialog gets the MTS port, the channel's MTS input number and the form
				// channel index.
				ChannelCalibrationForm channelCalibrationForm = new ChannelCalibrationForm(TormeTra.mtsPortIndex, (int)TormeTra.mtsChannelNumber[index], index);
				channelCalibrationForm.ShowDialog();
				Cursor = Cursors.Default;
			}
		}

		/// <summary>
		/// Only 0 to 7 map to a button, and other numbers do nothing. Buttons are only enabled
		/// here, never disabled.
		/// </summary>
		private void EnableCalibrateButton(int Number)
		{
			int num = Number;
			switch (num)
			{
				case 0:
					buttonCalibrate00.Enabled = true;
					break;
				case 1:
					buttonCalibrate01.Enabled = true;
					break;
				case 2:
					buttonCalibrate02.Enabled = true;
					break;
				case 3:
					buttonCalibrate03.Enabled = true;
					break;
				case 4:
					buttonCalibrate04.Enabled = true;
					break;
				case 5:
					buttonCalibrate05.Enabled = true;
					break;
				case 6:
					buttonCalibrate06.Enabled = true;
					break;
				case 7:
					buttonCalibrate07.Enabled = true;
					break;
			}
		}

		private void buttonCalculatedPIDs_Click(object sender, EventArgs e)
		{
			CalculatedPIDsForm calculatedPIDsForm = new CalculatedPIDsForm();
			if (calculatedPIDsForm.ShowDialog(this) == DialogResult.OK)
			{
				// An accepted calculated PID is placed on the next free channel, and the counter
				// is then moved on.
				LoadChannelSelectInformation(TormeTra.NextAvailableChannel);
				TormeTra.NextAvailableChannel++;
			}
		}

		private void tabPageDTC_Enter(object sender, EventArgs e)
		{
			string[] portNames = SerialPort.GetPortNames();
			comboBoxPortNumber.Items.Clear();
			// Port names are listed in reverse order of GetPortNames. If a name appears twice, the
			// last match is selected.
			for (int num = portNames.Length - 1; num > -1; num += -1)
			{
				comboBoxPortNumber.Items.Add(portNames[num]);
			}
			for (int i = 0; i < comboBoxPortNumber.Items.Count; i++)
			{
				string text = comboBoxPortNumber.Items[i].ToString();
				if (text == TormeTra.ConnectionParameter1)
				{
					comboBoxPortNumber.SelectedIndex = i;
				}
			}
			comboBoxBaudRate.SelectedIndex = TormeTra.ConnectionParameter2;
			// The baud rate is read from the text of the combo item, in thousands ("115.2k baud").
			TormeTra.SerialPortBaudRate = Convert.ToInt32(Convert.ToDouble(comboBoxBaudRate.Items[TormeTra.ConnectionParameter2].ToString().Split('k')[0], System.Globalization.CultureInfo.InvariantCulture) * 1000);
			((MainWindow)MdiParent).serialPort1.BaudRate = TormeTra.SerialPortBaudRate;
			// Device type entries 0 to 2 follow acquisition methods 1 to 3. Other methods leave
			// the selection unchanged.
			switch (TormeTra.AcquisitionMethod)
			{
				case 1:
					comboBoxDeviceType.SelectedIndex = 0;
					break;
				case 2:
					comboBoxDeviceType.SelectedIndex = 1;
					break;
				case 3:
					comboBoxDeviceType.SelectedIndex = 2;
					break;
			}
			if (TormeTra.Connected)
			{
				buttonConnect.BackColor = Color.Red;
				buttonConnect.ForeColor = Color.White;
				buttonConnect.Text = "Disconnect";
			}
			else
			{
				buttonConnect.BackColor = Color.Green;
				buttonConnect.ForeColor = Color.White;
				buttonConnect.Text = "Connect";
			}
			// Clearing this flag only after the baud index was set lets later user selections run
			// the probe in comboBoxBaudRate_SelectedIndexChanged.
			if (TormeTra.FirstDTCAccess)
			{
				TormeTra.FirstDTCAccess = false;
			}
		}
	}
}
