/*
 * The MainWindow context menu and File menu commands are routed to whichever child window is
 * active, chosen by EIndex and then by the selected tab. EIndex selects the window: 0 is
 * paraWindow, 1 is realTime, 2 is analysisWin, 3 is reportWin and -1 is none. contextMenu1_Popup
 * sets which items are visible before the menu opens, and each click handler forwards to the
 * matching graph, histogram, readout or report method. Print, page setup, print preview and
 * printer setup all use the same EIndex-then-tab dispatch. Replay toggling changes
 * TormeTra.ReplayData, the menu check mark and the graphs' stop and rawData flags together, and
 * the file handlers reduce chosen paths to bare file names for display.
 */
namespace CaldeBex
{
	using System;
	using System.IO;
	using System.Drawing;
	using System.Runtime.Serialization.Formatters;
	using System.Windows.Forms;
	using MTSSDKLib;			// Header for MTS board
	
	public partial class MainWindow : System.Windows.Forms.Form
	{
	
		/// <summary>
		/// Only hides and disables the new-panel so it takes no input. fileString1, the dialog
		/// result and the text box keep whatever a previous data pick stored.
		/// </summary>
		private void newPaneCancelButton_Click(object sender, System.EventArgs e)
		{
			this.mainWndowNewPanel.Enabled = false; 
			this.mainWndowNewPanel.Visible = false;
		}
		/// <summary>
		/// Lets the user pick a .DAT file starting in TormeTra.DataFileDirectory, then shows only
		/// its file name in newPanalDataTextBox. The full path stays in openData.FileName, because
		/// only fileString1 is trimmed.
		/// </summary>
		private void newPanelDataButton_Click(object sender, System.EventArgs e)
		{			
			// A fresh dialog is created on every click and kept in the openData field rather than
			// a local, so its FileName stays readable after this handler returns.
			openData = new OpenFileDialog();
			openData.Filter = "EDGE Data File|*.DAT";
			openData.InitialDirectory = TormeTra.DataFileDirectory;
			// The DialogResult is stored in dataButtonClick, but the branch below tests the file
			// name's length instead of this result.
			this.dataButtonClick = this.openData.ShowDialog();
			this.fileString1 = openData.FileName;
			if(this.fileString1.Length>0){				
				// Records the position of the last backslash so that only the file name follows
				// it. For example, "C:\Data\run1.DAT" gives index 7 and shows "run1.DAT". A path
				// without one (a Linux path) is kept whole, as the overlay opens the file it names.
				fileStringIndex = -1;
				for(int i=0; i < fileString1.Length; i++)
				{
					if(fileString1[i]=='\\'){
						fileStringIndex = i;
					}
				}
				// With no backslash the index stays -1, so Substring(0) returns the whole string
				// unchanged.
				this.fileString1 = this.fileString1.Substring(fileStringIndex+1);
			}
			else
			{
				// An empty FileName, as a new dialog has when nothing was chosen, is shown as this
				// placeholder text.
				this.fileString1 = "Not Opened";
			}
			this.newPanalDataTextBox.Text = this.fileString1;
		}
		
		/// <summary>
		/// Sets graph1.dataOpened to 1 first, so the replay handler it delegates to already sees
		/// that flag set. It passes on the same sender and event arguments.
		/// </summary>
		public void mainDataParFileMenu_Click(object sender, System.EventArgs e)
		{
            this.analysisWin.graph1.dataOpened = 1;
			this.replaySavedDataContextMenu_Click(sender, e);			
		}
		
		
		/// <summary>
		/// Switches the four real-time graphs back to raw-data mode by setting rawData to 1, then
		/// reinitializes each one. The flags are set before InitializeGraph runs, so every graph
		/// rebuilds with the new mode. digitalReadout1 is not touched here, unlike in the replay
		/// toggle.
		/// </summary>
		private void realTimeContextMenu_Click(object sender, System.EventArgs e)
		{			
			this.realTime.barGraph1.rawData = 1;
			this.realTime.scrollGraph1.rawData = 1;
			this.realTime.scrollGraph2.rawData = 1;
			this.realTime.combineScrollGraph1.rawData = 1;
			this.realTime.barGraph1.InitializeGraph();
			this.realTime.scrollGraph1.InitializeGraph();
			this.realTime.scrollGraph2.InitializeGraph();
			this.realTime.combineScrollGraph1.InitializeGraph();
		}

		/// <summary>
		/// Forwards the attributes command to the graph on the selected tab of the active window.
		/// With EIndex 1 there is no branch for DigitalReadoutTab, so nothing happens there. EIndex
		/// 0, 3 and -1 have no case and do nothing.
		/// </summary>
		private void attAlrContextMenu_Click(object sender, System.EventArgs e)
		{
			switch(this.EIndex)
			{			
				case 1:			
					if(realTime.realTimeTabControl.SelectedTab==realTime.barGraphTab)
					{
						this.realTime.barGraph1.attributesContextMenu_Click(sender, e);
					}
					else if(realTime.realTimeTabControl.SelectedTab==realTime.scrollGraphTab)
					{
						this.realTime.scrollGraph1.attributesContextMenu_Click(sender,e);
					} 
					else if(realTime.realTimeTabControl.SelectedTab==realTime.IndividualChannelScrollTab)
					{
						this.realTime.scrollGraph2.attributesContextMenu_Click(sender,e);
					}
					else if(realTime.realTimeTabControl.SelectedTab==realTime.combineScrollTab)
					{
						this.realTime.combineScrollGraph1.attributesContextMenu_Click(sender,e);
					}
					break;
				case 2:			
					if(analysisWin.analysisTab.SelectedTab==analysisWin.analysisGraphTab)
					{
						this.analysisWin.graph1.attrubutesContextmenu_Click(sender, e);
					} 
					else if(analysisWin.analysisTab.SelectedTab==analysisWin.histTab)
					{
						this.analysisWin.histogram1.attributesContextMenu_Click(sender, e);
					}
					else if(analysisWin.analysisTab.SelectedTab==analysisWin.chanVSchan)
					{
						this.analysisWin.chanVSChan1.attributesContextMenu_Click(sender, e);
					}
					break;
				
				
			}
		}
		
		/// <summary>
		/// Shows the window that EIndex names. It first checks whether any of the three windows has
		/// been disposed together with its holder. If so, EIndex becomes -1 and openedParFile and
		/// hasNewAnalysisWindow become 0. The switch then reaches default and shows nothing. For
		/// example, if realTime and realTimeHolder are both disposed, nothing is shown even while
		/// analysisWin is still open.
		/// </summary>
		public void whichWindowRealTime(){
			// Both the window and its holder must be disposed for a pair to count as closed. If
			// only one of the pair is disposed, the state is left as it is.
			if(((this.realTime.IsDisposed == true) && (this.realTimeHolder.IsDisposed == true)) || ((this.analysisWin.IsDisposed == true) && (this.analysisWinHolder.IsDisposed == true)) || ((this.paraWindow.IsDisposed == true) && (this.paraWindowHolder.IsDisposed == true)))
			{
				this.EIndex = -1;
				this.openedParFile = 0;
				this.hasNewAnalysisWindow = 0;
			}

			switch(this.EIndex)
			{
				case 0:				
					// Cases 0 to 2 dispose all three holders before showing the chosen window.
					// Form.Dispose may be called again on a holder that is already disposed.
					this.paraWindowHolder.Dispose();
					this.realTimeHolder.Dispose();
					this.analysisWinHolder.Dispose();
					this.paraWindow.Show();
					break;
				case 1:				
					this.paraWindowHolder.Dispose();
					this.realTimeHolder.Dispose();
					this.analysisWinHolder.Dispose();
					this.realTime.Show();
					break;
				case 2:
					this.paraWindowHolder.Dispose();
					this.realTimeHolder.Dispose();
					this.analysisWinHolder.Dispose();
					this.analysisWin.Show();
					break;
				// The report window is shown without disposing any holder, and its own disposed
				// state is not checked by the reset above.
				case 3:
					this.reportWin.Show();
					break;

				default:
					break;
			}				
		}		

		/// <summary>
		/// Toggles replay mode, but only while EIndex is 1; for any other EIndex the method does
		/// nothing. TormeTra.ReplayData picks the direction, and playAgainContexMenu.Checked is set
		/// to match it. Switching on saves the timer interval, starts timerReplay and clears stop
		/// and rawData on the five displays. Switching off restores the interval, sets those flags
		/// back to 1 and stops each display's timer1. The five collect buttons and clock labels
		/// change together with the mode.
		/// </summary>
		public void playAgainContexMenu_Click(object sender, System.EventArgs e)
		{			
			
			switch(this.EIndex)
			{
				case 1:									
					if(TormeTra.ReplayData == false)						
					{
						
						// Saves the interval so the switching-off branch can write it back into
						// TormeTra.TimerInterval when replay ends.
						SavedTimerInterval = TormeTra.TimerInterval;												
						this.realTime.timerReplay.Start();
						// stop = 0 and rawData = 0 together put each display into replay drawing.
						// The switching-off branch sets both back to 1 on the same five displays.
						this.realTime.barGraph1.stop = 0;
						this.realTime.barGraph1.rawData = 0;
						this.realTime.scrollGraph1.stop = 0;
						this.realTime.scrollGraph1.rawData = 0;
						this.realTime.scrollGraph2.stop = 0;
						this.realTime.scrollGraph2.rawData = 0;
						this.realTime.combineScrollGraph1.stop = 0;
						this.realTime.combineScrollGraph1.rawData = 0;
						this.realTime.digitalReadout1.stop = 0;
						this.realTime.digitalReadout1.rawData = 0;
						// ReplayData is set only after the displays are reconfigured, and it makes
						// the next click take the else branch.
						TormeTra.ReplayData = true;					
						this.playAgainContexMenu.Checked = true;
						// All five collect buttons are disabled while replaying and re-enabled by
						// the else branch, so data collection cannot be started from them during
						// replay.
						this.realTime.collectDataButton0.Enabled = false;
						this.realTime.collectDataButton1.Enabled = false;
						this.realTime.collectDataButton2.Enabled = false;
						this.realTime.collectDataButton3.Enabled = false;
						this.realTime.collectDataButton4.Enabled = false;
						realTime.clockLabel0.Text = "Replay";
						realTime.clockLabel1.Text = "Replay";
						realTime.clockLabel2.Text = "Replay";
						realTime.clockLabel3.Text = "Replay";
						realTime.clockLabel4.Text = "Replay";
					}
					else
					{
						// Restores the interval saved when replay was switched on. If replay was
						// never switched on in this run, SavedTimerInterval holds its initial
						// value.
						TormeTra.TimerInterval = SavedTimerInterval;
						this.realTime.collectDataButton0.Enabled = true;
						this.realTime.collectDataButton1.Enabled = true;
						this.realTime.collectDataButton2.Enabled = true;
						this.realTime.collectDataButton3.Enabled = true;
						this.realTime.collectDataButton4.Enabled = true;						
						this.realTime.barGraph1.stop = 1;
						this.realTime.barGraph1.rawData = 1;
						// Each display's timer1 is stopped right after its flags are reset.
						// timerReplay, started by the other branch, is not stopped in this method.
						this.realTime.barGraph1.timer1.Stop();
						this.realTime.scrollGraph1.stop = 1;
						this.realTime.scrollGraph1.rawData = 1;
						this.realTime.scrollGraph1.timer1.Stop();
						this.realTime.scrollGraph2.stop = 1;
						this.realTime.scrollGraph2.rawData = 1;
						this.realTime.scrollGraph2.timer1.Stop();						
						this.realTime.combineScrollGraph1.stop = 1;
						this.realTime.combineScrollGraph1.rawData = 1;
						this.realTime.combineScrollGraph1.timer1.Stop();
						this.realTime.digitalReadout1.stop = 1;
						this.realTime.digitalReadout1.rawData = 1;
						this.realTime.digitalReadout1.timer1.Stop();
						TormeTra.ReplayData = false;
						this.playAgainContexMenu.Checked = false;
						realTime.clockLabel0.Text = "";
						realTime.clockLabel1.Text = "";
						realTime.clockLabel2.Text = "";
						realTime.clockLabel3.Text = "";
						realTime.clockLabel4.Text = "";
					}										
					break;
				// The analysis window has no replay handling, so this case ends the switch without
				// any change.
				case 2:			
					break;
			}
		}

		/// <summary>
		/// Forwards channel selection to the selected analysis tab without checking EIndex.
		/// contextMenu1_Popup makes this item visible only in its EIndex 2 branches. If no listed
		/// tab is selected, nothing happens.
		/// </summary>
		private void chanSelContextMenu_Click(object sender, System.EventArgs e)
		{
			if(analysisWin.analysisTab.SelectedTab==analysisWin.analysisGraphTab)
			{
				this.analysisWin.graph1.channelSelectContextMenu_Click();
			}
			else if(analysisWin.analysisTab.SelectedTab==analysisWin.histTab)
			{
				this.analysisWin.histogram1.channelSelectContextMenu_Click();
			}
			else if(analysisWin.analysisTab.SelectedTab==analysisWin.chanVSchan)
			{
				this.analysisWin.chanVSChan1.channelSelectContextMenu_Click();
			 }
		}

		/// <summary>
		/// Positions and sizes the note panel, loads the header and footer colors, then fills the
		/// notes, header and footer boxes before showing the panel. Each overlay number picks a
		/// block of three stringHolder slots starting at whichOverlay × 3; for example, overlay 1
		/// reads slots 3, 4 and 5. For whichOverlay -1 the texts come from noteHolder. Any other
		/// value leaves the three boxes as they were.
		/// </summary>
		private void notesContextMenu_Click(object sender, System.EventArgs e)
		{      
			this.notePanel.Location = new System.Drawing.Point(8, 32);
			this.notePanel.Size = new System.Drawing.Size(312,304);
            this.buttonFooterColor.BackColor = TormeTra.AnalysisFooterColor;
            this.buttonHeaderColor.BackColor = TormeTra.AnalysisHeaderColor;
            // This reads analysisWin.graph1 even when the menu was opened over the real-time
            // window, because the popup handler also shows the notes item there.
            if (analysisWin.graph1.whichOverlay == 0)
            {
                notes.Text = analysisWin.graph1.stringHolder[0];
                header.Text = analysisWin.graph1.stringHolder[1];
                footer.Text = analysisWin.graph1.stringHolder[2];
            }
            else if (analysisWin.graph1.whichOverlay == 1)
            {
                notes.Text = analysisWin.graph1.stringHolder[3];
                header.Text = analysisWin.graph1.stringHolder[4];
                footer.Text = analysisWin.graph1.stringHolder[5];
            }
            else if (analysisWin.graph1.whichOverlay == 2)
            {
                notes.Text = analysisWin.graph1.stringHolder[6];
                header.Text = analysisWin.graph1.stringHolder[7];
                footer.Text = analysisWin.graph1.stringHolder[8];
            }
            else if (analysisWin.graph1.whichOverlay == -1)
            {
                notes.Text = noteHolder[0];
                header.Text = noteHolder[1];
                footer.Text = noteHolder[2];
            }
			
			this.notePanel.Enabled = true;
			this.notePanel.Visible = true;
		}

		/// <summary>
		/// Sets which context-menu items are visible before the menu opens, based on EIndex and
		/// then the selected tab. An item that a branch does not assign keeps the visibility set by
		/// an earlier popup. For example, the EIndex 1 branches never touch realTimeContextMenu. In
		/// case 0, setupContextMenu changes only for tab 3, where it is hidden, and for indices
		/// above 3, where it is shown.
		/// </summary>
		private void contextMenu1_Popup(object sender, System.EventArgs e)
		{
			switch(EIndex)
			{
				case -1:
					this.setupContextMenu.Visible = true;
					this.replaySavedDataContextMenu.Visible = true;
					this.realTimeContextMenu.Visible = false;
					this.attAlrContextMenu.Visible = false;
					this.playAgainContexMenu.Visible = false;
					this.chanSelContextMenu.Visible = false;
					this.rotateContextMenu.Visible = false;
					this.notesContextMenu.Visible = false;
					this.overlayContextMenu.Visible = false;
					this.showOverlayContextMenu.Visible = false;
					this.selectOverlayContextMenu.Visible = false;
					this.picContextMenu.Visible = false;
					this.addPicContextMenu.Visible = false;
					break;
				case 0:					
					// The inner switch only sets the calibrate item, and for two of the indices
					// setupContextMenu. All the other items are set after it, identically for
					// every parameter tab.
					switch(paraWindow.parTabControl.SelectedIndex)
					{
						case 0:
							this.menuItemContextCalibrateChannel.Visible = false;
							break;
						case 1:
							// The calibrate item is shown on parameter tab 1 only when
							// TormeTra.AcquisitionMethod equals 3; otherwise it is hidden.
							if(TormeTra.AcquisitionMethod == 3)
							{
								this.menuItemContextCalibrateChannel.Visible = true;
							}
							else
							{
								this.menuItemContextCalibrateChannel.Visible = false;
							}
						break;
						case 2:
							this.menuItemContextCalibrateChannel.Visible = false;
							break;
						case 3:
							this.menuItemContextCalibrateChannel.Visible = false;
							this.setupContextMenu.Visible = false;
							break;
						default:
							this.setupContextMenu.Visible = true;
							break;
					}
					this.replaySavedDataContextMenu.Visible = true;
					this.realTimeContextMenu.Visible = false;
					this.attAlrContextMenu.Visible = false;
					this.playAgainContexMenu.Visible = false;
					this.chanSelContextMenu.Visible = false;
					this.rotateContextMenu.Visible = false;
					this.notesContextMenu.Visible = false;
					this.overlayContextMenu.Visible = false;
					this.showOverlayContextMenu.Visible = false;
					this.selectOverlayContextMenu.Visible = false;
					this.picContextMenu.Visible = false;
					this.addPicContextMenu.Visible = false;
					break;
				case 1:
					// All five real-time tabs give the same visibility, differing from the
					// analysis graph tab in showing the replay item and hiding channel selection.
					// If the selected tab is none of these five, nothing in this case changes.
					if(realTime.realTimeTabControl.SelectedTab==realTime.barGraphTab)
					{
						this.setupContextMenu.Visible = true;
						this.replaySavedDataContextMenu.Visible = true;
						this.attAlrContextMenu.Visible = true;
						this.playAgainContexMenu.Visible = true;
						this.chanSelContextMenu.Visible = false;
						this.rotateContextMenu.Visible = false;
						this.notesContextMenu.Visible = true;
						this.overlayContextMenu.Visible = false;
						this.showOverlayContextMenu.Visible = false;
						this.selectOverlayContextMenu.Visible = false;
						this.menuItemContextCalibrateChannel.Visible = false;
						this.picContextMenu.Visible = false;
						this.addPicContextMenu.Visible = false;
						// MenuMerge.Add makes mainOpenMenu be added as its own item when Windows
						// Forms merges menus, rather than replacing or merging with a matching
						// item.
						mainOpenMenu.MergeType = System.Windows.Forms.MenuMerge.Add;
					}
					else if(realTime.realTimeTabControl.SelectedTab==realTime.scrollGraphTab)
					{
						this.setupContextMenu.Visible = true;
						this.replaySavedDataContextMenu.Visible = true;
						this.attAlrContextMenu.Visible = true;
						this.playAgainContexMenu.Visible = true;
						this.chanSelContextMenu.Visible = false;
						this.rotateContextMenu.Visible = false;
						this.notesContextMenu.Visible = true;
						this.overlayContextMenu.Visible = false;
						this.showOverlayContextMenu.Visible = false;
						this.selectOverlayContextMenu.Visible = false;
						this.menuItemContextCalibrateChannel.Visible = false;
						this.picContextMenu.Visible = false;
						this.addPicContextMenu.Visible = false;						
						mainOpenMenu.MergeType = System.Windows.Forms.MenuMerge.Add;						
					} 
					else if(realTime.realTimeTabControl.SelectedTab==realTime.IndividualChannelScrollTab)
					{
						this.setupContextMenu.Visible = true;
						this.replaySavedDataContextMenu.Visible = true;
						this.attAlrContextMenu.Visible = true;
						this.playAgainContexMenu.Visible = true;
						this.chanSelContextMenu.Visible = false;
						this.rotateContextMenu.Visible = false;
						this.notesContextMenu.Visible = true;
						this.overlayContextMenu.Visible = false;
						this.showOverlayContextMenu.Visible = false;
						this.selectOverlayContextMenu.Visible = false;
						this.menuItemContextCalibrateChannel.Visible = false;
						this.picContextMenu.Visible = false;
						this.addPicContextMenu.Visible = false;
						mainOpenMenu.MergeType = System.Windows.Forms.MenuMerge.Add;
					}
					else if(realTime.realTimeTabControl.SelectedTab==realTime.combineScrollTab)
					{
						this.setupContextMenu.Visible = true;
						this.replaySavedDataContextMenu.Visible = true;
						this.attAlrContextMenu.Visible = true;
						this.playAgainContexMenu.Visible = true;
						this.chanSelContextMenu.Visible = false;
						this.rotateContextMenu.Visible = false;
						this.notesContextMenu.Visible = true;
						this.overlayContextMenu.Visible = false;
						this.showOverlayContextMenu.Visible = false;
						this.selectOverlayContextMenu.Visible = false;
						this.menuItemContextCalibrateChannel.Visible = false;
						this.picContextMenu.Visible = false;
						this.addPicContextMenu.Visible = false;
						mainOpenMenu.MergeType = System.Windows.Forms.MenuMerge.Add;
					}
					else if(realTime.realTimeTabControl.SelectedTab==realTime.DigitalReadoutTab)
					{
						this.setupContextMenu.Visible = true;
						this.replaySavedDataContextMenu.Visible = true;
						this.attAlrContextMenu.Visible = true;
						this.playAgainContexMenu.Visible = true;
						this.chanSelContextMenu.Visible = false;
						this.rotateContextMenu.Visible = false;
						this.notesContextMenu.Visible = true;
						this.overlayContextMenu.Visible = false;
						this.showOverlayContextMenu.Visible = false;
						this.selectOverlayContextMenu.Visible = false;
						this.menuItemContextCalibrateChannel.Visible = false;
						this.picContextMenu.Visible = false;
						this.addPicContextMenu.Visible = false;
						mainOpenMenu.MergeType = System.Windows.Forms.MenuMerge.Add;
					}
					break;
				case 2: 
					// Only the analysis graph tab shows the three overlay items, and only the
					// channel-versus-channel tab shows rotate. All three analysis tabs show
					// channel selection and attributes, and all hide the replay item.
					if(analysisWin.analysisTab.SelectedTab==analysisWin.analysisGraphTab)
					{
						this.setupContextMenu.Visible = true;
						this.replaySavedDataContextMenu.Visible = true;
						this.realTimeContextMenu.Visible = false;
						this.attAlrContextMenu.Visible = true;
						this.playAgainContexMenu.Visible = false;
						this.chanSelContextMenu.Visible = true;
						this.rotateContextMenu.Visible = false;
						this.notesContextMenu.Visible = true;
						this.menuItemContextCalibrateChannel.Visible = false;
						this.overlayContextMenu.Visible = true;
						this.showOverlayContextMenu.Visible = true;
						this.selectOverlayContextMenu.Visible = true;
						this.picContextMenu.Visible = false;
						this.addPicContextMenu.Visible = false;
					} 
					else if(analysisWin.analysisTab.SelectedTab==analysisWin.histTab)
					{
						this.setupContextMenu.Visible = true;
						this.replaySavedDataContextMenu.Visible = true;
						this.realTimeContextMenu.Visible = false;
						this.attAlrContextMenu.Visible = true;
						this.playAgainContexMenu.Visible = false;
						this.chanSelContextMenu.Visible = true;
						this.rotateContextMenu.Visible = false;
						this.menuItemContextCalibrateChannel.Visible = false;
						this.notesContextMenu.Visible = true;
						this.overlayContextMenu.Visible = false;
						this.showOverlayContextMenu.Visible = false;
						this.selectOverlayContextMenu.Visible = false;
						this.picContextMenu.Visible = false;
						this.addPicContextMenu.Visible = false;
					}
					else if(analysisWin.analysisTab.SelectedTab==analysisWin.chanVSchan)
					{
						this.setupContextMenu.Visible = true;
						this.replaySavedDataContextMenu.Visible = true;
						this.realTimeContextMenu.Visible = false;
						this.attAlrContextMenu.Visible = true;
						this.playAgainContexMenu.Visible = false;
						this.chanSelContextMenu.Visible = true;
						this.rotateContextMenu.Visible = true;
						this.notesContextMenu.Visible = true;
						this.menuItemContextCalibrateChannel.Visible = false;
						this.overlayContextMenu.Visible = false;
						this.showOverlayContextMenu.Visible = false;
						this.selectOverlayContextMenu.Visible = false;
						this.picContextMenu.Visible = false;
						this.addPicContextMenu.Visible = false;
					 }
					break;

				// The report window shows the picture items and hides every graph-specific item,
				// including attributes and notes.
				case 3:
					this.setupContextMenu.Visible = true;
					this.replaySavedDataContextMenu.Visible = true;
					this.realTimeContextMenu.Visible = false;
					this.attAlrContextMenu.Visible = false;
					this.playAgainContexMenu.Visible = false;
					this.chanSelContextMenu.Visible = false;
					this.rotateContextMenu.Visible = false;
					this.notesContextMenu.Visible = false;
					this.menuItemContextCalibrateChannel.Visible = false;
					this.overlayContextMenu.Visible = false;
					this.showOverlayContextMenu.Visible = false;
					this.selectOverlayContextMenu.Visible = false;
					this.picContextMenu.Visible = true;
					this.addPicContextMenu.Visible = true;
					break;
				}			
		}

		/// <summary>
		/// Forwards to chanVSChan1 without checking the tab; the popup handler makes rotate visible
		/// only on the chanVSchan tab.
		/// </summary>
		private void rotateContextMenu_Click(object sender, System.EventArgs e)
		{
			this.analysisWin.chanVSChan1.rotateContextMenu_Click(sender,e);
		}

		/// <summary>
		/// Overlay selection requires TormeTra.DataFileOpen to be true; otherwise an error box is
		/// shown and no overlay state changes. After a selection, the show item is enabled and its
		/// label reset to "Show Overlay", so the toggle restarts from the hidden state.
		/// </summary>
		private void selectOverlayContextMenu_Click(object sender, System.EventArgs e)
		{
			if(TormeTra.DataFileOpen == true)
			{
				this.analysisWin.graph1.selectOverlayFilesContextMenu_Click(sender,e);
				this.showOverlayContextMenu.Enabled = true;
				this.showOverlayContextMenu.Text = "Show Overlay";
			}
			else
			{
				MessageBox.Show("You must open a data file before attempting to perform an overlay.","Attention", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// graph1's handler runs first, and the label is then chosen from inOverlay as it stands
		/// after that call. An inOverlay of 0 gives "Hide Overlay" and 1 gives "Show Overlay". Any
		/// other value leaves the label unchanged.
		/// </summary>
		private void showOverlayContextMenu_Click(object sender, System.EventArgs e)
		{
			this.analysisWin.graph1.showOverlayContextMenu_Click(sender,e);
			if(this.analysisWin.graph1.inOverlay==0)
			{
				this.showOverlayContextMenu.Text = "Hide Overlay";
			}
			else if(this.analysisWin.graph1.inOverlay==1)
			{
				this.showOverlayContextMenu.Text = "Show Overlay";
			}
		}

		/// <summary>
		/// Passes the add-picture command straight to the report window, where this menu item is
		/// shown.
		/// </summary>
		private void addPicContextMenu_Click(object sender, System.EventArgs e)
		{
			this.reportWin.addPicContextMenu_Click(sender,e);
		}

		/// <summary>
		/// Prints through the active view: for EIndex 1 and 2 the selected tab picks the graph, and
		/// EIndex 3 prints the report window. For EIndex 0 or -1, or the digital readout tab, the
		/// method does nothing.
		/// </summary>
		private void mainPrintpageMenu_Click(object sender, System.EventArgs e)
		{
			switch(this.EIndex)
			{									
				case 1:			
					if(realTime.realTimeTabControl.SelectedTab==realTime.barGraphTab)
					{
						this.realTime.barGraph1.PrintPage(sender, e);
					}
					else if(realTime.realTimeTabControl.SelectedTab==realTime.scrollGraphTab)
					{
						this.realTime.scrollGraph1.PrintPage(sender, e);
					}
					else if(realTime.realTimeTabControl.SelectedTab==realTime.IndividualChannelScrollTab)
					{
						this.realTime.scrollGraph2.PrintPage(sender, e);
					}
					else if(realTime.realTimeTabControl.SelectedTab==realTime.combineScrollTab)
					{
						this.realTime.combineScrollGraph1.PrintPage(sender, e);
					}
					break;
				case 2:
					if(analysisWin.analysisTab.SelectedTab==analysisWin.analysisGraphTab)
					{
						this.analysisWin.graph1.PrintPage(sender, e);
					}
					else if(analysisWin.analysisTab.SelectedTab==analysisWin.histTab)
					{
						this.analysisWin.histogram1.PrintPage(sender, e);
					}
					else if(analysisWin.analysisTab.SelectedTab==analysisWin.chanVSchan)
					{
						this.analysisWin.chanVSChan1.PrintPage(sender, e);
					}
					break;
				case 3:
					this.reportWin.printPage(sender, e);
					break;
			}
		}

		/// <summary>
		/// Page setup follows the same dispatch as printing, including the report window for EIndex
		/// 3. A parameter window, no window, or the digital readout tab gives no action.
		/// </summary>
		private void mainPageSetupMenu_Click(object sender, System.EventArgs e)
		{
			switch(this.EIndex)
			{									
				case 1:			
					if(realTime.realTimeTabControl.SelectedTab==realTime.barGraphTab)
					{
						this.realTime.barGraph1.PageSetup(sender, e);
					}
					else if(realTime.realTimeTabControl.SelectedTab==realTime.scrollGraphTab)
					{
						this.realTime.scrollGraph1.PageSetup(sender, e);
					}
					else if(realTime.realTimeTabControl.SelectedTab==realTime.IndividualChannelScrollTab)
					{
						this.realTime.scrollGraph2.PageSetup(sender, e);
					}
					else if(realTime.realTimeTabControl.SelectedTab==realTime.combineScrollTab)
					{
						this.realTime.combineScrollGraph1.PageSetup(sender, e);
					}
					break;
				case 2:
					if(analysisWin.analysisTab.SelectedTab==analysisWin.analysisGraphTab)
					{
						this.analysisWin.graph1.PageSetup(sender, e);
					}
					else if(analysisWin.analysisTab.SelectedTab==analysisWin.histTab)
					{
						this.analysisWin.histogram1.PageSetup(sender, e);
					}
					else if(analysisWin.analysisTab.SelectedTab==analysisWin.chanVSchan)
					{
						this.analysisWin.chanVSChan1.PageSetup(sender, e);
					}
					break;
				case 3:
					this.reportWin.PageSetup(sender, e);
					break;
			}		
		}

		/// <summary>
		/// Print preview uses the same window-then-tab dispatch as printing and page setup, with
		/// EIndex 3 previewing the report window.
		/// </summary>
		private void mainPrintPreviewMenu_Click(object sender, System.EventArgs e)
		{
			switch(this.EIndex)
			{									
				case 1:			
					if(realTime.realTimeTabControl.SelectedTab==realTime.barGraphTab)
					{
						this.realTime.barGraph1.PrintPreview(sender, e);
					}
					else if(realTime.realTimeTabControl.SelectedTab==realTime.scrollGraphTab)
					{
						this.realTime.scrollGraph1.PrintPreview(sender, e);
					}
					else if(realTime.realTimeTabControl.SelectedTab==realTime.IndividualChannelScrollTab)
					{
						this.realTime.scrollGraph2.PrintPreview(sender, e);
					}
					else if(realTime.realTimeTabControl.SelectedTab==realTime.combineScrollTab)
					{
						this.realTime.combineScrollGraph1.PrintPreview(sender, e);
					}
					break;
				case 2:
					if(analysisWin.analysisTab.SelectedTab==analysisWin.analysisGraphTab)
					{
						this.analysisWin.graph1.PrintPreview(sender, e);
					}
					else if(analysisWin.analysisTab.SelectedTab==analysisWin.histTab)
					{
						this.analysisWin.histogram1.PrintPreview(sender, e);
					}
					else if(analysisWin.analysisTab.SelectedTab==analysisWin.chanVSchan)
					{
						this.analysisWin.chanVSChan1.PrintPreview(sender, e);
					}
					break;
				case 3:
					this.reportWin.PrintPreview(sender, e);
					break;
			}
		}

		/// <summary>
		/// Printer setup has cases only for EIndex 1 and 2, so with the report window active
		/// (EIndex 3) this command does nothing.
		/// </summary>
		private void mainPrintSetupMenu_Click(object sender, System.EventArgs e)
		{
			switch(this.EIndex)
			{									
				case 1:			
					if(realTime.realTimeTabControl.SelectedTab==realTime.barGraphTab)
					{
						this.realTime.barGraph1.PrinterSetup(sender, e);
					}
					else if(realTime.realTimeTabControl.SelectedTab==realTime.scrollGraphTab)
					{
						this.realTime.scrollGraph1.PrinterSetup(sender, e);
					}
					else if(realTime.realTimeTabControl.SelectedTab==realTime.IndividualChannelScrollTab)
					{
						this.realTime.scrollGraph2.PrinterSetup(sender, e);
					}
					else if(realTime.realTimeTabControl.SelectedTab==realTime.combineScrollTab)
					{
						this.realTime.combineScrollGraph1.PrinterSetup(sender, e);
					}
					break;
				case 2:			
					if(analysisWin.analysisTab.SelectedTab==analysisWin.analysisGraphTab)
					{
						this.analysisWin.graph1.PrinterSetup(sender, e);
					}
					else if(analysisWin.analysisTab.SelectedTab==analysisWin.histTab)
					{
						this.analysisWin.histogram1.PrinterSetup(sender, e);
					}
					else if(analysisWin.analysisTab.SelectedTab==analysisWin.chanVSchan)
					{
						this.analysisWin.chanVSChan1.PrinterSetup(sender, e);
					}
					break;
				}
		}

		/// <summary>
		/// ParFileSaveFlag is set to the opposite of AutoSaveParFileFlag, and AutoSaveParFileFlag
		/// is then cleared before the save-as dialog runs. For example, if auto-save was true,
		/// ParFileSaveFlag becomes false for this call, and the next call will set it to true. The
		/// chosen path is then copied into openDlg1 and openDlg2, and its bare name is shown in
		/// newPanelParTextBox.
		/// </summary>
		public void mainSaveParMenu_Click(object sender, System.EventArgs e)
		{
			if(TormeTra.AutoSaveParFileFlag == true)
			{
				TormeTra.ParFileSaveFlag = false;
			}
			else
			{
				TormeTra.ParFileSaveFlag = true;
			}
			TormeTra.AutoSaveParFileFlag = false;
			this.paraWindow.paraSaveAs_Click(sender,e);
			// openDlg1 takes the path chosen in paraWindow's save dialog, and openDlg2 later
			// copies it from openDlg1, so both hold the same path.
			this.openDlg1.FileName = this.paraWindow.paraSaveFile.FileName;

			this.fileString2 = this.openDlg1.FileName;
			if(this.fileString2.Length>0)
			{				
			
				// Records the last backslash position in the shared fileStringIndex field. For
				// example, "D:\Par\a.PAR" gives index 6, and the Substring below keeps "a.PAR".
				for(int i=0; i < fileString2.Length; i++)
				{
					if(fileString2[i]=='\\')
					{
						fileStringIndex = i;
					}
				}
				this.fileString2 = this.fileString2.Substring(fileStringIndex+1);
			}
			else
			{
				// An empty file name from the save dialog is shown as the same placeholder text
				// the data picker uses.
				this.fileString2 = "Not Opened";
			}
			this.newPanelParTextBox.Text = this.fileString2;
			this.openDlg2.FileName = this.openDlg1.FileName;
			this.defaultPar = 1;
			this.usingParFileFromData = 1;
			this.defaultPar = 0;
			this.usingParFileFromData = 0;
		}

	}
}
