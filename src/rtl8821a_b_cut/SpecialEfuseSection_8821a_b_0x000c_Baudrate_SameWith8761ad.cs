/*
 * Reuses the 8761a_d baudrate section unchanged. The constructor only chains to the base, so the
 * offset, default bytes and single baudrate variable all come from that class.
 */
using LantaTo.PropertyManager;
using LantaTo.SpecialEfuseStruction.SpecialDialog;
using LantaTo.SpecialEfuseStruction.SpecialDialog.utils;
using LantaTo.SpecialEfuseStruction.rtl8761a_d_cut;
using System.Xml.Serialization;

namespace LantaTo.SpecialEfuseStruction.rtl8821a_b_cut
{
    class SpecialEfuseSection_8821a_b_0x000c_Baudrate_SameWith8761ad : SpecialEfuseSection_8761a_d_0x000c_Baudrate
    {
        public SpecialEfuseSection_8821a_b_0x000c_Baudrate_SameWith8761ad():base()
        {
        }
    }
}
