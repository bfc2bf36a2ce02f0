/*
 * Describes the four-byte LE policy section at 0x00d8 and the twelve fields packed into its 32
 * bits. The constructor sets up the section from its offset, length, label and default bytes, then
 * registers the fields in rising bit order. Boolean fields are two-entry dropdowns that set no
 * width, while integer fields give a start bit and a width. Read that way, the fields tile bits 0
 * to 31 with no gap and no overlap.
 */
using System;
using LantaTo.PropertyManager;

namespace LantaTo.SpecialEfuseStruction.rtl8761a_d_cut
{
   #region Le Policy

    /// <summary>
    /// 0x00d8
    /// </summary>
    class SpecialEfuseSection_8761a_d_0x00d8 : SpecialEfuseSection
    {
        private byte[] START_OFFSET = new Byte[] { 0x00, 0xd8 };
        /// <summary>
        /// Four bytes give 32 bits; the last field starts at bit 29 with width 3 and so ends
        /// exactly at bit 31.
        /// </summary>
        private int LENGTH = 4;
        private String DISPLAY_STRING = "Le Policy";
        private byte[] DEFAULT_VALUE = new Byte[] { 0x18, 0x40, 0x9c, 0x42 };

        public SpecialEfuseSection_8761a_d_0x00d8()
        {
            initialWithDefaultValue(START_OFFSET, LENGTH, DISPLAY_STRING, DEFAULT_VALUE);
            // The start bits run 0, 1, 2, 14, 15, 18, 19, 20, 21, 24, 27, 29, so a new or widened
            // field has to fit this sequence without running into its neighbour.
            this.addToSpecialVarList(new VarLeConnectionAutoUpdateControl());
            this.addToSpecialVarList(new VarLeConnectionAutoUpdateDefaultControl());
            this.addToSpecialVarList(new VarLeConnectionAutoUpdateDefaultValue());
            this.addToSpecialVarList(new VarLeAutoConnectionUpdateControl());
            this.addToSpecialVarList(new VarLeSlotAvoidForSCO());
            this.addToSpecialVarList(new VarLeTimer3ForLeDualControl());
            this.addToSpecialVarList(new VarLeLegacyCompensateSlotControl());
            this.addToSpecialVarList(new VarLeBlockLegacyControl());
            this.addToSpecialVarList(new VarLeBlockLegacyForLeSlotNum());
            this.addToSpecialVarList(new VarLeBlockSlotNum3Slot());
            this.addToSpecialVarList(new VarLeMaxNumOfAdvReportOption());
            this.addToSpecialVarList(new VarLegacyInquiryReserved12Slot());
        }

        public override void initialDetailPanelUI()
        {
        }

        #region var definition

        /// <summary>
        /// A one-bit switch at bit 0. The same string array feeds both the display value and the
        /// converter, and the labels starting with 0 and 1 give the bit value each entry stands
        /// for.
        /// </summary>
        class VarLeConnectionAutoUpdateControl : SpecialEfuseVarDef_Boolean
        {
            private String[] varArray = { "0: Disable", "1: Enable" };

            public VarLeConnectionAutoUpdateControl()
            {
                DefVarName = "IS_LE_CONN_INTV_AUTO_UPDATE_EN";
                DefDiffBit = 0;
                DefDescription = "To set all connections to the same interval.\r\n Notice: \r\n1. Reference: IS_LE_CONN_INTV_DEFAULT_EN";
                DefValue = varArray;
                DefConverter = new DropDownListConverter(varArray);
            }
        }

        /// <summary>
        /// A one-bit switch at bit 1, directly below the 12-bit value field that starts at bit 2.
        /// </summary>
        class VarLeConnectionAutoUpdateDefaultControl : SpecialEfuseVarDef_Boolean
        {
            private String[] varArray = { "0: Disable", "1: Enable" };

            public VarLeConnectionAutoUpdateDefaultControl()
            {
                DefVarName = "IS_LE_CONN_INTV_DEFAULT_EN";
                DefDiffBit = 1;
                DefDescription = "To set all connections to the default interval.\r\n Notice: \r\n1. Reference: IS_LE_CONN_INTV_DEFAULT_EN";
                DefValue = varArray;
                DefConverter = new DropDownListConverter(varArray);
            }
        }

        /// <summary>
        /// Twelve bits starting at bit 2 occupy bits 2 to 13, which is why the next field starts at
        /// 14. The field holds 0 to 4095, and its initial value is 0x06.
        /// </summary>
        class VarLeConnectionAutoUpdateDefaultValue : SpecialEfuseVarDef_Int
        {
            private Int32 var = 0x06;

            public VarLeConnectionAutoUpdateDefaultValue()
            {
                DefVarName = "LE_CONN_INTV_DEFAULT_VALUE";
                DefDiffBit = 2;
                DefLengthBit = 12;
                DefDescription = "To set all connections to the default interval.\r\n Notice: \r\n1. Reference: LE_CONN_INTV_DEFAULT_VALUE";
                DefValue = var;
            }
        }

        /// <summary>
        /// A single bit at 14, between the 12-bit value field and the three-bit field at 15.
        /// </summary>
        class VarLeAutoConnectionUpdateControl : SpecialEfuseVarDef_Boolean
        {
            private String[] varArray = { "0: Disable", "1: Enable" };

            public VarLeAutoConnectionUpdateControl()
            {
                DefVarName = "IS_LE_AUTO_CONN_UPDATE_EN";
                DefDiffBit = 14;
                DefDescription = "Enable/Disable to auto send connection update for change instant.\r\n Notice: \r\n1. Reference: IS_LE_AUTO_CONN_UPDATE_EN";
                DefValue = varArray;
                DefConverter = new DropDownListConverter(varArray);
            }
        }

        /// <summary>
        /// Three bits from bit 15 cover bits 15 to 17, leaving bit 18 for the next switch; the
        /// range is 0 to 7.
        /// </summary>
        class VarLeSlotAvoidForSCO : SpecialEfuseVarDef_Int
        {
            private Int32 var = 0x00;

            public VarLeSlotAvoidForSCO()
            {
                DefVarName = "LE_SLOT_AVOID_FOR_SCO";
                DefDiffBit = 15;
                DefLengthBit = 3;
                DefDescription = "To set avoid slot for SCO.\r\n Notice: \r\n1. Reference: LE_SLOT_AVOID_FOR_SCO";
                DefValue = var;
            }
        }

        /// <summary>
        /// A single bit at 18.
        /// </summary>
        class VarLeTimer3ForLeDualControl : SpecialEfuseVarDef_Boolean
        {
            private String[] varArray = { "0: Disable", "1: Enable" };

            public VarLeTimer3ForLeDualControl()
            {
                DefVarName = "IS_TIMER3_FOR_LE_DUAL_WHCK";
                DefDiffBit = 18;
                DefDescription = "Enable/Disable IS_TIMER3_FOR_LE_DUAL_WHCK.\r\n Notice: \r\n1. Reference: IS_TIMER3_FOR_LE_DUAL_WHCK";
                DefValue = varArray;
                DefConverter = new DropDownListConverter(varArray);
            }
        }

        /// <summary>
        /// A single bit at 19.
        /// </summary>
        class VarLeLegacyCompensateSlotControl : SpecialEfuseVarDef_Boolean
        {
            private String[] varArray = { "0: Disable", "1: Enable" };

            public VarLeLegacyCompensateSlotControl()
            {
                DefVarName = "LE_LEGACY_COMPENSATE_SLOT";
                DefDiffBit = 19;
                DefDescription = "Enable/Disable LE_LEGACY_COMPENSATE_SLOT.\r\n Notice: \r\n1. Reference: LE_LEGACY_COMPENSATE_SLOT";
                DefValue = varArray;
                DefConverter = new DropDownListConverter(varArray);
            }
        }

        /// <summary>
        /// A single bit at 20, just below the three-bit slot count at 21.
        /// </summary>
        class VarLeBlockLegacyControl : SpecialEfuseVarDef_Boolean
        {
            private String[] varArray = { "0: Disable", "1: Enable" };

            public VarLeBlockLegacyControl()
            {
                DefVarName = "BLOCK_LEGACY_WHEN_LE";
                DefDiffBit = 20;
                DefDescription = "Enable/Disable BLOCK_LEGACY_WHEN_LE.\r\n Notice: \r\n1. Reference: BLOCK_LEGACY_WHEN_LE";
                DefValue = varArray;
                DefConverter = new DropDownListConverter(varArray);
            }
        }

        /// <summary>
        /// Three bits from bit 21 cover bits 21 to 23, so the value runs from 0 to 7.
        /// </summary>
        class VarLeBlockLegacyForLeSlotNum : SpecialEfuseVarDef_Int
        {
            private Int32 var = 0x00;

            public VarLeBlockLegacyForLeSlotNum()
            {
                DefVarName = "Le Block Legacy For Le Slot Num";
                DefDiffBit = 21;
                DefLengthBit = 3;
                DefDescription = "Le Block Legacy For Le Slot.\r\n Notice: \r\n1. Reference: g_block_legacy_for_le_slot_num";
                DefValue = var;
            }
        }

        /// <summary>
        /// Bits 24 to 26 give 0 to 7, ending just before the two-bit field at 27.
        /// </summary>
        class VarLeBlockSlotNum3Slot : SpecialEfuseVarDef_Int
        {
            private Int32 var = 0x00;

            public VarLeBlockSlotNum3Slot()
            {
                DefVarName = "BLOCK_SLOT_NUM_3SLOT";
                DefDiffBit = 24;
                DefLengthBit = 3;
                DefDescription = "BLOCK_SLOT_NUM_3SLOT.\r\n Notice: \r\n1. Reference: BLOCK_SLOT_NUM_3SLOT";
                DefValue = var;
            }
        }

        /// <summary>
        /// Two bits from bit 27 cover bits 27 to 28, so the option takes only the values 0 to 3.
        /// </summary>
        class VarLeMaxNumOfAdvReportOption : SpecialEfuseVarDef_Int
        {
            private Int32 var = 0x00;

            public VarLeMaxNumOfAdvReportOption()
            {
                DefVarName = "Le max num of adv report option";
                DefDiffBit = 27;
                DefLengthBit = 2;
                DefDescription = "Le max num of adv report option.\r\n Notice: \r\n1. Set the max adv number in the LE_ADV_REPORT Event\r\n2. Reference: LE_MAX_NUM_OF_ADV_REPORT_OPTION";
                DefValue = var;
            }
        }

        /// <summary>
        /// Bits 29 to 31 are the top of the section. By the description the reserved slots are x ×
        /// 12, so a value of 2 reserves 24 slots and the three-bit maximum of 7 reserves 84.
        /// </summary>
        class VarLegacyInquiryReserved12Slot : SpecialEfuseVarDef_Int
        {
            private Int32 var = 0x00;

            public VarLegacyInquiryReserved12Slot()
            {
                DefVarName = "Legacy inquiry reserved slot setting";
                DefDiffBit = 29;
                DefLengthBit = 3;
                DefDescription = "Legacy inquiry reserved slot setting.\r\n Notice: \r\n1. Use this for reserved some slot for BR/EDR when start le scan, reserved slot is: x*12 slot\r\n2. If not setting this, when le scan interval equal with scan window, it will reserve 24slot for legacy\r\n3. Reference: LEGACY_INQUIRY_RESERVED_12SLOT";
                DefValue = var;
            }
        }

        #endregion
    }

    #endregion
}
