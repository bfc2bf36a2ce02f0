/*
 * Edits a BDAddress as hex text. On OK it replaces the held address with a new one built from the
 * parsed bytes and keeps the original DiffByte. The expected byte count comes from the address
 * passed in, or is six without one, and the text must match it exactly. Any error shows as a
 * warning and keeps the dialog open. Callers read the result through GetValue once the dialog
 * closes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using LantaTo.Utils;
using LantaTo.SpecialEfuseStruction.SpecialDialog.utils;

namespace LantaTo.SpecialEfuseStruction.SpecialDialog
{
    /// <summary>
    /// Edits the bytes of a BDAddress as hex text, in array order (lowest byte first).
    /// </summary>
    public class SpecialEfuseSectionDialog_Address : Form
    {
        /// <summary>
        /// Used when no address is passed in: a whole six-byte address starting at byte 0.
        /// </summary>
        private const int DEFAULT_LENGTH = 6;

        /// <summary>
        /// Replaced only by a successful OK and never changed in place, so after Cancel the object
        /// that was passed in comes back as it was.
        /// </summary>
        private BDAddress mValue = null;
        private int mLength = DEFAULT_LENGTH;
        /// <summary>
        /// Copied from the address passed in and handed unchanged to the new one.
        /// </summary>
        private int mDiffByte = 0;

        /// <summary>
        /// value may be null; the text box then starts empty and six bytes are expected.
        /// </summary>
        public SpecialEfuseSectionDialog_Address(BDAddress value)
        {
            InitializeComponent();
            mValue = value;
            if (value != null)
            {
                mDiffByte = value.DiffByte;
                if (value.Address != null)
                {
                    mLength = value.Address.Length;
                    // TrimEnd drops any trailing whitespace left by the conversion.
                    tbAddress.Text = StringTransform.B_ByteToString16(value.Address).TrimEnd();
                }
            }
            lbAddress.Text = "Address (hex, " + mLength + " bytes, lowest byte first):";
        }

        /// <summary>
        /// The address accepted with OK (the value passed in until then).
        /// </summary>
        public BDAddress GetValue()
        {
            return mValue;
        }

        /// <summary>
        /// Returns an error message, or null when the text holds exactly mLength hex bytes.
        /// </summary>
        private string parseInput(out BDAddress result)
        {
            result = null;
            byte[] bytes = StringTransform.B_String16ToByte(tbAddress.Text);
            if (bytes == null)
            {
                return "Address error, input hex bytes, e.g. 87 99 23 4C E0 00!";
            }
            // The length must match exactly: with a four-byte address, six bytes of input give
            // "input exactly 4 bytes (got 6)".
            if (bytes.Length != mLength)
            {
                return "Address error, input exactly " + mLength + " bytes (got " + bytes.Length + ")!";
            }
            result = new BDAddress(bytes, mDiffByte);
            return null;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            BDAddress result;
            string error = parseInput(out result);
            if (error != null)
            {
                MessageBox.Show(error, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // Only a successful parse reaches this line, so a failed OK never replaces the held
            // address.
            mValue = result;
            DialogResult = DialogResult.OK;
            Close();
        }

        #region Windows Form Designer generated code

        private System.ComponentModel.IContainer components = null;

        private Label lbAddress;
        private TextBox tbAddress;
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

        private void InitializeComponent()
        {
            this.lbAddress = new Label();
            this.tbAddress = new TextBox();
            this.btnOk = new Button();
            this.btnCancel = new Button();
            this.SuspendLayout();
            // 
            // lbAddress
            // 
            this.lbAddress.AutoSize = true;
            this.lbAddress.Location = new Point(15, 15);
            this.lbAddress.Name = "lbAddress";
            this.lbAddress.TabIndex = 0;
            this.lbAddress.Text = "Address (hex):";
            // 
            // tbAddress
            // 
            this.tbAddress.Location = new Point(15, 35);
            this.tbAddress.Name = "tbAddress";
            this.tbAddress.Size = new Size(300, 21);
            this.tbAddress.TabIndex = 1;
            // 
            // btnOk
            // 
            this.btnOk.Location = new Point(159, 70);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new Size(75, 25);
            this.btnOk.TabIndex = 2;
            this.btnOk.Text = "OK";
            this.btnOk.Click += new EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(240, 70);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(75, 25);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "Cancel";
            // 
            // SpecialEfuseSectionDialog_Address
            // 
            this.AcceptButton = this.btnOk;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(330, 110);
            this.Controls.Add(this.lbAddress);
            this.Controls.Add(this.tbAddress);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SpecialEfuseSectionDialog_Address";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "BD Address";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
