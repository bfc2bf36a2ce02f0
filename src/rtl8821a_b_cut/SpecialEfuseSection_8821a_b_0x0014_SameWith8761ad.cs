/*
 * Exposes the section built by SpecialEfuseSection_8761a_d_0x0014 under this chip's namespace. Its
 * constructor adds nothing, so layout, defaults and variables are inherited as they are.
 */
using LantaTo.PropertyManager;
using LantaTo.SpecialEfuseStruction.SpecialDialog;
using LantaTo.SpecialEfuseStruction.SpecialDialog.utils;
using System.Xml.Serialization;
using LantaTo.SpecialEfuseStruction.rtl8761a_d_cut;

namespace LantaTo.SpecialEfuseStruction.rtl8821a_b_cut
{
    class SpecialEfuseSection_8821a_b_0x0014_SameWith8761ad : SpecialEfuseSection_8761a_d_0x0014
    {
        public SpecialEfuseSection_8821a_b_0x0014_SameWith8761ad()
            : base()
        {
        }
    }
}
