/*
 * Shows the program's name and the running assembly's version in a fixed, non-resizable dialog
 * centred on its owner; the designer code builds the controls first, then the version label is
 * filled in.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace LantaTo
{
    /// <summary>
    /// Help > About: the program's name and version.
    /// </summary>
    public class AboutDialog : Form
    {
        public AboutDialog()
        {
            InitializeComponent();
            lbVersion.Text = "Version " + typeof(AboutDialog).Assembly.GetName().Version;
        }

        #region Windows Form Designer generated code

        private System.ComponentModel.IContainer components = null;

        private Label lbName;
        private Label lbVersion;
        /// <summary>
        /// Its DialogResult of OK closes the dialog with no handler, and it is also the Enter key's
        /// button.
        /// </summary>
        private Button btnOk;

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
            this.lbName = new Label();
            this.lbVersion = new Label();
            this.btnOk = new Button();
            this.SuspendLayout();
            // 
            // lbName
            // 
            this.lbName.AutoSize = true;
            this.lbName.Font = new Font("Times New Roman", 12F, FontStyle.Bold);
            this.lbName.Location = new Point(20, 20);
            this.lbName.Name = "lbName";
            this.lbName.Text = "Bt Config File Analysis";
            // 
            // lbVersion
            // 
            this.lbVersion.AutoSize = true;
            this.lbVersion.Location = new Point(20, 55);
            this.lbVersion.Name = "lbVersion";
            // 
            // btnOk
            // 
            this.btnOk.DialogResult = DialogResult.OK;
            this.btnOk.Location = new Point(200, 90);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new Size(75, 25);
            this.btnOk.Text = "OK";
            // 
            // AboutDialog
            // 
            this.AcceptButton = this.btnOk;
            this.ClientSize = new Size(295, 130);
            this.Controls.Add(this.lbName);
            this.Controls.Add(this.lbVersion);
            this.Controls.Add(this.btnOk);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AboutDialog";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "About";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
