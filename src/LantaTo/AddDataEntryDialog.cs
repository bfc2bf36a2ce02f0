/*
 * Reads a two-byte hex offset and some hex data bytes, up to the entry limit, and on OK builds a
 * BaseDataSection from them that the caller reads through DataEntry. Bad input shows a message and
 * keeps the dialog open, so DataEntry stays null unless OK succeeded; Cancel closes through the
 * designer's DialogResult.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace LantaTo
{
    /// <summary>
    /// Add a normal data entry: its offset and its bytes, both in hex.
    /// </summary>
    public class AddDataEntryDialog : Form
    {
        private Utils.BaseDataSection mDataEntry = null;

        public Utils.BaseDataSection DataEntry
        {
            get { return mDataEntry; }
        }

        public AddDataEntryDialog()
        {
            InitializeComponent();
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            ushort offset;
            // Spaces are removed first, so "00 3C" parses as 0x003C = 60; a value above FFFF or a
            // non-hex character fails, since the result must fit a ushort.
            if (!UInt16.TryParse(tbOffset.Text.Replace(" ", ""), NumberStyles.HexNumber, CultureInfo.InvariantCulture, out offset))
            {
                MessageBox.Show("Offset error, input 1 to 4 hex digits, e.g. 003C!");
                return;
            }
            // Line breaks are removed before parsing so the bytes may span several lines; a null
            // or empty result counts as bad input.
            byte[] data = Utils.StringTransform.B_String16ToByte(rtbData.Text.Replace("\n", ""));
            if (data == null || data.Length == 0)
            {
                MessageBox.Show("Data error, input hex bytes, e.g. 01 02 0A!");
                return;
            }
            if (data.Length > Utils.BaseDataSection.MAX_DATA_ENTRY_LENGTH)
            {
                MessageBox.Show("Data error, a data entry holds at most " + Utils.BaseDataSection.MAX_DATA_ENTRY_LENGTH + " bytes!");
                return;
            }
            // The offset is stored in the file's byte order, the one BitConverter reads it with.
            mDataEntry = new Utils.BaseDataSection(data, BitConverter.GetBytes(offset));
            // The result is set here and not on the button, which is what lets the checks above
            // keep the dialog open.
            DialogResult = DialogResult.OK;
            Close();
        }

        #region Windows Form Designer generated code

        private System.ComponentModel.IContainer components = null;

        private Label lbOffset;
        private view.HexTextBox tbOffset;
        private Label lbData;
        private view.HexRichTextBox rtbData;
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
            this.lbOffset = new Label();
            this.tbOffset = new view.HexTextBox();
            this.lbData = new Label();
            this.rtbData = new view.HexRichTextBox();
            this.btnOk = new Button();
            this.btnCancel = new Button();
            this.SuspendLayout();
            // 
            // lbOffset
            // 
            this.lbOffset.AutoSize = true;
            this.lbOffset.Location = new Point(15, 18);
            this.lbOffset.Name = "lbOffset";
            this.lbOffset.Text = "Offset(Hex):";
            // 
            // tbOffset
            // 
            this.tbOffset.Location = new Point(110, 15);
            this.tbOffset.Name = "tbOffset";
            this.tbOffset.Size = new Size(120, 21);
            // 
            // lbData
            // 
            this.lbData.AutoSize = true;
            this.lbData.Location = new Point(15, 50);
            this.lbData.Name = "lbData";
            this.lbData.Text = "Data(Hex):";
            // 
            // rtbData
            // 
            this.rtbData.Location = new Point(110, 47);
            this.rtbData.Name = "rtbData";
            this.rtbData.Size = new Size(300, 120);
            // 
            // btnOk
            // 
            this.btnOk.Location = new Point(254, 180);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new Size(75, 25);
            this.btnOk.Text = "OK";
            this.btnOk.Click += new EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(335, 180);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(75, 25);
            this.btnCancel.Text = "Cancel";
            // 
            // AddDataEntryDialog
            // 
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(425, 220);
            this.Controls.Add(this.lbOffset);
            this.Controls.Add(this.tbOffset);
            this.Controls.Add(this.lbData);
            this.Controls.Add(this.rtbData);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AddDataEntryDialog";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Add Normal Data Entry";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
