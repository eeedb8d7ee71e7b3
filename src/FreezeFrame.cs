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
    public class FreezeFrame : System.Windows.Forms.Form
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label labelVIN;
        private System.Windows.Forms.ListView listView1;
        private System.Windows.Forms.ColumnHeader columnHeaderPID;
        private System.Windows.Forms.ColumnHeader columnHeaderParameter;
        private System.Windows.Forms.ColumnHeader columnHeaderValue;
        private System.Windows.Forms.ColumnHeader columnHeaderUnits;
        private System.Windows.Forms.Button buttonPrint;
        private System.Windows.Forms.Button buttonHeaderFooter;
        private System.Windows.Forms.Button buttonClose;
        private System.Drawing.Printing.PrintDocument printDocument1;
        private System.Windows.Forms.PrintDialog printDialog1;

        /// <summary>
        /// Next list row to print; 0 starts a new printout.
        /// </summary>
        private int printRow = 0;

        public FreezeFrame(string[] pids, string[] values, string[] names, string[] units, int count, string vin)
        {
            InitializeComponent();

            labelVIN.Text = "VIN: " + vin;
            for (int i = 0; i < count; i++)
            {
                ListViewItem lvi = new ListViewItem(pids[i]);
                lvi.SubItems.Add(names[i]);
                lvi.SubItems.Add(values[i]);
                lvi.SubItems.Add(units[i]);
                listView1.Items.Add(lvi);
            }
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
            FFReportHeaderFooter headerFooter = new FFReportHeaderFooter();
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
                TormeTra.FFHeaderEnabled, TormeTra.FFHeader, TormeTra.FFHeaderColor,
                TormeTra.FFFooterEnabled, TormeTra.FFFooter, TormeTra.FFFooterColor);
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
            this.columnHeaderPID = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderParameter = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderValue = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderUnits = new System.Windows.Forms.ColumnHeader();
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
            this.columnHeaderPID,
            this.columnHeaderParameter,
            this.columnHeaderValue,
            this.columnHeaderUnits});
            this.listView1.FullRowSelect = true;
            this.listView1.GridLines = true;
            this.listView1.Location = new System.Drawing.Point(12, 32);
            this.listView1.Name = "listView1";
            this.listView1.Size = new System.Drawing.Size(576, 320);
            this.listView1.TabIndex = 1;
            this.listView1.UseCompatibleStateImageBehavior = false;
            this.listView1.View = System.Windows.Forms.View.Details;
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
            this.buttonClose.Location = new System.Drawing.Point(513, 362);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(75, 23);
            this.buttonClose.TabIndex = 4;
            this.buttonClose.Text = "Close";
            this.buttonClose.UseVisualStyleBackColor = true;
            this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
            // 
            // printDocument1
            // 
            this.printDocument1.DocumentName = "Freeze Frame";
            this.printDocument1.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument1_PrintPage);
            // 
            // printDialog1
            // 
            this.printDialog1.Document = this.printDocument1;
            // 
            // FreezeFrame
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonClose;
            this.ClientSize = new System.Drawing.Size(600, 397);
            this.Controls.Add(this.buttonClose);
            this.Controls.Add(this.buttonHeaderFooter);
            this.Controls.Add(this.buttonPrint);
            this.Controls.Add(this.listView1);
            this.Controls.Add(this.labelVIN);
            this.MinimizeBox = false;
            this.Name = "FreezeFrame";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Freeze Frame Report";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
