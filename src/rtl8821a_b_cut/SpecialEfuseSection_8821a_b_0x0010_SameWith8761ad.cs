/*
 * Exposes the section built by SpecialEfuseSection_8761a_d_0x0010 under this chip's namespace. The
 * constructor only calls the base, so its layout, defaults and variables come from there.
 */
using LantaTo.PropertyManager;
using LantaTo.SpecialEfuseStruction.SpecialDialog;
using LantaTo.SpecialEfuseStruction.SpecialDialog.utils;
using LantaTo.SpecialEfuseStruction.rtl8761a_d_cut;
using System.Xml.Serialization;

namespace LantaTo.SpecialEfuseStruction.rtl8821a_b_cut
{
    class SpecialEfuseSection_8821a_b_0x0010_SameWith8761ad : SpecialEfuseSection_8761a_d_0x0010
    {
        public SpecialEfuseSection_8821a_b_0x0010_SameWith8761ad()
            : base()
        {
        }
    }
}
