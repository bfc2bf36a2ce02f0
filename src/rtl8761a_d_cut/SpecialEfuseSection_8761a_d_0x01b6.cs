/*
 * Describes the 4-byte block at offset 0x01B6 as two 16-bit integers, the background LE scan
 * window and the scan interval, each counted in 0.625 ms units.
 */
using System;
using LantaTo.PropertyManager;

namespace LantaTo.SpecialEfuseStruction.rtl8761a_d_cut
{
    class SpecialEfuseSection_8761a_d_0x01b6 : SpecialEfuseSection
    {
        private byte[] START_OFFSET = new byte[2] { 0x01, 0xB6 };
        private int LENGTH = 4;
        private String DISPLAY_STRING = "Background LE scan parameters";
        /// <summary>
        /// Read low byte first, the bytes give 0x000A = 10 and 0x0064 = 100, matching the window
        /// and interval defaults below.
        /// </summary>
        private byte[] DEFAULT_VALUE = new byte[] { 0x0a, 0x00, 0x64, 0x00 };

        public SpecialEfuseSection_8761a_d_0x01b6()
        {
            initialWithDefaultValue(START_OFFSET, LENGTH, DISPLAY_STRING, DEFAULT_VALUE);
            addToSpecialVarList(new VarBackgroundLeScanWindow());
            addToSpecialVarList(new VarBackgroundLeScanInterval());
        }

        public override void initialDetailPanelUI()
        {

        }

        class VarBackgroundLeScanWindow : SpecialEfuseVarDef_Int
        {
            /// <summary>
            /// 10 × 0.625 ms gives a default window of 6.25 ms.
            /// </summary>
            private int var = 10;
            public VarBackgroundLeScanWindow()
            {
                DefVarName = "Background LE scan window";
                DefDiffBit = 0;
                DefLengthBit = 16;
                DefDescription = "Background LE scan window\r\n Notice: \r\n 1. unit: 0.625ms";
                DefValue = var;
            }
        }
        class VarBackgroundLeScanInterval : SpecialEfuseVarDef_Int
        {
            /// <summary>
            /// 100 × 0.625 ms gives a default interval of 62.5 ms. The maximum, 65535 units, is
            /// about 40.96 s.
            /// </summary>
            private int var = 100;
            public VarBackgroundLeScanInterval()
            {
                DefVarName = "Background LE scan interval";
                DefDiffBit = 16;
                DefLengthBit = 16;
                DefDescription = "Background LE scan interval\r\n Notice: \r\n 1. unit: 0.625ms";
                DefValue = var;
            }
        }
    }
}
