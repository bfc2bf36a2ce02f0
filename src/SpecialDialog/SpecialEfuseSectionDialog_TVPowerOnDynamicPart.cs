/*
 * Lets the user view and edit the seven values of a TVPowerOnDynamicPart, entered as hex text plus
 * an endianness choice. The constructor fills the fields from the given value. parseInput turns
 * the fields back into a new TVPowerOnDynamicPart, checking ranges and the mask size. btnOk_Click
 * stores that part in mValue and closes with DialogResult.OK only when parsing succeeds. Callers
 * read the outcome through GetValue after the dialog closes; on Cancel or an invalid entry, mValue
 * keeps whatever was passed in.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using LantaTo.Utils;
using LantaTo.SpecialEfuseStruction.SpecialDialog.utils;

namespace LantaTo.SpecialEfuseStruction.SpecialDialog
{
    /// <summary>
    /// Edits the dynamic part of the TV power on data, one input per constructor parameter of
    /// TVPowerOnDynamicPart.
    /// </summary>
    public class SpecialEfuseSectionDialog_TVPowerOnDynamicPart : Form
    {
        /// <summary>
        /// Bit 7 of the length byte holds the endianness, so the length itself has 7 bits.
        /// </summary>
        private const byte MAX_TV_ADDR_LENGTH = 0x7F;

        /// <summary>
        /// The start offset takes the whole byte 4; TVPowerOnDynamicPart stores the mask from the
        /// offset's byte on.
        /// </summary>
        private const byte MAX_TV_ADDR_START_OFFSET = 0xFF;

        /// <summary>
        /// Index in cbTvAddrEndianness that stands for TvAddrEndianness == true.
        /// </summary>
        private const int BIG_ENDIAN_INDEX = 1;

        /// <summary>
        /// Result handed back by GetValue; only a successful OK replaces it, so after Cancel it is
        /// still the constructor's argument, possibly null.
        /// </summary>
        private TVPowerOnDynamicPart mValue = null;

        /// <summary>
        /// value may be null (the bytes did not parse); the fields then start empty.
        /// </summary>
        public SpecialEfuseSectionDialog_TVPowerOnDynamicPart(TVPowerOnDynamicPart value)
        {
            InitializeComponent();
            mValue = value;
            // Selecting index 0 first means the combo never stays empty: with a null value the
            // endianness reads as Little-Endian.
            cbTvAddrEndianness.SelectedIndex = 0;
            if (value != null)
            {
                // X2 writes each byte as two upper-case hex digits, e.g. 40 becomes "28", the form
                // that parseInput reads back with String16ToOneByte.
                tbKeyIndexOffset.Text = value.KeyIndexOffset.ToString("X2");
                tbKeyIndexLength.Text = value.KeyIndexLength.ToString("X2");
                tbTvAddrOffset.Text = value.TvAddrOffset.ToString("X2");
                tbTvAddrLength.Text = value.TvAddrLength.ToString("X2");
                // true maps to BIG_ENDIAN_INDEX and false to 0, the reverse of the comparison made
                // in parseInput.
                cbTvAddrEndianness.SelectedIndex = value.TvAddrEndianness ? BIG_ENDIAN_INDEX : 0;
                tbTvAddrStartOffset.Text = value.TvAddrStartOffset.ToString("X2");
                if (value.TvAddrMask != null)
                {
                    // TrimEnd strips any trailing whitespace from the formatted bytes so the box
                    // holds just the hex text.
                    tbTvAddrMask.Text = StringTransform.B_ByteToString16(value.TvAddrMask).TrimEnd();
                }
            }
        }

        /// <summary>
        /// The dynamic part accepted with OK (the value passed in until then).
        /// </summary>
        public TVPowerOnDynamicPart GetValue()
        {
            return mValue;
        }

        /// <summary>
        /// Returns an error message, or null when every field is valid. The mask must hold the
        /// tvAddrLength bits right-aligned in whole bytes, which is what the constructor expects.
        /// </summary>
        private string parseInput(out TVPowerOnDynamicPart result)
        {
            // Cleared first so every early error return leaves result null; only the final branch
            // sets it.
            result = null;
            byte keyIndexOffset, keyIndexLength, tvAddrOffset, tvAddrLength, tvAddrStartOffset;
            // Fields are checked in screen order and the first failure returns, so the user sees
            // one message at a time.
            if (!StringTransform.String16ToOneByte(tbKeyIndexOffset.Text, out keyIndexOffset))
            {
                return "Key index offset error, input one hex byte, e.g. 28!";
            }
            if (!StringTransform.String16ToOneByte(tbKeyIndexLength.Text, out keyIndexLength))
            {
                return "Key index length error, input one hex byte, e.g. 08!";
            }
            if (!StringTransform.String16ToOneByte(tbTvAddrOffset.Text, out tvAddrOffset))
            {
                return "TV addr offset error, input one hex byte, e.g. 30!";
            }
            // The length counts bits; 00 is refused, and 80 to FF would reach the bit that the
            // stored byte keeps for endianness.
            if (!StringTransform.String16ToOneByte(tbTvAddrLength.Text, out tvAddrLength)
                || tvAddrLength == 0 || tvAddrLength > MAX_TV_ADDR_LENGTH)
            {
                return "TV addr length error, input a hex value from 01 to " + MAX_TV_ADDR_LENGTH.ToString("X2") + "!";
            }
            if (!StringTransform.String16ToOneByte(tbTvAddrStartOffset.Text, out tvAddrStartOffset)
                || tvAddrStartOffset > MAX_TV_ADDR_START_OFFSET)
            {
                return "TV addr start offset error, input a hex value from 00 to " + MAX_TV_ADDR_START_OFFSET.ToString("X2") + "!";
            }
            byte[] tvAddrMask = StringTransform.B_String16ToByte(tbTvAddrMask.Text);
            if (tvAddrMask == null)
            {
                return "TV addr mask error, input hex bytes, e.g. FF FF!";
            }
            // Bits are rounded up to whole bytes: a length of 0x0C (12 bits) gives (12 + 7) / 8 =
            // 2 bytes, and the maximum 0x7F (127 bits) gives 16.
            int maskByteCount = (tvAddrLength + 7) / 8;
            if (tvAddrMask.Length != maskByteCount)
            {
                return "TV addr mask error, a TV addr length of 0x" + tvAddrLength.ToString("X2")
                    + " bits needs exactly " + maskByteCount + " mask bytes (got " + tvAddrMask.Length + ")!";
            }
            // Any index other than BIG_ENDIAN_INDEX yields little-endian (false).
            bool tvAddrEndianness = (cbTvAddrEndianness.SelectedIndex == BIG_ENDIAN_INDEX);
            result = new TVPowerOnDynamicPart(keyIndexOffset, keyIndexLength, tvAddrOffset, tvAddrLength,
                tvAddrEndianness, tvAddrStartOffset, tvAddrMask);
            return null;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            TVPowerOnDynamicPart result;
            // On failure the warning is shown and the dialog stays open with mValue unchanged; the
            // form closes only after a valid parse.
            string error = parseInput(out result);
            if (error != null)
            {
                MessageBox.Show(error, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            mValue = result;
            DialogResult = DialogResult.OK;
            Close();
        }

        #region Windows Form Designer generated code

        private System.ComponentModel.IContainer components = null;

        private Label lbKeyIndexOffset;
        private TextBox tbKeyIndexOffset;
        private Label lbKeyIndexLength;
        private TextBox tbKeyIndexLength;
        private Label lbTvAddrOffset;
        private TextBox tbTvAddrOffset;
        private Label lbTvAddrLength;
        private TextBox tbTvAddrLength;
        private Label lbTvAddrEndianness;
        private ComboBox cbTvAddrEndianness;
        private Label lbTvAddrStartOffset;
        private TextBox tbTvAddrStartOffset;
        private Label lbTvAddrMask;
        private TextBox tbTvAddrMask;
        private Button btnOk;
        private Button btnCancel;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// AcceptButton routes Enter to btnOk_Click, so validation also runs from the keyboard,
        /// while btnCancel's DialogResult.Cancel closes the form without touching mValue.
        /// </summary>
        private void InitializeComponent()
        {
            this.lbKeyIndexOffset = new Label();
            this.tbKeyIndexOffset = new TextBox();
            this.lbKeyIndexLength = new Label();
            this.tbKeyIndexLength = new TextBox();
            this.lbTvAddrOffset = new Label();
            this.tbTvAddrOffset = new TextBox();
            this.lbTvAddrLength = new Label();
            this.tbTvAddrLength = new TextBox();
            this.lbTvAddrEndianness = new Label();
            this.cbTvAddrEndianness = new ComboBox();
            this.lbTvAddrStartOffset = new Label();
            this.tbTvAddrStartOffset = new TextBox();
            this.lbTvAddrMask = new Label();
            this.tbTvAddrMask = new TextBox();
            this.btnOk = new Button();
            this.btnCancel = new Button();
            this.SuspendLayout();
            // 
            // lbKeyIndexOffset
            // 
            this.lbKeyIndexOffset.AutoSize = true;
            this.lbKeyIndexOffset.Location = new Point(15, 18);
            this.lbKeyIndexOffset.Name = "lbKeyIndexOffset";
            this.lbKeyIndexOffset.TabIndex = 0;
            this.lbKeyIndexOffset.Text = "Key Index Offset(Hex):";
            // 
            // tbKeyIndexOffset
            // 
            this.tbKeyIndexOffset.Location = new Point(210, 15);
            this.tbKeyIndexOffset.Name = "tbKeyIndexOffset";
            this.tbKeyIndexOffset.Size = new Size(60, 21);
            this.tbKeyIndexOffset.TabIndex = 1;
            // 
            // lbKeyIndexLength
            // 
            this.lbKeyIndexLength.AutoSize = true;
            this.lbKeyIndexLength.Location = new Point(15, 48);
            this.lbKeyIndexLength.Name = "lbKeyIndexLength";
            this.lbKeyIndexLength.TabIndex = 2;
            this.lbKeyIndexLength.Text = "Key Index Length(Hex):";
            // 
            // tbKeyIndexLength
            // 
            this.tbKeyIndexLength.Location = new Point(210, 45);
            this.tbKeyIndexLength.Name = "tbKeyIndexLength";
            this.tbKeyIndexLength.Size = new Size(60, 21);
            this.tbKeyIndexLength.TabIndex = 3;
            // 
            // lbTvAddrOffset
            // 
            this.lbTvAddrOffset.AutoSize = true;
            this.lbTvAddrOffset.Location = new Point(15, 78);
            this.lbTvAddrOffset.Name = "lbTvAddrOffset";
            this.lbTvAddrOffset.TabIndex = 4;
            this.lbTvAddrOffset.Text = "TV Addr Offset(Hex):";
            // 
            // tbTvAddrOffset
            // 
            this.tbTvAddrOffset.Location = new Point(210, 75);
            this.tbTvAddrOffset.Name = "tbTvAddrOffset";
            this.tbTvAddrOffset.Size = new Size(60, 21);
            this.tbTvAddrOffset.TabIndex = 5;
            // 
            // lbTvAddrLength
            // 
            this.lbTvAddrLength.AutoSize = true;
            this.lbTvAddrLength.Location = new Point(15, 108);
            this.lbTvAddrLength.Name = "lbTvAddrLength";
            this.lbTvAddrLength.TabIndex = 6;
            this.lbTvAddrLength.Text = "TV Addr Length(Hex, bits):";
            // 
            // tbTvAddrLength
            // 
            this.tbTvAddrLength.Location = new Point(210, 105);
            this.tbTvAddrLength.Name = "tbTvAddrLength";
            this.tbTvAddrLength.Size = new Size(60, 21);
            this.tbTvAddrLength.TabIndex = 7;
            // 
            // lbTvAddrEndianness
            // 
            this.lbTvAddrEndianness.AutoSize = true;
            this.lbTvAddrEndianness.Location = new Point(15, 138);
            this.lbTvAddrEndianness.Name = "lbTvAddrEndianness";
            this.lbTvAddrEndianness.TabIndex = 8;
            this.lbTvAddrEndianness.Text = "TV Addr Endianness:";
            // 
            // cbTvAddrEndianness
            // 
            this.cbTvAddrEndianness.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbTvAddrEndianness.FormattingEnabled = true;
            this.cbTvAddrEndianness.Items.AddRange(new object[] {
                "Little-Endian",
                "Big-Endian"});
            this.cbTvAddrEndianness.Location = new Point(210, 135);
            this.cbTvAddrEndianness.Name = "cbTvAddrEndianness";
            this.cbTvAddrEndianness.Size = new Size(120, 21);
            this.cbTvAddrEndianness.TabIndex = 9;
            // 
            // lbTvAddrStartOffset
            // 
            this.lbTvAddrStartOffset.AutoSize = true;
            this.lbTvAddrStartOffset.Location = new Point(15, 168);
            this.lbTvAddrStartOffset.Name = "lbTvAddrStartOffset";
            this.lbTvAddrStartOffset.TabIndex = 10;
            this.lbTvAddrStartOffset.Text = "TV Addr Start Offset(Hex):";
            // 
            // tbTvAddrStartOffset
            // 
            this.tbTvAddrStartOffset.Location = new Point(210, 165);
            this.tbTvAddrStartOffset.Name = "tbTvAddrStartOffset";
            this.tbTvAddrStartOffset.Size = new Size(60, 21);
            this.tbTvAddrStartOffset.TabIndex = 11;
            // 
            // lbTvAddrMask
            // 
            this.lbTvAddrMask.AutoSize = true;
            this.lbTvAddrMask.Location = new Point(15, 198);
            this.lbTvAddrMask.Name = "lbTvAddrMask";
            this.lbTvAddrMask.TabIndex = 12;
            this.lbTvAddrMask.Text = "TV Addr Mask(Hex, low byte first):";
            // 
            // tbTvAddrMask
            // 
            this.tbTvAddrMask.Location = new Point(210, 195);
            this.tbTvAddrMask.Name = "tbTvAddrMask";
            this.tbTvAddrMask.Size = new Size(220, 21);
            this.tbTvAddrMask.TabIndex = 13;
            // 
            // btnOk
            // 
            this.btnOk.Location = new Point(274, 230);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new Size(75, 25);
            this.btnOk.TabIndex = 14;
            this.btnOk.Text = "OK";
            this.btnOk.Click += new EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(355, 230);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(75, 25);
            this.btnCancel.TabIndex = 15;
            this.btnCancel.Text = "Cancel";
            // 
            // SpecialEfuseSectionDialog_TVPowerOnDynamicPart
            // 
            this.AcceptButton = this.btnOk;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(445, 270);
            this.Controls.Add(this.lbKeyIndexOffset);
            this.Controls.Add(this.tbKeyIndexOffset);
            this.Controls.Add(this.lbKeyIndexLength);
            this.Controls.Add(this.tbKeyIndexLength);
            this.Controls.Add(this.lbTvAddrOffset);
            this.Controls.Add(this.tbTvAddrOffset);
            this.Controls.Add(this.lbTvAddrLength);
            this.Controls.Add(this.tbTvAddrLength);
            this.Controls.Add(this.lbTvAddrEndianness);
            this.Controls.Add(this.cbTvAddrEndianness);
            this.Controls.Add(this.lbTvAddrStartOffset);
            this.Controls.Add(this.tbTvAddrStartOffset);
            this.Controls.Add(this.lbTvAddrMask);
            this.Controls.Add(this.tbTvAddrMask);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SpecialEfuseSectionDialog_TVPowerOnDynamicPart";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "TV Power On(Dynamic Part)";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
