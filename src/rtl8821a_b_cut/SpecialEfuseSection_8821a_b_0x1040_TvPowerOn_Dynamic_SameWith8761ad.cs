/*
 * Exposes the dynamic TV power-on section built by
 * SpecialEfuseSection_8761a_d_0x1040_TvPowerOn_Dynamic under this chip's namespace. Its
 * constructor adds nothing, so every setting comes from the base.
 */
using LantaTo.PropertyManager;
using LantaTo.SpecialEfuseStruction.SpecialDialog;
using LantaTo.SpecialEfuseStruction.SpecialDialog.utils;
using System.Xml.Serialization;
using LantaTo.SpecialEfuseStruction.rtl8761a_d_cut;

namespace LantaTo.SpecialEfuseStruction.rtl8821a_b_cut
{
    class SpecialEfuseSection_8821a_b_0x1040_TvPowerOn_Dynamic_SameWith8761ad : SpecialEfuseSection_8761a_d_0x1040_TvPowerOn_Dynamic
    {
        public SpecialEfuseSection_8821a_b_0x1040_TvPowerOn_Dynamic_SameWith8761ad():base()
        {
        }

    }
}
