/*
 * Reuses the 8761a_d baudrate section for this chip. The constructor only calls the base, so the
 * offset, default bytes and single baudrate variable come unchanged from that class.
 */
using LantaTo.PropertyManager;
using LantaTo.SpecialEfuseStruction.SpecialDialog;
using LantaTo.SpecialEfuseStruction.SpecialDialog.utils;
using System.Xml.Serialization;
using LantaTo.SpecialEfuseStruction.rtl8761a_d_cut;

namespace LantaTo.SpecialEfuseStruction.rtl8822b_c_cut
{
    class SpecialEfuseSection_8822b_c_0x000c_Baudrate_SameWith8761ad : SpecialEfuseSection_8761a_d_0x000c_Baudrate
    {
        public SpecialEfuseSection_8822b_c_0x000c_Baudrate_SameWith8761ad()
            : base()
        {
        }
    }
}
