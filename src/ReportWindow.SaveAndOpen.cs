/*
 * Lets the report window attach up to four pictures, write every report field to a binary file and
 * read it back, drive the print, preview and page-setup dialogs, and cap the notes box at about
 * one page. Picture choice happens in two stages: each browse button keeps its dialog and result
 * in fields, and nothing in reportPicControl1 changes until the panel's OK button copies the
 * accepted paths into its picFileName and havePicture arrays and rebuilds the chart. Saving and
 * opening share one fixed layout of length-prefixed strings, so the two methods must list the same
 * fields in the same order. Opening also refills the dialog fields and the timestamp, so a
 * reopened report saves back its own pictures and start time.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using RichTextBoxPrintCtrl;

namespace CaldeBex
{
    public partial class ReportWindow : System.Windows.Forms.Form
    {

        #region Report open/save section

        // if user chooses to add picture on report
        private void pic2Button_Click(object sender, EventArgs e)
        {
            // Handler for picture slot 1. Each click replaces the dialog field with a new dialog.
            // The dialog and its result both stay in fields until picOKButton_Click reads them,
            // and nothing is stored in the chart here.
            openData2 = new OpenFileDialog();
            openData2.Filter = StringLiterals.ReportWindow + StringLiterals.AllFiles;
            // Every dialog in this file starts in TormeTra.DataFileDirectory, so pictures, saved
            // reports and opened reports are all browsed from the same folder.
            openData2.InitialDirectory = TormeTra.DataFileDirectory;
            dataButtonClick1 = openData2.ShowDialog();
            // The label shows the chosen path before OK is pressed. After a cancel, a fresh
            // dialog's FileName is empty, so the label is cleared.
            pic2FileName.Text = openData2.FileName;
        }

        /// <summary>
        /// Same steps as the slot 1 handler, but openData3 and dataButtonClick2 feed index 2 of the
        /// picture arrays.
        /// </summary>
        private void pic3Button_Click(object sender, EventArgs e)
        {
            openData3 = new OpenFileDialog();
            openData3.Filter = StringLiterals.ReportWindow1 + StringLiterals.AllFiles;
            openData3.InitialDirectory = TormeTra.DataFileDirectory;
            dataButtonClick2 = openData3.ShowDialog();
            pic3FileName.Text = openData3.FileName;
        }

        /// <summary>
        /// Same steps again for the last slot: openData4 and dataButtonClick3 feed index 3.
        /// </summary>
        private void pic4Button_Click(object sender, EventArgs e)
        {
            openData4 = new OpenFileDialog();
            openData4.Filter = StringLiterals.ReportWindow2 + StringLiterals.AllFiles;
            openData4.InitialDirectory = TormeTra.DataFileDirectory;
            dataButtonClick3 = openData4.ShowDialog();
            pic4FileName.Text = openData4.FileName;
        }

        /// <summary>
        /// Commits the picture panel. Each slot whose stored dialog result is OK gets its path and
        /// a havePicture flag of 1. Slots whose result is anything else keep whatever they held
        /// before, so this handler adds or replaces pictures but never removes one.
        /// </summary>
        private void picOKButton_Click(object sender, EventArgs e)
        {
            // picPage goes back to 0 whenever pictures are committed, as it also does when a
            // loaded report carries a picture.
            picPage = 0;
            // dataButtonClick0 holds the result of the picture 1 dialog; the save and open
            // dialogs keep their own results.
            if (dataButtonClick0.Equals(DialogResult.OK))
            {
                reportPicControl1.picFileName[0] = openData1.FileName;
                reportPicControl1.havePicture[0] = 1;
            }
            if (dataButtonClick1.Equals(DialogResult.OK))
            {
                reportPicControl1.picFileName[1] = openData2.FileName;
                reportPicControl1.havePicture[1] = 1;
            }
            if (dataButtonClick2.Equals(DialogResult.OK))
            {
                reportPicControl1.picFileName[2] = openData3.FileName;
                reportPicControl1.havePicture[2] = 1;
            }
            if (dataButtonClick3.Equals(DialogResult.OK))
            {
                reportPicControl1.picFileName[3] = openData4.FileName;
                reportPicControl1.havePicture[3] = 1;
            }
            // The panel is hidden before the chart is rebuilt. The same reset, initialize and
            // refresh sequence ends OpenReport_Click, so both paths rebuild the chart after the
            // picture arrays change.
            picPanel.Enabled = false;
            picPanel.Visible = false;
            reportPicControl1.ResetChartObjectList();
            reportPicControl1.InitializeChart();
            reportPicControl1.Refresh();
        }

        /// <summary>
        /// Hides the panel without touching the picture arrays. Dialog results already stored in
        /// the fields stay, and a later OK would still apply them.
        /// </summary>
        private void picCancelButton_Click(object sender, EventArgs e)
        {
            picPanel.Enabled = false;
            picPanel.Visible = false;
        }

        /// <summary>
        /// Shows the picture panel at a fixed place and size in form coordinates. For example, its
        /// right edge lands at 272 + 336 = 608 and its bottom at 200 + 222 = 422.
        /// </summary>
        public void addPicContextMenu_Click(object sender, EventArgs e)
        {
            picPanel.Enabled = true;
            picPanel.Visible = true;
            picPanel.Location = new Point(272, 200);
            picPanel.Size = new Size(336, 222);
        }

        /// <summary>
        /// Menu handler that only passes control to getReport.
        /// </summary>
        private void parDataFileMenu_Click(object sender, EventArgs e)
        {
            getReport();
        }

        /// <summary>
        /// Writes the report as a flat sequence of 124 strings: 119 text fields from reportHeader
        /// through reportFooter, then four picture entries, then the start timestamp. Nothing is
        /// written if the dialog is cancelled.
        /// </summary>
        public void SaveReport_Click(object sender, EventArgs e)
        {
            reportSaveData = new SaveFileDialog();
            reportSaveData.Filter = StringLiterals.ReportWindow3 + StringLiterals.AllFiles;
            reportSaveData.InitialDirectory = TormeTra.DataFileDirectory;
            DialogResult saveResult = reportSaveData.ShowDialog();
            if (saveResult.Equals(DialogResult.OK))
            {
                // OpenFile on a SaveFileDialog creates or truncates the chosen file.
                // BinaryWriter.Write(string) puts each string's byte length in front of it, so an
                // empty field still takes a slot and ReadString can split the fields apart again.
                Stream reportStream = reportSaveData.OpenFile();
                reportData = new BinaryWriter(reportStream);
                // This field order is the file format. OpenReport_Click reads the same 119 fields
                // in the same order, so adding, removing or reordering a field here needs the
                // identical change there. Files saved in the old order would load into the wrong
                // boxes.
                reportData.Write(reportHeader.Text);
                reportData.Write(ch0.Text);
                reportData.Write(ch1.Text);
                reportData.Write(ch2.Text);
                reportData.Write(ch3.Text);
                reportData.Write(ch4.Text);
                reportData.Write(ch5.Text);
                reportData.Write(ch6.Text);
                reportData.Write(ch7.Text);
                reportData.Write(min0.Text);
                reportData.Write(min1.Text);
                reportData.Write(min2.Text);
                reportData.Write(min3.Text);
                reportData.Write(min4.Text);
                reportData.Write(min5.Text);
                reportData.Write(min6.Text);
                reportData.Write(min7.Text);
                reportData.Write(max0.Text);
                reportData.Write(max1.Text);
                reportData.Write(max2.Text);
                reportData.Write(max3.Text);
                reportData.Write(max4.Text);
                reportData.Write(max5.Text);
                reportData.Write(max6.Text);
                reportData.Write(max7.Text);
                reportData.Write(mean0.Text);
                reportData.Write(mean1.Text);
                reportData.Write(mean2.Text);
                reportData.Write(mean3.Text);
                reportData.Write(mean4.Text);
                reportData.Write(mean5.Text);
                reportData.Write(mean6.Text);
                reportData.Write(mean7.Text);
                reportData.Write(SD0.Text);
                reportData.Write(SD1.Text);
                reportData.Write(SD2.Text);
                reportData.Write(SD3.Text);
                reportData.Write(SD4.Text);
                reportData.Write(SD5.Text);
                reportData.Write(SD6.Text);
                reportData.Write(SD7.Text);
                // The user-entered block is a label followed by eight inputs, repeated twice, for
                // 18 strings in all. The math user block further down mirrors it.
                reportData.Write(userEnteredLabel1.Text);
                reportData.Write(userInput0.Text);
                reportData.Write(userInput1.Text);
                reportData.Write(userInput2.Text);
                reportData.Write(userInput3.Text);
                reportData.Write(userInput4.Text);
                reportData.Write(userInput5.Text);
                reportData.Write(userInput6.Text);
                reportData.Write(userInput7.Text);
                reportData.Write(userEnteredLabel2.Text);
                reportData.Write(userInput8.Text);
                reportData.Write(userInput9.Text);
                reportData.Write(userInput10.Text);
                reportData.Write(userInput11.Text);
                reportData.Write(userInput12.Text);
                reportData.Write(userInput13.Text);
                reportData.Write(userInput14.Text);
                reportData.Write(userInput15.Text);
                // The math blocks repeat the channel, min, max, mean and SD groups of eight and
                // the two user-entered groups. Counting the header, that gives 41 + 18 + 40 + 18 =
                // 117 strings before the notes and footer.
                reportData.Write(mathCH0.Text);
                reportData.Write(mathCH1.Text);
                reportData.Write(mathCH2.Text);
                reportData.Write(mathCH3.Text);
                reportData.Write(mathCH4.Text);
                reportData.Write(mathCH5.Text);
                reportData.Write(mathCH6.Text);
                reportData.Write(mathCH7.Text);
                reportData.Write(mathMin0.Text);
                reportData.Write(mathMin1.Text);
                reportData.Write(mathMin2.Text);
                reportData.Write(mathMin3.Text);
                reportData.Write(mathMin4.Text);
                reportData.Write(mathMin5.Text);
                reportData.Write(mathMin6.Text);
                reportData.Write(mathMin7.Text);
                reportData.Write(mathMax0.Text);
                reportData.Write(mathMax1.Text);
                reportData.Write(mathMax2.Text);
                reportData.Write(mathMax3.Text);
                reportData.Write(mathMax4.Text);
                reportData.Write(mathMax5.Text);
                reportData.Write(mathMax6.Text);
                reportData.Write(mathMax7.Text);
                reportData.Write(mathMean0.Text);
                reportData.Write(mathMean1.Text);
                reportData.Write(mathMean2.Text);
                reportData.Write(mathMean3.Text);
                reportData.Write(mathMean4.Text);
                reportData.Write(mathMean5.Text);
                reportData.Write(mathMean6.Text);
                reportData.Write(mathMean7.Text);
                reportData.Write(mathSD0.Text);
                reportData.Write(mathSD1.Text);
                reportData.Write(mathSD2.Text);
                reportData.Write(mathSD3.Text);
                reportData.Write(mathSD4.Text);
                reportData.Write(mathSD5.Text);
                reportData.Write(mathSD6.Text);
                reportData.Write(mathSD7.Text);
                reportData.Write(mathUserLabel1.Text);
                reportData.Write(mathUserInput0.Text);
                reportData.Write(mathUserInput1.Text);
                reportData.Write(mathUserInput2.Text);
                reportData.Write(mathUserInput3.Text);
                reportData.Write(mathUserInput4.Text);
                reportData.Write(mathUserInput5.Text);
                reportData.Write(mathUserInput6.Text);
                reportData.Write(mathUserInput7.Text);
                reportData.Write(mathUserLabel2.Text);
                reportData.Write(mathUserInput8.Text);
                reportData.Write(mathUserInput9.Text);
                reportData.Write(mathUserInput10.Text);
                reportData.Write(mathUserInput11.Text);
                reportData.Write(mathUserInput12.Text);
                reportData.Write(mathUserInput13.Text);
                reportData.Write(mathUserInput14.Text);
                reportData.Write(mathUserInput15.Text);
                reportData.Write(reportNotes.Text);
                reportData.Write(reportFooter.Text);
                // Each picture slot writes exactly one string, either the path from its dialog
                // field or a fixed literal, so the reader can take four strings without a count.
                // The path comes from openData1 to openData4 rather than picFileName.
                // OpenReport_Click writes a loaded path into both, so the two agree after a load.
                if (reportPicControl1.havePicture[0] == 1)
                { reportData.Write(openData1.FileName); }
                else
                { reportData.Write(StringLiterals.ReportWindow4); }
                if (reportPicControl1.havePicture[1] == 1)
                { reportData.Write(openData2.FileName); }
                else
                { reportData.Write(StringLiterals.ReportWindow5); }
                if (reportPicControl1.havePicture[2] == 1)
                { reportData.Write(openData3.FileName); }
                else
                { reportData.Write(StringLiterals.ReportWindow6); }
                if (reportPicControl1.havePicture[3] == 1)
                { reportData.Write(openData4.FileName); }
                else
                { reportData.Write(StringLiterals.ReportWindow7); }
                // OpenReport_Click sets startTimeStampString from the file, so a report that was
                // opened and saved again keeps its loaded timestamp. A report with no loaded
                // timestamp stores the current start time as text.
                if (startTimeStampString != null)
                    reportData.Write(startTimeStampString);
                else
                    reportData.Write(dateTime.getStartTime().ToString());
                // Closing the writer flushes it and closes the underlying file stream.
                reportData.Close();
            }
        }

        /// <summary>
        /// Loads a file written by SaveReport_Click, refilling the same 124 slots in the same
        /// order. The window caption gains the file's short name.
        /// </summary>
        public void OpenReport_Click(object sender, EventArgs e)
        {
            openData = new OpenFileDialog();
            // This filter is a single literal, while the save dialog joins its literal with the
            // AllFiles literal.
            openData.Filter = StringLiterals.ReportWindow9;
            openData.InitialDirectory = TormeTra.DataFileDirectory;
            DialogResult openResult = openData.ShowDialog();
            if (openResult.Equals(DialogResult.OK))
            {
                saveStream = openData.OpenFile();
                this.openReader = new BinaryReader(saveStream);
                // The short name is the text after the last character with code 92 in the path.
                // For a 20-character path whose last such character is at index 11, Substring(12)
                // keeps the final 8 characters. A name that is empty or equals the RichTextBox6
                // literal is used whole.
                string newTitle = openData.FileName;
                int reportSlashPosition = 0;
                if (newTitle.Length > 0 && newTitle != StringLiterals.RichTextBox6)
                {
                    for (int i = 0; i < newTitle.Length; i++)
                    {
                        if (newTitle[i] == 92)
                            reportSlashPosition = i;
                    }
                    newTitle = newTitle.Substring(reportSlashPosition + 1);
                }
                // The name is appended to the current caption between two literals rather than
                // replacing the caption.
                this.Text = this.Text + StringLiterals.ReportWindow10 + newTitle + StringLiterals.ReportWindow11;
                // Each ReadString takes one length-prefixed string, so these reads must follow
                // SaveReport_Click's write order exactly. A file with fewer strings throws
                // EndOfStreamException partway through, after the earlier boxes have already been
                // overwritten.
                this.reportHeader.Text = openReader.ReadString();
                this.ch0.Text = openReader.ReadString();
                this.ch1.Text = openReader.ReadString();
                this.ch2.Text = openReader.ReadString();
                this.ch3.Text = openReader.ReadString();
                this.ch4.Text = openReader.ReadString();
                this.ch5.Text = openReader.ReadString();
                this.ch6.Text = openReader.ReadString();
                this.ch7.Text = openReader.ReadString();
                this.min0.Text = openReader.ReadString();
                this.min1.Text = openReader.ReadString();
                this.min2.Text = openReader.ReadString();
                this.min3.Text = openReader.ReadString();
                this.min4.Text = openReader.ReadString();
                this.min5.Text = openReader.ReadString();
                this.min6.Text = openReader.ReadString();
                this.min7.Text = openReader.ReadString();
                this.max0.Text = openReader.ReadString();
                this.max1.Text = openReader.ReadString();
                this.max2.Text = openReader.ReadString();
                this.max3.Text = openReader.ReadString();
                this.max4.Text = openReader.ReadString();
                this.max5.Text = openReader.ReadString();
                this.max6.Text = openReader.ReadString();
                this.max7.Text = openReader.ReadString();
                this.mean0.Text = openReader.ReadString();
                this.mean1.Text = openReader.ReadString();
                this.mean2.Text = openReader.ReadString();
                this.mean3.Text = openReader.ReadString();
                this.mean4.Text = openReader.ReadString();
                this.mean5.Text = openReader.ReadString();
                this.mean6.Text = openReader.ReadString();
                this.mean7.Text = openReader.ReadString();
                this.SD0.Text = openReader.ReadString();
                this.SD1.Text = openReader.ReadString();
                this.SD2.Text = openReader.ReadString();
                this.SD3.Text = openReader.ReadString();
                this.SD4.Text = openReader.ReadString();
                this.SD5.Text = openReader.ReadString();
                this.SD6.Text = openReader.ReadString();
                this.SD7.Text = openReader.ReadString();
                this.userEnteredLabel1.Text = openReader.ReadString();
                this.userInput0.Text = openReader.ReadString();
                this.userInput1.Text = openReader.ReadString();
                this.userInput2.Text = openReader.ReadString();
                this.userInput3.Text = openReader.ReadString();
                this.userInput4.Text = openReader.ReadString();
                this.userInput5.Text = openReader.ReadString();
                this.userInput6.Text = openReader.ReadString();
                this.userInput7.Text = openReader.ReadString();
                this.userEnteredLabel2.Text = openReader.ReadString();
                this.userInput8.Text = openReader.ReadString();
                this.userInput9.Text = openReader.ReadString();
                this.userInput10.Text = openReader.ReadString();
                this.userInput11.Text = openReader.ReadString();
                this.userInput12.Text = openReader.ReadString();
                this.userInput13.Text = openReader.ReadString();
                this.userInput14.Text = openReader.ReadString();
                this.userInput15.Text = openReader.ReadString();
                this.mathCH0.Text = openReader.ReadString();
                this.mathCH1.Text = openReader.ReadString();
                this.mathCH2.Text = openReader.ReadString();
                this.mathCH3.Text = openReader.ReadString();
                this.mathCH4.Text = openReader.ReadString();
                this.mathCH5.Text = openReader.ReadString();
                this.mathCH6.Text = openReader.ReadString();
                this.mathCH7.Text = openReader.ReadString();
                this.mathMin0.Text = openReader.ReadString();
                this.mathMin1.Text = openReader.ReadString();
                this.mathMin2.Text = openReader.ReadString();
                this.mathMin3.Text = openReader.ReadString();
                this.mathMin4.Text = openReader.ReadString();
                this.mathMin5.Text = openReader.ReadString();
                this.mathMin6.Text = openReader.ReadString();
                this.mathMin7.Text = openReader.ReadString();
                this.mathMax0.Text = openReader.ReadString();
                this.mathMax1.Text = openReader.ReadString();
                this.mathMax2.Text = openReader.ReadString();
                this.mathMax3.Text = openReader.ReadString();
                this.mathMax4.Text = openReader.ReadString();
                this.mathMax5.Text = openReader.ReadString();
                this.mathMax6.Text = openReader.ReadString();
                this.mathMax7.Text = openReader.ReadString();
                this.mathMean0.Text = openReader.ReadString();
                this.mathMean1.Text = openReader.ReadString();
                this.mathMean2.Text = openReader.ReadString();
                this.mathMean3.Text = openReader.ReadString();
                this.mathMean4.Text = openReader.ReadString();
                this.mathMean5.Text = openReader.ReadString();
                this.mathMean6.Text = openReader.ReadString();
                this.mathMean7.Text = openReader.ReadString();
                this.mathSD0.Text = openReader.ReadString();
                this.mathSD1.Text = openReader.ReadString();
                this.mathSD2.Text = openReader.ReadString();
                this.mathSD3.Text = openReader.ReadString();
                this.mathSD4.Text = openReader.ReadString();
                this.mathSD5.Text = openReader.ReadString();
                this.mathSD6.Text = openReader.ReadString();
                this.mathSD7.Text = openReader.ReadString();
                this.mathUserLabel1.Text = openReader.ReadString();
                this.mathUserInput0.Text = openReader.ReadString();
                this.mathUserInput1.Text = openReader.ReadString();
                this.mathUserInput2.Text = openReader.ReadString();
                this.mathUserInput3.Text = openReader.ReadString();
                this.mathUserInput4.Text = openReader.ReadString();
                this.mathUserInput5.Text = openReader.ReadString();
                this.mathUserInput6.Text = openReader.ReadString();
                this.mathUserInput7.Text = openReader.ReadString();
                this.mathUserLabel2.Text = openReader.ReadString();
                this.mathUserInput8.Text = openReader.ReadString();
                this.mathUserInput9.Text = openReader.ReadString();
                this.mathUserInput10.Text = openReader.ReadString();
                this.mathUserInput11.Text = openReader.ReadString();
                this.mathUserInput12.Text = openReader.ReadString();
                this.mathUserInput13.Text = openReader.ReadString();
                this.mathUserInput14.Text = openReader.ReadString();
                this.mathUserInput15.Text = openReader.ReadString();
                this.reportNotes.Text = openReader.ReadString();
                this.reportFooter.Text = openReader.ReadString();
                // Four picture entries follow the footer, one per slot, in order 0 to 3.
                string tempPic;
                tempPic = openReader.ReadString();
                // A value other than the empty-slot marker is taken as a picture path; slots that
                // match the marker are marked as holding no picture.
                if (tempPic != StringLiterals.ReportWindow13)
                {
                    // A loaded path goes into both picFileName and the matching dialog's FileName,
                    // because a later save writes the dialog's FileName. havePicture is set
                    // explicitly to 1 or 0, so slots left over from a previous report are cleared.
                    picPage = 0;
                    reportPicControl1.picFileName[0] = tempPic;
                    openData1.FileName = tempPic;
                    reportPicControl1.havePicture[0] = 1;
                }
                else
                { reportPicControl1.havePicture[0] = 0; }
                // Slot 1 here, and slots 2 and 3 below, repeat the slot 0 logic, each against its
                // own literal and dialog field.
                tempPic = openReader.ReadString();
                if (tempPic != StringLiterals.ReportWindow14)
                {
                    picPage = 0;
                    reportPicControl1.picFileName[1] = tempPic;
                    openData2.FileName = tempPic;
                    reportPicControl1.havePicture[1] = 1;
                }
                else
                { reportPicControl1.havePicture[1] = 0; }
                tempPic = openReader.ReadString();
                if (tempPic != StringLiterals.ReportWindow15)
                {
                    picPage = 0;
                    reportPicControl1.picFileName[2] = tempPic;
                    openData3.FileName = tempPic;
                    reportPicControl1.havePicture[2] = 1;
                }
                else
                { reportPicControl1.havePicture[2] = 0; }
                tempPic = openReader.ReadString();
                if (tempPic != StringLiterals.ReportWindow16)
                {
                    picPage = 0;
                    reportPicControl1.picFileName[3] = tempPic;
                    openData4.FileName = tempPic;
                    reportPicControl1.havePicture[3] = 1;

                }
                else
                { reportPicControl1.havePicture[3] = 0; }
                // The timestamp is the last string. Keeping it in startTimeStampString makes the
                // next save write it back unchanged instead of the current start time.
                startTimeStampString = this.openReader.ReadString();
                this.timeStamp.Text = startTimeStampString;
                // Closing the reader also closes saveStream, so the file is released before the
                // chart rebuild.
                this.openReader.Close();
                // The same reset, initialize and refresh sequence as in picOKButton_Click, run
                // after the picture arrays have been reloaded.
                reportPicControl1.ResetChartObjectList();
                reportPicControl1.InitializeChart();
                reportPicControl1.Refresh();
            }
        }

        /// <summary>
        /// Print Functions
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>

        public void printPage(Object sender, EventArgs e)
        {
            // Attaching the document first lets the dialog apply the chosen printer to
            // printDocument1's settings. Print runs only on OK and raises printDocument1's page
            // events to draw the output.
            printDialog1.Document = printDocument1;
            if (printDialog1.ShowDialog() == DialogResult.OK)
            {
                // Print the document.
                printDocument1.Print();
            }

        }

        public void PrintPreview(Object sender, EventArgs e)
        {
            // The preview renders the same printDocument1 that printing uses, so page settings
            // chosen in PageSetup show in both.
            printPreviewDialog1.Document = printDocument1;
            // Mono's preview leaves its own print controller on the document: the printer's goes back.
            System.Drawing.Printing.PrintController controller = printDocument1.PrintController;
            // ShowDialog is modal, so the saved controller is put back only after the preview
            // window closes.
            printPreviewDialog1.ShowDialog();
            printDocument1.PrintController = controller;
        }

        /// <summary>
        ///PageSetup 
        ////This function gets called from the page setup menu item
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void PageSetup(Object sender, EventArgs e)
        {
            // With Document set, the page setup dialog edits printDocument1's default page
            // settings in place, so choices made here carry over to the next preview or print. The
            // dialog's result is not checked.
            pageSetupDialog1.Document = printDocument1;
            pageSetupDialog1.ShowDialog();
        }

        #endregion

        #region Notebook area changed function
        /// <summary>
        /// Keeps an approximate line count so the notes fit on one page: every 125 typed characters
        /// counts as one wrapped line, and the count follows the number of text lines up and down.
        /// </summary>
        private void reportNotes_TextChanged(object sender, EventArgs e)
        {
            // numChar counts TextChanged events rather than characters, so any single edit adds
            // one. For example, 250 events with no change in line count raise numLines by 2 and
            // leave numChar at 0.
            numChar++;
            if (numChar == 125)
            {
                numLines++;
                numChar = 0;
            }

            // Added lines add to the count, and deleted lines take from it.
            if (reportNotes.Lines.Length != numStringArray) // detect enter key
            {
                // numStringArray keeps the previous line count between calls. Going from 3 lines
                // to 5 adds 2 to numLines, and deleting back to 4 then takes 1 away.
                numLines += reportNotes.Lines.Length - numStringArray;
                numStringArray = reportNotes.Lines.Length;
            }

            // Either limit disables the box: an estimated count of 65 or more, or exactly 65
            // actual lines. Nothing in this method turns the box back on.
            if (numLines >= 65 || reportNotes.Lines.Length == 65) // report page limit
            {
                reportNotes.Enabled = false;    // must stay false (3/10/2010)
            }
        }
        #endregion

    }

}
