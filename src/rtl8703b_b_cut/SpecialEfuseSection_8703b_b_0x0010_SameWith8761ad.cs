/*
 * Reuses the 8761a D-cut section at 0x0010 for 8703b B-cut with its own four-byte default value.
 */
using LantaTo.PropertyManager;
using TelnezaControlLibrary;
using System.Windows.Forms;

namespace LantaTo.SpecialEfuseStruction.rtl8703b_b_cut
{
    class SpecialEfuseSection_8703b_b_0x0010_SameWith8761ad : LantaTo.SpecialEfuseStruction.rtl8761a_d_cut.SpecialEfuseSection_8761a_d_0x0010
    {
        private byte[] DEFAULT_VALUE = { 0x50, 0xd5, 0xea, 0x19 };

        public SpecialEfuseSection_8703b_b_0x0010_SameWith8761ad()
            : base()
        {
            // Runs after base(), so it overrides whatever default the base constructor stored.
            DefaultByteValue = DEFAULT_VALUE;
        }
    }
}
