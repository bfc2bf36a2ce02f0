/*
 * Defines the one-byte 8703b B-cut section at offset 0x00ed with a zero default and a single
 * boolean field in bit 0, picked from a two-item drop-down list. The constructor first sets
 * offset, length, label and default, then registers the field.
 */
using System;
using LantaTo.PropertyManager;
using TelnezaControlLibrary;
using System.Windows.Forms;

namespace LantaTo.SpecialEfuseStruction.rtl8703b_b_cut
{
    class SpecialEfuseSection_8703b_b_0x00ed : SpecialEfuseSection
    {
        /// <summary>
        /// Offset stored high byte first, giving the 0x00ed in the class name.
        /// </summary>
        private byte[] START_OFFSET = { 0x00, 0xed };  //byte
        private int LENGTH = 1;       //byte
        private string DISPLAY_STRING = "Fw log";
        private byte[] DEFAULT_VALUE = { 0x00 }; //byte

        public SpecialEfuseSection_8703b_b_0x00ed()
            : base()
        {
            initialWithDefaultValue(START_OFFSET, LENGTH, DISPLAY_STRING, DEFAULT_VALUE);

            addToSpecialVarList(new VarFwLog());

        }


        /// <summary>
        /// Empty, so this section adds no controls to the detail panel.
        /// </summary>
        public override void initialDetailPanelUI()
        {
        }

        class VarFwLog : SpecialEfuseVarDef_Boolean
        {
            /// <summary>
            /// The same array is both the initial value and the converter's list, so the grid
            /// offers exactly these two entries.
            /// </summary>
            String[] varArray = { "0: Disable fw log", "1: Enable fw log" };


            public VarFwLog()
                : base()
            {
                DefVarName = "Fw Log";  //Name
                DefDiffBit = 0;        //bit offset
                DefDescription = "Enable/disable FW log\r\n" +
                    " Notice: \r\n" +
                    " 1. Pin: ANTSEL0\r\n" +
                    "2. Reference compile flag: IS_LOG_ENABLED_WHEN_POWER_ON";    // Note
                DefValue = varArray;         //Initial value

                DefConverter = new DropDownListConverter((Object[])varArray);
            }

        }

    }


}
