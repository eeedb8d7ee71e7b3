// Stand-in for RichTextBoxPrintCtrl, a RichTextBox that prints its own text onto a page of a
// PrintDocument. Print draws the text from charFrom (up to charTo) into the page's margin bounds
// line by line, in the control's font and colour, wrapping at spaces where a line is too wide; it
// sets e.HasMorePages and returns the index of the first character that did not fit, which the
// caller passes back in for the next page.
using System;
using System.Drawing;
using System.Drawing.Printing;

namespace RichTextBoxPrintCtrl
{
    public class RichTextBoxPrintCtrl : System.Windows.Forms.RichTextBox
    {
        public int Print(int charFrom, int charTo, PrintPageEventArgs e)
        {
            string text = Text;
            charTo = Math.Min(charTo, text.Length);
            RectangleF bounds = e.MarginBounds;
            // Mono's printer graphics place text in points whatever the page unit (unlike the
            // 96 dpi bitmaps of print preview): on a printer the margins are taken in points.
            if (e.Graphics.DpiX != 96)
                bounds = new RectangleF(bounds.X * 0.72F, bounds.Y * 0.72F, bounds.Width * 0.72F, bounds.Height * 0.72F);
            StringFormat format = StringFormat.GenericTypographic;
            float lineHeight = Font.GetHeight(e.Graphics);
            float y = bounds.Top;
            int pos = charFrom;
            using (Brush brush = new SolidBrush(ForeColor))
            {
                while (pos < charTo && y + lineHeight <= bounds.Bottom)
                {
                    int end = text.IndexOf('\n', pos, charTo - pos);
                    if (end < 0)
                        end = charTo;
                    // The longest run of the paragraph that fits the width, cut back to its last
                    // space when the paragraph goes on; at least one character per line.
                    int lo = 1, hi = end - pos;
                    while (lo < hi)
                    {
                        int mid = (lo + hi + 1) / 2;
                        if (e.Graphics.MeasureString(text.Substring(pos, mid), Font, PointF.Empty, format).Width <= bounds.Width)
                            lo = mid;
                        else
                            hi = mid - 1;
                    }
                    int count = Math.Min(lo, end - pos);
                    if (pos + count < end)
                    {
                        int space = text.LastIndexOf(' ', pos + count - 1, count);
                        if (space >= pos)
                            count = space + 1 - pos;
                    }
                    e.Graphics.DrawString(text.Substring(pos, count).TrimEnd('\r'), Font, brush, bounds.Left, y, format);
                    pos += count;
                    if (pos == end && end < charTo)
                        pos++;      // past the line break
                    y += lineHeight;
                }
            }
            e.HasMorePages = pos < charTo;
            return pos;
        }
    }
}
