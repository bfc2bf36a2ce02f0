/*
 * Reuses SpecialEfuseSection_8761a_d_0x000c_Baudrate for the rtl8723d c-cut without adding or
 * overriding anything.
 */
using LantaTo.SpecialEfuseStruction.rtl8761a_d_cut;

namespace LantaTo.SpecialEfuseStruction.rtl8723d_c_cut
{
    class SpecialEfuseSection_8723d_c_0x000c_Baudrate_SameWith8761ad : SpecialEfuseSection_8761a_d_0x000c_Baudrate
    {
    }
}
