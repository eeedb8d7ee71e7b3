/*
 * Previews a delimited text file or a DIF spreadsheet file in a list view before it is imported.
 * buttonOpenFile_Click lets the user pick a file and sends it to GeneratePreview or to
 * difGeneratePreview. Both rebuild listView1 from scratch through ListViewInitialize and
 * CreateListViewColumns, then add one row per data record. The delimiter field is set by the radio
 * buttons and read by GeneratePreview, and changing those options re-runs the preview once a file
 * exists. The Import button only sets DialogResult to OK, so callers read the public listView1 and
 * openFileDialog1 afterwards.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;
using EdgeGlobalProvider;

namespace CaldeBex
{
    public class Import : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components;

        private System.Windows.Forms.Button buttonImport;
        private System.Windows.Forms.Button buttonCancel;
        public System.Windows.Forms.ListView listView1;
        private System.Windows.Forms.Label labelPreview;
        public System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.GroupBox groupBoxDelimeter;
        private System.Windows.Forms.RadioButton radioButtonTab;
        private System.Windows.Forms.RadioButton radioButtonSpace;
        private System.Windows.Forms.RadioButton radioButtonComma;
        private System.Windows.Forms.RadioButton radioButtonHeader;
        private System.Windows.Forms.RadioButton radioButtonNoHeader;
        /// <summary>
        /// Separator that GeneratePreview splits lines on; it starts as a comma to match the radio
        /// button that is checked by default.
        /// </summary>
        private char delimiter = ',';
        private Queue[] DataQueues = new Queue[8];
        private System.Windows.Forms.Button buttonOpenFile;
        private System.Windows.Forms.GroupBox groupBoxHeader;
        private System.Windows.Forms.GroupBox groupBoxConfiguration;
        private System.Windows.Forms.CheckBox checkBoxDIF;

        public Import()
        {
            			//
            // Required for Windows Form Designer support
            //

            InitializeComponent();

            new EventArgs();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }
		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.listView1 = new System.Windows.Forms.ListView();
            this.labelPreview = new System.Windows.Forms.Label();
            this.groupBoxDelimeter = new System.Windows.Forms.GroupBox();
            this.radioButtonTab = new System.Windows.Forms.RadioButton();
            this.radioButtonSpace = new System.Windows.Forms.RadioButton();
            this.radioButtonComma = new System.Windows.Forms.RadioButton();
            this.groupBoxHeader = new System.Windows.Forms.GroupBox();
            this.radioButtonHeader = new System.Windows.Forms.RadioButton();
            this.radioButtonNoHeader = new System.Windows.Forms.RadioButton();
            this.groupBoxConfiguration = new System.Windows.Forms.GroupBox();
            this.checkBoxDIF = new System.Windows.Forms.CheckBox();
            this.buttonOpenFile = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.buttonImport = new System.Windows.Forms.Button();
            this.groupBoxDelimeter.SuspendLayout();
            this.groupBoxHeader.SuspendLayout();
            this.groupBoxConfiguration.SuspendLayout();
            this.SuspendLayout();
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // listView1
            // 
            this.listView1.FullRowSelect = true;
            this.listView1.GridLines = true;
            this.listView1.Location = new System.Drawing.Point(179, 28);
            this.listView1.Name = "listView1";
            this.listView1.Size = new System.Drawing.Size(455, 334);
            this.listView1.TabIndex = 1;
            this.listView1.UseCompatibleStateImageBehavior = false;
            this.listView1.View = System.Windows.Forms.View.Details;
            // 
            // labelPreview
            // 
            this.labelPreview.AutoSize = true;
            this.labelPreview.Location = new System.Drawing.Point(178, 9);
            this.labelPreview.Name = "labelPreview";
            this.labelPreview.Size = new System.Drawing.Size(121, 13);
            this.labelPreview.TabIndex = 2;
            this.labelPreview.Text = "Preview of imported file";
            // 
            // groupBoxDelimeter
            // 
            this.groupBoxDelimeter.Controls.Add(this.radioButtonTab);
            this.groupBoxDelimeter.Controls.Add(this.radioButtonSpace);
            this.groupBoxDelimeter.Controls.Add(this.radioButtonComma);
            this.groupBoxDelimeter.Location = new System.Drawing.Point(17, 19);
            this.groupBoxDelimeter.Name = "groupBoxDelimeter";
            this.groupBoxDelimeter.Size = new System.Drawing.Size(121, 107);
            this.groupBoxDelimeter.TabIndex = 4;
            this.groupBoxDelimeter.TabStop = false;
            this.groupBoxDelimeter.Text = "Delimeter";
            // 
            // radioButtonTab
            // 
            this.radioButtonTab.AutoSize = true;
            this.radioButtonTab.Location = new System.Drawing.Point(7, 81);
            this.radioButtonTab.Name = "radioButtonTab";
            this.radioButtonTab.Size = new System.Drawing.Size(44, 17);
            this.radioButtonTab.TabIndex = 2;
            this.radioButtonTab.TabStop = true;
            this.radioButtonTab.Text = "Tab";
            this.radioButtonTab.UseVisualStyleBackColor = true;
            this.radioButtonTab.CheckedChanged += new System.EventHandler(this.DelimiterRadioButton_CheckedChanged);
            // 
            // radioButtonSpace
            // 
            this.radioButtonSpace.AutoSize = true;
            this.radioButtonSpace.Location = new System.Drawing.Point(7, 53);
            this.radioButtonSpace.Name = "radioButtonSpace";
            this.radioButtonSpace.Size = new System.Drawing.Size(56, 17);
            this.radioButtonSpace.TabIndex = 1;
            this.radioButtonSpace.Text = "Space";
            this.radioButtonSpace.UseVisualStyleBackColor = true;
            // 
            // radioButtonComma
            // 
            this.radioButtonComma.AutoSize = true;
            this.radioButtonComma.Checked = true;
            this.radioButtonComma.Location = new System.Drawing.Point(7, 25);
            this.radioButtonComma.Name = "radioButtonComma";
            this.radioButtonComma.Size = new System.Drawing.Size(60, 17);
            this.radioButtonComma.TabIndex = 0;
            this.radioButtonComma.TabStop = true;
            this.radioButtonComma.Text = "Comma";
            this.radioButtonComma.UseVisualStyleBackColor = true;
            this.radioButtonComma.CheckedChanged += new System.EventHandler(this.DelimiterRadioButton_CheckedChanged);
            // 
            // groupBoxHeader
            // 
            this.groupBoxHeader.Controls.Add(this.radioButtonHeader);
            this.groupBoxHeader.Controls.Add(this.radioButtonNoHeader);
            this.groupBoxHeader.Location = new System.Drawing.Point(17, 135);
            this.groupBoxHeader.Name = "groupBoxHeader";
            this.groupBoxHeader.Size = new System.Drawing.Size(121, 69);
            this.groupBoxHeader.TabIndex = 10;
            this.groupBoxHeader.TabStop = false;
            this.groupBoxHeader.Text = "Column Header";
            // 
            // radioButtonHeader
            // 
            this.radioButtonHeader.AutoSize = true;
            this.radioButtonHeader.Location = new System.Drawing.Point(7, 43);
            this.radioButtonHeader.Name = "radioButtonHeader";
            this.radioButtonHeader.Size = new System.Drawing.Size(60, 17);
            this.radioButtonHeader.TabIndex = 1;
            this.radioButtonHeader.Text = "Include";
            this.radioButtonHeader.UseVisualStyleBackColor = true;
            // 
            // radioButtonNoHeader
            // 
            this.radioButtonNoHeader.AutoSize = true;
            this.radioButtonNoHeader.Checked = true;
            this.radioButtonNoHeader.Location = new System.Drawing.Point(7, 20);
            this.radioButtonNoHeader.Name = "radioButtonNoHeader";
            this.radioButtonNoHeader.Size = new System.Drawing.Size(77, 17);
            this.radioButtonNoHeader.TabIndex = 0;
            this.radioButtonNoHeader.TabStop = true;
            this.radioButtonNoHeader.Text = "Don\'t Inlude";
            this.radioButtonNoHeader.UseVisualStyleBackColor = true;
            this.radioButtonNoHeader.CheckedChanged += new System.EventHandler(this.ParameterChanged);
            // 
            // groupBoxConfiguration
            // 
            this.groupBoxConfiguration.Controls.Add(this.checkBoxDIF);
            this.groupBoxConfiguration.Controls.Add(this.groupBoxDelimeter);
            this.groupBoxConfiguration.Controls.Add(this.groupBoxHeader);
            this.groupBoxConfiguration.Location = new System.Drawing.Point(12, 22);
            this.groupBoxConfiguration.Name = "groupBoxConfiguration";
            this.groupBoxConfiguration.Size = new System.Drawing.Size(159, 241);
            this.groupBoxConfiguration.TabIndex = 11;
            this.groupBoxConfiguration.TabStop = false;
            this.groupBoxConfiguration.Text = "Configuration";
            // 
            // checkBoxDIF
            // 
            this.checkBoxDIF.AutoSize = true;
            this.checkBoxDIF.Location = new System.Drawing.Point(24, 215);
            this.checkBoxDIF.Name = "checkBoxDIF";
            this.checkBoxDIF.Size = new System.Drawing.Size(91, 17);
            this.checkBoxDIF.TabIndex = 11;
            this.checkBoxDIF.Text = "Is DIF Format";
            this.checkBoxDIF.UseVisualStyleBackColor = true;
            this.checkBoxDIF.CheckedChanged += new System.EventHandler(this.checkBoxDIF_CheckedChanged);
            // 
            // buttonOpenFile
            // 
            this.buttonOpenFile.Image = global::CaldeBex.Properties.Resources.OpenFolder;
            this.buttonOpenFile.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonOpenFile.Location = new System.Drawing.Point(19, 276);
            this.buttonOpenFile.Name = "buttonOpenFile";
            this.buttonOpenFile.Size = new System.Drawing.Size(142, 23);
            this.buttonOpenFile.TabIndex = 9;
            this.buttonOpenFile.Text = " Open &New File";
            this.buttonOpenFile.UseVisualStyleBackColor = true;
            this.buttonOpenFile.Click += new System.EventHandler(this.buttonOpenFile_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Image = global::CaldeBex.Properties.Resources.error;
            this.buttonCancel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonCancel.Location = new System.Drawing.Point(19, 333);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(142, 23);
            this.buttonCancel.TabIndex = 7;
            this.buttonCancel.Text = "&Cancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            // 
            // buttonImport
            // 
            this.buttonImport.Enabled = false;
            this.buttonImport.Image = global::CaldeBex.Properties.Resources.DownloadDocument;
            this.buttonImport.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonImport.Location = new System.Drawing.Point(19, 305);
            this.buttonImport.Name = "buttonImport";
            this.buttonImport.Size = new System.Drawing.Size(142, 23);
            this.buttonImport.TabIndex = 6;
            this.buttonImport.Text = "&Import File";
            this.buttonImport.UseVisualStyleBackColor = true;
            this.buttonImport.Click += new System.EventHandler(this.buttonImport_Click);
            // 
            // Import
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(647, 393);
            this.Controls.Add(this.groupBoxConfiguration);
            this.Controls.Add(this.buttonOpenFile);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonImport);
            this.Controls.Add(this.labelPreview);
            this.Controls.Add(this.listView1);
            this.Name = "Import";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "  Import Preview";
            this.groupBoxDelimeter.ResumeLayout(false);
            this.groupBoxDelimeter.PerformLayout();
            this.groupBoxHeader.ResumeLayout(false);
            this.groupBoxHeader.PerformLayout();
            this.groupBoxConfiguration.ResumeLayout(false);
            this.groupBoxConfiguration.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion

        /// <summary>
        /// Uses FirstLine entries as column titles in header or DIF mode, so FirstLine needs at
        /// least ColumnCount entries there; otherwise titles are generated. Both branches add one
        /// extra blank column, and both preview methods rely on it when they resize ColumnCount + 1
        /// columns.
        /// </summary>
        public void CreateListViewColumns(int ColumnCount, string[] FirstLine)
        {
            if (radioButtonHeader.Checked || checkBoxDIF.Checked)
            {
                for (int i = 0; i < ColumnCount; i++)
                {
                    string colName = FirstLine[i];
                    listView1.Columns.Add(colName, -2, HorizontalAlignment.Left);
                }

                // Width -2 asks the ListView to size each column to its header.
                listView1.Columns.Add("", -2, HorizontalAlignment.Left);
            }
            else
            {
                listView1.Columns.Add("Column 0", -2, HorizontalAlignment.Left);

                for (int i = 0; i < ColumnCount - 1; i++)
                {
                    string colName = "Column " + i.ToString();
                    listView1.Columns.Add(colName, -2, HorizontalAlignment.Left);
                }

                listView1.Columns.Add("", -2, HorizontalAlignment.Left);

            }
        }
           

        public void GeneratePreview()
        {
            Cursor = Cursors.WaitCursor;
            listView1.Items.Clear();
            listView1.Columns.Clear();

            ListViewInitialize();

            string line = null;
            // FileShare.ReadWrite lets the file be read even while another process has it open for
            // writing.
            FileStream fs = new FileStream(openFileDialog1.FileName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
            StreamReader sr = new StreamReader(fs);

            // An empty file yields null, which becomes "" and splits into one empty field, so the
            // preview still gets one column.
            line = sr.ReadLine() ?? "";
            // Dropping one trailing delimiter means "a,b," gives two fields rather than a third
            // empty one.
            if (line.Length > 0 && line[line.Length - 1] == delimiter)
            {
                line = line.Remove(line.Length - 1, 1);
            }

            string[] itemsFirstLine = line.Split(new char[] { delimiter });

            CreateListViewColumns(itemsFirstLine.Length, itemsFirstLine);

            // With a header, the first line supplies only column titles and is not shown as a data
            // row.
            if (radioButtonHeader.Checked)
            {
                //Generate Header using Item0, Item1..Item n from first line of file
            }
            else
            {
                ListViewItem firstLine = new ListViewItem(itemsFirstLine[0]);
                for (int i = 1; i < itemsFirstLine.Length; i++)
                {
                    firstLine.SubItems.Add(itemsFirstLine[i]);
                }
                listView1.Items.Add(firstLine);
            }

            // Peek returns -1 at end of stream, so this reads every remaining line.
            while (sr.Peek() != -1)
            {
                line = sr.ReadLine();
                if (line.Length > 0 && line[line.Length - 1] == delimiter) { line = line.Remove(line.Length - 1, 1); }
                string[] items = line.Split(new char[] { delimiter });

                ListViewItem lvi = new ListViewItem(items[0]);
                for (int i = 1; i < items.Length; i++)
                {
                    lvi.SubItems.Add(items[i]);
                }
                listView1.Items.Add(lvi);
            }

            sr.Close();
            fs.Close();

            // The count matches the columns CreateListViewColumns added: one per first-line field
            // plus the trailing blank column.
            for (int i = 0; i < itemsFirstLine.Length + 1; i++)
            {
                listView1.Columns[i].Width = -2;
            }
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// CheckedChanged fires on both the button being unchecked and the one being checked, so
        /// the current state is read from all three buttons rather than from the sender.
        /// </summary>
        private void DelimiterRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButtonComma.Checked == true)
            {
                delimiter = ',';
            }
            else if (radioButtonSpace.Checked == true)
            {
                delimiter = ' ';
            }
            else if (radioButtonTab.Checked == true)
            {
                delimiter = '\t';
            }
            // Regeneration is skipped until the dialog holds the name of a file that exists.
            if (File.Exists(openFileDialog1.FileName))
                GeneratePreview();
        }

        private void buttonRegeneratePreview_Click(object sender, EventArgs e)
        {
            GeneratePreview();
        }

        private void buttonOpenFile_Click(object sender, EventArgs e)
        {
            openFileDialog1.InitialDirectory = TormeTra.DataFileDirectory;
            // In DIF mode the filter list leaves out the *.tld entry.
            if (checkBoxDIF.Checked)
                openFileDialog1.Filter = "MTS TestSet 4.0 Sessions (*.mtsad)|*.mtsad|MS-Excel Data Interchange Format (*.dif)|*.dif|Edge Data File (*.dat)|*.dat|Text Files (*.txt)|*.txt|All Files (*.*)|*.*";
            else
                openFileDialog1.Filter = "MTS TestSet 4.0 Sessions (*.mtsad)|*.mtsad|MS-Excel Data Interchange Format (*.dif)|*.dif|Test Load File (*.tld)|*.tld|Edge Data File (*.dat)|*.dat|Text Files (*.txt)|*.txt|All Files (*.*)|*.*";

            openFileDialog1.FilterIndex = 1;
            // Clearing the name makes the dialog open with an empty file box.
            openFileDialog1.FileName = "";

            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                string PathAndFilename = openFileDialog1.FileName;
                string FileName = ExtractFileName(PathAndFilename);
                this.Text = this.Text + "     -     " + FileName + "   ";
                // The last three characters are lowercased, so "Run1.DIF" gives "dif".
                string extension = FileName.Substring(FileName.Length - 3, 3).ToLower();
                if ((checkBoxDIF.Checked) || (extension == "dif"))
                {
                    // Setting the box also raises checkBoxDIF_CheckedChanged, which disables the
                    // delimiter and header groups before the DIF preview runs.
                    checkBoxDIF.Checked = true;
                    difGeneratePreview();
                }
                else
                    GeneratePreview();
                buttonImport.Enabled = true;
            }
        }

        /// <summary>
        /// Reapplies the designer's list view settings after the items and columns have been
        /// cleared.
        /// </summary>
        private void ListViewInitialize()
        {
            this.listView1.FullRowSelect = true;
            this.listView1.GridLines = true;
            this.listView1.Location = new System.Drawing.Point(179, 28);
            this.listView1.Name = "listView1";
            this.listView1.Size = new System.Drawing.Size(455, 334);
            this.listView1.TabIndex = 1;
            this.listView1.UseCompatibleStateImageBehavior = false;
            this.listView1.View = System.Windows.Forms.View.Details;

        }

        private void buttonImport_Click(object sender, EventArgs e)
        {
            // Setting DialogResult closes the form when it is shown modally and reports OK to the
            // caller.
            this.DialogResult = DialogResult.OK;
        }

        private void ParameterChanged(object sender, System.EventArgs e)
        {
            if (File.Exists(openFileDialog1.FileName))
                GeneratePreview();
        }

        /// <summary>
        /// Scans backwards to the last backslash and returns what follows it, so "C:\data\run.txt"
        /// gives "run.txt".
        /// </summary>
        private string ExtractFileName(string PathAndFileName)
        {
            int j = PathAndFileName.Length - 1;
            for (; j > 0; j--)
                if (PathAndFileName[j] == '\\')
                    break;
            return PathAndFileName.Substring(j + 1, PathAndFileName.Length - 1 - j);
        }

        /// <summary>
        /// DIF parsing ignores both the delimiter and the header choice, so those groups are
        /// disabled while the box is checked.
        /// </summary>
        private void checkBoxDIF_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBoxDIF.Checked == true)
            {
                groupBoxDelimeter.Enabled = false;
                groupBoxHeader.Enabled = false;
            }
            else
            {
                groupBoxDelimeter.Enabled = true;
                groupBoxHeader.Enabled = true;
            }
        }

        /// <summary>
        /// Makes two passes over the file. The first counts sessions, and the second finds the
        /// chosen session, reads its column names and then reads one row per DIF tuple. DIF data
        /// comes in two-line pairs, such as "0,12.5" followed by "V" for a number, and "-1,0"
        /// followed by "BOT" or "EOD" to mark the start of a row or the end of the data.
        /// </summary>
        public void difGeneratePreview()
        {
            Cursor = Cursors.WaitCursor;
            listView1.Items.Clear();
            listView1.Columns.Clear();

            ListViewInitialize();

            string line = null;
            int width = 0; // the width of the table
            int session = 1;
            int sessionsInFile = 1;

            string targetstring = "\"SessionNumber\"";

            ListViewItem lvi;
            string[] items;

   
            FileStream fs = new FileStream(openFileDialog1.FileName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
            StreamReader sr = new StreamReader(fs, System.Text.Encoding.Default);

            // The first match looks for a bare "SessionNumber" line; after each match the target
            // becomes the next numbered marker. For example, a file with a bare marker and then a
            // marker numbered 2 counts 1→2→3, and the decrement below leaves 2.
            while (sr.EndOfStream == false)
            {
                line = sr.ReadLine();
                if (line == targetstring)
                {
                    sessionsInFile++;
                    targetstring = "\"SessionNumber\"," + sessionsInFile.ToString() + "," + " ";
                }
            }
            sessionsInFile--;
            fs.Seek(0, SeekOrigin.Begin);

            // With several sessions the user chooses one. Cancelling closes the file and returns,
            // which leaves the list view empty because it was cleared above.
            if (sessionsInFile > 1)
            {
                difFileSessionSelectionForm dialog = new difFileSessionSelectionForm(sessionsInFile);
                if (dialog.ShowDialog(this) == DialogResult.OK)
                {
                    session = (int)dialog.numericUpDown1.Value;
                }
                else
                {
                    dialog.Dispose();
                    sr.Close();
                    fs.Close();
                    this.Cursor = Cursors.Default;
                    return;
                }
                dialog.Dispose(); 
            }

            // Rebuilds the marker for the chosen session, or for session 1 when the file holds at
            // most one.
            targetstring = "\"SessionNumber\"," + session.ToString() + "," + " ";

            while (sr.EndOfStream == false)
            {
                line = sr.ReadLine();
                if (line == targetstring)
                {
                    while (sr.ReadLine() != "-1,0");
                    break;
                }
                if (line == "BOT")
                {
                    line = sr.ReadLine();
                    string[] split = line.Split(new Char[] { ',' });
                    // The line after "BOT" holds the table width after its comma, so "0,4" gives 4
                    // columns.
                    width = Convert.ToInt32(split[1]);
                }
                else if (line == "EOD")
                {
                    items = new string[width];
                    for (int i = 0; i < width - 1; i++)
                    {
                        line = sr.ReadLine();
                        line = sr.ReadLine();
                        items[i] = line.Substring(1, line.Length - 2);
                    }
                }
            }

            string[] itemsFirstLine = new string[width];
            // Each column name takes two lines; the second is a quoted string whose quotes are
            // stripped, so "\"Load\"" becomes Load.
            for (int i = 0; i < width; i++)
            {
                line = sr.ReadLine();
                string number = sr.ReadLine();
                itemsFirstLine[i] = number.Substring(1, number.Length - 2);
            }
            
            // A preview of more than 9 channels is refused, and the method closes the file and
            // stops before any columns are built.
            if (itemsFirstLine.Length > 9)
            {
                MessageBox.Show("You can have a maximum of 9 Channels\n Please collect 9 channels first", "CaldeBex DataPro", MessageBoxButtons.OK, MessageBoxIcon.Error);
                sr.Close();
                fs.Close();
                this.Cursor = Cursors.Default;
                return;
            }
            
            CreateListViewColumns(itemsFirstLine.Length, itemsFirstLine);


            // Each pass reads three lines, normally "-1,0", "BOT" and the first cell's "0,value"
            // line; a third line of "EOD", or the end of the file, ends the rows.
            while (sr.EndOfStream == false)
            {
                line = sr.ReadLine();
                line = sr.ReadLine();
                line = sr.ReadLine();
                if (line == "EOD" || line == null) 
                    break;
                
                string[] split = line.Split(new Char[] {','});
                // The cell value is the text after the comma in a "type,value" line.
                lvi = new ListViewItem(split[1]);
                for (int i = 0; i < width - 1; i++)
                {
                    // Each further cell first skips the previous cell's second line, such as "V",
                    // then reads the next "type,value" line.
                    line = sr.ReadLine();
                    line = sr.ReadLine();

                    string[] split2 = line.Split(new Char[] { ',' });
                    lvi.SubItems.Add( split2[1]);
                }

                // Consumes the last cell's second line so the next pass starts at the following
                // tuple.
                line = sr.ReadLine();

                listView1.Items.Add(lvi);
            }

            sr.Close();
            fs.Close();
            
            // The loop covers width + 1 columns so the blank trailing column is resized too.
            for (int i = 0; i < width + 1; i++)
            {
                listView1.Columns[i].Width = -2;
            }
            this.Cursor = Cursors.Default;
        }
    }
}
