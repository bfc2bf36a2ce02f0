/*
 * Defines the six-byte BD address section at offset 0x44 of the 8822b C-cut special efuse map. The
 * constructor registers the section's offset, length, label and default bytes, then adds one
 * variable. That variable reads a BDAddress out of a byte array and copies it back on update.
 */
using LantaTo.PropertyManager;
using LantaTo.SpecialEfuseStruction.SpecialDialog;
using LantaTo.SpecialEfuseStruction.SpecialDialog.utils;
using System;

namespace LantaTo.SpecialEfuseStruction.rtl8822b_c_cut
{
    class SpecialEfuseSection_8822b_c_0x0044_Address : SpecialEfuseSection
    {

        private byte[] START_OFFSET = { Convert.ToByte(0), Convert.ToByte(68) };
        private int LENGTH = 6;
        private String DISPLAY_STRING = "BD Address";
        private byte[] DEFAULT_VALUE = { Convert.ToByte(0x87), Convert.ToByte(0x99), Convert.ToByte(0x23), Convert.ToByte(0x4C), Convert.ToByte(0xE0), Convert.ToByte(0x00) };

        public SpecialEfuseSection_8822b_c_0x0044_Address()
        {
            initialWithDefaultValue(START_OFFSET, LENGTH, DISPLAY_STRING, DEFAULT_VALUE);


            addToSpecialVarList(new VarBDAddress());

        }

        public override void initialDetailPanelUI()
        {

        }

        class VarBDAddress : SpecialEfuseVarDef
        {
            /// <summary>
            /// These are the same six bytes as the section's DEFAULT_VALUE, but in a separate
            /// array, so editing one leaves the other unchanged.
            /// </summary>
            private byte[] defaultValue = { Convert.ToByte(0x87), Convert.ToByte(0x99), Convert.ToByte(0x23), Convert.ToByte(0x4C), Convert.ToByte(0xE0), Convert.ToByte(0x00) };
            public VarBDAddress()
            {
                DefVarName = "BD Address";
                DefDiffBit = 0;
                // 48 bits is LENGTH 6 bytes times 8, so this single variable spans the whole
                // section.
                DefLengthBit = 48;
                DefDescription = "Change the bd address\r\n Notice: \r\n 1. The real data is Little-Endian";
                DefValue = new BDAddress(defaultValue, 0);
                DefEditor = new PropertyEditor(typeof(SpecialEfuseSectionDialog_Address));
                IsAllowSubData = true;
            }

            public override void initialSub(byte[] data, int baseDiffBit)
            {
                // Converts the bit offset to a byte offset: a baseDiffBit of 16 or -16 both give
                // byte 2.
                BDAddress bdaddress = new BDAddress(data, Math.Abs(baseDiffBit) / 8);
                base.Value = bdaddress;
            }

            public override byte[] updateDataBySubValue(byte[] data, int baseDiffBit)
            {
                BDAddress bdaddress = (BDAddress)getProperty().Value;

                // Writes the address from index 0 of data and returns that same array, so the
                // caller's buffer changes in place; Array.Copy throws if data is shorter than the
                // address.
                Array.Copy(bdaddress.Address, data, bdaddress.Address.Length);


                return data;
            }

        }
    }
}
