/*
 * Defines the one-byte efuse section at 0x00f3, which holds PCM sample-rate conversion settings.
 * The constructor gives the base section its offset, length, label and default byte. It then
 * registers five fields that together cover bits 0 through 7 with no gap or overlap: a 2-bit
 * filter type, three one-bit flags and a 3-bit shift scale. Each nested class only sets a name, a
 * bit position, a width where it is wider than one bit, help text and the values the editor
 * offers.
 */
using System;
using System.Windows.Forms;
using LantaTo.PropertyManager;


namespace LantaTo.SpecialEfuseStruction.rtl8822b_c_cut
{
    internal class SpecialEfuseSection_8822b_c_0x00f3 : SpecialEfuseSection
    {
        byte[] START_OFFSET = new byte[2] { 0, 0xf3 };//{byte Hi offset, byte Lo offset}
        int    LENGTH = 1;//length of efuse section (bytes)
        string DISPLAY_STRING = "PCM Convert";
        /// <summary>
        /// With all bits 0, every field starts at 0: filter type 0, all three flags off and shift
        /// scale 0.
        /// </summary>
        byte[] DEFAULT_VALUE = new byte[1] { 0x00 };

        public SpecialEfuseSection_8822b_c_0x00f3()
        {
            // Field initializers run before the constructor body, so the four values above are
            // already set when this call reads them.
            initialWithDefaultValue(START_OFFSET, LENGTH, DISPLAY_STRING, DEFAULT_VALUE);
            // Fields are added in ascending bit order: [1:0], [2], [3], [4], then [7:5].
            addToSpecialVarList(new VarFilterType());                //Filter type                            (8822b_c_0x00f3)
            addToSpecialVarList(new VarConvert16Kto8KCodec());       //Convert 16K to 8K Codec                (8822b_c_0x00f3)
            addToSpecialVarList(new VarUpDownSamplingActivate());    //Up/down sampling activate              (8822b_c_0x00f3)
            addToSpecialVarList(new VarPCMOUTShiftType());           //PCM OUT Shift Type                     (8822b_c_0x00f3)
            addToSpecialVarList(new VarShiftLevelscale());           //Shift Level scale                      (8822b_c_0x00f3)
        }

        /// <summary>
        /// Left empty, so this section builds no detail panel of its own.
        /// </summary>
        public override void initialDetailPanelUI()
        {
        }

        
        // 0x00f3 [1:0]
        class VarFilterType : SpecialEfuseVarDef_Int_Array
        {
            /// <summary>
            /// Each item pairs its label with the integer it stands for, and the four values 0 to 3
            /// fill the whole 2-bit range.
            /// </summary>
            SpecialEfuseVarDef_Int_Array.IntArrayComboxItem[] varArray = {
                                                                 new SpecialEfuseVarDef_Int_Array.IntArrayComboxItem("Type 0: 2'b00: taps number for dns = 1, ups =  1", 0),
                                                                 new SpecialEfuseVarDef_Int_Array.IntArrayComboxItem("Type 1: 2'b01: taps number for dns = 2 , ups = 2", 1),
                                                                 new SpecialEfuseVarDef_Int_Array.IntArrayComboxItem("Type 2: 2'b10: taps number for dns = 20, ups = 10", 2),
                                                                 new SpecialEfuseVarDef_Int_Array.IntArrayComboxItem("Type 3: 2'b11: tpas number for dns = 40, ups =  20", 3),
                                                                };
            public VarFilterType()
            {
                DefVarName     = "Filter type";
                // The field starts at bit 0 and, with DefLengthBit 2, covers bits 0 and 1.
                DefDiffBit     = (0 * 8) + 0;
                DefLengthBit   = 2;
                DefDescription = "Filter type\r\n Notice: \r\n"
                + "1. Select which I/F SCO/ESCO Rx data will be transferred to.\r\n"
                + "2. The reference is hci_excodec_state";
                DefValue       = varArray;
                DefConverter   = new DropDownListConverter(varArray);
            }
        }
        // 0x00f3 [2]
        class VarConvert16Kto8KCodec : SpecialEfuseVarDef_Boolean
        {
            /// <summary>
            /// Each label begins with the bit value it describes.
            /// </summary>
            string[] varArray = {
                                 "0: The 8k sample rate ( pcm interface ) to the 16k sample rate (msbc used)",
                                 "1: The16k sample rate ( pcm interface ) to the 8k sample rate ( cvsd used )",
                                };
            public VarConvert16Kto8KCodec()
            {
                DefVarName   = "Convert 16K to 8K Codec";
                // (0 * 8) + 2 is bit 2. This class sets no DefLengthBit, unlike the integer
                // fields, because it is a one-bit flag.
                DefDiffBit   = (0 * 8) + 2;
                // The pcm_convert[3:2] pairs in this text span this bit and bit 3 of the next
                // field, so both are set together. For example, 8 kHz PCM into the mSBC codec is
                // 2'b10, which means bit 3 = 1 and bit 2 = 0.
                DefDescription = "Convert 16K to 8K Codec" + "\r\n" + " Notice: " + "\r\n"
                         + " 1. If PCM sample rate is 8Khz"           + "\r\n"
                         + "       want use internal CVSD codec, then pcm_convert[3:2] = 2’b0X" + "\r\n"
                         + "      want use internal mSBC codec, then pcm_convert[3:2] = 2’b10"  + "\r\n"
                         + "2. If PCM sample rate is 16Khz"                   + "\r\n"
                         + "       want use internal CVSD codec, then pcm_convert[3:2] = 2’b11" + "\r\n"
                         + "      want use internal mSBC codec, then pcm_convert[3:2] = 2’b0X"  + "\r\n";
                DefValue      = varArray;
                DefConverter  = new DropDownListConverter(varArray);
            }
        }
        // 0x00f3 [3]
        class VarUpDownSamplingActivate : SpecialEfuseVarDef_Boolean
        {
            string[] varArray = {
                                 "0: De-activate", 
                                 "1: Enable the rate conv. From pcm interface to the cvsd or msbc codec",
                                };
            public VarUpDownSamplingActivate()
            {
                DefVarName     = "Up/down sampling activate";
                // Bit 3 is the high half of the pcm_convert[3:2] pair. This field repeats the help
                // text of the bit 2 field, so the two read as one setting.
                DefDiffBit     = (0 * 8) + 3;
                DefDescription = "Up/down sampling activate" + "\r\n" + " Notice: " + "\r\n"
                                + " 1. If PCM sample rate is 8Khz"           + "\r\n"
                                + "       want use internal CVSD codec, then pcm_convert[3:2] = 2’b0X" + "\r\n"
                                + "      want use internal mSBC codec, then pcm_convert[3:2] = 2’b10"  + "\r\n"
                                + "2. If PCM sample rate is 16Khz"                   + "\r\n"
                                + "       want use internal CVSD codec, then pcm_convert[3:2] = 2’b11" + "\r\n"
                                + "      want use internal mSBC codec, then pcm_convert[3:2] = 2’b0X"  + "\r\n";
                DefValue      = varArray;
                DefConverter  = new DropDownListConverter(varArray);
            }
        }
        // 0x00f3 [4]
        class VarPCMOUTShiftType : SpecialEfuseVarDef_Boolean
        {
            string[] varArray = {
                                 "0: Shift Left", 
                                 "1: Shift Right",
                                };
            public VarPCMOUTShiftType()
            {
                DefVarName = "PCM OUT Shift Type";
                // Bit 4 is the last one-bit flag before the 3-bit scale that starts at bit 5.
                DefDiffBit = (0 * 8) + 4;
                DefDescription = "PCM OUT Shift Type" + "\r\n" + " Notice: " + "\r\n ";
                DefValue = varArray;
                DefConverter = new DropDownListConverter(varArray);
            }
        }
        // 0x00f3 [7:5]
        class VarShiftLevelscale : SpecialEfuseVarDef_Int
        {
            int var = 0;//must be int
            public VarShiftLevelscale()
            {
                DefVarName     = "Shift Level scale";
                // Offsets 5, 6 and 7 hold values 0 to 7. For example, 5 is binary 101 in bits 7:5,
                // which makes the byte 0xa0 when every other field is 0.
                DefDiffBit     = (0 * 8) + 5;
                DefLengthBit   = 3;//3 bits
                DefDescription = "Shift Level scale\r\n Notice: \r\n"
                + " 1. Total 3bit";
                // Starts at 0, which matches the default byte, whose bits 7:5 are all clear.
                DefValue       = var;
            }
        }


    }
}
