/*
 * Describes a one-byte section at 0x00fe that selects the low-power clock, with a single dropdown
 * field covering the whole byte. The constructor sets up the section before adding the field. By
 * the shared notice text, this byte has to agree with bit 31 of the 0x0024 section and bit 0 of
 * the 0x01e3 section.
 */
using System;
using LantaTo.PropertyManager;

namespace LantaTo.SpecialEfuseStruction.rtl8761a_d_cut
{
   #region Internal/External clock selection

    /// <summary>
    /// 0x00fe
    /// </summary>
    class SpecialEfuseSection_8761a_d_0x00fe : SpecialEfuseSection
    {
        private byte[] START_OFFSET = new Byte[] { 0x00, 0xfe };
        private int LENGTH = 1;
        private String DISPLAY_STRING = "Internal/External Clock Control";
        /// <summary>
        /// The field spans the whole byte, so the default 0x01 equals the stored value of the entry
        /// labelled 1: Internal 32K clock.
        /// </summary>
        private byte[] DEFAULT_VALUE = new Byte[] {0x01};

        public SpecialEfuseSection_8761a_d_0x00fe()
        {
            initialWithDefaultValue(START_OFFSET, LENGTH, DISPLAY_STRING, DEFAULT_VALUE);
            this.addToSpecialVarList(new VarLowPowerClockSelection());
        }

        public override void initialDetailPanelUI()
        {
        }

        #region var definition

        /// <summary>
        /// Width 8 from bit 0 means the stored item value is the whole byte. The list offers only 0
        /// and 1, so any other byte value has no entry here.
        /// </summary>
        class VarLowPowerClockSelection : SpecialEfuseVarDef_Int_Array
        {
            private SpecialEfuseVarDef_Int_Array.IntArrayComboxItem[] varArray = 
            {
                new SpecialEfuseVarDef_Int_Array.IntArrayComboxItem("0: External 32.768K clock",0),
                new SpecialEfuseVarDef_Int_Array.IntArrayComboxItem("1: Internal 32K clock",1)
            };

            public VarLowPowerClockSelection()
            {
                DefVarName = "Low power clock selection";
                DefDiffBit = 0;
                // Per the notice, external 32.768K pairs this 0 with a 1 at bit 31 of 0x0024 and a
                // 1 at bit 0 of 0x01e3, and internal 32K pairs this 1 with 0 in both.
                DefLengthBit = 8;
                DefDescription = "Internal/External clock selection\r\n"+
                                 " Notice: \r\n" +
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
