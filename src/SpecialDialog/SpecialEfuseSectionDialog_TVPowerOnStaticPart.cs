/*
 * Lets the user edit a TVPowerOnStaticPart as two one-byte type fields plus content and mask byte
 * strings. The constructor fills the boxes through toHexText. parseInput validates the four fields
 * and derives the data length byte from the content size. btnOk_Click stores the new part in
 * mValue and closes with DialogResult.OK only on success. GetValue hands back mValue, which Cancel
 * or a rejected entry leave as the value passed in.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using LantaTo.Utils;
using LantaTo.SpecialEfuseStruction.SpecialDialog.utils;

namespace LantaTo.SpecialEfuseStruction.SpecialDialog
{
    /// <summary>
    /// Edits the static part of the TV power on data: PDU type, AD type, content and mask.
    /// </summary>
    public class SpecialEfuseSectionDialog_TVPowerOnStaticPart : Form
    {
        /// <summary>
        /// Starts as the constructor's argument, possibly null; only a valid OK replaces it.
        /// </summary>
        private TVPowerOnStaticPart mValue = null;

        /// <summary>
        /// value may be null (the bytes did not parse); the fields then start empty.
        /// </summary>
        public SpecialEfuseSectionDialog_TVPowerOnStaticPart(TVPowerOnStaticPart value)
        {
            InitializeComponent();
            mValue = value;
            if (value != null)
            {
                tbPduType.Text = value.PduType.ToString("X2");
                tbAdType.Text = value.AdType.ToString("X2");
                tbContent.Text = toHexText(value.DataContent);
                tbMask.Text = toHexText(value.DataMask);
            }
        }

        /// <summary>
        /// The static part accepted with OK (the value passed in until then).
        /// </summary>
        public TVPowerOnStaticPart GetValue()
        {
            return mValue;
        }

        /// <summary>
        /// Turns a null array into an empty box instead of failing; TrimEnd removes any trailing
        /// whitespace from the formatted hex.
        /// </summary>
        private static string toHexText(byte[] data)
        {
            return data == null ? "" : StringTransform.B_ByteToString16(data).TrimEnd();
        }

        /// <summary>
        /// Returns an error message, or null when every field is valid. The data length byte is
        /// the number of content bytes (which equals the number of mask bytes).
        /// </summary>
        private string parseInput(out TVPowerOnStaticPart result)
        {
            // Null until every check passes, so callers of parseInput see null together with each
            // error message.
            result = null;
            byte pduType, adType;
            if (!StringTransform.String16ToOneByte(tbPduType.Text, out pduType))
            {
                return "PDU type error, input one hex byte, e.g. 00!";
            }
            if (!StringTransform.String16ToOneByte(tbAdType.Text, out adType))
            {
                return "AD type error, input one hex byte, e.g. FF!";
            }
            byte[] content = StringTransform.B_String16ToByte(tbContent.Text);
            if (content == null)
            {
                return "Content error, input hex bytes, e.g. 5D 00 03 00 01!";
            }
            byte[] mask = StringTransform.B_String16ToByte(tbMask.Text);
            if (mask == null)
            {
                return "Mask error, input hex bytes, e.g. FF FF FF FF FF!";
            }
            // Content and mask must pair byte for byte: content 5D 00 03 with mask FF FF is
            // rejected, 3 bytes against 2.
            if (content.Length != mask.Length)
            {
                return "Content has " + content.Length + " bytes but mask has " + mask.Length + " bytes, they must have the same length!";
            }
            // Checked before the cast below so the length cannot wrap: without it, 256 content
            // bytes would become a length byte of 0.
            if (content.Length > byte.MaxValue)
            {
                return "Content error, at most " + byte.MaxValue + " bytes!";
            }
            result = new TVPowerOnStaticPart(pduType, adType, (byte)content.Length, content, mask);
            return null;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            TVPowerOnStaticPart result;
            // On error the warning appears and the form stays open for correction; mValue is
            // replaced only on success.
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

        private Label lbPduType;
        private TextBox tbPduType;
        private Label lbAdType;
        private TextBox tbAdType;
        private Label lbContent;
        private TextBox tbContent;
        private Label lbMask;
        private TextBox tbMask;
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
        /// AcceptButton sends Enter to btnOk_Click, and CancelButton with DialogResult.Cancel
        /// closes the form without validating.
        /// </summary>
        private void InitializeComponent()
        {
            this.lbPduType = new Label();
            this.tbPduType = new TextBox();
            this.lbAdType = new Label();
            this.tbAdType = new TextBox();
            this.lbContent = new Label();
            this.tbContent = new TextBox();
            this.lbMask = new Label();
            this.tbMask = new TextBox();
            this.btnOk = new Button();
            this.btnCancel = new Button();
            this.SuspendLayout();
            // 
            // lbPduType
            // 
            this.lbPduType.AutoSize = true;
            this.lbPduType.Location = new Point(15, 18);
            this.lbPduType.Name = "lbPduType";
            this.lbPduType.TabIndex = 0;
            this.lbPduType.Text = "PDU Type(Hex):";
            // 
            // tbPduType
            // 
            this.tbPduType.Location = new Point(130, 15);
            this.tbPduType.Name = "tbPduType";
            this.tbPduType.Size = new Size(60, 21);
            this.tbPduType.TabIndex = 1;
            // 
            // lbAdType
            // 
            this.lbAdType.AutoSize = true;
            this.lbAdType.Location = new Point(15, 48);
            this.lbAdType.Name = "lbAdType";
            this.lbAdType.TabIndex = 2;
            this.lbAdType.Text = "AD Type(Hex):";
            // 
            // tbAdType
            // 
            this.tbAdType.Location = new Point(130, 45);
            this.tbAdType.Name = "tbAdType";
            this.tbAdType.Size = new Size(60, 21);
            this.tbAdType.TabIndex = 3;
            // 
            // lbContent
            // 
            this.lbContent.AutoSize = true;
            this.lbContent.Location = new Point(15, 78);
            this.lbContent.Name = "lbContent";
            this.lbContent.TabIndex = 4;
            this.lbContent.Text = "Content(Hex):";
            // 
            // tbContent
            // 
            this.tbContent.Location = new Point(130, 75);
            this.tbContent.Name = "tbContent";
            this.tbContent.Size = new Size(300, 21);
            this.tbContent.TabIndex = 5;
            // 
            // lbMask
            // 
            this.lbMask.AutoSize = true;
            this.lbMask.Location = new Point(15, 108);
            this.lbMask.Name = "lbMask";
            this.lbMask.TabIndex = 6;
            this.lbMask.Text = "Mask(Hex):";
            // 
            // tbMask
            // 
            this.tbMask.Location = new Point(130, 105);
            this.tbMask.Name = "tbMask";
            this.tbMask.Size = new Size(300, 21);
            this.tbMask.TabIndex = 7;
            // 
            // btnOk
            // 
            this.btnOk.Location = new Point(274, 140);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new Size(75, 25);
            this.btnOk.TabIndex = 8;
            this.btnOk.Text = "OK";
            this.btnOk.Click += new EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(355, 140);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(75, 25);
            this.btnCancel.TabIndex = 9;
            this.btnCancel.Text = "Cancel";
            // 
            // SpecialEfuseSectionDialog_TVPowerOnStaticPart
            // 
            this.AcceptButton = this.btnOk;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(445, 180);
            this.Controls.Add(this.lbPduType);
            this.Controls.Add(this.tbPduType);
            this.Controls.Add(this.lbAdType);
            this.Controls.Add(this.tbAdType);
            this.Controls.Add(this.lbContent);
            this.Controls.Add(this.tbContent);
            this.Controls.Add(this.lbMask);
            this.Controls.Add(this.tbMask);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SpecialEfuseSectionDialog_TVPowerOnStaticPart";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "TV Power On(Static Part)";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
