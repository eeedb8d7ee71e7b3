using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace CaldeBex
{
    /// <summary>
    /// Shows and prints the stored or pending trouble codes of one of ParaWin's DTC lists (Code,
    /// Description), as ParaWin's report buttons open it; the caller sets the title. Which header
    /// and footer apply follows TormeTra.PendingDTC, as in DTCReportHeaderFooterForm.
    /// </summary>
    public class DTCReport : ReportForm
    {
        private System.Windows.Forms.ColumnHeader columnHeaderCode;
        private System.Windows.Forms.ColumnHeader columnHeaderDescription;

        public DTCReport(ListView codes, string vin)
        {
            InitializeComponent();

            labelVIN.Text = "VIN: " + vin;
            // Copies, since an item belongs to one list only.
            foreach (ListViewItem lvi in codes.Items)
            {
                listView1.Items.Add((ListViewItem)lvi.Clone());
            }
        }

        private void buttonHeaderFooter_Click(object sender, EventArgs e)
        {
            DTCReportHeaderFooterForm headerFooter = new DTCReportHeaderFooterForm();
            headerFooter.ShowDialog(this);
            headerFooter.Dispose();
        }

        private void printDocument1_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            if (TormeTra.PendingDTC)
            {
                PrintPage(e, labelVIN.Text,
                    TormeTra.PendingDTCHeaderEnabled, TormeTra.PendingDTCHeader, TormeTra.PendingDTCHeaderColor,
                    TormeTra.PendingDTCFooterEnabled, TormeTra.PendingDTCFooter, TormeTra.PendingDTCFooterColor);
            }
            else
            {
                PrintPage(e, labelVIN.Text,
                    TormeTra.DTCHeaderEnabled, TormeTra.DTCHeader, TormeTra.DTCHeaderColor,
                    TormeTra.DTCFooterEnabled, TormeTra.DTCFooter, TormeTra.DTCFooterColor);
            }
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.columnHeaderCode = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderDescription = new System.Windows.Forms.ColumnHeader();
            this.SuspendLayout();
            // 
            // listView1
            // 
            this.listView1.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeaderCode,
            this.columnHeaderDescription});
            // 
            // columnHeaderCode
            // 
            this.columnHeaderCode.Text = "Code";
            this.columnHeaderCode.Width = 57;
            // 
            // columnHeaderDescription
            // 
            this.columnHeaderDescription.Text = "Description";
            this.columnHeaderDescription.Width = 500;
            // 
            // buttonHeaderFooter
            // 
            this.buttonHeaderFooter.Click += new System.EventHandler(this.buttonHeaderFooter_Click);
            // 
            // printDocument1
            // 
            this.printDocument1.DocumentName = "DTC Report";
            this.printDocument1.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument1_PrintPage);
            // 
            // DTCReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(600, 397);
            this.Name = "DTCReport";
            this.Text = "DTC Report";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
