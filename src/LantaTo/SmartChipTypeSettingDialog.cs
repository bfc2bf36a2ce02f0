/*
 * Offers to switch to the chip type named by a file name. The constructor lists every chip info
 * entry with the given chip number and first type, puts those of the given cut type at the top and
 * preselects the first. OK stores the chosen entry's cut type in ChipCutType, and Cancel leaves it
 * at -1.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using LantaTo.EfuseStruct;

namespace LantaTo
{
    /// <summary>
    /// Asks whether to switch to the chip named in a file name; the user picks one of that chip's
    /// cuts, the given one first. ChipCutType is the pick on OK.
    /// </summary>
    public class SmartChipTypeSettingDialog : Form
    {
        private int mChipCutType = -1;

        public int ChipCutType
        {
            get { return mChipCutType; }
        }

        public SmartChipTypeSettingDialog(String chipNumber, int firstType, int cutType)
        {
            InitializeComponent();
            lbHint.Text = "The file name contains chip " + chipNumber + GlobalGenerateEfuseStructObject.getTypeString(firstType).ToUpper()
                + ", set the chip type now?";
            List<Utils.ChipInfoItem> cuts = new List<Utils.ChipInfoItem>();
            foreach (Utils.ChipInfoItem item in Utils.ChipInfoManager.mChipInfoArray)
            {
                // String Equals compares chip numbers by ordinal, case-sensitive rules.
                if (item.ChipNumber.Equals(chipNumber) && item.FirstType == firstType)
                {
                    // Each match of the given cut goes to the front, so several matches end up in
                    // reverse table order: entries A (cut 1), B (cut 2) and C (cut 1) with cut 1
                    // give C, A, B.
                    if (item.CutType == cutType)
                        cuts.Insert(0, item);
                    else
                        cuts.Add(item);
                }
            }
            foreach (Utils.ChipInfoItem item in cuts)
            {
                cbChipCutType.Items.Add(item);
            }
            // With no matching entry nothing is selected, and OK then only shows a message.
            if (cbChipCutType.Items.Count > 0)
                cbChipCutType.SelectedIndex = 0;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            if (cbChipCutType.SelectedItem == null)
            {
                MessageBox.Show("Please select a chip type!");
                return;
            }
            mChipCutType = ((Utils.ChipInfoItem)cbChipCutType.SelectedItem).CutType;
            DialogResult = DialogResult.OK;
            Close();
        }

        #region Windows Form Designer generated code

        private System.ComponentModel.IContainer components = null;

        private Label lbHint;
        private ComboBox cbChipCutType;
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
            this.lbHint = new Label();
            this.cbChipCutType = new ComboBox();
            this.btnOk = new Button();
            this.btnCancel = new Button();
            this.SuspendLayout();
            // 
            // lbHint
            // 
            this.lbHint.Location = new Point(15, 15);
            this.lbHint.Name = "lbHint";
            this.lbHint.Size = new Size(330, 35);
            // 
            // cbChipCutType
            // 
            this.cbChipCutType.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbChipCutType.Location = new Point(15, 55);
            this.cbChipCutType.Name = "cbChipCutType";
            this.cbChipCutType.Size = new Size(330, 20);
            // 
            // btnOk
            // 
            this.btnOk.Location = new Point(189, 90);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new Size(75, 25);
            this.btnOk.Text = "Set now";
            this.btnOk.Click += new EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(270, 90);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(75, 25);
            this.btnCancel.Text = "Not now";
            // 
            // SmartChipTypeSettingDialog
            // 
            this.AcceptButton = this.btnOk;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(360, 130);
            this.Controls.Add(this.lbHint);
            this.Controls.Add(this.cbChipCutType);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SmartChipTypeSettingDialog";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Chip Type Setting";
            this.ResumeLayout(false);
        }

        #endregion
    }
}
