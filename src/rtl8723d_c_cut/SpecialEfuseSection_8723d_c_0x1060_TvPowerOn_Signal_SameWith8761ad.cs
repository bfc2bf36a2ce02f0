/*
 * Reuses SpecialEfuseSection_8761a_d_0x1060_TvPowerOn_Signal unchanged for this chip, with no
 * members added.
 */
using LantaTo.SpecialEfuseStruction.rtl8761a_d_cut;

namespace LantaTo.SpecialEfuseStruction.rtl8723d_c_cut
{
    class SpecialEfuseSection_8723d_c_0x1060_TvPowerOn_Signal_SameWith8761ad:
        SpecialEfuseSection_8761a_d_0x1060_TvPowerOn_Signal
    {
    }
}
