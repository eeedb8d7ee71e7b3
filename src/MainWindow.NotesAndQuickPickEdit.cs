/*
 * Handles the main window's note panel, printing, child-window menu state and quick-pick panel
 * set-up. Confirming the note panel sends the header and footer text to the analysis charts and
 * the report window. It then writes a binary record of the notes, colors, per-channel limits,
 * selections and every buffered real-time sample, and reloads the analysis charts. Printing draws
 * the header and footer on each page and moves through the notes text with checkPrint, which is
 * reset at the start of each job. The quick-pick handlers read a stored channel selection file and
 * fill the quick-pick panel from it and from the analysis graph's current labels.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Drawing.Printing;
using MccDaq;
using com.quinncurtis.chart2dnet;
using MTSSDKLib;

namespace CaldeBex
{
	public partial class MainWindow : System.Windows.Forms.Form
    {
		/// <summary>
		/// Saves the current real-time buffers together with the note panel's notes, header and
		/// footer, then reloads the analysis charts. The target name comes from the overlay
		/// selected in the analysis graph, or from openData when whichOverlay is -1. No dialog is
		/// shown, so OpenFile opens that name directly.
		/// </summary>
		private void graphPanelNoteOKButton_Click(object sender, System.EventArgs e)
		{
			// The message box only informs the user; execution continues to the save below either
			// way.
			if (newPanalDataTextBox.Text == EncodedStrings.Get(97652))
			{
				MessageBox.Show(EncodedStrings.Get(97706));
			} 

			// Begin Saving Edge RT report
			saveData = new SaveFileDialog();			
			// Only whichOverlay values 0, 1, 2 and -1 choose a file name; any other value leaves
			// the new dialog's FileName as it was created.
			if(analysisWin.graph1.whichOverlay == 0) {saveData.FileName = analysisWin.graph1.openOverlayData[0].FileName;}
			else if (analysisWin.graph1.whichOverlay == 1) {saveData.FileName = analysisWin.graph1.openOverlayData[1].FileName;}
			else if (analysisWin.graph1.whichOverlay == 2) {saveData.FileName = analysisWin.graph1.openOverlayData[2].FileName;}
			else if (analysisWin.graph1.whichOverlay == -1) {saveData.FileName = openData.FileName;}
			// Header and footer are assigned to each of the three analysis charts before its
			// InitializeChart call. The same text goes to the report window with the colors held
			// by TormeTra.
			analysisWin.graph1.header = header.Text.ToString();
			analysisWin.graph1.footer = footer.Text.ToString();
			analysisWin.graph1.InitializeChart();
			analysisWin.histogram1.header = header.Text.ToString();
			analysisWin.histogram1.footer = footer.Text.ToString();
			analysisWin.histogram1.InitializeChart();
			analysisWin.chanVSChan1.header = header.Text.ToString();
			analysisWin.chanVSChan1.footer = footer.Text.ToString();
			analysisWin.chanVSChan1.InitializeChart();
			reportWin.reportHeader.Text = header.Text.ToString();
			reportWin.reportHeader.ForeColor = TormeTra.AnalysisHeaderColor;
			reportWin.reportFooter.Text = footer.Text.ToString();
			reportWin.reportFooter.ForeColor = TormeTra.AnalysisFooterColor;
			// noteHolder keeps the notes, header and footer in slots 0, 1 and 2.
			noteHolder[0] = notes.Text;
			noteHolder[1] = header.Text;
			noteHolder[2] = footer.Text;
			notePanel.Visible = false;
			stream = saveData.OpenFile();
			// numPoints comes from channel 0's queue, and the loop below dequeues that many items
			// from all eight queues. Channels 1 to 7 must therefore hold at least as many entries,
			// or Queue.Dequeue throws InvalidOperationException.
			numPoints = realTime.barGraph1.savedRawDat0.Count;
			y0 = new double[numPoints];
			y1 = new double[numPoints];
			y2 = new double[numPoints];
			y3 = new double[numPoints];
			y4 = new double[numPoints];
			y5 = new double[numPoints];
			y6 = new double[numPoints];
			y7 = new double[numPoints];
			// Record layout in write order: version, notes, header, header ARGB int, footer,
			// footer ARGB int, isTemp, then MAX and MIN for channels 0 to 7 in pairs, every
			// isSelected entry, whatScale, the parameter file name, the start time stamp and the
			// timer interval. A reader must consume these fields in exactly this order and with
			// the same types.
			saveWriter = new BinaryWriter(stream);			
			saveWriter.Write(TormeTra.Version);
			saveWriter.Write(notes.Text);
			saveWriter.Write(header.Text);
			saveWriter.Write(TormeTra.AnalysisHeaderColor.ToArgb());
			saveWriter.Write(footer.Text);
			saveWriter.Write(TormeTra.AnalysisFooterColor.ToArgb());
			saveWriter.Write(isTemp);
			saveWriter.Write(realTime.barGraph1.MAX[0]);
			saveWriter.Write(realTime.barGraph1.MIN[0]);
			saveWriter.Write(realTime.barGraph1.MAX[1]);
			saveWriter.Write(realTime.barGraph1.MIN[1]);
			saveWriter.Write(realTime.barGraph1.MAX[2]);
			saveWriter.Write(realTime.barGraph1.MIN[2]);
			saveWriter.Write(realTime.barGraph1.MAX[3]);
			saveWriter.Write(realTime.barGraph1.MIN[3]);
			saveWriter.Write(realTime.barGraph1.MAX[4]);
			saveWriter.Write(realTime.barGraph1.MIN[4]);
			saveWriter.Write(realTime.barGraph1.MAX[5]);
			saveWriter.Write(realTime.barGraph1.MIN[5]);
			saveWriter.Write(realTime.barGraph1.MAX[6]);
			saveWriter.Write(realTime.barGraph1.MIN[6]);
			saveWriter.Write(realTime.barGraph1.MAX[7]);
			saveWriter.Write(realTime.barGraph1.MIN[7]);
			// The length of isSelected sets how many entries are written, so a reader needs the
			// same length to stay aligned.
			for(int j = 0; j < isSelected.Length; j++)
			{
					saveWriter.Write(isSelected[j]);
			}

			// Sample data begins directly after the timer interval, with no count written, so the
			// data length follows from the file size.
			saveWriter.Write(whatScale);
			saveWriter.Write(parFileHolder.FileName);
			saveWriter.Write(realTime.barGraph1.startTimeStampString);
			saveWriter.Write(TormeTra.TimerInterval);

			// Samples are interleaved by index: channels 0 to 7 for sample 0, then channels 0 to 7
			// for sample 1, eight doubles per sample. Each value is dequeued and immediately
			// enqueued again, which rotates the queue. A queue holding exactly numPoints items is
			// back in its starting order at the end. Example with [a, b, c]: after i=0 it is [b,
			// c, a], and after i=2 it is [a, b, c] again, with a, b and c written in turn.
			for(int i = 0; i <= numPoints - 1; i++ )
			{
				en = realTime.barGraph1.savedRawDat0.GetEnumerator();
				// en is created fresh on each pass, so MoveNext is true whenever savedRawDat0 is
				// non-empty. Because numPoints is that queue's count, the body runs on every pass.
				if(en.MoveNext())
				{
					// The cast requires each queued item to be a boxed double.
					y0[i] = (double)realTime.barGraph1.savedRawDat0.Dequeue();
					realTime.barGraph1.savedRawDat0.Enqueue(y0[i]);
					saveWriter.Write(y0[i]);
				

					y1[i] = (double)realTime.barGraph1.savedRawDat1.Dequeue();
					realTime.barGraph1.savedRawDat1.Enqueue(y1[i]);
					saveWriter.Write(y1[i]);

					y2[i] = (double)realTime.barGraph1.savedRawDat2.Dequeue();
					realTime.barGraph1.savedRawDat2.Enqueue(y2[i]);
					saveWriter.Write(y2[i]);

					y3[i] = (double)realTime.barGraph1.savedRawDat3.Dequeue();
					realTime.barGraph1.savedRawDat3.Enqueue(y3[i]);
					saveWriter.Write(y3[i]);

					y4[i] = (double)realTime.barGraph1.savedRawDat4.Dequeue();
					realTime.barGraph1.savedRawDat4.Enqueue(y4[i]);
					saveWriter.Write(y4[i]);

					y5[i] = (double)realTime.barGraph1.savedRawDat5.Dequeue();
					realTime.barGraph1.savedRawDat5.Enqueue(y5[i]);
					saveWriter.Write(y5[i]);

					y6[i] = (double)realTime.barGraph1.savedRawDat6.Dequeue();
					realTime.barGraph1.savedRawDat6.Enqueue(y6[i]);
					saveWriter.Write(y6[i]);

					y7[i] = (double)realTime.barGraph1.savedRawDat7.Dequeue();
					realTime.barGraph1.savedRawDat7.Enqueue(y7[i]);
					saveWriter.Write(y7[i]);
				}
			}
			// Closing the stream ends the file; saveWriter is not used again afterwards.
			stream.Close();

			// Begin Analysis Reinitialization
			analysisWin.graph1.ResetChartObjectList();
			// Each analysis chart then clears its chart objects and fetches data again. graph1 and
			// histogram1 reset before fetching, while chanVSChan1 calls GetData before its reset.
			analysisWin.graph1.GetData();
			analysisWin.graph1.redue();
			analysisWin.graph1.chartVu.UpdateDraw();
			analysisWin.histogram1.ResetChartObjectList();
			analysisWin.histogram1.getValue();	
			analysisWin.histogram1.chartVu.UpdateDraw();
			analysisWin.chanVSChan1.GetData();
			analysisWin.chanVSChan1.ResetChartObjectList();
			analysisWin.chanVSChan1.redue();
			// The panel ends hidden and disabled, the same state the cancel handler leaves.
			notePanel.Enabled = false;
		}

		/// <summary>
		/// Cancel writes nothing and leaves the notes, header and footer as typed; it only hides
		/// and disables the panel.
		/// </summary>
		private void graphNotesCancelButton_Click(object sender, System.EventArgs e)
		{
			notePanel.Enabled = false;
			notePanel.Visible = false;
		}

		/// <summary>
		/// Saving from the main menu is passed to the report window's own handler with the same
		/// sender and arguments.
		/// </summary>
		private void mainSaveMenu_Click(object sender, System.EventArgs e)
		{
			reportWin.SaveReport_Click(sender,e);
		}

		/// <summary>
		/// Opening a report is likewise passed to the report window.
		/// </summary>
		private void openReport_Click(object sender, System.EventArgs e)
		{
			reportWin.OpenReport_Click(sender,e);
		}
		public void checkResolution()
		{

		}
		// Section of code to print
		public void printPage(Object sender, EventArgs e)
		{
			// The dialog is bound to the document but not shown here, so Print starts at once.
			// Print raises BeginPrint and then PrintPage once per page.
			printDialog1.Document = printDocument1;
			printDocument1.Print();									
		}

		private void printDocument1_BeginPrint(object sender, System.Drawing.Printing.PrintEventArgs e)
		{
			// checkPrint is the character index reached in notes; resetting it makes every job
			// start at the first character.
			checkPrint = 0;
		}

		private void printDocument1_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
		{
			// Put the header and footer on
			Brush brush = new System.Drawing.SolidBrush(Color.Black);
			// Fixed page coordinates, in hundredths of an inch, place the header near the top of
			// the page and the footer near the bottom. Mono's printer graphics place text in
			// points (as ReportForm allows for), so on a printer they are scaled to points.
			float scale = e.Graphics.DpiX != 96 ? 0.72F : 1;
			// On a 96 DPI surface the header lands at (350, 3) and the footer at (350, 1026). At
			// any other DPI the scale is 0.72, which gives a header at (252, 3) and a footer at
			// (252, 738.72). The header's Y is never scaled.
			Int32 X1 = 350;
			float XF1 = X1 * scale;
			Int32 Y1 = 3;
			float YF1 = Y1;
			e.Graphics.DrawString(header.Text.ToString(), headerFooterFont, brush,XF1,YF1);
			// Print footer near bottom of page	
			Int32 X2 = 350;
			float XF2 = X2 * scale;
			Int32 Y2 = 1026;
			float YF2 = Y2 * scale;
			e.Graphics.DrawString(footer.Text.ToString(), headerFooterFont, brush, XF2, YF2); 
			// notes.Print receives the index to start from and the text length, and its return
			// value becomes the start index for the next page. Example: with 5000 characters, a
			// return of 2100 sets HasMorePages, and the next call starts at 2100. A return of 5000
			// or more ends the job.
			checkPrint = notes.Print(checkPrint, notes.TextLength, e);
			if (checkPrint < notes.TextLength)
			{
				e.HasMorePages = true;
			}
			else
			{
				e.HasMorePages = false;
			}
		}

		/// <summary>
		/// Print All simply runs printPage, so it prints the notes with the header and footer.
		/// </summary>
		private void mainPrintAllMenu_Click(object sender, System.EventArgs e)
		{
			printPage(sender, e);
		}

		/// <summary>
		/// Each of the four window flags is tested on its own, so when more than one is 1, the last
		/// matching block wins, and the report block comes last. Every block sets the same eleven
		/// properties, so no earlier state carries through once any block runs. No branch here
		/// enables mainSaveAsMenu.
		/// </summary>
		private void MainWindow_MdiChildActivate(object sender, System.EventArgs e)
		{
			// If the parameter window is active-
			if(paraWindow.parWindowActive == 1)
			{
				// Parameter window: only the parameter save item and the print splitter are shown.
				mainSaveParMenu.Enabled = true;
				mainSaveParMenu.Visible = true;
				mainSaveMenu.Visible = false;
				mainSaveMenu.Enabled = false;
				mainSaveAsMenu.Enabled = false;
				mainSaveAsMenu.Visible = false;
				printSplitter.Visible = true;
				openReport.Visible = false;
				openReport.Enabled = false;
				setQuickPick.Enabled = false;
				setQuickPick.Visible = false;
			}
			// If the real time window is active-
			if(realTime.realTimeWindowActive == 1)
			{
				// Real-time window: every item handled here is hidden and disabled.
				mainSaveParMenu.Enabled = false;
				mainSaveParMenu.Visible = false;
				mainSaveMenu.Visible = false;
				mainSaveMenu.Enabled = false;
				mainSaveAsMenu.Enabled = false;
				mainSaveAsMenu.Visible = false;
				printSplitter.Visible = false;
				openReport.Visible = false;
				openReport.Enabled = false;
				setQuickPick.Enabled = false;
				setQuickPick.Visible = false;
			}
			// If the analysis window is active-
			if(analysisWin.analysisWindowActive == 1)
			{
				// Analysis window: only the quick-pick setting item is shown and usable.
				mainSaveParMenu.Enabled = false;
				mainSaveParMenu.Visible = false;
				mainSaveMenu.Visible = false;
				mainSaveMenu.Enabled = false;
				mainSaveAsMenu.Enabled = false;
				mainSaveAsMenu.Visible = false;
				printSplitter.Visible = false;
				openReport.Visible = false;
				openReport.Enabled = false;
				setQuickPick.Enabled = true;
				setQuickPick.Visible = true;
			}
			// If the report window is active-
			if(reportWin.reportWindowActive == 1)
			{
				// Report window: save and open report are shown and enabled.
				mainSaveParMenu.Enabled = false;
				mainSaveParMenu.Visible = false;
				mainSaveMenu.Visible = true;
				mainSaveMenu.Enabled = true;
				mainSaveAsMenu.Enabled = false;
				mainSaveAsMenu.Visible = false;
				printSplitter.Visible = false;
				openReport.Visible = true;
				openReport.Enabled = true;
				setQuickPick.Enabled = false;
				setQuickPick.Visible = false;
			}
			// If nothing is active-
			if(reportWin.reportWindowActive == 0 && analysisWin.analysisWindowActive == 0 && realTime.realTimeWindowActive == 0 && paraWindow.parWindowActive == 0)
			{
				// With no child flagged active, the items are visible but disabled. printSplitter
				// is the exception, because its Enabled property is never touched here.
				mainSaveMenu.Enabled = false;
				mainSaveMenu.Visible = true;
				mainSaveAsMenu.Enabled = false;
				mainSaveAsMenu.Visible = true;
				mainSaveParMenu.Enabled = false;
				mainSaveParMenu.Visible = true;
				printSplitter.Visible = true;
				openReport.Visible = true;
				openReport.Enabled = false;
				setQuickPick.Enabled = false;
				setQuickPick.Visible = true;
			}
		}

		/// <summary>
		/// Loads quick-pick slot 1 from a file in the install directory and opens the quick-pick
		/// panel to edit that slot. The file holds a string, eight channel booleans, eight booleans
		/// that are read and discarded, and a final boolean stored in settingQuickPick. The reads
		/// must follow this order to stay aligned.
		/// </summary>
		private void quickPick1_Click(object sender, System.EventArgs e)
		{
			analysisWin.graph1.quickPickOpener.FileName = TormeTra.InstallDirectory + EncodedStrings.Get(97746);
			analysisWin.graph1.quickStreamReader = analysisWin.graph1.quickPickOpener.OpenFile();
			analysisWin.graph1.quickPickReader = new BinaryReader(analysisWin.graph1.quickStreamReader);
			quickPickName.Text = analysisWin.graph1.quickPickReader.ReadString();
			enablerBoxCH0.Checked = analysisWin.graph1.quickPickReader.ReadBoolean();
			enablerBoxCH1.Checked = analysisWin.graph1.quickPickReader.ReadBoolean();
			enablerBoxCH2.Checked = analysisWin.graph1.quickPickReader.ReadBoolean();
			enablerBoxCH3.Checked = analysisWin.graph1.quickPickReader.ReadBoolean();
			enablerBoxCH4.Checked = analysisWin.graph1.quickPickReader.ReadBoolean();
			enablerBoxCH5.Checked = analysisWin.graph1.quickPickReader.ReadBoolean();
			enablerBoxCH6.Checked = analysisWin.graph1.quickPickReader.ReadBoolean();
			enablerBoxCH7.Checked = analysisWin.graph1.quickPickReader.ReadBoolean();
			// Skip some of the elements
			analysisWin.graph1.quickPickReader.ReadBoolean();
			analysisWin.graph1.quickPickReader.ReadBoolean();
			analysisWin.graph1.quickPickReader.ReadBoolean();
			analysisWin.graph1.quickPickReader.ReadBoolean();
			analysisWin.graph1.quickPickReader.ReadBoolean();
			analysisWin.graph1.quickPickReader.ReadBoolean();
			analysisWin.graph1.quickPickReader.ReadBoolean();
			analysisWin.graph1.quickPickReader.ReadBoolean();
			settingQuickPick = analysisWin.graph1.quickPickReader.ReadBoolean();
			// The math-channel boxes are not read from the file; they copy the analysis graph's
			// current math-channel checkboxes.
			enablerBoxMathCH0.Checked = analysisWin.graph1.mathChanneCKBX0.Checked;
			enablerBoxMathCH1.Checked = analysisWin.graph1.mathChanneCKBX1.Checked;
			enablerBoxMathCH2.Checked = analysisWin.graph1.mathChanneCKBX2.Checked;
			enablerBoxMathCH3.Checked = analysisWin.graph1.mathChanneCKBX3.Checked;
			enablerBoxMathCH4.Checked = analysisWin.graph1.mathChanneCKBX4.Checked;
			enablerBoxMathCH5.Checked = analysisWin.graph1.mathChanneCKBX5.Checked;
			enablerBoxMathCH6.Checked = analysisWin.graph1.mathChanneCKBX6.Checked;
			enablerBoxMathCH7.Checked = analysisWin.graph1.mathChanneCKBX7.Checked;
			// The stream is closed before the panel is shown, so the file is not held open while
			// the user edits.
			analysisWin.graph1.quickStreamReader.Close();
			this.quickPickPanel.Location = new System.Drawing.Point(336, 64);
			this.quickPickPanel.Size = new System.Drawing.Size(232, 481);
			this.quickPickTab.Size = new System.Drawing.Size(224, 338);
			this.quickPickLabel.Text = EncodedStrings.Get(97780);
			// The name read from the file is replaced here by the toolbar button's text, so the
			// panel shows the button label.
			this.quickPickName.Text = analysisWin.toolStripButtonQuickPick1.Text;
			// Labels come from channelTexBox entries 0 to 7 for the eight input channels and 28 to
			// 35 for the eight math channels.
			this.quickPickCH0.Text = analysisWin.graph1.channelTexBox[0].Text;
			this.quickPickCH1.Text = analysisWin.graph1.channelTexBox[1].Text;
			this.quickPickCH2.Text = analysisWin.graph1.channelTexBox[2].Text;
			this.quickPickCH3.Text = analysisWin.graph1.channelTexBox[3].Text;
			this.quickPickCH4.Text = analysisWin.graph1.channelTexBox[4].Text;
			this.quickPickCH5.Text = analysisWin.graph1.channelTexBox[5].Text;
			this.quickPickCH6.Text = analysisWin.graph1.channelTexBox[6].Text;
			this.quickPickCH7.Text = analysisWin.graph1.channelTexBox[7].Text;
			this.quickPickMathCH0.Text = analysisWin.graph1.channelTexBox[28].Text;
			this.quickPickMathCH1.Text = analysisWin.graph1.channelTexBox[29].Text;
			this.quickPickMathCH2.Text = analysisWin.graph1.channelTexBox[30].Text;
			this.quickPickMathCH3.Text = analysisWin.graph1.channelTexBox[31].Text;
			this.quickPickMathCH4.Text = analysisWin.graph1.channelTexBox[32].Text;
			this.quickPickMathCH5.Text = analysisWin.graph1.channelTexBox[33].Text;
			this.quickPickMathCH6.Text = analysisWin.graph1.channelTexBox[34].Text;
			this.quickPickMathCH7.Text = analysisWin.graph1.channelTexBox[35].Text;
			this.quickPickPanel.Visible = true; this.quickPickPanel.Enabled = true;
			// Exactly one creatingQuickPick flag is set to 1, which marks slot 1 as the slot being
			// edited; the other three are cleared.
			analysisWin.graph1.creatingQuickPick1 = 1; analysisWin.graph1.creatingQuickPick2 = 0; analysisWin.graph1.creatingQuickPick3 = 0; analysisWin.graph1.creatingQuickPick4 = 0;
			// The menu item's text is refreshed from the button label just placed in
			// quickPickName.
			quickPick1.Text = quickPickName.Text;
		}

		/// <summary>
		/// Same steps as quickPick1_Click, but with slot 2's file, label and toolbar button, and
		/// its menu item text is left unchanged.
		/// </summary>
		private void quickPick2_Click(object sender, System.EventArgs e)
		{
			analysisWin.graph1.quickPickOpener.FileName = TormeTra.InstallDirectory + EncodedStrings.Get(97820);
			analysisWin.graph1.quickStreamReader = analysisWin.graph1.quickPickOpener.OpenFile();
			analysisWin.graph1.quickPickReader = new BinaryReader(analysisWin.graph1.quickStreamReader);
			quickPickName.Text = analysisWin.graph1.quickPickReader.ReadString();
			enablerBoxCH0.Checked = analysisWin.graph1.quickPickReader.ReadBoolean();
			enablerBoxCH1.Checked = analysisWin.graph1.quickPickReader.ReadBoolean();
			enablerBoxCH2.Checked = analysisWin.graph1.quickPickReader.ReadBoolean();
			enablerBoxCH3.Checked = analysisWin.graph1.quickPickReader.ReadBoolean();
			enablerBoxCH4.Checked = analysisWin.graph1.quickPickReader.ReadBoolean();
			enablerBoxCH5.Checked = analysisWin.graph1.quickPickReader.ReadBoolean();
			enablerBoxCH6.Checked = analysisWin.graph1.quickPickReader.ReadBoolean();
			enablerBoxCH7.Checked = analysisWin.graph1.quickPickReader.ReadBoolean();
			// Skip some of the elements
			analysisWin.graph1.quickPickReader.ReadBoolean();
			analysisWin.graph1.quickPickReader.ReadBoolean();
			analysisWin.graph1.quickPickReader.ReadBoolean();
			analysisWin.graph1.quickPickReader.ReadBoolean();
			analysisWin.graph1.quickPickReader.ReadBoolean();
			analysisWin.graph1.quickPickReader.ReadBoolean();
			analysisWin.graph1.quickPickReader.ReadBoolean();
			analysisWin.graph1.quickPickReader.ReadBoolean();
			settingQuickPick = analysisWin.graph1.quickPickReader.ReadBoolean();
			enablerBoxMathCH0.Checked = analysisWin.graph1.mathChanneCKBX0.Checked;
			enablerBoxMathCH1.Checked = analysisWin.graph1.mathChanneCKBX1.Checked;
			enablerBoxMathCH2.Checked = analysisWin.graph1.mathChanneCKBX2.Checked;
			enablerBoxMathCH3.Checked = analysisWin.graph1.mathChanneCKBX3.Checked;
			enablerBoxMathCH4.Checked = analysisWin.graph1.mathChanneCKBX4.Checked;
			enablerBoxMathCH5.Checked = analysisWin.graph1.mathChanneCKBX5.Checked;
			enablerBoxMathCH6.Checked = analysisWin.graph1.mathChanneCKBX6.Checked;
			enablerBoxMathCH7.Checked = analysisWin.graph1.mathChanneCKBX7.Checked;
			analysisWin.graph1.quickStreamReader.Close();
			this.quickPickPanel.Location = new System.Drawing.Point(336, 64);
			this.quickPickPanel.Size = new System.Drawing.Size(224, 481);
			this.quickPickTab.Size = new System.Drawing.Size(224, 338);
			this.quickPickLabel.Text = EncodedStrings.Get(97854);
			this.quickPickName.Text = analysisWin.toolStripButtonQuickPick2.Text;
			this.quickPickCH0.Text = analysisWin.graph1.channelTexBox[0].Text;
			this.quickPickCH1.Text = analysisWin.graph1.channelTexBox[1].Text;
			this.quickPickCH2.Text = analysisWin.graph1.channelTexBox[2].Text;
			this.quickPickCH3.Text = analysisWin.graph1.channelTexBox[3].Text;
			this.quickPickCH4.Text = analysisWin.graph1.channelTexBox[4].Text;
			this.quickPickCH5.Text = analysisWin.graph1.channelTexBox[5].Text;
			this.quickPickCH6.Text = analysisWin.graph1.channelTexBox[6].Text;
			this.quickPickCH7.Text = analysisWin.graph1.channelTexBox[7].Text;
			this.quickPickMathCH0.Text = analysisWin.graph1.channelTexBox[28].Text;
			this.quickPickMathCH1.Text = analysisWin.graph1.channelTexBox[29].Text;
			this.quickPickMathCH2.Text = analysisWin.graph1.channelTexBox[30].Text;
			this.quickPickMathCH3.Text = analysisWin.graph1.channelTexBox[31].Text;
			this.quickPickMathCH4.Text = analysisWin.graph1.channelTexBox[32].Text;
			this.quickPickMathCH5.Text = analysisWin.graph1.channelTexBox[33].Text;
			this.quickPickMathCH6.Text = analysisWin.graph1.channelTexBox[34].Text;
			this.quickPickMathCH7.Text = analysisWin.graph1.channelTexBox[35].Text;
			this.quickPickPanel.Visible = true; this.quickPickPanel.Enabled = true;
			// Marks slot 2 as the slot being edited and clears flags 1, 3 and 4.
			analysisWin.graph1.creatingQuickPick2 = 1; analysisWin.graph1.creatingQuickPick1 = 0; analysisWin.graph1.creatingQuickPick3 = 0; analysisWin.graph1.creatingQuickPick4 = 0;
		}

		/// <summary>
		/// Same steps as quickPick1_Click for slot 3's file, label and toolbar button; its menu
		/// item text is left unchanged.
		/// </summary>
		private void quickPick3_Click(object sender, System.EventArgs e)
		{
			analysisWin.graph1.quickPickOpener.FileName = TormeTra.InstallDirectory + EncodedStrings.Get(97894);
			analysisWin.graph1.quickStreamReader = analysisWin.graph1.quickPickOpener.OpenFile();
			analysisWin.graph1.quickPickReader = new BinaryReader(analysisWin.graph1.quickStreamReader);
			quickPickName.Text = analysisWin.graph1.quickPickReader.ReadString();
			enablerBoxCH0.Checked = analysisWin.graph1.quickPickReader.ReadBoolean();
			enablerBoxCH1.Checked = analysisWin.graph1.quickPickReader.ReadBoolean();
			enablerBoxCH2.Checked = analysisWin.graph1.quickPickReader.ReadBoolean();
			enablerBoxCH3.Checked = analysisWin.graph1.quickPickReader.ReadBoolean();
			enablerBoxCH4.Checked = analysisWin.graph1.quickPickReader.ReadBoolean();
			enablerBoxCH5.Checked = analysisWin.graph1.quickPickReader.ReadBoolean();
			enablerBoxCH6.Checked = analysisWin.graph1.quickPickReader.ReadBoolean();
			enablerBoxCH7.Checked = analysisWin.graph1.quickPickReader.ReadBoolean();
			// Skip some of the elements
			analysisWin.graph1.quickPickReader.ReadBoolean();
			analysisWin.graph1.quickPickReader.ReadBoolean();
			analysisWin.graph1.quickPickReader.ReadBoolean();
			analysisWin.graph1.quickPickReader.ReadBoolean();
			analysisWin.graph1.quickPickReader.ReadBoolean();
			analysisWin.graph1.quickPickReader.ReadBoolean();
			analysisWin.graph1.quickPickReader.ReadBoolean();
			analysisWin.graph1.quickPickReader.ReadBoolean();
			settingQuickPick = analysisWin.graph1.quickPickReader.ReadBoolean();
			enablerBoxMathCH0.Checked = analysisWin.graph1.mathChanneCKBX0.Checked;
			enablerBoxMathCH1.Checked = analysisWin.graph1.mathChanneCKBX1.Checked;
			enablerBoxMathCH2.Checked = analysisWin.graph1.mathChanneCKBX2.Checked;
			enablerBoxMathCH3.Checked = analysisWin.graph1.mathChanneCKBX3.Checked;
			enablerBoxMathCH4.Checked = analysisWin.graph1.mathChanneCKBX4.Checked;
			enablerBoxMathCH5.Checked = analysisWin.graph1.mathChanneCKBX5.Checked;
			enablerBoxMathCH6.Checked = analysisWin.graph1.mathChanneCKBX6.Checked;
			enablerBoxMathCH7.Checked = analysisWin.graph1.mathChanneCKBX7.Checked;
			analysisWin.graph1.quickStreamReader.Close();
			this.quickPickPanel.Location = new System.Drawing.Point(336, 64);
			this.quickPickPanel.Size = new System.Drawing.Size(224, 481);
			this.quickPickTab.Size = new System.Drawing.Size(224, 338);
			this.quickPickLabel.Text = EncodedStrings.Get(97928);
			this.quickPickName.Text = analysisWin.toolStripButtonQuickPick3.Text;
			this.quickPickCH0.Text = analysisWin.graph1.channelTexBox[0].Text;
			this.quickPickCH1.Text = analysisWin.graph1.channelTexBox[1].Text;
			this.quickPickCH2.Text = analysisWin.graph1.channelTexBox[2].Text;
			this.quickPickCH3.Text = analysisWin.graph1.channelTexBox[3].Text;
			this.quickPickCH4.Text = analysisWin.graph1.channelTexBox[4].Text;
			this.quickPickCH5.Text = analysisWin.graph1.channelTexBox[5].Text;
			this.quickPickCH6.Text = analysisWin.graph1.channelTexBox[6].Text;
			this.quickPickCH7.Text = analysisWin.graph1.channelTexBox[7].Text;
			this.quickPickMathCH0.Text = analysisWin.graph1.channelTexBox[28].Text;
			this.quickPickMathCH1.Text = analysisWin.graph1.channelTexBox[29].Text;
			this.quickPickMathCH2.Text = analysisWin.graph1.channelTexBox[30].Text;
			this.quickPickMathCH3.Text = analysisWin.graph1.channelTexBox[31].Text;
			this.quickPickMathCH4.Text = analysisWin.graph1.channelTexBox[32].Text;
			this.quickPickMathCH5.Text = analysisWin.graph1.channelTexBox[33].Text;
			this.quickPickMathCH6.Text = analysisWin.graph1.channelTexBox[34].Text;
			this.quickPickMathCH7.Text = analysisWin.graph1.channelTexBox[35].Text;
			this.quickPickPanel.Visible = true; this.quickPickPanel.Enabled = true;
			// Marks slot 3 as the slot being edited and clears flags 1, 2 and 4.
			analysisWin.graph1.creatingQuickPick3 = 1; analysisWin.graph1.creatingQuickPick1 = 0; analysisWin.graph1.creatingQuickPick2 = 0; analysisWin.graph1.creatingQuickPick4 = 0;
		}
    }
}
