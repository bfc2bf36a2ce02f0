/*
 * A RichTextBox that regroups hex input into space-separated pairs of upper-case digits whenever
 * the digit count is even, and keeps the caret close to where it was. Unless the box is read-only,
 * it also resets all text to the control's own font and colors after each change. OnKeyDown
 * records the last key so that OnTextChanged can tell a backspace from typing. AllowUpdate turns
 * both the regrouping and the style reset off.
 */
using System;
using System.Windows.Forms;

namespace LantaTo.view
{
    class HexRichTextBox:RichTextBox
    {
        bool mAllowUpdate = true;
        public bool AllowUpdate
        {
            get { return mAllowUpdate; }
            set { mAllowUpdate = value; }
        }
        /// <summary>
        /// Set in OnKeyDown, which runs before the key's edit raises TextChanged; it holds the last
        /// key until another key is pressed.
        /// </summary>
        public Keys mLastPressKey;
        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            string txt = this.Text;
            txt = txt.Trim().Replace(" ", "").Replace("\n", "").ToUpper();
            int baseCount = 2;
            // An odd digit count, such as ABC in the middle of a pair, is left as typed until the
            // pair is complete.
            if (txt.Length % baseCount == 0 && AllowUpdate)
            {
                int nowStart = this.SelectionStart;
                int selectLen = this.SelectionLength;
                this.Text = sortString(txt, baseCount);
                int appendStart = 0;
                // When a backspace removes a pair's trailing space, "AB CD " with the caret at 6
                // becomes "AB CD" with the caret at 5. Regrouping restores "AB CD " (length 6, a
                // multiple of 3), so the caret stays at 5 instead of moving on by one.
                if (mLastPressKey == Keys.Back && this.Text.Length % (baseCount + 1) == 0 && this.Text.Length != 0)
                {
                    appendStart = 1;
                }
                this.SelectionStart = nowStart + 1 - appendStart;
                this.SelectionLength = selectLen;
            }
            #region 格式修正，只对接数据接收框
            if (!ReadOnly && AllowUpdate)
            {
                int nowStart = this.SelectionStart;
                int selectLen = this.SelectionLength;
                // Selecting everything applies the default font and colors to all text, including
                // pasted styling; the caret and selection are put back afterwards.
                this.SelectAll();
                this.SelectionFont = this.Font;
                this.SelectionColor = this.ForeColor;
                this.SelectionBackColor = this.BackColor;

                this.SelectionStart = nowStart;
                this.SelectionLength = selectLen;
            }
            #endregion
        }
        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            mLastPressKey = e.KeyCode;
        }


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
