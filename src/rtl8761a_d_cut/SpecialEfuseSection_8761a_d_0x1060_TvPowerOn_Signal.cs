/*
 * Describes the 32-byte block at offset 0x1060 as one field that spans the whole block and is
 * edited in a dialog, not through a drop-down or a number box. Parsing and re-encoding are left to
 * TVPowerOnSignalPart: initialSub builds that object from the raw bytes, and updateDataBySubValue
 * returns the object's byte array as the block's new content. The constructor sets the bit offset,
 * bit length, label and default bytes directly rather than through initialWithDefaultValue.
 */
using System;
using LantaTo.PropertyManager;
using LantaTo.SpecialEfuseStruction.SpecialDialog.utils;
using LantaTo.SpecialEfuseStruction.SpecialDialog;


namespace LantaTo.SpecialEfuseStruction.rtl8761a_d_cut
{
    class SpecialEfuseSection_8761a_d_0x1060_TvPowerOn_Signal : SpecialEfuseSection
    {
        private byte[] START_OFFSET = new byte[] { 0x10, 0x60 };
        private int LENGTH = 0x20;
        private String DISPLAY_STRING = "TV Power On(Signal Part)";
        private byte[] DEFAULT_VALUE = new byte[] { 0x06,0x20,0x11,0x22,0x33,0x44};

        public SpecialEfuseSection_8761a_d_0x1060_TvPowerOn_Signal()
        {
            // High byte first: (0x10 × 0x100 + 0x60) × 8 = 4192 × 8 = 33536, the block's start as
            // a bit offset.
            DefStartBitOffset = (START_OFFSET[0] * 0x100 + START_OFFSET[1])*0x08;
            // 0x20 bytes × 8 = 256 bits.
            DefBitLength = LENGTH*0x08;
            setListDisplayString(DISPLAY_STRING);
            DefaultByteValue = DEFAULT_VALUE;
            addToSpecialVarList(new VarTVPowerOnSignal());


        }

        public override void initialDetailPanelUI()
        {

        }

        class VarTVPowerOnSignal : SpecialEfuseVarDef
        {
            /// <summary>
            /// The same six bytes as DEFAULT_VALUE, used to build the field's initial value.
            /// </summary>
            byte[] defaultValue = new byte[] { 0x06, 0x20, 0x11, 0x22, 0x33, 0x44 };
            public VarTVPowerOnSignal()
            {
                DefVarName = "TV Power On(Signal Part)";
                DefDiffBit = 0;
                // 256 bits, matching the block length set in the outer constructor.
                DefLengthBit = 0x08 * 0x20;
                DefDescription = "Use to set the TV power on signal part.\r\n Notice: \r\n 1. The total length is 0x20";
                DefValue = TVPowerOnSignalPart.initialWithDataArray(defaultValue);
                // Editing opens the named dialog type instead of using a converter.
                DefEditor = new PropertyEditor(typeof(SpecialEfuseSectionDialog_TVPowerOnSignalPart));
            }

            /// <summary>
            /// Shows the field only when it sits at bit 0 of its block. The len argument is not
            /// consulted.
            /// </summary>
            public override bool isVisible(int baseDiffBit, int len)
            {
                if (baseDiffBit != 0)
                {
                    return false;
                }
                return true;
            }

            public override void initialSub(byte[] data, int baseDiffBit)
            {
                // Parses the raw block bytes into the structured value. A null result hides the
                // field.
                TVPowerOnSignalPart info = TVPowerOnSignalPart.initialWithDataArray(data);
                if (info == null)
                {
                    IsVisible = false;
                }

                // The width follows the bytes actually passed in, so 32 bytes give 256 bits.
                DefLengthBit = data.Length * 8;
                // Stored even when info is null, in which case Value becomes null as well.
                Value = info;
            }

            public override byte[] updateDataBySubValue(byte[] data, int baseDiffBit)
            {
                // Casts the current property value, which initialSub or the dialog is expected to
                // have set as a TVPowerOnSignalPart.
                TVPowerOnSignalPart info = (TVPowerOnSignalPart)getProperty().Value;

                // Ignores both data and baseDiffBit. The returned array is the whole encoded
                // content of the edited object.
                return info.DataArray;
            }
        }
    }
}
