/*
 * Describes the 8-byte block at offset 0x00F4 as named fields for a property editor. The
 * constructor registers the block's offset, length, label and default bytes, then adds one field
 * definition per setting. Each nested class sets a name, a bit offset and width within the block,
 * a help text, and either a default number or a list of choices. Drop-down fields hand the same
 * choice array to their converter, so each shown label maps back to the number it stores. The
 * fields tile bits 0 to 62 with no gaps or overlaps, and no field covers bit 63.
 */
using System;
using LantaTo.PropertyManager;

namespace LantaTo.SpecialEfuseStruction.rtl8761a_d_cut
{
    class SpecialEfuseSection_8761a_d_0x00f4 : SpecialEfuseSection
    {
        /// <summary>
        /// Read as one number, the two bytes give 0x00F4, the offset in the class name.
        /// </summary>
        private byte[] START_OFFSET = new byte[2] { 0x00, 0xF4 };
        /// <summary>
        /// Counted in bytes, so the block is 64 bits wide. Every field's bit offset plus width must
        /// stay within that; the highest field ends at bit 62.
        /// </summary>
        private int LENGTH = 8;
        private String DISPLAY_STRING = "PCM External CODEC";
        /// <summary>
        /// Holds exactly LENGTH bytes, one for each byte of the block.
        /// </summary>
        private byte[] DEFAULT_VALUE = new byte[] { 0x00, 0x00, 0x00, 0x00, 0xc5, 0x70, 0x00, 0x00 };

        public SpecialEfuseSection_8761a_d_0x00f4()
        {
            // Registers the block before any field is added. Each field's DefDiffBit is then a bit
            // position inside this block, which is why the first field starts at 0.
            initialWithDefaultValue(START_OFFSET, LENGTH, DISPLAY_STRING, DEFAULT_VALUE);

            // Fields are added in ascending bit order: the four whole-byte fields at 0, 8, 16 and
            // 24, then the control fields from bit 32 up to bit 62.
            addToSpecialVarList(new VarHciExcodecState());
            addToSpecialVarList(new VarHciExcodecFormat());
            addToSpecialVarList(new VarHciExcodecFormat8Bit());
            addToSpecialVarList(new VarScoconv());
            addToSpecialVarList(new VarPcmInterfaceControl1DriveDataPhase());
            addToSpecialVarList(new VarPcmInterfaceControl1LatchDataPhase());
            addToSpecialVarList(new VarPcmInterfaceControl1SlotPosition());
            addToSpecialVarList(new VarPcmInterfaceControl1BitModeSelection());
            addToSpecialVarList(new VarPcmInterfaceControl1MsbLsbControl());
            addToSpecialVarList(new VarPcmInterfaceControl1FrameSyncLength());
            addToSpecialVarList(new VarPcmInterfaceControl1SlotMode());
            addToSpecialVarList(new VarPcmInterfaceControl1MasterModeSelection());
            addToSpecialVarList(new VarPcmInterfaceControl1I2CModeSelection());
            addToSpecialVarList(new VarPcmInterfaceControl2AudioGainValue());
            addToSpecialVarList(new VarPcmInterfaceControl2PaddingSelection());
            addToSpecialVarList(new VarPcmInterfaceControl2Transfer13Bit());
            addToSpecialVarList(new VarPcmInterfaceControl213BitShift());
            addToSpecialVarList(new VarPcmInterfaceControl28BitShift());
            addToSpecialVarList(new VarPcmInterfaceControl2FrameSyncControl());
            addToSpecialVarList(new VarPcmInterfaceControl2DataOutMuteControl());
        }

        /// <summary>
        /// The override has an empty body, so the block adds nothing to the detail panel beyond its
        /// field list.
        /// </summary>
        public override void initialDetailPanelUI()
        {

        }

        /// <summary>
        /// Covers bits 0 to 7. The 8-bit width could hold 0 to 255, but only 0, 1 and 2 are offered
        /// as choices.
        /// </summary>
        class VarHciExcodecState : SpecialEfuseVarDef_Int_Array
        {
            /// <summary>
            /// Each label starts with the integer that item stores, so the drop-down text and the
            /// stored value can be matched by eye.
            /// </summary>
            private IntArrayComboxItem[] varArray = new IntArrayComboxItem[]{ 
                new IntArrayComboxItem("0: HCI",0),
                new IntArrayComboxItem("1: PCM External CODEC",1),
                new IntArrayComboxItem("2: I2S External CODEC",2),
        };
            public VarHciExcodecState()
            {
                DefVarName = "HCI/PCM I/F selection";
                DefDiffBit = 0;
                DefLengthBit = 8;
                DefDescription = "Hci Excodec state\r\n Notice: \r\n1. Select which I/F SCO/ESCO Rx data will be transferred to.\r\n2. The reference is hci_excodec_state";
                DefValue = varArray;
                // Built from the same array that is assigned as DefValue, so the list shown and
                // the values stored always come from one source.
                DefConverter = new DropDownListConverter(varArray);
            }
        }
        /// <summary>
        /// Covers bits 8 to 15. Four formats are offered, coded 0 to 3.
        /// </summary>
        class VarHciExcodecFormat : SpecialEfuseVarDef_Int_Array
        {
            private IntArrayComboxItem[] varArray = new IntArrayComboxItem[]{
                new IntArrayComboxItem("0: Linear",0),
                new IntArrayComboxItem("1: u-Law",1),
                new IntArrayComboxItem("2: A-Law",2),
                new IntArrayComboxItem("3: CVSD",3),
        };
            public VarHciExcodecFormat()
            {
                DefVarName = "Audio Codec PCM data format";
                DefDiffBit = 8;
                DefLengthBit = 8;
                DefDescription = "Hci excodec formate\r\n Notice: \r\n1. Select which Audio Codec PCM data format will be transferred to/from audio codec.\r\n2. The reference is pcm_ex_codec_format";
                DefValue = varArray;
                DefConverter = new DropDownListConverter(varArray);
            }
        }
        /// <summary>
        /// Covers bits 16 to 23. An 8-bit field that is offered only the values 0 and 1.
        /// </summary>
        class VarHciExcodecFormat8Bit : SpecialEfuseVarDef_Int_Array
        {
            private IntArrayComboxItem[] varArray = new IntArrayComboxItem[]{
                new IntArrayComboxItem("0: 16bit",0),
                new IntArrayComboxItem("1: 8bit",1),
        };
            public VarHciExcodecFormat8Bit()
            {
                DefVarName = "PCM sampling data width";
                DefDiffBit = 16;
                DefLengthBit = 8;
                DefDescription = "Hci Codec 8-bit control\r\n Notice: \r\n1. Select which data width for one sampling is.\r\n2. The reference is pcm_ex_codec_format_8bit";
                DefValue = varArray;

                DefConverter = new DropDownListConverter(varArray);
            }
        }
        /// <summary>
        /// Covers bits 24 to 31 and closes the fourth byte's worth of bits. It is a plain integer
        /// with default 0 and no converter, so it is edited as a number, not picked from a list.
        /// </summary>
        class VarScoconv : SpecialEfuseVarDef_Int
        {
            private int var = 0;
            public VarScoconv()
            {
                DefVarName = "SCO Convert table";
                DefDiffBit = 24;
                DefLengthBit = 8;
                DefDescription = "SCO Convert table\r\n Notice: \r\n 1. Not used, always set 0x00\r\n2. The reference is scoconv";
                DefValue = var;
            }
        }
    
        #region OutSide PcmInterface1
        /// <summary>
        /// Covers bits 32 and 33. A 2-bit field holds exactly four values, and all four, 0 to 3,
        /// are listed. This is the first field that sets DefCategory; the four fields before it set
        /// none.
        /// </summary>
        class VarPcmInterfaceControl1DriveDataPhase : SpecialEfuseVarDef_Int_Array
        {
            private IntArrayComboxItem[] varArray = new IntArrayComboxItem[]{
                new IntArrayComboxItem("0: FS rise at bclk rising, data start at 1st FrameSync bit",0),
                new IntArrayComboxItem("1: FS rise at bclk rising, data start at 2nd FrameSync bit",1),
                new IntArrayComboxItem("2: FS rise at bclk falling, data start at 1st FrameSync bit",2),
                new IntArrayComboxItem("3: FS rise at bclk falling, data start at 2nd FrameSync bit",3),
            };
            public VarPcmInterfaceControl1DriveDataPhase()
            {

                DefVarName = "Drive data phase";
                DefDiffBit = 32;
                DefLengthBit = 2;
                DefDescription = "Drive data phase\r\n Notice: \r\n";
                DefValue = varArray;
                DefCategory = "Pcm Interface Control 1";

                DefConverter = new DropDownListConverter(varArray);
            }
        }
        /// <summary>
        /// Covers bits 34 and 35. Its four labels are the same text as the drive-phase field's, but
        /// each class holds its own array, so a change in wording must be made in both.
        /// </summary>
        class VarPcmInterfaceControl1LatchDataPhase : SpecialEfuseVarDef_Int_Array
        {
            private IntArrayComboxItem[] varArray = new IntArrayComboxItem[]{
                new IntArrayComboxItem("0: FS rise at bclk rising, data start at 1st FrameSync bit",0),
                new IntArrayComboxItem("1: FS rise at bclk rising, data start at 2nd FrameSync bit",1),
                new IntArrayComboxItem("2: FS rise at bclk falling, data start at 1st FrameSync bit",2),
                new IntArrayComboxItem("3: FS rise at bclk falling, data start at 2nd FrameSync bit",3),
            };
            public VarPcmInterfaceControl1LatchDataPhase()
            {

                DefVarName = "Latch data phase";
                DefDiffBit = 34;
                DefLengthBit = 2;
                DefDescription = "Latch data phase\r\n Notice: \r\n";
                DefValue = varArray;
                DefCategory = "Pcm Interface Control 1";

                DefConverter = new DropDownListConverter(varArray);
            }
        }
        /// <summary>
        /// Covers bits 36 and 37. The four labels map values 0 to 3 to slots 1 to 4.
        /// </summary>
        class VarPcmInterfaceControl1SlotPosition : SpecialEfuseVarDef_Int_Array
        {
            private IntArrayComboxItem[] varArray = new IntArrayComboxItem[]{
                new IntArrayComboxItem("0: 1 slot",0),
                new IntArrayComboxItem("1: 2 slot",1),
                new IntArrayComboxItem("2: 3 slot",2),
                new IntArrayComboxItem("3: 4 slot",3),
            };
            public VarPcmInterfaceControl1SlotPosition()
            {

                DefVarName = "Slot position";
                DefDiffBit = 36;
                DefLengthBit = 2;
                DefDescription = "Latch data phase\r\n Notice: \r\n1. Select which slot no the PCM data occupy from";
                DefValue = varArray;
                DefCategory = "Pcm Interface Control 1";

                DefConverter = new DropDownListConverter(varArray);
            }
        }
        /// <summary>
        /// A Boolean field sets no DefLengthBit. This field sits at bit 38 and the next starts at
        /// 39, so each Boolean here takes one bit. DefValue is a two-label string array ordered to
        /// match the 0 and 1 prefixes.
        /// </summary>
        class VarPcmInterfaceControl1BitModeSelection : SpecialEfuseVarDef_Boolean
        {
            private String[] varArray = new String[]{
                "0: 16 bits",
                "1: 8 bits",
            };
            public VarPcmInterfaceControl1BitModeSelection()
            {

                DefVarName = "Bit mode selection";
                DefDiffBit = 38;
                DefDescription = "Bit mode selection\r\n Notice: \r\n";
                DefValue = varArray;
                DefCategory = "Pcm Interface Control 1";

                DefConverter = new DropDownListConverter(varArray);
            }
        }
        /// <summary>
        /// One bit at position 39.
        /// </summary>
        class VarPcmInterfaceControl1MsbLsbControl : SpecialEfuseVarDef_Boolean
        {
            private String[] varArray = new String[]{
                "0: lsb first",
                "1: msb first",
            };
            public VarPcmInterfaceControl1MsbLsbControl()
            {

                DefVarName = "Msb lsb control";
                DefDiffBit = 39;
                DefDescription = "Msb lsb control\r\n Notice: \r\n";
                DefValue = varArray;
                DefCategory = "Pcm Interface Control 1";

                DefConverter = new DropDownListConverter(varArray);
            }
        }
        /// <summary>
        /// Covers bits 40 to 43, so values run from 0 to 15. By the formula in the help text, 0
        /// gives a 1-bit frame sync and 15 gives 16 bits. The default of 0 is the short 1-bit case.
        /// </summary>
        class VarPcmInterfaceControl1FrameSyncLength : SpecialEfuseVarDef_Int
        {
            private int var =0;
            public VarPcmInterfaceControl1FrameSyncLength()
            {

                DefVarName = "Frame Sync Length";
                DefDiffBit = 40;
                DefLengthBit = 4;
                DefDescription = "Frame Sync Length\r\n Notice: \r\n 1. FrameSync_Len = (val + 1) bit = 0 + 1 = 1 bit (short frame)";
                DefValue = var;
                DefCategory = "Pcm Interface Control 1";
            }
        }
        /// <summary>
        /// Covers bits 44 and 45. Values 0 to 3 are listed, and the labels for 2 and 3 both read "4
        /// slot".
        /// </summary>
        class VarPcmInterfaceControl1SlotMode : SpecialEfuseVarDef_Int_Array
        {
            private IntArrayComboxItem[] varArray = new IntArrayComboxItem[]{
                new IntArrayComboxItem("0: 1 slot",0),
                new IntArrayComboxItem("1: 2 slot",1),
                new IntArrayComboxItem("2: 4 slot",2),
                new IntArrayComboxItem("3: 4 slot",3),
            };
            public VarPcmInterfaceControl1SlotMode()
            {

                DefVarName = "Slot mode";
                DefDiffBit = 44;
                DefLengthBit = 2;
                DefDescription = "Slot mode\r\n Notice: \r\n1. Select how many slots in a FrameSync";
                DefValue = varArray;
                DefCategory = "Pcm Interface Control 1";

                DefConverter = new DropDownListConverter(varArray);
            }
        }
        /// <summary>
        /// One bit at position 46.
        /// </summary>
        class VarPcmInterfaceControl1MasterModeSelection : SpecialEfuseVarDef_Boolean
        {
            private String[] varArray = new String[]{
                "0: Slave mode",
                "1: Master mode",
            };
            public VarPcmInterfaceControl1MasterModeSelection()
            {

                DefVarName = "Master mode selection";
                DefDiffBit = 46;
                DefDescription = "Master mode selection\r\n Notice: \r\n";
                DefValue = varArray;
                DefCategory = "Pcm Interface Control 1";

                DefConverter = new DropDownListConverter(varArray);
            }
        }
        /// <summary>
        /// One bit at position 47, the last of the Pcm Interface Control 1 group. That group spans
        /// bits 32 to 47, sixteen bits in all.
        /// </summary>
        class VarPcmInterfaceControl1I2CModeSelection : SpecialEfuseVarDef_Boolean
        {
            private String[] varArray = new String[]{
                "0: PCM mode",
                "1: I2C mode",
            };
            public VarPcmInterfaceControl1I2CModeSelection()
            {

                DefVarName = "I2C mode selection";
                DefDiffBit = 47;
                DefDescription = "I2C mode selection\r\n Notice: \r\n";
                DefValue = varArray;
                DefCategory = "Pcm Interface Control 1";

                DefConverter = new DropDownListConverter(varArray);
            }
        }
        #endregion

        #region OutSide PcmInterface2
        /// <summary>
        /// Covers bits 48 to 55, so the gain ranges from 0 to 255. It defaults to 0 and is edited
        /// as a plain number.
        /// </summary>
        class VarPcmInterfaceControl2AudioGainValue : SpecialEfuseVarDef_Int
        {
            private int var = 0;
            public VarPcmInterfaceControl2AudioGainValue()
            {

                DefVarName = "Audio gain value";
                DefDiffBit = 48;
                DefLengthBit = 8;
                DefDescription = "Audio gain value\r\n Notice: \r\n1. For 16-bit linear PCM data format, 8-bit programmable audio gain value can be padded to 8 / 13 - bit sampling data";
                DefValue = var;
                DefCategory = "Pcm Interface Control 2";
            }
        }
        /// <summary>
        /// Covers bits 56 and 57. Choice 3 selects padding with the gain value from the field just
        /// below it.
        /// </summary>
        class VarPcmInterfaceControl2PaddingSelection : SpecialEfuseVarDef_Int_Array
        {
            private IntArrayComboxItem[] varArray = new IntArrayComboxItem[]{
                new IntArrayComboxItem("0: Padding with all ‘0’",0),
                new IntArrayComboxItem("1: Padding with all ‘1’",1),
                new IntArrayComboxItem("2: Sign extension",2),
                new IntArrayComboxItem("3: Audio gain",3),
            };
            public VarPcmInterfaceControl2PaddingSelection()
            {

                DefVarName = "Padding selection";
                DefDiffBit = 56;
                DefLengthBit = 2;
                DefDescription = "Padding selection\r\n Notice: \r\n1. For 16-bit linear PCM data format, it selects which data will be padded";
                DefValue = varArray;
                DefCategory = "Pcm Interface Control 2";

                DefConverter = new DropDownListConverter(varArray);
            }
        }
        /// <summary>
        /// One bit at position 58.
        /// </summary>
        class VarPcmInterfaceControl2Transfer13Bit : SpecialEfuseVarDef_Boolean
        {
            private String[] varArray = new String[]{
                "0: Disable",
                "1: Enable",
            };
            public VarPcmInterfaceControl2Transfer13Bit()
            {

                DefVarName = "Transfer 13-bit linear data to/from Audio Codec";
                DefDiffBit = 58;
                DefDescription = "Transfer 13-bit linear data to/from Audio Codec\r\n Notice: \r\n";
                DefValue = varArray;
                DefCategory = "Pcm Interface Control 2";

                DefConverter = new DropDownListConverter(varArray);
            }
        }
        /// <summary>
        /// One bit at position 59. The two labels place 13-bit data in the low or high 13 bits of a
        /// 16-bit sample.
        /// </summary>
        class VarPcmInterfaceControl213BitShift : SpecialEfuseVarDef_Boolean
        {
            private String[] varArray = new String[]{
                "0: 13-bit data locates at lower 13 bits of 16-bit data",
                "1: 13-bit data locates at higher 13 bits of 16-bit data",
            };
            public VarPcmInterfaceControl213BitShift()
            {

                DefVarName = "13-bit data shifted in 16-bit linear data format";
                DefDiffBit = 59;
                DefDescription = "13-bit data shifted in 16-bit linear data format\r\n Notice: \r\n";
                DefValue = varArray;
                DefCategory = "Pcm Interface Control 2";

                DefConverter = new DropDownListConverter(varArray);
            }
        }
        /// <summary>
        /// One bit at position 60. It is the 8-bit counterpart of the field at bit 59.
        /// </summary>
        class VarPcmInterfaceControl28BitShift : SpecialEfuseVarDef_Boolean
        {
            private String[] varArray = new String[]{
                "0: 8-bit data locates at lower 8 bits of 16-bit data",
                "1: 8-bit data locates at higher 8 bits of 16-bit data",
            };
            public VarPcmInterfaceControl28BitShift()
            {

                DefVarName = "8-bit data shifted in 16-bit linear data format";
                DefDiffBit = 60;
                DefDescription = "8-bit data shifted in 16-bit linear data format\r\n Notice: \r\n";
                DefValue = varArray;
                DefCategory = "Pcm Interface Control 2";

                DefConverter = new DropDownListConverter(varArray);
            }
        }
        /// <summary>
        /// One bit at position 61.
        /// </summary>
        class VarPcmInterfaceControl2FrameSyncControl : SpecialEfuseVarDef_Boolean
        {
            private String[] varArray = new String[]{
                "0: FrameSync is toggled.",
                "1: FrameSync will not be toggled.",
            };
            public VarPcmInterfaceControl2FrameSyncControl()
            {

                DefVarName = "FrameSync control";
                DefDiffBit = 61;
                DefDescription = "FrameSync is disabled\r\n Notice: \r\n";
                DefValue = varArray;
                DefCategory = "Pcm Interface Control 2";

                DefConverter = new DropDownListConverter(varArray);
            }
        }
        /// <summary>
        /// One bit at position 62, the highest bit any field in this block uses. Bit 63 is left
        /// unassigned.
        /// </summary>
        class VarPcmInterfaceControl2DataOutMuteControl : SpecialEfuseVarDef_Boolean
        {
            private String[] varArray = new String[]{
                "0: Disable",
                "1: Enable",
            };
            public VarPcmInterfaceControl2DataOutMuteControl()
            {

                DefVarName = "Data out mute control";
                DefDiffBit = 62;
                DefDescription = "Data out mute control\r\n Notice: \r\n";
                DefValue = varArray;
                DefCategory = "Pcm Interface Control 2";

                DefConverter = new DropDownListConverter(varArray);
            }
        }
        #endregion
    }
}
