/*
 * Describes a four-byte Tx power section at 0x015b that holds four 8-bit dropdown fields, one per
 * byte, for 1M, 2M, 3M and LE. The constructor sets up the section first and then adds the fields
 * in rising bit order 0, 8, 16, 24. Each field offers the same seven entries, whose stored values
 * are the indices 0x06 to 0x0c. The other figures appear only in the label text each entry shows.
 */
using System;
using LantaTo.PropertyManager;

namespace LantaTo.SpecialEfuseStruction.rtl8761a_d_cut
{
   #region TxPowerSetting

    /// <summary>
    /// 0x015b
    /// </summary>
    class SpecialEfuseSection_8761a_d_0x015b : SpecialEfuseSection
    {
        /// <summary>
        /// The offset is written high byte first, so { 0x01, 0x5b } is 0x015b, and with LENGTH 4
        /// the section covers 0x015b to 0x015e.
        /// </summary>
        private byte[] START_OFFSET = new Byte[] { 0x01, 0x5b };
        private int LENGTH = 4;
        private String DISPLAY_STRING = "Tx power setting";
        /// <summary>
        /// Every default byte, 0x0b or 0x0a, is one of the listed indices 0x06 to 0x0c, so
        /// whichever field each byte falls in, the default matches an entry.
        /// </summary>
        private byte[] DEFAULT_VALUE = new Byte[] { 0x0b, 0x0b, 0x0b, 0x0a };

        public SpecialEfuseSection_8761a_d_0x015b()
        {
            initialWithDefaultValue(START_OFFSET, LENGTH, DISPLAY_STRING, DEFAULT_VALUE);
            this.addToSpecialVarList(new VarTxPower1M());
            this.addToSpecialVarList(new VarTxPower2M());
            this.addToSpecialVarList(new VarTxPower3M());
            this.addToSpecialVarList(new VarTxPowerLE());
        }

        public override void initialDetailPanelUI()
        {
        }

        #region var definition

        /// <summary>
        /// This field takes bits 0 to 7. The item arrays in the four classes are identical but each
        /// class keeps its own copy, so changing the choice list means editing all four.
        /// </summary>
        class VarTxPower1M : SpecialEfuseVarDef_Int_Array
        {
            /// <summary>
            /// The integer in each item, not its label, is what gets stored; an index outside 0x06
            /// to 0x0c has no entry in this list.
            /// </summary>
            private SpecialEfuseVarDef_Int_Array.IntArrayComboxItem[] varArray = 
            {
                new SpecialEfuseVarDef_Int_Array.IntArrayComboxItem("Fw index 6, Value 0x0D, dbm -9",0x06),
                new SpecialEfuseVarDef_Int_Array.IntArrayComboxItem("Fw index 7, Value 0x49, dbm -6",0x07),
                new SpecialEfuseVarDef_Int_Array.IntArrayComboxItem("Fw index 8, Value 0x4D, dbm -3",0x08),
                new SpecialEfuseVarDef_Int_Array.IntArrayComboxItem("Fw index 9, Value 0x69, dbm  0",0x09),
                new SpecialEfuseVarDef_Int_Array.IntArrayComboxItem("Fw index A, Value 0x89, dbm  3",0x0a),
                new SpecialEfuseVarDef_Int_Array.IntArrayComboxItem("Fw index B, Value 0x8D, dbm  5",0x0b),
                new SpecialEfuseVarDef_Int_Array.IntArrayComboxItem("Fw index C, Value 0xA9, dbm  8",0x0c)
            };

            public VarTxPower1M()
            {
                DefVarName = "Tx power setting(1M)";
                DefDiffBit = 0;
                DefLengthBit = 8;
                DefDescription = "Tx power setting(1M)\r\n"+
                                 " Notice: \r\n" +
                                 " 1. Reference: EFuse_PHYInit_MaxTxGain1M";
                DefValue = varArray;
                DefConverter = new DropDownListConverter(varArray);
            }
        }

        /// <summary>
        /// This field takes bits 8 to 15 and uses the same seven indices as the 1M field.
        /// </summary>
        class VarTxPower2M : SpecialEfuseVarDef_Int_Array
        {
            private SpecialEfuseVarDef_Int_Array.IntArrayComboxItem[] varArray = 
            {
                new SpecialEfuseVarDef_Int_Array.IntArrayComboxItem("Fw index 6, Value 0x0D, dbm -9",0x06),
                new SpecialEfuseVarDef_Int_Array.IntArrayComboxItem("Fw index 7, Value 0x49, dbm -6",0x07),
                new SpecialEfuseVarDef_Int_Array.IntArrayComboxItem("Fw index 8, Value 0x4D, dbm -3",0x08),
                new SpecialEfuseVarDef_Int_Array.IntArrayComboxItem("Fw index 9, Value 0x69, dbm  0",0x09),
                new SpecialEfuseVarDef_Int_Array.IntArrayComboxItem("Fw index A, Value 0x89, dbm  3",0x0a),
                new SpecialEfuseVarDef_Int_Array.IntArrayComboxItem("Fw index B, Value 0x8D, dbm  5",0x0b),
                new SpecialEfuseVarDef_Int_Array.IntArrayComboxItem("Fw index C, Value 0xA9, dbm  8",0x0c)
            };

            public VarTxPower2M()
            {
                DefVarName = "Tx power setting(2M)";
                DefDiffBit = 8;
                DefLengthBit = 8;
                DefDescription = "Tx power setting(2M)\r\n" +
                                 " Notice: \r\n" +
                                 " 1. Reference: EFuse_PHYInit_MaxTxGain2M";
                DefValue = varArray;
                DefConverter = new DropDownListConverter(varArray);
            }
        }

        /// <summary>
        /// This field takes bits 16 to 23 and uses the same index list.
        /// </summary>
        class VarTxPower3M : SpecialEfuseVarDef_Int_Array
        {
            private SpecialEfuseVarDef_Int_Array.IntArrayComboxItem[] varArray = 
            {
                new SpecialEfuseVarDef_Int_Array.IntArrayComboxItem("Fw index 6, Value 0x0D, dbm -9",0x06),
                new SpecialEfuseVarDef_Int_Array.IntArrayComboxItem("Fw index 7, Value 0x49, dbm -6",0x07),
                new SpecialEfuseVarDef_Int_Array.IntArrayComboxItem("Fw index 8, Value 0x4D, dbm -3",0x08),
                new SpecialEfuseVarDef_Int_Array.IntArrayComboxItem("Fw index 9, Value 0x69, dbm  0",0x09),
                new SpecialEfuseVarDef_Int_Array.IntArrayComboxItem("Fw index A, Value 0x89, dbm  3",0x0a),
                new SpecialEfuseVarDef_Int_Array.IntArrayComboxItem("Fw index B, Value 0x8D, dbm  5",0x0b),
                new SpecialEfuseVarDef_Int_Array.IntArrayComboxItem("Fw index C, Value 0xA9, dbm  8",0x0c)
            };

            public VarTxPower3M()
            {
                DefVarName = "Tx power setting(3M)";
                DefDiffBit = 16;
                DefLengthBit = 8;
                DefDescription = "Tx power setting(3M)\r\n" +
                                 " Notice: \r\n" +
                                 " 1. Reference: EFuse_PHYInit_MaxTxGain3M";
                DefValue = varArray;
                DefConverter = new DropDownListConverter(varArray);
            }
        }

        /// <summary>
        /// This field takes bits 24 to 31, the top byte of the 32-bit section, and uses the same
        /// index list.
        /// </summary>
        class VarTxPowerLE : SpecialEfuseVarDef_Int_Array
        {
            private SpecialEfuseVarDef_Int_Array.IntArrayComboxItem[] varArray = 
            {
                new SpecialEfuseVarDef_Int_Array.IntArrayComboxItem("Fw index 6, Value 0x0D, dbm -9",0x06),
                new SpecialEfuseVarDef_Int_Array.IntArrayComboxItem("Fw index 7, Value 0x49, dbm -6",0x07),
                new SpecialEfuseVarDef_Int_Array.IntArrayComboxItem("Fw index 8, Value 0x4D, dbm -3",0x08),
                new SpecialEfuseVarDef_Int_Array.IntArrayComboxItem("Fw index 9, Value 0x69, dbm  0",0x09),
                new SpecialEfuseVarDef_Int_Array.IntArrayComboxItem("Fw index A, Value 0x89, dbm  3",0x0a),
                new SpecialEfuseVarDef_Int_Array.IntArrayComboxItem("Fw index B, Value 0x8D, dbm  5",0x0b),
                new SpecialEfuseVarDef_Int_Array.IntArrayComboxItem("Fw index C, Value 0xA9, dbm  8",0x0c)
            };

            public VarTxPowerLE()
            {
                DefVarName = "Tx power setting(LE)";
                DefDiffBit = 24;
                DefLengthBit = 8;
                DefDescription = "Tx power setting(LE)\r\n" +
                                 " Notice: \r\n" +
                                 " 1. Reference: EFuse_PHYInit_MaxTxGainLE";
                DefValue = varArray;
                DefConverter = new DropDownListConverter(varArray);
            }
        }

        #endregion
    }

    #endregion
}
