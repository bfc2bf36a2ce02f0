/*
 * Defines the eight-byte efuse block from 0x00f4 to 0x00fb, which configures the PCM/I2S external
 * codec link. The constructor gives the base section its offset, length, label and default bytes.
 * It then registers 27 field definitions in ascending bit order, from the HCI/codec selection in
 * the low nibble of 0x00f4 to the 16K fs flag at bit 7 of 0x00fb. Each nested class sets a name, a
 * bit offset, a width where it is wider than one bit, help text, and for enumerated fields the
 * value list. The interface control fields also get a DefCategory of Pcm Interface Control 1, 2 or
 * 3.
 */
using System;
using System.Windows.Forms;
using LantaTo.PropertyManager;


namespace LantaTo.SpecialEfuseStruction.rtl8822b_c_cut
{
    /// <summary>
    /// Eight-byte efuse section starting at 0x00f4, so it covers 0x00f4 through 0x00fb. Each nested
    /// field's bit offset counts from the first bit of 0x00f4.
    /// </summary>
    class SpecialEfuseSection_8822b_c_0x00f4 : SpecialEfuseSection
    {
        byte[] START_OFFSET = new byte[2] { 0, 0xf4 };//{byte Hi offset, byte Lo offset}
        /// <summary>
        /// This must match DEFAULT_VALUE's length and cover the highest bit any field uses. Fields
        /// that reach past 8 bytes fall outside the section.
        /// </summary>
        int    LENGTH = 8;//length of efuse section (bytes)
        string DISPLAY_STRING = "PCM External CODEC";
        /// <summary>
        /// Default bytes for 0x00f4 through 0x00fb in order. For example, byte 0 = 0x00 selects HCI
        /// with Linear format, and byte 2 = 0xa0 sets bit 7 (msb first) and bit 5 of the latch
        /// offset.
        /// </summary>
        byte[] DEFAULT_VALUE = new byte[8] { 0x00, 0x01, 0xa0, 0x00, 0x00, 0x08, 0x80, 0x00 };

        public SpecialEfuseSection_8822b_c_0x00f4()
        {
            // Field initializers run before this body, so the offset, length, label and default
            // bytes are already set when they are passed in.
            initialWithDefaultValue(START_OFFSET, LENGTH, DISPLAY_STRING, DEFAULT_VALUE);
            // Offsets rise from 0 to 63 down this list. Bit 7 of 0x00f9 (offset 47) is the one bit
            // that no field claims.
            addToSpecialVarList(new VarHciExcodecState());                               //HCI/PCM I/F selection     (8822b_c_0x00f4)
            addToSpecialVarList(new VarHciExcodecFormat());                              //Audio Codec PCM data format(8822b_c_0x00f4)
            addToSpecialVarList(new VarScoconv());                                       //SCO Convert table         (8822b_c_0x00f4)
            addToSpecialVarList(new VarPcmInterfaceControl1DrvMap());                    //Driver map data           (8822b_c_0x00f4)
            addToSpecialVarList(new VarPcmInterfaceControl1LatOffset());                 //Latch position            (8822b_c_0x00f4)
            addToSpecialVarList(new VarPcmInterfaceControl1BitModeSelection());          //Bit mode selection        (8822b_c_0x00f4)
            addToSpecialVarList(new VarPcmInterfaceControl1MsbLsbControl());             //Msb lsb control           (8822b_c_0x00f4)
            addToSpecialVarList(new VarPcmInterfaceControl1FrameSyncLength());           //Frame Sync Length         (8822b_c_0x00f4)
            addToSpecialVarList(new VarPcmInterfaceControl1SlotMode());                  //Slot mode                 (8822b_c_0x00f4)
            addToSpecialVarList(new VarPcmInterfaceControl1MasterModeSelection());       //Master mode selection     (8822b_c_0x00f4)
            addToSpecialVarList(new VarPcmInterfaceControl2AudioGainValue());            //Audio gain value          (8822b_c_0x00f4)
            addToSpecialVarList(new VarPcmInterfaceControl2PaddingSelection());          //Padding selection         (8822b_c_0x00f4)
            addToSpecialVarList(new VarPcmInterfaceControl2Transfer13Bit());             //Transfer 13-bit linear data to/from Audio Codec(8822b_c_0x00f4)
            addToSpecialVarList(new VarPcmInterfaceControl213BitShift());                //13-bit data shifted in 16-bit linear data format(8822b_c_0x00f4)
            addToSpecialVarList(new VarPcmInterfaceControl28BitShift());                 //8-bit data shifted in 16-bit linear data format(8822b_c_0x00f4)
            addToSpecialVarList(new VarPcmInterfaceControl2FrameSyncControl());          //FrameSync control         (8822b_c_0x00f4)
            addToSpecialVarList(new VarPcmInterfaceControl2DataOutMuteControl());        //Data out mute control     (8822b_c_0x00f4)
            addToSpecialVarList(new VarPcmInterfaceControl3DrvPosition());               //Drive position of pcm sdout(8822b_c_0x00f4)
            addToSpecialVarList(new VarPcmInterfaceControl3LatPosition());               //Latch position of sdin    (8822b_c_0x00f4)
            addToSpecialVarList(new VarPcmInterfaceControl3SlotPosition());              //Slot position after fs    (8822b_c_0x00f4)
            addToSpecialVarList(new VarPcmInterfaceControl3PatternMode());               //Pattern mode              (8822b_c_0x00f4)
            addToSpecialVarList(new VarPcmInterfaceControl3SampleRate());                //Sample rate               (8822b_c_0x00f4)
            addToSpecialVarList(new VarPcmInterfaceControl3FsBclkSel());                 //Fs bclk sel               (8822b_c_0x00f4)
            addToSpecialVarList(new VarPcmInterfaceControl3I2sMode());                   //I2s mode                  (8822b_c_0x00f4)
            addToSpecialVarList(new VarPcmInterfaceControl3SdoutPl());                   //Sdout pl                  (8822b_c_0x00f4)
            addToSpecialVarList(new VarPcmInterfaceControl3SdoutPh());                   //Sdout ph                  (8822b_c_0x00f4)
            addToSpecialVarList(new VarPcmInterfaceControl316KFs());                     //16K fs                    (8822b_c_0x00f4)
        }

        /// <summary>
        /// Left empty, so this section builds no detail panel of its own.
        /// </summary>
        public override void initialDetailPanelUI()
        {
        }

        // 0x00f4 [3:0]
        class VarHciExcodecState : SpecialEfuseVarDef_Int_Array
        {
            /// <summary>
            /// Only three choices, 0 to 2, are listed, although the 4-bit field could hold 0 to 15.
            /// </summary>
            SpecialEfuseVarDef_Int_Array.IntArrayComboxItem[] varArray = {
                                                            new SpecialEfuseVarDef_Int_Array.IntArrayComboxItem("0: HCI", 0),
                                                            new SpecialEfuseVarDef_Int_Array.IntArrayComboxItem("1: PCM External CODEC", 1),
                                                            new SpecialEfuseVarDef_Int_Array.IntArrayComboxItem("2: I2S External CODEC", 2),

                                                            };
            public VarHciExcodecState()
            {
                DefVarName        = "HCI/PCM I/F selection";
                // This is the low nibble of 0x00f4, which it shares with the format nibble at bit
                // 4. For example, a byte of 0x41 would mean state 1 (PCM External CODEC) with
                // format 4 (mSBC).
                DefDiffBit        = (0 * 8) + 0;
                // With DefLengthBit 4, this field covers offsets 0 to 3 and so ends just below the
                // format field.
                DefLengthBit      = 4;
                DefDescription    = "Hci Excodec state\r\n Notice: \r\n"
                +"1. Select which I/F SCO/ESCO Rx data will be transferred to.\r\n"
                +"2. The reference is hci_excodec_state";
                DefValue          = varArray;
                DefConverter      = new DropDownListConverter(varArray);
            }
        }
        // 0x00f4 [7:4]
        class VarHciExcodecFormat : SpecialEfuseVarDef_Int_Array
        {
            /// <summary>
            /// Five formats are listed for a 4-bit field, so values 5 to 15 have no entry.
            /// </summary>
            SpecialEfuseVarDef_Int_Array.IntArrayComboxItem[] varArray = {
                                                                 new SpecialEfuseVarDef_Int_Array.IntArrayComboxItem("0: Linear", 0),
                                                                 new SpecialEfuseVarDef_Int_Array.IntArrayComboxItem("1: u-Law", 1),
                                                                 new SpecialEfuseVarDef_Int_Array.IntArrayComboxItem("2: A-Law", 2),
                                                                 new SpecialEfuseVarDef_Int_Array.IntArrayComboxItem("3: CVSD", 3),
                                                                 new SpecialEfuseVarDef_Int_Array.IntArrayComboxItem("4: mSBC", 4),
                                                                };
            public VarHciExcodecFormat()
            {
                DefVarName     = "Audio Codec PCM data format";
                // (0 * 8) + 4 is bit 4, the high nibble of 0x00f4.
                DefDiffBit     = (0 * 8) + 4;
                DefLengthBit   = 4;
                DefDescription = "Hci excodec formate\r\n Notice: \r\n"
                + "1. Select which Audio Codec PCM data format will be transferred to/from audio codec.\r\n"
                + "2. The reference is hci_excodec_state";
                DefValue       = varArray;
                DefConverter   = new DropDownListConverter(varArray);
            }
        }
        // 0x00f5 [7:0]
        class VarScoconv : SpecialEfuseVarDef_Int
        {
            int var = 0;//must be int
            public VarScoconv()
            {
                DefVarName     = "SCO Convert table";
                // (1 * 8) + 0 is offset 8, which with 8 bits takes the whole byte 0x00f5. The
                // default byte for 0x00f5 is 0x01, so this field reads 1 until it is changed.
                DefDiffBit      = (1 * 8) + 0;
                DefLengthBit    = 8;//8 bits
                DefDescription = "SCO Convert table\r\n Notice: \r\n"
                + " 1. Not used, always set 0x00\r\n"
                + "2. The reference is scoconv";
                DefValue       = var;
            }
        }
        // 0x00f6 [3:0]
        class VarPcmInterfaceControl1DrvMap : SpecialEfuseVarDef_Int
        {
            int var = 0;//must be int
            public VarPcmInterfaceControl1DrvMap()
            {
                DefVarName     = "Driver map data";
                // (2 * 8) + 0 is offset 16, the low nibble of 0x00f6, which holds values 0 to 15.
                // Default byte 0xa0 has this nibble clear, giving 0.
                DefDiffBit      = (2 * 8) + 0;
                DefLengthBit    = 4;//4 bits
                DefDescription  = DefVarName + "\r\n Notice: \r\n"
                + " 1. The mapping of 4 slots that drive data.\r\n"
                + "2. Total 4bit";
                DefValue        = var;
                DefCategory     = "Pcm Interface Control 1";
            }
        }
        // 0x00f6 [5:4]
        class VarPcmInterfaceControl1LatOffset : SpecialEfuseVarDef_Int
        {
            int var = 0;//must be int
            public VarPcmInterfaceControl1LatOffset()
            {
                DefVarName     = "Latch position";
                // Offsets 20 and 21 are 0x00f6 [5:4], which hold values 0 to 3. Default byte 0xa0
                // sets bit 5 and clears bit 4, so this field starts at binary 10 = 2.
                DefDiffBit     = (2 * 8) + 4;
                DefLengthBit   = 2;//2 bits
                DefDescription = DefVarName + "\r\n Notice: \r\n"
                + " 1. The latch position in four slots.\r\n"
                + "2. Total 4bit";
                DefValue       = var;
                DefCategory    = "Pcm Interface Control 1";
            }
        }

        // 0x00f6 [6]
        class VarPcmInterfaceControl1BitModeSelection : SpecialEfuseVarDef_Boolean
        {
            string[] varArray = {
                                 "0: 16 bits", 
                                 "1: 8 bits",
                                };
            public VarPcmInterfaceControl1BitModeSelection()
            {
                DefVarName     = "Bit mode selection";
                // (2 * 8) + 6 is offset 22, bit 6 of 0x00f6. Default byte 0xa0 leaves it clear,
                // which selects 16 bits.
                DefDiffBit     = (2 * 8) + 6;
                DefDescription = "Bit mode selection" + "\r\n" + " Notice: " + "\r\n";
                DefValue       = varArray;
                DefCategory    = "Pcm Interface Control 1";
                DefConverter   = new DropDownListConverter(varArray);
            }
        }
        // 0x00f6 [7]
        class VarPcmInterfaceControl1MsbLsbControl : SpecialEfuseVarDef_Boolean
        {
            string[] varArray = {
                                 "0: lsb first", 
                                 "1: msb first",
                                };
            public VarPcmInterfaceControl1MsbLsbControl()
            {
                DefVarName = "Msb lsb control";
                // Offset 23 is the top bit of 0x00f6, the last field in that byte.
                DefDiffBit = (2 * 8) + 7;
                DefDescription = "Msb lsb control" + "\r\n" + " Notice: " + "\r\n";
                DefValue = varArray;
                DefCategory = "Pcm Interface Control 1";
                DefConverter = new DropDownListConverter(varArray);
            }
        }
        // 0x00f7 [3:0]
        class VarPcmInterfaceControl1FrameSyncLength : SpecialEfuseVarDef_Int
        {
            int var = 0;//must be int
            public VarPcmInterfaceControl1FrameSyncLength()
            {
                DefVarName     = "Frame Sync Length";
                // Offset 24 with 4 bits is the low nibble of 0x00f7. Following the help text's val
                // + 1 rule, a stored 3 gives a 4-bit frame sync. Default byte 0x00 gives 0, which
                // is the 1-bit short frame.
                DefDiffBit     = (3 * 8) + 0;
                DefLengthBit   = 4;//4 bits
                DefDescription = "Frame Sync Length\r\n Notice: \r\n"
                + " 1. FrameSync_Len = (val + 1) bit = 0 + 1 = 1 bit (short frame)\r\n"
                + "2. Total 4bit";
                DefValue       = var;
                DefCategory    = "Pcm Interface Control 1";
            }
        }
        // 0x00f7 [6:4]
        class VarPcmInterfaceControl1SlotMode : SpecialEfuseVarDef_Int_Array
        {            
            /// <summary>
            /// Each value n stands for 2 to the power n slots, from 1 slot at 0 to 16 slots at 4.
            /// Values 5 to 7 fit in the 3 bits but have no entry.
            /// </summary>
            SpecialEfuseVarDef_Int_Array.IntArrayComboxItem[] varArray = {
                                                                 new SpecialEfuseVarDef_Int_Array.IntArrayComboxItem("0: 1 slot", 0),
                                                                 new SpecialEfuseVarDef_Int_Array.IntArrayComboxItem("1: 2 slot", 1),
                                                                 new SpecialEfuseVarDef_Int_Array.IntArrayComboxItem("2: 4 slot", 2),
                                                                 new SpecialEfuseVarDef_Int_Array.IntArrayComboxItem("3: 8 slot", 3),
                                                                 new SpecialEfuseVarDef_Int_Array.IntArrayComboxItem("4: 16 slot", 4),
                                                                };
            public VarPcmInterfaceControl1SlotMode()
            {
                DefVarName     = "Slot mode";
                // Offsets 28 to 30 are 0x00f7 [6:4], which leaves bit 31 for the master mode flag.
                DefDiffBit     = (3 * 8) + 4;
                DefLengthBit   = 3;
                DefDescription = "Slot mode\r\n Notice: \r\n"
                + "1. Select how many slots in a FrameSync";
                DefValue       = varArray;
                DefCategory    = "Pcm Interface Control 1";
                DefConverter   = new DropDownListConverter(varArray);
            }
        }
        // 0x00f7 [7]
        class VarPcmInterfaceControl1MasterModeSelection : SpecialEfuseVarDef_Boolean
        {
            string[] varArray = {
                                 "0: Slave mode", 
                                 "1: Master mode",
                                };
            public VarPcmInterfaceControl1MasterModeSelection()
            {
                DefVarName     = "Master mode selection";
                // (3 * 8) + 7 is offset 31, the top bit of 0x00f7. Default byte 0x00 clears it,
                // which selects slave mode.
                DefDiffBit     = (3 * 8) + 7;
                DefDescription = "Master mode selection" + "\r\n" + " Notice: " + "\r\n";
                DefValue       = varArray;
                DefCategory    = "Pcm Interface Control 1";
                DefConverter   = new DropDownListConverter(varArray);
            }
        }
        //0x00f8 8 bits
        class VarPcmInterfaceControl2AudioGainValue : SpecialEfuseVarDef_Int
        {
            int var = 0;//must be int
            public VarPcmInterfaceControl2AudioGainValue()
            {
                DefVarName     = "Audio gain value";
                // Offset 32 with 8 bits takes the whole byte 0x00f8, so values 0 to 255 can be
                // stored. Padding choice 3 at 0x00f9 refers to this gain.
                DefDiffBit     = (4 * 8) + 0;
                DefLengthBit   = 8;//8 bits
                DefDescription = "Audio gain value\r\n Notice: \r\n"
                + "1. For 16-bit linear PCM data format, 8-bit programmable audio gain value can be padded to 8 / 13 " +
                   "- bit sampling data";
                DefValue       = var;
                DefCategory    = "Pcm Interface Control 2";
            }
        }
        // 0x00f9 [1:0]
        class VarPcmInterfaceControl2PaddingSelection : SpecialEfuseVarDef_Int_Array
        {
            /// <summary>
            /// Four choices fill the 2-bit range. Choice 3 pads with the audio gain byte at 0x00f8.
            /// </summary>
            SpecialEfuseVarDef_Int_Array.IntArrayComboxItem[] varArray = {
                                                                 new SpecialEfuseVarDef_Int_Array.IntArrayComboxItem("0: Padding with all ‘0’", 0),
                                                                 new SpecialEfuseVarDef_Int_Array.IntArrayComboxItem("1: Padding with all ‘1’", 1),
                                                                 new SpecialEfuseVarDef_Int_Array.IntArrayComboxItem("2: Sign extension", 2),
                                                                 new SpecialEfuseVarDef_Int_Array.IntArrayComboxItem("3: Audio gain", 3),
                                                                };
            public VarPcmInterfaceControl2PaddingSelection()
            {
                DefVarName     = "Padding selection";
                // (5 * 8) + 0 is offset 40, bits 1:0 of 0x00f9. Default byte 0x08 has both bits
                // clear, which selects padding with all 0.
                DefDiffBit     = (5 * 8) + 0;
                DefLengthBit   = 2;
                DefDescription = "Padding selection\r\n Notice: \r\n"
                + "1. For 16-bit linear PCM data format, it selects which data will be padded";
                DefValue       = varArray;
                DefCategory    = "Pcm Interface Control 2";
                DefConverter   = new DropDownListConverter(varArray);
            }
        }
        // 0x00f9 [2]
        class VarPcmInterfaceControl2Transfer13Bit : SpecialEfuseVarDef_Boolean
        {
            string[] varArray = {
                                 "0: Disable",
                                 "1: Enable"
                                };
            public VarPcmInterfaceControl2Transfer13Bit()
            {
                DefVarName = "Transfer 13-bit linear data to/from Audio Codec";
                // Offset 42 is 0x00f9 [2]. Default byte 0x08 leaves it clear, so 13-bit transfer
                // starts disabled.
                DefDiffBit     = (5 * 8) + 2;
                DefDescription = "Transfer 13-bit linear data to/from Audio Codec" + "\r\n Notice: \r\n";
                DefValue = varArray;
                DefCategory = "Pcm Interface Control 2";
                DefConverter = new DropDownListConverter(varArray);
            }
        }
        //0x00f9 [3]
        class VarPcmInterfaceControl213BitShift : SpecialEfuseVarDef_Boolean
        {
            string[] varArray = {
                                 "0: 13-bit data locates at lower 13 bits of 16-bit data",
                                 "1: 13-bit data locates at higher 13 bits of 16-bit data"
                                };
            public VarPcmInterfaceControl213BitShift()
            {
                DefVarName     = "13-bit data shifted in 16-bit linear data format";
                // Offset 43 is 0x00f9 [3]. Default byte 0x08 is exactly this bit, so 13-bit data
                // starts in the higher 13 bits of the 16-bit word.
                DefDiffBit     = (5 * 8) + 3;
                DefDescription = "13-bit data shifted in 16-bit linear data format" + "\r\n Notice: \r\n";
                DefValue       = varArray;
                DefCategory    = "Pcm Interface Control 2";
                DefConverter  = new DropDownListConverter(varArray);
            }
        }
        //0x00f9 [4]
        class VarPcmInterfaceControl28BitShift : SpecialEfuseVarDef_Boolean
        {
            string[] varArray = {
                                 "0: 8-bit data locates at lower 8 bits of 16-bit data",
                                 "1: 8-bit data locates at higher 8 bits of 16-bit data"
                                };
            public VarPcmInterfaceControl28BitShift()
            {
                DefVarName = "8-bit data shifted in 16-bit linear data format";
                // Offset 44 is 0x00f9 [4], right next to the 13-bit flag. Default byte 0x08 leaves
                // it clear, which places 8-bit data in the lower 8 bits.
                DefDiffBit = (5 * 8) + 4;
                DefDescription = "8-bit data shifted in 16-bit linear data format" + "\r\n Notice: \r\n";
                DefValue = varArray;
                DefCategory = "Pcm Interface Control 2";
                DefConverter = new DropDownListConverter(varArray);
            }
        }

        // 0x00f9 [5]
        class VarPcmInterfaceControl2FrameSyncControl : SpecialEfuseVarDef_Boolean
        {
            string[] varArray = {
                                 "0: FrameSync is toggled.", 
                                 "1: FrameSync will not be toggled."
                                };
            public VarPcmInterfaceControl2FrameSyncControl()
            {
                DefVarName     = "FrameSync control";
                // Offset 45 is 0x00f9 [5]. When it is set, FrameSync stops toggling, as the
                // "FrameSync is disabled" help text states.
                DefDiffBit     = (5 * 8) + 5;
                DefDescription = "FrameSync is disabled" + "\r\n" + " Notice: " + "\r\n";
                DefValue       = varArray;
                DefCategory    = "Pcm Interface Control 2";
                DefConverter   = new DropDownListConverter(varArray);
            }
        }
        // 0x00f9 [6]
        class VarPcmInterfaceControl2DataOutMuteControl : SpecialEfuseVarDef_Boolean
        {
            string[] varArray = {
                                 "0: Disable", 
                                 "1: Enable"
                                };
            public VarPcmInterfaceControl2DataOutMuteControl()
            {
                DefVarName     = "Data out mute control";
                // Offset 46 is the last used bit of 0x00f9, since offset 47 has no field.
                DefDiffBit     = (5 * 8) + 6;
                DefDescription = "Data out mute control" + "\r\n" + " Notice: " + "\r\n";
                DefValue       = varArray;
                DefCategory    = "Pcm Interface Control 2";
                DefConverter   = new DropDownListConverter(varArray);
            }
        }
        // 0x00fa [2:0]
        class VarPcmInterfaceControl3DrvPosition : SpecialEfuseVarDef_Int_Array
        {
            /// <summary>
            /// Only 0, 1, 2 and 5 are listed. Each item carries its own integer, so the fourth item
            /// stands for 5 (binary 101), not 3.
            /// </summary>
            SpecialEfuseVarDef_Int_Array.IntArrayComboxItem[] varArray = {
                                                                 new SpecialEfuseVarDef_Int_Array.IntArrayComboxItem("0: at fs rising", 0),
                                                                 new SpecialEfuseVarDef_Int_Array.IntArrayComboxItem("1: first bclk edge after fs", 1),
                                                                 new SpecialEfuseVarDef_Int_Array.IntArrayComboxItem("2: second bclk edge after fs", 2),
                                                                 new SpecialEfuseVarDef_Int_Array.IntArrayComboxItem("5: fifth bclk edge after fs", 5),
                                                                };
            public VarPcmInterfaceControl3DrvPosition()
            {
                DefVarName = "Drive position of pcm sdout";
                // (6 * 8) + 0 is offset 48, 0x00fa [2:0]. Default byte 0x80 has these bits clear,
                // giving 0, "at fs rising".
                DefDiffBit     = (6 * 8) + 0;
                DefLengthBit   = 3;
                DefDescription = "Drive position of pcm sdout" + "\r\n" + " Notice: " + "\r\n";
                DefValue = varArray;
                DefCategory = "Pcm Interface Control 3";
                DefConverter = new DropDownListConverter(varArray);
            }
        }
        // 0x00fa [5:3]
        class VarPcmInterfaceControl3LatPosition : SpecialEfuseVarDef_Int_Array
        {
            SpecialEfuseVarDef_Int_Array.IntArrayComboxItem[] varArray = {
                                                                 new SpecialEfuseVarDef_Int_Array.IntArrayComboxItem("0: latch data at fs rising", 0),
                                                                 new SpecialEfuseVarDef_Int_Array.IntArrayComboxItem("1: first bclk edge after fs", 1),
                                                                 new SpecialEfuseVarDef_Int_Array.IntArrayComboxItem("2: second bclk edge after fs", 2),
                                                                 new SpecialEfuseVarDef_Int_Array.IntArrayComboxItem("5: fifth bclk edge after fs", 5),
                                                                };
            public VarPcmInterfaceControl3LatPosition()
            {
                DefVarName = "Latch position of sdin";
                // Offset 51 is 0x00fa [5:3], directly above the drive position. Default byte 0x80
                // leaves these bits clear, giving 0.
                DefDiffBit     = (6 * 8) + 3;
                DefLengthBit = 3;
                DefDescription = "Latch position of sdin" + "\r\n" + " Notice: " + "\r\n";
                DefValue = varArray;
                DefCategory = "Pcm Interface Control 3";
                DefConverter = new DropDownListConverter(varArray);
            }
        }
        // 0x00fa [7:6] ~ 0x00fb [0]
        class VarPcmInterfaceControl3SlotPosition : SpecialEfuseVarDef_Int_Array
        {
            /// <summary>
            /// Uses the same four values, 0, 1, 2 and 5, as the latch list above.
            /// </summary>
            SpecialEfuseVarDef_Int_Array.IntArrayComboxItem[] varArray = {
                                                                 new SpecialEfuseVarDef_Int_Array.IntArrayComboxItem("0: latch data at fs rising", 0),
                                                                 new SpecialEfuseVarDef_Int_Array.IntArrayComboxItem("1: first bclk edge after fs", 1),
                                                                 new SpecialEfuseVarDef_Int_Array.IntArrayComboxItem("2: second bclk edge after fs", 2),
                                                                 new SpecialEfuseVarDef_Int_Array.IntArrayComboxItem("5: fifth bclk edge after fs", 5),
                                                                };
            public VarPcmInterfaceControl3SlotPosition()
            {
                DefVarName = "Slot position after fs";
                // Offset 54 with 3 bits covers offsets 54, 55 and 56, which are bits 7:6 of 0x00fa
                // plus bit 0 of 0x00fb. It is the only field here that crosses a byte. With
                // defaults 0x80 and 0x00, offset 55 is 1 and the others are 0, so counting offset
                // 54 as the lowest bit the field reads binary 010 = 2.
                DefDiffBit     = (6 * 8) + 6;
                DefLengthBit = 3;
                DefDescription = "The start up slot position after fs. In the unit of 4 slots.\r\n" + " Notice: " + "\r\n";
                DefValue = varArray;
                DefCategory = "Pcm Interface Control 3";
                DefConverter = new DropDownListConverter(varArray);
            }
        }
        // 0x00fb [1]
        class VarPcmInterfaceControl3PatternMode : SpecialEfuseVarDef_Boolean
        {
            string[] varArray = {
                                 "0: Disable", 
                                 "1: Enable"
                                };
            public VarPcmInterfaceControl3PatternMode()
            {
                DefVarName = "Pattern mode";
                // (6 * 8) + 9 is offset 57. Counting past byte 6 lands on bit 1 of 0x00fb, the
                // same as (7 * 8) + 1.
                DefDiffBit     = (6 * 8) + 9;
                DefDescription = "Pattern mode" + "\r\n" + " Notice: " + "\r\n"
                                + "1. 1: enable sdout output a sinwave, and sin wave in sco packet out";
                DefValue = varArray;
                DefCategory = "Pcm Interface Control 3";
                DefConverter = new DropDownListConverter(varArray);
            }
        }
        // 0x00fb [2]
        class VarPcmInterfaceControl3SampleRate : SpecialEfuseVarDef_Boolean
        {
            string[] varArray = {
                                 "0: 8k sample", 
                                 "1: 16k sample"
                                };
            public VarPcmInterfaceControl3SampleRate()
            {
                DefVarName = "Sample rate";
                // (6 * 8) + 10 is offset 58, bit 2 of 0x00fb. Default byte 0x00 selects 8k sample.
                DefDiffBit     = (6 * 8) + 10;
                DefDescription = "Sample rate" + "\r\n" + " Notice: " + "\r\n";
                DefValue = varArray;
                DefCategory = "Pcm Interface Control 3";
                DefConverter = new DropDownListConverter(varArray);
            }
        }
        // 0x00fb [3]
        class VarPcmInterfaceControl3FsBclkSel : SpecialEfuseVarDef_Boolean
        {
            string[] varArray = {
                                 "0: fs rising at bclk rising", 
                                 "1: fs rising at bclk falling",
                                };
            public VarPcmInterfaceControl3FsBclkSel()
            {
                DefVarName = "Fs bclk sel";
                // (6 * 8) + 11 is offset 59, bit 3 of 0x00fb. The next field writes the same byte
                // as (7 * 8) + 4.
                DefDiffBit     = (6 * 8) + 11;
                DefDescription = "Fs bclk sel" + "\r\n" + " Notice: " + "\r\n";
                DefValue       = varArray;
                DefCategory    = "Pcm Interface Control 3";
                DefConverter   = new DropDownListConverter(varArray);
            }
        }
        //0x00fb [4]
        class VarPcmInterfaceControl3I2sMode : SpecialEfuseVarDef_Boolean
        {
            string[] varArray = {
                                 "0: Disable", 
                                 "1: Enable"
                                };
            public VarPcmInterfaceControl3I2sMode()
            {
                DefVarName       = "I2s mode";
                // (7 * 8) + 4 is offset 60, bit 4 of 0x00fb, right after the fs bclk bit at 59.
                DefDiffBit       = (7 * 8) + 4;
                DefDescription   = "I2s mode" + "\r\n" + " Notice: " + "\r\n";
                DefValue         = varArray;
                DefCategory      = "Pcm Interface Control 3";
                DefConverter     = new DropDownListConverter(varArray);
            }
        }
        // 0x00fb [5]
        class VarPcmInterfaceControl3SdoutPl : SpecialEfuseVarDef_Boolean
        {
            string[] varArray = {
                                 "0: Disable", 
                                 "1: Enable"
                                };
            public VarPcmInterfaceControl3SdoutPl()
            {
                DefVarName       = "Sdout pl";
                // Offset 61 is 0x00fb [5]. Per their help texts, this bit and the one at offset 62
                // set whether sdout drives low or high when it is not driving data.
                DefDiffBit       = (7 * 8) + 5;
                DefDescription   = "Sdout ph" + "\r\n" + " Notice: " + "\r\n" 
                                    + "1. 1: drive low as not drive data";
                DefValue         = varArray;
                DefCategory      = "Pcm Interface Control 3";
                DefConverter     = new DropDownListConverter(varArray);
            }
        }
        //  0x00fb [6]
        class VarPcmInterfaceControl3SdoutPh : SpecialEfuseVarDef_Boolean
        {
            string[] varArray = {
                                 "0: Disable", 
                                 "1: Enable"
                                };
            public VarPcmInterfaceControl3SdoutPh()
            {
                DefVarName   = "Sdout ph";
                // Offset 62 is 0x00fb [6], directly above the Sdout pl bit.
                DefDiffBit     = (7 * 8) + 6;
                DefDescription = "Sdout ph" + "\r\n" + " Notice: " + "\r\n"
                + "1. 1: sdout drive high as not drive data";
                DefValue = varArray;
                DefCategory = "Pcm Interface Control 3";
                DefConverter = new DropDownListConverter(varArray);
            }
        }
        // 0x00fb [7]
        class VarPcmInterfaceControl316KFs : SpecialEfuseVarDef_Boolean
        {
            /// <summary>
            /// Here 0 is labelled 16K fs and 1 is labelled 8K fs.
            /// </summary>
            string[] varArray = {
                                 "0: 16K fs", 
                                 "1: 8K fs"
                                };
            public VarPcmInterfaceControl316KFs()
            {
                DefVarName       = "16K fs";
                // (7 * 8) + 7 is offset 63, the last bit of the section. Default byte 0x00 for
                // 0x00fb leaves it clear, which selects 16K fs.
                DefDiffBit       = (7 * 8) + 7;
                DefDescription   = "16K fs" + "\r\n" + " Notice: " + "\r\n"
                + "1. 1: sdout drive high as not drive data";
                DefValue         = varArray;
                DefCategory      = "Pcm Interface Control 3";
                DefConverter     = new DropDownListConverter(varArray);
            }
        }

    }
}
