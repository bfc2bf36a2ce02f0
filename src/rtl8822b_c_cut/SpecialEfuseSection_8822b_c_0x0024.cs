/*
 * Describes the four-byte section at offset 0x0024, labelled "Lps setting part 3", and exposes one
 * editable field in it: a one-bit choice between internal and external clock. The constructor
 * first passes the offset, length, label and default bytes to initialWithDefaultValue. It then
 * registers the nested field definition through addToSpecialVarList.
 */
using System;
using System.Windows.Forms;
using System.Drawing.Design;
using LantaTo.PropertyManager;

namespace LantaTo.SpecialEfuseStruction.rtl8822b_c_cut
{
    class SpecialEfuseSection_8822b_c_0x0024 : SpecialEfuseSection
    {
        /// <summary>
        /// The offset is stored high byte first, so {0x00, 0x24} reads as 0x0024, the same as the
        /// class name.
        /// </summary>
        private Byte[] START_OFFSET = new Byte[2] { 0x00, 0x24 };
        private int LENGTH = 4;
        private String DISPLAY_STRING = "Lps setting part 3";
        private Byte[] DEFAULT_VALUE = new Byte[4] { 0x0C, 0x03, 0xDF, 0x73 };

        public SpecialEfuseSection_8822b_c_0x0024()
        {
            // Instance field initializers run before this body, so the arrays and values passed
            // here are already filled in.
            initialWithDefaultValue(START_OFFSET, LENGTH, DISPLAY_STRING, DEFAULT_VALUE);

            addToSpecialVarList(new VarInternalExternalClockSelection());            
        }

        public override void initialDetailPanelUI()
        {
            
        }


        /// <summary>
        /// The same item array is given to both DefValue and DropDownListConverter, so the choices
        /// and the converter share one list.
        /// </summary>
        private class VarInternalExternalClockSelection : SpecialEfuseVarDef_Int_Array
        {
            IntArrayComboxItem[] varArray = 
                    { new IntArrayComboxItem("0: Use Internal clock", 0), new IntArrayComboxItem("1: Use External clock", 1) };

            public VarInternalExternalClockSelection()
            {
                DefVarName = "Internal/External clock selection";
                // Bit 31 with width 1 is the highest of the 32 bit positions in this 4-byte
                // section. The description's 0x0027 is the fourth byte of the section (0x0024 +
                // 3).
                DefDiffBit = 31;
                DefLengthBit = 1;

                // The notice links this bit to sections 0x0100 and 0x01E2. The 0x0100 class
                // carries the same text, so edit both together.
                DefDescription = "Internal/External clock selection\r\n" +
                    " Notice: \r\n1. External 32.768K need set three part: \r\n    External 32k(0x0027(Include in LPS setting part 3)): External " 
                    + "\r\n    BT low power clock(0x0100): 32.768K \r\n    UART_RTS pin direction(0x01E2): RTS as 32k input \r\n" +
                    "2. Internal 32K need set three part: \r\n    External 32k(0x0027(Include in LPS setting part 3)): Internal "
                    + "\r\n    BT low power clock(0x0100): 32K \r\n    UART_RTS pin direction(0x01E2): GPIO6 as 32k input \r\n";
                DefValue = varArray;
                DefConverter = new DropDownListConverter(varArray);
            }
        }        
    }
}
