/*
 * Lets the user edit a TVPowerOnSignalPart as a one-byte protocol type and a hex byte string of
 * code. The constructor fills both boxes from the given value. parseInput rebuilds a part whose
 * total length byte it computes from the code size. btnOk_Click keeps the result in mValue and
 * closes with DialogResult.OK only when parsing succeeds; GetValue returns it afterwards.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using LantaTo.Utils;
using LantaTo.SpecialEfuseStruction.SpecialDialog.utils;

namespace LantaTo.SpecialEfuseStruction.SpecialDialog
{
    /// <summary>
    /// Edits the signal part of the TV power on data: protocol type and code.
    /// </summary>
    public class SpecialEfuseSectionDialog_TVPowerOnSignalPart : Form
    {
        /// <summary>
        /// The total length byte counts itself and the protocol type byte as well as the code.
        /// </summary>
        private const int HEADER_LENGTH = 2;

        private TVPowerOnSignalPart mValue = null;

        /// <summary>
        /// value may be null (the bytes did not parse); the fields then start empty.
        /// </summary>
        public SpecialEfuseSectionDialog_TVPowerOnSignalPart(TVPowerOnSignalPart value)
        {
            InitializeComponent();
            mValue = value;
            if (value != null)
            {
                // X2 gives two hex digits, the form that String16ToOneByte reads back in
                // parseInput.
                tbProtocolType.Text = value.ProtocalType.ToString("X2");
                if (value.Code != null)
                {
                    tbCode.Text = StringTransform.B_ByteToString16(value.Code).TrimEnd();
                }
            }
        }

        /// <summary>
        /// The signal part accepted with OK (the value passed in until then).
        /// </summary>
        public TVPowerOnSignalPart GetValue()
        {
            return mValue;
        }

        /// <summary>
        /// Returns an error message, or null when both fields are valid.
        /// </summary>
        private string parseInput(out TVPowerOnSignalPart result)
        {
            result = null;
            byte protocolType;
            if (!StringTransform.String16ToOneByte(tbProtocolType.Text, out protocolType))
            {
                return "Protocol type error, input one hex byte, e.g. 20!";
            }
            byte[] code = StringTransform.B_String16ToByte(tbCode.Text);
            if (code == null)
            {
                return "Code error, input hex bytes, e.g. 11 22 33 44!";
            }
            // The sum must fit the single length byte: 253 code bytes give 255 and pass, while 254
            // would give 256 and are refused.
            if (code.Length + HEADER_LENGTH > byte.MaxValue)
            {
                return "Code error, at most " + (byte.MaxValue - HEADER_LENGTH) + " bytes!";
            }
            // The length is computed here, not entered: e.g. the four code bytes 11 22 33 44 give
            // a total length of 4 + 2 = 6.
            result = new TVPowerOnSignalPart((byte)(code.Length + HEADER_LENGTH), protocolType, code);
            return null;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            TVPowerOnSignalPart result;
            // An invalid entry leaves the dialog open and mValue unchanged, so GetValue still
            // returns the constructor's argument.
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

        private Label lbProtocolType;
        private TextBox tbProtocolType;
        private Label lbCode;
        private TextBox tbCode;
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
        /// Enter triggers btnOk_Click through AcceptButton; Escape and Cancel close the form via
        /// DialogResult.Cancel without running parseInput.
        /// </summary>
        private void InitializeComponent()
        {
            this.lbProtocolType = new Label();
            this.tbProtocolType = new TextBox();
            this.lbCode = new Label();
            this.tbCode = new TextBox();
            this.btnOk = new Button();
            this.btnCancel = new Button();
            this.SuspendLayout();
            // 
            // lbProtocolType
            // 
            this.lbProtocolType.AutoSize = true;
            this.lbProtocolType.Location = new Point(15, 18);
            this.lbProtocolType.Name = "lbProtocolType";
            this.lbProtocolType.TabIndex = 0;
            this.lbProtocolType.Text = "Protocol Type(Hex):";
            // 
            // tbProtocolType
            // 
            this.tbProtocolType.Location = new Point(130, 15);
            this.tbProtocolType.Name = "tbProtocolType";
            this.tbProtocolType.Size = new Size(60, 21);
            this.tbProtocolType.TabIndex = 1;
            // 
            // lbCode
            // 
            this.lbCode.AutoSize = true;
            this.lbCode.Location = new Point(15, 48);
            this.lbCode.Name = "lbCode";
            this.lbCode.TabIndex = 2;
            this.lbCode.Text = "Code(Hex):";
            // 
            // tbCode
            // 
            this.tbCode.Location = new Point(130, 45);
            this.tbCode.Name = "tbCode";
            this.tbCode.Size = new Size(300, 21);
            this.tbCode.TabIndex = 3;
            // 
            // btnOk
            // 
            this.btnOk.Location = new Point(274, 80);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new Size(75, 25);
            this.btnOk.TabIndex = 4;
            this.btnOk.Text = "OK";
            this.btnOk.Click += new EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(355, 80);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(75, 25);
            this.btnCancel.TabIndex = 5;
            this.btnCancel.Text = "Cancel";
            // 
            // SpecialEfuseSectionDialog_TVPowerOnSignalPart
            // 
            this.AcceptButton = this.btnOk;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(445, 120);
            this.Controls.Add(this.lbProtocolType);
            this.Controls.Add(this.tbProtocolType);
            this.Controls.Add(this.lbCode);
            this.Controls.Add(this.tbCode);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SpecialEfuseSectionDialog_TVPowerOnSignalPart";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "TV Power On(Signal Part)";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
