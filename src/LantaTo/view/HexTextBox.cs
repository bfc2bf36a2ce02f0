/*
 * A TextBox that rewrites hex input as upper-case digit pairs, each followed by a space, whenever
 * the digit count is even. It then moves the caret on by one place, or keeps it in place after a
 * backspace that leaves a whole number of pairs. It shares this logic with HexRichTextBox but has
 * no AllowUpdate switch and no style reset.
 */
using System;
using System.Windows.Forms;

namespace LantaTo.view
{
    class HexTextBox:TextBox
    {
        public Keys mLastPressKey;
        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            string txt = this.Text;
            txt = txt.Trim().Replace(" ", "").Replace("\n", "").ToUpper();
            int baseCount = 2;
            if (txt.Length % baseCount == 0)
            {
                int nowStart = this.SelectionStart;
                int selectLen = this.SelectionLength;
                // An empty box has an even count of zero; sortString returns null for it, and that
                // null is assigned to Text.
                this.Text = sortString(txt, baseCount);
                int appendStart = 0;
                if (mLastPressKey == Keys.Back && this.Text.Length % (baseCount + 1) == 0 && this.Text.Length != 0)
                {
                    appendStart = 1;
                }
                this.SelectionStart = nowStart + 1 - appendStart;
                this.SelectionLength = selectLen;
            }
        }
        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            mLastPressKey = e.KeyCode;
        }

        /// <summary>
        /// Appends a space after every second character, so ABCD becomes "AB CD " with a trailing
        /// space.
        /// </summary>
        private string sortString(string str, int baseCount)
        {
            string rstVal = "";
            if (str == null || str.Length == 0)
            {
                return null;
            }
            else
            {
                for (int i = 1; i <= str.Length; i++)
                {
                    rstVal += str[i - 1];
                    if (i % baseCount == 0)
                    {
                        rstVal += " ";
                    }
                }
                return rstVal;
            }
        }
    }
}
