/*
 * Parses one data entry of a data file (a two-byte offset, a one-byte length, then that many
 * payload bytes) and splits the payload into efuse sections that two shared layout managers look
 * up by absolute offset. initial must run first: it fills the header and payload, builds the
 * sections, and gives each one its list index and two forwarding callbacks. Edits come back in two
 * ways: a section reports new bytes through EfuseSectionDataChangedCallback, which patches the
 * payload, or the detail panel's text is parsed and saved whole. Both paths then notify the owner
 * through the change callback. A zero length byte turns the rest of the file into one empty entry
 * that has no editor.
 */
using System;
using System.Collections.Generic;
using LantaTo.EfuseStruct;
using LantaTo.SpecialEfuseStruction;
using System.Windows.Forms;
using System.Drawing;

namespace LantaTo.Utils
{
    /// <summary>
    /// The raw header bytes and the payload are what gets written back; the inherited start bit and
    /// bit length place the entry within the whole file.
    /// </summary>
    public class BaseDataSection : BaseBTConfigObject
    {
        /// <summary>
        /// Header layout is two offset bytes followed by one length byte, so the payload starts
        /// three bytes after the entry start.
        /// </summary>
        public static int LENGTH_HEADER_OFFSET = 2;
        public static int LENGTH_HEADER_LENGTH = 1;
        public static int LENGTH_HEADER = LENGTH_HEADER_LENGTH + LENGTH_HEADER_OFFSET;
        /// <summary>
        /// The length header is a single byte, so both save paths reject payloads above this.
        /// </summary>
        public static int MAX_DATA_ENTRY_LENGTH = 255;

        /// <summary>
        /// Raw offset header bytes, read as an unsigned 16-bit value by getDataEntryStartOffset.
        /// </summary>
        private byte[] mHeaderOffset;
        /// <summary>
        /// Holds the payload length; for an empty entry it keeps only the low eight bits of the
        /// real span.
        /// </summary>
        private byte[] mHeaderLength;
        /// <summary>
        /// Payload only, without the three header bytes; it stays null for an empty entry.
        /// </summary>
        private byte[] mData;
        /// <summary>
        /// Entry number shown in the list strings; only the count constructor sets it.
        /// </summary>
        private int mDataEntryCount;

        /// <summary>
        /// Results returned by initial; the header check runs before the length check, so a file
        /// too short for both reports code 1.
        /// </summary>
        public const int SUCCESS = 0;
        public const int ERROR_CODE_HEADER_LENGTH_ERROR = 1;
        public const int ERROR_CODE_DATA_LENGTH_ERROR = 2;
        public const int ERROR_CODE_SPECIAL_EFUSE_SECTION_DUPLICATE = 3;

        /// <summary>
        /// Sections in payload order; each one's index equals the efuseListCount it was given,
        /// which EfuseSectionDataChangedCallback uses to find it again.
        /// </summary>
        private List<BaseEfuseSection> mEfuseEntryList = new List<BaseEfuseSection>();

        /// <summary>
        /// Called with a change type after the payload changes: SPECIAL when its size may have
        /// changed, NORMAL for an in-place edit.
        /// </summary>
        private NotifyDataSectionDataChangedCallback mCallback;
        /// <summary>
        /// Receives section selection events, passed on unchanged by DataSelectionChangedCallback.
        /// </summary>
        private NotifyVariableSelectCallback mVariableCallback;

        /// <summary>
        /// Set by initial when the length byte is 0; the panel methods then return at once and
        /// getDataEntryLength reads the bit span instead.
        /// </summary>
        public bool isEmptyDataSection = false;
        /// <summary>
        /// Shared layout lookups by absolute offset used by initial; at each position the special
        /// manager is tried before this one.
        /// </summary>
        private GlobalGenerateEfuseStructObject mGlobalGenerateEfuseStructObject;
        private SpecialEfuseManager mSpecialEfuseManager;

        /// <summary>
        /// Detail panel controls, created only by initialDetailPanel, so they stay null for an
        /// empty entry and until the panel is built.
        /// </summary>
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.RadioButton rbDataSectionBinary;
        private System.Windows.Forms.RadioButton rbDataSectionHex;
        private TelnezaControlLibrary.RichTextWithRowNumber rtbDataSectionDisplay;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Panel homePanel;
        private System.Windows.Forms.Button btnDataSectionSave;
        private System.Windows.Forms.RadioButton rbDataSectionBigEndian;
        private System.Windows.Forms.RadioButton rbDataSectionLittleEndian;
        private System.Windows.Forms.GroupBox gbDataSetting;
        // The format and byte order the text is in; a click on the radio that is already checked
        // leaves the text alone.
        private bool mTextHex;
        private bool mTextBigEndian;

        public delegate void NotifyDataSectionDataChangedCallback(int type);
        public delegate void NotifyVariableSelectCallback(int bitDiff, int bitLength, object tag);

        /// <summary>
        /// Builds a bare entry numbered cnt; initial must still read the header and payload. Brown
        /// is the list colour for a normal entry and is switched to red if the entry turns out
        /// empty.
        /// </summary>
        public BaseDataSection(int cnt)
        {
            mHeaderOffset = new byte[LENGTH_HEADER_OFFSET];
            mHeaderLength = new byte[LENGTH_HEADER_LENGTH];
            isEmptyDataSection = false;
            setListDisplayForeColor(Color.Brown);
            mDataEntryCount = cnt;
            mGlobalGenerateEfuseStructObject = GlobalGenerateEfuseStructObject.getInstance();
            mSpecialEfuseManager = SpecialEfuseManager.getInstance();
        }

        /// <summary>
        /// Builds an entry from a payload and two offset bytes, taking the length byte from the
        /// payload size; no managers, callbacks or sections are set here. For null or empty data
        /// the payload stays null and the length byte stays 0.
        /// </summary>
        public BaseDataSection(byte[] data, byte[] offset)
        {
            mHeaderOffset = new byte[LENGTH_HEADER_OFFSET];
            mHeaderLength = new byte[LENGTH_HEADER_LENGTH];
            Array.Copy(offset, mHeaderOffset, LENGTH_HEADER_OFFSET);
            updateDataSectionByData(data);
        }

        /// <summary>
        /// Reads the entry at byte startOffset of data and returns SUCCESS or an error code. The
        /// callbacks are stored first so the sections' reports can reach the owner. Example: a
        /// 50-byte file, startOffset 40 and a length byte of 8 needs 40 + 3 + 8 = 51 bytes, so it
        /// returns ERROR_CODE_DATA_LENGTH_ERROR.
        /// </summary>
        public int initial (byte[] data, int startOffset, NotifyDataSectionDataChangedCallback callback, NotifyVariableSelectCallback variableCallback)
        {
            if (data.Length - startOffset < LENGTH_HEADER)
                return ERROR_CODE_HEADER_LENGTH_ERROR;

            mCallback = callback;
            mVariableCallback = variableCallback;
            // The start is kept in bits; every section start below is derived from it.
            setStartOffsetBit(startOffset * 8);
            Array.Copy(data, startOffset, mHeaderOffset, 0, mHeaderOffset.Length);
            Array.Copy(data, LENGTH_HEADER_OFFSET + startOffset, mHeaderLength, 0, mHeaderLength.Length);

            // A length byte of 0 marks the rest of the file as empty space: its length is the
            // remaining byte count, kept in the bit span as it may pass one byte, and no payload or
            // sections are parsed.
            if (getDataEntryLength() == 0) {
                // Example: with 300 bytes left the header byte becomes 44 (300 truncated to eight
                // bits), while getDataEntryLength reports 300 from the bit span.
                mHeaderLength[0] = (byte)(data.Length - startOffset);
                isEmptyDataSection = true;
                setLengthBit((data.Length - startOffset) * 8);
                setListDisplayForeColor(Color.Red);
                setListDisplayString("Empty entry, length: " + getDataEntryLength());
                return SUCCESS;
            }

            if (data.Length < getDataEntryLength() + LENGTH_HEADER + startOffset)
                return ERROR_CODE_DATA_LENGTH_ERROR;

            mData = new byte[getDataEntryLength()];
            Array.Copy(data, LENGTH_HEADER + startOffset, mData, 0, mData.Length);
            // The span includes the header, so a 10-byte payload spans 104 bits.
            setLengthBit((getDataEntryLength() + LENGTH_HEADER) * 8);
            setListDisplayString("Data entry[" + mDataEntryCount + "], Offset: " + StringTransform.L_ByteToListDisplayString16(mHeaderOffset) +
                ", Length: " + getDataEntryLength());

            // If no layouts are loaded, the payload stays one undivided block with no sections.
            if (mGlobalGenerateEfuseStructObject.SubStructList != null)
            {
                int parseDataOffsetByteCount = 0;
                int efuseListCount = 0;
                // Entry offset plus bytes consumed gives the absolute offset looked up on each
                // pass.
                int currentDataEntryOffset = BitConverter.ToUInt16(mHeaderOffset, 0);
                // Each pass takes one section starting at parseDataOffsetByteCount; a section that
                // would reach or pass the payload end takes everything that remains and ends the
                // loop. Example: entry offset 16, a 10-byte payload, and a 32-bit section at byte
                // 16 takes 4 bytes; a 64-bit section at byte 20 wants 8, but only 6 remain, so it
                // takes 6 and parsing stops.
                while (parseDataOffsetByteCount < mData.Length) {
                    SpecialEfuseSection matchedSpecialEfuseSection = mSpecialEfuseManager.getMatchedStructObject(currentDataEntryOffset + parseDataOffsetByteCount);
                    // A special section that is already initialised is passed over here, and the
                    // normal layouts are tried for this offset instead.
                    if (matchedSpecialEfuseSection != null && !matchedSpecialEfuseSection.IsInitial) {
                        SpecialEfuseSection ses = matchedSpecialEfuseSection;
                        // diffOffsetByte is how far the defined start lies past the current
                        // position; adding it to the length makes the slice run from the current
                        // position to the defined end.
                        int diffOffsetByte = (ses.DefStartBitOffset / 8) - getDataEntryStartOffset() - parseDataOffsetByteCount;
                        if (ses.DefBitLength / 8 + diffOffsetByte >= mData.Length - parseDataOffsetByteCount) {
                            byte[] mTmpData = new byte[mData.Length - parseDataOffsetByteCount];
                            Array.Copy(mData, parseDataOffsetByteCount, mTmpData, 0, mTmpData.Length);
                            // The start bit passed in is the slice's place in the file: entry
                            // start, plus the header, plus the bytes consumed.
                            ses.initial(mTmpData, getStartOffsetBit() + (LENGTH_HEADER + parseDataOffsetByteCount) * 8,
                                diffOffsetByte, EfuseSectionDataChangedCallback, DataSelectionChangedCallback, efuseListCount);
                            parseDataOffsetByteCount = mData.Length;
                        } else {
                            byte[] mTmpData = new byte[ses.DefBitLength / 8 + diffOffsetByte];
                            Array.Copy(mData, parseDataOffsetByteCount, mTmpData, 0, mTmpData.Length);
                            ses.initial(mTmpData, getStartOffsetBit() + (LENGTH_HEADER + parseDataOffsetByteCount) * 8,
                                diffOffsetByte, EfuseSectionDataChangedCallback, DataSelectionChangedCallback, efuseListCount);
                            parseDataOffsetByteCount += ses.DefBitLength / 8 + diffOffsetByte;
                        }
                        mEfuseEntryList.Add(ses);
                    } else {
                        StructObject structObject = mGlobalGenerateEfuseStructObject.getMatchedStructObject(currentDataEntryOffset + parseDataOffsetByteCount);
                        // No layout at this offset ends parsing, and the payload bytes that remain
                        // get no section.
                        if (structObject == null)
                            break;

                        // Same slicing rule as the special branch, with a new section object built
                        // from the layout.
                        int diffOffsetByte = (structObject.StartBitOffset / 8) - getDataEntryStartOffset() - parseDataOffsetByteCount;
                        NormalEfuseSection nes;
                        if (structObject.BitLength / 8 + diffOffsetByte >= mData.Length - parseDataOffsetByteCount)
                        {
                            byte[] mTmpData = new byte[mData.Length - parseDataOffsetByteCount];
                            Array.Copy(mData, parseDataOffsetByteCount, mTmpData, 0, mTmpData.Length);
                            nes = new NormalEfuseSection(structObject);
                            nes.initial(mTmpData, getStartOffsetBit() + (LENGTH_HEADER + parseDataOffsetByteCount) * 8,
                                diffOffsetByte, EfuseSectionDataChangedCallback, DataSelectionChangedCallback, efuseListCount);
                            parseDataOffsetByteCount = mData.Length;
                        }
                        else
                        {
                            byte[] mTmpData = new byte[structObject.BitLength / 8 + diffOffsetByte];
                            Array.Copy(mData, parseDataOffsetByteCount, mTmpData, 0, mTmpData.Length);
                            nes = new NormalEfuseSection(structObject);
                            nes.initial(mTmpData, getStartOffsetBit() + (LENGTH_HEADER + parseDataOffsetByteCount) * 8,
                                diffOffsetByte, EfuseSectionDataChangedCallback, DataSelectionChangedCallback, efuseListCount);
                            parseDataOffsetByteCount += structObject.BitLength / 8 + diffOffsetByte;
                        }
                        mEfuseEntryList.Add(nes);
                    }

                    // The index advances only after a section is added, so it always equals that
                    // section's position in the list.
                    efuseListCount++;
                }
            }

            // Reached only for a non-empty entry; the empty path returns before this point.
            initialSubListItem();

            return SUCCESS;
        }

        /// <summary>
        /// Lists the offset and length header fields as separate items covering 16 and 8 bits from
        /// the entry start, followed by the sections in payload order.
        /// </summary>
        private void initialSubListItem()
        {
            initialListSubItems();

            BaseSimpleObject bso = new BaseSimpleObject("Offset: " + StringTransform.L_ByteToListDisplayString16(mHeaderOffset));
            bso.setListDisplayForeColor(getListDisplayForeColor());
            bso.setStartOffsetBit(getStartOffsetBit());
            bso.setLengthBit(LENGTH_HEADER_OFFSET * 8);

            BaseSimpleObject bso1 = new BaseSimpleObject("Length: " + getDataEntryLength());
            bso1.setListDisplayForeColor(getListDisplayForeColor());
            bso1.setStartOffsetBit(getStartOffsetBit() + LENGTH_HEADER_OFFSET * 8);
            bso1.setLengthBit(LENGTH_HEADER_LENGTH * 8);

            addToListSubItems(bso);
            addToListSubItems(bso1);

            foreach (BaseEfuseSection mes in mEfuseEntryList)
                addToListSubItems(mes);
        }

        public int getDataEntryLength()
        {
            // An empty entry can pass 255 bytes, so its length comes from the bit span; other
            // entries use the header byte, which updateDataSectionByData rewrites on every save.
            return isEmptyDataSection ? getLengthBit() / 8 : mHeaderLength[0];
        }

        /// <summary>
        /// Returns the stored array itself, so a caller that changes it changes this entry's
        /// header.
        /// </summary>
        public byte[] getLength()
        {
            return mHeaderLength;
        }

        public byte[] getOffset()
        {
            return mHeaderOffset;
        }

        /// <summary>
        /// Reads the two header bytes as an unsigned value in the machine's byte order; on a
        /// little-endian machine the bytes 0x10, 0x00 read as 16.
        /// </summary>
        public int getDataEntryStartOffset()
        {
            return BitConverter.ToUInt16(mHeaderOffset, 0);
        }

        public string getSimpleDisplayString()
        {
            return "Data entry["+ mDataEntryCount + "]";
        }

        /// <summary>
        /// Replaces the payload with a copy of data and stores its low eight bits as the length
        /// byte; null or empty input leaves both unchanged. Callers keep the size at or under 255
        /// beforehand. The bit span and the section list are not touched here.
        /// </summary>
        private void updateDataSectionByData(byte[] data)
        {
            if (data == null || data.Length == 0)
                return;

            int newLength = data.Length;
            mData = new byte[newLength];
            Array.Copy(data, mData, newLength);
            mHeaderLength[0] = (byte)(newLength & 0xFF);
        }

        /// <summary>
        /// Serialises the entry in file order: offset bytes, length byte, then payload, so a 4-byte
        /// payload gives 7 bytes. An empty entry gives its full span as zero bytes with no header.
        /// </summary>
        public byte[] getDataSectionRealData()
        {
            if (!isEmptyDataSection)
            {
                byte[] bRet = new byte[getDataEntryLength() + LENGTH_HEADER];
                Array.Copy(mHeaderOffset, 0, bRet, 0, LENGTH_HEADER_OFFSET);
                Array.Copy(mHeaderLength, 0, bRet, LENGTH_HEADER_OFFSET, LENGTH_HEADER_LENGTH);
                Array.Copy(mData, 0, bRet, LENGTH_HEADER, getDataEntryLength());
                return bRet;
            }
            return new byte[getDataEntryLength()];
        }




        /// <summary>
        /// Wired to Click rather than CheckedChanged, so setting Checked from code never starts a
        /// conversion.
        /// </summary>
        private void hexOrBinary_CheckedChanged(object sender, EventArgs e)
        {
            if (rbDataSectionHex.Checked != mTextHex)
                updateCurrentTextHexOrBinarySetting();
        }

        private void bigOrLittle_CheckedChanged(object sender, EventArgs e)
        {
            if (rbDataSectionBigEndian.Checked != mTextBigEndian)
                updateCurrentTextBigOrLittleSetting();
        }

        /// <summary>
        /// Parses the whole text in the format and byte order the radios show and makes it the new
        /// payload. Results over 255 bytes are refused because the length header is one byte;
        /// SPECIAL tells the owner that the size may have changed.
        /// </summary>
        private void btnDataSectionSave_Click(object sender, EventArgs e)
        {
            string tmp = rtbDataSectionDisplay.Text;
            if (tmp.Length == 0)
            {
                MessageBox.Show("Save Data Section failed, data shouldn't empty!");
                return;
            }

            byte[] dataRet;
            if (rbDataSectionBinary.Checked)
            {
                if (rbDataSectionBigEndian.Checked)
                    dataRet = StringTransform.B_BinaryStringToByteArray(tmp);
                else
                    dataRet = StringTransform.L_BinaryStringToByteArray(tmp);
            }
            else {
                if (rbDataSectionBigEndian.Checked)
                    dataRet = StringTransform.B_String16ToByte(tmp);
                else
                    dataRet = StringTransform.L_String16ToByte(tmp);
            }

            if (dataRet == null || dataRet.Length > MAX_DATA_ENTRY_LENGTH)
            {
                MessageBox.Show("Save Data Section failed, data format or length error!");
                return;
            }

            updateDataSectionByData(dataRet);
            mCallback(DATA_CHANGE_TYPE_SPECIAL);
        }

        /// <summary>
        /// Builds the editor only for a non-empty entry: format radios on top, a text box filling
        /// the middle, and the save button with the byte order radios at the bottom, all inside a
        /// group box in homePanel. Radio buttons that share a panel exclude each other, so each
        /// panel holds one choice.
        /// </summary>
        public override void initialDetailPanel() {
            if (isEmptyDataSection)
                return;

            panel1 = new System.Windows.Forms.Panel();
            rbDataSectionBinary = new System.Windows.Forms.RadioButton();
            rbDataSectionHex = new System.Windows.Forms.RadioButton();
            rtbDataSectionDisplay = new TelnezaControlLibrary.RichTextWithRowNumber();
            panel2 = new System.Windows.Forms.Panel();
            panel4 = new System.Windows.Forms.Panel();
            homePanel = new System.Windows.Forms.Panel();
            btnDataSectionSave = new System.Windows.Forms.Button();
            rbDataSectionBigEndian = new System.Windows.Forms.RadioButton();
            rbDataSectionLittleEndian = new System.Windows.Forms.RadioButton();
            gbDataSetting = new System.Windows.Forms.GroupBox();
            // 
            // panel1
            // 
            panel1.Controls.Add(this.rbDataSectionHex);
            panel1.Controls.Add(this.rbDataSectionBinary);
            panel1.Dock = System.Windows.Forms.DockStyle.Top;
            panel1.Location = new System.Drawing.Point(10, 10);
            panel1.Name = "panel1";
            panel1.Size = new System.Drawing.Size(687, 20);
            panel1.Padding = new System.Windows.Forms.Padding(10, 0, 10, 0);
            panel1.TabIndex = 0;
            // 
            // rbDataSectionBinary
            // 
            this.rbDataSectionBinary.AutoSize = true;
            this.rbDataSectionBinary.Dock = System.Windows.Forms.DockStyle.Right;
            this.rbDataSectionBinary.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbDataSectionBinary.Location = new System.Drawing.Point(621, 0);
            this.rbDataSectionBinary.Name = "rbDataSectionBinary";
            this.rbDataSectionBinary.Size = new System.Drawing.Size(66, 20);
            this.rbDataSectionBinary.TabIndex = 0;
            this.rbDataSectionBinary.Text = "Binary";
            this.rbDataSectionBinary.UseVisualStyleBackColor = true;
            this.rbDataSectionBinary.Click += new System.EventHandler(this.hexOrBinary_CheckedChanged);
            // 
            // rbDataSectionHex
            // 
            this.rbDataSectionHex.AutoSize = true;
            // Hex starts checked, but initialDetailPanelUI sets both choices again before any text
            // is shown.
            this.rbDataSectionHex.Checked = true;
            this.rbDataSectionHex.Dock = System.Windows.Forms.DockStyle.Right;
            this.rbDataSectionHex.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbDataSectionHex.Location = new System.Drawing.Point(569, 0);
            this.rbDataSectionHex.Name = "rbDataSectionHex";
            this.rbDataSectionHex.Size = new System.Drawing.Size(52, 20);
            this.rbDataSectionHex.TabIndex = 1;
            this.rbDataSectionHex.TabStop = true;
            this.rbDataSectionHex.Text = "Hex";
            this.rbDataSectionHex.UseVisualStyleBackColor = true;
            this.rbDataSectionHex.Click += new System.EventHandler(this.hexOrBinary_CheckedChanged); 
            // 
            // rtbDataSectionDisplay
            // 
            this.rtbDataSectionDisplay.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rtbDataSectionDisplay.Location = new System.Drawing.Point(5, 5);
            this.rtbDataSectionDisplay.Name = "rtbDataSection";
            this.rtbDataSectionDisplay.Size = new System.Drawing.Size(677, 217);
            this.rtbDataSectionDisplay.TabIndex = 0;
            this.rtbDataSectionDisplay.Text = "";
            // 
            // panel2
            // 
            panel2.Controls.Add(this.rtbDataSectionDisplay);
            panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            panel2.Location = new System.Drawing.Point(10, 50);
            panel2.Name = "panel2";
            panel2.Padding = new System.Windows.Forms.Padding(10);
            panel2.Size = new System.Drawing.Size(687, 227);
            panel2.TabIndex = 4;
            // 
            // homePanel
            // 
            this.homePanel.Controls.Add(gbDataSetting);
            this.homePanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.homePanel.Location = new System.Drawing.Point(0, 0);
            this.homePanel.Name = "homePanel";
            this.homePanel.Size = new System.Drawing.Size(707, 328);
            this.homePanel.TabIndex = 5;
            // 
            // gbDataSetting
            // 
            gbDataSetting.Controls.Add(this.panel2);
            gbDataSetting.Controls.Add(this.panel4);
            gbDataSetting.Controls.Add(this.panel1);
            gbDataSetting.Dock = System.Windows.Forms.DockStyle.Fill;
            gbDataSetting.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            gbDataSetting.Location = new System.Drawing.Point(0, 0);
            gbDataSetting.Name = "gbDataSetting";
            gbDataSetting.Size = new System.Drawing.Size(685, 459);
            gbDataSetting.TabIndex = 0;
            gbDataSetting.TabStop = false;
            gbDataSetting.Text = "";
            // 
            // panel4
            // 
            panel4.Controls.Add(this.btnDataSectionSave);
            panel4.Controls.Add(this.rbDataSectionLittleEndian);
            panel4.Controls.Add(this.rbDataSectionBigEndian);
            panel4.Dock = System.Windows.Forms.DockStyle.Bottom;
            panel4.Location = new System.Drawing.Point(10, 277);
            panel4.Name = "panel4";
            panel4.Padding = new System.Windows.Forms.Padding(10);
            panel4.Size = new System.Drawing.Size(687, 50);
            panel4.TabIndex = 3;
            // 
            // btnDataSectionSave
            // 
            this.btnDataSectionSave.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnDataSectionSave.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDataSectionSave.Location = new System.Drawing.Point(607, 5);
            this.btnDataSectionSave.Name = "btnDataSectionSave";
            this.btnDataSectionSave.Size = new System.Drawing.Size(75, 28);
            this.btnDataSectionSave.TabIndex = 0;
            this.btnDataSectionSave.Text = "Save";
            this.btnDataSectionSave.UseVisualStyleBackColor = true;
            this.btnDataSectionSave.Click += new System.EventHandler(this.btnDataSectionSave_Click); 
            // 
            // rbDataSectionBigEndian
            // 
            this.rbDataSectionBigEndian.AutoSize = true;
            this.rbDataSectionBigEndian.Dock = System.Windows.Forms.DockStyle.Left;
            this.rbDataSectionBigEndian.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbDataSectionBigEndian.Location = new System.Drawing.Point(621, 0);
            this.rbDataSectionBigEndian.Name = "rbDataSectionBigEndian";
            this.rbDataSectionBigEndian.Size = new System.Drawing.Size(66, 30);
            this.rbDataSectionBigEndian.TabIndex = 0;
            this.rbDataSectionBigEndian.Text = "Big Endian";
            this.rbDataSectionBigEndian.UseVisualStyleBackColor = true;
            this.rbDataSectionBigEndian.Click += new System.EventHandler(this.bigOrLittle_CheckedChanged);
            // 
            // rbDataSectionLittleEndian
            // 
            this.rbDataSectionLittleEndian.AutoSize = true;
            this.rbDataSectionLittleEndian.Dock = System.Windows.Forms.DockStyle.Left;
            this.rbDataSectionLittleEndian.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbDataSectionLittleEndian.Location = new System.Drawing.Point(569, 0);
            this.rbDataSectionLittleEndian.Name = "rbDataSectionLittleEndian";
            this.rbDataSectionLittleEndian.Size = new System.Drawing.Size(52, 30);
            this.rbDataSectionLittleEndian.TabIndex = 1;
            this.rbDataSectionLittleEndian.TabStop = true;
            this.rbDataSectionLittleEndian.Text = "Little Endian";
            this.rbDataSectionLittleEndian.UseVisualStyleBackColor = true;
            this.rbDataSectionLittleEndian.Click += new System.EventHandler(this.bigOrLittle_CheckedChanged);

            // The panel is handed over first, and initialDetailPanelUI then fills it.
            setDetailPanel(this.homePanel);

            initialDetailPanelUI();
        }

        /// <summary>
        /// Runs after a click changes the format radio, so the checked state is the new one: Hex
        /// checked means the text is still binary and is converted to hex, and the reverse for
        /// Binary.
        /// </summary>
        private void updateCurrentTextHexOrBinarySetting() {
            string tmpText = rtbDataSectionDisplay.Text;
            if (tmpText == null){
                MessageBox.Show("String transform failed, current text is TextBox shouldn't be empty!");
                return;
            }

            string dataRetString;
            byte[] b;
            // The current byte order radio decides which parse and format pair is used; only the
            // format changes, never the byte order.
            if (rbDataSectionHex.Checked) {
                if (rbDataSectionLittleEndian.Checked) {
                    b = StringTransform.L_BinaryStringToByteArray(tmpText);
                    // On a parse error the text and mTextHex both keep the old format, so clicking
                    // back to the old radio converts nothing.
                    if (b == null) {
                        MessageBox.Show("String transform failed, current text is TextBox format error!");
                        return;
                    }
                    dataRetString = StringTransform.L_ByteToString16(b);
                } else {
                    b = StringTransform.B_BinaryStringToByteArray(tmpText);
                    if (b == null) {
                        MessageBox.Show("String transform failed, current text is TextBox format error!");
                        return;
                    }
                    dataRetString = StringTransform.B_ByteToString16(b);
                }
            } else {
                if (rbDataSectionLittleEndian.Checked){
                    b = StringTransform.L_String16ToByte(tmpText);
                    if (b == null)
                    {
                        MessageBox.Show("String transform failed, current text is TextBox format error!");
                        return;
                    }
                    dataRetString = StringTransform.L_ByteArrayToBinaryString(b);
                } else {
                    b = StringTransform.B_String16ToByte(tmpText);
                    if (b == null) {
                        MessageBox.Show("String transform failed, current text is TextBox format error!");
                        return;
                    }
                    dataRetString = StringTransform.B_ByteArrayToBinaryString(b);
                }
            }
            // The display mode and stored state are updated before the new text goes in, so the
            // control shows it in the new mode.
            updateRtbBoxSetting();
            rtbDataSectionDisplay.Text = dataRetString;
        }

        /// <summary>
        /// Runs after a click changes the byte order radio: Big checked means the text is still in
        /// little-endian form and is reread that way, then written big-endian, and the reverse for
        /// Little.
        /// </summary>
        private void updateCurrentTextBigOrLittleSetting() {
            string tmpText = rtbDataSectionDisplay.Text;
            if (tmpText == null)
            {
                MessageBox.Show("String transform failed, current text is TextBox shouldn't be empty!");
                return;
            }

            string dataRetString;
            byte[] b;
            // Reads the text in the byte order opposite to the newly checked radio and writes it
            // in that radio's order, keeping the current format.
            if (rbDataSectionBigEndian.Checked){
                if (rbDataSectionHex.Checked){
                    b = StringTransform.L_String16ToByte(tmpText);
                    if (b == null)
                    {
                        MessageBox.Show("String transform failed, current text is TextBox format error!");
                        return;
                    }
                    dataRetString = StringTransform.B_ByteToString16(b);
                } else{
                    b = StringTransform.L_BinaryStringToByteArray(tmpText);
                    if (b == null)
                    {
                        MessageBox.Show("String transform failed, current text is TextBox format error!");
                        return;
                    }
                    dataRetString = StringTransform.B_ByteArrayToBinaryString(b);
                }
            } else {
                if (rbDataSectionHex.Checked) {
                    b = StringTransform.B_String16ToByte(tmpText);
                    if (b == null) {
                        MessageBox.Show("String transform failed, current text is TextBox format error!");
                        return;
                    }
                    dataRetString = StringTransform.L_ByteToString16(b);
                } else {
                    b = StringTransform.B_BinaryStringToByteArray(tmpText);
                    if (b == null) {
                        MessageBox.Show("String transform failed, current text is TextBox format error!");
                        return;
                    }
                    dataRetString = StringTransform.L_ByteArrayToBinaryString(b);
                }
            }
            
            updateRtbBoxSetting();
            rtbDataSectionDisplay.Text = dataRetString;
        }

        private void updateRtbBoxSetting()
        {
            // Passes hex (1) or binary (2) and big (1) or little (2) to the text control, and
            // records them as the text's current state; every path that rewrites the text calls
            // this.
            int type = rbDataSectionHex.Checked ? 1 : 2;
            int mode = rbDataSectionBigEndian.Checked ? 1 : 2;
            rtbDataSectionDisplay.setEndianModeAndDisplayType(mode, type);
            mTextHex = rbDataSectionHex.Checked;
            mTextBigEndian = rbDataSectionBigEndian.Checked;
        }

        /// <summary>
        /// Resets to big-endian hex and shows the payload in that form; setting Checked from code
        /// raises no Click, so no conversion runs on the text.
        /// </summary>
        public override void initialDetailPanelUI()
        {
            if (isEmptyDataSection) 
                return;

            rbDataSectionBigEndian.Checked = true;
            rbDataSectionHex.Checked = true;
            updateRtbBoxSetting();
            gbDataSetting.Text = getListDisplayString();
            rtbDataSectionDisplay.Text = StringTransform.B_ByteToString16(mData);
        }

        /// <summary>
        /// Writes a section's new bytes into the payload at the section's place and returns false
        /// when nothing is written. cpLength is that place: the bits from entry start to section
        /// start, divided by 8, minus the header. Example: an entry at bit 800 and a section at bit
        /// 856 give 56 / 8 - 3 = 4.
        /// </summary>
        private bool updateDataBySpecialOffset(byte[] data, int startOffsetBitOfDataFile, bool isLast)
        {
            if (data == null)
                return false;

            int cpLength = (startOffsetBitOfDataFile - getStartOffsetBit()) / 8 - LENGTH_HEADER;
            if (cpLength > getDataEntryLength())
                return false;

            // Only the last section may change size: the payload becomes its first cpLength bytes
            // followed by data. Example: a 10-byte payload, cpLength 4 and 8 new bytes give a
            // 12-byte payload.
            if (isLast) {
                if (cpLength + data.Length > MAX_DATA_ENTRY_LENGTH) {
                    MessageBox.Show("Save Efuse Section failed, a data entry holds at most " + MAX_DATA_ENTRY_LENGTH + " bytes!");
                    return false;
                }
                // extLength is negative when data shrinks; the array size still works out to
                // cpLength + data.Length.
                int extLength = cpLength + data.Length - getDataEntryLength();
                byte[] dataTmp = new byte[extLength + getDataEntryLength()];
                if (cpLength != 0)
                    Array.Copy(mData, dataTmp, cpLength);
                Array.Copy(data, 0, dataTmp, cpLength, data.Length);
                updateDataSectionByData(dataTmp);
                return true;
            }

            // Any other section overwrites in place; EfuseSectionDataChangedCallback has already
            // checked that its length is unchanged.
            Array.Copy(data, 0, mData, cpLength, data.Length);

            return true;
        }

        /// <summary>
        /// Passes a section's selection to the owner unchanged.
        /// </summary>
        private void DataSelectionChangedCallback(int bitDiff, int bitLength, object tag) {
            mVariableCallback(bitDiff, bitLength, tag);
        }

        /// <summary>
        /// Handles new bytes from the section at index efuseListCount. A length change is allowed
        /// only for the last section, where the payload can grow or shrink at its end, and it is
        /// reported as SPECIAL; an equal length is reported as NORMAL. The owner is told only when
        /// the write succeeds.
        /// </summary>
        private void EfuseSectionDataChangedCallback(byte[] data, int efuseListCount) {
            if (data == null)
                return;

            int changeType = DATA_CHANGE_TYPE_NORMAL;
            BaseEfuseSection bes = mEfuseEntryList[efuseListCount];
            bool isLast = efuseListCount == mEfuseEntryList.Count - 1;

            if (data.Length != bes.getLengthBit() / 8) {
                changeType = DATA_CHANGE_TYPE_SPECIAL;
                if (!isLast) {
                    MessageBox.Show("Cann't change the length of the Efuse entry while it is not the last one, try to change it in Data Entry!");
                    return;
                }
            }

            if (updateDataBySpecialOffset(data, bes.getStartOffsetBit(), isLast))
                this.mCallback(changeType);
        }

        public override void initialDataSectionSelection(object tag) {return;}
    }
}
