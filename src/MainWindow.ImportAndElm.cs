/*
 * Handles several main-window menu and button actions and the helpers they share. Import reads the
 * Import dialog's grid column by column into exportQueue0 and the eight channel queues of
 * realTime.barGraph1. It then records each channel's range and name in TormeTra and can write
 * those queues to a binary file with a fixed header. The serial helpers send a command through
 * serialPort1, wait, read one reply line and turn its hex payload into a scaled value. Other
 * handlers flip unit and acquisition settings, copy channel settings from paraWindow into each
 * real-time display, and store colors, port settings and license state through TormeTra and
 * Crypto2007.
 */
using System;
using System.Drawing;
using System.IO;
using System.Threading;
using System.IO.Ports;
using System.Windows.Forms;
using System.Diagnostics;
using Crypt;

namespace CaldeBex
{
    public partial class MainWindow : Form
    {
        /// <summary>
        /// The saved data of the analysis graphs, the real-time bar graph and exportQueue0 is
        /// cleared only after the dialog returns OK; cancelling leaves it untouched. A
        /// FormatException in any cell stops the import part way, leaving the queues cleared and
        /// partly refilled, with no file written.
        /// </summary>
        private void menuItemImportData_Click(object sender, EventArgs e)
        {
            // The wait cursor is set before the dialog opens and is reset both on the normal path
            // and on the FormatException return.
            Cursor = Cursors.WaitCursor;
            Import importWin = new Import();
            double num = 0;
            if (importWin.ShowDialog(this) == DialogResult.OK)
            {
                analysisWin.graph1.savedRawDat0.Clear();
                analysisWin.graph1.savedRawDat1.Clear();
                analysisWin.graph1.savedRawDat2.Clear();
                analysisWin.graph1.savedRawDat3.Clear();
                analysisWin.graph1.savedRawDat4.Clear();
                analysisWin.graph1.savedRawDat5.Clear();
                analysisWin.graph1.savedRawDat6.Clear();
                analysisWin.graph1.savedRawDat7.Clear();

                analysisWin.chanVSChan1.savedRawDat0.Clear();
                analysisWin.chanVSChan1.savedRawDat1.Clear();
                analysisWin.chanVSChan1.savedRawDat2.Clear();
                analysisWin.chanVSChan1.savedRawDat3.Clear();
                analysisWin.chanVSChan1.savedRawDat4.Clear();
                analysisWin.chanVSChan1.savedRawDat5.Clear();
                analysisWin.chanVSChan1.savedRawDat6.Clear();
                analysisWin.chanVSChan1.savedRawDat7.Clear();

                analysisWin.histogram1.savedRawDat[0].Clear();
                analysisWin.histogram1.savedRawDat[1].Clear();
                analysisWin.histogram1.savedRawDat[2].Clear();
                analysisWin.histogram1.savedRawDat[3].Clear();
                analysisWin.histogram1.savedRawDat[4].Clear();
                analysisWin.histogram1.savedRawDat[5].Clear();
                analysisWin.histogram1.savedRawDat[6].Clear();
                analysisWin.histogram1.savedRawDat[7].Clear();

                realTime.barGraph1.savedRawDat0.Clear();
                realTime.barGraph1.savedRawDat1.Clear();
                realTime.barGraph1.savedRawDat2.Clear();
                realTime.barGraph1.savedRawDat3.Clear();
                realTime.barGraph1.savedRawDat4.Clear();
                realTime.barGraph1.savedRawDat5.Clear();
                realTime.barGraph1.savedRawDat6.Clear();
                realTime.barGraph1.savedRawDat7.Clear();
                exportQueue0.Clear();

                // Index 0 tracks the first column and indices 1 to 8 the channels, so the grid can
                // carry at most nine data columns. The sentinel start values are replaced as cells
                // are read and reset below if no cell changed them.
                int[] min = new int[] { 1000000, 1000000, 1000000, 1000000, 1000000, 1000000, 1000000, 1000000, 1000000 };
                int[] max = new int[9];
                max = new int[] { 0, 0, 0, 0, 0, 0, 0, 0, 0 };
                double start = Convert.ToDouble(importWin.listView1.Items[0].Text);
                double stop = Convert.ToDouble(importWin.listView1.Items[1].Text);
                // Example: start 0.00 and stop 0.25 give 250 ms; equal values give 0, which the
                // next line turns into 100.
                int timeIN = Convert.ToInt32((stop - start) * 1000);
                if (timeIN == 0) timeIN = 100;

                // The last column is the blank one the preview adds, so it is never read. Every
                // row is read; padding and file writing below use the same row count, so all
                // queues stay the same length.
                for (int i = 0; i < importWin.listView1.Columns.Count - 1; i++)
                {
                    for (int j = 0; j < importWin.listView1.Items.Count; j++)
                    {
                        try
                        {
                            string Junk = importWin.listView1.Items[j].SubItems[i].Text;
                            // When the cell's first character equals the decrypted marker, the
                            // first and last characters are dropped before parsing; for a
                            // six-character cell Substring(1, 4) keeps characters two to five.
                            if (importWin.listView1.Items[j].SubItems[i].Text.Substring(0, 1) == EncryptString.Decrypt("Æ", "9Ä"))
                            {
                                string tempstr = importWin.listView1.Items[j].SubItems[i].Text.Substring(1, importWin.listView1.Items[j].SubItems[i].Text.Length - 2);
                                num = Convert.ToDouble(importWin.listView1.Items[j].SubItems[i].Text.Substring(1, importWin.listView1.Items[j].SubItems[i].Text.Length - 2));
                            }
                            else
                                num = Convert.ToDouble(importWin.listView1.Items[j].SubItems[i].Text);
                            // The minimum is stored floored and the maximum ceiled, so a column
                            // holding 2.3 and 7.6 yields min 2 and max 8. A column of only
                            // negative values leaves max at 0, which is later turned into 100;
                            // e.g. -3.2 and -1.5 end as min -4, max 100.
                            if (num < min[i])
                                min[i] = (int)Math.Floor(num);
                            if (num > max[i])
                                max[i] = (int)Math.Ceiling(num);
                            // Column 0 goes to exportQueue0 and column i (1 to 8) to
                            // savedRawDat(i-1). A channel's real values are kept only when the row
                            // count is greater than i + 1; otherwise one zero per row is queued,
                            // so the queue length still equals the row count.
                            switch (i)
                            {
                                case 0:
                                    exportQueue0.Enqueue(num);
                                    break;
                                case 1:
                                    if (importWin.listView1.Items.Count > 2)
                                        realTime.barGraph1.savedRawDat0.Enqueue(num);
                                    else
                                        realTime.barGraph1.savedRawDat0.Enqueue(0.0);
                                    break;
                                case 2:
                                    if (importWin.listView1.Items.Count > 3)
                                        realTime.barGraph1.savedRawDat1.Enqueue(num);
                                    else
                                        realTime.barGraph1.savedRawDat1.Enqueue(0.0);
                                    break;
                                case 3:
                                    if (importWin.listView1.Items.Count > 4)
                                        realTime.barGraph1.savedRawDat2.Enqueue(num);
                                    else
                                        realTime.barGraph1.savedRawDat2.Enqueue(0.0);
                                    break;
                                case 4:
                                    if (importWin.listView1.Items.Count > 5)
                                        realTime.barGraph1.savedRawDat3.Enqueue(num);
                                    else
                                        realTime.barGraph1.savedRawDat3.Enqueue(0.0);
                                    break;
                                case 5:
                                    if (importWin.listView1.Items.Count > 6)
                                        realTime.barGraph1.savedRawDat4.Enqueue(num);
                                    else
                                        realTime.barGraph1.savedRawDat4.Enqueue(0.0);
                                    break;
                                case 6:
                                    if (importWin.listView1.Items.Count > 7)
                                        realTime.barGraph1.savedRawDat5.Enqueue(num);
                                    else
                                        realTime.barGraph1.savedRawDat5.Enqueue(0.0);
                                    break;
                                case 7:
                                    if (importWin.listView1.Items.Count > 8)
                                        realTime.barGraph1.savedRawDat6.Enqueue(num);
                                    else
                                        realTime.barGraph1.savedRawDat6.Enqueue(0.0);
                                    break;
                                case 8:
                                    if (importWin.listView1.Items.Count > 9)
                                        realTime.barGraph1.savedRawDat7.Enqueue(num);
                                    else
                                        realTime.barGraph1.savedRawDat7.Enqueue(0.0);
                                    break;
                            }
                        }
                        catch (FormatException e11)
                        {
                            // Shows the error, restores the cursor and leaves at once; nothing
                            // after this point runs for this import.
                            MessageBox.Show(EncryptString.Decrypt("Î¦¥Öä¤ðÄä÷", "Kô¼ó÷¥"), EncryptString.Decrypt("È©¨êýÊãã", "ó°Ì¼Ê÷ú»"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            Cursor = Cursors.Default;
                            return;
                        }
                    }
                }
                // Channels with no column get one zero per row. Columns.Count includes the blank
                // column, so the first index here is one past the last data column; e.g. with 5
                // columns (time, three channels, blank), i runs 5 to 9 and fills savedRawDat3 to
                // savedRawDat7. Index i maps to savedRawDat(i-2), and values below 3 have no case
                // and queue nothing.
                for (int i = importWin.listView1.Columns.Count; i < 10; i++)
                    for (int j = 0; j < importWin.listView1.Items.Count; j++)
                    {
                        switch (i)
                        {
                            case 3: realTime.barGraph1.savedRawDat1.Enqueue(0.0);
                                break;
                            case 4: realTime.barGraph1.savedRawDat2.Enqueue(0.0);
                                break;
                            case 5: realTime.barGraph1.savedRawDat3.Enqueue(0.0);
                                break;
                            case 6: realTime.barGraph1.savedRawDat4.Enqueue(0.0);
                                break;
                            case 7: realTime.barGraph1.savedRawDat5.Enqueue(0.0);
                                break;
                            case 8: realTime.barGraph1.savedRawDat6.Enqueue(0.0);
                                break;
                            case 9: realTime.barGraph1.savedRawDat7.Enqueue(0.0);
                                break;
                        }
                    }
                // Entries never touched keep their sentinels and get the default range 0 to 100; a
                // real maximum of exactly 0 is also replaced by 100.
                for (int i = 0; i < min.Length; i++)
                {
                    if (min[i] == 1000000) min[i] = 0;
                    if (max[i] == 0) max[i] = 100;
                }
                // Entry 0, the first column, is skipped, so array index i lands in channel i-1.
                for (int i = 1; i < min.Length; i++)
                {
                    TormeTra.ChannelMax[i - 1] = max[i];
                    TormeTra.ChannelMin[i - 1] = min[i];
                    // Names are taken from the grid headers only for channels that had a column;
                    // the others keep their existing names.
                    if (i <= importWin.listView1.Columns.Count - 1)
                        TormeTra.ChannelNames[i - 1] = importWin.listView1.Columns[i].Text;
                }

                // The source file name loses its last three characters and gets the decrypted
                // suffix, giving the default save name.
                string FileTemp = importWin.openFileDialog1.FileName.Substring(0, importWin.openFileDialog1.FileName.Length - 3) + EncryptString.Decrypt("¨", "£");
                saveFileDialog1.FileName = FileTemp;
                saveFileDialog1.Filter = EncryptString.Decrypt("¤ùøàæµ¥ìÇÂƲü²ù±ù¼²ø»¼", "ÍÝÝ³àú¤ÉÔÚÕÚßÖÙÜÙ");
                // Cancelling this dialog skips the file, but the imported queues and the TormeTra
                // ranges stay in place and the closing message is still shown.
                if (saveFileDialog1.ShowDialog(this) == DialogResult.OK)
                {
                    FileStream fs = System.IO.File.Create(saveFileDialog1.FileName);
                    BinaryWriter w = new BinaryWriter(fs);
                    // The field order forms the file layout: version, two identical strings, a
                    // color, another string, the same color, an int 0, eight max/min pairs, eight
                    // zero ints, two strings, a creation stamp, the sample interval and then the
                    // rows. A reader of this file must consume the fields in this same order.
                    w.Write(TormeTra.Version);
                    w.Write(EncryptString.Decrypt("ÜÇÈ¯ÉÃØ­ÕÜÌÅÞÁ¤¥", "M½««±²µØãÜ¤"));
                    w.Write(EncryptString.Decrypt("ÜÇÈ¯ÉÃØ­ÕÜÌÅÞÁ¤¥", "M½««±²µØãÜ¤"));
                    w.Write(Color.Green.ToArgb());
                    w.Write(EncryptString.Decrypt("²±ÄÅù¶ÂÇÁÞõÍÅËÔÝÇÁÞõÍ¦üùÇßûÃÇäÛ¸ðøÙ¸¼ðµ½à×ÙÝÙÄËÄ¬²", "ÕÔàÚÒú¬º­ðÅõÒóÙÚÇ©­±Êèâ¢ÙÖÑóÔíÒ°Ô¶Ù¦²ÏâÀÈýÙÈÞµÂÚÙ"));
                    w.Write(Color.Green.ToArgb());
                    w.Write(0);

                    // The loop starts at 1, so the first column's range is not written; each
                    // channel writes its max before its min.
                    for (int i = 1; i < max.Length; i++)
                    {
                        w.Write(max[i]);
                        w.Write(min[i]);
                    }
                    for (int i = 0; i < 8; i++)
                    {
                        w.Write(0);
                    }
                    w.Write(EncryptString.Decrypt("Ø¸ÎÕÌÒÓÞÑóÙËì¯", "ºìñÔÚæñíúÚÔÄ"));
                    w.Write(EncryptString.Decrypt("òîÛßÐÙøÕÈðÕÓÈùèÙéÜòîîÙÛ", "ßëÛÚíÜùÆÙÃáÇÈÔÈÇÉáÆÛÝÒÚïÛ"));
                    FileInfo I = new FileInfo(saveFileDialog1.FileName);
                    // The stamp is the new file's creation time, read back from disk after
                    // File.Create and joined by the decrypted separator.
                    string str8 = I.CreationTime.ToShortDateString() + EncryptString.Decrypt("î", "à") + I.CreationTime.ToShortTimeString();
                    w.Write(str8);
                    // timeIN is the spacing in milliseconds derived from the first two rows.
                    w.Write(timeIN);
                    // Writes one record per grid row, each holding eight doubles in channel order
                    // 0 to 7. Every value is dequeued and immediately enqueued again. When each
                    // queue holds as many items as there are rows, the full pass returns all eight
                    // queues to their starting order for later display.
                    for (int i = 0; i < importWin.listView1.Items.Count; i++)
                    {
                        // This check skips writing when savedRawDat0 is empty, which happens when
                        // the grid had no channel column; Dequeue on an empty queue would
                        // otherwise throw InvalidOperationException.
                        en = realTime.barGraph1.savedRawDat0.GetEnumerator();
                        if (en.MoveNext())
                        {
                            num = (double)realTime.barGraph1.savedRawDat0.Dequeue(); realTime.barGraph1.savedRawDat0.Enqueue(num);
                            w.Write(num);
                            num = (double)realTime.barGraph1.savedRawDat1.Dequeue(); realTime.barGraph1.savedRawDat1.Enqueue(num);
                            w.Write(num);
                            num = (double)realTime.barGraph1.savedRawDat2.Dequeue(); realTime.barGraph1.savedRawDat2.Enqueue(num);
                            w.Write(num);
                            num = (double)realTime.barGraph1.savedRawDat3.Dequeue(); realTime.barGraph1.savedRawDat3.Enqueue(num);
                            w.Write(num);
                            num = (double)realTime.barGraph1.savedRawDat4.Dequeue(); realTime.barGraph1.savedRawDat4.Enqueue(num);
                            w.Write(num);
                            num = (double)realTime.barGraph1.savedRawDat5.Dequeue(); realTime.barGraph1.savedRawDat5.Enqueue(num);
                            w.Write(num);
                            num = (double)realTime.barGraph1.savedRawDat6.Dequeue(); realTime.barGraph1.savedRawDat6.Enqueue(num);
                            w.Write(num);
                            num = (double)realTime.barGraph1.savedRawDat7.Dequeue(); realTime.barGraph1.savedRawDat7.Enqueue(num);
                            w.Write(num);
                        }
                    }
                    w.Close();
                    fs.Close();
                }
                // Shown after the save step whether the file was written or the save was
                // cancelled.
                MessageBox.Show(EncryptString.Decrypt("Õ£¦õÀÆÚªÕÓùù¯¡øúã¼ãÆÕäýî¼ÝÅõ¦ùò¢¯ÏÀÇ¦¼£äéÂÀ¡Ò", "¡èµ¥ª««¢±¾¢²¢êÄÐÁÕóÜàÕê´ÜÛê·ÚÒýÚâÚæÞ"), EncryptString.Decrypt("ÐÇÇ²ùÝµ¦Æ", "´¼°ÕÓáèÕÊ"));
            }
            Cursor = Cursors.Default;
        }
        /// <summary>
        /// AcquireFromELM and the menu check mark are flipped together, so the mark shows the
        /// current value of the flag.
        /// </summary>
        private void menuItemELM_Click(object sender, EventArgs e)
        {
            if (menuItemELM.Checked == true)
            {
                AcquireFromELM = false;
                menuItemELM.Checked = false;
            }
            else
            {
                AcquireFromELM = true;
                menuItemELM.Checked = true;
            }
        }

        /// <summary>
        /// WriteLine appends its own NewLine as well, so each message goes out followed by two line
        /// endings. Discarding the input buffer before the write drops anything received
        /// before the command, and no early reply.
        /// </summary>
        public void SendString(string message)
        {
            // Clear the in buffer (discarding the out buffer would drop the message not yet sent):
            serialPort1.DiscardInBuffer();
            serialPort1.WriteLine(message + Environment.NewLine);
        }
        /// <summary>
        /// Sends the decrypted command and waits 250 ms so the device can process it. No reply is
        /// read here, so any answer stays in the input buffer until the next SendString discards
        /// it.
        /// </summary>
        private void ClearDTCs()
        {
            SendString(EncryptString.Decrypt("ÔÈÇ", "á¹ÈÔÈÇ"));
            Thread.Sleep(250);
        }
        /// <summary>
        /// Scans the whole code file for the first three entries of codes and fills the matching
        /// slots of descriptions, so both arrays need at least three elements. Slots with no match
        /// keep whatever they held. Because of the else-if chain, a value repeated in codes fills
        /// only its first slot, and a code listed twice in the file ends with its last description.
        /// </summary>
        public void LookupDTCs(string[] codes, ref string[] descriptions)
        {
            Cursor = Cursors.WaitCursor;
            string code = null;
            string description = null;
            // The file sits under TormeTra.InstallDirectory; FileMode.Open throws if it is absent,
            // before the cursor is reset.
            FileStream fsDTC = new System.IO.FileStream(TormeTra.InstallDirectory + EncryptString.Decrypt("»¶|÷«´¡Öðù¨Ý高³ÕÎÖûËÛâµõÈ¬¦ðÔÓÒíÒ¯Ù", "ÝÄÚ¤©ÍÊÛÀÄÌé¾åÂãì±ÞÚìÖÝùÙõó§ÝêÔê´»Ø²"), System.IO.FileMode.Open);
            BinaryReader reader = new BinaryReader(fsDTC);
            // Records are pairs of length-prefixed strings as written by
            // BinaryWriter.Write(string); PeekChar returns -1 at the end of the stream.
            while (reader.PeekChar() != -1)
            {
                code = reader.ReadString();
                description = reader.ReadString();
                if (code == codes[0])
                    descriptions[0] = description;
                else if (code == codes[1])
                    descriptions[1] = description;
                else if (code == codes[2])
                    descriptions[2] = description;
            }
            reader.Close();
            fsDTC.Close();
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// MetricEnglishChanged is called before the unit flags are flipped, so inside that call
        /// TormeTra.English still holds the old setting.
        /// </summary>
        private void menuItemMetric_Click(object sender, EventArgs e)
        {
            paraWindow.MetricEnglishChanged();
            if (menuItemMetric.Checked == true)
            {
                menuItemMetric.Checked = false;
                TormeTra.English = true;
                TormeTra.EnglishNumeric = 1;
                // Width 0 hides a column and -2 sizes it to fit its header; the swap applies only
                // when the list has its 12 columns. English hides columns 4 to 6 and shows 7 to
                // 11.
                if (paraWindow.listViewPIDs.Columns.Count == 12)
                {
                    paraWindow.listViewPIDs.Columns[4].Width = 0;
                    paraWindow.listViewPIDs.Columns[5].Width = 0;
                    paraWindow.listViewPIDs.Columns[6].Width = 0;
                    paraWindow.listViewPIDs.Columns[7].Width = -2;
                    paraWindow.listViewPIDs.Columns[8].Width = -2;
                    paraWindow.listViewPIDs.Columns[9].Width = -2;
                    paraWindow.listViewPIDs.Columns[10].Width = -2;
                    paraWindow.listViewPIDs.Columns[11].Width = -2;
                    paraWindow.listViewPIDs.Refresh();
                }
                MessageBox.Show(EncryptString.Decrypt("µÈÇ÷ÜÄÇÒ·ÊÒØÖòéÒÍòò©èæüÓÂ«úÛÈòÌÅÒüÚÅø¯Àã÷Úûߦ¢ðÞæôòî»", "ôÉäÕ÷Ñ­­£¼ª²åÕþúÐÅ÷°äÖø¾°üø­öËð®»²ÓÚÅÑËÚ×ßíå¨®ÜðèúðôÀ"), "Units");
            }
            else
            {
                menuItemMetric.Checked = true;
                TormeTra.English = false;
                TormeTra.EnglishNumeric = 0;
                if (paraWindow.listViewPIDs.Columns.Count == 12)
                {
                    // Metric shows columns 4 to 6 plus 10 and 11, and hides 7 to 9.
                    paraWindow.listViewPIDs.Columns[4].Width = -2;
                    paraWindow.listViewPIDs.Columns[5].Width = -2;
                    paraWindow.listViewPIDs.Columns[6].Width = -2;
                    paraWindow.listViewPIDs.Columns[7].Width = 0;
                    paraWindow.listViewPIDs.Columns[8].Width = 0;
                    paraWindow.listViewPIDs.Columns[9].Width = 0;
                    paraWindow.listViewPIDs.Columns[10].Width = -2;
                    paraWindow.listViewPIDs.Columns[11].Width = -2;
                    paraWindow.listViewPIDs.Refresh();
                }
                MessageBox.Show(EncryptString.Decrypt("Âèçö÷±èÀÀåÓÚ÷ÞÔ²à¬ØÀãËøÚæúû¯ÝæðâðÖºèÃè÷óÌèòôÅöúßä¶ûÈÀÀ×Þïã¸ú", "£¤Æî¾üä¼¤Ü¬¢ñÃ÷¨ÎÙÞ³è¥ï¿¶ðË ·ÚÒîçÅ¾¬Ô¼Ø÷±Ì¼ÞÞò×º×ú÷¸üùÜÌùÂÔíûâöÌ"), "Units");
            }
            // Saves the new unit setting after either branch.
            TormeTra.WriteConfig();
        }

        /// <summary>
        /// Sends PID, waits, reads one reply line and converts its hex payload with the scaling
        /// chosen by characters three and four of PID. A read failure shows the error and returns
        /// with Data unchanged, and a code matching no branch sets Data to 0. English selects the
        /// alternate scaling in the branches that have one.
        /// </summary>
        public void ReadELMChannel(string PID, ref double Data, bool English)
        {
            double tempData = 0;
            string sBuffer = null;
            SendString(PID);
            // The pause gives the device time to answer before ReadLine, which blocks until a
            // NewLine arrives or the port's read timeout expires.
            Thread.Sleep(250);
            try
            {
                sBuffer = serialPort1.ReadLine();
            }
            catch (Exception E)
            {
                MessageBox.Show(E.Message, EncryptString.Decrypt("ãØÐ±ãÉ¦ÒÞ¼¢ÃÌÌ·ì«áÃÏ¥óãìêÉøÆÜëäÊèÃÝÌÆÎÎùÈ", "ÒÏÐìöûÁåÀÌÇÅÚÜùèéðÛæãÕêþÀüêÂ«¹ÌÄÑÞÌü­ðãÇîâÖðýè¸"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            //58 31 20 31 33 0D 0D 0D 0D 30 31 20 30 64 0D 0D 30 30 30 34 30 33 0D 39
            sBuffer = System.Text.RegularExpressions.Regex.Replace(sBuffer.Substring(6, sBuffer.Length - 8), EncryptString.Decrypt("äû¦þëùý§", "éÇÏÏ¶ÈÆÏÞÃÈÝÄ"), "");
            // Parses the whole remaining text as base 16; e.g. "1A" gives 26 and "0BB8" gives
            // 3000.
            Int32 n = Convert.ToInt32(sBuffer, 16);
            // For example, a PID of "01AB" yields "AB".
            string pidCode = PID.Substring(2, 2);
            if (pidCode == EncryptString.Decrypt("ãäé", "Çýä"))
            {
                // The integer arithmetic truncates before the assignment: n = 128 gives 12800 /
                // 255 = 50, not 50.2, and n = 255 gives 100.
                tempData = 100 * n / 255;
            }
            else if (pidCode == EncryptString.Decrypt("ýùÄåß§", "í¶±©¤²"))
            {
                // Subtracts 40, so n = 100 gives 60; with English, the 9/5 scale plus 32 turns 60
                // into 140.
                tempData = n - 40;
                if (English)
                    tempData = (9.0 / 5.0) * tempData + 32;
            }
            else if (pidCode == EncryptString.Decrypt("äòÈþýØàâ÷Â", "ÅÆùãÊòÊäÊáò¡"))
            {
                // Floating division keeps quarters: n = 3000 gives 750, and n = 3001 gives 750.25.
                tempData = (n / 4.0);
            }
            else if (pidCode == EncryptString.Decrypt("äéîÄÀËéó", "ÜÊôä°¢âêÕñ"))
            {
                // The raw value is kept unless English is set, where n = 100 gives 62.13712.
                tempData = n;
                if (English)
                    tempData *= 0.6213712;
            }
            else if (pidCode == EncryptString.Decrypt("òæß§", "æÄæ¨"))
            {
                // Division by 100.0 keeps the fraction before any unit factor is applied. For
                // example, n = 250 gives 2.5.
                tempData = (n / 100.0);
                // With English, 2.5 becomes about 0.3307.
                if (English)
                    tempData *= 0.132277357;
            }
            else if (pidCode == EncryptString.Decrypt("åÒ", "ÅÒ"))
            {
                tempData = 100 * n / 255;
            }
            else if (pidCode == EncryptString.Decrypt("ÞÑ", "Ñä"))
            {
                // Only the first two hex digits are used, not n: a cleaned buffer beginning "B4"
                // gives 180 * 0.005 = 0.9.
                tempData = Convert.ToInt32(sBuffer.Substring(0, 2), 16);
                tempData = tempData * 0.005;
            }
            // Reached by every branch, including an unmatched code, which leaves 0.
            Data = tempData;
        }

        private void menuItemDataRate_Click(object sender, EventArgs e)
        {
            // The dialog opens with the current interval.
            SampleRateSelect sampleRateSelectDialog = new SampleRateSelect(TormeTra.TimerInterval);
            if (sampleRateSelectDialog.ShowDialog(this) == DialogResult.OK)
            {
                // The rate box shows two decimals when 1000 is not a multiple of the interval
                // ("3.33" for 300 ms); the whole part is kept. Non-numeric input throws
                // FormatException.
                TormeTra.TimerInterval = Convert.ToInt32(sampleRateSelectDialog.textBoxTimeInterval.Text);
                TormeTra.SamplesPerSecond = (int)Convert.ToDouble(sampleRateSelectDialog.textBoxSamplesPerSecond.Text);
            }
            // Disposed whether or not OK was pressed; on OK both values are read before disposal,
            // and the settings change only on OK.
            sampleRateSelectDialog.Dispose();
        }

        /// <summary>
        /// Copies the eight channels' settings from paraWindow into realTime.barGraph1, then fans
        /// them out from barGraph1 to the other displays. The loop must run after the per-control
        /// copies, since it reads barGraph1 as its source.
        /// </summary>
        public void ParameterChange()
        {
            realTime.barGraph1.able[0] = paraWindow.chan0CkBx.Checked;
            realTime.barGraph1.able[1] = paraWindow.chan1CkBx.Checked;
            realTime.barGraph1.able[2] = paraWindow.chan2CkBx.Checked;
            realTime.barGraph1.able[3] = paraWindow.chan3CkBx.Checked;
            realTime.barGraph1.able[4] = paraWindow.chan4CkBx.Checked;
            realTime.barGraph1.able[5] = paraWindow.chan5CkBx.Checked;
            realTime.barGraph1.able[6] = paraWindow.chan6CkBx.Checked;
            realTime.barGraph1.able[7] = paraWindow.chan7CkBx.Checked;

            realTime.barGraph1.barGraphColor[0] = paraWindow.chan0Color.BackColor;
            realTime.barGraph1.barGraphColor[1] = paraWindow.chan1Color.BackColor;
            realTime.barGraph1.barGraphColor[2] = paraWindow.chan2Color.BackColor;
            realTime.barGraph1.barGraphColor[3] = paraWindow.chan3Color.BackColor;
            realTime.barGraph1.barGraphColor[4] = paraWindow.chan4Color.BackColor;
            realTime.barGraph1.barGraphColor[5] = paraWindow.chan5Color.BackColor;
            realTime.barGraph1.barGraphColor[6] = paraWindow.chan6Color.BackColor;
            realTime.barGraph1.barGraphColor[7] = paraWindow.chan7Color.BackColor;

            realTime.barGraph1.name[0] = paraWindow.chan0Name.Text;
            realTime.barGraph1.name[1] = paraWindow.chan1Name.Text;
            realTime.barGraph1.name[2] = paraWindow.chan2Name.Text;
            realTime.barGraph1.name[3] = paraWindow.chan3Name.Text;
            realTime.barGraph1.name[4] = paraWindow.chan4Name.Text;
            realTime.barGraph1.name[5] = paraWindow.chan5Name.Text;
            realTime.barGraph1.name[6] = paraWindow.chan6Name.Text;
            realTime.barGraph1.name[7] = paraWindow.chan7Name.Text;

            // The numeric controls' decimal values are cast to int, dropping any fraction toward
            // zero: 12.7 becomes 12 and -3.5 becomes -3.
            realTime.barGraph1.MIN[0] = (int)paraWindow.chan0MIN.Value;
            realTime.barGraph1.MIN[1] = (int)paraWindow.chan1MIN.Value;
            realTime.barGraph1.MIN[2] = (int)paraWindow.chan2MIN.Value;
            realTime.barGraph1.MIN[3] = (int)paraWindow.chan3MIN.Value;
            realTime.barGraph1.MIN[4] = (int)paraWindow.chan4MIN.Value;
            realTime.barGraph1.MIN[5] = (int)paraWindow.chan5MIN.Value;
            realTime.barGraph1.MIN[6] = (int)paraWindow.chan6MIN.Value;
            realTime.barGraph1.MIN[7] = (int)paraWindow.chan7MIN.Value;

            realTime.barGraph1.MAX[0] = (int)paraWindow.chan0MAX.Value;
            realTime.barGraph1.MAX[1] = (int)paraWindow.chan1MAX.Value;
            realTime.barGraph1.MAX[2] = (int)paraWindow.chan2MAX.Value;
            realTime.barGraph1.MAX[3] = (int)paraWindow.chan3MAX.Value;
            realTime.barGraph1.MAX[4] = (int)paraWindow.chan4MAX.Value;
            realTime.barGraph1.MAX[5] = (int)paraWindow.chan5MAX.Value;
            realTime.barGraph1.MAX[6] = (int)paraWindow.chan6MAX.Value;
            realTime.barGraph1.MAX[7] = (int)paraWindow.chan7MAX.Value;


            for (int i = 0; i < 8; i++)
            {
                // The calibration flag and the scaledADcount limits come from paraWindow's arrays
                // rather than from its controls.
                realTime.barGraph1.calibrated[i] = paraWindow.mark_Cal[i];
                realTime.barGraph1.scaledADcountMIN[i] = paraWindow.adMin[i];
                realTime.barGraph1.scaledADcountMAX[i] = paraWindow.adMax[i];

                // scrollGraph1, scrollGraph2, combineScrollGraph1 and digitalReadout1 receive the
                // same enable, calibration, limit, name and range values.
                realTime.scrollGraph1.able[i] = realTime.barGraph1.able[i];
                realTime.scrollGraph2.able[i] = realTime.barGraph1.able[i];
                realTime.combineScrollGraph1.able[i] = realTime.barGraph1.able[i];
                realTime.digitalReadout1.able[i] = realTime.barGraph1.able[i];
                realTime.scrollGraph1.calibrated[i] = realTime.barGraph1.calibrated[i];
                realTime.scrollGraph2.calibrated[i] = realTime.barGraph1.calibrated[i];
                realTime.combineScrollGraph1.calibrated[i] = realTime.barGraph1.calibrated[i];
                realTime.digitalReadout1.calibrated[i] = realTime.barGraph1.calibrated[i];
                realTime.scrollGraph1.scaledADcountMIN[i] = realTime.barGraph1.scaledADcountMIN[i];
                realTime.scrollGraph2.scaledADcountMIN[i] = realTime.barGraph1.scaledADcountMIN[i];
                realTime.combineScrollGraph1.scaledADcountMIN[i] = realTime.barGraph1.scaledADcountMIN[i];
                realTime.digitalReadout1.scaledADcountMIN[i] = realTime.barGraph1.scaledADcountMIN[i];
                realTime.scrollGraph1.scaledADcountMAX[i] = realTime.barGraph1.scaledADcountMAX[i];
                realTime.scrollGraph2.scaledADcountMAX[i] = realTime.barGraph1.scaledADcountMAX[i];
                realTime.combineScrollGraph1.scaledADcountMAX[i] = realTime.barGraph1.scaledADcountMAX[i];
                realTime.digitalReadout1.scaledADcountMAX[i] = realTime.barGraph1.scaledADcountMAX[i];
                // Colors go to the three scroll graphs but not to digitalReadout1.
                realTime.scrollGraph1.scrollGraphColor[i] = realTime.barGraph1.barGraphColor[i];
                realTime.scrollGraph2.scrollGraphColor[i] = realTime.barGraph1.barGraphColor[i];
                realTime.combineScrollGraph1.scrollGraphColor[i] = realTime.barGraph1.barGraphColor[i];
                realTime.scrollGraph1.name[i] = realTime.barGraph1.name[i];
                realTime.scrollGraph2.name[i] = realTime.barGraph1.name[i];
                realTime.combineScrollGraph1.name[i] = realTime.barGraph1.name[i];
                realTime.digitalReadout1.name[i] = realTime.barGraph1.name[i];
                realTime.scrollGraph1.MIN[i] = realTime.barGraph1.MIN[i];
                realTime.scrollGraph2.MIN[i] = realTime.barGraph1.MIN[i];
                realTime.combineScrollGraph1.MIN[i] = realTime.barGraph1.MIN[i];
                realTime.digitalReadout1.MIN[i] = realTime.barGraph1.MIN[i];
                realTime.scrollGraph1.MAX[i] = realTime.barGraph1.MAX[i];
                realTime.scrollGraph2.MAX[i] = realTime.barGraph1.MAX[i];
                realTime.combineScrollGraph1.MAX[i] = realTime.barGraph1.MAX[i];
                realTime.digitalReadout1.MAX[i] = realTime.barGraph1.MAX[i];
                // TormeTra.color keeps the channel colors in the shared settings.
                TormeTra.color[i] = realTime.barGraph1.barGraphColor[i];
            }
        }

        /// <summary>
        /// A fresh ColorDialog replaces the form's colorDialog1 each time. The chosen color is
        /// stored only on OK, in both the button and TormeTra.AnalysisHeaderColor.
        /// </summary>
        private void buttonHeaderColor_Click(object sender, EventArgs e)
        {
            colorDialog1 = new ColorDialog();
            colorDialog1.AllowFullOpen = true;
            if (colorDialog1.ShowDialog(this) == DialogResult.OK)
            {
                buttonHeaderColor.BackColor = colorDialog1.Color;
                TormeTra.AnalysisHeaderColor = buttonHeaderColor.BackColor;
            }
        }

        /// <summary>
        /// Follows the header button's steps, storing into TormeTra.AnalysisFooterColor.
        /// </summary>
        private void buttonFooterColor_Click(object sender, EventArgs e)
        {
            colorDialog1 = new ColorDialog();
            colorDialog1.AllowFullOpen = true;
            if (colorDialog1.ShowDialog(this) == DialogResult.OK)
            {
                buttonFooterColor.BackColor = colorDialog1.Color;
                TormeTra.AnalysisFooterColor = buttonFooterColor.BackColor;
            }
        }

        private void menuItemCaldeBexWebsite_Click(object sender, EventArgs e)
        {
            string target = EncryptString.Decrypt("°Àñýê¼áñà÷ÚãòÜòãúë½ÞÐÖÙ", "³Éãóçë×îÈ¯¯½«³©Å¸¨©");

            Process myNewProcess = new System.Diagnostics.Process();
            // With UseShellExecute true, the shell opens the target with its default handler
            // rather than starting it as a program path.
            myNewProcess.StartInfo.UseShellExecute = true;
            myNewProcess.StartInfo.FileName = target;
            myNewProcess.Start();   // Open WWW web site from internet
        }

        private void menuItemActivate_Click(object sender, EventArgs e)
        {
            ActivationForm validateDialog = new ActivationForm();
            // ShowDialog blocks until the activation form closes, so the check below sees its
            // result; the constant compared there is the one passed to SetTransferCode in
            // menuItemTransfer_Click.
            validateDialog.ShowDialog();
            // Hide menus once the program has been validated.
            if (Crypto2007.GetRuns() == 15591) {
                menuItemActivate.Visible = false;
                menuItemHelpSeparater.Visible = false;
            }
        }

        /// <summary>
        /// Applies TormeTra.SerialPortName to both serial ports. realTime's port is closed first
        /// because SerialPort throws InvalidOperationException on a PortName change while open, and
        /// it is left closed here.
        /// </summary>
        public void UpdateComPort() {
            serialPort1.PortName = TormeTra.SerialPortName;
            if (realTime.serialPort1.IsOpen)
                realTime.serialPort1.Close();
            realTime.serialPort1.PortName = TormeTra.SerialPortName;
        }

        /// <summary>
        /// The transfer runs only when the confirmation dialog returns OK, and the control file is
        /// reset only when SetTransferCode returns 1.
        /// </summary>
        private void menuItemTransfer_Click(object sender, EventArgs e)
        {
            ConfirmLicenseTransfer ConfirmTransferDialog = new ConfirmLicenseTransfer();
            if (ConfirmTransferDialog.ShowDialog(this) == DialogResult.OK)
            {
                int ResetTries = Crypto2007.SetTransferCode(15591);
                // If the user enters the correct transfer code and passwords the program will not run 
                // on this computer
                if (ResetTries == 1) Crypto2007.ResetControlFile();
            }
        }

        /// <summary>
        /// TormeTra.DealerURL is opened through the shell, in the same way as the CaldeBex site
        /// link.
        /// </summary>
        private void menuItemDealerWebsite_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process myNewProcess = new System.Diagnostics.Process();
            myNewProcess.StartInfo.UseShellExecute = true;
            myNewProcess.StartInfo.FileName = TormeTra.DealerURL;
            myNewProcess.Start();   // Open WWW web site from internet
        }

        /// <summary>
        /// Only realTime's port gets the configured rate; this form's serialPort1 keeps its own.
        /// </summary>
        public void SetSerialPortBaudRates()
        {
            realTime.serialPort1.BaudRate = TormeTra.SerialPortBaudRate;
        }
    }
}
