/*
 * Exposes the section built by SpecialEfuseSection_8761a_d_0x0014 under this chip's namespace. The
 * constructor only calls the base, so layout, defaults and variables are inherited unchanged.
 */
using LantaTo.PropertyManager;
using LantaTo.SpecialEfuseStruction.SpecialDialog;
using LantaTo.SpecialEfuseStruction.SpecialDialog.utils;
using System.Xml.Serialization;
using LantaTo.SpecialEfuseStruction.rtl8761a_d_cut;

namespace LantaTo.SpecialEfuseStruction.rtl8822b_c_cut
{
    class SpecialEfuseSection_8822b_c_0x0014_SameWith8761ad : SpecialEfuseSection_8761a_d_0x0014
    {
        public SpecialEfuseSection_8822b_c_0x0014_SameWith8761ad()
            : base()
        {
        }
    }
}
