/*
 * Reuses the 8761a_d 0x0010 section but substitutes its own four default bytes.
 */
using LantaTo.PropertyManager;
using LantaTo.SpecialEfuseStruction.SpecialDialog;
using LantaTo.SpecialEfuseStruction.SpecialDialog.utils;
using System.Xml.Serialization;
using LantaTo.SpecialEfuseStruction.rtl8761a_d_cut;

namespace LantaTo.SpecialEfuseStruction.rtl8822b_c_cut
{
    class SpecialEfuseSection_8822b_c_0x0010_SameWith8761ad : SpecialEfuseSection_8761a_d_0x0010
    {
        private byte[] DEFAULT_VALUE = new byte[] { 0x50, 0xD5, 0xEA, 0x19 };
        public SpecialEfuseSection_8822b_c_0x0010_SameWith8761ad()
            : base()
        {
            // This runs after base(), so it replaces any default byte value that the base
            // constructor stored.
            DefaultByteValue = DEFAULT_VALUE;
        }
    }
}
