/*
 * Saves and restores "quick picks", which are named sets of channel selections kept as small
 * binary files in the data folder under the install directory. It also switches the real-time
 * refresh rate between two presets, and exports the saved raw channel data to a comma-separated
 * text file. A quick pick file holds a string name, eight channel flags, eight math-channel flags
 * and a final settingQuickPick flag, in that order. quickPickPanelOKButton_Click writes that
 * layout, and the loadQuickPick methods read it back field by field. Reader and writer must keep
 * the same order, because the binary format has no field markers. The loaders and the OK handler
 * share the opener, saver, stream and reader/writer fields on analysisWin.graph1, together with
 * this form's enabler boxes.
 */
#pragma warning disable 1591
namespace CaldeBex
{
    using MccDaq;
    using System;
    using System.Collections;
    using System.IO;
    using System.Resources;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;

    /// <summary>
    /// The main form of the application - provides the primary user interface.
    /// </summary>
    public partial class MainWindow : System.Windows.Forms.Form
    {
        /// <summary>
        /// Loads quick pick 2 which is specifically setup by the user and allows for quick access.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void loadQuickPick2()
        {
            // The path is the install directory plus "\01_Data\quickPick2.dat", which is the same
            // name the OK handler gives the saver when creatingQuickPick2 is 1.
            analysisWin.graph1.quickPickOpener.FileName = (((TormeTra.InstallDirectory + @"\01_Data") + @"\") + "quickPick2.dat");
            // The stream is stored on graph1 rather than in a local, so the Close call at the end
            // of this method shuts the same stream the reader wraps.
            analysisWin.graph1.quickStreamReader = analysisWin.graph1.quickPickOpener.OpenFile();
            analysisWin.graph1.quickPickReader = new BinaryReader(analysisWin.graph1.quickStreamReader);
            // The name is the leading length-prefixed string that BinaryWriter.Write(string)
            // produced. It is shown in three places: the panel's name box, the analysis window's
            // toolbar button and this form's menu item.
            this.quickPickName.Text = analysisWin.graph1.quickPickReader.ReadString();
            this.analysisWin.toolStripButtonQuickPick2.Text = this.quickPickName.Text;
            this.quickPick2.Text = this.quickPickName.Text;
            // Each of the next eight reads fills one channel in three places in a fixed order: the
            // graph's checkbox, this form's matching enabler box, and graph1.lineIsUsed at the
            // channel's index. For example, if the second stored flag is true, channel 1 is
            // checked in both windows and lineIsUsed[1] becomes true.
            analysisWin.graph1.dataset0Ch0ChkBox.Checked = analysisWin.graph1.quickPickReader.ReadBoolean();
            this.enablerBoxCH0.Checked = analysisWin.graph1.dataset0Ch0ChkBox.Checked;
            // lineIsUsed is indexed 0 to 7 here, one slot per physical channel, matching the order
            // the flags were written.
            analysisWin.graph1.lineIsUsed[0] = analysisWin.graph1.dataset0Ch0ChkBox.Checked;
            analysisWin.graph1.dataset0Ch1ChkBox.Checked = analysisWin.graph1.quickPickReader.ReadBoolean();
            this.enablerBoxCH1.Checked = analysisWin.graph1.dataset0Ch1ChkBox.Checked;
            analysisWin.graph1.lineIsUsed[1] = analysisWin.graph1.dataset0Ch1ChkBox.Checked;
            analysisWin.graph1.dataset0Ch2ChkBox.Checked = analysisWin.graph1.quickPickReader.ReadBoolean();
            this.enablerBoxCH2.Checked = analysisWin.graph1.dataset0Ch2ChkBox.Checked;
            analysisWin.graph1.lineIsUsed[2] = analysisWin.graph1.dataset0Ch2ChkBox.Checked;
            analysisWin.graph1.dataset0Ch3ChkBox.Checked = analysisWin.graph1.quickPickReader.ReadBoolean();
            this.enablerBoxCH3.Checked = analysisWin.graph1.dataset0Ch3ChkBox.Checked;
            analysisWin.graph1.lineIsUsed[3] = analysisWin.graph1.dataset0Ch3ChkBox.Checked;
            analysisWin.graph1.dataset0Ch4ChkBox.Checked = analysisWin.graph1.quickPickReader.ReadBoolean();
            this.enablerBoxCH4.Checked = analysisWin.graph1.dataset0Ch4ChkBox.Checked;
            analysisWin.graph1.lineIsUsed[4] = analysisWin.graph1.dataset0Ch4ChkBox.Checked;
            analysisWin.graph1.dataset0Ch5ChkBox.Checked = analysisWin.graph1.quickPickReader.ReadBoolean();
            this.enablerBoxCH5.Checked = analysisWin.graph1.dataset0Ch5ChkBox.Checked;
            analysisWin.graph1.lineIsUsed[5] = analysisWin.graph1.dataset0Ch5ChkBox.Checked;
            analysisWin.graph1.dataset0Ch6ChkBox.Checked = analysisWin.graph1.quickPickReader.ReadBoolean();
            this.enablerBoxCH6.Checked = analysisWin.graph1.dataset0Ch6ChkBox.Checked;
            analysisWin.graph1.lineIsUsed[6] = analysisWin.graph1.dataset0Ch6ChkBox.Checked;
            analysisWin.graph1.dataset0Ch7ChkBox.Checked = analysisWin.graph1.quickPickReader.ReadBoolean();
            this.enablerBoxCH7.Checked = analysisWin.graph1.dataset0Ch7ChkBox.Checked;
            analysisWin.graph1.lineIsUsed[7] = analysisWin.graph1.dataset0Ch7ChkBox.Checked;
            // These eight reads consume the math-channel flags written after the channel flags and
            // discard them. They cannot be dropped, because the trailing settingQuickPick flag
            // only lines up after the reader has moved past all eight.
            analysisWin.graph1.quickPickReader.ReadBoolean();
            analysisWin.graph1.quickPickReader.ReadBoolean();
            analysisWin.graph1.quickPickReader.ReadBoolean();
            analysisWin.graph1.quickPickReader.ReadBoolean();
            analysisWin.graph1.quickPickReader.ReadBoolean();
            analysisWin.graph1.quickPickReader.ReadBoolean();
            analysisWin.graph1.quickPickReader.ReadBoolean();
            analysisWin.graph1.quickPickReader.ReadBoolean();
            // This is the seventeenth and last boolean in the file. The OK handler always writes
            // it after setting settingQuickPick to true in whichever branch matched.
            this.settingQuickPick = analysisWin.graph1.quickPickReader.ReadBoolean();
            // Closing the underlying stream ends the read. The BinaryReader itself is left on
            // graph1 and is replaced on the next load.
            analysisWin.graph1.quickStreamReader.Close();
        }

        /// <summary>
        /// Loads quick pick 3 which is specifically setup by the user and allows for quick access.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void loadQuickPick3()
        {
            // Same layout and sequence as loadQuickPick2; only the file name, toolbar button and
            // menu item differ.
            analysisWin.graph1.quickPickOpener.FileName = (((TormeTra.InstallDirectory + @"\01_Data") + @"\") + "quickPick3.dat");
            analysisWin.graph1.quickStreamReader = analysisWin.graph1.quickPickOpener.OpenFile();
            analysisWin.graph1.quickPickReader = new BinaryReader(analysisWin.graph1.quickStreamReader);
            // Leading string name of quick pick 3, copied to the name box, toolbar button 3 and
            // menu item quickPick3.
            this.quickPickName.Text = analysisWin.graph1.quickPickReader.ReadString();
            this.analysisWin.toolStripButtonQuickPick3.Text = this.quickPickName.Text;
            this.quickPick3.Text = this.quickPickName.Text;
            analysisWin.graph1.dataset0Ch0ChkBox.Checked = analysisWin.graph1.quickPickReader.ReadBoolean();
            this.enablerBoxCH0.Checked = analysisWin.graph1.dataset0Ch0ChkBox.Checked;
            analysisWin.graph1.lineIsUsed[0] = analysisWin.graph1.dataset0Ch0ChkBox.Checked;
            analysisWin.graph1.dataset0Ch1ChkBox.Checked = analysisWin.graph1.quickPickReader.ReadBoolean();
            this.enablerBoxCH1.Checked = analysisWin.graph1.dataset0Ch1ChkBox.Checked;
            analysisWin.graph1.lineIsUsed[1] = analysisWin.graph1.dataset0Ch1ChkBox.Checked;
            analysisWin.graph1.dataset0Ch2ChkBox.Checked = analysisWin.graph1.quickPickReader.ReadBoolean();
            this.enablerBoxCH2.Checked = analysisWin.graph1.dataset0Ch2ChkBox.Checked;
            analysisWin.graph1.lineIsUsed[2] = analysisWin.graph1.dataset0Ch2ChkBox.Checked;
            analysisWin.graph1.dataset0Ch3ChkBox.Checked = analysisWin.graph1.quickPickReader.ReadBoolean();
            this.enablerBoxCH3.Checked = analysisWin.graph1.dataset0Ch3ChkBox.Checked;
            analysisWin.graph1.lineIsUsed[3] = analysisWin.graph1.dataset0Ch3ChkBox.Checked;
            analysisWin.graph1.dataset0Ch4ChkBox.Checked = analysisWin.graph1.quickPickReader.ReadBoolean();
            this.enablerBoxCH4.Checked = analysisWin.graph1.dataset0Ch4ChkBox.Checked;
            analysisWin.graph1.lineIsUsed[4] = analysisWin.graph1.dataset0Ch4ChkBox.Checked;
            analysisWin.graph1.dataset0Ch5ChkBox.Checked = analysisWin.graph1.quickPickReader.ReadBoolean();
            this.enablerBoxCH5.Checked = analysisWin.graph1.dataset0Ch5ChkBox.Checked;
            analysisWin.graph1.lineIsUsed[5] = analysisWin.graph1.dataset0Ch5ChkBox.Checked;
            analysisWin.graph1.dataset0Ch6ChkBox.Checked = analysisWin.graph1.quickPickReader.ReadBoolean();
            this.enablerBoxCH6.Checked = analysisWin.graph1.dataset0Ch6ChkBox.Checked;
            analysisWin.graph1.lineIsUsed[6] = analysisWin.graph1.dataset0Ch6ChkBox.Checked;
            analysisWin.graph1.dataset0Ch7ChkBox.Checked = analysisWin.graph1.quickPickReader.ReadBoolean();
            this.enablerBoxCH7.Checked = analysisWin.graph1.dataset0Ch7ChkBox.Checked;
            analysisWin.graph1.lineIsUsed[7] = analysisWin.graph1.dataset0Ch7ChkBox.Checked;
            // The eight math-channel flags are read and discarded so the final settingQuickPick
            // flag is read from the correct position.
            analysisWin.graph1.quickPickReader.ReadBoolean();
            analysisWin.graph1.quickPickReader.ReadBoolean();
            analysisWin.graph1.quickPickReader.ReadBoolean();
            analysisWin.graph1.quickPickReader.ReadBoolean();
            analysisWin.graph1.quickPickReader.ReadBoolean();
            analysisWin.graph1.quickPickReader.ReadBoolean();
            analysisWin.graph1.quickPickReader.ReadBoolean();
            analysisWin.graph1.quickPickReader.ReadBoolean();
            // Final flag of the 17-boolean block that follows the name.
            this.settingQuickPick = analysisWin.graph1.quickPickReader.ReadBoolean();
            analysisWin.graph1.quickStreamReader.Close();
        }

        /// <summary>
        /// Loads quick pick 4 which is specifically setup by the user and allows for quick access.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void loadQuickPick4()
        {
            // Quick pick 4 uses quickPick4.dat in the same data folder and the same field order as
            // the other loaders.
            analysisWin.graph1.quickPickOpener.FileName = (((TormeTra.InstallDirectory + @"\01_Data") + @"\") + "quickPick4.dat");
            analysisWin.graph1.quickStreamReader = analysisWin.graph1.quickPickOpener.OpenFile();
            analysisWin.graph1.quickPickReader = new BinaryReader(analysisWin.graph1.quickStreamReader);
            // Name of quick pick 4, shown on the name box, toolbar button 4 and menu item
            // quickPick4.
            this.quickPickName.Text = analysisWin.graph1.quickPickReader.ReadString();
            this.analysisWin.toolStripButtonQuickPick4.Text = this.quickPickName.Text;
            this.quickPick4.Text = this.quickPickName.Text;
            analysisWin.graph1.dataset0Ch0ChkBox.Checked = analysisWin.graph1.quickPickReader.ReadBoolean();
            this.enablerBoxCH0.Checked = analysisWin.graph1.dataset0Ch0ChkBox.Checked;
            analysisWin.graph1.lineIsUsed[0] = analysisWin.graph1.dataset0Ch0ChkBox.Checked;
            analysisWin.graph1.dataset0Ch1ChkBox.Checked = analysisWin.graph1.quickPickReader.ReadBoolean();
            this.enablerBoxCH1.Checked = analysisWin.graph1.dataset0Ch1ChkBox.Checked;
            analysisWin.graph1.lineIsUsed[1] = analysisWin.graph1.dataset0Ch1ChkBox.Checked;
            analysisWin.graph1.dataset0Ch2ChkBox.Checked = analysisWin.graph1.quickPickReader.ReadBoolean();
            this.enablerBoxCH2.Checked = analysisWin.graph1.dataset0Ch2ChkBox.Checked;
            analysisWin.graph1.lineIsUsed[2] = analysisWin.graph1.dataset0Ch2ChkBox.Checked;
            analysisWin.graph1.dataset0Ch3ChkBox.Checked = analysisWin.graph1.quickPickReader.ReadBoolean();
            this.enablerBoxCH3.Checked = analysisWin.graph1.dataset0Ch3ChkBox.Checked;
            analysisWin.graph1.lineIsUsed[3] = analysisWin.graph1.dataset0Ch3ChkBox.Checked;
            analysisWin.graph1.dataset0Ch4ChkBox.Checked = analysisWin.graph1.quickPickReader.ReadBoolean();
            this.enablerBoxCH4.Checked = analysisWin.graph1.dataset0Ch4ChkBox.Checked;
            analysisWin.graph1.lineIsUsed[4] = analysisWin.graph1.dataset0Ch4ChkBox.Checked;
            analysisWin.graph1.dataset0Ch5ChkBox.Checked = analysisWin.graph1.quickPickReader.ReadBoolean();
            this.enablerBoxCH5.Checked = analysisWin.graph1.dataset0Ch5ChkBox.Checked;
            analysisWin.graph1.lineIsUsed[5] = analysisWin.graph1.dataset0Ch5ChkBox.Checked;
            analysisWin.graph1.dataset0Ch6ChkBox.Checked = analysisWin.graph1.quickPickReader.ReadBoolean();
            this.enablerBoxCH6.Checked = analysisWin.graph1.dataset0Ch6ChkBox.Checked;
            analysisWin.graph1.lineIsUsed[6] = analysisWin.graph1.dataset0Ch6ChkBox.Checked;
            analysisWin.graph1.dataset0Ch7ChkBox.Checked = analysisWin.graph1.quickPickReader.ReadBoolean();
            this.enablerBoxCH7.Checked = analysisWin.graph1.dataset0Ch7ChkBox.Checked;
            analysisWin.graph1.lineIsUsed[7] = analysisWin.graph1.dataset0Ch7ChkBox.Checked;
            // Skips the eight stored math-channel flags; only the eight channel flags above are
            // applied on load.
            analysisWin.graph1.quickPickReader.ReadBoolean();
            analysisWin.graph1.quickPickReader.ReadBoolean();
            analysisWin.graph1.quickPickReader.ReadBoolean();
            analysisWin.graph1.quickPickReader.ReadBoolean();
            analysisWin.graph1.quickPickReader.ReadBoolean();
            analysisWin.graph1.quickPickReader.ReadBoolean();
            analysisWin.graph1.quickPickReader.ReadBoolean();
            analysisWin.graph1.quickPickReader.ReadBoolean();
            // Last field of the file, read only after all sixteen preceding flags have been
            // consumed.
            this.settingQuickPick = analysisWin.graph1.quickPickReader.ReadBoolean();
            analysisWin.graph1.quickStreamReader.Close();
        }

        /// <summary>
        /// Switches the real-time graphs to the slower of the two presets and keeps the two menu
        /// items mutually exclusive.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void tenPerSecMenu_Click(object sender, System.EventArgs e)
        {
            // Only one rate item is checked at a time; this handler and FiftyPerSecMenu_Click each
            // clear the other's mark.
            this.tenPerSecMenu.Checked = true;
            this.FiftyPerSecMenu.Checked = false;
            // The interval is set on all three real-time graphs before any of their setTimer calls
            // below run.
            this.realTime.barGraph1.timerInterval = 100;
            this.realTime.scrollGraph1.timerInterval = 100;
            this.realTime.combineScrollGraph1.timerInterval = 100;
            // The multiplier is the interval divided by 1000: 100 gives 0.1 here, and 20 gives
            // 0.02 in the other handler. The global value and the histogram's timerMult are kept
            // equal.
            TormeTra.IntervalMultiplier = 0.1;
            this.analysisWin.histogram1.timerMult = 0.1;
            // setTimer runs for each graph after its interval and the multipliers have already
            // been updated.
            this.realTime.barGraph1.setTimer();
            this.realTime.scrollGraph1.setTimer();
            this.realTime.combineScrollGraph1.setTimer();
        }

        /// <summary>
        /// The faster preset: interval 20 and multiplier 0.02, applied to the same three graphs and
        /// the histogram as the slower preset.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void FiftyPerSecMenu_Click(object sender, System.EventArgs e)
        {
            // Checks this item and clears the ten-per-second item, so the menu shows which preset
            // is active.
            this.FiftyPerSecMenu.Checked = true;
            this.tenPerSecMenu.Checked = false;
            this.realTime.barGraph1.timerInterval = 20;
            this.realTime.scrollGraph1.timerInterval = 20;
            this.realTime.combineScrollGraph1.timerInterval = 20;
            // 20 / 1000 = 0.02, the same interval-to-multiplier relation used by the slower
            // preset.
            TormeTra.IntervalMultiplier = 0.02;
            this.analysisWin.histogram1.timerMult = 0.02;
            this.realTime.barGraph1.setTimer();
            this.realTime.scrollGraph1.setTimer();
            this.realTime.combineScrollGraph1.setTimer();
        }

        /// <summary>
        /// Exports the saved raw data to a text file, with one row per queued sample, a time column
        /// first and then the chosen channels.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void extractFileMenu_Click(object sender, System.EventArgs e)
        {
            // FileArray[i] says whether channel i becomes a column. headerOffFileArray says
            // whether the first line lists the column names.
            var FileArray = new bool[8];
            bool headerOffFileArray = false;
            // The export flag is raised first, and the two panel handlers then run in this order
            // before any channel choice is made.
            TormeTra.FileExport = true;
            this.newPanelDataButton_Click(this, e);
            this.newPaneOKButton_Click(this, e);
            ExportChannelSelect exportWin = new ExportChannelSelect();
            int i;
            // When ExportAll is set, all eight channels and the header are chosen and the
            // selection dialog is never shown.
            if (ExportAll == true)
            {
                for (i = 0; i <= 7; i++)
                {
                    FileArray[i] = true;
                }
                headerOffFileArray = true;
            }
            else if (exportWin.ShowDialog() == DialogResult.OK)
            {
                // Copies the dialog's eight channel boxes and its header box. If the dialog is not
                // confirmed with OK, every flag stays false, so the file gets no header and each
                // row holds only the time column.
                FileArray[0] = exportWin.checkBoxExportChannel0.Checked;
                FileArray[1] = exportWin.checkBoxExportChannel1.Checked;
                FileArray[2] = exportWin.checkBoxExportChannel2.Checked;
                FileArray[3] = exportWin.checkBoxExportChannel3.Checked;
                FileArray[4] = exportWin.checkBoxExportChannel4.Checked;
                FileArray[5] = exportWin.checkBoxExportChannel5.Checked;
                FileArray[6] = exportWin.checkBoxExportChannel6.Checked;
                FileArray[7] = exportWin.checkBoxExportChannel7.Checked;
                headerOffFileArray = exportWin.checkBoxIncludeHeader.Checked;
            }
            // A new save dialog is created for each export, limited to .txt files and opened in
            // the configured data directory.
            this.exportSaveDlg = new SaveFileDialog();
            exportSaveDlg.Filter = "Text File (*.txt) |*.txt";
            this.exportSaveDlg.InitialDirectory = TormeTra.DataFileDirectory;
            this.dataButtonClick = this.exportSaveDlg.ShowDialog();
            // The row count is taken from channel 0's queue before anything is dequeued. The loop
            // below therefore writes at most this many rows, even though dequeuing shrinks the
            // queue.
            var QueueSize = analysisWin.graph1.savedRawDat0.Count;
            // Nothing is written unless the save dialog returns OK.
            if(Equals(dataButtonClick, DialogResult.OK))
            {
                System.IO.Stream DataFileExport = exportSaveDlg.OpenFile();
                System.IO.StreamWriter Export = new System.IO.StreamWriter(DataFileExport);
                // Header row: "Seconds" first, then each chosen channel's name, each name followed
                // by a comma except channel 7's. For example, with channels 0 and 2 chosen, the
                // header is "Seconds,name0,name2,".
                if (headerOffFileArray)
                {
                    Export.Write("" + "Seconds");
                    Export.Write("" + ",");
                    if (FileArray[0])
                    {
                        Export.Write(TormeTra.ChannelNames[0]);
                        Export.Write(",");
                    }
                    if (FileArray[1])
                    {
                        Export.Write(TormeTra.ChannelNames[1]);
                        Export.Write(",");
                    }
                    if (FileArray[2])
                    {
                        Export.Write(TormeTra.ChannelNames[2]);
                        Export.Write(",");
                    }
                    if (FileArray[3])
                    {
                        Export.Write(TormeTra.ChannelNames[3]);
                        Export.Write(",");
                    }
                    if (FileArray[4])
                    {
                        Export.Write(TormeTra.ChannelNames[4]);
                        Export.Write(",");
                    }
                    if (FileArray[5])
                    {
                        Export.Write(TormeTra.ChannelNames[5]);
                        Export.Write(",");
                    }
                    if (FileArray[6])
                    {
                        Export.Write(TormeTra.ChannelNames[6]);
                        Export.Write(",");
                    }
                    if (FileArray[7])
                    {
                        Export.Write(TormeTra.ChannelNames[7]);
                    }
                    // The header ends with the writer's own newline sequence, the same one used
                    // after each data row.
                    Export.Write(Export.NewLine);
                }
                // The enumerator is used only to test whether channel 0's queue still has an
                // element before each row.
                IEnumerator exportDatEnum = this.analysisWin.graph1.savedRawDat0.GetEnumerator();
                // Each pass writes one row. With QueueSize 3 and channels 0 and 2 chosen, three
                // rows of the form "t,v0,v2," are written, and each chosen queue loses three
                // elements.
                for (int queueCount = 0; queueCount < QueueSize; queueCount++)
                {
                    if (exportDatEnum.MoveNext())
                    {
                        // The first column is taken from exportQueue0, under the "Seconds" header.
                        // It is dequeued on every row, whichever channels are chosen.
                        exportValue = (double)exportQueue0.Dequeue();
                        Export.Write(exportValue);
                        Export.Write(",");
                        // Dequeue removes the sample, so the export consumes the saved data. Only
                        // the chosen channels' queues shrink; unchosen queues keep their elements.
                        if (FileArray[0])
                        {
                            exportValue = (double)analysisWin.graph1.savedRawDat0.Dequeue();
                            Export.Write(exportValue);
                            Export.Write(",");
                        }
                        if (FileArray[1])
                        {
                            exportValue = (double)analysisWin.graph1.savedRawDat1.Dequeue();
                            Export.Write(exportValue);
                            Export.Write(",");
                        }
                        if (FileArray[2])
                        {
                            exportValue = (double)analysisWin.graph1.savedRawDat2.Dequeue();
                            Export.Write(exportValue);
                            Export.Write(",");
                        }
                        if (FileArray[3])
                        {
                            exportValue = (double)analysisWin.graph1.savedRawDat3.Dequeue();
                            Export.Write(exportValue);
                            Export.Write(",");
                        }
                        if (FileArray[4])
                        {
                            exportValue = (double)analysisWin.graph1.savedRawDat4.Dequeue();
                            Export.Write(exportValue);
                            Export.Write(",");
                        }
                        if (FileArray[5])
                        {
                            exportValue = (double)analysisWin.graph1.savedRawDat5.Dequeue();
                            Export.Write(exportValue);
                            Export.Write(",");
                        }
                        if (FileArray[6])
                        {
                            exportValue = (double)analysisWin.graph1.savedRawDat6.Dequeue();
                            Export.Write(exportValue);
                            Export.Write(",");
                        }
                        // Channel 7 is the only column written without a trailing comma.
                        if (FileArray[7])
                        {
                            exportValue = (double)analysisWin.graph1.savedRawDat7.Dequeue();
                            Export.Write(exportValue);
                        }
                        // Ends the row with the writer's newline sequence.
                        Export.Write(Export.NewLine); 
                    }
                    // A fresh enumerator is taken on each pass because the Dequeue calls change
                    // savedRawDat0. A Queue enumerator stops working once its queue is modified,
                    // so the old enumerator would throw on the next MoveNext.
                    exportDatEnum = this.analysisWin.graph1.savedRawDat0.GetEnumerator();
                }
                // Closing the StreamWriter flushes the buffered text and closes the stream that
                // the save dialog opened.
                Export.Close();
                MessageBox.Show("Data Exported" + "FileDir", "Data Exported");
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void menuItem1_Click(object sender, System.EventArgs e)
        {
            // The About window is shown modally, so the main form waits until it is closed.
            About aboutWind = new About();
            aboutWind.ShowDialog();
        }

        /// <summary>
        /// Applies the panel's channel and math-channel choices to the graph, saves them as a quick
        /// pick file, opens that quick pick and rebuilds the chart.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void quickPickPanelOKButton_Click(object sender, System.EventArgs e)
        {
            // The graph's channel and math-channel checkboxes are copied from the panel's enabler
            // boxes before anything is saved, so the graph matches what is written to the file.
            analysisWin.graph1.dataset0Ch0ChkBox.Checked = this.enablerBoxCH0.Checked;
            analysisWin.graph1.dataset0Ch1ChkBox.Checked = this.enablerBoxCH1.Checked;
            analysisWin.graph1.dataset0Ch2ChkBox.Checked = this.enablerBoxCH2.Checked;
            analysisWin.graph1.dataset0Ch3ChkBox.Checked = this.enablerBoxCH3.Checked;
            analysisWin.graph1.dataset0Ch4ChkBox.Checked = this.enablerBoxCH4.Checked;
            analysisWin.graph1.dataset0Ch5ChkBox.Checked = this.enablerBoxCH5.Checked;
            analysisWin.graph1.dataset0Ch6ChkBox.Checked = this.enablerBoxCH6.Checked;
            analysisWin.graph1.dataset0Ch7ChkBox.Checked = this.enablerBoxCH7.Checked;
            analysisWin.graph1.mathChanneCKBX0.Checked = this.enablerBoxMathCH0.Checked;
            analysisWin.graph1.mathChanneCKBX1.Checked = this.enablerBoxMathCH1.Checked;
            analysisWin.graph1.mathChanneCKBX2.Checked = this.enablerBoxMathCH2.Checked;
            analysisWin.graph1.mathChanneCKBX3.Checked = this.enablerBoxMathCH3.Checked;
            analysisWin.graph1.mathChanneCKBX4.Checked = this.enablerBoxMathCH4.Checked;
            analysisWin.graph1.mathChanneCKBX5.Checked = this.enablerBoxMathCH5.Checked;
            analysisWin.graph1.mathChanneCKBX6.Checked = this.enablerBoxMathCH6.Checked;
            analysisWin.graph1.mathChanneCKBX7.Checked = this.enablerBoxMathCH7.Checked;
            // The panel is hidden and disabled before the file is written.
            this.quickPickPanel.Visible = false;
            this.quickPickPanel.Enabled = false;
            // The first creatingQuickPick flag equal to 1, checked from 1 to 4, picks the file
            // name, the button and menu item to rename, and later the OpenQuickPick handler. If
            // none is 1, the saver keeps the file name it last had and no labels change.
            if (analysisWin.graph1.creatingQuickPick1 == 1)
            {
                analysisWin.graph1.quickPickSaver.FileName = (((TormeTra.InstallDirectory + @"\01_Data") + @"\") + "quickPick1.dat");
                this.analysisWin.toolStripButtonQuickPick1.Text = this.quickPickName.Text;
                this.quickPick1.Text = this.quickPickName.Text;
                this.settingQuickPick = true;
            }
            else if (analysisWin.graph1.creatingQuickPick2 == 1)
            {
                analysisWin.graph1.quickPickSaver.FileName = (((TormeTra.InstallDirectory + @"\01_Data") + @"\") + "quickPick2.dat");
                this.analysisWin.toolStripButtonQuickPick2.Text = this.quickPickName.Text;
                this.quickPick2.Text = this.quickPickName.Text;
                this.settingQuickPick = true;
            }
            else if (analysisWin.graph1.creatingQuickPick3 == 1)
            {
                analysisWin.graph1.quickPickSaver.FileName = (((TormeTra.InstallDirectory + @"\01_Data") + @"\") + "quickPick3.dat");
                this.analysisWin.toolStripButtonQuickPick3.Text = this.quickPickName.Text;
                this.quickPick3.Text = this.quickPickName.Text;
                this.settingQuickPick = true;
            }
            else if (analysisWin.graph1.creatingQuickPick4 == 1)
            {
                analysisWin.graph1.quickPickSaver.FileName = (((TormeTra.InstallDirectory + @"\01_Data") + @"\") + "quickPick4.dat");
                this.analysisWin.toolStripButtonQuickPick4.Text = this.quickPickName.Text;
                this.quickPick4.Text = this.quickPickName.Text;
                this.settingQuickPick = true;
            }
            // The saver's OpenFile opens the chosen file for writing. The stream and writer are
            // kept on graph1, like the loaders' reader.
            analysisWin.graph1.quickStreamWriter = analysisWin.graph1.quickPickSaver.OpenFile();
            analysisWin.graph1.quickPickWriter = new BinaryWriter(analysisWin.graph1.quickStreamWriter);
            // The write order sets the file format: name, eight channel flags, eight math flags,
            // then settingQuickPick. The loadQuickPick methods depend on exactly this sequence.
            analysisWin.graph1.quickPickWriter.Write(this.quickPickName.Text);
            analysisWin.graph1.quickPickWriter.Write(this.enablerBoxCH0.Checked);
            analysisWin.graph1.quickPickWriter.Write(this.enablerBoxCH1.Checked);
            analysisWin.graph1.quickPickWriter.Write(this.enablerBoxCH2.Checked);
            analysisWin.graph1.quickPickWriter.Write(this.enablerBoxCH3.Checked);
            analysisWin.graph1.quickPickWriter.Write(this.enablerBoxCH4.Checked);
            analysisWin.graph1.quickPickWriter.Write(this.enablerBoxCH5.Checked);
            analysisWin.graph1.quickPickWriter.Write(this.enablerBoxCH6.Checked);
            analysisWin.graph1.quickPickWriter.Write(this.enablerBoxCH7.Checked);
            // These eight math flags are written to the file, but the loaders read them back only
            // to skip past them.
            analysisWin.graph1.quickPickWriter.Write(this.enablerBoxMathCH0.Checked);
            analysisWin.graph1.quickPickWriter.Write(this.enablerBoxMathCH1.Checked);
            analysisWin.graph1.quickPickWriter.Write(this.enablerBoxMathCH2.Checked);
            analysisWin.graph1.quickPickWriter.Write(this.enablerBoxMathCH3.Checked);
            analysisWin.graph1.quickPickWriter.Write(this.enablerBoxMathCH4.Checked);
            analysisWin.graph1.quickPickWriter.Write(this.enablerBoxMathCH5.Checked);
            analysisWin.graph1.quickPickWriter.Write(this.enablerBoxMathCH6.Checked);
            analysisWin.graph1.quickPickWriter.Write(this.enablerBoxMathCH7.Checked);
            // settingQuickPick is the last field; every matching branch above set it to true
            // before this write.
            analysisWin.graph1.quickPickWriter.Write(this.settingQuickPick);
            // The file is closed before the quick pick is reopened below, so the saved contents
            // are complete before that step runs.
            analysisWin.graph1.quickStreamWriter.Close();
            // The same flag precedence as above decides which OpenQuickPick handler runs, so the
            // quick pick just saved is the one opened.
            if (analysisWin.graph1.creatingQuickPick1 == 1)
            {
                this.OpenQuickPick1(sender, e);
            }
            else if (analysisWin.graph1.creatingQuickPick2 == 1)
            {
                this.OpenQuickPick2(sender, e);
            }
            else if (analysisWin.graph1.creatingQuickPick3 == 1)
            {
                this.OpenQuickPick3(sender, e);
            }
            else if (analysisWin.graph1.creatingQuickPick4 == 1)
            {
                this.OpenQuickPick4(sender, e);
            }
            // Chart refresh sequence, run in this order: apply the channel selection, reset the
            // chart object list, fetch data, initialize the chart, and redraw.
            analysisWin.graph1.channelSelectOKButton_Click(sender, e);
            analysisWin.graph1.ResetChartObjectList();
            analysisWin.graph1.GetData();
            analysisWin.graph1.InitializeChart();
            analysisWin.graph1.chartVu.UpdateDraw();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void quickPickPanelCancelButton_Click(object sender, System.EventArgs e)
        {
            // Cancelling only hides and disables the panel. Nothing is copied to the graph and no
            // file is written.
            this.quickPickPanel.Visible = false;
            this.quickPickPanel.Enabled = false;
        }
    }
}
#pragma warning restore  1591
