/*
 * Edits a fresh copy of the chosen special section, which starts from its default values, in the
 * section's own detail panel. On OK it packs the section's current bytes and its byte offset into
 * a BaseDataSection exposed as DataEntry. Bad data keeps the dialog open, and Cancel leaves
 * DataEntry null.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using LantaTo.SpecialEfuseStruction;

namespace LantaTo
{
    /// <summary>
    /// Add a special data entry: the section starts with its default values, which are edited in
    /// its own grid; DataEntry holds its bytes at the section's offset.
    /// </summary>
    public class AddDataEntryDialogWithSpecial : Form
    {
        private SpecialEfuseSection mSection;
        private Utils.BaseDataSection mDataEntry = null;

        public Utils.BaseDataSection DataEntry
        {
            get { return mDataEntry; }
        }

        public AddDataEntryDialogWithSpecial(SpecialEfuseSection section)
        {
            InitializeComponent();
            // A new instance, so the section shown in the main window keeps its data and panel.
            mSection = (SpecialEfuseSection)Activator.CreateInstance(section.GetType());
            mSection.initialSubVariableWithDefaultData();
            Text = "Add Special Data Entry: " + mSection.getListDisplayString();
            panelSection.Controls.Add(mSection.getDetailPanel());
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // The bytes are read on OK, not at the start, so they hold whatever was edited in the
            // panel.
            byte[] data = mSection.getEfuseSectionRealData();
            if (data == null || data.Length == 0 || data.Length > Utils.BaseDataSection.MAX_DATA_ENTRY_LENGTH)
            {
                MessageBox.Show("Section data error, a data entry holds 1 to " + Utils.BaseDataSection.MAX_DATA_ENTRY_LENGTH + " bytes!");
                return;
            }
            // The offset is the section's start bit divided by 8 and truncated: a start bit of 480
            // gives byte offset 60, stored as two bytes by BitConverter.
            mDataEntry = new Utils.BaseDataSection(data, BitConverter.GetBytes((ushort)(mSection.DefStartBitOffset / 8)));
            DialogResult = DialogResult.OK;
            Close();
        }

        #region Windows Form Designer generated code

        private System.ComponentModel.IContainer components = null;

        private Panel panelSection;
        private Panel panelButton;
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
            this.panelSection = new Panel();
            this.panelButton = new Panel();
            this.btnOk = new Button();
            this.btnCancel = new Button();
            this.panelButton.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelSection
            // 
            this.panelSection.Dock = DockStyle.Fill;
            this.panelSection.Name = "panelSection";
            // 
            // panelButton
            // 
            this.panelButton.Controls.Add(this.btnOk);
            this.panelButton.Controls.Add(this.btnCancel);
            this.panelButton.Dock = DockStyle.Bottom;
            this.panelButton.Name = "panelButton";
            this.panelButton.Size = new Size(500, 40);
            // 
            // btnOk
            // 
            this.btnOk.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnOk.Location = new Point(329, 8);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new Size(75, 25);
            this.btnOk.Text = "OK";
            this.btnOk.Click += new EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(410, 8);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(75, 25);
            this.btnCancel.Text = "Cancel";
            // 
            // AddDataEntryDialogWithSpecial
            // 
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(500, 400);
            this.Controls.Add(this.panelSection);
            this.Controls.Add(this.panelButton);
            this.Name = "AddDataEntryDialogWithSpecial";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Add Special Data Entry";
            this.panelButton.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
