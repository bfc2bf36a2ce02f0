/*
 * Defines a six-byte section that holds a device address, edited through a dedicated dialog. The
 * constructor registers one 48-bit field. initialSub turns a slice of the section bytes into a
 * BDAddress value. updateDataBySubValue writes the edited address back into the section bytes.
 */
using LantaTo.PropertyManager;
using LantaTo.SpecialEfuseStruction.SpecialDialog;
using LantaTo.SpecialEfuseStruction.SpecialDialog.utils;
using System;

namespace LantaTo.SpecialEfuseStruction.rtl8761a_d_cut
{
    class SpecialEfuseSection_8761a_d_0x003c_Address : SpecialEfuseSection
    {
        private byte[] START_OFFSET = new byte[] { 0x00, 0x3C };
        private int LENGTH = 0x06;
        private string DISPLAY_STRING = "BD Address";
        private byte[] DEFAULT_VALUE = new byte[] { 0x87, 0x99, 0x23, 0x4C, 0xE0, 0x00 };
        public SpecialEfuseSection_8761a_d_0x003c_Address()
        {
            initialWithDefaultValue(START_OFFSET, LENGTH, DISPLAY_STRING, DEFAULT_VALUE);
            addToSpecialVarList(new VarBDAddress());
        }

        override public void initialDetailPanelUI()
        {
        }

        class VarBDAddress : SpecialEfuseVarDef
        {
            private byte[] defaultValue = new byte[] { 0x87, 0x99, 0x23, 0x4C, 0xE0, 0x00 };
            public VarBDAddress()
            {
                DefVarName = "BD Address";
                // 48 bits equals the six bytes of LENGTH, so this one field covers the whole
                // section.
                DefDiffBit = 0; DefLengthBit = 48;
                DefDescription = "Change the bd address\r\n Notice: \r\n 1. The real data is Little-Endian";
                DefValue = new BDAddress(defaultValue, 0);
                DefEditor = new PropertyEditor(typeof(SpecialEfuseSectionDialog_Address));
                IsAllowSubData = true;
            }
            public override void initialSub(byte[] data, int baseDiffBit)
            {
                // The bit offset becomes a byte offset: baseDiffBit 16 gives index 2, and Math.Abs
                // makes -16 give index 2 as well.
                BDAddress d = new BDAddress(data, (Math.Abs(baseDiffBit) / 8));
                Value = d;
            }
            public override byte[] updateDataBySubValue(byte[] data, int baseDiffBit)
            {
                BDAddress apr = (BDAddress)getProperty().Value;
                // Copies to index 0 of data whatever baseDiffBit is, and returns the same array
                // changed in place. Array.Copy throws ArgumentException if data is shorter than
                // the address.
                Array.Copy(apr.Address, data, apr.Address.Length);
                return data;
            }
        }
    }
}
