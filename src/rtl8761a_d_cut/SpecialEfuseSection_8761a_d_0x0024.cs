/*
 * Describes a four-byte efuse section at offset 0x0024, labelled LPS setting part 3, and the one
 * editable field inside it. The constructor first hands offset, length, label and default bytes to
 * initialWithDefaultValue, then registers the field with addToSpecialVarList, so the section is
 * set up before its field is added. The field is a two-entry dropdown that chooses between the
 * internal and the external clock, placed at bit 31 with a width of one bit.
 */
using System;
using LantaTo.PropertyManager;

namespace LantaTo.SpecialEfuseStruction.rtl8761a_d_cut
{
   #region LPS setting part 3

    /// <summary>
    /// 0x0024
    /// </summary>
    class SpecialEfuseSection_8761a_d_0x0024 : SpecialEfuseSection
    {
        /// <summary>
        /// The offset is written as two bytes, high byte first, so { 0x00, 0x24 } reads as 0x0024;
        /// with LENGTH 4 the section spans 0x0024 to 0x0027, which holds the 0x0027 named in the
        /// field's notice.
        /// </summary>
        private byte[] START_OFFSET = new Byte[] { 0x00, 0x24 };
        private int LENGTH = 4;
        private String DISPLAY_STRING = "Lps setting part 3";
        private byte[] DEFAULT_VALUE = new Byte[] { 0x0c, 0x03, 0xdf, 0x67 };

        public SpecialEfuseSection_8761a_d_0x0024()
        {
            initialWithDefaultValue(START_OFFSET, LENGTH, DISPLAY_STRING, DEFAULT_VALUE);
            this.addToSpecialVarList(new VarInternalExternalClockSelection());
        }

        public override void initialDetailPanelUI()
        {
        }

        #region var definition

        /// <summary>
        /// Bit 31 with width 1 is the highest of the 32 bits in the four-byte section. The notice
        /// text is repeated word for word in the 0x00fe and 0x01e3 sections, so a change to one
        /// copy needs the same change in the others.
        /// </summary>
        class VarInternalExternalClockSelection : SpecialEfuseVarDef_Int_Array
        {
            /// <summary>
            /// The integer in each item is the value the dropdown stores, and both 0 and 1 fit in
            /// the one-bit width.
            /// </summary>
            private SpecialEfuseVarDef_Int_Array.IntArrayComboxItem[] varArray = 
            {
                new SpecialEfuseVarDef_Int_Array.IntArrayComboxItem("0: Use Internal clock",0),
                new SpecialEfuseVarDef_Int_Array.IntArrayComboxItem("1: Use External clock",1)
            };

            public VarInternalExternalClockSelection()
            {
                DefVarName = "Internal/External clock selection";
                DefDiffBit = 31;
                DefLengthBit = 1;
                DefDescription = "Internal/External clock selection\r\n"+
                                 " Notice: \r\n"+
                                 "1. External 32.768K need set three part: \r\n" +
                                 "    External 32k(0x0027(Include in LPS setting part 3)): External \r\n" +
                                 "    BT low power clock(0x00fe): 32.768K \r\n" +
                                 "    UART_RTS pin direction(0x01E3): RTS as 32k input \r\n" +
                                 "2. Internal 32K need set three part: \r\n" +
                                 "    External 32k(0x0027(Include in LPS setting part 3)): Internal \r\n" +
                                 "    BT low power clock(0x00fe): 32K \r\n" +
                                 "    UART_RTS pin direction(0x01E3): GPIO6 as 32k input \r\n";
                DefValue = varArray;
                DefConverter = new DropDownListConverter(varArray);
                
            }
        }

        #endregion
    }

    #endregion
}
