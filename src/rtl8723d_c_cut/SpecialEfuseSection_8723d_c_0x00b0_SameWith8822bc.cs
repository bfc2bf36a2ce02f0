/*
 * Reuses SpecialEfuseSection_8822b_c_0x00b0 unchanged; all layout and behavior come from that
 * base.
 */
using LantaTo.SpecialEfuseStruction.rtl8822b_c_cut;

namespace LantaTo.SpecialEfuseStruction.rtl8723d_c_cut
{
    class SpecialEfuseSection_8723d_c_0x00b0_SameWith8822bc : SpecialEfuseSection_8822b_c_0x00b0
    {

    }
}
