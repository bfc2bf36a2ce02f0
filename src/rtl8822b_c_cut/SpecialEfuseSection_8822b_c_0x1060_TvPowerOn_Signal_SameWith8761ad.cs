/*
 * Exposes the signal TV power-on section built by
 * SpecialEfuseSection_8761a_d_0x1060_TvPowerOn_Signal under this chip's namespace. Its constructor
 * adds nothing, so every setting is inherited unchanged.
 */
using LantaTo.PropertyManager;
using LantaTo.SpecialEfuseStruction.SpecialDialog;
using LantaTo.SpecialEfuseStruction.SpecialDialog.utils;
using System.Xml.Serialization;
using LantaTo.SpecialEfuseStruction.rtl8761a_d_cut;

namespace LantaTo.SpecialEfuseStruction.rtl8822b_c_cut
{
    class SpecialEfuseSection_8822b_c_0x1060_TvPowerOn_Signal_SameWith8761ad : SpecialEfuseSection_8761a_d_0x1060_TvPowerOn_Signal
    {
        public SpecialEfuseSection_8822b_c_0x1060_TvPowerOn_Signal_SameWith8761ad()
            : base()
        {
        }
    }
}
