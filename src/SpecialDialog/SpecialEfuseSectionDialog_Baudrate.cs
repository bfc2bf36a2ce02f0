using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using LantaTo.SpecialEfuseStruction.SpecialDialog.utils;

namespace LantaTo.SpecialEfuseStruction.SpecialDialog
{
    /// <summary>
    /// Picks one baudrate setting from Baudrate_ValueTable.
    /// </summary>
    public class SpecialEfuseSectionDialog_Baudrate : Form
    {
        private BaudrateSetting mValue = null;

        /// <summary>
        /// value may be null (the bytes did not match a table row); then nothing is preselected.
        /// </summary>
        public SpecialEfuseSectionDialog_Baudrate(BaudrateSetting value)
        {
            InitializeComponent();
            mValue = value;
            loadSettings(value);
        }

        /// <summary>
        /// The setting chosen when OK was accepted (the value passed in until then).
        /// </summary>
        public BaudrateSetting GetValue()
        {
            return mValue;
        }

        /// <summary>
        /// Adds one setting per table row of six entries and selects the one whose bytes equal
        /// those of current.
        /// </summary>
        private void loadSettings(BaudrateSetting current)
        {
            String[] table = Baudrate_ValueTable.ValueTable;
            for (int i = 0; i < table.Length; i++)
            {
                BaudrateSetting setting = new BaudrateSetting(table[i].Split(','));
                // A row whose last entry is not hex has no bytes: it could be neither shown
                // (ToString needs the bytes) nor written, so it is left out.
                if (setting.DataArray == null)
                {
                    continue;
                }
                cbBaudrate.Items.Add(setting);
                if (current != null && current.DataArray != null
                    && current.DataArray.SequenceEqual(setting.DataArray))
                {
                    cbBaudrate.SelectedItem = setting;
                }
            }
        }

        /// <summary>
        /// Returns an error message, or null when a setting is chosen.
        /// </summary>
        private string parseInput(out BaudrateSetting result)
        {
            result = cbBaudrate.SelectedItem as BaudrateSetting;
            if (result == null)
            {
                return "Please choose a baudrate from the list!";
            }
            return null;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            BaudrateSetting result;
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

        private Label lbBaudrate;
        private ComboBox cbBaudrate;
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
            this.lbBaudrate = new Label();
            this.cbBaudrate = new ComboBox();
            this.btnOk = new Button();
            this.btnCancel = new Button();
            this.SuspendLayout();
            // 
            // lbBaudrate
            // 
            this.lbBaudrate.AutoSize = true;
            this.lbBaudrate.Location = new Point(15, 18);
            this.lbBaudrate.Name = "lbBaudrate";
            this.lbBaudrate.TabIndex = 0;
            this.lbBaudrate.Text = "Baudrate:";
            // 
            // cbBaudrate
            // 
            this.cbBaudrate.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbBaudrate.FormattingEnabled = true;
            this.cbBaudrate.Location = new Point(90, 15);
            this.cbBaudrate.Name = "cbBaudrate";
            this.cbBaudrate.Size = new Size(420, 21);
            this.cbBaudrate.TabIndex = 1;
            // 
            // btnOk
            // 
            this.btnOk.Location = new Point(354, 55);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new Size(75, 25);
            this.btnOk.TabIndex = 2;
            this.btnOk.Text = "OK";
            this.btnOk.Click += new EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(435, 55);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(75, 25);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "Cancel";
            // 
            // SpecialEfuseSectionDialog_Baudrate
            // 
            this.AcceptButton = this.btnOk;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(525, 95);
            this.Controls.Add(this.lbBaudrate);
            this.Controls.Add(this.cbBaudrate);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SpecialEfuseSectionDialog_Baudrate";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Baudrate";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
