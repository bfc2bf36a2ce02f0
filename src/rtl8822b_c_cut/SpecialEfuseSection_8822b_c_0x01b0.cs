/*
 * Describes the 11-byte IR code section at 0x01B0 and splits it into seven integer fields. These
 * are the high and low lengths in microseconds of the lead code, of logic 1 and of logic 0, plus a
 * count of valid code bits. Each nested class sets a name, bit position, bit width, description
 * and default in its constructor. The section constructor sets up the bytes with
 * initialWithDefaultValue first and then registers the fields in rising bit order.
 */
using System;
using System.Windows.Forms;
using System.Drawing.Design;
using LantaTo.PropertyManager;

namespace LantaTo.SpecialEfuseStruction.rtl8822b_c_cut
{
    class SpecialEfuseSection_8822b_c_0x01b0 : SpecialEfuseSection
    {
        private Byte[] START_OFFSET = new Byte[2] { 0x01, 0xb0 };
        /// <summary>
        /// 11 bytes are 88 bits, exactly what the fields use: 16+16+12+12+12+12+8 = 88.
        /// </summary>
        private int LENGTH = 11;
        private String DISPLAY_STRING = "IR Code";
        /// <summary>
        /// These raw bytes are set apart from the per-field defaults assigned in the nested classes
        /// below.
        /// </summary>
        private Byte[] DEFAULT_VALUE = new Byte[11] { 0x28, 0x23, 0x94, 0x11, 0x17, 0x12, 0x68, 0x17, 0x72, 0x21, 0x20 };

        public SpecialEfuseSection_8822b_c_0x01b0()
        {
            initialWithDefaultValue(START_OFFSET, LENGTH, DISPLAY_STRING, DEFAULT_VALUE);

            // Registration order follows bit position: 0, 16, 32, 44, 56, 68, 80.
            addToSpecialVarList(new VarIRLeadCodeHighLength());
            addToSpecialVarList(new VarIRLeadCodeLowLength());
            addToSpecialVarList(new VarIRLogic1HighLength());
            addToSpecialVarList(new VarIRLogic1LowLength());
            addToSpecialVarList(new VarIRLogic0HighLength());
            addToSpecialVarList(new VarIRLogic0LowLength());
            addToSpecialVarList(new VarNumberOfValidBitsInIRCode());
        }

        public override void initialDetailPanelUI()
        {
            
        }


        private class VarIRLeadCodeHighLength : SpecialEfuseVarDef_Int
        {
            /// <summary>
            /// The 16-bit width allows up to 65535, so the default of 9000 fits.
            /// </summary>
            int var = 9000;

            public VarIRLeadCodeHighLength()
            {
                DefVarName = "IR Lead Code High Length";
                DefDiffBit = 0;
                DefLengthBit = 16;

                DefDescription = "IR Lead Code High Length(unit: us)\r\n" +
                        " Notice: \r\n 1. Reference struct BT_EFUSE_TV_IRM_WORKSPACE_S_";
                DefValue = this.var;
            }
        }

        private class VarIRLeadCodeLowLength : SpecialEfuseVarDef_Int
        {
            int var = 4500;

            public VarIRLeadCodeLowLength()
            {
                DefVarName = "IR Lead Code Low Length";
                // This field starts where the previous 16-bit field ends: 0 + 16 = 16.
                DefDiffBit = 16;
                DefLengthBit = 16;

                DefDescription = "IR Lead Code Low Length(unit: us)\r\n" +
                        " Notice: \r\n 1. Reference struct BT_EFUSE_TV_IRM_WORKSPACE_S_";
                DefValue = this.var;
            }
        }

        private class VarIRLogic1HighLength : SpecialEfuseVarDef_Int
        {
            int var = 535;

            public VarIRLogic1HighLength()
            {
                DefVarName = "IR Logic 1 High Length";
                // Each 12-bit field starts where the last one ends: 16 + 16 = 32 here, then 44, 56
                // and 68.
                DefDiffBit = 32;
                // A 12-bit width caps these timing values at 4095 microseconds; the defaults 535
                // and 1665 fit.
                DefLengthBit = 12;

                DefDescription = "IR Logic 1 High Length(unit: us)\r\n" +
                        " Notice: \r\n 1. Reference struct BT_EFUSE_TV_IRM_WORKSPACE_S_";
                DefValue = this.var;
            }
        }

        private class VarIRLogic1LowLength : SpecialEfuseVarDef_Int
        {
            int var = 1665;

            public VarIRLogic1LowLength()
            {
                DefVarName = "IR Logic 1 Low Length";
                DefDiffBit = 44;
                DefLengthBit = 12;

                DefDescription = "IR Logic 1 Low Length(unit: us)\r\n" +
                        " Notice: \r\n 1. Reference struct BT_EFUSE_TV_IRM_WORKSPACE_S_";
                DefValue = this.var;
            }
        }

        private class VarIRLogic0HighLength : SpecialEfuseVarDef_Int
        {
            int var = 535;

            public VarIRLogic0HighLength()
            {
                DefVarName = "IR Logic 0 High Length";
                DefDiffBit = 56;
                DefLengthBit = 12;

                DefDescription = "IR Logic 0 High Length(unit: us)\r\n" +
                        " Notice: \r\n 1. Reference struct BT_EFUSE_TV_IRM_WORKSPACE_S_";
                DefValue = this.var;
            }
        }

        private class VarIRLogic0LowLength : SpecialEfuseVarDef_Int
        {
            int var = 535;

            public VarIRLogic0LowLength()
            {
                DefVarName = "IR Logic 0 Low Length";
                DefDiffBit = 68;
                DefLengthBit = 12;

                DefDescription = "IR Logic 0 Low Length(unit: us)\r\n" +
                        " Notice: \r\n 1. Reference struct BT_EFUSE_TV_IRM_WORKSPACE_S_";
                DefValue = this.var;
            }
        }

        private class VarNumberOfValidBitsInIRCode : SpecialEfuseVarDef_Int
        {
            /// <summary>
            /// By default, 32 bits of the IR code are treated as valid.
            /// </summary>
            int var = 32;

            public VarNumberOfValidBitsInIRCode()
            {
                DefVarName = "Number of Valid Bits in IR code";
                // 80 + 8 = 88, so this field ends at the section's last bit; an 8-bit count holds
                // at most 255.
                DefDiffBit = 80;
                DefLengthBit = 8;

                DefDescription = "Number of Valid Bits in IR code(unit: us)\r\n" +
                        " Notice: \r\n 1. Reference struct BT_EFUSE_TV_IRM_WORKSPACE_S_";
                DefValue = this.var;
            }
        }
    }
}
