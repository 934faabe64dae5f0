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
            // Mono's printer Graphics (the one with an empty visible clip) reports PageUnit
            // Display, 1/100 inch, but draws in points, 1/72 inch: scale it to what it reports.
            // It is one Graphics for all pages, so the scale is set, not added.
            if (e.Graphics.VisibleClipBounds.IsEmpty)
            {
                e.Graphics.ResetTransform();
                e.Graphics.ScaleTransform(72f / 100, 72f / 100);
            }
            Rectangle margins = e.MarginBounds;
            string caption = pageText + pageNumber;
            int captionHeight = (int)Math.Ceiling(e.Graphics.MeasureString(caption, Font).Height);
            RectangleF area = new RectangleF(margins.Left, margins.Top, margins.Width, margins.Height - captionHeight);

            string rest = Text.Substring(charFrom, Math.Max(0, charTo - charFrom));
            int fitted;
            int lines;
            // NoClip: only what fits is drawn anyway, and Mono clips a scaled layout area short.
            using (StringFormat format = new StringFormat(StringFormatFlags.LineLimit | StringFormatFlags.NoClip))
            {
                e.Graphics.MeasureString(rest, Font, area.Size, format, out fitted, out lines);
                e.Graphics.DrawString(rest.Substring(0, fitted), Font, Brushes.Black, area, format);
            }
            e.Graphics.DrawString(caption, Font, Brushes.Black, margins.Left, margins.Bottom - captionHeight);
            return charFrom + fitted;
        }
    }
}
