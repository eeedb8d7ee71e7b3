/*
 * Shows a fixed list of calculated parameters and copies the chosen row into the first free
 * logging channel in the shared static arrays of TormeTra. The constructor shows either the metric
 * or the English min/max/unit columns, depending on TormeTra.English. A double-click or the Assign
 * button scans channels 0 to 7 for one whose name still equals a generated default name plus its
 * index. It then writes that channel's name, integer range, units, ID string and hex-parsed ID,
 * and closes the dialog with OK. Only the double-click path first opens
 * OT1ChannelSpecificationForm when TormeTra.AcquisitionMethod is 3, and cancelling there aborts
 * the assignment.
 */
namespace CaldeBex
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// Lists calculated parameters and writes the chosen one into the first free logging channel in
    /// TormeTra, in metric or English units.
    /// </summary>
    public class CalculatedPIDsForm : Form
    {
        private IContainer components;
        /// <summary>
        /// Emptied and refilled on each double-click, then handed to OT1ChannelSpecificationForm as
        /// that parameter's list of extra IDs.
        /// </summary>
        private System.Collections.ArrayList PIDsArrayList = new System.Collections.ArrayList();
        public ListView listViewPIDs;
        private ColumnHeader columnHeaderMode;
        private ColumnHeader columnHeaderPID;
        private ColumnHeader columnHeaderBytes;
        private ColumnHeader columnHeaderDesc;
        private ColumnHeader columnHeaderMetricMin;
        private ColumnHeader columnHeaderMetricMax;
        private ColumnHeader columnHeaderMetricUnit;
        private ColumnHeader columnHeaderEnglishMin;
        private ColumnHeader columnHeaderEnglishMax;
        private ColumnHeader columnHeaderEnglishUnit;
        private ColumnHeader columnHeaderAcronym;
        private Button buttonAssign;
        private Button buttonCancel;
        private ColumnHeader columnHeaderRequiredPIDs;

        /// <summary>
        /// Setting a column's Width to 0 hides it, and -2 sizes it to fit its header text. Columns
        /// 4 to 6 hold metric values and 7 to 9 English values, so only one unit system is ever
        /// visible. Columns 10 and 11 are shown in both modes.
        /// </summary>
        public CalculatedPIDsForm()
        {
            this.InitializeComponent();
            if (TormeTra.English)
            {
                this.listViewPIDs.Columns[4].Width = 0;
                this.listViewPIDs.Columns[5].Width = 0;
                this.listViewPIDs.Columns[6].Width = 0;
                this.listViewPIDs.Columns[7].Width = -2;
                this.listViewPIDs.Columns[8].Width = -2;
                this.listViewPIDs.Columns[9].Width = -2;
            }
            else
            {
                this.listViewPIDs.Columns[4].Width = -2;
                this.listViewPIDs.Columns[5].Width = -2;
                this.listViewPIDs.Columns[6].Width = -2;
                this.listViewPIDs.Columns[7].Width = 0;
                this.listViewPIDs.Columns[8].Width = 0;
                this.listViewPIDs.Columns[9].Width = 0;
            }
            this.listViewPIDs.Columns[10].Width = -2;
            this.listViewPIDs.Columns[11].Width = -2;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds two hard-coded rows of 12 subitems, one per column. Columns 0 to 2 get width 0,
        /// so their values stay hidden but can still be read. Column 1 is later parsed as the hex
        /// channel ID. The DisplayIndex settings swap the on-screen order of columns 10 and 11
        /// without changing their indices.
        /// </summary>
        private void InitializeComponent()
        {
            string[] items = new string[12];
            items[0] = ECo8dAxFuP8Y8VDWW5.m.Ygi2Fh0hm(0x3386);
            items[1] = ECo8dAxFuP8Y8VDWW5.m.Ygi2Fh0hm(0x338e);
            items[2] = ECo8dAxFuP8Y8VDWW5.m.Ygi2Fh0hm(0x3398);
            items[3] = ECo8dAxFuP8Y8VDWW5.m.Ygi2Fh0hm(0x339e);
            items[4] = ECo8dAxFuP8Y8VDWW5.m.Ygi2Fh0hm(0x33ba);
            items[5] = ECo8dAxFuP8Y8VDWW5.m.Ygi2Fh0hm(0x33c0);
            items[6] = ECo8dAxFuP8Y8VDWW5.m.Ygi2Fh0hm(0x33c8);
            items[7] = ECo8dAxFuP8Y8VDWW5.m.Ygi2Fh0hm(0x33d4);
            items[8] = ECo8dAxFuP8Y8VDWW5.m.Ygi2Fh0hm(0x33da);
            items[9] = ECo8dAxFuP8Y8VDWW5.m.Ygi2Fh0hm(0x33e4);
            items[10] = ECo8dAxFuP8Y8VDWW5.m.Ygi2Fh0hm(0x33ee);
            items[11] = ECo8dAxFuP8Y8VDWW5.m.Ygi2Fh0hm(0x3402);
            ListViewItem item = new ListViewItem(items, -1);
            string[] textArray2 = new string[12];
            textArray2[0] = ECo8dAxFuP8Y8VDWW5.m.Ygi2Fh0hm(0x3418);
            textArray2[1] = ECo8dAxFuP8Y8VDWW5.m.Ygi2Fh0hm(0x3420);
            textArray2[2] = ECo8dAxFuP8Y8VDWW5.m.Ygi2Fh0hm(0x342a);
            textArray2[3] = ECo8dAxFuP8Y8VDWW5.m.Ygi2Fh0hm(0x3430);
            textArray2[4] = ECo8dAxFuP8Y8VDWW5.m.Ygi2Fh0hm(0x3446);
            textArray2[5] = ECo8dAxFuP8Y8VDWW5.m.Ygi2Fh0hm(0x344c);
            textArray2[6] = ECo8dAxFuP8Y8VDWW5.m.Ygi2Fh0hm(0x3454);
            textArray2[7] = ECo8dAxFuP8Y8VDWW5.m.Ygi2Fh0hm(0x3460);
            textArray2[8] = ECo8dAxFuP8Y8VDWW5.m.Ygi2Fh0hm(0x3466);
            textArray2[9] = ECo8dAxFuP8Y8VDWW5.m.Ygi2Fh0hm(0x346e);
            textArray2[10] = ECo8dAxFuP8Y8VDWW5.m.Ygi2Fh0hm(0x347c);
            textArray2[11] = ECo8dAxFuP8Y8VDWW5.m.Ygi2Fh0hm(0x3486);
            ListViewItem item2 = new ListViewItem(textArray2, -1);
            ComponentResourceManager manager = new ComponentResourceManager(typeof(CalculatedPIDsForm));
            this.listViewPIDs = new ListView();
            this.columnHeaderMode = new ColumnHeader();
            this.columnHeaderPID = new ColumnHeader();
            this.columnHeaderBytes = new ColumnHeader();
            this.columnHeaderDesc = new ColumnHeader();
            this.columnHeaderMetricMin = new ColumnHeader();
            this.columnHeaderMetricMax = new ColumnHeader();
            this.columnHeaderMetricUnit = new ColumnHeader();
            this.columnHeaderEnglishMin = new ColumnHeader();
            this.columnHeaderEnglishMax = new ColumnHeader();
            this.columnHeaderEnglishUnit = new ColumnHeader();
            this.columnHeaderRequiredPIDs = new ColumnHeader();
            this.columnHeaderAcronym = new ColumnHeader();
            this.buttonAssign = new Button();
            this.buttonCancel = new Button();
            base.SuspendLayout();
            this.listViewPIDs.Columns.AddRange(new ColumnHeader[] { this.columnHeaderMode, this.columnHeaderPID, this.columnHeaderBytes, this.columnHeaderDesc, this.columnHeaderMetricMin, this.columnHeaderMetricMax, this.columnHeaderMetricUnit, this.columnHeaderEnglishMin, this.columnHeaderEnglishMax, this.columnHeaderEnglishUnit, this.columnHeaderRequiredPIDs, this.columnHeaderAcronym });
            this.listViewPIDs.FullRowSelect = true;
            this.listViewPIDs.GridLines = true;
            this.listViewPIDs.HeaderStyle = ColumnHeaderStyle.Nonclickable;
            this.listViewPIDs.HideSelection = false;
            this.listViewPIDs.Items.AddRange(new ListViewItem[] { item, item2 });
            this.listViewPIDs.Location = new Point(0x16, 0x22);
            this.listViewPIDs.MultiSelect = false;
            this.listViewPIDs.Name = ECo8dAxFuP8Y8VDWW5.m.Ygi2Fh0hm(0x349c);
            this.listViewPIDs.Size = new Size(480, 0x8e);
            this.listViewPIDs.TabIndex = 0x5b;
            this.listViewPIDs.UseCompatibleStateImageBehavior = false;
            this.listViewPIDs.View = View.Details;
            this.listViewPIDs.DoubleClick += new EventHandler(this.listViewPIDs_DoubleClick);
            this.columnHeaderMode.Text = ECo8dAxFuP8Y8VDWW5.m.Ygi2Fh0hm(0x34b8);
            this.columnHeaderMode.Width = 0;
            this.columnHeaderPID.Text = ECo8dAxFuP8Y8VDWW5.m.Ygi2Fh0hm(0x34c4);
            this.columnHeaderPID.Width = 0;
            this.columnHeaderBytes.Text = ECo8dAxFuP8Y8VDWW5.m.Ygi2Fh0hm(0x34ce);
            this.columnHeaderBytes.Width = 0;
            this.columnHeaderDesc.Text = ECo8dAxFuP8Y8VDWW5.m.Ygi2Fh0hm(0x34dc);
            this.columnHeaderDesc.Width = 0xaf;
            this.columnHeaderMetricMin.Text = ECo8dAxFuP8Y8VDWW5.m.Ygi2Fh0hm(0x34f6);
            this.columnHeaderMetricMin.TextAlign = HorizontalAlignment.Center;
            this.columnHeaderMetricMin.Width = 0x3b;
            this.columnHeaderMetricMax.Text = ECo8dAxFuP8Y8VDWW5.m.Ygi2Fh0hm(0x350c);
            this.columnHeaderMetricMax.TextAlign = HorizontalAlignment.Center;
            this.columnHeaderMetricMax.Width = 0x3e;
            this.columnHeaderMetricUnit.Text = ECo8dAxFuP8Y8VDWW5.m.Ygi2Fh0hm(0x3522);
            this.columnHeaderMetricUnit.TextAlign = HorizontalAlignment.Center;
            this.columnHeaderMetricUnit.Width = 0x25;
            this.columnHeaderEnglishMin.Text = ECo8dAxFuP8Y8VDWW5.m.Ygi2Fh0hm(0x3530);
            this.columnHeaderEnglishMin.TextAlign = HorizontalAlignment.Center;
            this.columnHeaderEnglishMax.Text = ECo8dAxFuP8Y8VDWW5.m.Ygi2Fh0hm(0x3546);
            this.columnHeaderEnglishMax.TextAlign = HorizontalAlignment.Center;
            this.columnHeaderEnglishUnit.Text = ECo8dAxFuP8Y8VDWW5.m.Ygi2Fh0hm(0x355c);
            this.columnHeaderEnglishUnit.TextAlign = HorizontalAlignment.Center;
            this.columnHeaderEnglishUnit.Width = 0x25;
            this.columnHeaderRequiredPIDs.DisplayIndex = 11;
            this.columnHeaderRequiredPIDs.Text = ECo8dAxFuP8Y8VDWW5.m.Ygi2Fh0hm(0x356a);
            this.columnHeaderAcronym.DisplayIndex = 10;
            this.columnHeaderAcronym.Text = ECo8dAxFuP8Y8VDWW5.m.Ygi2Fh0hm(0x3588);
            this.buttonAssign.Image = Properties.Resources.SuccessComplete;
            this.buttonAssign.ImageAlign = ContentAlignment.MiddleLeft;
            this.buttonAssign.Location = new Point(0x5b, 0xd0);
            this.buttonAssign.Name = ECo8dAxFuP8Y8VDWW5.m.Ygi2Fh0hm(0x359a);
            this.buttonAssign.Size = new Size(0x7a, 0x19);
            this.buttonAssign.TabIndex = 0x5e;
            this.buttonAssign.Text = ECo8dAxFuP8Y8VDWW5.m.Ygi2Fh0hm(0x35b6);
            this.buttonAssign.UseVisualStyleBackColor = true;
            this.buttonAssign.Click += new EventHandler(this.buttonAssign_Click);
            this.buttonCancel.Image = Properties.Resources.error;
            this.buttonCancel.ImageAlign = ContentAlignment.MiddleLeft;
            this.buttonCancel.Location = new Point(0x120, 0xd0);
            this.buttonCancel.Name = ECo8dAxFuP8Y8VDWW5.m.Ygi2Fh0hm(0x35ce);
            this.buttonCancel.Size = new Size(0x79, 0x19);
            this.buttonCancel.TabIndex = 0x5f;
            this.buttonCancel.Text = ECo8dAxFuP8Y8VDWW5.m.Ygi2Fh0hm(0x35ea);
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new EventHandler(this.buttonCancel_Click);
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x20b, 0x113);
            base.Controls.Add(this.buttonAssign);
            base.Controls.Add(this.buttonCancel);
            base.Controls.Add(this.listViewPIDs);
            base.Icon = (Icon) manager.GetObject(ECo8dAxFuP8Y8VDWW5.m.Ygi2Fh0hm(0x35fa));
            base.Name = ECo8dAxFuP8Y8VDWW5.m.Ygi2Fh0hm(0x3612);
            base.ShowInTaskbar = false;
            base.StartPosition = FormStartPosition.CenterParent;
            this.Text = ECo8dAxFuP8Y8VDWW5.m.Ygi2Fh0hm(0x363a);
            base.ResumeLayout(false);
        }

        /// <summary>
        /// Assigns the focused row like buttonAssign_Click, with one difference. When the
        /// acquisition method is 3, a second dialog must be confirmed first.
        /// </summary>
        private void listViewPIDs_DoubleClick(object sender, EventArgs e)
        {
            this.PIDsArrayList.Clear();
            if (TormeTra.AcquisitionMethod == 3)
            {
                string str;
                // Picks the extra IDs from the hidden PID column. A PID matching neither case
                // leaves the list empty, and the second dialog still opens.
                if ((str = this.listViewPIDs.FocusedItem.SubItems[1].Text.ToString()) != null)
                {
                    if (str == ECo8dAxFuP8Y8VDWW5.m.Ygi2Fh0hm(0x365c))
                    {
                        this.PIDsArrayList.Add(ECo8dAxFuP8Y8VDWW5.m.Ygi2Fh0hm(0x3670));
                        this.PIDsArrayList.Add(ECo8dAxFuP8Y8VDWW5.m.Ygi2Fh0hm(0x367a));
                    }
                    else if (str == ECo8dAxFuP8Y8VDWW5.m.Ygi2Fh0hm(0x3666))
                    {
                        this.PIDsArrayList.Add(ECo8dAxFuP8Y8VDWW5.m.Ygi2Fh0hm(0x3684));
                    }
                }
                // Returning on Cancel leaves every channel array untouched and keeps this form
                // open.
                OT1ChannelSpecificationForm form = new OT1ChannelSpecificationForm(this.PIDsArrayList);
                if (form.ShowDialog(this) == DialogResult.Cancel)
                {
                    form.Dispose();
                    return;
                }
                form.Dispose();
            }
            // A channel counts as free only while its name is still the default string built from
            // the same call plus its index. For example, at i = 3 the default string with "3"
            // appended is compared against the name. The loop stops at the first match, so the
            // lowest free channel wins.
            for (int i = 0; i < 8; i++)
            {
                string str2 = ECo8dAxFuP8Y8VDWW5.m.Ygi2Fh0hm(0x368e) + i;
                if (TormeTra.ChannelNames[i] == str2)
                {
                    TormeTra.NextAvailableChannel = i;
                    break;
                }
            }
            // Writing happens only for an index below 8, the size of the scanned channel range.
            if (TormeTra.NextAvailableChannel < 8)
            {
                this.listViewPIDs.FocusedItem.SubItems[3].Text.ToString();
                TormeTra.ChannelNames[TormeTra.NextAvailableChannel] = this.listViewPIDs.FocusedItem.SubItems[3].Text.ToString();
                if (TormeTra.English)
                {
                    TormeTra.ChannelMin[TormeTra.NextAvailableChannel] = Convert.ToInt32(Math.Floor(Convert.ToDouble(this.listViewPIDs.FocusedItem.SubItems[7].Text.ToString())));
                    TormeTra.ChannelMax[TormeTra.NextAvailableChannel] = Convert.ToInt32(Math.Ceiling(Convert.ToDouble(this.listViewPIDs.FocusedItem.SubItems[8].Text.ToString())));
                    TormeTra.ChannelUnits[TormeTra.NextAvailableChannel] = this.listViewPIDs.FocusedItem.SubItems[9].Text.ToString();
                }
                else
                {
                    TormeTra.ChannelMin[TormeTra.NextAvailableChannel] = Convert.ToInt32(Math.Floor(Convert.ToDouble(this.listViewPIDs.FocusedItem.SubItems[4].Text.ToString())));
                    TormeTra.ChannelMax[TormeTra.NextAvailableChannel] = Convert.ToInt32(Math.Ceiling(Convert.ToDouble(this.listViewPIDs.FocusedItem.SubItems[5].Text.ToString())));
                    TormeTra.ChannelUnits[TormeTra.NextAvailableChannel] = this.listViewPIDs.FocusedItem.SubItems[6].Text.ToString();
                }
                TormeTra.ChannelIDString[TormeTra.NextAvailableChannel] = ECo8dAxFuP8Y8VDWW5.m.Ygi2Fh0hm(0x36a2) + this.listViewPIDs.FocusedItem.SubItems[1].Text.ToString();
                // AllowHexSpecifier reads the text as hex without a "0x" prefix, so "1F" gives 31.
                TormeTra.ChannelID[TormeTra.NextAvailableChannel] = uint.Parse(this.listViewPIDs.FocusedItem.SubItems[1].Text.ToString(), System.Globalization.NumberStyles.AllowHexSpecifier);
                // Setting DialogResult closes a form shown with ShowDialog and returns OK to its
                // caller.
                base.DialogResult = DialogResult.OK;
            }
        }

        /// <summary>
        /// Closes the dialog with Cancel and writes nothing.
        /// </summary>
        private void buttonCancel_Click(object sender, EventArgs e)
        {
            base.DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Does the same assignment as the double-click handler but never opens
        /// OT1ChannelSpecificationForm. It returns early when no row has focus.
        /// </summary>
        private void buttonAssign_Click(object sender, EventArgs e)
        {
            if (this.listViewPIDs.FocusedItem == null)
            {
                return;
            }
            for (int i = 0; i < 8; i++)
            {
                string str = ECo8dAxFuP8Y8VDWW5.m.Ygi2Fh0hm(0x36aa) + i;
                if (TormeTra.ChannelNames[i] == str)
                {
                    TormeTra.NextAvailableChannel = i;
                    break;
                }
            }
            if (TormeTra.NextAvailableChannel < 8)
            {
                this.listViewPIDs.FocusedItem.SubItems[3].Text.ToString();
                TormeTra.ChannelNames[TormeTra.NextAvailableChannel] = this.listViewPIDs.FocusedItem.SubItems[3].Text.ToString();
                if (TormeTra.English)
                {
                    TormeTra.ChannelMin[TormeTra.NextAvailableChannel] = Convert.ToInt32(Math.Floor(Convert.ToDouble(this.listViewPIDs.FocusedItem.SubItems[7].Text.ToString())));
                    TormeTra.ChannelMax[TormeTra.NextAvailableChannel] = Convert.ToInt32(Math.Ceiling(Convert.ToDouble(this.listViewPIDs.FocusedItem.SubItems[8].Text.ToString())));
                    TormeTra.ChannelUnits[TormeTra.NextAvailableChannel] = this.listViewPIDs.FocusedItem.SubItems[9].Text.ToString();
                }
                else
                {
                    TormeTra.ChannelMin[TormeTra.NextAvailableChannel] = Convert.ToInt32(Math.Floor(Convert.ToDouble(this.listViewPIDs.FocusedItem.SubItems[4].Text.ToString())));
                    TormeTra.ChannelMax[TormeTra.NextAvailableChannel] = Convert.ToInt32(Math.Ceiling(Convert.ToDouble(this.listViewPIDs.FocusedItem.SubItems[5].Text.ToString())));
                    TormeTra.ChannelUnits[TormeTra.NextAvailableChannel] = this.listViewPIDs.FocusedItem.SubItems[6].Text.ToString();
                }
                TormeTra.ChannelIDString[TormeTra.NextAvailableChannel] = ECo8dAxFuP8Y8VDWW5.m.Ygi2Fh0hm(0x36be) + this.listViewPIDs.FocusedItem.SubItems[1].Text.ToString();
                TormeTra.ChannelID[TormeTra.NextAvailableChannel] = uint.Parse(this.listViewPIDs.FocusedItem.SubItems[1].Text.ToString(), System.Globalization.NumberStyles.AllowHexSpecifier);
                base.DialogResult = DialogResult.OK;
            }
        }
    }
}
