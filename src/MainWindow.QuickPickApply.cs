/*
 * Loads saved quick-pick channel selections from binary files in the 01_Data folder under
 * InstallDirectory, and pushes them into the analysis window's graph and this form's quick-pick
 * panel. Every record is read in one fixed order: a length-prefixed name string, sixteen boolean
 * flags, then a trailing flag that lands in settingQuickPick. OpenQuickPick1 and OpenQuickPick2
 * apply a record. They set the graph's first-dataset and first eight math checkboxes, copy those
 * choices across the second and third datasets and math boxes 8 to 23, then call the graph's OK
 * handler last. quickPick4_Click instead fills the panel's enabler boxes and labels, shows the
 * panel, and marks slot 4 in the graph's creatingQuickPick flags. All three reuse the graph's
 * opener, stream and reader fields rather than locals, so each call replaces what the previous
 * call left there.
 */
using System;
using System.IO;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using MccDaq;
using QCRTGraphNet;

namespace CaldeBex
{
	/// <summary>
	/// Begin MainWindow definition
	/// </summary>
	public partial class MainWindow : System.Windows.Forms.Form //Form describes the caldebex program form
	{
        /// <summary>
        /// Begin quick pick code
        /// </summary>
        private void quickPick4_Click(object sender, System.EventArgs e)
        {
            // Opens the saved quick pick 4 for editing in the panel rather than applying it to the
            // graph. This record has a name string, eight data-channel booleans, eight more
            // booleans, and a final boolean, so its layout matches the files read by
            // OpenQuickPick1 and OpenQuickPick2.
            analysisWin.graph1.quickPickOpener.FileName                 = TormeTra.InstallDirectory +
                                                                            "\\01_Data\\quickPick4.dat";
            // OpenFile opens whatever FileName was just assigned. Nothing in this handler catches
            // an exception, so if the open fails, the handler ends before any checkbox changes.
            analysisWin.graph1.quickStreamReader                        = analysisWin.graph1.quickPickOpener.OpenFile();
            // The reader wraps the shared stream field. Later the stream itself is closed rather
            // than the reader, which ends access to the file for both.
            analysisWin.graph1.quickPickReader                          = new System.IO.BinaryReader(analysisWin.graph1.quickStreamReader);
            // ReadString consumes the length-prefixed name, and this text is overwritten further
            // down by the toolbar button's caption. The read must stay, because every boolean read
            // after it begins where the name bytes end.
            quickPickName.Text=analysisWin.graph1.quickPickReader.ReadString();
            // The first eight flags go straight to the panel's data-channel enabler boxes, channel
            // 0 to 7 in file order, and not to the graph. Each ReadBoolean consumes one byte. A
            // file that is too short raises an end-of-stream exception at the read that runs out,
            // and the boxes set before that read keep their new values.
            enablerBoxCH0.Checked                                       = analysisWin.graph1.quickPickReader.ReadBoolean();
            enablerBoxCH1.Checked                                       = analysisWin.graph1.quickPickReader.ReadBoolean();
            enablerBoxCH2.Checked                                       = analysisWin.graph1.quickPickReader.ReadBoolean();
            enablerBoxCH3.Checked                                       = analysisWin.graph1.quickPickReader.ReadBoolean();
            enablerBoxCH4.Checked                                       = analysisWin.graph1.quickPickReader.ReadBoolean();
            enablerBoxCH5.Checked                                       = analysisWin.graph1.quickPickReader.ReadBoolean();
            enablerBoxCH6.Checked                                       = analysisWin.graph1.quickPickReader.ReadBoolean();
            enablerBoxCH7.Checked                                       = analysisWin.graph1.quickPickReader.ReadBoolean();
            // These eight reads throw away the flags that OpenQuickPick1 and OpenQuickPick2 apply
            // to math channels. Their only job is to move the reader to the trailing flag.
            // Dropping any one of them would make settingQuickPick take a math flag instead.
            analysisWin.graph1.quickPickReader.ReadBoolean();
            analysisWin.graph1.quickPickReader.ReadBoolean();
            analysisWin.graph1.quickPickReader.ReadBoolean();
            analysisWin.graph1.quickPickReader.ReadBoolean();
            analysisWin.graph1.quickPickReader.ReadBoolean();
            analysisWin.graph1.quickPickReader.ReadBoolean();
            analysisWin.graph1.quickPickReader.ReadBoolean();
            analysisWin.graph1.quickPickReader.ReadBoolean();
            // settingQuickPick takes the record's last flag. Nothing more is read, so any bytes
            // after it are ignored.
            settingQuickPick                                            = analysisWin.graph1.quickPickReader.ReadBoolean();
            // The panel's math enabler boxes copy the graph's current math checkboxes 0 to 7
            // instead of the saved record. Example: if graph math box 3 is checked now,
            // enablerBoxMathCH3 ends checked even when quickPick4.dat stored false in that slot.
            enablerBoxMathCH0.Checked                                   = analysisWin.graph1.mathChanneCKBX0.Checked;
            enablerBoxMathCH1.Checked                                   = analysisWin.graph1.mathChanneCKBX1.Checked;
            enablerBoxMathCH2.Checked                                   = analysisWin.graph1.mathChanneCKBX2.Checked;
            enablerBoxMathCH3.Checked                                   = analysisWin.graph1.mathChanneCKBX3.Checked;
            enablerBoxMathCH4.Checked                                   = analysisWin.graph1.mathChanneCKBX4.Checked;
            enablerBoxMathCH5.Checked                                   = analysisWin.graph1.mathChanneCKBX5.Checked;
            enablerBoxMathCH6.Checked                                   = analysisWin.graph1.mathChanneCKBX6.Checked;
            enablerBoxMathCH7.Checked                                   = analysisWin.graph1.mathChanneCKBX7.Checked;
            // All seventeen flags and the name have been read at this point, so the stream can
            // close. The reader field still refers to the closed stream until a later open builds
            // a new one.
            analysisWin.graph1.quickStreamReader.Close();
            // Fixed location and sizes place the panel before it is made visible. The panel is 224
            // by 481, and its tab is 224 wide but only 338 tall.
            quickPickPanel.Location                                     = new Point(336,64);
            quickPickPanel.Size                                         = new System.Drawing.Size(224,481);
            quickPickTab.Size                                           = new System.Drawing.Size(224,338);
            quickPickLabel.Text                                         = "Quick Picks Channel Selection";
            // The name shown in the panel comes from toolbar button 4's caption, replacing the
            // string just read from the file.
            quickPickName.Text                                          = analysisWin.toolStripButtonQuickPick4.Text;
            // Data-channel row labels are copied from the graph's channel text boxes at indices 0
            // to 7, one per row.
            quickPickCH0.Text                                           = analysisWin.graph1.channelTexBox[0].Text;
            quickPickCH1.Text                                           = analysisWin.graph1.channelTexBox[1].Text;
            quickPickCH2.Text                                           = analysisWin.graph1.channelTexBox[2].Text;
            quickPickCH3.Text                                           = analysisWin.graph1.channelTexBox[3].Text;
            quickPickCH4.Text                                           = analysisWin.graph1.channelTexBox[4].Text;
            quickPickCH5.Text                                           = analysisWin.graph1.channelTexBox[5].Text;
            quickPickCH6.Text                                           = analysisWin.graph1.channelTexBox[6].Text;
            quickPickCH7.Text                                           = analysisWin.graph1.channelTexBox[7].Text;
            // Math-channel row labels come from text boxes 28 to 35, so math row n uses index n +
            // 28. For example, row 0 reads index 28 and row 7 reads index 35. Indices 8 to 27 are
            // not used by this panel.
            quickPickMathCH0.Text                                       = analysisWin.graph1.channelTexBox[28].Text;
            quickPickMathCH1.Text                                       = analysisWin.graph1.channelTexBox[29].Text;
            quickPickMathCH2.Text                                       = analysisWin.graph1.channelTexBox[30].Text;
            quickPickMathCH3.Text                                       = analysisWin.graph1.channelTexBox[31].Text;
            quickPickMathCH4.Text                                       = analysisWin.graph1.channelTexBox[32].Text;
            quickPickMathCH5.Text                                       = analysisWin.graph1.channelTexBox[33].Text;
            quickPickMathCH6.Text                                       = analysisWin.graph1.channelTexBox[34].Text;
            quickPickMathCH7.Text                                       = analysisWin.graph1.channelTexBox[35].Text;
            // The panel is both shown and enabled, so its boxes can be seen and changed.
            quickPickPanel.Visible                                      = true;
            quickPickPanel.Enabled                                      = true;
            // After these four assignments, slot 4 is the only creatingQuickPick flag set to 1,
            // and slots 1 to 3 are 0 whatever they held before.
            analysisWin.graph1.creatingQuickPick4                       = 1;
            analysisWin.graph1.creatingQuickPick1                       = 0;
            analysisWin.graph1.creatingQuickPick2                       = 0;
            analysisWin.graph1.creatingQuickPick3                       = 0;
        }
		/// <summary>
		/// Loads the saved quick pick 1 and applies it to the graph, then confirms the
		/// selection through the graph's OK handler. The file is read in a fixed order: a name
		/// string, eight data-channel booleans, eight math-channel booleans, then one more boolean.
		/// Reordering any read shifts every later value onto the wrong checkbox.
		/// </summary>
		public void OpenQuickPick1(object sender, System.EventArgs e)
		{ 
			// The shared opener's FileName now names quickPick1.dat and keeps that value after
			// this method returns.
			analysisWin.graph1.quickPickOpener.FileName                 = TormeTra.InstallDirectory +
                                                                            "\\01_Data\\quickPick1.dat";
			// Nothing here catches an exception, so if opening fails, the method ends before the
			// graph or panel changes.
			analysisWin.graph1.quickStreamReader                        = analysisWin.graph1.quickPickOpener.OpenFile();
			analysisWin.graph1.quickPickReader                          = new System.IO.BinaryReader(analysisWin.graph1.quickStreamReader);
            // The stored name goes to the panel and then at once to toolbar button 1. The caption
            // therefore follows the file even if a later boolean read fails.
            quickPickName.Text=analysisWin.graph1.quickPickReader.ReadString();
            analysisWin.toolStripButtonQuickPick1.Text                  = quickPickName.Text;
			// Each data channel takes three steps. The file flag sets the graph's first-dataset
			// box, the panel enabler box copies that box, and lineIsUsed at the same index records
			// it. Example: if the second flag is true, dataset0Ch1ChkBox, enablerBoxCH1 and
			// lineIsUsed[1] all become true.
			analysisWin.graph1.dataset0Ch0ChkBox.Checked                = analysisWin.graph1.quickPickReader.ReadBoolean();
			enablerBoxCH0.Checked                                       = analysisWin.graph1.dataset0Ch0ChkBox.Checked;
			analysisWin.graph1.lineIsUsed[0]                            = analysisWin.graph1.dataset0Ch0ChkBox.Checked;
			analysisWin.graph1.dataset0Ch1ChkBox.Checked                = analysisWin.graph1.quickPickReader.ReadBoolean();
			enablerBoxCH1.Checked                                       = analysisWin.graph1.dataset0Ch1ChkBox.Checked;
			analysisWin.graph1.lineIsUsed[1]                            = analysisWin.graph1.dataset0Ch1ChkBox.Checked;
			analysisWin.graph1.dataset0Ch2ChkBox.Checked                = analysisWin.graph1.quickPickReader.ReadBoolean();
			enablerBoxCH2.Checked                                       = analysisWin.graph1.dataset0Ch2ChkBox.Checked;
			analysisWin.graph1.lineIsUsed[2]                            = analysisWin.graph1.dataset0Ch2ChkBox.Checked;
			analysisWin.graph1.dataset0Ch3ChkBox.Checked                = analysisWin.graph1.quickPickReader.ReadBoolean();
			enablerBoxCH3.Checked                                       = analysisWin.graph1.dataset0Ch3ChkBox.Checked;
			analysisWin.graph1.lineIsUsed[3]                            = analysisWin.graph1.dataset0Ch3ChkBox.Checked;
			analysisWin.graph1.dataset0Ch4ChkBox.Checked                = analysisWin.graph1.quickPickReader.ReadBoolean();
			enablerBoxCH4.Checked                                       = analysisWin.graph1.dataset0Ch4ChkBox.Checked;
			analysisWin.graph1.lineIsUsed[4]                            = analysisWin.graph1.dataset0Ch4ChkBox.Checked;
			analysisWin.graph1.dataset0Ch5ChkBox.Checked                = analysisWin.graph1.quickPickReader.ReadBoolean();
			enablerBoxCH5.Checked                                       = analysisWin.graph1.dataset0Ch5ChkBox.Checked;
			analysisWin.graph1.lineIsUsed[5]                            = analysisWin.graph1.dataset0Ch5ChkBox.Checked;
			analysisWin.graph1.dataset0Ch6ChkBox.Checked                = analysisWin.graph1.quickPickReader.ReadBoolean();
			enablerBoxCH6.Checked                                       = analysisWin.graph1.dataset0Ch6ChkBox.Checked;
			analysisWin.graph1.lineIsUsed[6]                            = analysisWin.graph1.dataset0Ch6ChkBox.Checked;
			analysisWin.graph1.dataset0Ch7ChkBox.Checked                = analysisWin.graph1.quickPickReader.ReadBoolean();
			enablerBoxCH7.Checked                                       = analysisWin.graph1.dataset0Ch7ChkBox.Checked;
			analysisWin.graph1.lineIsUsed[7]                            = analysisWin.graph1.dataset0Ch7ChkBox.Checked;
			// The next eight flags set graph math boxes 0 to 7 in order, each copied into the
			// panel math enabler box with the same number.
			analysisWin.graph1.mathChanneCKBX0.Checked                  = analysisWin.graph1.quickPickReader.ReadBoolean();
			enablerBoxMathCH0.Checked                                   = analysisWin.graph1.mathChanneCKBX0.Checked;
			analysisWin.graph1.mathChanneCKBX1.Checked                  = analysisWin.graph1.quickPickReader.ReadBoolean();
			enablerBoxMathCH1.Checked                                   = analysisWin.graph1.mathChanneCKBX1.Checked;
			analysisWin.graph1.mathChanneCKBX2.Checked                  = analysisWin.graph1.quickPickReader.ReadBoolean();
			enablerBoxMathCH2.Checked                                   = analysisWin.graph1.mathChanneCKBX2.Checked;
			analysisWin.graph1.mathChanneCKBX3.Checked                  = analysisWin.graph1.quickPickReader.ReadBoolean();
			enablerBoxMathCH3.Checked                                   = analysisWin.graph1.mathChanneCKBX3.Checked;
			analysisWin.graph1.mathChanneCKBX4.Checked                  = analysisWin.graph1.quickPickReader.ReadBoolean();
			enablerBoxMathCH4.Checked                                   = analysisWin.graph1.mathChanneCKBX4.Checked;
			analysisWin.graph1.mathChanneCKBX5.Checked                  = analysisWin.graph1.quickPickReader.ReadBoolean();
			enablerBoxMathCH5.Checked                                   = analysisWin.graph1.mathChanneCKBX5.Checked;
			analysisWin.graph1.mathChanneCKBX6.Checked                  = analysisWin.graph1.quickPickReader.ReadBoolean();
			enablerBoxMathCH6.Checked                                   = analysisWin.graph1.mathChanneCKBX6.Checked;
			analysisWin.graph1.mathChanneCKBX7.Checked                  = analysisWin.graph1.quickPickReader.ReadBoolean();
			enablerBoxMathCH7.Checked                                   = analysisWin.graph1.mathChanneCKBX7.Checked;
            // The trailing flag is the seventeenth boolean. Reading it here keeps the reader
            // aligned with the layout that quickPick4_Click expects.
            settingQuickPick                                            = analysisWin.graph1.quickPickReader.ReadBoolean();
			// The panel's math enabler boxes are written back onto graph math boxes 0 to 7. These
			// are the values the panel just took from those same boxes.
			analysisWin.graph1.mathChanneCKBX0.Checked                  = enablerBoxMathCH0.Checked;
			analysisWin.graph1.mathChanneCKBX1.Checked                  = enablerBoxMathCH1.Checked;
			analysisWin.graph1.mathChanneCKBX2.Checked                  = enablerBoxMathCH2.Checked;
			analysisWin.graph1.mathChanneCKBX3.Checked                  = enablerBoxMathCH3.Checked;
			analysisWin.graph1.mathChanneCKBX4.Checked                  = enablerBoxMathCH4.Checked;
			analysisWin.graph1.mathChanneCKBX5.Checked                  = enablerBoxMathCH5.Checked;
			analysisWin.graph1.mathChanneCKBX6.Checked                  = enablerBoxMathCH6.Checked;
			analysisWin.graph1.mathChanneCKBX7.Checked                  = enablerBoxMathCH7.Checked;
			// The stream closes once the last flag is read. Every step after this works only from
			// checkbox states, not from the file.
			analysisWin.graph1.quickStreamReader.Close();

			// Datasets 1 and 2 copy the first dataset box by box, so all three datasets show the
			// same eight channels. These copies read the first-dataset boxes, so they must come
			// after the file reads.
			analysisWin.graph1.dataset1Ch0ChkBox.Checked                = analysisWin.graph1.dataset0Ch0ChkBox.Checked;
			analysisWin.graph1.dataset1Ch1ChkBox.Checked                = analysisWin.graph1.dataset0Ch1ChkBox.Checked;
			analysisWin.graph1.dataset1Ch2ChkBox.Checked                = analysisWin.graph1.dataset0Ch2ChkBox.Checked;
			analysisWin.graph1.dataset1Ch3ChkBox.Checked                = analysisWin.graph1.dataset0Ch3ChkBox.Checked;
			analysisWin.graph1.dataset1Ch4ChkBox.Checked                = analysisWin.graph1.dataset0Ch4ChkBox.Checked;
			analysisWin.graph1.dataset1Ch5ChkBox.Checked                = analysisWin.graph1.dataset0Ch5ChkBox.Checked;
			analysisWin.graph1.dataset1Ch6ChkBox.Checked                = analysisWin.graph1.dataset0Ch6ChkBox.Checked;
			analysisWin.graph1.dataset1Ch7ChkBox.Checked                = analysisWin.graph1.dataset0Ch7ChkBox.Checked;
			analysisWin.graph1.dataset2Ch0ChkBox.Checked                = analysisWin.graph1.dataset0Ch0ChkBox.Checked;
			analysisWin.graph1.dataset2Ch1ChkBox.Checked                = analysisWin.graph1.dataset0Ch1ChkBox.Checked;
			analysisWin.graph1.dataset2Ch2ChkBox.Checked                = analysisWin.graph1.dataset0Ch2ChkBox.Checked;
			analysisWin.graph1.dataset2Ch3ChkBox.Checked                = analysisWin.graph1.dataset0Ch3ChkBox.Checked;
			analysisWin.graph1.dataset2Ch4ChkBox.Checked                = analysisWin.graph1.dataset0Ch4ChkBox.Checked;
			analysisWin.graph1.dataset2Ch5ChkBox.Checked                = analysisWin.graph1.dataset0Ch5ChkBox.Checked;
			analysisWin.graph1.dataset2Ch6ChkBox.Checked                = analysisWin.graph1.dataset0Ch6ChkBox.Checked;
			analysisWin.graph1.dataset2Ch7ChkBox.Checked                = analysisWin.graph1.dataset0Ch7ChkBox.Checked;
			// Math boxes 8 to 15 and 16 to 23 repeat boxes 0 to 7 in two blocks of eight, so box n
			// + 8 and box n + 16 each take box n. Example: if the file enables math channel 2,
			// boxes 2, 10 and 18 all end checked.
			analysisWin.graph1.mathChanneCKBX8.Checked                  = analysisWin.graph1.mathChanneCKBX0.Checked;
			analysisWin.graph1.mathChanneCKBX9.Checked                  = analysisWin.graph1.mathChanneCKBX1.Checked;
			analysisWin.graph1.mathChanneCKBX10.Checked                 = analysisWin.graph1.mathChanneCKBX2.Checked;
			analysisWin.graph1.mathChanneCKBX11.Checked                 = analysisWin.graph1.mathChanneCKBX3.Checked;
			analysisWin.graph1.mathChanneCKBX12.Checked                 = analysisWin.graph1.mathChanneCKBX4.Checked;
			analysisWin.graph1.mathChanneCKBX13.Checked                 = analysisWin.graph1.mathChanneCKBX5.Checked;
			analysisWin.graph1.mathChanneCKBX14.Checked                 = analysisWin.graph1.mathChanneCKBX6.Checked;
			analysisWin.graph1.mathChanneCKBX15.Checked                 = analysisWin.graph1.mathChanneCKBX7.Checked;
			analysisWin.graph1.mathChanneCKBX16.Checked                 = analysisWin.graph1.mathChanneCKBX0.Checked;
			analysisWin.graph1.mathChanneCKBX17.Checked                 = analysisWin.graph1.mathChanneCKBX1.Checked;
			analysisWin.graph1.mathChanneCKBX18.Checked                 = analysisWin.graph1.mathChanneCKBX2.Checked;
			analysisWin.graph1.mathChanneCKBX19.Checked                 = analysisWin.graph1.mathChanneCKBX3.Checked;
			analysisWin.graph1.mathChanneCKBX20.Checked                 = analysisWin.graph1.mathChanneCKBX4.Checked;
			analysisWin.graph1.mathChanneCKBX21.Checked                 = analysisWin.graph1.mathChanneCKBX5.Checked;
			analysisWin.graph1.mathChanneCKBX22.Checked                 = analysisWin.graph1.mathChanneCKBX6.Checked;
			analysisWin.graph1.mathChanneCKBX23.Checked                 = analysisWin.graph1.mathChanneCKBX7.Checked;
			// The graph's OK handler runs last, so it sees the full selection across all three
			// datasets and all 24 math boxes. Calling it earlier would apply a half-copied state.
			// This method's sender and event arguments are passed straight through.
			analysisWin.graph1.channelSelectOKButton_Click(sender, e);
		}
		/// <summary>
		/// Same steps as OpenQuickPick1 for "quickPick2.dat", driving toolbar button 2. This version
		/// does not write the panel's math states back onto the graph.
		/// </summary>
		public void OpenQuickPick2(object sender, System.EventArgs e)
		{
			// The same shared opener is pointed at quickPick2.dat, replacing whatever file name
			// the last quick-pick call left there.
			analysisWin.graph1.quickPickOpener.FileName                 = TormeTra.InstallDirectory +
                                                                            "\\01_Data\\quickPick2.dat";
			// The open happens before any state changes, so a failed open leaves the graph and
			// panel as they were.
			analysisWin.graph1.quickStreamReader                        = analysisWin.graph1.quickPickOpener.OpenFile();
			analysisWin.graph1.quickPickReader                          = new System.IO.BinaryReader(analysisWin.graph1.quickStreamReader);
            // The name is read first, as in every record, and becomes toolbar button 2's caption
            // before any flag is read.
            quickPickName.Text                                          = analysisWin.graph1.quickPickReader.ReadString();
            analysisWin.toolStripButtonQuickPick2.Text                  = quickPickName.Text;
			// Each data flag sets the first-dataset box, which is copied into the panel enabler
			// box and lineIsUsed at the same index. A short file stops at the read that runs out,
			// and the channels before it are already changed.
			analysisWin.graph1.dataset0Ch0ChkBox.Checked                = analysisWin.graph1.quickPickReader.ReadBoolean();
			enablerBoxCH0.Checked                                       = analysisWin.graph1.dataset0Ch0ChkBox.Checked;
			analysisWin.graph1.lineIsUsed[0]                            = analysisWin.graph1.dataset0Ch0ChkBox.Checked;
			analysisWin.graph1.dataset0Ch1ChkBox.Checked                = analysisWin.graph1.quickPickReader.ReadBoolean();
			enablerBoxCH1.Checked                                       = analysisWin.graph1.dataset0Ch1ChkBox.Checked;
			analysisWin.graph1.lineIsUsed[1]                            = analysisWin.graph1.dataset0Ch1ChkBox.Checked;
			analysisWin.graph1.dataset0Ch2ChkBox.Checked                = analysisWin.graph1.quickPickReader.ReadBoolean();
			enablerBoxCH2.Checked                                       = analysisWin.graph1.dataset0Ch2ChkBox.Checked;
			analysisWin.graph1.lineIsUsed[2]                            = analysisWin.graph1.dataset0Ch2ChkBox.Checked;
			analysisWin.graph1.dataset0Ch3ChkBox.Checked                = analysisWin.graph1.quickPickReader.ReadBoolean();
			enablerBoxCH3.Checked                                       = analysisWin.graph1.dataset0Ch3ChkBox.Checked;
			analysisWin.graph1.lineIsUsed[3]                            = analysisWin.graph1.dataset0Ch3ChkBox.Checked;
			analysisWin.graph1.dataset0Ch4ChkBox.Checked                = analysisWin.graph1.quickPickReader.ReadBoolean();
			enablerBoxCH4.Checked                                       = analysisWin.graph1.dataset0Ch4ChkBox.Checked;
			analysisWin.graph1.lineIsUsed[4]                            = analysisWin.graph1.dataset0Ch4ChkBox.Checked;
			analysisWin.graph1.dataset0Ch5ChkBox.Checked                = analysisWin.graph1.quickPickReader.ReadBoolean();
			enablerBoxCH5.Checked                                       = analysisWin.graph1.dataset0Ch5ChkBox.Checked;
			analysisWin.graph1.lineIsUsed[5]                            = analysisWin.graph1.dataset0Ch5ChkBox.Checked;
			analysisWin.graph1.dataset0Ch6ChkBox.Checked                = analysisWin.graph1.quickPickReader.ReadBoolean();
			enablerBoxCH6.Checked                                       = analysisWin.graph1.dataset0Ch6ChkBox.Checked;
			analysisWin.graph1.lineIsUsed[6]                            = analysisWin.graph1.dataset0Ch6ChkBox.Checked;
			analysisWin.graph1.dataset0Ch7ChkBox.Checked                = analysisWin.graph1.quickPickReader.ReadBoolean();
			enablerBoxCH7.Checked                                       = analysisWin.graph1.dataset0Ch7ChkBox.Checked;
			analysisWin.graph1.lineIsUsed[7]                            = analysisWin.graph1.dataset0Ch7ChkBox.Checked;
			// The flags after the first eight set graph math boxes 0 to 7, each copied into the
			// panel math enabler box with the same number.
			analysisWin.graph1.mathChanneCKBX0.Checked                  = analysisWin.graph1.quickPickReader.ReadBoolean();
			enablerBoxMathCH0.Checked                                   = analysisWin.graph1.mathChanneCKBX0.Checked;
			analysisWin.graph1.mathChanneCKBX1.Checked                  = analysisWin.graph1.quickPickReader.ReadBoolean();
			enablerBoxMathCH1.Checked                                   = analysisWin.graph1.mathChanneCKBX1.Checked;
			analysisWin.graph1.mathChanneCKBX2.Checked                  = analysisWin.graph1.quickPickReader.ReadBoolean();
			enablerBoxMathCH2.Checked                                   = analysisWin.graph1.mathChanneCKBX2.Checked;
			analysisWin.graph1.mathChanneCKBX3.Checked                  = analysisWin.graph1.quickPickReader.ReadBoolean();
			enablerBoxMathCH3.Checked                                   = analysisWin.graph1.mathChanneCKBX3.Checked;
			analysisWin.graph1.mathChanneCKBX4.Checked                  = analysisWin.graph1.quickPickReader.ReadBoolean();
			enablerBoxMathCH4.Checked                                   = analysisWin.graph1.mathChanneCKBX4.Checked;
			analysisWin.graph1.mathChanneCKBX5.Checked                  = analysisWin.graph1.quickPickReader.ReadBoolean();
			enablerBoxMathCH5.Checked                                   = analysisWin.graph1.mathChanneCKBX5.Checked;
			analysisWin.graph1.mathChanneCKBX6.Checked                  = analysisWin.graph1.quickPickReader.ReadBoolean();
			enablerBoxMathCH6.Checked                                   = analysisWin.graph1.mathChanneCKBX6.Checked;
			analysisWin.graph1.mathChanneCKBX7.Checked                  = analysisWin.graph1.quickPickReader.ReadBoolean();
			enablerBoxMathCH7.Checked                                   = analysisWin.graph1.mathChanneCKBX7.Checked;
            // The trailing flag fills settingQuickPick and completes the seventeen booleans that
            // follow the name.
            settingQuickPick                                            = analysisWin.graph1.quickPickReader.ReadBoolean();
			// The stream closes right after the final read. Graph math boxes 0 to 7 keep exactly
			// the values read from the file.
			analysisWin.graph1.quickStreamReader.Close();
			// Datasets 1 and 2 copy the first dataset box by box, which gives all three datasets
			// the same channel choice before the OK handler runs.
			analysisWin.graph1.dataset1Ch0ChkBox.Checked                = analysisWin.graph1.dataset0Ch0ChkBox.Checked;
			analysisWin.graph1.dataset1Ch1ChkBox.Checked                = analysisWin.graph1.dataset0Ch1ChkBox.Checked;
			analysisWin.graph1.dataset1Ch2ChkBox.Checked                = analysisWin.graph1.dataset0Ch2ChkBox.Checked;
			analysisWin.graph1.dataset1Ch3ChkBox.Checked                = analysisWin.graph1.dataset0Ch3ChkBox.Checked;
			analysisWin.graph1.dataset1Ch4ChkBox.Checked                = analysisWin.graph1.dataset0Ch4ChkBox.Checked;
			analysisWin.graph1.dataset1Ch5ChkBox.Checked                = analysisWin.graph1.dataset0Ch5ChkBox.Checked;
			analysisWin.graph1.dataset1Ch6ChkBox.Checked                = analysisWin.graph1.dataset0Ch6ChkBox.Checked;
			analysisWin.graph1.dataset1Ch7ChkBox.Checked                = analysisWin.graph1.dataset0Ch7ChkBox.Checked;
			analysisWin.graph1.dataset2Ch0ChkBox.Checked                = analysisWin.graph1.dataset0Ch0ChkBox.Checked;
			analysisWin.graph1.dataset2Ch1ChkBox.Checked                = analysisWin.graph1.dataset0Ch1ChkBox.Checked;
			analysisWin.graph1.dataset2Ch2ChkBox.Checked                = analysisWin.graph1.dataset0Ch2ChkBox.Checked;
			analysisWin.graph1.dataset2Ch3ChkBox.Checked                = analysisWin.graph1.dataset0Ch3ChkBox.Checked;
			analysisWin.graph1.dataset2Ch4ChkBox.Checked                = analysisWin.graph1.dataset0Ch4ChkBox.Checked;
			analysisWin.graph1.dataset2Ch5ChkBox.Checked                = analysisWin.graph1.dataset0Ch5ChkBox.Checked;
			analysisWin.graph1.dataset2Ch6ChkBox.Checked                = analysisWin.graph1.dataset0Ch6ChkBox.Checked;
			analysisWin.graph1.dataset2Ch7ChkBox.Checked                = analysisWin.graph1.dataset0Ch7ChkBox.Checked;
			// Math boxes n + 8 and n + 16 copy box n for n from 0 to 7. Example: a file that
			// enables only math channel 5 leaves boxes 5, 13 and 21 checked.
			analysisWin.graph1.mathChanneCKBX8.Checked                  = analysisWin.graph1.mathChanneCKBX0.Checked;
			analysisWin.graph1.mathChanneCKBX9.Checked                  = analysisWin.graph1.mathChanneCKBX1.Checked;
			analysisWin.graph1.mathChanneCKBX10.Checked                 = analysisWin.graph1.mathChanneCKBX2.Checked;
			analysisWin.graph1.mathChanneCKBX11.Checked                 = analysisWin.graph1.mathChanneCKBX3.Checked;
			analysisWin.graph1.mathChanneCKBX12.Checked                 = analysisWin.graph1.mathChanneCKBX4.Checked;
			analysisWin.graph1.mathChanneCKBX13.Checked                 = analysisWin.graph1.mathChanneCKBX5.Checked;
			analysisWin.graph1.mathChanneCKBX14.Checked                 = analysisWin.graph1.mathChanneCKBX6.Checked;
			analysisWin.graph1.mathChanneCKBX15.Checked                 = analysisWin.graph1.mathChanneCKBX7.Checked;
			analysisWin.graph1.mathChanneCKBX16.Checked                 = analysisWin.graph1.mathChanneCKBX0.Checked;
			analysisWin.graph1.mathChanneCKBX17.Checked                 = analysisWin.graph1.mathChanneCKBX1.Checked;
			analysisWin.graph1.mathChanneCKBX18.Checked                 = analysisWin.graph1.mathChanneCKBX2.Checked;
			analysisWin.graph1.mathChanneCKBX19.Checked                 = analysisWin.graph1.mathChanneCKBX3.Checked;
			analysisWin.graph1.mathChanneCKBX20.Checked                 = analysisWin.graph1.mathChanneCKBX4.Checked;
			analysisWin.graph1.mathChanneCKBX21.Checked                 = analysisWin.graph1.mathChanneCKBX5.Checked;
			analysisWin.graph1.mathChanneCKBX22.Checked                 = analysisWin.graph1.mathChanneCKBX6.Checked;
			analysisWin.graph1.mathChanneCKBX23.Checked                 = analysisWin.graph1.mathChanneCKBX7.Checked;
			// The OK handler is called only after every copy is done, with this method's sender
			// and event arguments passed on, so it applies the whole quick pick at once.
			analysisWin.graph1.channelSelectOKButton_Click(sender, e);		
		}
	}
}
