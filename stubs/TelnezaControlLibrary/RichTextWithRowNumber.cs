// Stand-in for the maker's TelnezaControlLibrary.RichTextWithRowNumber, which no registry
// serves: only the members the program calls, written from those callers.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace TelnezaControlLibrary
{
    /// <summary>
    /// Editable rich text of hex ("XX ") or binary ("bbbbbbbb ") byte groups, with a column that
    /// numbers each row by the index of its first byte.
    /// </summary>
    public class RichTextWithRowNumber : UserControl
    {
        private RichTextBox rtbText;
        private Panel panelRowNumber;
        private int mEndianMode = 1;
        private int mDisplayType = 1;

        public RichTextWithRowNumber()
        {
            rtbText = new RichTextBox();
            rtbText.Dock = DockStyle.Fill;
            rtbText.Font = new Font(FontFamily.GenericMonospace, 10F);
            rtbText.TextChanged += delegate { panelRowNumber.Invalidate(); };
            rtbText.VScroll += delegate { panelRowNumber.Invalidate(); };
            rtbText.Resize += delegate { panelRowNumber.Invalidate(); };
            panelRowNumber = new Panel();
            panelRowNumber.Dock = DockStyle.Left;
            panelRowNumber.Width = 40;
            panelRowNumber.BackColor = SystemColors.Control;
            panelRowNumber.Paint += panelRowNumber_Paint;
            Controls.Add(rtbText);
            Controls.Add(panelRowNumber);
        }

        public override string Text
        {
            get { return rtbText.Text; }
            set { rtbText.Text = value; }
        }

        /// <summary>
        /// mode 1 is big endian (first byte shown first), 2 little endian (last byte shown first);
        /// type 1 is hex, 2 binary.
        /// </summary>
        public void setEndianModeAndDisplayType(int mode, int type)
        {
            mEndianMode = mode;
            mDisplayType = type;
            panelRowNumber.Invalidate();
        }

        private void panelRowNumber_Paint(object sender, PaintEventArgs e)
        {
            int charsPerByte = mDisplayType == 2 ? 9 : 3;
            int byteCount = (rtbText.TextLength + charsPerByte - 1) / charsPerByte;
            int lastLine = rtbText.GetLineFromCharIndex(rtbText.TextLength);
            for (int line = 0; line <= lastLine; line++)
            {
                int charIndex = rtbText.GetFirstCharIndexFromLine(line);
                if (charIndex < 0 || charIndex >= rtbText.TextLength)
                    break;
                int y = rtbText.GetPositionFromCharIndex(charIndex).Y;
                if (y > panelRowNumber.Height)
                    break;
                int byteIndex = charIndex / charsPerByte;
                if (mEndianMode == 2)
                    byteIndex = byteCount - 1 - byteIndex;
                e.Graphics.DrawString(byteIndex.ToString(), rtbText.Font, Brushes.Gray, 2, y);
            }
        }
    }
}
