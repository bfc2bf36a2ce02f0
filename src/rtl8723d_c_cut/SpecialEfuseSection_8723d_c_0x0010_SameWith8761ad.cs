/*
 * Reuses SpecialEfuseSection_8761a_d_0x0010 but replaces its default value with this class's own
 * four-byte array.
 */
using LantaTo.SpecialEfuseStruction.rtl8761a_d_cut;

namespace LantaTo.SpecialEfuseStruction.rtl8723d_c_cut
{
    class SpecialEfuseSection_8723d_c_0x0010_SameWith8761ad :
        SpecialEfuseSection_8761a_d_0x0010
    {
        //Notice:当前片源与8761ad相比DefaultValue不同
        private byte[] DEFAULT_VALUE = new byte[4] {
                0x50,0xD5,0xEA,0x19
        };


        //Override Field
        public SpecialEfuseSection_8723d_c_0x0010_SameWith8761ad()
        {
            // This line runs after the base constructor has finished, so this array supersedes the
            // inherited default.
            this.DefaultByteValue = DEFAULT_VALUE;
        }
    }
}
