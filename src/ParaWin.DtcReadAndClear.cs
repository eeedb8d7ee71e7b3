/*
 * Event handlers for a parameter form: editing per-channel minimum and maximum limits, adding or
 * removing channels, reading and clearing diagnostic trouble codes, and refreshing the OBD II and
 * parameter tabs when they are entered. Several handlers take a channel number and an action from
 * the sending control's Name, so controls must follow that naming pattern or the conversions
 * throw. The trouble-code handlers branch on TormeTra.AcquisitionMethod. The ELM327 path opens the
 * parent MainWindow's serial port and resets the device itself; the OT1 clear path writes to this
 * form's own serialPort1. Reading codes is passed to MainWindow.ReadDTCs and LookupDTCs, and the
 * results go into TormeTra members and on-screen lists.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Resources;
using System.IO.Ports;
using System.Threading;

namespace CaldeBex
{
	/// <summary>
	/// Summary description for ParaWin.
	/// </summary>
	public partial class ParaWin : System.Windows.Forms.Form
	{
        /// <summary>
        /// Runs when a Min or Max text box loses focus. It stores the typed value in
        /// TormeTra.ChannelMin or ChannelMax and copies it to the matching chanNMIN or chanNMAX
        /// control. The name must be at least ten characters long, because characters 7 to 9 are
        /// read as well as the last two.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void ChannelLimit_Leave(System.Object sender, System.EventArgs e)
		{
			string name = ((TextBox)sender).Name;
			// The last two characters give the channel: a name ending in "03" yields id 3. A
			// non-numeric ending makes Convert.ToInt16 throw FormatException.
			string StringID = name.Substring (name.Length - 2, 2);
			// Characters 7 to 9 of the name decide the limit type; anything other than "Min" is
			// taken as a maximum.
			string MaxOrMin = name.Substring (7, 3);
			int	int32Val;
			int id = Convert.ToInt16 (StringID);

			// Nothing is stored unless the user edited the box and left it non-empty, so clearing
			// the box keeps the previous limit.
			if (((TextBox)sender).Modified & ((TextBox)sender).Text != "")
			{
				// For example, "40000" parses as an Int32 but fails the Int16 range test, so it is
				// rejected like non-numeric text.
				bool TextValid = Int32.TryParse(((TextBox)sender).Text, out int32Val) && int32Val >= Int16.MinValue && int32Val <= Int16.MaxValue;
				if (! TextValid)
				{
					MessageBox.Show ("You must enter an integer value in the Min/Max field", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
					// Returning here leaves the stored limit unchanged while the rejected text
					// stays in the box.
					return;
				}

				if (MaxOrMin == "Min")
				{
					// TryParse accepts any Int32, so the check above also limits the value to
					// -32768 to 32767, the range Convert.ToInt16 accepts without
					// OverflowException.
					TormeTra.ChannelMin[id] = Convert.ToInt16(((TextBox)sender).Text);
					// The array is written first, then only ids 0 to 7 have a control to update.
					// Any other id is stored but not shown.
					switch (id)
					{
						case 0:
							chan0MIN.Value = TormeTra.ChannelMin[id];
							break;

						case 1:
							chan1MIN.Value = TormeTra.ChannelMin[id];
							break;

						case 2:
							chan2MIN.Value = TormeTra.ChannelMin[id];
							break;

						case 3:
							chan3MIN.Value = TormeTra.ChannelMin[id];
							break;

						case 4:
							chan4MIN.Value = TormeTra.ChannelMin[id];
							break;

						case 5:
							chan5MIN.Value = TormeTra.ChannelMin[id];
							break;

						case 6:
							chan6MIN.Value = TormeTra.ChannelMin[id];
							break;

						case 7:
							chan7MIN.Value = TormeTra.ChannelMin[id];
							break;
					}
				}
				else
				{
					// Same flow as the minimum branch, but it writes ChannelMax and the chanNMAX
					// controls.
					TormeTra.ChannelMax[id] = Convert.ToInt16(((TextBox)sender).Text);
					switch (id)
					{
						case 0:
							chan0MAX.Value = TormeTra.ChannelMax[id];
							break;

						case 1:
							chan1MAX.Value = TormeTra.ChannelMax[id];
							break;

						case 2:
							chan2MAX.Value = TormeTra.ChannelMax[id];
							break;

						case 3:
							chan3MAX.Value = TormeTra.ChannelMax[id];
							break;

						case 4:
							chan4MAX.Value = TormeTra.ChannelMax[id];
							break;

						case 5:
							chan5MAX.Value = TormeTra.ChannelMax[id];
							break;

						case 6:
							chan6MAX.Value = TormeTra.ChannelMax[id];
							break;

						case 7:
							chan7MAX.Value = TormeTra.ChannelMax[id];
							break;
					}
				}
			}
		}



        /* Selecting or Deselecting Channels for OBD II */
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void ModifyChannels_Click(System.Object sender, System.EventArgs e)
		{
			// The wait cursor is set before the channel change and reset after it returns.
			Cursor = Cursors.WaitCursor;
			string name = ((Button)sender).Name;
			string StringID = name.Substring (name.Length - 2, 2);
			// Characters 6 to 8 of the button name select the action. Only "Add" adds; any other
			// text removes the channel.
			string AddOrRemove = name.Substring (6, 3);
			// Convert.ToUInt16 throws on a negative or non-numeric two-character suffix, so the
			// name must end in two digits.
			uint id = Convert.ToUInt16 (StringID);

			if (AddOrRemove == "Add")
			{
				this.AddRemoveChannel(id, true);
			}
			else
			{
				this.AddRemoveChannel(id, false);
			}
			Cursor = Cursors.Default;
		}


        /// <summary>
        /// Clears stored trouble codes by a different route for each acquisition method. On a
        /// confirmed clear, every non-simulation route sets the MIL picture and label to off and
        /// empties listViewDTC. The confirmation dialog is shown in every device branch before
        /// anything is cleared.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void buttonClearTroubleCodes_Click(System.Object sender, System.EventArgs e)
		{
			Cursor = Cursors.WaitCursor;

			switch (TormeTra.AcquisitionMethod)
			{
				// Simulation mode only shows a message; nothing is sent.
				case TormeTra.ET_SIMULATION:
					MessageBox.Show ("Cannot perform Clear DTC function in simulation mode");
					break;
	
				// The ELM327 route opens the parent's port and resets the adapter three times. It
				// then sends AT S0 and AT H1, which are ELM327 set commands for spaces off and
				// headers on, and reads one reply line before asking for confirmation.
				case TormeTra.ET_ELM327:
					try
					{
                        ((MainWindow)MdiParent).serialPort1.Open();
                        // Reset the device
                        ((MainWindow)MdiParent).SendString("AT Z\r");
					    Thread.Sleep (200);// Reset may require additional wait time between sends
						((MainWindow)MdiParent).SendString("AT Z\r");
					    Thread.Sleep (200);// Reset may require additional wait time between sends
						((MainWindow)MdiParent).SendString("AT Z\r");
					    Thread.Sleep (200);// Reset may require additional wait time between sends
						((MainWindow)MdiParent).SendString("AT S0\r");
					    Thread.Sleep (200);// Sleep may be required after set commands
						((MainWindow)MdiParent).serialPort1.DiscardInBuffer();
						((MainWindow)MdiParent).SendString ("AT H1\r");
					    Thread.Sleep (200);
						((MainWindow)MdiParent).serialPort1.ReadLine();

						// The port is already open while the dialog waits, and the close below
						// runs whether or not the user confirms.
						ConfirmClearDTCs ClearCodesDlg = new ConfirmClearDTCs();
						if (ClearCodesDlg.ShowDialog(this) == DialogResult.OK)
						{
							((MainWindow)MdiParent).SendString("04 \r");
							Thread.Sleep (250);// Sleep may be required after set commands
							// The MIL display is updated after a fixed 250 ms wait, without
							// reading any reply to the clear request.
							pictureBoxMILoff.Visible = true;
							pictureBoxMILon.Visible = false;
							labelMIL.Text = "MIL is Off";
							listViewDTC.Items.Clear();
						}
						((MainWindow)MdiParent).serialPort1.Close();
					}
					catch (Exception Exp)
					{
						Cursor = Cursors.Default;
						// Any exception in this block, including a failed Open, is reported as an
						// inaccessible port. The port is closed only if it was opened.
						MessageBox.Show (Exp.Message + "\nPort is not accessible", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
						if (((MainWindow)MdiParent).serialPort1.IsOpen)
						{
							((MainWindow)MdiParent).serialPort1.Close();
						}
					}
					break;

				// If not yet connected, the Connect button handler is invoked directly before the
				// dialog is shown.
				case TormeTra.ET_OBDLINK:
					if (! TormeTra.Connected)
					{
						EventArgs evtClick = new EventArgs();
						buttonConnect_Click (this, evtClick);
					}
					ConfirmClearDTCs ClearCodesDlg1 = new ConfirmClearDTCs();
					if (ClearCodesDlg1.ShowDialog(this) == DialogResult.OK)
					{
						// Clearing uses the channel and protocol ids held in TormeTra.
						TormeTra.ClearDTC (TormeTra.ChanID, TormeTra.ProtocolID);
						pictureBoxMILoff.Visible = true;
						pictureBoxMILon.Visible = false;
						labelMIL.Text = "MIL is Off";
						listViewDTC.Items.Clear();
					}
					break;

				// The OT1 route uses this form's serialPort1 rather than the parent window's port,
				// and opens it only if it is not already open.
				case TormeTra.ET_OT1:
					ConfirmClearDTCs ClearCodesDlg2 = new ConfirmClearDTCs();
					if (ClearCodesDlg2.ShowDialog(this) == DialogResult.OK)
					{
						Cursor = Cursors.WaitCursor;
						string buff = null;
						if (! serialPort1.IsOpen)
						{
							serialPort1.Open();
						}
						// Issue Clear DTCs Command
						serialPort1.Write("TxData31,0,3,01,4,\r");
						System.Threading.Thread.Sleep (250);
						// The reply size is sampled once, 250 ms after the write, so a reply that
						// arrives later counts as too short.
						int buffsize = serialPort1.BytesToRead;

						// 15 is minimum number of bytes that should be in an OTP1000 response
						if (buffsize < 15)
						{
							// With fewer than 15 bytes the method reports the count, closes the
							// port and returns. It resets the cursor itself because the final
							// reset is skipped.
							MessageBox.Show ("Function Failed, Return Buffer Count = " + buffsize, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
							serialPort1.Close();
							Cursor = Cursors.Default;
							return;
						}
						else
						{
							if (buffsize > 15)
							{
								// Leading bytes beyond 15 are thrown away so that only the last 15
								// are parsed. For example, 20 waiting bytes means 5 are skipped.
								for (int k = 0; k < (buffsize - 15); k++)
								{
									serialPort1.ReadByte();
								}
							}
							// Read Packet Info: "TXI" + bytes sent (2byte) + Channel + Time Code (4 byte) + "\r"
							serialPort1.ReadByte();
							// Two bytes are skipped, then four are read as characters. Each byte
							// goes through a string and UInt32 before Convert.ToChar, so byte 84
							// becomes 'T'.
							serialPort1.ReadByte();
							for (int i = 0; i < 4; i++)
							{
								buff += Convert.ToChar (Convert.ToUInt32(serialPort1.ReadByte().ToString()));
							}
							// Whatever remains of the 15-byte reply is discarded before the next
							// write.
							serialPort1.DiscardInBuffer();
						}

						// Expecting "TXI" as the start of the packet
						// Must resend command
						if (buff == "TXI")
						{
							serialPort1.Write("TxData31,0,3,01,4,\r");
							System.Threading.Thread.Sleep (100);
							buffsize = serialPort1.BytesToRead;
						}

						// Read Packet - we are expecting "TXI" no more checks at this time...
						buff = null;
						// The read request is written and the port is closed straight afterwards;
						// its reply is not read here.
						serialPort1.Write("RxData31,0,8,1000\r");

						serialPort1.Close();
						// The 1500 ms pause follows the close and blocks the UI thread before the
						// display is updated.
						System.Threading.Thread.Sleep(1500);

						Cursor = Cursors.Default;
						pictureBoxMILoff.Visible = true;
						pictureBoxMILon.Visible = false;
						labelMIL.Text = "MIL is Off";
						listViewDTC.Items.Clear();
					}
					break;
			}
			Cursor = Cursors.Default;
		}



        /// <summary>
        /// Shared by the stored-codes and pending-codes buttons. The button named
        /// "buttonPendingCodes" sets TormeTra.PendingDTC, which then decides which list is filled
        /// and whether the MIL indicator is touched.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void buttonReadCodes_Click(System.Object sender, System.EventArgs e)
		{
			// IsOn and NumberDTCs are passed by reference to ReadDTCs, which sets the values used
			// below. The initial 1 for pending reads matters only if ReadDTCs leaves IsOn alone.
			uint IsOn = 0, NumberDTCs = 0;

			Cursor = Cursors.WaitCursor;

			// The arrays have room for three codes. The display loops are bounded by NumberDTCs as
			// set by ReadDTCs, not by the array length.
			string[] DTCs = new string[3];
			string[] DTCDescription = new string[3];
            
			string name = ((Button)sender).Name;
			if (name == "buttonPendingCodes")
			{
				IsOn = 1;
				TormeTra.PendingDTC = true;
			}
			else
			{
				TormeTra.PendingDTC = false;
			}


			// Stays false unless a non-empty code is listed. It then triggers the "No Trouble
			// Codes" placeholder row.
			bool ChannelDTCsFound = false;

			switch (TormeTra.AcquisitionMethod)
			{
				case TormeTra.ET_SIMULATION:
 					MessageBox.Show ("Cannot perform Read DTC function in simulation mode", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
					break;

				case TormeTra.ET_ELM327:
					// The whole ELM327 read runs only when the parent's port is closed. If it is
					// already open, the case does nothing.
					if (! ((MainWindow)(this.MdiParent)).serialPort1.IsOpen)
					{
						try
						{
                            ((MainWindow)MdiParent).serialPort1.Open();
                            // Reset the device
                            ((MainWindow)MdiParent).SendString("AT Z\r");
						    Thread.Sleep (200);// Reset may require additional wait time between sends
							((MainWindow)MdiParent).SendString("AT Z\r");
						    Thread.Sleep (200);// Reset may require additional wait time between sends
							((MainWindow)MdiParent).SendString("AT Z\r");
						    Thread.Sleep (200);// Reset may require additional wait time between sends
							((MainWindow)MdiParent).SendString("AT S0\r");
						    Thread.Sleep (200);// Sleep may be required after set commands
							((MainWindow)MdiParent).serialPort1.DiscardInBuffer();
							((MainWindow)MdiParent).SendString ("AT DPN\r");
						    Thread.Sleep (200);
							string s = ((MainWindow)MdiParent).serialPort1.ReadLine();
							// The second character of the "AT DPN" reply is taken as the protocol
							// number and also indexes the combo-box conversion table; an
							// unexpected reply throws and is reported as a port error.
							TormeTra.ElmProtocol = Convert.ToInt32(s.Substring(1,1));
							comboBoxProtocolSelection.SelectedIndex = TormeTra.ElmToProtocolComboBoxConversion[TormeTra.ElmProtocol];
							// DeviceCommunicationError is cleared once the protocol reply has been
							// parsed and set in the catch, so it reflects this setup attempt.
							TormeTra.DeviceCommunicationError = false;
						}
						catch (Exception Exp)
						{
							Cursor = Cursors.Default;
							TormeTra.DeviceCommunicationError = true;
							MessageBox.Show (Exp.Message + "\nPort is not accessible", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
							if (((MainWindow)MdiParent).serialPort1.IsOpen)
							{
								((MainWindow)MdiParent).serialPort1.Close();
							}
							// Leaving the switch here skips the code read. The method's final line
							// then restores the cursor again.
							break;
						}
						// Only the list being refreshed is cleared, so the other list keeps its
						// earlier contents.
						if (TormeTra.PendingDTC) // Pending DTC list
						{
							listViewPendingDTC.Items.Clear();
						}
						else // DTC list
						{
							listViewDTC.Items.Clear();
						}

						//Fetch DTC List
						System.Threading.Thread.Sleep (300);
						((MainWindow)(MdiParent)).ReadDTCs (ref DTCs, ref IsOn, ref NumberDTCs);
						((MainWindow)(this.MdiParent)).LookupDTCs (DTCs, ref DTCDescription);

						// Show DTCs on screen
						for (int i = 0; i < NumberDTCs; i++)
						{
							// Empty entries are skipped, so a reply with only blank codes still
							// gets the placeholder row.
							if (DTCs[i] != "")
							{
								ChannelDTCsFound = true;
								ListViewItem lvi = new ListViewItem(DTCs[i]);
								lvi.SubItems.Add (DTCDescription[i]);
								if (TormeTra.PendingDTC) // Pending DTC list
								{
									listViewPendingDTC.Items.Add(lvi);
								}
								else // DTC list
								{
									listViewDTC.Items.Add (lvi);
								}
							}
						}
						if (! ChannelDTCsFound)
						{
							// The placeholder has "None" as its description so both columns are
							// filled.
							ListViewItem lvi = new ListViewItem("No Trouble Codes");
							if (TormeTra.PendingDTC) // Pending DTC list
							{
								lvi.SubItems.Add ("None");
								listViewPendingDTC.Items.Add (lvi);
							}
							else // DTC list
							{
								lvi.SubItems.Add ("None");
								listViewDTC.Items.Add (lvi);
							}
						}

						// The MIL indicator reflects IsOn only for stored codes; pending reads
						// leave it as it was.
						if (! TormeTra.PendingDTC)
						{
							//Update MIL Indicator
							if (IsOn == 0)
							{
								pictureBoxMILoff.Visible = true;
								pictureBoxMILon.Visible = false;
								labelMIL.Text = "MIL is Off";
							}
							else
							{
								pictureBoxMILoff.Visible = false;
								pictureBoxMILon.Visible = true;
								labelMIL.Text = "MIL is On";
							}
						}

						((MainWindow)MdiParent).SendString ("AT Z\r");
						((MainWindow)MdiParent).serialPort1.Close();
					}
					break;

				case TormeTra.ET_OBDLINK:
					// Connecting is attempted through the Connect handler. The read below runs
					// whatever that handler achieved.
					if (! TormeTra.Connected)
					{
						EventArgs evtClick = new EventArgs();
						buttonConnect_Click (this, evtClick);
					}
					if (TormeTra.PendingDTC) // Pending DTC list
					{
						listViewPendingDTC.Items.Clear();
					}
					else // DTC list
					{
						listViewDTC.Items.Clear();
					}

					//Fetch DTC List
					((MainWindow)(MdiParent)).ReadDTCs (ref DTCs, ref IsOn, ref NumberDTCs);
					((MainWindow)(MdiParent)).LookupDTCs (DTCs, ref DTCDescription);
					// Show DTCs on screen
					for (int i = 0; i < NumberDTCs; i++)
					{
						if (DTCs[i] != "")
						{
							ChannelDTCsFound = true;
							ListViewItem lvi = new ListViewItem(DTCs[i]);
							lvi.SubItems.Add (DTCDescription[i]);
							if (TormeTra.PendingDTC) // Pending DTC list
							{
								listViewPendingDTC.Items.Add(lvi);
							}
							else // DTC list
							{
								listViewDTC.Items.Add (lvi);
							}
						}
					}
					if (! ChannelDTCsFound)
					{
						ListViewItem lvi = new ListViewItem("No Trouble Codes");
						if (TormeTra.PendingDTC) // Pending DTC list
						{
							lvi.SubItems.Add ("None");
							listViewPendingDTC.Items.Add (lvi);
						}
						else // DTC list
						{
							lvi.SubItems.Add ("None");
							listViewDTC.Items.Add (lvi);
						}
					}

					if (! TormeTra.PendingDTC)
					{
						//Update MIL Indicator
						if (IsOn == 0)
						{
							pictureBoxMILoff.Visible = true;
							pictureBoxMILon.Visible = false;
							labelMIL.Text = "MIL is Off";
						}
						else
						{
							pictureBoxMILoff.Visible = false;
							pictureBoxMILon.Visible = true;
							labelMIL.Text = "MIL is On";
						}
					}
					break;
				
				case TormeTra.ET_OT1:
					// Pending reads are refused for OT1 with an informational message, and neither
					// list is cleared.
					if (TormeTra.PendingDTC)
					{
						MessageBox.Show ("Reading Pending DTCs\nis not supported\nby the OT1000 DeviceType", "Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
						Cursor = Cursors.Default;
						break;
					}
					else
					{
						// Inside this else PendingDTC is false, so the pending branches below
						// never run and rows always go to listViewDTC.
						listViewDTC.Items.Clear();

						//Fetch DTC List
						((MainWindow)(MdiParent)).ReadDTCs (ref DTCs, ref IsOn, ref NumberDTCs);
						((MainWindow)(MdiParent)).LookupDTCs (DTCs, ref DTCDescription);
						// Show DTCs on screen
						for (int i = 0; i < NumberDTCs; i++)
						{
							if (DTCs[i] != "")
							{
								ChannelDTCsFound = true;
								ListViewItem lvi = new ListViewItem(DTCs[i]);
								lvi.SubItems.Add (DTCDescription[i]);
								if (TormeTra.PendingDTC) // Pending DTC list
								{
									listViewPendingDTC.Items.Add(lvi);
								}
								else // DTC list
								{
									listViewDTC.Items.Add (lvi);
								}
							}
						}
						if (! ChannelDTCsFound)
						{
							ListViewItem lvi = new ListViewItem("No Trouble Codes");
							if (TormeTra.PendingDTC) // Pending DTC list
							{
								lvi.SubItems.Add ("None");
								listViewPendingDTC.Items.Add (lvi);
							}
							else // DTC list
							{
								lvi.SubItems.Add ("None");
								listViewDTC.Items.Add (lvi);
							}
						}

						// Update MIL Indicator
						if (! TormeTra.PendingDTC)
						{
							if (IsOn == 0)
							{
								pictureBoxMILoff.Visible = true;
								pictureBoxMILon.Visible = false;
								labelMIL.Text = "MIL is Off";
							}
							else
							{
								pictureBoxMILoff.Visible = false;
								pictureBoxMILon.Visible = true;
								labelMIL.Text = "MIL is On";
							}
						}
					}
					break;
			}
            Cursor = Cursors.Default;
		}

        /// <summary>
        /// Runs when the OBD II tab is entered. It syncs the device combo box and parameter list
        /// with the acquisition method and sets the Connect button to match TormeTra.Connected. On
        /// the first entry only, it may offer configuration validation and set ELM327 timing
        /// defaults.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void tabPageOBDII_Enter(System.Object sender, System.EventArgs e)
		{
			Cursor = Cursors.WaitCursor;
			// Simulation has no case here, so the combo box and parameter list are left unchanged.
			switch (TormeTra.AcquisitionMethod) // tell GUI what type of device that we're using.
			{
				case TormeTra.ET_ELM327:
					comboBoxDeviceType.SelectedIndex = 0;
					// ELM327 and OBDLINK reload the PID list only when TormeTra.ValidParameters is
					// false. OT1 reloads its parameters on every entry.
					if (! TormeTra.ValidParameters)
					{
						listViewPIDs.Items.Clear();
						this.GetParameters();
					}
					break;

				case TormeTra.ET_OBDLINK:
					comboBoxDeviceType.SelectedIndex = 1;
					if (! TormeTra.ValidParameters)
					{
						listViewPIDs.Items.Clear();
						this.GetParameters();
					}
					break;

				case TormeTra.ET_OT1:
					comboBoxDeviceType.SelectedIndex = 2;
					this.GetOT1Parameters();
					break;
			}
			if (TormeTra.Connected)
			{
				// Red with "Disconnect" means a connection is open; green with "Connect" means
				// none is.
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

			// FirstOBDIIAccess is cleared before the dialogs run, so the prompt and delay defaults
			// happen once even if a handler below re-enters this tab.
			if (TormeTra.FirstOBDIIAccess)
			{
				TormeTra.FirstOBDIIAccess = false;

				// The dialog appears only while the menu option is checked. Ticking checkBoxPrompt
				// unchecks the option, and later sessions then skip the dialog.
				if (((MainWindow)MdiParent).menuItemValidateConfigurationEnable.Checked)
				{
					ValidateOrConfigFile ValidateConfigDlg = new ValidateOrConfigFile();
					DialogResult result = DialogResult.None;
					result = ValidateConfigDlg.ShowDialog(this);
					// OK runs validation. Yes connects and then loads a configuration file. Any
					// other result changes nothing but the dialog is still disposed.
					if (result == DialogResult.OK)
					{
						((MainWindow)MdiParent).menuItemValidateConfigurationEnable.Checked = ! ValidateConfigDlg.checkBoxPrompt.Checked;
						this.buttonValidate_Click(this, evt);
					}
					else if (result == DialogResult.Yes)
					{
						((MainWindow)MdiParent).menuItemValidateConfigurationEnable.Checked = ! ValidateConfigDlg.checkBoxPrompt.Checked;
						this.menuItemConnect_Click(this, e);
						this.menuItemLoadConfiguration_Click (this, e);
					}
					ValidateConfigDlg.Dispose();
				}
				switch (TormeTra.AcquisitionMethod) // set delays based on device type.
				{
					case TormeTra.ET_SIMULATION:
						break;

					case TormeTra.ET_ELM327:
						// These ELM327 timing values are set only on first entry, so changes made
						// later in the session are not overwritten by re-entering the tab.
						TormeTra.ELMReadChannelDelay = 145; // Sufficient for ELMUsbUart plugged directly into OBDII Port
						TormeTra.ELMDelayBetweenChannelReads = 105; // Sufficient for ELMUsbUart plugged directly into OBDII Port
						TormeTra.ELMDelay = "50"; // At least 10 is required to get anything back
						break;

					case TormeTra.ET_OBDLINK:
						break;

					case TormeTra.ET_OT1:
						break;
				}
			}
			else
			{
				// Channel selection details for all eight channels are reloaded only on later
				// entries. The first entry skips this loop.
				for (int i = 0; i < 8; i++)
				{
					LoadChannelSelectInformation(i);
				}
			}
			Cursor = Cursors.Default;
		}

        /// <summary>
        /// Copies the stored names of the eight channels into the parameter labels when the tab
        /// control is entered.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void parTabControl_Enter(System.Object sender, System.EventArgs e)
		{
			// A channel id of 0 leaves its label text as it was, so unassigned channels are not
			// renamed.
			if (TormeTra.ChannelID[0] != 0)
			{
				labelParameter0.Text = TormeTra.ChannelNames[0];
			}
			if (TormeTra.ChannelID[1] != 0)
			{
				labelParameter1.Text = TormeTra.ChannelNames[1];
			}
			if (TormeTra.ChannelID[2] != 0)
			{
				labelParameter2.Text = TormeTra.ChannelNames[2];
			}
			if (TormeTra.ChannelID[3] != 0)
			{
				labelParameter3.Text = TormeTra.ChannelNames[3];
			}
			if (TormeTra.ChannelID[4] != 0)
			{
				labelParameter4.Text = TormeTra.ChannelNames[4];
			}
			if (TormeTra.ChannelID[5] != 0)
			{
				labelParameter5.Text = TormeTra.ChannelNames[5];
			}
			if (TormeTra.ChannelID[6] != 0)
			{
				labelParameter6.Text = TormeTra.ChannelNames[6];
			}
			if (TormeTra.ChannelID[7] != 0)
			{
				labelParameter7.Text = TormeTra.ChannelNames[7];
			}
		}
	}
}
