// Stand-in for the maker's TelnezaControlLibrary.BinaryRadixCharacterComboPane, which no
// registry serves: only the members the program calls, written from those callers.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using LantaTo.Utils;

namespace TelnezaControlLibrary
{
    /// <summary>
    /// Shows bytes side by side as binary, hex and characters; highlights a bit range in every view
    /// and reports the bytes the user selects in any view as bit ranges.
    /// </summary>
    public class BinaryRadixCharacterComboPane : UserControl
    {
        public class BitSelection
        {
            public int start;
            public int length;

            public BitSelection(int start, int length)
            {
                this.start = start;
                this.length = length;
            }
        }

        public delegate void NotifySelectionCallback(List<BitSelection> selections);

        private RichTextBox rtbBinary;
        private RichTextBox rtbRadix;
        private RichTextBox rtbCharacter;
        private NotifySelectionCallback mCallback;

        public BinaryRadixCharacterComboPane()
        {
            TableLayoutPanel table = new TableLayoutPanel();
            table.Dock = DockStyle.Fill;
            table.ColumnCount = 3;
            table.RowCount = 1;
            table.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            table.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25F));
            table.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25F));
            table.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            rtbBinary = createView("rtbBinary", 9);
            rtbRadix = createView("rtbRadix", 3);
            rtbCharacter = createView("rtbCharacter", 1);
            table.Controls.Add(rtbBinary, 0, 0);
            table.Controls.Add(rtbRadix, 1, 0);
            table.Controls.Add(rtbCharacter, 2, 0);
            Controls.Add(table);
        }

        /// <summary>
        /// charsPerByte is how many characters one byte takes in the view, separator included.
        /// </summary>
        private RichTextBox createView(string name, int charsPerByte)
        {
            RichTextBox rtb = new RichTextBox();
            rtb.Name = name;
            rtb.Dock = DockStyle.Fill;
            rtb.ReadOnly = true;
            rtb.BackColor = SystemColors.Window;
            rtb.Font = new Font(FontFamily.GenericMonospace, 9F);
            rtb.Tag = charsPerByte;
            rtb.MouseUp += view_SelectionDone;
            rtb.KeyUp += view_SelectionDone;
            return rtb;
        }

        public void initial(byte[] data, NotifySelectionCallback callback)
        {
            mCallback = callback;
            rtbBinary.Text = StringTransform.B_ByteArrayToBinaryString(data) ?? "";
            rtbRadix.Text = StringTransform.B_ByteToString16(data) ?? "";
            char[] chars = new char[data == null ? 0 : data.Length];
            for (int i = 0; i < chars.Length; i++)
            {
                chars[i] = (data[i] >= 0x20 && data[i] < 0x7F) ? (char)data[i] : '.';
            }
            rtbCharacter.Text = new string(chars);
        }

        /// <summary>
        /// Highlights bits [startBit, startBit + lengthBit) in all three views.
        /// </summary>
        public void selectToDisplay(int startBit, int lengthBit)
        {
            RichTextColorUtil.clearSlectionColor(rtbBinary);
            RichTextColorUtil.clearSlectionColor(rtbRadix);
            RichTextColorUtil.clearSlectionColor(rtbCharacter);
            RichTextColorUtil.setBitStartAndLengthOfBinary(startBit, lengthBit, RichTextColorUtil.TYPE_COLOR_TEXT, Color.Red, rtbBinary);
            RichTextColorUtil.setBitStartAndLengthOfRadix(startBit, lengthBit, RichTextColorUtil.TYPE_COLOR_TEXT, Color.Red, rtbRadix);
            if (lengthBit > 0)
            {
                rtbCharacter.Select(startBit / 8, (startBit + lengthBit - 1) / 8 - startBit / 8 + 1);
                rtbCharacter.SelectionColor = Color.Red;
            }
            foreach (RichTextBox rtb in new RichTextBox[] { rtbBinary, rtbRadix, rtbCharacter })
            {
                rtb.Select(0, 0);
            }
        }

        /// <summary>
        /// Turns the user's text selection into the whole bytes it touches; an empty selection is
        /// reported with length 0.
        /// </summary>
        private void view_SelectionDone(object sender, EventArgs e)
        {
            if (mCallback == null)
                return;
            RichTextBox rtb = (RichTextBox)sender;
            int charsPerByte = (int)rtb.Tag;
            List<BitSelection> list = new List<BitSelection>();
            if (rtb.SelectionLength == 0)
            {
                list.Add(new BitSelection(rtb.SelectionStart / charsPerByte * 8, 0));
            }
            else
            {
                int first = rtb.SelectionStart / charsPerByte;
                int last = (rtb.SelectionStart + rtb.SelectionLength - 1) / charsPerByte;
                list.Add(new BitSelection(first * 8, (last - first + 1) * 8));
            }
            mCallback(list);
        }
    }
}
