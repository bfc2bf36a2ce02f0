/*
 * Defines an 11-byte section that packs six timing values and one bit count, each edited as an
 * integer field. The constructor loads the section defaults and then registers seven fields. Read
 * as bit offsets and widths, their DefDiffBit and DefLengthBit values lay the fields back to back
 * from bit 0 to bit 87, with no gaps or overlaps. The detail panel hook is empty.
 */
using LantaTo.PropertyManager;
using LantaTo.SpecialEfuseStruction.SpecialDialog.utils;

namespace LantaTo.SpecialEfuseStruction.rtl8761a_d_cut
{
    class SpecialEfuseSection_8761a_d_0x016c : SpecialEfuseSection
    {
        private byte[] START_OFFSET = new byte[] { 0x01, 0x6C };
        /// <summary>
        /// 0x0B bytes is 88 bits, which is exactly 16 + 16 + 4 × 12 + 8, the widths of the seven
        /// fields below.
        /// </summary>
        private int LENGTH = 0x0B;
        private string DISPLAY_STRING = "IR Code";
        private byte[] DEFAULT_VALUE = new byte[] { 0x28, 0x23, 0x94, 0x11, 0x17, 0x12, 0x68, 0x17, 0x72, 0x21, 0x20 };

        public SpecialEfuseSection_8761a_d_0x016c()
        {
            initialWithDefaultValue(START_OFFSET, LENGTH, DISPLAY_STRING, DEFAULT_VALUE);
            // Fields are registered in ascending order of their starting bit: 0, 16, 32, 44, 56,
            // 68, 80.
            addToSpecialVarList(new VarIRLeadCodeHighLength());
            addToSpecialVarList(new VarIRLeadCodeLowLength());
            addToSpecialVarList(new VarIRLogic1HighLength());
            addToSpecialVarList(new VarIRLogic1LowLength());
            addToSpecialVarList(new VarIRLogic0HighLength());
            addToSpecialVarList(new VarIRLogic0LowLength());
            addToSpecialVarList(new VarNumberOfValidBitsInIRCode());
        }

        override public void initialDetailPanelUI()
        {
        }

        private class VarIRLeadCodeHighLength : SpecialEfuseVarDef_Int
        {
            private int var = 9000;
            public VarIRLeadCodeHighLength()
            {
                DefVarName = "IR Lead Code High Length";
                DefDiffBit = 0x00;
                // 16 bits hold at most 65535, so the default 9000 fits with room to spare.
                DefLengthBit = 16;
                DefDescription = "IR Lead Code High Length(unit: us)\r\n Notice: \r\n 1. Reference struct BT_EFUSE_TV_IRM_WORKSPACE_S_";
                DefValue = var;
            }
        }

        private class VarIRLeadCodeLowLength : SpecialEfuseVarDef_Int
        {
            private int var = 4500;
            public VarIRLeadCodeLowLength()
            {
                DefVarName = "IR Lead Code Low Length";
                // 0x10 is bit 16, right after the first 16-bit field.
                DefDiffBit = 0x10;
                DefLengthBit = 16;
                DefDescription = "IR Lead Code Low Length(unit: us)\r\n Notice: \r\n 1. Reference struct BT_EFUSE_TV_IRM_WORKSPACE_S_";
                DefValue = var;
            }
        }

        private class VarIRLogic1HighLength : SpecialEfuseVarDef_Int
        {
            private int var = 535;
            public VarIRLogic1HighLength()
            {
                DefVarName = "IR Logic 1 High Length";
                // 0x20 is bit 32, where the 12-bit fields begin; 12 bits cannot hold values above
                // 4095.
                DefDiffBit = 0x20;
                DefLengthBit = 12;
                DefDescription = "IR Logic 1 High Length(unit: us)\r\n Notice: \r\n 1. Reference struct BT_EFUSE_TV_IRM_WORKSPACE_S_";
                DefValue = var;
            }
        }

        private class VarIRLogic1LowLength : SpecialEfuseVarDef_Int
        {
            /// <summary>
            /// 1665 still fits within the 12-bit limit of 4095.
            /// </summary>
            private int var = 1665;
            public VarIRLogic1LowLength()
            {
                DefVarName = "IR Logic 1 Low Length";
                // 0x2C is bit 44, that is 32 + 12.
                DefDiffBit = 0x2C;
                DefLengthBit = 12;
                DefDescription = "IR Logic 1 Low Length(unit: us)\r\n Notice: \r\n 1. Reference struct BT_EFUSE_TV_IRM_WORKSPACE_S_";
                DefValue = var;
            }
        }

        private class VarIRLogic0HighLength : SpecialEfuseVarDef_Int
        {
            private int var = 535;
            public VarIRLogic0HighLength()
            {
                DefVarName = "IR Logic 0 High Length";
                // 0x38 is bit 56, that is 44 + 12.
                DefDiffBit = 0x38;
                DefLengthBit = 12;
                DefDescription = "IR Logic 0 High Length(unit: us)\r\n Notice: \r\n 1. Reference struct BT_EFUSE_TV_IRM_WORKSPACE_S_";
                DefValue = var;
            }
        }

        private class VarIRLogic0LowLength : SpecialEfuseVarDef_Int
        {
            private int var = 535;
            public VarIRLogic0LowLength()
            {
                DefVarName = "IR Logic 0 Low Length";
                // 0x44 is bit 68, that is 56 + 12.
                DefDiffBit = 0x44;
                DefLengthBit = 12;
                DefDescription = "IR Logic 0 Low Length(unit: us)\r\n Notice: \r\n 1. Reference struct BT_EFUSE_TV_IRM_WORKSPACE_S_";
                DefValue = var;
            }
        }

        private class VarNumberOfValidBitsInIRCode : SpecialEfuseVarDef_Int
        {
            private int var = 32;
            public VarNumberOfValidBitsInIRCode()
            {
                DefVarName = "Number of Valid Bits in IR code";
                // 0x50 is bit 80, and the field's 8 bits end at bit 87, the last bit of the
                // 11-byte section. The default 32 fits under the 8-bit maximum of 255.
                DefDiffBit = 0x50;
                DefLengthBit = 8;
                DefDescription = "Number of Valid Bits in IR code(unit: us)\r\n Notice: \r\n 1. Reference struct BT_EFUSE_TV_IRM_WORKSPACE_S_";
                DefValue = var;
            }
        }
    }
}
