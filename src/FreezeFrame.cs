/*
 * Fills the shared report window with one row for each freeze-frame slot, taken from four parallel
 * arrays, and prints those rows through ReportForm.PrintPage with the VIN line and the
 * freeze-frame header and footer settings held in TormeTra. The Header/Footer button opens
 * FFReportHeaderFooter modally and disposes of it once it closes.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace CaldeBex
{
    /// <summary>
    /// Shows and prints a freeze frame as ParaWin's Freeze Frame button gathers it: one row per
    /// slot up to count, with the PID in hex, its description, its value and its units. Slot 0 is
    /// the code that stored the frame (description "DTC", no units).
    /// </summary>
    public class FreezeFrame : ReportForm
    {
        private System.Windows.Forms.ColumnHeader columnHeaderPID;
        private System.Windows.Forms.ColumnHeader columnHeaderParameter;
        private System.Windows.Forms.ColumnHeader columnHeaderValue;
        private System.Windows.Forms.ColumnHeader columnHeaderUnits;

        /// <summary>
        /// Each of the four arrays needs at least count entries, or the indexing below throws; a
        /// count of 0 leaves the list empty but still shows the VIN.
        /// </summary>
        public FreezeFrame(string[] pids, string[] values, string[] names, string[] units, int count, string vin)
        {
            InitializeComponent();

            labelVIN.Text = "VIN: " + vin;
            // Rows are added in slot order, so slot 0, the stored code, is always the first row on
            // screen and on paper.
            for (int i = 0; i < count; i++)
            {
                // The subitem order must match the column order set in InitializeComponent (PID,
                // Parameter, Value, Units), because PrintPage pairs subitem i with column i.
                ListViewItem lvi = new ListViewItem(pids[i]);
                lvi.SubItems.Add(names[i]);
                lvi.SubItems.Add(values[i]);
                lvi.SubItems.Add(units[i]);
                listView1.Items.Add(lvi);
            }
        }

        private void buttonHeaderFooter_Click(object sender, EventArgs e)
        {
            FFReportHeaderFooter headerFooter = new FFReportHeaderFooter();
            headerFooter.ShowDialog(this);
            // A form shown with ShowDialog is not disposed when it closes, so it is disposed here.
            headerFooter.Dispose();
        }

        private void printDocument1_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            // Only the VIN text is passed as the info block, so the first printed page shows a
            // single information line under the title.
            PrintPage(e, labelVIN.Text,
                TormeTra.FFHeaderEnabled, TormeTra.FFHeader, TormeTra.FFHeaderColor,
                TormeTra.FFFooterEnabled, TormeTra.FFFooter, TormeTra.FFFooterColor);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.columnHeaderPID = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderParameter = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderValue = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderUnits = new System.Windows.Forms.ColumnHeader();
            this.SuspendLayout();
            // 
            // listView1
            // 
            this.listView1.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeaderPID,
            this.columnHeaderParameter,
            this.columnHeaderValue,
            this.columnHeaderUnits});
            // 
            // columnHeaderPID
            // 
            this.columnHeaderPID.Text = "PID";
            this.columnHeaderPID.Width = 45;
            // 
            // columnHeaderParameter
            // 
            this.columnHeaderParameter.Text = "Parameter";
            this.columnHeaderParameter.Width = 320;
            // 
            // columnHeaderValue
            // 
            this.columnHeaderValue.Text = "Value";
            this.columnHeaderValue.Width = 100;
            // 
            // columnHeaderUnits
            // 
            this.columnHeaderUnits.Text = "Units";
            this.columnHeaderUnits.Width = 80;
            // 
            // buttonHeaderFooter
            // 
            this.buttonHeaderFooter.Click += new System.EventHandler(this.buttonHeaderFooter_Click);
            // 
            // printDocument1
            // 
            this.printDocument1.DocumentName = "Freeze Frame";
            this.printDocument1.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument1_PrintPage);
            // 
            // FreezeFrame
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(600, 397);
            this.Name = "FreezeFrame";
            this.Text = "Freeze Frame Report";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
