/*
 * Describes the one-byte section at 0x0100 that selects the low-power clock source, exposed as one
 * field with two choices. The constructor sets up the byte through initialWithDefaultValue before
 * registering the field. The clock setting also depends on the bit in section 0x0024 and on the
 * pin setting at 0x01E2, as the field's notice states.
 */
using System;
using System.Windows.Forms;
using System.Drawing.Design;
using LantaTo.PropertyManager;

namespace LantaTo.SpecialEfuseStruction.rtl8822b_c_cut
{
    class SpecialEfuseSection_8822b_c_0x0100 : SpecialEfuseSection
    {
        private Byte[] START_OFFSET = new Byte[2] { 0x01, 0x00 };
        private int LENGTH = 1;
        private String DISPLAY_STRING = "Internal/External Clock Control";
        /// <summary>
        /// Because one 8-bit field covers the whole byte, the default 0x01 equals item value 1, the
        /// internal 32K clock choice.
        /// </summary>
        private Byte[] DEFAULT_VALUE = new Byte[1] { 0x01 };

        public SpecialEfuseSection_8822b_c_0x0100()
        {
            initialWithDefaultValue(START_OFFSET, LENGTH, DISPLAY_STRING, DEFAULT_VALUE);

            addToSpecialVarList(new VarLowPowerClockSelection());
        }

        /// <summary>
        /// The body is empty, so this section adds nothing of its own to the detail panel.
        /// </summary>
        public override void initialDetailPanelUI()
        {
            
        }


        private class VarLowPowerClockSelection : SpecialEfuseVarDef_Int_Array
        {
            /// <summary>
            /// Each item pairs a label with the integer stored; the same array feeds the value and
            /// the drop-down converter.
            /// </summary>
            IntArrayComboxItem[] varArray = 
                    { new IntArrayComboxItem("0: External 32.768K clock", 0), new IntArrayComboxItem("1: Internal 32K clock", 1) };

            public VarLowPowerClockSelection()
            {
                DefVarName = "Low power clock selection";
                DefDiffBit = 0;
                // Bit 0 with width 8 spans the entire single-byte section, although only the
                // values 0 and 1 are offered.
                DefLengthBit = 8;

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
