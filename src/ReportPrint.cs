using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace CaldeBex
{
    /// <summary>
    /// Page drawing shared by the OBD report windows (VehicleStatus, FreezeFrame, OxygenSensors,
    /// DTCReport). Each window prints what it shows: its title, its information label and the
    /// rows of its list, between the header and footer of its report settings in TormeTra.
    /// </summary>
    internal static class ReportPrint
    {
        /// <summary>
        /// Draws one page. The header (if enabled) goes at the top of the margins and the footer
        /// (if enabled) at the bottom, each centred in its own colour, on every page. The title
        /// and the information text come on the first page only, then the list's column captions
        /// and its rows from row on, with columns as wide in proportion as on screen. row is left
        /// at the next row to print and HasMorePages set while rows remain; after the last page
        /// row goes back to 0, so the next print starts again at the top.
        /// </summary>
        public static void PrintPage(PrintPageEventArgs e, string title, string info, ListView list, ref int row,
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

            if (row == 0)
            {
                g.DrawString(title, boldFont, Brushes.Black, m.Left, y);
                y += 1.5F * lineHeight;
                SizeF infoSize = g.MeasureString(info, printFont, (int)m.Width);
                g.DrawString(info, printFont, Brushes.Black, new RectangleF(m.Left, y, m.Width, infoSize.Height));
                y += infoSize.Height + lineHeight;
            }

            // Column edges: the page width shared out as the on-screen column widths are.
            int total = 0;
            foreach (ColumnHeader column in list.Columns)
            {
                total += column.Width;
            }
            float[] x = new float[list.Columns.Count + 1];
            x[0] = m.Left;
            for (int i = 0; i < list.Columns.Count; i++)
            {
                x[i + 1] = x[i] + m.Width * (float)list.Columns[i].Width / total;
                g.DrawString(list.Columns[i].Text, boldFont, Brushes.Black, new RectangleF(x[i], y, x[i + 1] - x[i], lineHeight), cell);
            }
            y += lineHeight;
            g.DrawLine(Pens.Black, m.Left, y, m.Right, y);

            while (row < list.Items.Count && y + lineHeight <= bottom)
            {
                ListViewItem item = list.Items[row];
                for (int i = 0; i < list.Columns.Count && i < item.SubItems.Count; i++)
                {
                    g.DrawString(item.SubItems[i].Text, printFont, Brushes.Black, new RectangleF(x[i], y, x[i + 1] - x[i], lineHeight), cell);
                }
                y += lineHeight;
                row++;
            }

            e.HasMorePages = row < list.Items.Count;
            if (!e.HasMorePages)
            {
                row = 0;
            }
        }
    }
}
