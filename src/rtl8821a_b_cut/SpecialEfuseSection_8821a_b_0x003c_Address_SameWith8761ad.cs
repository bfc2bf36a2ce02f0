/*
 * Exposes the address section built by SpecialEfuseSection_8761a_d_0x003c_Address under this
 * chip's namespace. Its constructor adds nothing, so every setting comes from that base class.
 */
using LantaTo.PropertyManager;
using LantaTo.SpecialEfuseStruction.SpecialDialog;
using LantaTo.SpecialEfuseStruction.SpecialDialog.utils;
using System.Xml.Serialization;
using LantaTo.SpecialEfuseStruction.rtl8761a_d_cut;

namespace LantaTo.SpecialEfuseStruction.rtl8821a_b_cut
{
    class SpecialEfuseSection_8821a_b_0x003c_Address_SameWith8761ad : SpecialEfuseSection_8761a_d_0x003c_Address
    {
        public SpecialEfuseSection_8821a_b_0x003c_Address_SameWith8761ad()
            : base()
        {
        }
    }
}
