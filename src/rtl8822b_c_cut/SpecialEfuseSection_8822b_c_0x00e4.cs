/*
 * Defines the two-byte efuse section at 0x00e4 for the 8822b C cut. The constructor gives the base
 * section its offset, length, label and default bytes, then registers a single one-bit 3DG field.
 */
using System.Windows.Forms;
using LantaTo.PropertyManager;

namespace LantaTo.SpecialEfuseStruction.rtl8822b_c_cut
{
    class SpecialEfuseSection_8822b_c_0x00e4 : SpecialEfuseSection
    {
        byte[] START_OFFSET = new byte[2] { 0, 0xE4 };//{byte Hi offset, byte Lo offset}
        int    LENGTH = 2;//length of efuse section (bytes)
        string DISPLAY_STRING = "3DG";
        byte[] DEFAULT_VALUE = new byte[2] { 0x08, 0xce };

        public SpecialEfuseSection_8822b_c_0x00e4()
        {
            initialWithDefaultValue(START_OFFSET, LENGTH, DISPLAY_STRING, DEFAULT_VALUE);
            // This is the only field registered, so every bit of both bytes other than bit 1 has
            // no field here.
            addToSpecialVarList(new Var3DG());                        //3DG                   (8822b_c_0x00e4)
        }

        public override void initialDetailPanelUI()
        {
        }

        // 0x00e4 [1]
        class Var3DG : SpecialEfuseVarDef_Boolean
        {
            string[] varArray = { 
                                 "0: Disable 3DG", 
                                 "1: Enable 3DG",
                                };

            public Var3DG()
            {
                DefVarName     = "3DG";                    
                // The bit offset is byte index times 8 plus the bit in that byte, so (0 * 8) + 1
                // is bit 1 of 0x00e4. Default byte 0x08 has that bit clear, so 3DG starts
                // disabled.
                DefDiffBit     = (0 * 8) + 1;
                DefDescription = "Enable/disable 3DG" + "\r\n" + " Notice: " + "\r\n"
                + " 1. The reference compile flag: IS_SUPPORT_3DG_APP";
                DefValue       = varArray;
                DefConverter   = new DropDownListConverter(varArray);
            }                        
        }
    }
}
