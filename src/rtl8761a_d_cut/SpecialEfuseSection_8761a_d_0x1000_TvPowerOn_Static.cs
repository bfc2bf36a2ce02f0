/*
 * Defines a 64-byte section presented as one structured TVPowerOnStaticPart value with its own
 * editor dialog. The constructor registers a single field that spans the whole section. initialSub
 * parses the raw bytes into that object. updateDataBySubValue then returns the object's DataArray
 * as the section bytes, so edits made in the dialog reach the data only through that array.
 */
using LantaTo.PropertyManager;
using LantaTo.SpecialEfuseStruction.SpecialDialog;
using LantaTo.SpecialEfuseStruction.SpecialDialog.utils;

namespace LantaTo.SpecialEfuseStruction.rtl8761a_d_cut
{
    class SpecialEfuseSection_8761a_d_0x1000_TvPowerOn_Static : SpecialEfuseSection
    {
        private byte[] START_OFFSET = new byte[] { 0x10, 0x00 };
        private int LENGTH = 0x40;
        private string DISPLAY_STRING = "TV Power On(Static Part)";
        private byte[] DEFAULT_VALUE = new byte[] { 0x00, 0xFF, 0x05, 0x5D, 0x00, 0x03, 0x00, 0x01, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF };
        public SpecialEfuseSection_8761a_d_0x1000_TvPowerOn_Static()
        {
            initialWithDefaultValue(START_OFFSET, LENGTH, DISPLAY_STRING, DEFAULT_VALUE);
            addToSpecialVarList(new VarTVPowerOnStatic());
        }

        override public void initialDetailPanelUI()
        {
        }

        class VarTVPowerOnStatic : SpecialEfuseVarDef
        {
            private byte[] defaultValue = new byte[] { 0x00, 0xFF, 0x05, 0x5D, 0x00, 0x03, 0x00, 0x01, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF };
            public VarTVPowerOnStatic()
            {
                DefVarName = "TV Power On(Static Part)";
                // 512 bits equals LENGTH 0x40, that is 64 bytes × 8.
                DefDiffBit = 0; DefLengthBit = 512;
                DefDescription = "Use to set the TV power on static part.\r\n Notice: \r\n 1. The total length is 0x40";
                DefValue = TVPowerOnStaticPart.initialWithDataArray(defaultValue);
                DefEditor = new PropertyEditor(typeof(SpecialEfuseSectionDialog_TVPowerOnStaticPart));
            }
            public override bool isVisible(int baseDiffBit, int len)
            {
                // Shown only at base offset 0; any other starting bit hides the field.
                if (baseDiffBit != 0) { return false; }
                return true;
            }
            public override void initialSub(byte[] data, int baseDiffBit)
            {
                TVPowerOnStaticPart d = TVPowerOnStaticPart.initialWithDataArray(data);
                if (d == null) {
                    // A failed parse hides the field, and the null result is still stored as Value
                    // below.
                    IsVisible = false;
                }
                // The length follows the data actually passed in: 64 bytes give 512 bits, which
                // replaces the fixed 512 set in the constructor.
                this.DefLengthBit = data.Length * 8;
                this.Value = d;
            }
            public override byte[] updateDataBySubValue(byte[] data, int baseDiffBit)
            {
                // Ignores both arguments and returns the edited object's own byte array in place
                // of data.
                TVPowerOnStaticPart apr = (TVPowerOnStaticPart)getProperty().Value;
                return apr.DataArray;
            }
        }
    }
}
