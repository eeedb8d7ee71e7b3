/*
 * Loads saved channel-selection presets from small binary files in the install directory's 01_Data
 * folder and applies them to the checkboxes on the analysis window's graph. Each preset file is
 * read in a fixed order: a name string, eight booleans for the dataset 0 channels, eight for math
 * channels 0–7, then one boolean kept in settingQuickPick. The two OpenQuickPick handlers mirror
 * dataset 0 onto datasets 1 and 2, and math boxes 0–7 onto 8–15 and 16–23, then run the graph's OK
 * handler to apply the selection. OpenQuickPickAll skips the file and checks every box, and
 * loadQuickPick1 reads the same layout but keeps only the name, the channel flags and the setting.
 * The opener, stream and reader live as fields on graph1, so each load overwrites the ones left by
 * the previous load.
 */
using System.Windows.Forms;
using System.IO;
using Microsoft.Win32;
using System.Xml.Serialization;
using System.Net.NetworkInformation;
using System;


namespace CaldeBex
{	
	public partial class MainWindow : System.Windows.Forms.Form
	{
		
		/// <summary>
		/// Has the standard event-handler signature so it can be wired to a control event; sender
		/// and e are passed unchanged to channelSelectOKButton_Click at the end, so the final apply
		/// step runs as if it came from the same click.
		/// </summary>
		public void OpenQuickPick3(object sender, EventArgs e)
		{
			// The path is built by plain concatenation with backslash separators, so
			// InstallDirectory is expected to have no trailing separator. No dialog is shown in
			// this method; the opener is only used to open the file named here.
			analysisWin.graph1.quickPickOpener.FileName = TormeTra.InstallDirectory+ "\\01_Data\\quickPick3.dat";
			// The cast succeeds only if OpenFile returns a FileStream; any other stream type
			// throws InvalidCastException before anything is read.
			analysisWin.graph1.quickStreamReader = (System.IO.FileStream)analysisWin.graph1.quickPickOpener.OpenFile();
			// BinaryReader stores no field names or markers, so every read below must follow the
			// exact order in which the preset was written. There is no try/finally here: a short
			// file throws EndOfStreamException partway through, and the checkboxes already set
			// keep their new values.
			analysisWin.graph1.quickPickReader = new System.IO.BinaryReader(analysisWin.graph1.quickStreamReader);
			
			// ReadString reads a 7-bit-encoded length prefix and then the text, UTF-8 by default.
			// The preset name goes to quickPickName and also labels toolbar button 3.
			quickPickName.Text = analysisWin.graph1.quickPickReader.ReadString ();
			analysisWin.toolStripButtonQuickPick3.Text = quickPickName.Text;
			// Each of the eight dataset 0 channels follows the same three steps: read one byte as
			// a boolean, set the graph checkbox, and copy that value to the matching enabler box
			// and to lineIsUsed at the channel index. Assigning Checked raises CheckedChanged only
			// when the value actually changes, so any handlers attached to these boxes run during
			// the read.
			analysisWin.graph1.dataset0Ch0ChkBox.Checked = analysisWin.graph1.quickPickReader.ReadBoolean ();
			enablerBoxCH0.Checked = analysisWin.graph1.dataset0Ch0ChkBox.Checked;
			analysisWin.graph1.lineIsUsed[0] = analysisWin.graph1.dataset0Ch0ChkBox.Checked;
			analysisWin.graph1.dataset0Ch1ChkBox.Checked = analysisWin.graph1.quickPickReader.ReadBoolean ();
			enablerBoxCH1.Checked = analysisWin.graph1.dataset0Ch1ChkBox.Checked;
			analysisWin.graph1.lineIsUsed[1] = analysisWin.graph1.dataset0Ch1ChkBox.Checked;
			analysisWin.graph1.dataset0Ch2ChkBox.Checked = analysisWin.graph1.quickPickReader.ReadBoolean ();
			enablerBoxCH2.Checked = analysisWin.graph1.dataset0Ch2ChkBox.Checked;
			analysisWin.graph1.lineIsUsed[2] = analysisWin.graph1.dataset0Ch2ChkBox.Checked;
			analysisWin.graph1.dataset0Ch3ChkBox.Checked = analysisWin.graph1.quickPickReader.ReadBoolean ();
			enablerBoxCH3.Checked = analysisWin.graph1.dataset0Ch3ChkBox.Checked;
			analysisWin.graph1.lineIsUsed[3] = analysisWin.graph1.dataset0Ch3ChkBox.Checked;
			analysisWin.graph1.dataset0Ch4ChkBox.Checked = analysisWin.graph1.quickPickReader.ReadBoolean ();
			enablerBoxCH4.Checked = analysisWin.graph1.dataset0Ch4ChkBox.Checked;
			analysisWin.graph1.lineIsUsed[4] = analysisWin.graph1.dataset0Ch4ChkBox.Checked;
			analysisWin.graph1.dataset0Ch5ChkBox.Checked = analysisWin.graph1.quickPickReader.ReadBoolean ();
			enablerBoxCH5.Checked = analysisWin.graph1.dataset0Ch5ChkBox.Checked;
			analysisWin.graph1.lineIsUsed[5] = analysisWin.graph1.dataset0Ch5ChkBox.Checked;
			analysisWin.graph1.dataset0Ch6ChkBox.Checked = analysisWin.graph1.quickPickReader.ReadBoolean ();
			enablerBoxCH6.Checked = analysisWin.graph1.dataset0Ch6ChkBox.Checked;
			analysisWin.graph1.lineIsUsed[6] = analysisWin.graph1.dataset0Ch6ChkBox.Checked;
			analysisWin.graph1.dataset0Ch7ChkBox.Checked = analysisWin.graph1.quickPickReader.ReadBoolean ();
			enablerBoxCH7.Checked = analysisWin.graph1.dataset0Ch7ChkBox.Checked;
			analysisWin.graph1.lineIsUsed[7] = analysisWin.graph1.dataset0Ch7ChkBox.Checked;
			// The math-channel flags are mirrored only into the enablerBoxMathCH boxes. Unlike the
			// dataset channels, they have no lineIsUsed entry.
			analysisWin.graph1.mathChanneCKBX0.Checked = analysisWin.graph1.quickPickReader.ReadBoolean ();
			enablerBoxMathCH0.Checked = analysisWin.graph1.mathChanneCKBX0.Checked;
			analysisWin.graph1.mathChanneCKBX1.Checked = analysisWin.graph1.quickPickReader.ReadBoolean ();		
			enablerBoxMathCH1.Checked = analysisWin.graph1.mathChanneCKBX1.Checked;
			analysisWin.graph1.mathChanneCKBX2.Checked = analysisWin.graph1.quickPickReader.ReadBoolean ();
			enablerBoxMathCH2.Checked = analysisWin.graph1.mathChanneCKBX2.Checked;
			analysisWin.graph1.mathChanneCKBX3.Checked = analysisWin.graph1.quickPickReader.ReadBoolean ();
			enablerBoxMathCH3.Checked = analysisWin.graph1.mathChanneCKBX3.Checked;
			analysisWin.graph1.mathChanneCKBX4.Checked = analysisWin.graph1.quickPickReader.ReadBoolean ();
			enablerBoxMathCH4.Checked = analysisWin.graph1.mathChanneCKBX4.Checked;
			analysisWin.graph1.mathChanneCKBX5.Checked = analysisWin.graph1.quickPickReader.ReadBoolean ();
			enablerBoxMathCH5.Checked = analysisWin.graph1.mathChanneCKBX5.Checked;
			analysisWin.graph1.mathChanneCKBX6.Checked = analysisWin.graph1.quickPickReader.ReadBoolean ();
			enablerBoxMathCH6.Checked = analysisWin.graph1.mathChanneCKBX6.Checked;
			analysisWin.graph1.mathChanneCKBX7.Checked = analysisWin.graph1.quickPickReader.ReadBoolean ();
			enablerBoxMathCH7.Checked = analysisWin.graph1.mathChanneCKBX7.Checked;
			// This is the seventeenth boolean, read after the name. For a five-letter ASCII name,
			// the file holds 1 length byte, 5 text bytes and 17 flag bytes, 23 bytes in all; any
			// bytes after that are ignored.
			settingQuickPick = analysisWin.graph1.quickPickReader.ReadBoolean ();

			// The stream is closed as soon as the last value is read. The reader field is left
			// pointing at the closed stream until the next load replaces it.
			analysisWin.graph1.quickStreamReader.Close ();
			// Datasets 1 and 2 are copied from dataset 0 rather than read from the file, so a
			// preset always selects the same channels in all three datasets.
			analysisWin.graph1.dataset1Ch0ChkBox.Checked = analysisWin.graph1.dataset0Ch0ChkBox.Checked;
			analysisWin.graph1.dataset1Ch1ChkBox.Checked = analysisWin.graph1.dataset0Ch1ChkBox.Checked;
			analysisWin.graph1.dataset1Ch2ChkBox.Checked = analysisWin.graph1.dataset0Ch2ChkBox.Checked;
			analysisWin.graph1.dataset1Ch3ChkBox.Checked = analysisWin.graph1.dataset0Ch3ChkBox.Checked;
			analysisWin.graph1.dataset1Ch4ChkBox.Checked = analysisWin.graph1.dataset0Ch4ChkBox.Checked;
			analysisWin.graph1.dataset1Ch5ChkBox.Checked = analysisWin.graph1.dataset0Ch5ChkBox.Checked;
			analysisWin.graph1.dataset1Ch6ChkBox.Checked = analysisWin.graph1.dataset0Ch6ChkBox.Checked;
			analysisWin.graph1.dataset1Ch7ChkBox.Checked = analysisWin.graph1.dataset0Ch7ChkBox.Checked;

			// Dataset 2 takes the same values. Copying from the dataset 0 boxes works only because
			// they were set from the file above.
			analysisWin.graph1.dataset2Ch0ChkBox.Checked = analysisWin.graph1.dataset0Ch0ChkBox.Checked;
			analysisWin.graph1.dataset2Ch1ChkBox.Checked = analysisWin.graph1.dataset0Ch1ChkBox.Checked;
			analysisWin.graph1.dataset2Ch2ChkBox.Checked = analysisWin.graph1.dataset0Ch2ChkBox.Checked;
			analysisWin.graph1.dataset2Ch3ChkBox.Checked = analysisWin.graph1.dataset0Ch3ChkBox.Checked;
			analysisWin.graph1.dataset2Ch4ChkBox.Checked = analysisWin.graph1.dataset0Ch4ChkBox.Checked;
			analysisWin.graph1.dataset2Ch5ChkBox.Checked = analysisWin.graph1.dataset0Ch5ChkBox.Checked;
			analysisWin.graph1.dataset2Ch6ChkBox.Checked = analysisWin.graph1.dataset0Ch6ChkBox.Checked;
			analysisWin.graph1.dataset2Ch7ChkBox.Checked = analysisWin.graph1.dataset0Ch7ChkBox.Checked;

			// Math boxes 8–15 copy boxes 0–7 at an offset of 8. For example, box 11 takes the
			// value of box 3.
			analysisWin.graph1.mathChanneCKBX8.Checked = analysisWin.graph1.mathChanneCKBX0.Checked;
			analysisWin.graph1.mathChanneCKBX9.Checked = analysisWin.graph1.mathChanneCKBX1.Checked;
			analysisWin.graph1.mathChanneCKBX10.Checked = analysisWin.graph1.mathChanneCKBX2.Checked;
			analysisWin.graph1.mathChanneCKBX11.Checked = analysisWin.graph1.mathChanneCKBX3.Checked;
			analysisWin.graph1.mathChanneCKBX12.Checked = analysisWin.graph1.mathChanneCKBX4.Checked;
			analysisWin.graph1.mathChanneCKBX13.Checked = analysisWin.graph1.mathChanneCKBX5.Checked;
			analysisWin.graph1.mathChanneCKBX14.Checked = analysisWin.graph1.mathChanneCKBX6.Checked;
			analysisWin.graph1.mathChanneCKBX15.Checked = analysisWin.graph1.mathChanneCKBX7.Checked;

			// Math boxes 16–23 copy boxes 0–7 at an offset of 16. For example, box 19 also takes
			// the value of box 3.
			analysisWin.graph1.mathChanneCKBX16.Checked = analysisWin.graph1.mathChanneCKBX0.Checked;
			analysisWin.graph1.mathChanneCKBX17.Checked = analysisWin.graph1.mathChanneCKBX1.Checked;
			analysisWin.graph1.mathChanneCKBX18.Checked = analysisWin.graph1.mathChanneCKBX2.Checked;
			analysisWin.graph1.mathChanneCKBX19.Checked = analysisWin.graph1.mathChanneCKBX3.Checked;
			analysisWin.graph1.mathChanneCKBX20.Checked = analysisWin.graph1.mathChanneCKBX4.Checked;
			analysisWin.graph1.mathChanneCKBX21.Checked = analysisWin.graph1.mathChanneCKBX5.Checked;
			analysisWin.graph1.mathChanneCKBX22.Checked = analysisWin.graph1.mathChanneCKBX6.Checked;
			analysisWin.graph1.mathChanneCKBX23.Checked = analysisWin.graph1.mathChanneCKBX7.Checked;
			// Runs the graph's OK handler after every box is set, so the whole new selection is
			// applied in one pass. Moving this call earlier would apply only part of the preset.
			analysisWin.graph1.channelSelectOKButton_Click(sender, e);
		}
		
		/// <summary>
		/// Does the same as OpenQuickPick3, but reads quickPick4.dat and labels toolbar button 4. A
		/// change to the record layout has to be made in both methods and in loadQuickPick1, or the
		/// reads fall out of step.
		/// </summary>
		public void OpenQuickPick4(object sender, EventArgs e)
		{
			// Each preset slot has its own file, numbered to match its toolbar button.
			analysisWin.graph1.quickPickOpener.FileName = TormeTra.InstallDirectory+ "\\01_Data\\quickPick4.dat";
			analysisWin.graph1.quickStreamReader = (System.IO.FileStream)analysisWin.graph1.quickPickOpener.OpenFile();
			analysisWin.graph1.quickPickReader = new System.IO.BinaryReader(analysisWin.graph1.quickStreamReader);
			
			quickPickName.Text = analysisWin.graph1.quickPickReader.ReadString ();
			// Only the button for this slot is relabelled; the other buttons keep their names.
			analysisWin.toolStripButtonQuickPick4.Text = quickPickName.Text;
			// Same read order as in OpenQuickPick3: eight dataset 0 flags, each also copied to its
			// enabler box and to lineIsUsed.
			analysisWin.graph1.dataset0Ch0ChkBox.Checked = analysisWin.graph1.quickPickReader.ReadBoolean ();
			enablerBoxCH0.Checked = analysisWin.graph1.dataset0Ch0ChkBox.Checked;
			analysisWin.graph1.lineIsUsed[0] = analysisWin.graph1.dataset0Ch0ChkBox.Checked;
			analysisWin.graph1.dataset0Ch1ChkBox.Checked = analysisWin.graph1.quickPickReader.ReadBoolean ();
			enablerBoxCH1.Checked = analysisWin.graph1.dataset0Ch1ChkBox.Checked;
			analysisWin.graph1.lineIsUsed[1] = analysisWin.graph1.dataset0Ch1ChkBox.Checked;
			analysisWin.graph1.dataset0Ch2ChkBox.Checked = analysisWin.graph1.quickPickReader.ReadBoolean ();
			enablerBoxCH2.Checked = analysisWin.graph1.dataset0Ch2ChkBox.Checked;
			analysisWin.graph1.lineIsUsed[2] = analysisWin.graph1.dataset0Ch2ChkBox.Checked;
			analysisWin.graph1.dataset0Ch3ChkBox.Checked = analysisWin.graph1.quickPickReader.ReadBoolean ();
			enablerBoxCH3.Checked = analysisWin.graph1.dataset0Ch3ChkBox.Checked;
			analysisWin.graph1.lineIsUsed[3] = analysisWin.graph1.dataset0Ch3ChkBox.Checked;
			analysisWin.graph1.dataset0Ch4ChkBox.Checked = analysisWin.graph1.quickPickReader.ReadBoolean ();
			enablerBoxCH4.Checked = analysisWin.graph1.dataset0Ch4ChkBox.Checked;
			analysisWin.graph1.lineIsUsed[4] = analysisWin.graph1.dataset0Ch4ChkBox.Checked;
			analysisWin.graph1.dataset0Ch5ChkBox.Checked = analysisWin.graph1.quickPickReader.ReadBoolean ();
			enablerBoxCH5.Checked = analysisWin.graph1.dataset0Ch5ChkBox.Checked;
			analysisWin.graph1.lineIsUsed[5] = analysisWin.graph1.dataset0Ch5ChkBox.Checked;
			analysisWin.graph1.dataset0Ch6ChkBox.Checked = analysisWin.graph1.quickPickReader.ReadBoolean ();
			enablerBoxCH6.Checked = analysisWin.graph1.dataset0Ch6ChkBox.Checked;
			analysisWin.graph1.lineIsUsed[6] = analysisWin.graph1.dataset0Ch6ChkBox.Checked;
			analysisWin.graph1.dataset0Ch7ChkBox.Checked = analysisWin.graph1.quickPickReader.ReadBoolean ();
			enablerBoxCH7.Checked = analysisWin.graph1.dataset0Ch7ChkBox.Checked;
			analysisWin.graph1.lineIsUsed[7] = analysisWin.graph1.dataset0Ch7ChkBox.Checked;
			// The math flags 0–7 follow the channel flags and are mirrored only to the enabler
			// boxes.
			analysisWin.graph1.mathChanneCKBX0.Checked = analysisWin.graph1.quickPickReader.ReadBoolean ();
			enablerBoxMathCH0.Checked = analysisWin.graph1.mathChanneCKBX0.Checked;
			analysisWin.graph1.mathChanneCKBX1.Checked = analysisWin.graph1.quickPickReader.ReadBoolean ();
			enablerBoxMathCH1.Checked = analysisWin.graph1.mathChanneCKBX1.Checked;
			analysisWin.graph1.mathChanneCKBX2.Checked = analysisWin.graph1.quickPickReader.ReadBoolean ();
			enablerBoxMathCH2.Checked = analysisWin.graph1.mathChanneCKBX2.Checked;
			analysisWin.graph1.mathChanneCKBX3.Checked = analysisWin.graph1.quickPickReader.ReadBoolean ();
			enablerBoxMathCH3.Checked = analysisWin.graph1.mathChanneCKBX3.Checked;
			analysisWin.graph1.mathChanneCKBX4.Checked = analysisWin.graph1.quickPickReader.ReadBoolean ();
			enablerBoxMathCH4.Checked = analysisWin.graph1.mathChanneCKBX4.Checked;
			analysisWin.graph1.mathChanneCKBX5.Checked = analysisWin.graph1.quickPickReader.ReadBoolean ();
			enablerBoxMathCH5.Checked = analysisWin.graph1.mathChanneCKBX5.Checked;
			analysisWin.graph1.mathChanneCKBX6.Checked = analysisWin.graph1.quickPickReader.ReadBoolean ();
			enablerBoxMathCH6.Checked = analysisWin.graph1.mathChanneCKBX6.Checked;
			analysisWin.graph1.mathChanneCKBX7.Checked = analysisWin.graph1.quickPickReader.ReadBoolean ();
			enablerBoxMathCH7.Checked = analysisWin.graph1.mathChanneCKBX7.Checked;
			// The trailing boolean is stored in settingQuickPick, which overwrites the value left
			// by any earlier load.
			settingQuickPick = analysisWin.graph1.quickPickReader.ReadBoolean ();

			// The file is released before the mirroring below, which needs no further reads.
			analysisWin.graph1.quickStreamReader.Close ();
			// Dataset 1 mirrors dataset 0.
			analysisWin.graph1.dataset1Ch0ChkBox.Checked = analysisWin.graph1.dataset0Ch0ChkBox.Checked;
			analysisWin.graph1.dataset1Ch1ChkBox.Checked = analysisWin.graph1.dataset0Ch1ChkBox.Checked;
			analysisWin.graph1.dataset1Ch2ChkBox.Checked = analysisWin.graph1.dataset0Ch2ChkBox.Checked;
			analysisWin.graph1.dataset1Ch3ChkBox.Checked = analysisWin.graph1.dataset0Ch3ChkBox.Checked;
			analysisWin.graph1.dataset1Ch4ChkBox.Checked = analysisWin.graph1.dataset0Ch4ChkBox.Checked;
			analysisWin.graph1.dataset1Ch5ChkBox.Checked = analysisWin.graph1.dataset0Ch5ChkBox.Checked;
			analysisWin.graph1.dataset1Ch6ChkBox.Checked = analysisWin.graph1.dataset0Ch6ChkBox.Checked;
			analysisWin.graph1.dataset1Ch7ChkBox.Checked = analysisWin.graph1.dataset0Ch7ChkBox.Checked;

			// Dataset 2 mirrors dataset 0.
			analysisWin.graph1.dataset2Ch0ChkBox.Checked = analysisWin.graph1.dataset0Ch0ChkBox.Checked;
			analysisWin.graph1.dataset2Ch1ChkBox.Checked = analysisWin.graph1.dataset0Ch1ChkBox.Checked;
			analysisWin.graph1.dataset2Ch2ChkBox.Checked = analysisWin.graph1.dataset0Ch2ChkBox.Checked;
			analysisWin.graph1.dataset2Ch3ChkBox.Checked = analysisWin.graph1.dataset0Ch3ChkBox.Checked;
			analysisWin.graph1.dataset2Ch4ChkBox.Checked = analysisWin.graph1.dataset0Ch4ChkBox.Checked;
			analysisWin.graph1.dataset2Ch5ChkBox.Checked = analysisWin.graph1.dataset0Ch5ChkBox.Checked;
			analysisWin.graph1.dataset2Ch6ChkBox.Checked = analysisWin.graph1.dataset0Ch6ChkBox.Checked;
			analysisWin.graph1.dataset2Ch7ChkBox.Checked = analysisWin.graph1.dataset0Ch7ChkBox.Checked;

			// Math boxes 8–15 copy 0–7 at an offset of 8.
			analysisWin.graph1.mathChanneCKBX8.Checked = analysisWin.graph1.mathChanneCKBX0.Checked;
			analysisWin.graph1.mathChanneCKBX9.Checked = analysisWin.graph1.mathChanneCKBX1.Checked;
			analysisWin.graph1.mathChanneCKBX10.Checked = analysisWin.graph1.mathChanneCKBX2.Checked;
			analysisWin.graph1.mathChanneCKBX11.Checked = analysisWin.graph1.mathChanneCKBX3.Checked;
			analysisWin.graph1.mathChanneCKBX12.Checked = analysisWin.graph1.mathChanneCKBX4.Checked;
			analysisWin.graph1.mathChanneCKBX13.Checked = analysisWin.graph1.mathChanneCKBX5.Checked;
			analysisWin.graph1.mathChanneCKBX14.Checked = analysisWin.graph1.mathChanneCKBX6.Checked;
			analysisWin.graph1.mathChanneCKBX15.Checked = analysisWin.graph1.mathChanneCKBX7.Checked;

			// Math boxes 16–23 copy 0–7 at an offset of 16.
			analysisWin.graph1.mathChanneCKBX16.Checked = analysisWin.graph1.mathChanneCKBX0.Checked;
			analysisWin.graph1.mathChanneCKBX17.Checked = analysisWin.graph1.mathChanneCKBX1.Checked;
			analysisWin.graph1.mathChanneCKBX18.Checked = analysisWin.graph1.mathChanneCKBX2.Checked;
			analysisWin.graph1.mathChanneCKBX19.Checked = analysisWin.graph1.mathChanneCKBX3.Checked;
			analysisWin.graph1.mathChanneCKBX20.Checked = analysisWin.graph1.mathChanneCKBX4.Checked;
			analysisWin.graph1.mathChanneCKBX21.Checked = analysisWin.graph1.mathChanneCKBX5.Checked;
			analysisWin.graph1.mathChanneCKBX22.Checked = analysisWin.graph1.mathChanneCKBX6.Checked;
			analysisWin.graph1.mathChanneCKBX23.Checked = analysisWin.graph1.mathChanneCKBX7.Checked;
			// Applies the finished selection, as at the end of OpenQuickPick3.
			analysisWin.graph1.channelSelectOKButton_Click(sender, e);
		}

		/// <summary>
		/// Checks every dataset and math box without reading a file. It leaves the enabler boxes,
		/// lineIsUsed, quickPickName and settingQuickPick as they were, so those keep the values
		/// from the last file-based load.
		/// </summary>
		public void OpenQuickPickAll(object sender, EventArgs e)
		{
			// Dataset 0 is set first because the dataset 1 and 2 assignments below copy from it.
			analysisWin.graph1.dataset0Ch0ChkBox.Checked = true;
			analysisWin.graph1.dataset0Ch1ChkBox.Checked = true;
			analysisWin.graph1.dataset0Ch2ChkBox.Checked = true;
			analysisWin.graph1.dataset0Ch3ChkBox.Checked = true;
			analysisWin.graph1.dataset0Ch4ChkBox.Checked = true;
			analysisWin.graph1.dataset0Ch5ChkBox.Checked = true;
			analysisWin.graph1.dataset0Ch6ChkBox.Checked = true;
			analysisWin.graph1.dataset0Ch7ChkBox.Checked = true;

			// These copies read the boxes that were just set to true, so datasets 1 and 2 end up
			// fully checked. The mirroring pattern is kept the same as in the file-based handlers.
			analysisWin.graph1.dataset1Ch0ChkBox.Checked = analysisWin.graph1.dataset0Ch0ChkBox.Checked;
			analysisWin.graph1.dataset1Ch1ChkBox.Checked = analysisWin.graph1.dataset0Ch1ChkBox.Checked;
			analysisWin.graph1.dataset1Ch2ChkBox.Checked = analysisWin.graph1.dataset0Ch2ChkBox.Checked;
			analysisWin.graph1.dataset1Ch3ChkBox.Checked = analysisWin.graph1.dataset0Ch3ChkBox.Checked;
			analysisWin.graph1.dataset1Ch4ChkBox.Checked = analysisWin.graph1.dataset0Ch4ChkBox.Checked;
			analysisWin.graph1.dataset1Ch5ChkBox.Checked = analysisWin.graph1.dataset0Ch5ChkBox.Checked;
			analysisWin.graph1.dataset1Ch6ChkBox.Checked = analysisWin.graph1.dataset0Ch6ChkBox.Checked;
			analysisWin.graph1.dataset1Ch7ChkBox.Checked = analysisWin.graph1.dataset0Ch7ChkBox.Checked;

			analysisWin.graph1.dataset2Ch0ChkBox.Checked = analysisWin.graph1.dataset0Ch0ChkBox.Checked;
			analysisWin.graph1.dataset2Ch1ChkBox.Checked = analysisWin.graph1.dataset0Ch1ChkBox.Checked;
			analysisWin.graph1.dataset2Ch2ChkBox.Checked = analysisWin.graph1.dataset0Ch2ChkBox.Checked;
			analysisWin.graph1.dataset2Ch3ChkBox.Checked = analysisWin.graph1.dataset0Ch3ChkBox.Checked;
			analysisWin.graph1.dataset2Ch4ChkBox.Checked = analysisWin.graph1.dataset0Ch4ChkBox.Checked;
			analysisWin.graph1.dataset2Ch5ChkBox.Checked = analysisWin.graph1.dataset0Ch5ChkBox.Checked;
			analysisWin.graph1.dataset2Ch6ChkBox.Checked = analysisWin.graph1.dataset0Ch6ChkBox.Checked;
			analysisWin.graph1.dataset2Ch7ChkBox.Checked = analysisWin.graph1.dataset0Ch7ChkBox.Checked;

			// Math boxes 0–7 are set before boxes 8–23, which copy from them.
			analysisWin.graph1.mathChanneCKBX0.Checked = true;
			analysisWin.graph1.mathChanneCKBX1.Checked = true;
			analysisWin.graph1.mathChanneCKBX2.Checked = true;
			analysisWin.graph1.mathChanneCKBX3.Checked = true;
			analysisWin.graph1.mathChanneCKBX4.Checked = true;
			analysisWin.graph1.mathChanneCKBX5.Checked = true;
			analysisWin.graph1.mathChanneCKBX6.Checked = true;
			analysisWin.graph1.mathChanneCKBX7.Checked = true;

			// Math boxes 8–15 take the value true from boxes 0–7.
			analysisWin.graph1.mathChanneCKBX8.Checked = analysisWin.graph1.mathChanneCKBX0.Checked;
			analysisWin.graph1.mathChanneCKBX9.Checked = analysisWin.graph1.mathChanneCKBX1.Checked;
			analysisWin.graph1.mathChanneCKBX10.Checked = analysisWin.graph1.mathChanneCKBX2.Checked;
			analysisWin.graph1.mathChanneCKBX11.Checked = analysisWin.graph1.mathChanneCKBX3.Checked;
			analysisWin.graph1.mathChanneCKBX12.Checked = analysisWin.graph1.mathChanneCKBX4.Checked;
			analysisWin.graph1.mathChanneCKBX13.Checked = analysisWin.graph1.mathChanneCKBX5.Checked;
			analysisWin.graph1.mathChanneCKBX14.Checked = analysisWin.graph1.mathChanneCKBX6.Checked;
			analysisWin.graph1.mathChanneCKBX15.Checked = analysisWin.graph1.mathChanneCKBX7.Checked;

			// Math boxes 16–23 take the value true from boxes 0–7.
			analysisWin.graph1.mathChanneCKBX16.Checked = analysisWin.graph1.mathChanneCKBX0.Checked;
			analysisWin.graph1.mathChanneCKBX17.Checked = analysisWin.graph1.mathChanneCKBX1.Checked;
			analysisWin.graph1.mathChanneCKBX18.Checked = analysisWin.graph1.mathChanneCKBX2.Checked;
			analysisWin.graph1.mathChanneCKBX19.Checked = analysisWin.graph1.mathChanneCKBX3.Checked;
			analysisWin.graph1.mathChanneCKBX20.Checked = analysisWin.graph1.mathChanneCKBX4.Checked;
			analysisWin.graph1.mathChanneCKBX21.Checked = analysisWin.graph1.mathChanneCKBX5.Checked;
			analysisWin.graph1.mathChanneCKBX22.Checked = analysisWin.graph1.mathChanneCKBX6.Checked;
			analysisWin.graph1.mathChanneCKBX23.Checked = analysisWin.graph1.mathChanneCKBX7.Checked;
			// Applies the all-on selection through the same OK handler the presets use.
			analysisWin.graph1.channelSelectOKButton_Click(sender, e);
		}
		
		/// <summary>
		/// Takes no parameters and does not call the OK handler. It only restores preset 1's name,
		/// dataset 0 channel flags and setting into the controls, leaving datasets 1 and 2 and the
		/// math boxes unchanged.
		/// </summary>
		public void loadQuickPick1()
		{
			// Uses the same opener field as the handlers, so it replaces whatever file name was
			// set there before.
			analysisWin.graph1.quickPickOpener.FileName = TormeTra.InstallDirectory+ "\\01_Data\\quickPick1.dat";
			analysisWin.graph1.quickStreamReader = (System.IO.FileStream)analysisWin.graph1.quickPickOpener.OpenFile();
			analysisWin.graph1.quickPickReader = new System.IO.BinaryReader(analysisWin.graph1.quickStreamReader);
			
			quickPickName.Text = analysisWin.graph1.quickPickReader.ReadString ();
			// The name goes to toolbar button 1 and also to the quickPick1 control, which the
			// numbered handlers above do not update.
			analysisWin.toolStripButtonQuickPick1.Text = quickPickName.Text;
			quickPick1.Text = quickPickName.Text;
			// Same per-channel steps as the handlers: set the graph checkbox, the enabler box and
			// lineIsUsed from each boolean.
			analysisWin.graph1.dataset0Ch0ChkBox.Checked = analysisWin.graph1.quickPickReader.ReadBoolean ();
			enablerBoxCH0.Checked = analysisWin.graph1.dataset0Ch0ChkBox.Checked;
			analysisWin.graph1.lineIsUsed[0] = analysisWin.graph1.dataset0Ch0ChkBox.Checked;
			analysisWin.graph1.dataset0Ch1ChkBox.Checked = analysisWin.graph1.quickPickReader.ReadBoolean ();
			enablerBoxCH1.Checked = analysisWin.graph1.dataset0Ch1ChkBox.Checked;
			analysisWin.graph1.lineIsUsed[1] = analysisWin.graph1.dataset0Ch1ChkBox.Checked;
			analysisWin.graph1.dataset0Ch2ChkBox.Checked = analysisWin.graph1.quickPickReader.ReadBoolean ();
			enablerBoxCH2.Checked = analysisWin.graph1.dataset0Ch2ChkBox.Checked;
			analysisWin.graph1.lineIsUsed[2] = analysisWin.graph1.dataset0Ch2ChkBox.Checked;
			analysisWin.graph1.dataset0Ch3ChkBox.Checked = analysisWin.graph1.quickPickReader.ReadBoolean ();
			enablerBoxCH3.Checked = analysisWin.graph1.dataset0Ch3ChkBox.Checked;
			analysisWin.graph1.lineIsUsed[3] = analysisWin.graph1.dataset0Ch3ChkBox.Checked;
			analysisWin.graph1.dataset0Ch4ChkBox.Checked = analysisWin.graph1.quickPickReader.ReadBoolean ();
			enablerBoxCH4.Checked = analysisWin.graph1.dataset0Ch4ChkBox.Checked;
			analysisWin.graph1.lineIsUsed[4] = analysisWin.graph1.dataset0Ch4ChkBox.Checked;
			analysisWin.graph1.dataset0Ch5ChkBox.Checked = analysisWin.graph1.quickPickReader.ReadBoolean ();
			enablerBoxCH5.Checked = analysisWin.graph1.dataset0Ch5ChkBox.Checked;
			analysisWin.graph1.lineIsUsed[5] = analysisWin.graph1.dataset0Ch5ChkBox.Checked;
			analysisWin.graph1.dataset0Ch6ChkBox.Checked = analysisWin.graph1.quickPickReader.ReadBoolean ();
			enablerBoxCH6.Checked = analysisWin.graph1.dataset0Ch6ChkBox.Checked;
			analysisWin.graph1.lineIsUsed[6] = analysisWin.graph1.dataset0Ch6ChkBox.Checked;
			analysisWin.graph1.dataset0Ch7ChkBox.Checked = analysisWin.graph1.quickPickReader.ReadBoolean ();
			enablerBoxCH7.Checked = analysisWin.graph1.dataset0Ch7ChkBox.Checked;
			analysisWin.graph1.lineIsUsed[7] = analysisWin.graph1.dataset0Ch7ChkBox.Checked;
			// Reads the eight math-channel flags and discards them. This only moves the reader
			// past them, so the next read lands on the settings flag; removing these reads would
			// load a math flag into settingQuickPick.
			analysisWin.graph1.quickPickReader.ReadBoolean ();
			analysisWin.graph1.quickPickReader.ReadBoolean ();
			analysisWin.graph1.quickPickReader.ReadBoolean ();
			analysisWin.graph1.quickPickReader.ReadBoolean ();
			analysisWin.graph1.quickPickReader.ReadBoolean ();
			analysisWin.graph1.quickPickReader.ReadBoolean ();
			analysisWin.graph1.quickPickReader.ReadBoolean ();
			analysisWin.graph1.quickPickReader.ReadBoolean ();

			// Reads the same trailing boolean the handlers store.
			settingQuickPick = analysisWin.graph1.quickPickReader.ReadBoolean ();

			// Closing the BinaryReader also closes the stream it wraps. The explicit stream close
			// that follows is then a repeat call, which the Stream API allows.
			analysisWin.graph1.quickPickReader.Close ();
			analysisWin.graph1.quickStreamReader.Close ();
		}
	}
}
