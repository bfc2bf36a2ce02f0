/*
 * Defines the one-byte 8723b B-cut section at 0x017c with a zero default. The constructor
 * registers a polarity flag in bit 0, picked from a two-item drop-down list. The file also nests a
 * two-bit list field starting at bit 1 and a five-bit integer field starting at bit 3. Laid side
 * by side, the three fields span all eight bits: 1 + 2 + 5.
 */
using System;
using LantaTo.PropertyManager;
using TelnezaControlLibrary;
using System.Windows.Forms;

namespace LantaTo.SpecialEfuseStruction.rtl8723b_b_cut
{
    class SpecialEfuseSection_8723b_b_0x017c : SpecialEfuseSection
    {
        private byte[] START_OFFSET = { 0x01, 0x7c };  //byte
        private int LENGTH = 1;       //byte
        private string DISPLAY_STRING = "Pown On Pin Control";
        private byte[] DEFAULT_VALUE = { 0x00 }; //byte

        public SpecialEfuseSection_8723b_b_0x017c()
            : base()
        {
            // Offset, length, label and default are set before any field is registered.
            initialWithDefaultValue(START_OFFSET, LENGTH, DISPLAY_STRING, DEFAULT_VALUE);

            addToSpecialVarList(new VarPownOnPinControl());

        }


        /// <summary>
        /// Empty, so this section adds no controls to the detail panel.
        /// </summary>
        public override void initialDetailPanelUI()
        {
        }


        class VarPownOnPinControl : SpecialEfuseVarDef_Boolean
        {
            String[] varArray = { "0: Low active", "1: High active" };

            public VarPownOnPinControl()
                : base()
            {
                DefVarName = "Pown On Pin Control";  //Name
                DefDiffBit = 0;        //bit offset
                DefDescription = "Pown On Pin Control\r\n" +
                    " Notice: \r\n" +
                    "1. Reference: poweron_pin_polarity";    // Note
                DefValue = varArray;         //Initial value

                DefConverter = new DropDownListConverter((Object[])varArray);
            }

        }

        /// <summary>
        /// Occupies bits 1 and 2, which can hold 0 to 3; each combo item pairs a label with an
        /// integer, here 0 and 1.
        /// </summary>
        class VarPownOnPinType : SpecialEfuseVarDef_Int_Array
        {
            IntArrayComboxItem[] varArray = { new IntArrayComboxItem("0: BT GPIO", 0), new IntArrayComboxItem("1: BT_WAKE_HOST", 1) };


            public VarPownOnPinType()
                : base()
            {
                DefVarName = "Pown On Pin Type";  //Name
                DefDiffBit = 1;        //bit offset
                DefLengthBit = 2;     //Bit length
                DefDescription = "Pown On Pin Type\r\n" +
                    " Notice: \r\n" +
                    " 1. Reference: poweron_pin_type";    // Note
                DefValue = varArray;        //Initial value

                DefConverter = new DropDownListConverter((Object[])varArray);
            }
        }

        /// <summary>
        /// Occupies bits 3 to 7, so five bits hold 0 to 31.
        /// </summary>
        class VarPownOnPinNum : SpecialEfuseVarDef_Int
        {
            /// <summary>
            /// Starts at 0 and is handed to DefValue as the initial value.
            /// </summary>
            int var = 0;


            public VarPownOnPinNum()
                : base()
            {
                DefVarName = "Pown On Pin Number";  //Name
                DefDiffBit = 3;        //bit offset
                DefLengthBit = 5;    //Bit length
                DefDescription = "Pown On Pin Number\r\n" +
                    " Notice: \r\n" +
                    " 1. Reference struct poweron_pin_num";    // Note
                DefValue = var;        //Initial value
            }

        }

    }


}
