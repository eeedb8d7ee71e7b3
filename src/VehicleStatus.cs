using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace CaldeBex
{
    /// <summary>
    /// Shows and prints the vehicle status of SAE J1979 service 01 PID 01: the MIL, the number of
    /// stored codes and the readiness of each monitor. Opened by ParaWin's Vehicle Status button
    /// with the four data bytes packed big-endian, byte A in bits 24-31 and byte D in bits 0-7.
    /// </summary>
    public class VehicleStatus : ReportForm
    {
        private System.Windows.Forms.ColumnHeader columnHeaderItem;
        private System.Windows.Forms.ColumnHeader columnHeaderStatus;

        /// <summary>
        /// Byte B bits 0-2 flag the continuous monitors supported, bits 4-6 the same monitors not
        /// yet complete.
        /// </summary>
        private static readonly string[] ContinuousMonitors = { "Misfire monitoring", "Fuel system monitoring", "Comprehensive component monitoring" };

        /// <summary>
        /// Bytes C (supported) and D (not complete), bits 0-7, for spark ignition engines.
        /// </summary>
        private static readonly string[] SparkMonitors = { "Catalyst", "Heated catalyst", "Evaporative system", "Secondary air system",
                                                           "A/C refrigerant", "Oxygen sensor", "Oxygen sensor heater", "EGR system" };

        /// <summary>
        /// Bytes C and D for compression ignition engines; bits 2 and 4 are reserved.
        /// </summary>
        private static readonly string[] CompressionMonitors = { "NMHC catalyst", "NOx/SCR aftertreatment", null, "Boost pressure",
                                                                 null, "Exhaust gas sensor", "PM filter", "EGR/VVT system" };

        public VehicleStatus(uint status, string vin)
        {
            InitializeComponent();

            labelVIN.Text = "VIN: " + vin;
            byte a = (byte)(status >> 24);
            byte b = (byte)(status >> 16);
            byte c = (byte)(status >> 8);
            byte d = (byte)status;

            // Byte A: bit 7 is the MIL, bits 0-6 the number of stored codes.
            AddRow("MIL", (a & 0x80) != 0 ? "On" : "Off");
            AddRow("Number of codes", (a & 0x7F).ToString());
            // Byte B bit 3 tells which set of monitors bytes C and D describe.
            bool compression = (b & 0x08) != 0;
            AddRow("Ignition", compression ? "Compression" : "Spark");
            for (int i = 0; i < 3; i++)
            {
                AddRow(ContinuousMonitors[i], MonitorStatus((b >> i) & 1, (b >> (i + 4)) & 1));
            }
            string[] monitors = compression ? CompressionMonitors : SparkMonitors;
            for (int i = 0; i < 8; i++)
            {
                if (monitors[i] != null)
                {
                    AddRow(monitors[i], MonitorStatus((c >> i) & 1, (d >> i) & 1));
                }
            }
        }

        private void AddRow(string item, string status)
        {
            ListViewItem lvi = new ListViewItem(item);
            lvi.SubItems.Add(status);
            listView1.Items.Add(lvi);
        }

        /// <summary>
        /// A set "incomplete" bit means the monitor has not finished its test.
        /// </summary>
        private static string MonitorStatus(int supported, int incomplete)
        {
            if (supported == 0)
            {
                return "Not supported";
            }
            return incomplete == 0 ? "Complete" : "Not complete";
        }

        private void buttonHeaderFooter_Click(object sender, EventArgs e)
        {
            VSReportHeaderFooter headerFooter = new VSReportHeaderFooter();
            headerFooter.ShowDialog(this);
            headerFooter.Dispose();
        }

        private void printDocument1_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            PrintPage(e, labelVIN.Text,
                TormeTra.VSHeaderEnabled, TormeTra.VSHeader, TormeTra.VSHeaderColor,
                TormeTra.VSFooterEnabled, TormeTra.VSFooter, TormeTra.VSFooterColor);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.columnHeaderItem = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderStatus = new System.Windows.Forms.ColumnHeader();
            this.SuspendLayout();
            // 
            // listView1
            // 
            this.listView1.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeaderItem,
            this.columnHeaderStatus});
            this.listView1.Size = new System.Drawing.Size(456, 320);
            // 
            // columnHeaderItem
            // 
            this.columnHeaderItem.Text = "Item";
            this.columnHeaderItem.Width = 280;
            // 
            // columnHeaderStatus
            // 
            this.columnHeaderStatus.Text = "Status";
            this.columnHeaderStatus.Width = 150;
            // 
            // buttonHeaderFooter
            // 
            this.buttonHeaderFooter.Click += new System.EventHandler(this.buttonHeaderFooter_Click);
            // 
            // buttonClose
            // 
            this.buttonClose.Location = new System.Drawing.Point(393, 362);
            // 
            // printDocument1
            // 
            this.printDocument1.DocumentName = "Vehicle Status";
            this.printDocument1.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument1_PrintPage);
            // 
            // VehicleStatus
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(480, 397);
            this.Name = "VehicleStatus";
            this.Text = "Vehicle Status Report";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
