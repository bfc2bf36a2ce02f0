/*
 * Gives 8703b B-cut the 8822b C-cut section at 0x01bb with no changes; the constructor only calls
 * base().
 */
using LantaTo.PropertyManager;
using TelnezaControlLibrary;
using System.Windows.Forms;

namespace LantaTo.SpecialEfuseStruction.rtl8703b_b_cut
{
    class SpecialEfuseSection_8703b_b_0x01bb_SameWith8822bc : LantaTo.SpecialEfuseStruction.rtl8822b_c_cut.SpecialEfuseSection_8822b_c_0x01bb
    {
        public SpecialEfuseSection_8703b_b_0x01bb_SameWith8822bc()
            : base()
        {
        }
    }
}
