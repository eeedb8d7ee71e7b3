/*
 * Handles the parameter window's menu and list actions: loading and saving network configuration
 * files, disconnecting, and assigning PIDs to the eight plot channels. Loading reads a binary
 * record stream into two places: the PIDlist array, indexed by PID number, and the PID list view,
 * one row per record. Saving walks the list view rows, uses each row's hex PID text to find the
 * PIDlist entry, and writes the same fields back in the same order. Channel assignment copies the
 * focused row's acronym, range and units into the shared TormeTra channel arrays. The target is
 * either the first slot still named with its "Channel n" placeholder or a slot the caller names.
 * Removal restores that placeholder and the 0 to 100 range, so the slot counts as free again.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;
using System.IO.Ports;
using System.Globalization;

namespace CaldeBex
{
	// ****************************************************************************************
	// ***   ParaWin - Form used for Configuring and testing user-controlled acquisition    ***
	// ***             parameters such as protocols, PIDs, and channels to plot             ***
	// ****************************************************************************************
	public partial class ParaWin : System.Windows.Forms.Form
	{
		/// <summary>
		/// Forwards to the connect button's handler, passing this form and the evt object rather
		/// than the menu's own event arguments.
		/// </summary>
		private void menuItemConnect_Click(object sender, System.EventArgs e)
		{
			buttonConnect_Click(this, evt);
		}

		/// <summary>
		/// What happens depends on the shared acquisition method: simulation shows an error box,
		/// ELM closes the main window's serial port, and method 2 runs the connect button's
		/// handler. Any other value matches no case and does nothing.
		/// </summary>
		private void menuItemDisconnect_Click(object sender, System.EventArgs e)
		{
			//************************
			//***** disconnect *****
			//************************

			switch(TormeTra.AcquisitionMethod)
			{
				case TormeTra.SIMULATION:
					MessageBox.Show(TormeTra.capSimSelected, TormeTra.capSimAppName,MessageBoxButtons.OK,MessageBoxIcon.Error);
					break;
				case TormeTra.ELM:
					// The port belongs to the MDI parent, so the cast needs this form to be hosted
					// as a child of a MainWindow; otherwise the cast throws.
					if(((MainWindow) this.MdiParent).serialPort1.IsOpen)
						((MainWindow) this.MdiParent).serialPort1.Close();
                    break;
				case 2:
					buttonConnect_Click(this, evt);
					break;
			}
		}

		/// <summary>
		/// File layout is a version string that is read and discarded, a UInt32 protocol ID, the
		/// VIN string, then records until PeekChar reports end of stream. Each record holds a mode
		/// byte, a PID byte, a byte count, the description, metric min and max doubles, metric
		/// units, English min and max doubles, English units and the acronym. This is the order
		/// menuItemSaveConfiguration_Click writes.
		/// </summary>
		private void menuItemLoadConfiguration_Click(object sender, System.EventArgs e)
		{
			// The wait cursor stays up through the dialog and the whole read, and is reset only at
			// the end of the method.
			Cursor = Cursors.WaitCursor;
			parOpenFile.InitialDirectory =TormeTra.DataFileDirectory;
			parOpenFile.Filter = "Network Configuration Files (*.dnt) |*.dnt| All Files (*.*)|*.*";
			parOpenFile.FilterIndex = 1;
			parOpenFile.FileName = "";
			if( parOpenFile.ShowDialog() == System.Windows.Forms.DialogResult.OK)
			{
				FileStream paraFile = new FileStream(parOpenFile.FileName,FileMode.Open, FileAccess.Read);
				BinaryReader paraReader = new BinaryReader(paraFile);

				//Version number
				paraReader.ReadString();

				//read protocol ID
				TormeTra.ExtendedProtocolID = paraReader.ReadUInt32();

				// The saved ID is kept as ExtendedProtocolID, while ProtocolID gets a remapped
				// value for two ISO15765 IDs. The 29-bit 500 ID yields the 11-bit 500 ID, the
				// 11-bit 250 ID yields the 29-bit 250 ID, and any other ID is copied unchanged.
				if(TormeTra.ExtendedProtocolID == (uint)TormeTra.ProtocolIds.ISO15765_29BIT_500)
					TormeTra.ProtocolID = (uint)TormeTra.ProtocolIds.ISO15765_11BIT_500;
				else if (TormeTra.ExtendedProtocolID == (int)TormeTra.ProtocolIds.ISO15765_11BIT_250)
					TormeTra.ProtocolID = (uint)TormeTra.ProtocolIds.ISO15765_29BIT_250;
				else
					TormeTra.ProtocolID = TormeTra.ExtendedProtocolID;

				//read vehicle ID
				textBoxVIN.Text = paraReader.ReadString();

				//Clear PID listview
				listViewPIDs.Items.Clear();

				// These locals hold one record's fields as display text, so the list view row can
				// be built only after every field has been read.
				string tempString1 = null;
				string tempString2 = null;
				string tempString3 = null;
				string tempString4 = null;
				string tempString5 = null;
				string tempString6 = null;
				string tempString7 = null;
				string tempString8 = null;
				string tempString9 = null;
				string tempString10 = null;
				string tempString11 = null;
				byte tempByte1 = 0;
				double tempDoubleVar = 0.0;
				int index = 0;

				//read the engine PIDs file
				while (paraReader.PeekChar() != -1)
				{
					//read mode
					tempByte1 = paraReader.ReadByte();
					// Mode is kept as uppercase hex text without leading zeros, so mode byte 1
					// becomes "1" and 0x22 becomes "22"; saving parses it back with base 16.
					tempString1 = tempByte1.ToString("X").ToUpper();

					tempByte1 = paraReader.ReadByte();
					// The PID byte doubles as the PIDlist index. A second record with the same PID
					// overwrites the earlier entry but still adds another list row.
					index = tempByte1;

					PIDlist[index].PID = tempByte1;

					// Known PIDs switch on dash gauges: 12 RPM, 13 kph, 11 MAP, 5 ECT, 17 TP and
					// 15 O2S1. Flags are only ever set to true here, so gauges enabled by an
					// earlier load stay enabled.
					switch(tempByte1)
					{
						case 12:
							TormeTra.DashGaugeValid[(int)TormeTra.DashElements.RPM] = true;
							break;
						case 13:
							TormeTra.DashGaugeValid[(int)TormeTra.DashElements.kph] = true;
							break;
						case 11:
							TormeTra.DashGaugeValid[(int)TormeTra.DashElements.MAP] = true;
							break;
						case 5:
							TormeTra.DashGaugeValid[(int)TormeTra.DashElements.ECT] = true;
							break;
						case 17:
							TormeTra.DashGaugeValid[(int)TormeTra.DashElements.TP] = true;
							break;
						case 15:
							TormeTra.DashGaugeValid[(int)TormeTra.DashElements.O2S1] = true;
							break;
						case 0x0E:
						case 0x10:
							//Do nothing for NVLD codes, don't want to reset them to TRUE
							break;
						default:
							break;
					}
					
					// The PID column is hex text, so PID 12 shows as "C"; saving parses this
					// column with AllowHexSpecifier to find the PIDlist entry.
					tempString2 = tempByte1.ToString("X").ToUpper();

					//Set current mode and PID
					PIDlist[index].Mode = tempString1;
					
					// This byte is the count of data bytes for the PID, kept in PIDlist and shown
					// as decimal text.
					tempByte1 = paraReader.ReadByte();
					PIDlist[index].NumberOfBytes = tempByte1;
					tempString3 = tempByte1.ToString();

					tempString4 = paraReader.ReadString();
					PIDlist[index].Description = tempString4;

					tempDoubleVar =  paraReader.ReadDouble();
					PIDlist[index].MetricMin = tempDoubleVar;
					tempString5 = tempDoubleVar.ToString();

					tempDoubleVar =  paraReader.ReadDouble();
					PIDlist[index].MetricMax = tempDoubleVar;
					tempString6 = tempDoubleVar.ToString();

					tempString7 = paraReader.ReadString();
					PIDlist[index].MetricUnits = tempString7;
					tempDoubleVar =  paraReader.ReadDouble();
					PIDlist[index].EnglishMin = tempDoubleVar;
					tempString8 = tempDoubleVar.ToString();

					tempDoubleVar =  paraReader.ReadDouble();
					PIDlist[index].EnglishMax = tempDoubleVar;
					tempString9 = tempDoubleVar.ToString();
					tempString10 = paraReader.ReadString();
					PIDlist[index].EnglishUnits = tempString10;
					tempString11 = paraReader.ReadString();
					PIDlist[index].Acronym = tempString11;

					switch(tempByte1)
					{
						case 12:
							TormeTra.DashGaugeValid[(int)TormeTra.DashElements.RPM] = true;
							break;
						case 13:
							TormeTra.DashGaugeValid[(int)TormeTra.DashElements.kph] = true;
							break;
						case 11:
							TormeTra.DashGaugeValid[(int)TormeTra.DashElements.MAP] = true;
							break;
						case 5:
							TormeTra.DashGaugeValid[(int)TormeTra.DashElements.ECT] = true;
							break;
						case 17:
							TormeTra.DashGaugeValid[(int)TormeTra.DashElements.TP] = true;
							break;
						case 15:
							TormeTra.DashGaugeValid[(int)TormeTra.DashElements.O2S1] = true;
							break;
						case 0x0E:
						case 0x10:
							//Do nothing for NVLD codes, don't want to reset them to TRUE
							break;
						default:
							break;
					}

					// Create a new item and set the Text property to the string
					ListViewItem listViewItem1 = new ListViewItem(tempString1);
		
					// Add SubItems to the remaining columns
					listViewItem1.SubItems.Add(tempString2);
					listViewItem1.SubItems.Add(tempString3);
					listViewItem1.SubItems.Add(tempString4);
					listViewItem1.SubItems.Add(tempString5);
					listViewItem1.SubItems.Add(tempString6);
					listViewItem1.SubItems.Add(tempString7);
					listViewItem1.SubItems.Add(tempString8);
					listViewItem1.SubItems.Add(tempString9);
					listViewItem1.SubItems.Add(tempString10);
					listViewItem1.SubItems.Add(tempString11);

					// Add the item to the ListView.
					listViewPIDs.Items.Add(listViewItem1);

					//Hide the first three columns
					for(int i=0;i<3;i++)
						listViewPIDs.Columns[i].Width = 0;

					// In WinForms, width 0 hides a column and -2 sizes it to its header. Only the
					// unit system chosen by TormeTra.English shows its min, max and units columns.
					// The widths are reapplied for every record, so a file with no records leaves
					// them as they were.
					if(TormeTra.English)
					{
						listViewPIDs.Columns[(int)TormeTra.PIDInfoTable.MetricMin].Width = 0;
						listViewPIDs.Columns[(int)TormeTra.PIDInfoTable.MetricMax].Width = 0;
						listViewPIDs.Columns[(int)TormeTra.PIDInfoTable.MetricUnits].Width = 0;
						listViewPIDs.Columns[(int)TormeTra.PIDInfoTable.EnglishMin].Width = - 2;
						listViewPIDs.Columns[(int)TormeTra.PIDInfoTable.EnglishMax].Width = -2;
						listViewPIDs.Columns[(int)TormeTra.PIDInfoTable.EnglishUnits].Width = -2;
					}
					else
					{
						listViewPIDs.Columns[(int)TormeTra.PIDInfoTable.MetricMin].Width = - 2;
						listViewPIDs.Columns[(int)TormeTra.PIDInfoTable.MetricMax].Width = -2;
						listViewPIDs.Columns[(int)TormeTra.PIDInfoTable.MetricUnits].Width = -2;
						listViewPIDs.Columns[(int)TormeTra.PIDInfoTable.EnglishMin].Width = 0;
						listViewPIDs.Columns[(int)TormeTra.PIDInfoTable.EnglishMax].Width = 0;
						listViewPIDs.Columns[(int)TormeTra.PIDInfoTable.EnglishUnits].Width = 0;
					}
			
					listViewPIDs.Columns[(int)TormeTra.PIDInfoTable.Description].Width = -2;
					// Column 11 is sized to its header together with the description column.
					listViewPIDs.Columns[11].Width = -2;
				}
				// This flag is set after the loop however many records were read, including none.
				TormeTra.ValidParameters = true;

				//Close files
				paraReader.Close();
				paraFile.Close();
			}
			Cursor = Cursors.Default;
		}

		/// <summary>
		/// Writes TormeTra.Version, then ExtendedProtocolID rather than the remapped ProtocolID,
		/// then the VIN, then one record per list row in display order. Field values come from
		/// PIDlist; the row supplies only the PID used as the index.
		/// </summary>
		private void menuItemSaveConfiguration_Click(object sender, System.EventArgs e)
		{
			//Saving network configuration parameters

			paraSaveFile.InitialDirectory = TormeTra.DataFileDirectory;
			paraSaveFile.Filter = "Network Configuration Files (*.dnt) |*.dnt| All Files (*.*)|*.*";
			paraSaveFile.FilterIndex = 1;
			paraSaveFile.FileName = "";
			if( paraSaveFile.ShowDialog() == System.Windows.Forms.DialogResult.OK)
			{
				FileStream paraFile = File.Create(paraSaveFile.FileName);
				BinaryWriter paraWriter = new BinaryWriter(paraFile);
				paraWriter.Write(TormeTra.Version);

				//save protocol ID
				paraWriter.Write(TormeTra.ExtendedProtocolID);

				//save vin as a string
				if(textBoxVIN.Text == "")
					textBoxVIN.Text = "GENERIC";
				// An empty VIN has just been replaced with "GENERIC", in the text box as well as
				// in the file.
				paraWriter.Write(textBoxVIN.Text);

				//save PIDs
				int index=0;
				// A row whose PID column reads "C" parses to 12, so the fields of PIDlist[12] are
				// written for it.
				for(int number = 0;number<listViewPIDs.Items.Count;number++)
				{
					//Convert PID number from hex string to decimal
					index = int.Parse(listViewPIDs.Items[number].SubItems[(int)TormeTra.PIDInfoTable.PID].Text,NumberStyles.AllowHexSpecifier);

					// Mode text such as "1" from the loader converts back to byte 1, matching the
					// ReadByte that reads it on load.
					paraWriter.Write(Convert.ToByte(PIDlist[index].Mode, 16));//Mode

					paraWriter.Write(PIDlist[index].PID);//PID number

					paraWriter.Write(PIDlist[index].NumberOfBytes);//Number of bytes

					paraWriter.Write(PIDlist[index].Description);//Description

					paraWriter.Write(PIDlist[index].MetricMin);//MetricMin

					paraWriter.Write(PIDlist[index].MetricMax);//MetricMax

					paraWriter.Write(PIDlist[index].MetricUnits);//MetricUnits

					paraWriter.Write(PIDlist[index].EnglishMin);//EnglishMin

					paraWriter.Write(PIDlist[index].EnglishMax);//EnglishMax

					paraWriter.Write(PIDlist[index].EnglishUnits);//EnglishUnits

					paraWriter.Write(PIDlist[index].Acronym);//Acronym
				}

				//close files
				paraFile.Close();
				paraWriter.Close();
			}
		}

		/// <summary>
		/// A double-click on the VIN box runs the Get VIN button's handler with the same arguments.
		/// </summary>
		private void textBoxVIN_DoubleClick(object sender, System.EventArgs e)
		{
			buttonGetVIN_Click(this,e);
		}

		/// <summary>
		/// Assigns the focused PID row to the first free channel. A slot is free when
		/// ChannelNames[i] still equals its placeholder "Channel i". If channels 0 and 1 hold
		/// acronyms and ChannelNames[2] is "Channel 2", NextAvailableChannel becomes 2. When no
		/// slot matches, NextAvailableChannel keeps whatever value it already held.
		/// </summary>
		private void listViewPIDs_DoubleClick(object sender, System.EventArgs e)
		{
			string tempString;
			for (int i = 0; i < 8; i++)
			{
				tempString = "Channel " + i;
				if(TormeTra.ChannelNames[i] == tempString)
				{
					TormeTra.NextAvailableChannel = i;
					break;
				}
			}

			// A value of 8 or more means no slot is open, and nothing is assigned.
			if(TormeTra.NextAvailableChannel < 8)
			{
				string testString = listViewPIDs.FocusedItem.SubItems[(int)TormeTra.PIDInfoTable.Acronym].Text.ToString();
				TormeTra.ChannelNames[TormeTra.NextAvailableChannel] = listViewPIDs.FocusedItem.SubItems[(int)TormeTra.PIDInfoTable.Acronym].Text.ToString();
				if(TormeTra.English == false)
				{
					// The range is widened to whole numbers: a min of "-40.5" floors to -41 and a
					// max of "215.2" ceils to 216.
					TormeTra.ChannelMin[TormeTra.NextAvailableChannel] = Convert.ToInt32(Math.Floor(Convert.ToDouble(listViewPIDs.FocusedItem.SubItems[(int)TormeTra.PIDInfoTable.MetricMin].Text.ToString())));
					TormeTra.ChannelMax[TormeTra.NextAvailableChannel] = Convert.ToInt32(Math.Ceiling(Convert.ToDouble(listViewPIDs.FocusedItem.SubItems[(int)TormeTra.PIDInfoTable.MetricMax].Text.ToString())));

					TormeTra.ChannelUnits[TormeTra.NextAvailableChannel] = listViewPIDs.FocusedItem.SubItems[(int)TormeTra.PIDInfoTable.MetricUnits].Text.ToString();
				}
				else
				{
					TormeTra.ChannelMin[TormeTra.NextAvailableChannel] = Convert.ToInt32(Math.Floor(Convert.ToDouble(listViewPIDs.FocusedItem.SubItems[(int)TormeTra.PIDInfoTable.EnglishMin].Text.ToString())));
					TormeTra.ChannelMax[TormeTra.NextAvailableChannel] = Convert.ToInt32(Math.Ceiling(Convert.ToDouble(listViewPIDs.FocusedItem.SubItems[(int)TormeTra.PIDInfoTable.EnglishMax].Text.ToString())));

					TormeTra.ChannelUnits[TormeTra.NextAvailableChannel] = listViewPIDs.FocusedItem.SubItems[(int)TormeTra.PIDInfoTable.EnglishUnits].Text.ToString();
				}

				// ChannelIDString joins ModePrefix with the row's PID text as shown, which is hex
				// for files loaded here.
				TormeTra.ChannelIDString[TormeTra.NextAvailableChannel] = TormeTra.ModePrefix + listViewPIDs.FocusedItem.SubItems[(int)TormeTra.PIDInfoTable.PID].Text.ToString();

				// For acquisition method 3, the PID column is parsed as decimal and
				// mtsChannelNumber comes from the item's first column as hex. The metric range is
				// stored without rounding in mtsChannelMin and mtsChannelMax. When the Mode column
				// is not "0", that range is replaced by the English min and max of the matching
				// mtsInputInfo entry, and the slot's calibrate button is enabled.
				if(TormeTra.AcquisitionMethod == 3)
				{
					string value = listViewPIDs.FocusedItem.SubItems[(int)TormeTra.PIDInfoTable.PID].Text.ToString();
					TormeTra.ChannelID[TormeTra.NextAvailableChannel] = UInt32.Parse(value);
					TormeTra.mtsChannelNumber[TormeTra.NextAvailableChannel] = UInt32.Parse(listViewPIDs.FocusedItem.Text.ToString(), NumberStyles.AllowHexSpecifier); ;

					TormeTra.mtsChannelMax[TormeTra.NextAvailableChannel] = Convert.ToDouble(listViewPIDs.FocusedItem.SubItems[(int)TormeTra.PIDInfoTable.MetricMax].Text.ToString());
					TormeTra.mtsChannelMin[TormeTra.NextAvailableChannel] = Convert.ToDouble(listViewPIDs.FocusedItem.SubItems[(int)TormeTra.PIDInfoTable.MetricMin].Text.ToString());

					if(listViewPIDs.FocusedItem.SubItems[(int)TormeTra.PIDInfoTable.Mode].Text.ToString() != "0")
					{
						TormeTra.mtsChannelMax[TormeTra.NextAvailableChannel] = TormeTra.mtsInputInfo[TormeTra.mtsChannelNumber[TormeTra.NextAvailableChannel]].EnglishMax;
						TormeTra.mtsChannelMin[TormeTra.NextAvailableChannel] = TormeTra.mtsInputInfo[TormeTra.mtsChannelNumber[TormeTra.NextAvailableChannel]].EnglishMin;
						EnableCalibrateButton(TormeTra.NextAvailableChannel);
					}
				}
				else
					TormeTra.ChannelID[TormeTra.NextAvailableChannel] = UInt32.Parse(listViewPIDs.FocusedItem.SubItems[(int)TormeTra.PIDInfoTable.PID].Text.ToString(), NumberStyles.AllowHexSpecifier);

				// Pushes the slot's new values out to that channel's controls on the form.
				LoadChannelSelectInformation(TormeTra.NextAvailableChannel);
				// The scan at the top of the next double-click resets this value whenever a
				// placeholder slot exists.
				TormeTra.NextAvailableChannel++;
			}
		}

		/// <summary>
		/// Adding mirrors the double-click handler but writes to the slot the caller gives, whether
		/// or not that slot is free. With no selected row it shows a message and stops. Removing
		/// clears ChannelID and restores the slot's defaults.
		/// </summary>
		private void AddRemoveChannel(UInt32 ChannelNumber, bool Add)
		{
			string temp;
			if(Add)
			{
				if (listViewPIDs.SelectedItems.Count == 0)
				{
					MessageBox.Show("Please select a PID to add.", "ERROR");
					return;
				}
					

				listViewPIDs.FocusedItem.SubItems[(int)TormeTra.PIDInfoTable.Acronym].Text.ToString();
				TormeTra.ChannelNames[ChannelNumber] = listViewPIDs.FocusedItem.SubItems[(int)TormeTra.PIDInfoTable.Acronym].Text.ToString();
				if(!TormeTra.English)
				{
					TormeTra.ChannelMin[ChannelNumber] = Convert.ToInt32(Math.Floor(Convert.ToDouble(listViewPIDs.FocusedItem.SubItems[(int)TormeTra.PIDInfoTable.MetricMin].Text.ToString())));
					TormeTra.ChannelMax[ChannelNumber] = Convert.ToInt32(Math.Ceiling(Convert.ToDouble(listViewPIDs.FocusedItem.SubItems[(int)TormeTra.PIDInfoTable.MetricMax].Text.ToString())));

					TormeTra.ChannelUnits[ChannelNumber] = listViewPIDs.FocusedItem.SubItems[(int)TormeTra.PIDInfoTable.MetricUnits].Text.ToString();
				}
				else
				{
					TormeTra.ChannelMin[ChannelNumber] = Convert.ToInt32(Math.Floor(Convert.ToDouble(listViewPIDs.FocusedItem.SubItems[(int)TormeTra.PIDInfoTable.EnglishMin].Text.ToString())));
					TormeTra.ChannelMax[ChannelNumber] = Convert.ToInt32(Math.Ceiling(Convert.ToDouble(listViewPIDs.FocusedItem.SubItems[(int)TormeTra.PIDInfoTable.EnglishMax].Text.ToString())));

					TormeTra.ChannelUnits[ChannelNumber] = listViewPIDs.FocusedItem.SubItems[(int)TormeTra.PIDInfoTable.EnglishUnits].Text.ToString();
				}

				TormeTra.ChannelIDString[ChannelNumber] = TormeTra.ModePrefix + listViewPIDs.FocusedItem.SubItems[(int)TormeTra.PIDInfoTable.PID].Text.ToString();

				// Same method-3 handling as in listViewPIDs_DoubleClick: decimal PID, hex channel
				// number, and mtsInputInfo ranges when the mode is not "0".
				if(TormeTra.AcquisitionMethod == 3)
				{
					temp = listViewPIDs.FocusedItem.SubItems[(int)TormeTra.PIDInfoTable.PID].Text.ToString();
					TormeTra.ChannelID[ChannelNumber] = UInt32.Parse(temp);
					TormeTra.mtsChannelNumber[ChannelNumber] = UInt32.Parse(listViewPIDs.FocusedItem.Text.ToString(), NumberStyles.AllowHexSpecifier);

					TormeTra.mtsChannelMax[ChannelNumber] = Convert.ToDouble(listViewPIDs.FocusedItem.SubItems[(int)TormeTra.PIDInfoTable.MetricMax].Text.ToString());
					TormeTra.mtsChannelMin[ChannelNumber] = Convert.ToDouble(listViewPIDs.FocusedItem.SubItems[(int)TormeTra.PIDInfoTable.MetricMin].Text.ToString());

					listViewPIDs.FocusedItem.SubItems[(int)TormeTra.PIDInfoTable.Mode].Text.ToString();
					if(listViewPIDs.FocusedItem.SubItems[(int)TormeTra.PIDInfoTable.Mode].Text.ToString() != "0")
					{
						TormeTra.mtsChannelMax[ChannelNumber] = TormeTra.mtsInputInfo[TormeTra.mtsChannelNumber[ChannelNumber]].EnglishMax;
						TormeTra.mtsChannelMin[ChannelNumber] = TormeTra.mtsInputInfo[TormeTra.mtsChannelNumber[ChannelNumber]].EnglishMin;
						EnableCalibrateButton((int)ChannelNumber);
					}
				}
				else
					TormeTra.ChannelID[ChannelNumber] = UInt32.Parse(listViewPIDs.FocusedItem.SubItems[(int)TormeTra.PIDInfoTable.PID].Text.ToString(), NumberStyles.AllowHexSpecifier);

				LoadChannelSelectInformation((int)ChannelNumber);
			}
			else
			{
				// Restoring the name "Channel n" is what lets the double-click scan treat the slot
				// as free again. Label numbering is one-based, so slot 0 shows "Parameter 1:".
				// Channel numbers above 7 match no case, and only their ChannelID entry changes.
				TormeTra.ChannelID[ChannelNumber] = 0;
				switch(ChannelNumber)
				{
					case 0:
						labelParameter0.Text = "Parameter 1:";
						chan0Name.Text = "Channel 0";
						TormeTra.ChannelNames[0] = "Channel 0";
						TormeTra.ChannelMin[0] = 0;
						TormeTra.ChannelMax[0] = 100;
						chan0MIN.Text = "0";
						chan0MAX.Text = "100";
						textBoxMinValueChannel00.Text = "";
						textBoxMaxValueChannel00.Text = "";
						// Calibrate goes back to disabled; in this code only the add path's
						// EnableCalibrateButton call turns it on again.
						buttonCalibrate00.Enabled = false;
						break;
					case 1:
						labelParameter1.Text = "Parameter 2:";
						chan1Name.Text = "Channel 1";
						TormeTra.ChannelNames[1] = "Channel 1";
						TormeTra.ChannelMin[1] = 0;
						TormeTra.ChannelMax[1] = 100;
						chan1MIN.Text = "0";
						chan1MAX.Text = "100";
						textBoxMinValueChannel01.Text = "";
						textBoxMaxValueChannel01.Text = "";
						buttonCalibrate01.Enabled = false;
						break;
					case 2:
						labelParameter2.Text = "Parameter 3:";
						chan2Name.Text = "Channel 2";
						TormeTra.ChannelNames[2] = "Channel 2";
						TormeTra.ChannelMin[2] = 0;
						TormeTra.ChannelMax[2] = 100;
						chan2MIN.Text = "0";
						chan2MAX.Text = "100";
						textBoxMinValueChannel02.Text = "";
						textBoxMaxValueChannel02.Text = "";
						buttonCalibrate02.Enabled = false;
						break;
					case 3:
						labelParameter3.Text = "Parameter 4:";
						chan3Name.Text = "Channel 3";
						TormeTra.ChannelNames[3] = "Channel 3";
						TormeTra.ChannelMin[3] = 0;
						TormeTra.ChannelMax[3] = 100;
						chan3MIN.Text = "0";
						chan3MAX.Text = "100";
						textBoxMinValueChannel03.Text = "";
						textBoxMaxValueChannel03.Text = "";
						buttonCalibrate03.Enabled = false;
						break;
					case 4:
						labelParameter4.Text = "Parameter 5:";
						chan4Name.Text = "Channel 4";
						TormeTra.ChannelNames[4] = "Channel 4";
						TormeTra.ChannelMin[4] = 0;
						TormeTra.ChannelMax[4] = 100;
						chan4MIN.Text = "0";
						chan4MAX.Text = "100";
						textBoxMinValueChannel04.Text = "";
						textBoxMaxValueChannel04.Text = "";
						buttonCalibrate04.Enabled = false;
						break;
					case 5:
						labelParameter5.Text = "Parameter 6:";
						chan5Name.Text = "Channel 5";
						TormeTra.ChannelNames[5] = "Channel 5";
						TormeTra.ChannelMin[5] = 0;
						TormeTra.ChannelMax[5] = 100;
						chan5MIN.Text = "0";
						chan5MAX.Text = "100";
						textBoxMinValueChannel05.Text = "";
						textBoxMaxValueChannel05.Text = "";
						buttonCalibrate05.Enabled = false;
						break;
					case 6:
						labelParameter6.Text = "Parameter 7:";
						chan6Name.Text = "Channel 6";
						TormeTra.ChannelNames[6] = "Channel 6";
						TormeTra.ChannelMin[6] = 0;
						TormeTra.ChannelMax[6] = 100;
						chan6MIN.Text = "0";
						chan6MAX.Text = "100";
						textBoxMinValueChannel06.Text = "";
						textBoxMaxValueChannel06.Text = "";
						buttonCalibrate06.Enabled = false;
						break;
					case 7:
						labelParameter7.Text = "Parameter 8:";
						chan7Name.Text = "Channel 7";
						TormeTra.ChannelNames[7] = "Channel 7";
						TormeTra.ChannelMin[7] = 0;
						TormeTra.ChannelMax[7] = 100;
						chan7MIN.Text = "0";
						chan7MAX.Text = "100";
						textBoxMinValueChannel07.Text = "";
						textBoxMaxValueChannel07.Text = "";
						buttonCalibrate07.Enabled = false;
						break;
				}
			}
		}

		private void ELMSpeed_CheckChanged(object sender, System.EventArgs e)
		{

		}
		private void tabPageConnection_Leave(object sender, System.EventArgs e)
		{
		}


	}
}
