/*
 * Describes a four-byte Tx power section split into four one-byte variables, one each for 1M, 2M,
 * 3M and LE. The constructor registers the section's offset, length, name and default bytes, then
 * adds the variables. Their DefDiffBit values of 0, 8, 16 and 24 place each variable in its own
 * byte without overlap. Every variable offers the same eight dropdown choices, whose stored values
 * run from 6 to 13, so each value fits in 8 bits.
 */
using LantaTo.PropertyManager;
using LantaTo.SpecialEfuseStruction.SpecialDialog;
using LantaTo.SpecialEfuseStruction.SpecialDialog.utils;
using System.Xml.Serialization;

namespace LantaTo.SpecialEfuseStruction.rtl8821a_b_cut
{
    class SpecialEfuseSection_8821a_b_0x015b : SpecialEfuseSection
    {
        private byte[] START_OFFSET = new byte[] { 0x01, 0x5B };
        private int LENGTH = 4;
        private string DISPLAY_STRING = "Tx power setting";
        /// <summary>
        /// 0x0B and 0x0A are 11 and 10 in decimal, both among the dropdown values 6 to 13, so every
        /// default byte matches a listed choice.
        /// </summary>
        private byte[] DEFAULT_VALUE = new byte[] { 0x0B, 0x0B, 0x0B, 0x0A };

        public SpecialEfuseSection_8821a_b_0x015b()
            : base()
        {
            initialWithDefaultValue(START_OFFSET, LENGTH, DISPLAY_STRING, DEFAULT_VALUE);
            // Together the four 8-bit variables cover all 32 bits of the 4-byte section (4 x 8).
            addToSpecialVarList(new VarTxPower1M());
            addToSpecialVarList(new VarTxPower2M());
            addToSpecialVarList(new VarTxPower3M());
            addToSpecialVarList(new VarTxPowerLE());
        }

        public override void initialDetailPanelUI()
        {

        }

        /// <summary>
        /// Occupies bits 0 to 7 of the section and is edited through a dropdown built from the list
        /// below.
        /// </summary>
        private class VarTxPower1M : SpecialEfuseVarDef_Int_Array
        {
            /// <summary>
            /// Each item pairs a display label with the integer stored in the field. The integers
            /// run from 6 to 13 in order, matching the hex digit after "Fw index" in each label, so
            /// A to D stand for 10 to 13.
            /// </summary>
            private IntArrayComboxItem[] varArray = new IntArrayComboxItem[] {
                                            new IntArrayComboxItem("Fw index 6, Value 0x28, dbm -13", 6),
                                            new IntArrayComboxItem("Fw index 7, Value 0x2B, dbm -10", 7),
                                            new IntArrayComboxItem("Fw index 8, Value 0x48, dbm -7.4", 8),
                                            new IntArrayComboxItem("Fw index 9, Value 0x4B, dbm -4.5", 9),
                                            new IntArrayComboxItem("Fw index A, Value 0xC8, dbm -1.3", 10),
                                            new IntArrayComboxItem("Fw index B, Value 0xCC, dbm  2.81", 11),
                                            new IntArrayComboxItem("Fw index C, Value 0xE9, dbm  5.88", 12),
                                            new IntArrayComboxItem("Fw index D, Value 0xEC, dbm  8.5", 13)
                                        };

            public VarTxPower1M()
            {
                DefVarName = "Tx power setting(1M)";
                DefDiffBit = 0;
                DefLengthBit = 8;
                DefDescription = "Tx power setting(1M)\r\n Notice: \r\n 1. Reference: EFuse_PHYInit_MaxTxGain1M";
                // One array serves both as the value list and as the source of the converter, so
                // the labels shown and the integers stored stay paired.
                DefValue = varArray;
                DefConverter = new DropDownListConverter(varArray);
            }
        }
        /// <summary>
        /// Covers bits 8 to 15. Its item list is a separate copy of the 1M list, so changing one
        /// list does not change the others.
        /// </summary>
        private class VarTxPower2M : SpecialEfuseVarDef_Int_Array
        {
            private IntArrayComboxItem[] varArray = new IntArrayComboxItem[] {
                                            new IntArrayComboxItem("Fw index 6, Value 0x28, dbm -13", 6),
                                            new IntArrayComboxItem("Fw index 7, Value 0x2B, dbm -10", 7),
                                            new IntArrayComboxItem("Fw index 8, Value 0x48, dbm -7.4", 8),
                                            new IntArrayComboxItem("Fw index 9, Value 0x4B, dbm -4.5", 9),
                                            new IntArrayComboxItem("Fw index A, Value 0xC8, dbm -1.3", 10),
                                            new IntArrayComboxItem("Fw index B, Value 0xCC, dbm  2.81", 11),
                                            new IntArrayComboxItem("Fw index C, Value 0xE9, dbm  5.88", 12),
                                            new IntArrayComboxItem("Fw index D, Value 0xEC, dbm  8.5", 13)
                                        };

            public VarTxPower2M()
            {
                DefVarName = "Tx power setting(2M)";
                // Starts right after the 1M byte, so the two fields never overlap.
                DefDiffBit = 8;
                DefLengthBit = 8;
                DefDescription = "Tx power setting(2M)\r\n Notice: \r\n 1. Reference: EFuse_PHYInit_MaxTxGain2M";
                DefValue = varArray;
                DefConverter = new DropDownListConverter(varArray);
            }
        }
        /// <summary>
        /// Covers bits 16 to 23, with its own copy of the same eight choices.
        /// </summary>
        private class VarTxPower3M : SpecialEfuseVarDef_Int_Array
        {
            private IntArrayComboxItem[] varArray = new IntArrayComboxItem[] {
                                            new IntArrayComboxItem("Fw index 6, Value 0x28, dbm -13", 6),
                                            new IntArrayComboxItem("Fw index 7, Value 0x2B, dbm -10", 7),
                                            new IntArrayComboxItem("Fw index 8, Value 0x48, dbm -7.4", 8),
                                            new IntArrayComboxItem("Fw index 9, Value 0x4B, dbm -4.5", 9),
                                            new IntArrayComboxItem("Fw index A, Value 0xC8, dbm -1.3", 10),
                                            new IntArrayComboxItem("Fw index B, Value 0xCC, dbm  2.81", 11),
                                            new IntArrayComboxItem("Fw index C, Value 0xE9, dbm  5.88", 12),
                                            new IntArrayComboxItem("Fw index D, Value 0xEC, dbm  8.5", 13)
                                        };

            public VarTxPower3M()
            {
                DefVarName = "Tx power setting(3M)";
                // The third byte of the section: 16 = 2 x 8.
                DefDiffBit = 16;
                DefLengthBit = 8;
                DefDescription = "Tx power setting(3M)\r\n Notice: \r\n 1. Reference: EFuse_PHYInit_MaxTxGain3M";
                DefValue = varArray;
                DefConverter = new DropDownListConverter(varArray);
            }
        }
        /// <summary>
        /// Covers bits 24 to 31, the last byte of the 4-byte section.
        /// </summary>
        private class VarTxPowerLE : SpecialEfuseVarDef_Int_Array
        {
            private IntArrayComboxItem[] varArray = new IntArrayComboxItem[] {
                                            new IntArrayComboxItem("Fw index 6, Value 0x28, dbm -13", 6),
                                            new IntArrayComboxItem("Fw index 7, Value 0x2B, dbm -10", 7),
                                            new IntArrayComboxItem("Fw index 8, Value 0x48, dbm -7.4", 8),
                                            new IntArrayComboxItem("Fw index 9, Value 0x4B, dbm -4.5", 9),
                                            new IntArrayComboxItem("Fw index A, Value 0xC8, dbm -1.3", 10),
                                            new IntArrayComboxItem("Fw index B, Value 0xCC, dbm  2.81", 11),
                                            new IntArrayComboxItem("Fw index C, Value 0xE9, dbm  5.88", 12),
                                            new IntArrayComboxItem("Fw index D, Value 0xEC, dbm  8.5", 13)
                                        };

            public VarTxPowerLE()
            {
                DefVarName = "Tx power setting(LE)";
                // 24 + 8 = 32 bits, exactly the section's length, so this field ends where the
                // section ends.
                DefDiffBit = 24;
                DefLengthBit = 8;
                DefDescription = "Tx power setting(LE)\r\n Notice: \r\n 1. Reference: EFuse_PHYInit_MaxTxGainLE";
                // As in the other three variables, the value list and the converter share one
                // array.
                DefValue = varArray;
                DefConverter = new DropDownListConverter(varArray);
            }
        }
    }
}
