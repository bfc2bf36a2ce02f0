/*
 * Lets the user pick a normal entry or one of the special sections listed by the
 * SpecialEfuseManager singleton, and on OK records the pick in DataType and
 * SelectSpecialEfuseSection. The list is filled once in the constructor, and the combo box is
 * enabled only while the special option is checked.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using LantaTo.SpecialEfuseStruction;

namespace LantaTo
{
    /// <summary>
    /// First step of Add: DataType 0 adds a normal entry, 1 a special one, whose section is
    /// SelectSpecialEfuseSection, one of the current chip's special sections.
    /// </summary>
    public class AddDataEntryDialogWithModeSelect : Form
    {
        /// <summary>
        /// Stays 0, with the section left null, unless OK is pressed with the special option
        /// checked.
        /// </summary>
        private int mDataType = 0;
        private SpecialEfuseSection mSelectSpecialEfuseSection = null;

        public int DataType
        {
            get { return mDataType; }
        }

        public SpecialEfuseSection SelectSpecialEfuseSection
        {
            get { return mSelectSpecialEfuseSection; }
        }

        public AddDataEntryDialogWithModeSelect()
        {
            InitializeComponent();
            foreach (SpecialEfuseSection ses in SpecialEfuseManager.getInstance().getSpecialEfuseList())
            {
                cbSpecialSection.Items.Add(ses);
            }
            // Each item shows its byte offset and its own display text: a DefStartBitOffset of 480
            // gives 480 / 8 = 60, shown as "0x003C" before the text; integer division drops any
            // bits past a whole byte.
            cbSpecialSection.Format += delegate (object sender, ListControlConvertEventArgs e)
            {
                SpecialEfuseSection ses = (SpecialEfuseSection)e.ListItem;
                e.Value = "0x" + (ses.DefStartBitOffset / 8).ToString("X4") + " " + ses.getListDisplayString();
            };
            // With no special sections the special option cannot be checked, so OK can only take
            // the normal path.
            rbSpecial.Enabled = cbSpecialSection.Items.Count > 0;
        }

        private void rbMode_CheckedChanged(object sender, EventArgs e)
        {
            // Both radio buttons share this handler, so the combo box follows whichever option is
            // checked.
            cbSpecialSection.Enabled = rbSpecial.Checked;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            if (rbSpecial.Checked)
            {
                if (cbSpecialSection.SelectedItem == null)
                {
                    MessageBox.Show("Please select a special section!");
                    return;
                }
                mDataType = 1;
                mSelectSpecialEfuseSection = (SpecialEfuseSection)cbSpecialSection.SelectedItem;
            }
            else
            {
                mDataType = 0;
            }
            DialogResult = DialogResult.OK;
            Close();
        }

        #region Windows Form Designer generated code

        private System.ComponentModel.IContainer components = null;

        private RadioButton rbNormal;
        private RadioButton rbSpecial;
        private ComboBox cbSpecialSection;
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
            this.rbNormal = new RadioButton();
            this.rbSpecial = new RadioButton();
            this.cbSpecialSection = new ComboBox();
            this.btnOk = new Button();
            this.btnCancel = new Button();
            this.SuspendLayout();
            // 
            // rbNormal
            // 
            this.rbNormal.AutoSize = true;
            this.rbNormal.Checked = true;
            this.rbNormal.Location = new Point(15, 15);
            this.rbNormal.Name = "rbNormal";
            this.rbNormal.Text = "Normal data entry (offset and bytes)";
            this.rbNormal.CheckedChanged += new EventHandler(this.rbMode_CheckedChanged);
            // 
            // rbSpecial
            // 
            this.rbSpecial.AutoSize = true;
            this.rbSpecial.Location = new Point(15, 45);
            this.rbSpecial.Name = "rbSpecial";
            this.rbSpecial.Text = "Special section";
            this.rbSpecial.CheckedChanged += new EventHandler(this.rbMode_CheckedChanged);
            // 
            // cbSpecialSection
            // 
            this.cbSpecialSection.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbSpecialSection.Enabled = false;
            this.cbSpecialSection.FormattingEnabled = true;
            this.cbSpecialSection.Location = new Point(35, 72);
            this.cbSpecialSection.Name = "cbSpecialSection";
            this.cbSpecialSection.Size = new Size(330, 20);
            // 
            // btnOk
            // 
            this.btnOk.Location = new Point(209, 110);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new Size(75, 25);
            this.btnOk.Text = "OK";
            this.btnOk.Click += new EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(290, 110);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(75, 25);
            this.btnCancel.Text = "Cancel";
            // 
            // AddDataEntryDialogWithModeSelect
            // 
            this.AcceptButton = this.btnOk;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(380, 150);
            this.Controls.Add(this.rbNormal);
            this.Controls.Add(this.rbSpecial);
            this.Controls.Add(this.cbSpecialSection);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AddDataEntryDialogWithModeSelect";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Add Data Entry";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
