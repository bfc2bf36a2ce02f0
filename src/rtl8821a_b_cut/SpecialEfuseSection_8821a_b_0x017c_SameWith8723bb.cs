/*
 * Exposes the section built by SpecialEfuseSection_8723b_b_0x017c, from another chip family, under
 * this namespace. The constructor only chains to the base, so every setting is inherited.
 */
using LantaTo.PropertyManager;
using LantaTo.SpecialEfuseStruction.SpecialDialog;
using LantaTo.SpecialEfuseStruction.SpecialDialog.utils;
using System.Xml.Serialization;
using LantaTo.SpecialEfuseStruction.rtl8723b_b_cut;

namespace LantaTo.SpecialEfuseStruction.rtl8821a_b_cut
{
    class SpecialEfuseSection_8821a_b_0x017c_SameWith8723bb : SpecialEfuseSection_8723b_b_0x017c
    {
        public SpecialEfuseSection_8821a_b_0x017c_SameWith8723bb()
            : base()
        {
        }
    }
}
