/*
 * Gives 8703b B-cut the 8761a D-cut section at 0x0014 as is, since the constructor adds nothing.
 */
using LantaTo.PropertyManager;
using TelnezaControlLibrary;
using System.Windows.Forms;

namespace LantaTo.SpecialEfuseStruction.rtl8703b_b_cut
{
    class SpecialEfuseSection_8703b_b_0x0014_SameWith8761ad : LantaTo.SpecialEfuseStruction.rtl8761a_d_cut.SpecialEfuseSection_8761a_d_0x0014
    {
        public SpecialEfuseSection_8703b_b_0x0014_SameWith8761ad()
            : base()
        {
        }
    }
}
