// Stand-in for the outside RichTextBoxPrintCtrl control library: a RichTextBox that prints its
// own text page by page. It draws the plain text with GDI+ (no Win32 messages), so it also runs
// under Mono.
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace RichTextBoxPrintCtrl
{
    public class RichTextBoxPrintCtrl : RichTextBox
    {
        /// <summary>
        /// Draws the text from charFrom up to charTo that fits inside the page margins, with the
        /// caption pageText and pageNumber at the foot of the page. Returns the index of the first
        /// character that did not fit (charTo when all of it did).
        /// </summary>
        public int Print(int charFrom, int charTo, PrintPageEventArgs e, int pageNumber, string pageText)
        {
            Rectangle margins = e.MarginBounds;
            string caption = pageText + pageNumber;
            int captionHeight = (int)Math.Ceiling(e.Graphics.MeasureString(caption, Font).Height);
            RectangleF area = new RectangleF(margins.Left, margins.Top, margins.Width, margins.Height - captionHeight);

            string rest = Text.Substring(charFrom, Math.Max(0, charTo - charFrom));
            int fitted;
            int lines;
            using (StringFormat format = new StringFormat(StringFormatFlags.LineLimit))
            {
                e.Graphics.MeasureString(rest, Font, area.Size, format, out fitted, out lines);
                e.Graphics.DrawString(rest.Substring(0, fitted), Font, Brushes.Black, area, format);
            }
            e.Graphics.DrawString(caption, Font, Brushes.Black, margins.Left, margins.Bottom - captionHeight);
            return charFrom + fitted;
        }
    }
}
