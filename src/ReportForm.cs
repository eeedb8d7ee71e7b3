using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace CaldeBex
{
    /// <summary>
    /// The window shared by the OBD reports (VehicleStatus, FreezeFrame, OxygenSensors, DTCReport):
    /// a VIN label, a list, Print, Header/Footer and Close. Each report adds its list's columns,
    /// its title and rows, and handles the Header/Footer button and printDocument1's PrintPage
    /// itself with the header and footer of its report settings in TormeTra. The reports set
    /// AutoScaleDimensions and AutoScaleMode after their own sizes, so the layout is scaled once;
    /// and since Mono moves no anchored control while InitializeComponent resizes the form, a
    /// report of another size sets the list's size and the buttons' places itself.
    /// </summary>
    public class ReportForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        protected System.Windows.Forms.Label labelVIN;
        protected System.Windows.Forms.ListView listView1;
        protected System.Windows.Forms.Button buttonPrint;
        protected System.Windows.Forms.Button buttonHeaderFooter;
        protected System.Windows.Forms.Button buttonClose;
        protected System.Drawing.Printing.PrintDocument printDocument1;
        private System.Windows.Forms.PrintDialog printDialog1;

        /// <summary>
        /// Next list row to print; 0 starts a new printout.
        /// </summary>
        private int printRow = 0;

        public ReportForm()
        {
            InitializeComponent();
        }

        private void buttonPrint_Click(object sender, EventArgs e)
        {
            if (printDialog1.ShowDialog(this) == DialogResult.OK)
            {
                printDocument1.Print();
            }
        }

        private void buttonClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Draws one page of what the window shows: its title, the information text and the rows
        /// of its list. The header (if enabled) goes at the top of the margins and the footer
        /// (if enabled) at the bottom, each centred in its own colour, on every page. The title
        /// and the information text come on the first page only, then the list's column captions
        /// and its rows from printRow on, with columns as wide in proportion as on screen. printRow
        /// is left at the next row to print and HasMorePages set while rows remain; after the last
        /// page printRow goes back to 0, so the next print starts again at the top.
        /// </summary>
        protected void PrintPage(PrintPageEventArgs e, string info,
            bool headerEnabled, string header, Color headerColor, bool footerEnabled, string footer, Color footerColor)
        {
            Graphics g = e.Graphics;
            RectangleF m = e.MarginBounds;
            // Mono's printer graphics (unlike the 96 dpi bitmaps of print preview) places text in
            // points whatever the page unit, so text drawn in hundredths of an inch lands away from
            // the lines and is clipped out of its box: on a printer the page is drawn in points.
            if (g.DpiX != 96)
            {
                g.PageUnit = GraphicsUnit.Point;
                m = new RectangleF(m.X * 0.72F, m.Y * 0.72F, m.Width * 0.72F, m.Height * 0.72F);
            }
            Font printFont = new Font(FontFamily.GenericSansSerif, 10);
            Font boldFont = new Font(FontFamily.GenericSansSerif, 10, FontStyle.Bold);
            Font headerFont = new Font(FontFamily.GenericSansSerif, 14, FontStyle.Bold);
            StringFormat centre = new StringFormat();
            centre.Alignment = StringAlignment.Center;
            StringFormat cell = new StringFormat(StringFormatFlags.NoWrap);
            cell.Trimming = StringTrimming.EllipsisCharacter;
            float lineHeight = printFont.GetHeight(g);
            float y = m.Top;
            float bottom = m.Bottom;

            if (headerEnabled)
            {
                g.DrawString(header, headerFont, new SolidBrush(headerColor), new RectangleF(m.Left, y, m.Width, headerFont.GetHeight(g)), centre);
                y += 2 * headerFont.GetHeight(g);
            }
            if (footerEnabled)
            {
                bottom -= lineHeight;
                g.DrawString(footer, printFont, new SolidBrush(footerColor), new RectangleF(m.Left, bottom, m.Width, lineHeight), centre);
                bottom -= lineHeight;
            }

            if (printRow == 0)
            {
                g.DrawString(Text, boldFont, Brushes.Black, m.Left, y);
                y += 1.5F * lineHeight;
                SizeF infoSize = g.MeasureString(info, printFont, (int)m.Width);
                g.DrawString(info, printFont, Brushes.Black, new RectangleF(m.Left, y, m.Width, infoSize.Height));
                y += infoSize.Height + lineHeight;
            }

            // Column edges: the page width shared out as the on-screen column widths are.
            int total = 0;
            foreach (ColumnHeader column in listView1.Columns)
            {
                total += column.Width;
            }
            float[] x = new float[listView1.Columns.Count + 1];
            x[0] = m.Left;
            for (int i = 0; i < listView1.Columns.Count; i++)
            {
                x[i + 1] = x[i] + m.Width * (float)listView1.Columns[i].Width / total;
                g.DrawString(listView1.Columns[i].Text, boldFont, Brushes.Black, new RectangleF(x[i], y, x[i + 1] - x[i], lineHeight), cell);
            }
            y += lineHeight;
            g.DrawLine(Pens.Black, m.Left, y, m.Right, y);

            while (printRow < listView1.Items.Count && y + lineHeight <= bottom)
            {
                ListViewItem item = listView1.Items[printRow];
                for (int i = 0; i < listView1.Columns.Count && i < item.SubItems.Count; i++)
                {
                    g.DrawString(item.SubItems[i].Text, printFont, Brushes.Black, new RectangleF(x[i], y, x[i + 1] - x[i], lineHeight), cell);
                }
                y += lineHeight;
                printRow++;
            }

            e.HasMorePages = printRow < listView1.Items.Count;
            if (!e.HasMorePages)
            {
                printRow = 0;
            }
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
            this.listView1.FullRowSelect = true;
            this.listView1.GridLines = true;
            this.listView1.Location = new System.Drawing.Point(12, 32);
            this.listView1.Name = "listView1";
            this.listView1.Size = new System.Drawing.Size(576, 320);
            this.listView1.TabIndex = 1;
            this.listView1.UseCompatibleStateImageBehavior = false;
            this.listView1.View = System.Windows.Forms.View.Details;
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
            // printDialog1
            // 
            this.printDialog1.Document = this.printDocument1;
            // 
            // ReportForm
            // 
            this.CancelButton = this.buttonClose;
            this.ClientSize = new System.Drawing.Size(600, 397);
            this.Controls.Add(this.buttonClose);
            this.Controls.Add(this.buttonHeaderFooter);
            this.Controls.Add(this.buttonPrint);
            this.Controls.Add(this.listView1);
            this.Controls.Add(this.labelVIN);
            this.MinimizeBox = false;
            this.Name = "ReportForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "ReportForm";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
