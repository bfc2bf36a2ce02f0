/*
 * Shows one efuse entry described by a StructObject as a detail panel. The left half holds the
 * entry's bytes as editable hex or binary text in big- or little-endian order. The right half
 * shows read-only facts about the entry: its declaration, comment, byte offset and length.
 * initialDetailPanel builds the controls, hands the home panel to the base section and then calls
 * initialDetailPanelUI, which fills them from the struct object and the base section's mData.
 * Clicks on the format and endian radio buttons re-encode the current text through
 * StringTransform, while two flags track the text's actual encoding. Save parses the text in the
 * checked format, checks its size against the entry and passes the bytes on.
 */
using LantaTo.EfuseStruct;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace LantaTo.Utils
{
    /// <summary>
    /// Efuse section for a single struct field. The base class supplies the list text and colour,
    /// the detail panel slot, mData, mCurrentEfuseDiffOffset and the update and notify calls used
    /// on save.
    /// </summary>
    class NormalEfuseSection : BaseEfuseSection
    {
        /// <summary>
        /// Description of the entry. Its name, type, array count, comment, start bit offset and bit
        /// length feed both the panel and the size check in Save.
        /// </summary>
        private StructObject mStructObject;
        private Panel panel1;
        private RadioButton rbDataSectionBinary;
        private RadioButton rbDataSectionHex;
        /// <summary>
        /// Editable text for the entry data. Besides Text, it receives the display mode and type
        /// through setEndianModeAndDisplayType.
        /// </summary>
        private TelnezaControlLibrary.RichTextWithRowNumber rtbDataSectionDisplay;
        private Panel panel2;
        private Panel panel4;
        private RadioButton rbDataSectionBigEndian;
        private RadioButton rbDataSectionLittleEndian;
        private Button btnDataSectionSave;
        private GroupBox gbDataSetting;
        private GroupBox gbEfuseSetting;
        private Panel panelEfuseDefine3;
        private RichTextBox rtbComment;
        private Label labelEfuseDefine2;
        private Panel panelEfuseDefine2;
        private Button btnOpenMakefile;
        private Button btnOpenOtp;
        private Panel panelEfuseDefine1;
        private TextBox tbVariableDefine;
        private Label labelEfuseDefine1;
        private SplitContainer scDetailHomePanel;
        private Panel homePanel;
        private TextBox tbLength;
        private TextBox tbStartOffset;
        private Label labelEfuseDefine3;
        private Label labelEfuseDefine5;
        private Label labelEfuseDefine4;
        private Panel panelEfuseDefine4;
        // The format and endian the text is in; a click on the radio that is already checked leaves
        // the text alone.
        private bool mTextHex;
        private bool mTextBigEndian;

        /// <summary>
        /// Only stores the entry and sets the list colour. The controls are built later in
        /// initialDetailPanel, so nothing here touches them.
        /// </summary>
        public NormalEfuseSection(StructObject st)
        {
            setListDisplayForeColor(Color.Green);
            mStructObject = st;
        }

        public override void initialSubEfuseSection()
        {
            // The list label is "Efuse: " plus the variable name, for example "Efuse: key" for
            // VarName "key". initialDetailPanelUI reads it back through getListDisplayString as
            // the data group title.
            setListDisplayString("Efuse: " + mStructObject.VarName);
        }

        /// <summary>
        /// Nothing is added below this entry in the list.
        /// </summary>
        public override void initialSubListItem() { }

        /// <summary>
        /// Wired to Click on both Hex and Binary, so it runs once per user click and not when code
        /// sets Checked. By the time it runs, the clicked button is already checked; comparing
        /// against mTextHex tells whether the text is still in the other format and needs
        /// converting.
        /// </summary>
        private void hexOrBinary_CheckedChanged(object sender, EventArgs e)
        {
            if (rbDataSectionHex.Checked != mTextHex)
                updateCurrentTextHexOrBinarySetting();
        }

        /// <summary>
        /// Same pattern for Big and Little Endian: a conversion runs only when the checked state
        /// differs from mTextBigEndian, the order the text is actually in.
        /// </summary>
        private void bigOrLittle_CheckedChanged(object sender, EventArgs e)
        {
            if (rbDataSectionBigEndian.Checked != mTextBigEndian)
                updateCurrentTextBigOrLittleSetting();
        }

        private void openDefineFile_Click(object sender, EventArgs e)
        {
            // With no instance, the click does nothing and shows no message.
            GlobalGenerateEfuseStructObject obj = GlobalGenerateEfuseStructObject.getInstance();
            if (obj != null)
            {
                string makefile_dir = null;
                string otp_dir = null;
                // Both variables take the same folder from getSpecialFolder, so the Otp and
                // Makefile buttons open one location. Only a null folder is treated as an error.
                if (obj.getSpecialFolder() != null)
                {
                    makefile_dir = obj.getSpecialFolder();
                    otp_dir = obj.getSpecialFolder();
                }
                else
                {
                    MessageBox.Show("Can't open the file folder, internal resource!");
                    return;
                }
                // sender is one of the two buttons wired to this handler in initialDetailPanel;
                // anything other than btnOpenOtp takes the Makefile path.
                if ((Button)sender == btnOpenOtp)
                {
                    // Starts Explorer with the folder path as its argument, which opens a window
                    // on that folder.
                    System.Diagnostics.Process.Start("explorer.exe", otp_dir);
                }
                else
                {
                    System.Diagnostics.Process.Start("explorer.exe", makefile_dir);
                }
            }
        }

        private void btnDataSectionSave_Click(object sender, EventArgs e)
        {
            // Save reads the radio buttons, not mTextHex and mTextBigEndian, to decide how to
            // parse the text.
            String str_data = rtbDataSectionDisplay.Text;
            byte[] data_buff = null;
            // An empty box is refused before any parser runs.
            if (str_data.Length == 0)
            {
                MessageBox.Show("Save Efuse Section failed, data shouldn't empty!");
                return;
            }
            // Four parsers cover the two formats times the two byte orders. A null result from any
            // of them is reported below as a format or length error.
            if (rbDataSectionBinary.Checked)
            {
                if (rbDataSectionBigEndian.Checked)
                {
                    data_buff = StringTransform.B_BinaryStringToByteArray(str_data);
                }
                else
                {
                    data_buff = StringTransform.L_BinaryStringToByteArray(str_data);
                }
            }
            else
            {
                if (rbDataSectionBigEndian.Checked)
                {
                    data_buff = StringTransform.B_String16ToByte(str_data);
                }
                else
                {
                    data_buff = StringTransform.L_String16ToByte(str_data);
                }
            }
            if (data_buff == null)
            {
                MessageBox.Show("Save Efuse Section failed, data format or length error!");
            }
            else if (data_buff.Length > (mStructObject.BitLength / 8 + mCurrentEfuseDiffOffset))
            {
                // The diff is listed in the message only when it is non-zero. Both forms report
                // BitLength / 8 as the entry total.
                if (mCurrentEfuseDiffOffset == 0)
                {
                    MessageBox.Show("Save Efuse Section failed, the total length of current Efuse Entry is: " + (mStructObject.BitLength / 8));
                }
                else
                {
                    MessageBox.Show("Save Efuse Section failed, the total length of current Efuse Entry is: " + (mStructObject.BitLength / 8) + ", need remove Diff: " + mCurrentEfuseDiffOffset + ", real allow length is: " + (mStructObject.BitLength / 8 + mCurrentEfuseDiffOffset));
                }
            }
            else
            {
                // Data is kept and handed on only after it passes both the parse check and the
                // length check, so the panel shows the saved bytes when selected again.
                updateEfuseSectionByData(data_buff);
                // Listeners get the same array just passed to updateEfuseSectionByData. A failed
                // parse or size check above reaches neither call.
                notifyDataChanged(data_buff);
            }
        }

        /// <summary>
        /// Builds both halves of the detail view in code, then docks them into a SplitContainer
        /// inside homePanel. It hands homePanel to the base section and fills the controls.
        /// gbDataSetting has format radios on top, the data box in the middle and endian radios
        /// plus Save at the bottom. gbEfuseSetting has the declaration, offset and length, comment
        /// and folder buttons. Most Location and Size values are overridden by each control's Dock
        /// setting.
        /// </summary>
        public override void initialDetailPanel()
        {
            this.panel1 = new Panel();
            this.rbDataSectionBinary = new RadioButton();
            this.rbDataSectionHex = new RadioButton();
            this.rtbDataSectionDisplay = new TelnezaControlLibrary.RichTextWithRowNumber();
            this.panel2 = new Panel();
            this.panel4 = new Panel();
            this.homePanel = new Panel();
            this.btnDataSectionSave = new Button();
            this.rbDataSectionBigEndian = new RadioButton();
            this.rbDataSectionLittleEndian = new RadioButton();
            this.gbDataSetting = new GroupBox();

            // Hex and Binary share panel1, while Big and Little Endian share panel4. Radio buttons
            // uncheck only siblings in the same container, so one button of each pair can be
            // checked at once.
            this.panel1.Controls.Add(this.rbDataSectionHex);
            this.panel1.Controls.Add(this.rbDataSectionBinary);
            this.panel1.Dock = DockStyle.Top;
            this.panel1.Location = new Point(10, 10);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(687, 20);
            this.panel1.Padding = new Padding(10, 0, 10, 0);
            this.panel1.TabIndex = 0;
            // Binary is added to panel1 after Hex, so it docks first and takes the right edge,
            // with Hex to its left.
            this.rbDataSectionBinary.AutoSize = true;
            this.rbDataSectionBinary.Dock = DockStyle.Right;
            this.rbDataSectionBinary.Font = new Font("Times New Roman", 9F);
            this.rbDataSectionBinary.Location = new Point(621, 0);
            this.rbDataSectionBinary.Name = "rbDataSectionBinary";
            this.rbDataSectionBinary.Size = new Size(66, 20);
            this.rbDataSectionBinary.TabIndex = 0;
            this.rbDataSectionBinary.Text = "Binary";
            this.rbDataSectionBinary.UseVisualStyleBackColor = true;
            // Click, not CheckedChanged, so setting Checked in initialDetailPanelUI does not
            // trigger a conversion.
            this.rbDataSectionBinary.Click += new EventHandler(this.hexOrBinary_CheckedChanged);
            this.rbDataSectionHex.AutoSize = true;
            // Hex starts checked; initialDetailPanelUI checks it again and syncs mTextHex to
            // match.
            this.rbDataSectionHex.Checked = true;
            this.rbDataSectionHex.Dock = DockStyle.Right;
            this.rbDataSectionHex.Font = new Font("Times New Roman", 9F);
            this.rbDataSectionHex.Location = new Point(569, 0);
            this.rbDataSectionHex.Name = "rbDataSectionHex";
            this.rbDataSectionHex.Size = new Size(52, 20);
            this.rbDataSectionHex.TabIndex = 1;
            this.rbDataSectionHex.TabStop = true;
            this.rbDataSectionHex.Text = "Hex";
            this.rbDataSectionHex.UseVisualStyleBackColor = true;
            this.rbDataSectionHex.Click += new EventHandler(this.hexOrBinary_CheckedChanged);
            // panel2 (Fill) is added before panel4 (Bottom) and panel1 (Top). Windows Forms docks
            // controls from the last added back to the first, so the top and bottom strips take
            // their height and the text area fills the rest.
            this.gbDataSetting.Controls.Add(this.panel2);
            this.gbDataSetting.Controls.Add(this.panel4);
            this.gbDataSetting.Controls.Add(this.panel1);
            this.gbDataSetting.Dock = DockStyle.Fill;
            this.gbDataSetting.Font = new Font("Times New Roman", 12F);
            this.gbDataSetting.Location = new Point(0, 0);
            this.gbDataSetting.Name = "gbDataSetting";
            this.gbDataSetting.Size = new Size(685, 459);
            this.gbDataSetting.TabIndex = 0;
            this.gbDataSetting.TabStop = false;
            // Placeholder title; initialDetailPanelUI replaces it with the list display string.
            this.gbDataSetting.Text = ".";
            this.panel4.Controls.Add(this.btnDataSectionSave);
            this.panel4.Controls.Add(this.rbDataSectionLittleEndian);
            this.panel4.Controls.Add(this.rbDataSectionBigEndian);
            this.panel4.Dock = DockStyle.Bottom;
            this.panel4.Location = new Point(10, 277);
            this.panel4.Name = "panel4";
            this.panel4.Padding = new Padding(10);
            this.panel4.Size = new Size(687, 50);
            this.panel4.TabIndex = 3;
            this.panel2.Controls.Add(this.rtbDataSectionDisplay);
            this.panel2.Dock = DockStyle.Fill;
            this.panel2.Location = new Point(10, 50);
            this.panel2.Name = "panel2";
            this.panel2.Padding = new Padding(10);
            this.panel2.Size = new Size(687, 227);
            this.panel2.TabIndex = 4;
            this.rbDataSectionBigEndian.AutoSize = true;
            // Big Endian is added to panel4 last, so it docks first and sits leftmost. Little
            // Endian sits beside it, and Save docks to the right edge.
            this.rbDataSectionBigEndian.Dock = DockStyle.Left;
            this.rbDataSectionBigEndian.Font = new Font("Times New Roman", 9F);
            this.rbDataSectionBigEndian.Location = new Point(621, 0);
            this.rbDataSectionBigEndian.Name = "rbDataSectionBigEndian";
            this.rbDataSectionBigEndian.Size = new Size(66, 30);
            this.rbDataSectionBigEndian.TabIndex = 1;
            this.rbDataSectionBigEndian.Text = "Big Endian";
            this.rbDataSectionBigEndian.UseVisualStyleBackColor = true;
            this.rbDataSectionBigEndian.Click += new EventHandler(this.bigOrLittle_CheckedChanged);
            this.rbDataSectionLittleEndian.AutoSize = true;
            this.rbDataSectionLittleEndian.Dock = DockStyle.Left;
            this.rbDataSectionLittleEndian.Font = new Font("Times New Roman", 9F);
            this.rbDataSectionLittleEndian.Location = new Point(569, 0);
            this.rbDataSectionLittleEndian.Name = "rbDataSectionLittleEndian";
            this.rbDataSectionLittleEndian.Size = new Size(52, 30);
            this.rbDataSectionLittleEndian.TabIndex = 2;
            this.rbDataSectionLittleEndian.TabStop = true;
            this.rbDataSectionLittleEndian.Text = "Little Endian";
            this.rbDataSectionLittleEndian.UseVisualStyleBackColor = true;
            this.rbDataSectionLittleEndian.Click += new EventHandler(this.bigOrLittle_CheckedChanged);
            this.btnDataSectionSave.Dock = DockStyle.Right;
            this.btnDataSectionSave.Font = new Font("Times New Roman", 9F);
            this.btnDataSectionSave.Location = new Point(607, 5);
            this.btnDataSectionSave.Name = "btnDataSectionSave";
            this.btnDataSectionSave.Size = new Size(75, 28);
            this.btnDataSectionSave.TabIndex = 0;
            this.btnDataSectionSave.Text = "Save";
            this.btnDataSectionSave.UseVisualStyleBackColor = true;
            // Save is the only place in this class that calls updateEfuseSectionByData and
            // notifyDataChanged. Editing the text alone changes nothing outside the box.
            this.btnDataSectionSave.Click += new EventHandler(this.btnDataSectionSave_Click);
            this.rtbDataSectionDisplay.Dock = DockStyle.Fill;
            this.rtbDataSectionDisplay.Location = new Point(5, 5);
            this.rtbDataSectionDisplay.Name = "rtbDataSection";
            this.rtbDataSectionDisplay.Size = new Size(677, 217);
            this.rtbDataSectionDisplay.TabIndex = 0;
            this.rtbDataSectionDisplay.Text = "";

            // Create the SplitContainer to hold the components
            scDetailHomePanel = new SplitContainer();

            this.gbEfuseSetting = new GroupBox();
            this.panelEfuseDefine3 = new Panel();
            this.rtbComment = new RichTextBox();
            this.labelEfuseDefine2 = new Label();
            this.panelEfuseDefine4 = new Panel();
            this.labelEfuseDefine4 = new Label();
            this.tbLength = new TextBox();
            this.tbStartOffset = new TextBox();
            this.labelEfuseDefine5 = new Label();
            this.labelEfuseDefine3 = new Label();
            this.panelEfuseDefine2 = new Panel();
            this.btnOpenMakefile = new Button();
            this.btnOpenOtp = new Button();
            this.panelEfuseDefine1 = new Panel();
            this.tbVariableDefine = new TextBox();
            this.labelEfuseDefine1 = new Label();

            // Same docking rule: panelEfuseDefine1 (Top) is added last and docks first, and
            // panelEfuseDefine2 (Bottom) takes the folder buttons. panelEfuseDefine4 docks under
            // the declaration row, and panelEfuseDefine3 fills the rest with the comment.
            this.gbEfuseSetting.Controls.Add(this.panelEfuseDefine3);
            this.gbEfuseSetting.Controls.Add(this.panelEfuseDefine4);
            this.gbEfuseSetting.Controls.Add(this.panelEfuseDefine2);
            this.gbEfuseSetting.Controls.Add(this.panelEfuseDefine1);
            this.gbEfuseSetting.Dock = DockStyle.Fill;
            this.gbEfuseSetting.Font = new Font("Times New Roman", 12F);
            this.gbEfuseSetting.Location = new Point(0, 0);
            this.gbEfuseSetting.Name = "gbEfuseSetting";
            this.gbEfuseSetting.Size = new Size(685, 459);
            this.gbEfuseSetting.TabIndex = 0;
            this.gbEfuseSetting.TabStop = false;
            this.gbEfuseSetting.Text = "Efuse Setting Info: ";
            this.panelEfuseDefine3.Controls.Add(this.rtbComment);
            this.panelEfuseDefine3.Controls.Add(this.labelEfuseDefine2);
            this.panelEfuseDefine3.Dock = DockStyle.Fill;
            this.panelEfuseDefine3.Location = new Point(3, 97);
            this.panelEfuseDefine3.Name = "panelEfuseDefine3";
            this.panelEfuseDefine3.Padding = new Padding(10, 0, 10, 0);
            this.panelEfuseDefine3.Size = new Size(679, 301);
            this.panelEfuseDefine3.TabIndex = 4;
            this.rtbComment.Dock = DockStyle.Fill;
            this.rtbComment.Font = new Font("Times New Roman", 9F);
            this.rtbComment.Location = new Point(10, 15);
            this.rtbComment.Name = "rtbComment";
            // The comment, declaration, offset and length boxes are all read-only; only the data
            // box on the left is editable.
            this.rtbComment.ReadOnly = true;
            this.rtbComment.Size = new Size(659, 286);
            this.rtbComment.TabIndex = 0;
            this.rtbComment.Text = "";
            this.labelEfuseDefine2.AutoSize = true;
            this.labelEfuseDefine2.Dock = DockStyle.Top;
            this.labelEfuseDefine2.Font = new Font("Times New Roman", 9F);
            this.labelEfuseDefine2.Location = new Point(10, 0);
            this.labelEfuseDefine2.Name = "labelEfuseDefine2";
            this.labelEfuseDefine2.Size = new Size(60, 15);
            this.labelEfuseDefine2.TabIndex = 2;
            this.labelEfuseDefine2.Text = "Comment: ";
            this.panelEfuseDefine4.Controls.Add(this.labelEfuseDefine4);
            this.panelEfuseDefine4.Controls.Add(this.tbLength);
            this.panelEfuseDefine4.Controls.Add(this.labelEfuseDefine5);
            this.panelEfuseDefine4.Controls.Add(this.tbStartOffset);
            this.panelEfuseDefine4.Controls.Add(this.labelEfuseDefine3);
            this.panelEfuseDefine4.Dock = DockStyle.Top;
            this.panelEfuseDefine4.Location = new Point(3, 65);
            this.panelEfuseDefine4.Name = "panelEfuseDefine4";
            this.panelEfuseDefine4.Padding = new Padding(10, 0, 10, 0);
            this.panelEfuseDefine4.Size = new Size(679, 32);
            this.panelEfuseDefine4.TabIndex = 6;
            this.labelEfuseDefine4.AutoSize = true;
            this.labelEfuseDefine4.Dock = DockStyle.Right;
            this.labelEfuseDefine4.Font = new Font("Times New Roman", 9F);
            this.labelEfuseDefine4.Location = new Point(523, 0);
            this.labelEfuseDefine4.Name = "labelEfuseDefine4";
            this.labelEfuseDefine4.Padding = new Padding(0, 5, 0, 0);
            this.labelEfuseDefine4.Size = new Size(46, 20);
            this.labelEfuseDefine4.TabIndex = 4;
            this.labelEfuseDefine4.Text = "Length: ";
            this.tbLength.Dock = DockStyle.Right;
            this.tbLength.Font = new Font("Times New Roman", 9F);
            this.tbLength.Location = new Point(569, 0);
            this.tbLength.Name = "tbLength";
            this.tbLength.ReadOnly = true;
            this.tbLength.Size = new Size(100, 21);
            this.tbLength.TabIndex = 3;
            this.tbLength.TextAlign = HorizontalAlignment.Right;
            this.tbStartOffset.Dock = DockStyle.Left;
            this.tbStartOffset.Font = new Font("Times New Roman", 9F);
            this.tbStartOffset.Location = new Point(77, 0);
            this.tbStartOffset.Name = "tbStartOffset";
            this.tbStartOffset.ReadOnly = true;
            this.tbStartOffset.Size = new Size(100, 21);
            this.tbStartOffset.TabIndex = 1;
            this.tbStartOffset.TextAlign = HorizontalAlignment.Right;
            this.labelEfuseDefine3.AutoSize = true;
            this.labelEfuseDefine3.Dock = DockStyle.Left;
            this.labelEfuseDefine3.Font = new Font("Times New Roman", 9F);
            this.labelEfuseDefine3.Location = new Point(10, 0);
            this.labelEfuseDefine3.Name = "labelEfuseDefine3";
            this.labelEfuseDefine3.Padding = new Padding(0, 5, 0, 0);
            this.labelEfuseDefine3.Size = new Size(67, 20);
            this.labelEfuseDefine3.TabIndex = 0;
            this.labelEfuseDefine3.Text = "Start Offset:";
            // Gets no text here; initialDetailPanelUI writes the parse status into it. It is added
            // between tbLength and tbStartOffset, so with Dock Left it lands just right of the
            // offset box.
            this.labelEfuseDefine5.AutoSize = true;
            this.labelEfuseDefine5.Dock = DockStyle.Left;
            this.labelEfuseDefine5.Font = new Font("Times New Roman", 9F);
            this.labelEfuseDefine5.Location = new Point(10, 0);
            this.labelEfuseDefine5.Name = "labelEfuseDefine5";
            this.labelEfuseDefine5.Padding = new Padding(0, 5, 0, 0);
            this.labelEfuseDefine5.Size = new Size(67, 20);
            this.labelEfuseDefine5.TabIndex = 4;
            this.panelEfuseDefine2.Controls.Add(this.btnOpenMakefile);
            this.panelEfuseDefine2.Controls.Add(this.btnOpenOtp);
            this.panelEfuseDefine2.Dock = DockStyle.Bottom;
            this.panelEfuseDefine2.Location = new Point(3, 398);
            this.panelEfuseDefine2.Name = "panelEfuseDefine2";
            this.panelEfuseDefine2.Padding = new Padding(10, 10, 10, 10);
            this.panelEfuseDefine2.Size = new Size(679, 50);
            this.panelEfuseDefine2.TabIndex = 1;
            this.btnOpenMakefile.Dock = DockStyle.Right;
            this.btnOpenMakefile.Font = new Font("Times New Roman", 9F);
            this.btnOpenMakefile.Location = new Point(529, 10);
            this.btnOpenMakefile.Name = "btnOpenMakefile";
            this.btnOpenMakefile.Size = new Size(140, 28);
            this.btnOpenMakefile.TabIndex = 1;
            this.btnOpenMakefile.Text = "Open Makefile Folder";
            this.btnOpenMakefile.UseVisualStyleBackColor = true;
            // Both folder buttons share openDefineFile_Click, which tells them apart by sender.
            this.btnOpenMakefile.Click += new EventHandler(this.openDefineFile_Click);
            this.btnOpenOtp.Dock = DockStyle.Left;
            this.btnOpenOtp.Font = new Font("Times New Roman", 9F);
            this.btnOpenOtp.Location = new Point(10, 10);
            this.btnOpenOtp.Name = "btnOpenOtp";
            this.btnOpenOtp.Size = new Size(140, 28);
            this.btnOpenOtp.TabIndex = 0;
            this.btnOpenOtp.Text = "Open Otp Folder";
            this.btnOpenOtp.UseVisualStyleBackColor = true;
            this.btnOpenOtp.Click += new EventHandler(this.openDefineFile_Click);
            this.panelEfuseDefine1.Controls.Add(this.tbVariableDefine);
            this.panelEfuseDefine1.Controls.Add(this.labelEfuseDefine1);
            this.panelEfuseDefine1.Dock = DockStyle.Top;
            this.panelEfuseDefine1.Location = new Point(3, 22);
            this.panelEfuseDefine1.Name = "panelEfuseDefine1";
            this.panelEfuseDefine1.Padding = new Padding(10);
            this.panelEfuseDefine1.Size = new Size(679, 43);
            this.panelEfuseDefine1.TabIndex = 0;
            this.tbVariableDefine.Dock = DockStyle.Fill;
            this.tbVariableDefine.Font = new Font("Times New Roman", 9F);
            this.tbVariableDefine.Location = new Point(96, 10);
            this.tbVariableDefine.Name = "tbVariableDefine";
            this.tbVariableDefine.ReadOnly = true;
            this.tbVariableDefine.Size = new Size(573, 21);
            this.tbVariableDefine.TabIndex = 1;
            this.tbVariableDefine.TextAlign = HorizontalAlignment.Right;
            this.labelEfuseDefine1.AutoSize = true;
            this.labelEfuseDefine1.Dock = DockStyle.Left;
            this.labelEfuseDefine1.Font = new Font("Times New Roman", 9F);
            this.labelEfuseDefine1.Location = new Point(10, 10);
            this.labelEfuseDefine1.Name = "labelEfuseDefine1";
            this.labelEfuseDefine1.Padding = new Padding(0, 5, 0, 0);
            this.labelEfuseDefine1.Size = new Size(86, 20);
            this.labelEfuseDefine1.TabIndex = 0;
            this.labelEfuseDefine1.Text = "Variable Define: ";

            scDetailHomePanel.BorderStyle = BorderStyle.None;
            scDetailHomePanel.Dock = DockStyle.Fill;
            scDetailHomePanel.Location = new Point(0, 0);
            scDetailHomePanel.Name = "scDetailHomePanel";

            // Set the SplitContainer controls
            scDetailHomePanel.Panel1.Controls.Add(gbDataSetting);
            // gbDataSetting goes in the left pane and gbEfuseSetting in the right. With the
            // default vertical split, SplitterDistance 414 is the left pane's width in pixels.
            scDetailHomePanel.Panel2.Controls.Add(gbEfuseSetting);
            scDetailHomePanel.Size = new Size(1000, 459);
            scDetailHomePanel.SplitterDistance = 414;
            scDetailHomePanel.TabIndex = 0;

            // Add the components to the Panel
            homePanel.Controls.Add(scDetailHomePanel);
            this.homePanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.homePanel.Location = new System.Drawing.Point(0, 0);
            this.homePanel.Name = "homePanel";
            this.homePanel.Size = new System.Drawing.Size(707, 328);
            this.homePanel.TabIndex = 5;
            // initialDetailPanelUI writes straight into the controls, so it has to run after all
            // of them are created above.
            setDetailPanel(homePanel);
            initialDetailPanelUI();
        }

        /// <summary>
        /// Called after the user picks the other format, so the radio already names the target
        /// format while the text is still in the old one. The endian radio has not changed, so the
        /// text is parsed and rewritten in that same order. For example, with Little Endian checked
        /// and Hex just chosen, L_BinaryStringToByteArray reads the binary text and
        /// L_ByteToString16 prints it.
        /// </summary>
        private void updateCurrentTextHexOrBinarySetting()
        {
            String org_str = rtbDataSectionDisplay.Text;
            if (org_str == null)
            {
                MessageBox.Show("String transform failed, current text is TextBox shouldn't be empty!");
                return;
            }
            String transform_str;
            byte[] buf;
            if (rbDataSectionHex.Checked)
            {
                // change to hex string
                if (rbDataSectionLittleEndian.Checked)
                {
                    buf = StringTransform.L_BinaryStringToByteArray(org_str);
                    // On a parse failure the method returns before updateRtbBoxSetting. mTextHex
                    // keeps the old format and the text is left as it was, while the radio stays
                    // on the new choice.
                    if (buf == null)
                    {
                        MessageBox.Show("String transform failed, current text is TextBox format error!");
                        return;
                    }
                    transform_str = StringTransform.L_ByteToString16(buf);
                }
                else
                {
                    buf = StringTransform.B_BinaryStringToByteArray(org_str);
                    if (buf == null)
                    {
                        MessageBox.Show("String transform failed, current text is TextBox format error!");
                        return;
                    }
                    transform_str = StringTransform.B_ByteToString16(buf);
                }
            }
            else
            {
                // change to binary string
                if (rbDataSectionLittleEndian.Checked)
                {
                    buf = StringTransform.L_String16ToByte(org_str);
                    if (buf == null)
                    {
                        MessageBox.Show("String transform failed, current text is TextBox format error!");
                        return;
                    }
                    transform_str = StringTransform.L_ByteArrayToBinaryString(buf);
                }
                else
                {
                    buf = StringTransform.B_String16ToByte(org_str);
                    if (buf == null)
                    {
                        MessageBox.Show("String transform failed, current text is TextBox format error!");
                        return;
                    }
                    transform_str = StringTransform.B_ByteArrayToBinaryString(buf);
                }
            }
            // Runs only once the conversion has succeeded, so mTextHex and mTextBigEndian change
            // together with the text.
            updateRtbBoxSetting();
            rtbDataSectionDisplay.Text = transform_str;
        }

        /// <summary>
        /// Mirror of the format switch. The endian radio already names the new order, so the text
        /// is parsed in the opposite order and written in the new one, keeping its format. With Hex
        /// checked and Big Endian just chosen, L_String16ToByte reads the little-endian hex and
        /// B_ByteToString16 writes it big-endian.
        /// </summary>
        private void updateCurrentTextBigOrLittleSetting()
        {
            String org_str = rtbDataSectionDisplay.Text;
            if (org_str == null)
            {
                MessageBox.Show("String transform failed, current text is TextBox shouldn't be empty!");
                return;
            }
            String transform_str;
            byte[] buf;
            if (rbDataSectionBigEndian.Checked)
            {
                // change to big
                if (rbDataSectionHex.Checked)
                {
                    buf = StringTransform.L_String16ToByte(org_str);
                    if (buf == null)
                    {
                        MessageBox.Show("String transform failed, current text is TextBox format error!");
                        return;
                    }
                    transform_str = StringTransform.B_ByteToString16(buf);
                }
                else
                {
                    buf = StringTransform.L_BinaryStringToByteArray(org_str);
                    if (buf == null)
                    {
                        MessageBox.Show("String transform failed, current text is TextBox format error!");
                        return;
                    }
                    transform_str = StringTransform.B_ByteArrayToBinaryString(buf);
                }
            }
            else
            {
                // change to little
                if (rbDataSectionHex.Checked)
                {
                    buf = StringTransform.B_String16ToByte(org_str);
                    if (buf == null)
                    {
                        MessageBox.Show("String transform failed, current text is TextBox format error!");
                        return;
                    }
                    transform_str = StringTransform.L_ByteToString16(buf);
                }
                else
                {
                    buf = StringTransform.B_BinaryStringToByteArray(org_str);
                    if (buf == null)
                    {
                        MessageBox.Show("String transform failed, current text is TextBox format error!");
                        return;
                    }
                    transform_str = StringTransform.L_ByteArrayToBinaryString(buf);
                }
            }
            updateRtbBoxSetting();
            rtbDataSectionDisplay.Text = transform_str;
        }

        /// <summary>
        /// Reads both radio pairs and passes codes to the data box, mode first: mode 1 for big and
        /// 2 for little endian, display type 1 for hex and 2 for binary. It also records the same
        /// state in mTextHex and mTextBigEndian, which the click handlers compare against.
        /// </summary>
        private void updateRtbBoxSetting()
        {
            int disType = rbDataSectionHex.Checked ? 1 : 2;
            int disMode = rbDataSectionBigEndian.Checked ? 1 : 2;
            rtbDataSectionDisplay.setEndianModeAndDisplayType(disMode, disType);
            mTextHex = rbDataSectionHex.Checked;
            mTextBigEndian = rbDataSectionBigEndian.Checked;
        }

        /// <summary>
        /// Resets the radios to big-endian hex before loading mData, because mData is written with
        /// B_ByteToString16 at the end. Setting Checked here does not fire the Click handlers, so
        /// no conversion runs on the old text.
        /// </summary>
        public override void initialDetailPanelUI()
        {
            rbDataSectionBigEndian.Checked = true;
            rbDataSectionHex.Checked = true;
            updateRtbBoxSetting();
            gbDataSetting.Text = getListDisplayString();

            // Any count other than 1 is shown in brackets: ArrayCount 4 on VarName "key" of
            // VarType T gives "T key[4]". A count of 1 shows plain "T key".
            if (mStructObject.ArrayCount != 1)
            {
                tbVariableDefine.Text = mStructObject.VarType + " " + mStructObject.VarName + "[" + mStructObject.ArrayCount + "]";
            }
            else
            {
                tbVariableDefine.Text = mStructObject.VarType + " " + mStructObject.VarName;
            }

            rtbComment.Text = mStructObject.VarComment;
            // The start offset is shown in bytes as hex: StartBitOffset 4096 gives 4096 / 8 = 512,
            // shown as "0x200". Integer division drops bits past a byte boundary, so 4100 also
            // shows 0x200.
            tbStartOffset.Text = "0x" + (mStructObject.StartBitOffset / 8).ToString("X");
            // Length is the byte count in decimal; BitLength 256 shows "32", the same BitLength /
            // 8 used by the size check in Save.
            tbLength.Text = Convert.ToString(mStructObject.BitLength / 8);
            // A non-zero diff offset is flagged in red. The same value also shifts the byte limit
            // that Save accepts.
            if (mCurrentEfuseDiffOffset == 0)
            {
                labelEfuseDefine5.Text = "Efuse struct parse success.";
                labelEfuseDefine5.ForeColor = SystemColors.ControlText;
            }
            else
            {
                labelEfuseDefine5.Text = "May be Efuse struct parse failed, Diff: " + mCurrentEfuseDiffOffset;
                labelEfuseDefine5.ForeColor = System.Drawing.Color.Red;
            }
            // mData from the base section is shown as big-endian hex, matching the radios and
            // flags set at the top of this method.
            rtbDataSectionDisplay.Text = StringTransform.B_ByteToString16(mData);
        }

        /// <summary>
        /// Empty override; the tag argument is ignored.
        /// </summary>
        public override void initialDataSectionSelection(object tag) { }
    }
}
