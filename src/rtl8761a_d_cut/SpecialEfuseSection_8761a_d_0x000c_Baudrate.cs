/*
 * Describes one four-byte eFuse section holding a baudrate setting and exposes it as a single
 * editable variable. The constructor registers the section's offset, length, name and default
 * bytes, then adds the variable. The variable parses the raw bytes into a BaudrateSetting for the
 * editor dialog and hands that setting's bytes back when the section data is rebuilt.
 */
using LantaTo.PropertyManager;
using LantaTo.SpecialEfuseStruction.SpecialDialog;
using LantaTo.SpecialEfuseStruction.SpecialDialog.utils;
using System.Xml.Serialization;

namespace LantaTo.SpecialEfuseStruction.rtl8761a_d_cut
{
    class SpecialEfuseSection_8761a_d_0x000c_Baudrate : SpecialEfuseSection
    {
        private byte[] START_OFFSET = new byte[] { 0x00, 0x0C };
        private int LENGTH = 4;
        private string DISPLAY_STRING = "Baudrate";
        /// <summary>
        /// Same bytes as VarBaudrate.defaultValue, but the two arrays are separate objects, so
        /// editing one leaves the other unchanged.
        /// </summary>
        private byte[] DEFAULT_VALUE = new byte[] { 0x02, 0x80, 0x92, 0x04 };

        public SpecialEfuseSection_8761a_d_0x000c_Baudrate()
            : base()
        {
            initialWithDefaultValue(START_OFFSET, LENGTH, DISPLAY_STRING, DEFAULT_VALUE);
            addToSpecialVarList(new VarBaudrate());
        }

        public override void initialDetailPanelUI()
        {

        }

        private class VarBaudrate : SpecialEfuseVarDef
        {
            private byte[] defaultValue = new byte[] { 0x02, 0x80, 0x92, 0x04 };
            public VarBaudrate()
            {
                DefVarName = "Baudrate";
                DefDiffBit = 0;
                DefLengthBit = 48;
                DefDescription = "Change the bd baudrate\r\n Notice: \r\n 1. You must change the baudrate of the Host";
                DefValue = BaudrateSetting.initialWithDataArray(defaultValue);
                DefEditor = new PropertyEditor(typeof(SpecialEfuseSectionDialog_Baudrate));
            }

            /// <summary>
            /// The variable covers the whole section, so it appears only when the caller starts at
            /// bit 0; len is never consulted.
            /// </summary>
            public override bool isVisible(int baseDiffBit, int len)
            {
                if (baseDiffBit != 0)
                    return false;
                return true;
            }

            public override void initialSub(byte[] data, int baseDiffBit)
            {
                BaudrateSetting b = BaudrateSetting.initialWithDataArray(data);
                if (b == null)
                    IsVisible = false;
                // The length follows the actual data, replacing the constructor's value: for
                // example, 4 bytes gives 32 bits.
                DefLengthBit = data.Length * 8;
                Value = b;
            }

            /// <summary>
            /// Ignores data and baseDiffBit and returns the edited setting's whole byte array, so
            /// the section is replaced as a unit rather than merged bit by bit.
            /// </summary>
            public override byte[] updateDataBySubValue(byte[] data, int baseDiffBit)
            {
                BaudrateSetting b = (BaudrateSetting)getProperty().Value;
                return b.DataArray;
            }
        }
    }
}
