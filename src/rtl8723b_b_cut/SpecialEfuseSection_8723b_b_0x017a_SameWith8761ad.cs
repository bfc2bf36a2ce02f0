using LantaTo.SpecialEfuseStruction.rtl8761a_d_cut;

namespace LantaTo.SpecialEfuseStruction.rtl8723b_b_cut
{
    class SpecialEfuseSection_8723b_b_0x017a_SameWith8761ad :
        SpecialEfuseSection_8761a_d_0x017a
    {
    }
}
