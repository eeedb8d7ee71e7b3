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
    public class VehicleStatus : System.Windows.Forms.Form
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label labelVIN;
        private System.Windows.Forms.ListView listView1;
        private System.Windows.Forms.ColumnHeader columnHeaderItem;
        private System.Windows.Forms.ColumnHeader columnHeaderStatus;
        private System.Windows.Forms.Button buttonPrint;
        private System.Windows.Forms.Button buttonHeaderFooter;
        private System.Windows.Forms.Button buttonClose;
        private System.Drawing.Printing.PrintDocument printDocument1;
        private System.Windows.Forms.PrintDialog printDialog1;

        /// <summary>
        /// Next list row to print; 0 starts a new printout.
        /// </summary>
        private int printRow = 0;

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

        private void buttonPrint_Click(object sender, EventArgs e)
        {
            if (printDialog1.ShowDialog(this) == DialogResult.OK)
            {
                printDocument1.Print();
            }
        }

        private void buttonHeaderFooter_Click(object sender, EventArgs e)
        {
            VSReportHeaderFooter headerFooter = new VSReportHeaderFooter();
            headerFooter.ShowDialog(this);
            headerFooter.Dispose();
        }

        private void buttonClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void printDocument1_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            ReportPrint.PrintPage(e, Text, labelVIN.Text, listView1, ref printRow,
                TormeTra.VSHeaderEnabled, TormeTra.VSHeader, TormeTra.VSHeaderColor,
                TormeTra.VSFooterEnabled, TormeTra.VSFooter, TormeTra.VSFooterColor);
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.labelVIN = new System.Windows.Forms.Label();
            this.listView1 = new System.Windows.Forms.ListView();
            this.columnHeaderItem = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderStatus = new System.Windows.Forms.ColumnHeader();
            this.buttonPrint = new System.Windows.Forms.Button();
            this.buttonHeaderFooter = new System.Windows.Forms.Button();
            this.buttonClose = new System.Windows.Forms.Button();
            this.printDocument1 = new System.Drawing.Printing.PrintDocument();
            this.printDialog1 = new System.Windows.Forms.PrintDialog();
            this.SuspendLayout();
            // 
            // labelVIN
            // 
            this.labelVIN.AutoSize = true;
            this.labelVIN.Location = new System.Drawing.Point(12, 9);
            this.labelVIN.Name = "labelVIN";
            this.labelVIN.Size = new System.Drawing.Size(28, 13);
            this.labelVIN.TabIndex = 0;
            this.labelVIN.Text = "VIN:";
            // 
            // listView1
            // 
            this.listView1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.listView1.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeaderItem,
            this.columnHeaderStatus});
            this.listView1.FullRowSelect = true;
            this.listView1.GridLines = true;
            this.listView1.Location = new System.Drawing.Point(12, 32);
            this.listView1.Name = "listView1";
            this.listView1.Size = new System.Drawing.Size(456, 320);
            this.listView1.TabIndex = 1;
            this.listView1.UseCompatibleStateImageBehavior = false;
            this.listView1.View = System.Windows.Forms.View.Details;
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
            // buttonPrint
            // 
            this.buttonPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonPrint.Location = new System.Drawing.Point(12, 362);
            this.buttonPrint.Name = "buttonPrint";
            this.buttonPrint.Size = new System.Drawing.Size(75, 23);
            this.buttonPrint.TabIndex = 2;
            this.buttonPrint.Text = "Print";
            this.buttonPrint.UseVisualStyleBackColor = true;
            this.buttonPrint.Click += new System.EventHandler(this.buttonPrint_Click);
            // 
            // buttonHeaderFooter
            // 
            this.buttonHeaderFooter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonHeaderFooter.Location = new System.Drawing.Point(93, 362);
            this.buttonHeaderFooter.Name = "buttonHeaderFooter";
            this.buttonHeaderFooter.Size = new System.Drawing.Size(100, 23);
            this.buttonHeaderFooter.TabIndex = 3;
            this.buttonHeaderFooter.Text = "Header/Footer";
            this.buttonHeaderFooter.UseVisualStyleBackColor = true;
            this.buttonHeaderFooter.Click += new System.EventHandler(this.buttonHeaderFooter_Click);
            // 
            // buttonClose
            // 
            this.buttonClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonClose.Location = new System.Drawing.Point(393, 362);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(75, 23);
            this.buttonClose.TabIndex = 4;
            this.buttonClose.Text = "Close";
            this.buttonClose.UseVisualStyleBackColor = true;
            this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
            // 
            // printDocument1
            // 
            this.printDocument1.DocumentName = "Vehicle Status";
            this.printDocument1.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument1_PrintPage);
            // 
            // printDialog1
            // 
            this.printDialog1.Document = this.printDocument1;
            // 
            // VehicleStatus
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonClose;
            this.ClientSize = new System.Drawing.Size(480, 397);
            this.Controls.Add(this.buttonClose);
            this.Controls.Add(this.buttonHeaderFooter);
            this.Controls.Add(this.buttonPrint);
            this.Controls.Add(this.listView1);
            this.Controls.Add(this.labelVIN);
            this.MinimizeBox = false;
            this.Name = "VehicleStatus";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Vehicle Status Report";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
