/*
 * Reuses SpecialEfuseSection_8822b_c_0x0024 unchanged, declaring no members of its own.
 */
using LantaTo.SpecialEfuseStruction.rtl8822b_c_cut;

namespace LantaTo.SpecialEfuseStruction.rtl8723d_c_cut
{
    class SpecialEfuseSection_8723d_c_0x0024_SameWith8822bc :
        SpecialEfuseSection_8822b_c_0x0024
    {
    }
}
