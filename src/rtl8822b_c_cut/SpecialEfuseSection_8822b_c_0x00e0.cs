/*
 * Splits the four-byte LE policy section at offset 0xE0 into twelve bit fields and registers them
 * in ascending bit order. Boolean fields offer a two-entry drop-down built from the same array
 * used as their DefValue, while integer fields set a DefLengthBit width. Taken together, the
 * positions tile all 32 bits with no gap or overlap: single bits at 0, 1, 14, 18, 19 and 20, and
 * integer runs at 2–13, 15–17, 21–23, 24–26, 27–28 and 29–31. Any change to a position or width
 * must keep that tiling, or fields would overlap or leave bits unassigned.
 */
using LantaTo.PropertyManager;
using System;

namespace LantaTo.SpecialEfuseStruction.rtl8822b_c_cut
{
    class SpecialEfuseSection_8822b_c_0x00e0 : SpecialEfuseSection
    {
        /// <summary>
        /// Bytes 0 and 224 (0x00, 0xE0) give the start offset; LENGTH 4 gives the 32 bits that the
        /// fields share.
        /// </summary>
        private byte[] START_OFFSET = { Convert.ToByte(0), Convert.ToByte(224) };
        private int LENGTH = 4;
        private String DISPLAY_STRING = "Le Policy";
        private byte[] DEFAULT_VALUE = {Convert.ToByte(24), Convert.ToByte(0), Convert.ToByte(152), Convert.ToByte(90)};

        public SpecialEfuseSection_8822b_c_0x00e0()
        {
            // The base class receives the four default bytes; the DefValue settings in each field
            // below are separate from them.
            initialWithDefaultValue(START_OFFSET, LENGTH, DISPLAY_STRING, DEFAULT_VALUE);

        
            // Registered in ascending DiffBit order, from 0 through 29, matching the field layout.
            addToSpecialVarList(new VarLeConnectionAutoUpdateControl());
            addToSpecialVarList(new VarLeConnectionAutoUpdateDefaultControl());
            addToSpecialVarList(new VarLeConnectionAutoUpdateDefaultValue());
            addToSpecialVarList(new VarLeAutoConnectionUpdateControl());
            addToSpecialVarList(new VarLeSlotAvoidForSCO());
            addToSpecialVarList(new VarLeTimer3ForLeDualControl());
            addToSpecialVarList(new VarLeLegacyCompensateSlotControl());
            addToSpecialVarList(new VarLeBlockLegacyControl());
            addToSpecialVarList(new VarLeBlockLegacyForLeSlotNum());
            addToSpecialVarList(new VarLeBlockSlotNum3Slot());
            addToSpecialVarList(new VarLeMaxNumOfAdvReportOption());
            addToSpecialVarList(new VarLegacyInquiryReserved12Slot());
            
        }

        public override void initialDetailPanelUI()
        {
            
        }


        /// <summary>
        /// Boolean fields set no DefLengthBit here; the layout leaves exactly one bit for each,
        /// because the next field always starts at the following bit.
        /// </summary>
        class VarLeConnectionAutoUpdateControl : SpecialEfuseVarDef_Boolean
        {
            /// <summary>
            /// This same array object serves as DefValue and as the converter's list, so the shown
            /// entries and the value list cannot drift apart.
            /// </summary>
            private String[] varArray = new String[] { "0: Disable", "1: Enable" };
            public VarLeConnectionAutoUpdateControl()
            {
                DefVarName = "IS_LE_CONN_INTV_AUTO_UPDATE_EN";
                DefDiffBit = 0;
                DefDescription = "To set all connections to the same interval.\r\n Notice: \r\n1. Reference: IS_LE_CONN_INTV_DEFAULT_EN";
                DefValue = varArray;
                DefConverter = new DropDownListConverter(varArray);

            }

            
        }

        class VarLeConnectionAutoUpdateDefaultControl : SpecialEfuseVarDef_Boolean
        {
            private String[] varArray = new String[] { "0: Disable", "1: Enable" };
            public VarLeConnectionAutoUpdateDefaultControl()
            {
                DefVarName = "IS_LE_CONN_INTV_DEFAULT_EN";
                // Bit 1 sits directly after the bit-0 flag.
                DefDiffBit = 1;
                DefDescription = "To set all connections to the default interval.\r\n Notice: \r\n1. Reference: IS_LE_CONN_INTV_DEFAULT_EN";
                DefValue = varArray;
                DefConverter = new DropDownListConverter(varArray);

            }


        }

        class VarLeConnectionAutoUpdateDefaultValue : SpecialEfuseVarDef_Int
        {
            /// <summary>
            /// Starts at 6, while every other integer field in this section starts at 0.
            /// </summary>
            private int var = 6;
            public VarLeConnectionAutoUpdateDefaultValue()
            {
                DefVarName = "LE_CONN_INTV_DEFAULT_VALUE";
                DefDiffBit = 2;
                // Twelve bits from bit 2 span bits 2 to 13 and hold 0 to 4095; the next field
                // begins at bit 14.
                DefLengthBit = 12;
                DefDescription = "To set all connections to the default interval.\r\n Notice: \r\n1. Reference: LE_CONN_INTV_DEFAULT_VALUE";
                DefValue = var;
            }


        }

        class VarLeAutoConnectionUpdateControl : SpecialEfuseVarDef_Boolean
        {
            private String[] varArray = new String[] { "0: Disable", "1: Enable" };
            public VarLeAutoConnectionUpdateControl()
            {
                DefVarName = "IS_LE_AUTO_CONN_UPDATE_EN";
                // Bit 14 is the first bit after the 12-bit interval field.
                DefDiffBit = 14;
                DefDescription = "Enable/Disable to auto send connection update for change instant.\r\n Notice: \r\n1. Reference: IS_LE_AUTO_CONN_UPDATE_EN";
                DefValue = varArray;
                DefConverter = new DropDownListConverter(varArray);

            }


        }

        class VarLeSlotAvoidForSCO : SpecialEfuseVarDef_Int
        {
            private int var =  0;
            public VarLeSlotAvoidForSCO()
            {
                DefVarName = "LE_SLOT_AVOID_FOR_SCO";
                DefDiffBit = 15;
                // Three bits from 15 span bits 15 to 17, holding values 0 to 7.
                DefLengthBit = 3;
                DefDescription = "To set avoid slot for SCO.\r\n Notice: \r\n1. Reference: LE_SLOT_AVOID_FOR_SCO";
                DefValue = var;
            }


        }

        class VarLeTimer3ForLeDualControl : SpecialEfuseVarDef_Boolean
        {
            private String[] varArray = new String[] { "0: Disable", "1: Enable" };
            public VarLeTimer3ForLeDualControl()
            {
                DefVarName = "IS_TIMER3_FOR_LE_DUAL_WHCK";
                // Bits 18, 19 and 20 are three single-bit flags in a row, and this is the first of
                // them.
                DefDiffBit = 18;
                DefDescription = "Enable/Disable IS_TIMER3_FOR_LE_DUAL_WHCK.\r\n Notice: \r\n1. Reference: IS_TIMER3_FOR_LE_DUAL_WHCK";
                DefValue = varArray;
                DefConverter = new DropDownListConverter(varArray);

            }


        }

        class VarLeLegacyCompensateSlotControl : SpecialEfuseVarDef_Boolean
        {
            private String[] varArray = new String[] { "0: Disable", "1: Enable" };
            public VarLeLegacyCompensateSlotControl()
            {
                DefVarName = "LE_LEGACY_COMPENSATE_SLOT";
                // Bit 19, the middle of the three consecutive flags.
                DefDiffBit = 19;
                DefDescription = "Enable/Disable LE_LEGACY_COMPENSATE_SLOT.\r\n Notice: \r\n1. Reference: LE_LEGACY_COMPENSATE_SLOT";
                DefValue = varArray;
                DefConverter = new DropDownListConverter(varArray);

            }


        }


        class VarLeBlockLegacyControl : SpecialEfuseVarDef_Boolean
        {
            private String[] varArray = new String[] { "0: Disable", "1: Enable" };
            public VarLeBlockLegacyControl()
            {
                DefVarName = "BLOCK_LEGACY_WHEN_LE";
                // Bit 20, the last single flag; integer fields fill the rest of the section from
                // bit 21.
                DefDiffBit = 20;
                DefDescription = "Enable/Disable BLOCK_LEGACY_WHEN_LE.\r\n Notice: \r\n1. Reference: BLOCK_LEGACY_WHEN_LE";
                DefValue = varArray;
                DefConverter = new DropDownListConverter(varArray);

            }


        }

        class VarLeBlockLegacyForLeSlotNum : SpecialEfuseVarDef_Int
        {
            private int var = 0;
            public VarLeBlockLegacyForLeSlotNum()
            {
                DefVarName = "Le Block Legacy For Le Slot Num";
                DefDiffBit = 21;
                // Three bits at 21 span bits 21 to 23, so values 0 to 7.
                DefLengthBit = 3;
                DefDescription = "Le Block Legacy For Le Slot.\r\n Notice: \r\n1. Reference: g_block_legacy_for_le_slot_num";
                DefValue = var;
            }


        }

        class VarLeBlockSlotNum3Slot : SpecialEfuseVarDef_Int
        {
            private int var = 0;
            public VarLeBlockSlotNum3Slot()
            {
                DefVarName = "BLOCK_SLOT_NUM_3SLOT";
                DefDiffBit = 24;
                // Bits 24 to 26, another three-bit field holding 0 to 7.
                DefLengthBit = 3;
                DefDescription = "BLOCK_SLOT_NUM_3SLOT.\r\n Notice: \r\n1. Reference: BLOCK_SLOT_NUM_3SLOT";
                DefValue = var;
            }


        }

        class VarLeMaxNumOfAdvReportOption : SpecialEfuseVarDef_Int
        {
            private int var = 0;
            public VarLeMaxNumOfAdvReportOption()
            {
                DefVarName = "Le max num of adv report option";
                DefDiffBit = 27;
                // Two bits, 27 and 28, limit the value to 0 to 3.
                DefLengthBit = 2;
                DefDescription = "Le max num of adv report option.\r\n Notice: \r\n1. Set the max adv number in the LE_ADV_REPORT Event\r\n2. Reference: LE_MAX_NUM_OF_ADV_REPORT_OPTION";
                DefValue = var;
            }


        }

        class VarLegacyInquiryReserved12Slot : SpecialEfuseVarDef_Int
        {
            private int var = 0;
            public VarLegacyInquiryReserved12Slot()
            {
                DefVarName = "Legacy inquiry reserved slot setting";
                DefDiffBit = 29;
                // Bits 29 to 31 close the 32-bit section. Values 0 to 7 map to 0 to 84 reserved
                // slots at 12 slots per step; for example, 2 gives 24 slots.
                DefLengthBit = 3;
                DefDescription = "Legacy inquiry reserved slot setting.\r\n Notice: \r\n1. Use this for reserved some slot for BR/EDR when start le scan, reserved slot is: x*12 slot\r\n2. If not setting this, when le scan interval equal with scan window, it will reserve 24slot for legacy\r\n3. Reference: LEGACY_INQUIRY_RESERVED_12SLOT";
                DefValue = var;
            }


        }
    }
}
