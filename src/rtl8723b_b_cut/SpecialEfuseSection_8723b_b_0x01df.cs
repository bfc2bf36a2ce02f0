/*
 * Describes a one-byte efuse section at offset 0x01df titled "Power Setting Part 5" that packs
 * GPIO wake-host settings into bit fields. The constructor registers the offset, length, title and
 * a zero default through initialWithDefaultValue, then adds six variable definitions. The first
 * definition is a 3-bit integer choice at bits 0 to 2. The other five are boolean flags starting
 * at bits 3 to 7, and each offers two labelled choices through a DropDownListConverter over its
 * own array.
 */
using LantaTo.PropertyManager;
using LantaTo.SpecialEfuseStruction.rtl8761a_d_cut;

namespace LantaTo.SpecialEfuseStruction.rtl8723b_b_cut
{
    class SpecialEfuseSection_8723b_b_0x01df :
        SpecialEfuseSection
    {
        /// <summary>
        /// The offset 0x01df is stored as two bytes, 0x01 followed by 0xdf.
        /// </summary>
        private byte[] START_OFFSET = new byte[2] {
            0x01,0xdf };
        /// <summary>
        /// This is a single byte. The 3-bit type field plus flags starting at bits 3 to 7 reach bit
        /// 7, so any further field would need a longer section.
        /// </summary>
        private int LENGTH = 1;
        private string DISPLAY_STRING = "Power Setting Part 5";
        /// <summary>
        /// A zero byte puts every field on its "0" choice: type None, active-low polarity,
        /// push-pull output, duration 0, default trigger mode and no boot test pulses.
        /// </summary>
        private byte[] DEFAULT_VALUE = new byte[1] {
                0x00
        };

        //Override Field
        public SpecialEfuseSection_8723b_b_0x01df()
        {
            // The field initialisers above run before this body, so the offset, title and default
            // arrays passed here are already set.
            initialWithDefaultValue(START_OFFSET, LENGTH, DISPLAY_STRING, DEFAULT_VALUE);

            //Var
            addToSpecialVarList(new VarGPIOWakeHostType());
            addToSpecialVarList(new VarGPIOWakeHostPolarity());
            addToSpecialVarList(new VarGPIOWakeHostOpendrain());
            addToSpecialVarList(new VarGPIOWakeHostDuration());
            addToSpecialVarList(new VarGPIOWakeHostLevelTrigMode());
            addToSpecialVarList(new VarGPIOWakeHostTestMode());
        }

        /// <summary>
        /// This override is empty, so no extra detail-panel controls are built for this section.
        /// </summary>
        public override void initialDetailPanelUI()
        {
        }

        /// <summary>
        /// This integer field spans bits 0 to 2.
        /// </summary>
        class VarGPIOWakeHostType :
            SpecialEfuseVarDef_Int_Array
        {
            /// <summary>
            /// Only the values 0 to 3 are listed, although three bits can hold 0 to 7.
            /// </summary>
            private IntArrayComboxItem[] varArray = new IntArrayComboxItem[4] {
                new IntArrayComboxItem("0: None", 0),
                new IntArrayComboxItem("1: GPIO14", 1),
                new IntArrayComboxItem("2: LED0", 2),
                new IntArrayComboxItem("3: LED1", 3)
            };

            public VarGPIOWakeHostType()
            {
                DefVarName = "GPIO wake host type";
                DefDiffBit = 0;
                // A length of 3 from bit 0 covers bits 0, 1 and 2, ending just below the polarity
                // flag at bit 3.
                DefLengthBit = 3;
                DefDescription = "GPIO wake host type\r\n Notice: \r\n 1. Reference: patch_gpio_wake_host_type";
                DefValue = varArray;
                DefConverter = new DropDownListConverter(varArray);
            }
        }

        /// <summary>
        /// This is a boolean flag. Unlike the type field it sets no DefLengthBit, so its width is
        /// whatever SpecialEfuseVarDef_Boolean supplies.
        /// </summary>
        class VarGPIOWakeHostPolarity :
          SpecialEfuseVarDef_Boolean
        {
 
            /// <summary>
            /// Index 0 holds the active-low label and index 1 the active-high label, matching the
            /// bit value written at the start of each label.
            /// </summary>
            private string[] varArray = new string[2] {
                "0: Default active low",
                "1: Default active high"
            };


            public VarGPIOWakeHostPolarity()
            {
                DefVarName = "GPIO wake host polarity";
                // This is the first bit after the 3-bit type field.
                DefDiffBit = 3;
                DefDescription = "GPIO wake host polarity\r\n Notice: \r\n1. Reference: patch_gpio_wake_host_polarity";
                DefValue = varArray;
                DefConverter = new DropDownListConverter(varArray);
            }
        }

        class VarGPIOWakeHostOpendrain :
           SpecialEfuseVarDef_Boolean
        {
            private string[] varArray = new string[2] {
                "0: Push-pull",
                "1: Open-drain (drive the output in active duration)"
            };
            public VarGPIOWakeHostOpendrain()
            {
                DefVarName = "GPIO wake host opendrain";
                // This flag sits at bit 4, directly above polarity.
                DefDiffBit = 4;
                DefDescription = "GPIO wake host opendrain\r\n Notice: \r\n1. Reference: patch_gpio_wake_host_opendrain";
                DefValue = varArray;
                DefConverter = new DropDownListConverter(varArray);
            }
        }

        class VarGPIOWakeHostDuration :
           SpecialEfuseVarDef_Boolean
        {
            /// <summary>
            /// The labels are the bare values "0" and "1" because the meaning of the bit depends on
            /// the trigger mode explained in DefDescription.
            /// </summary>
            private string[] varArray = new string[2] {
                "0",
                "1" };

            public VarGPIOWakeHostDuration()
            {
                DefVarName = "GPIO wake host duration";
                DefDiffBit = 5;
                // With the flag set (x = 1), the help text gives an edge-triggered active duration
                // of 20 ms × 2 = 40 ms, or a level-triggered idle timeout of 1 + 1 = 2 seconds.
                // With x = 0 these are 20 ms and 1 second.
                DefDescription = "GPIO wake host duration\r\n Notice: \r\n1. For edge-trig: active duration = 20ms*2^x; For level-trig: hci_idle_timeout = (1+x)seconds2. Reference: patch_gpio_wake_host_duration";
                DefValue = varArray;
                DefConverter = new DropDownListConverter(varArray);
            }
        }

        class VarGPIOWakeHostLevelTrigMode :
           SpecialEfuseVarDef_Boolean
        {
            private string[] varArray = new string[2] {
                "0: Default",
                "1: Level-trigger mode, no HCI command required"
            };

            public VarGPIOWakeHostLevelTrigMode()
            {
                DefVarName = "GPIO wake host level trig mode";
                // This is bit 6. Its trigger mode decides which of the two readings in the
                // duration flag's description applies.
                DefDiffBit = 6;
                DefDescription = "GPIO wake host level trig mode\r\n Notice: \r\n1. Reference: patch_gpio_wake_host_level_trig_mode";
                DefValue = varArray;
                DefConverter = new DropDownListConverter(varArray);
            }
        }

        class VarGPIOWakeHostTestMode :
           SpecialEfuseVarDef_Boolean
        {
            private string[] varArray = new string[2] {
                "0: Default",
                "1: At Boot, Generate 4 cycles of alternating ACTIVE/INACTIVE pulses of 1ms duration 1ms"
            };
            public VarGPIOWakeHostTestMode()
            {
                DefVarName = "GPIO wake host test mode";
                // This is bit 7, the top bit of the byte and the last field of the section.
                DefDiffBit = 7;
                DefDescription = "GPIO wake host test mode\r\n Notice: \r\n1. Reference: patch_gpio_wake_host_test_mode";
                DefValue = varArray;
                DefConverter = new DropDownListConverter(varArray);
            }
        }
    }
}
