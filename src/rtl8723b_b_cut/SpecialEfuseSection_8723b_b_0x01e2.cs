/*
 * Describes a one-byte efuse section at offset 0x01E2 titled "Power Setting Part 6" that holds
 * flags for waking BT from the host and for wake-host pulses during H5 retries. The constructor
 * registers the offset, length, title and a zero default via initialWithDefaultValue, then adds
 * seven boolean definitions at start bits 0 to 6. Each nested class pairs two labelled choices
 * with a DropDownListConverter over the same array. According to its description, the polarity at
 * bit 1 is valid only when bit 0 or bit 2 is set.
 */
using System;
using LantaTo.PropertyManager;

namespace LantaTo.SpecialEfuseStruction.rtl8723b_b_cut
{
    class SpecialEfuseSection_8723b_b_0x01e2 :
        SpecialEfuseSection
    {
        /// <summary>
        /// The offset 0x01E2 is stored as two bytes, 0x01 followed by 0xE2.
        /// </summary>
        private byte[] START_OFFSET = new byte[2] {
            0x01,0xE2 };
        /// <summary>
        /// This single byte holds the seven flags at start bits 0 to 6.
        /// </summary>
        private int LENGTH = 1;
        private string DISPLAY_STRING = "Power Setting Part 6";
        /// <summary>
        /// A zero byte leaves every flag on its "0" choice: wake-bt disabled, active-low polarity,
        /// default D0 and LPS behaviour, retry pulse off, a limit of 8 and "just pull active".
        /// </summary>
        private byte[] DEFAULT_VALUE = new byte[1] {
                0x00
        };

        //Override Field
        public SpecialEfuseSection_8723b_b_0x01e2()
        {
            // The field initialisers above run before this body, so the arrays passed here are
            // already filled in.
            initialWithDefaultValue(START_OFFSET, LENGTH, DISPLAY_STRING, DEFAULT_VALUE);

            //Var
            addToSpecialVarList(new VarGPIOWakeBTControl());
            addToSpecialVarList(new VarGPIOWakeBTPolarity());
            addToSpecialVarList(new VarGPIOWakeBTAsD0Flag());
            addToSpecialVarList(new VarBTEnterLpsOnlyWhenD2());
            addToSpecialVarList(new VarGPIOWakeHostAtH5Retry());
            addToSpecialVarList(new VarGPIOWakeHostAtH5RetryLimit());
            addToSpecialVarList(new VarGPIOWakeHostAtH5RetryPulseMode());
        }

        /// <summary>
        /// This override is empty, so this section adds no detail-panel controls.
        /// </summary>
        public override void initialDetailPanelUI()
        {
        }




        /// <summary>
        /// This is bit 0. When it is set, the polarity flag at bit 1 decides which level wakes BT.
        /// </summary>
        class VarGPIOWakeBTControl :
           SpecialEfuseVarDef_Boolean
        {
            /// <summary>
            /// String here is System.String, the same type as the string keyword used in the other
            /// nested classes.
            /// </summary>
            private String[] varArray = new String[2] {
                "0: Disable",
                "1: Enable gpio_host_wake_bt as BT Wakeup Pin" };

            public VarGPIOWakeBTControl()
            {
                DefVarName = "GPIO wake bt control";
                DefDiffBit = 0;
                DefDescription = "GPIO wake bt control\r\n Notice: \r\n1. The polarity is according to patch_gpio_wake_bt_polarity\r\n2. 0: active low (LOW to wake-up BT), 1: active high (HIGH to wake-up BT)\r\n3. Reference: patch_gpio_wake_bt_en";
                DefValue = varArray;
                DefConverter = new DropDownListConverter(varArray);
            }
        }


        /// <summary>
        /// This is bit 1. Its description makes it meaningful only when bit 0 or bit 2 is 1.
        /// </summary>
        class VarGPIOWakeBTPolarity :
           SpecialEfuseVarDef_Boolean
        {
            /// <summary>
            /// varArray is declared below this constructor, but C# runs all field initialisers
            /// before the constructor body, so DefValue and the converter receive the filled array
            /// rather than null.
            /// </summary>
            public VarGPIOWakeBTPolarity()
            {
                DefVarName = "GPIO wake bt polarity";
                DefDiffBit = 1;
                DefDescription = "GPIO wake bt polarity\r\n Notice: \r\n1. Valid when patch_gpio_wake_bt_en == 1 or patch_gpio_wake_bt_as_d0_flag == 1\r\n2. Reference: patch_gpio_wake_bt_polarity";
                DefValue = varArray;
                DefConverter = new DropDownListConverter(varArray);
            }

            private string[] varArray = new string[2] {
                "0: Active low (LOW to wakeup BT)",
                "1: Active high (HIGH to wakeup BT)"
            };
        }

        /// <summary>
        /// This is bit 2. Its description says that generally only one of this flag and bit 0 is
        /// set, and the two are edited as separate fields.
        /// </summary>
        class VarGPIOWakeBTAsD0Flag :
           SpecialEfuseVarDef_Boolean
        {
            private string[] varArray = new string[2] {
                "0: Default",
                "1: Use gpio_host_wake_bt as D0/D2 indicator, to decide when to pull bt_wake_host"
            };

            public VarGPIOWakeBTAsD0Flag()
            {
                DefVarName = "GPIO wake bt as d0 flag";
                DefDiffBit = 2;
                DefDescription = "GPIO wake bt as d0 flag\r\n Notice: \r\n1. Generally, only one of patch_gpio_wake_bt_en and patch_gpio_wake_bt_as_d0_flag is set to 1 \r\n2. to be used in edge-triggered HOST_WAKE_BT \r\n3. the polarity is according to patch_gpio_wake_bt_polarity \r\n4. Reference: patch_gpio_wake_bt_as_d0_flag";
                DefValue = varArray;
                DefConverter = new DropDownListConverter(varArray);
            }
        }

        /// <summary>
        /// This flag sits at bit 3.
        /// </summary>
        class VarBTEnterLpsOnlyWhenD2 :
           SpecialEfuseVarDef_Boolean
        {
            private string[] varArray = new string[2] {
                "0: Default",
                "1: BT can only enter LPS when Host in D2 State (by FC16 or GPIO13)"
            };
            public VarBTEnterLpsOnlyWhenD2()
            {
                DefVarName = "Bt enter lps only when d2";
                DefDiffBit = 3;
                DefDescription = "Bt enter lps only when d2\r\n Notice: \r\n1. Reference: patch_bt_enter_lps_only_when_d2";
                DefValue = varArray;
                DefConverter = new DropDownListConverter(varArray);
            }
        }

        /// <summary>
        /// This is bit 4. Its help text describes different pulses for edge-triggered and
        /// level-triggered wake.
        /// </summary>
        class VarGPIOWakeHostAtH5Retry :
           SpecialEfuseVarDef_Boolean
        {
            private string[] varArray = new string[2] {
                "0: Default",
                "1: Enable(More detail in notice)"
            };
            public VarGPIOWakeHostAtH5Retry()
            {
                DefVarName = "GPIO wake host at h5 retry";
                DefDiffBit = 4;
                DefDescription = "GPIO wake host at h5 retry\r\n Notice: \r\n1. edge-trigger: 1: at_h5_retry_limit, pull bt_wake_host pulse \r\n2. level-trigger: 1: at_h5_retry_limit, pull an 20~30ms ACTIVE pulse \r\n3. Reference: patch_gpio_wake_host_at_h5_retry";
                DefValue = varArray;
                DefConverter = new DropDownListConverter(varArray);
            }
        }

        class VarGPIOWakeHostAtH5RetryLimit :
           SpecialEfuseVarDef_Boolean
        {
            /// <summary>
            /// This is bit 5. As in the polarity class, varArray is declared after this constructor
            /// but is initialised before the constructor runs.
            /// </summary>
            public VarGPIOWakeHostAtH5RetryLimit()
            {
                DefVarName = "GPIO wake host at h5 retry limit";
                DefDiffBit = 5;
                DefDescription = "GPIO wake host at h5 retry limit\r\n Notice: \r\n1. edge-trigger: 1: at_h5_retry_limit, pull bt_wake_host pulse \r\n2. level-trigger: 1: at_h5_retry_limit, pull an 20~30ms ACTIVE pulse \r\n3. Reference: patch_gpio_wake_host_at_h5_retry_limit";
                DefValue = varArray;
                DefConverter = new DropDownListConverter(varArray);
            }

            /// <summary>
            /// Index 0 selects a limit of 8 and index 1 a limit of 16, so setting the bit doubles
            /// the retry limit.
            /// </summary>
            private string[] varArray = new string[2] {
                "0: 8times",
                "1: 16times"
            };
        }

        /// <summary>
        /// This is bit 6, the last flag defined in this section. Its description limits it to
        /// level-trigger use.
        /// </summary>
        class VarGPIOWakeHostAtH5RetryPulseMode :
           SpecialEfuseVarDef_Boolean
        {
            private string[] varArray = new string[2] {
                "0: Just pull active",
                "1: Pull an inactive pulse"
            };
            public VarGPIOWakeHostAtH5RetryPulseMode()
            {
                DefVarName = "GPIO wake host at h5 retry pulse mode";
                DefDiffBit = 6;
                DefDescription = "GPIO wake host at h5 retry pulse mode\r\n Notice: \r\n1. Valid for level-trigger \r\n2. Reference: patch_gpio_wake_host_at_h5_retry_pulse_mode";
                DefValue = varArray;
                DefConverter = new DropDownListConverter(varArray);
            }
        }

    }
}
