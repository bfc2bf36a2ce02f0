/*
 * Defines a 32-byte section presented as one structured TVPowerOnDynamicPart value with its own
 * editor dialog. The constructor registers a single field that covers the whole section.
 * initialSub parses the raw bytes into that object. updateDataBySubValue then returns the object's
 * DataArray as the section bytes, so dialog edits reach the data only through that array.
 */
using LantaTo.PropertyManager;
using LantaTo.SpecialEfuseStruction.SpecialDialog;
using LantaTo.SpecialEfuseStruction.SpecialDialog.utils;

namespace LantaTo.SpecialEfuseStruction.rtl8761a_d_cut
{
    class SpecialEfuseSection_8761a_d_0x1040_TvPowerOn_Dynamic : SpecialEfuseSection
    {
        private byte[] START_OFFSET = new byte[] { 0x10, 0x40 };
        private int LENGTH = 0x20;
        private string DISPLAY_STRING = "TV Power On(Dynamic Part)";
        private byte[] DEFAULT_VALUE = new byte[] { 40, 8, 48, 48, 0x00, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF };
        public SpecialEfuseSection_8761a_d_0x1040_TvPowerOn_Dynamic()
        {
            initialWithDefaultValue(START_OFFSET, LENGTH, DISPLAY_STRING, DEFAULT_VALUE);
            addToSpecialVarList(new VarTVPowerOnDynamic());
        }

        override public void initialDetailPanelUI()
        {
        }

        class VarTVPowerOnDynamic : SpecialEfuseVarDef
        {
            private byte[] defaultValue = new byte[] { 40, 8, 48, 48, 0x00, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF };
            public VarTVPowerOnDynamic()
            {
                DefVarName = "TV Power On(Dynamic Part)";
                // 256 bits equals LENGTH 0x20, that is 32 bytes × 8.
                DefDiffBit = 0; DefLengthBit = 256;
                DefDescription = "Use to set the TV power on dynamic part.\r\n Notice: \r\n 1. The total length is 0x20";
                DefValue = TVPowerOnDynamicPart.initialWithDataArray(defaultValue);
                DefEditor = new PropertyEditor(typeof(SpecialEfuseSectionDialog_TVPowerOnDynamicPart));
            }
            public override bool isVisible(int baseDiffBit, int len)
            {
                // Shown only at base offset 0; any other starting bit hides the field.
                if (baseDiffBit != 0) { return false; }
                return true;
            }
            public override void initialSub(byte[] data, int baseDiffBit)
            {
                TVPowerOnDynamicPart d = TVPowerOnDynamicPart.initialWithDataArray(data);
                if (d == null) {
                    // A failed parse hides the field, and the null result is still stored as Value
                    // below.
                    IsVisible = false;
                }
                // The length follows the data actually passed in: 32 bytes give 256 bits, which
                // replaces the fixed 256 set in the constructor.
                this.DefLengthBit = data.Length * 8;
                this.Value = d;
            }
            public override byte[] updateDataBySubValue(byte[] data, int baseDiffBit)
            {
                // Ignores both arguments and returns the edited object's own byte array in place
                // of data.
                TVPowerOnDynamicPart apr = (TVPowerOnDynamicPart)getProperty().Value;
                return apr.DataArray;
            }
        }
    }
}
