/*
 * Describes a four-byte efuse section at offset 0x015b titled "Tx power setting". The section is
 * split into four 8-bit fields, and each field picks a firmware gain index from a drop-down list.
 * The constructor first registers the offset, length, title and default bytes through
 * initialWithDefaultValue, then adds one variable definition per field. Each nested class sets its
 * name, start bit, width, help text, item list and a DropDownListConverter built from that same
 * list. The fields start at bits 0, 8, 16 and 24, so together they cover exactly the 32 bits of
 * the section.
 */
using LantaTo.PropertyManager;

namespace LantaTo.SpecialEfuseStruction.rtl8723b_b_cut
{
    class SpecialEfuseSection_8723b_b_0x015b :
        SpecialEfuseSection
    {
        /// <summary>
        /// The offset 0x015b is stored as two bytes, the high byte 0x01 first and then 0x5b.
        /// </summary>
        private byte[] START_OFFSET = new byte[2] {
            0x01,0x5b };
        /// <summary>
        /// Four bytes give 32 bits. The four 8-bit fields at start bits 0, 8, 16 and 24 fill them
        /// exactly, so changing this length means moving or dropping fields.
        /// </summary>
        private int LENGTH = 4;
        private string DISPLAY_STRING = "Tx power setting";
        /// <summary>
        /// There is one default byte per field. The values 0x0b and 0x0a are 11 and 10, and both
        /// appear as item values in the lists below.
        /// </summary>
        private byte[] DEFAULT_VALUE = new byte[]{
                0x0b,
                0x0b,
                0x0b,
                0x0a
        };

        //Override Field
        public SpecialEfuseSection_8723b_b_0x015b()
        {
            // The private fields above are initialised before this constructor body runs, so the
            // arrays and numbers passed here are already filled in.
            initialWithDefaultValue(START_OFFSET, LENGTH, DISPLAY_STRING, DEFAULT_VALUE);

            //Var
            addToSpecialVarList(new VarTxPower1M());
            addToSpecialVarList(new VarTxPower2M());
            addToSpecialVarList(new VarTxPower3M());
            addToSpecialVarList(new VarTxPowerLE());
        }

        /// <summary>
        /// This override is empty, so the section adds no controls of its own to the detail panel.
        /// </summary>
        public override void initialDetailPanelUI()
        {
        }

        /// <summary>
        /// This is the lowest field of the section, at start bit 0 and 8 bits wide.
        /// </summary>
        class VarTxPower1M :
            SpecialEfuseVarDef_Int_Array
        {
            /// <summary>
            /// Only the integers 6 through 12 are offered, although an 8-bit field can hold 0 to
            /// 255. Each class keeps its own identical copy of this list, so editing one copy
            /// leaves the other three unchanged.
            /// </summary>
            private IntArrayComboxItem[] varArray = new IntArrayComboxItem[7] {
                new IntArrayComboxItem("Fw index 6, Value 0x2B, dbm -7", 6),
                new IntArrayComboxItem("Fw index 7, Value 0x2E, dbm -4", 7),
                new IntArrayComboxItem("Fw index 8, Value 0x6B, dbm -1", 8),
                new IntArrayComboxItem("Fw index 9, Value 0x6E, dbm  2", 9),
                new IntArrayComboxItem("Fw index A, Value 0x8B, dbm  5", 10),
                new IntArrayComboxItem("Fw index B, Value 0x8E, dbm  8", 11),
                new IntArrayComboxItem("Fw index C, Value 0xCE, dbm  11", 12)
            };

            public VarTxPower1M()
            {
                DefVarName = "Tx power setting(1M)";
                // Start bit 0 with a length of 8 covers bits 0 to 7 of the 32-bit section.
                DefDiffBit = 0;
                DefLengthBit = 8;
                DefDescription = "Tx power setting(1M)\r\n Notice: \r\n 1. Reference: EFuse_PHYInit_MaxTxGain1M";
                DefValue = varArray;
                // The converter is built from the same array instance that DefValue holds, so both
                // refer to one list of items.
                DefConverter = new DropDownListConverter(varArray);
            }
        }

        /// <summary>
        /// This is the second field, which occupies bits 8 to 15.
        /// </summary>
        class VarTxPower2M :
            SpecialEfuseVarDef_Int_Array
        {
            /// <summary>
            /// This is a separate copy of the seven items used by the 1M field.
            /// </summary>
            private IntArrayComboxItem[] varArray = new IntArrayComboxItem[7] {
                new IntArrayComboxItem("Fw index 6, Value 0x2B, dbm -7", 6),
                new IntArrayComboxItem("Fw index 7, Value 0x2E, dbm -4", 7),
                new IntArrayComboxItem("Fw index 8, Value 0x6B, dbm -1", 8),
                new IntArrayComboxItem("Fw index 9, Value 0x6E, dbm  2", 9),
                new IntArrayComboxItem("Fw index A, Value 0x8B, dbm  5", 10),
                new IntArrayComboxItem("Fw index B, Value 0x8E, dbm  8", 11),
                new IntArrayComboxItem("Fw index C, Value 0xCE, dbm  11", 12)
            };

            public VarTxPower2M()
            {
                DefVarName = "Tx power setting(2M)";
                // Start bit 8 plus a width of 8 gives bits 8 to 15, directly above the 1M field
                // with no overlap.
                DefDiffBit = 8;
                DefLengthBit = 8;
                DefDescription = "Tx power setting(2M)\r\n Notice: \r\n 1. Reference: EFuse_PHYInit_MaxTxGain2M";
                DefValue = varArray;
                DefConverter = new DropDownListConverter(varArray);
            }
        }

        /// <summary>
        /// This is the third field, which occupies bits 16 to 23.
        /// </summary>
        class VarTxPower3M :
            SpecialEfuseVarDef_Int_Array
        {
            private IntArrayComboxItem[] varArray = new IntArrayComboxItem[7] {
                new IntArrayComboxItem("Fw index 6, Value 0x2B, dbm -7", 6),
                new IntArrayComboxItem("Fw index 7, Value 0x2E, dbm -4", 7),
                new IntArrayComboxItem("Fw index 8, Value 0x6B, dbm -1", 8),
                new IntArrayComboxItem("Fw index 9, Value 0x6E, dbm  2", 9),
                new IntArrayComboxItem("Fw index A, Value 0x8B, dbm  5", 10),
                new IntArrayComboxItem("Fw index B, Value 0x8E, dbm  8", 11),
                new IntArrayComboxItem("Fw index C, Value 0xCE, dbm  11", 12)
            };


            public VarTxPower3M()
            {
                DefVarName = "Tx power setting(3M)";
                // Bits 16 to 23 sit directly above the 2M field and directly below the LE field.
                DefDiffBit = 16;
                DefLengthBit = 8;
                DefDescription = "Tx power setting(3M)\r\n Notice: \r\n 1. Reference: EFuse_PHYInit_MaxTxGain3M";
                DefValue = varArray;
                DefConverter = new DropDownListConverter(varArray);
            }
        }

        /// <summary>
        /// This is the highest field, which occupies bits 24 to 31.
        /// </summary>
        class VarTxPowerLE :
            SpecialEfuseVarDef_Int_Array
        {
            private IntArrayComboxItem[] varArray = new IntArrayComboxItem[7] {
                new IntArrayComboxItem("Fw index 6, Value 0x2B, dbm -7", 6),
                new IntArrayComboxItem("Fw index 7, Value 0x2E, dbm -4", 7),
                new IntArrayComboxItem("Fw index 8, Value 0x6B, dbm -1", 8),
                new IntArrayComboxItem("Fw index 9, Value 0x6E, dbm  2", 9),
                new IntArrayComboxItem("Fw index A, Value 0x8B, dbm  5", 10),
                new IntArrayComboxItem("Fw index B, Value 0x8E, dbm  8", 11),
                new IntArrayComboxItem("Fw index C, Value 0xCE, dbm  11", 12)
            };

            public VarTxPowerLE()
            {
                DefVarName = "Tx power setting(LE)";
                // A start of 24 plus a width of 8 ends at 32, which equals LENGTH 4 × 8, so this
                // field closes the section exactly.
                DefDiffBit = 24;
                DefLengthBit = 8;
                DefDescription = "Tx power setting(LE)\r\n Notice: \r\n 1. Reference: EFuse_PHYInit_MaxTxGainLE";
                DefValue = varArray;
                DefConverter = new DropDownListConverter(varArray);
            }
        }




    }
}
