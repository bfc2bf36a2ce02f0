/*
 * Gives 8723b B-cut the 8761a D-cut TvPowerOn_Static section at 0x1000 unchanged; its constructor
 * body is empty after base().
 */
using LantaTo.PropertyManager;
using TelnezaControlLibrary;
using System.Windows.Forms;


namespace LantaTo.SpecialEfuseStruction.rtl8723b_b_cut
{
    class SpecialEfuseSection_8723b_b_0x1000_TvPowerOn_Static_SameWith8761ad : LantaTo.SpecialEfuseStruction.rtl8761a_d_cut.SpecialEfuseSection_8761a_d_0x1000_TvPowerOn_Static
    {


        public SpecialEfuseSection_8723b_b_0x1000_TvPowerOn_Static_SameWith8761ad()
            : base()
        {
      
        }



    }

}
