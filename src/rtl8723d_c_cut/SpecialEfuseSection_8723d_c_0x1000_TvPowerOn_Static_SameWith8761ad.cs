/*
 * Reuses SpecialEfuseSection_8761a_d_0x1000_TvPowerOn_Static unchanged for this chip, with no
 * members added.
 */
using LantaTo.SpecialEfuseStruction.rtl8761a_d_cut;

namespace LantaTo.SpecialEfuseStruction.rtl8723d_c_cut
{
    class SpecialEfuseSection_8723d_c_0x1000_TvPowerOn_Static_SameWith8761ad :
        SpecialEfuseSection_8761a_d_0x1000_TvPowerOn_Static
    {
    }
}
