/*
 * Describes a two-byte general control section at 0x0030 with a single dropdown field for the
 * BT_WAKE_HOST pin. The constructor sets up the section from its offset, length, label and default
 * bytes, and only then adds the field.
 */
using System;
using LantaTo.PropertyManager;

namespace LantaTo.SpecialEfuseStruction.rtl8761a_d_cut
{
   #region General Control

    /// <summary>
    /// 0x0030
    /// </summary>
    class SpecialEfuseSection_8761a_d_0x0030 : SpecialEfuseSection
    {
        private byte[] START_OFFSET = new Byte[] { 0x00, 0x30 };
        private int LENGTH = 2;
        private String DISPLAY_STRING = "General Control";
        private byte[] DEFAULT_VALUE = new Byte[] { 0x40, 0x50 };

        public SpecialEfuseSection_8761a_d_0x0030()
        {
            initialWithDefaultValue(START_OFFSET, LENGTH, DISPLAY_STRING, DEFAULT_VALUE);
            this.addToSpecialVarList(new VarBTWAKEHOSTPinControl());
        }

        public override void initialDetailPanelUI()
        {
        }

        #region var definition

        class VarBTWAKEHOSTPinControl : SpecialEfuseVarDef_Int_Array
        {
            /// <summary>
            /// The stored values 0x09 and 0x00 both fit the four-bit field, because four bits hold
            /// 0 to 15.
            /// </summary>
            private SpecialEfuseVarDef_Int_Array.IntArrayComboxItem[] varArray = 
            {
                new SpecialEfuseVarDef_Int_Array.IntArrayComboxItem("Low active (default high)",0x09),
                new SpecialEfuseVarDef_Int_Array.IntArrayComboxItem("High active (default low)",0x00)
            };

            public VarBTWAKEHOSTPinControl()
            {
                DefVarName = "BT_WAKE_HOST pin control";
                // A start bit of 1 with width 4 covers bits 1 to 4 of the section's 16 bits, so
                // bit 0 and bits 5 to 15 lie outside this field.
                DefDiffBit = 1;
                DefLengthBit = 4;
                DefDescription = "BT_WAKE_HOST pin control\r\n Notice: \r\n ";
                DefValue = varArray;
                DefConverter = new DropDownListConverter(varArray);
            }
        }

        #endregion
    }

    #endregion
}
