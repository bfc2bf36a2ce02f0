/*
 * Gives 8723b B-cut the 8761a D-cut TvPowerOn_Dynamic section at 0x1040 unchanged; the constructor
 * body stays empty after base().
 */
using LantaTo.PropertyManager;
using TelnezaControlLibrary;
using System.Windows.Forms;


namespace LantaTo.SpecialEfuseStruction.rtl8723b_b_cut
{
    class SpecialEfuseSection_8723b_b_0x1040_TvPowerOn_Dynamic_SameWith8761ad : LantaTo.SpecialEfuseStruction.rtl8761a_d_cut.SpecialEfuseSection_8761a_d_0x1040_TvPowerOn_Dynamic
    {


        public SpecialEfuseSection_8723b_b_0x1040_TvPowerOn_Dynamic_SameWith8761ad()
            : base()
        {
      
        }



    }

}
