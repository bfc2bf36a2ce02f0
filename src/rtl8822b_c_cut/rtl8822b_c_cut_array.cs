/*
 * Declares the efuse sections edited for this chip, one class per section. Each constructor passes
 * its two-byte start offset (high byte first, so 0x01 0xE2 is 0x01E2), its byte length, its
 * display name and its default bytes to initialWithDefaultValue. It then registers the section's
 * bit fields with addToSpecialVarList. Each field class fills its Def properties in its
 * constructor: DefDiffBit is the field's first bit within the section and DefLengthBit is its
 * width where set. Drop-down fields pass one choice array to both DefValue and a
 * DropDownListConverter. Every initialDetailPanelUI override here has an empty body.
 */
using System;
using System.Windows.Forms;

using TelnezaControlLibrary;
using LantaTo.SpecialEfuseStruction;
using LantaTo.PropertyManager;
using LantaTo.SpecialEfuseStruction.SpecialDialog.utils;

namespace LantaTo.SpecialEfuseStruction.rtl8822b_c_cut
{
    /// <summary>
    /// 0x00ED：写死值0
    /// </summary>
    class SpecialEfuseSection_8822b_c_0x00ed : SpecialEfuseSection
    {
        private byte[] START_OFFSET = new byte[2] { 0x00, 0xED };
        private int LENGTH = 1;
        private string DISPLAY_STRING = "Fw log";
        /// <summary>
        /// A new one-byte array is zero, so bit 0 defaults to 0.
        /// </summary>
        private byte[] DEFAULT_VALUE = new byte[1];
        public SpecialEfuseSection_8822b_c_0x00ed()
        {
            this.initialWithDefaultValue(
               START_OFFSET,
               LENGTH,
               DISPLAY_STRING,
               DEFAULT_VALUE
               );
            // Only bit 0 gets a variable; bits 1-7 of the byte have none.
            this.addToSpecialVarList(new VarFwLog());
        }
        public override void initialDetailPanelUI()
        {
          
        }


        #region var_def

        private class VarFwLog : SpecialEfuseVarDef_Boolean
        {
            /// <summary>
            /// Instance field initializers run before the constructor body, so varArray is already
            /// filled when it is passed to DefValue and to the converter.
            /// </summary>
            string[] varArray = new string[2] { "0: Disable fw log", "1: Enable fw log"};
            public VarFwLog()
            {
                this.DefVarName = "Fw Log";
                // Like the other Boolean fields, only the start bit is set; no DefLengthBit is
                // given.
                this.DefDiffBit = 0;
                this.DefDescription = "Enable/disable FW log\r\n"+
                                        " Notice: \r\n"+
                                        " 1. Pin: P_LED0\r\n"+
                                        "2. Reference compile flag: IS_LOG_ENABLED_WHEN_POWER_ON";
                this.DefValue = varArray;
                this.DefConverter = new DropDownListConverter(varArray);
            }
        }
        #endregion


    }


    /// <summary>
    /// 0x01E2：存放自动校准的填写值与UART RTS pin信息直译
    /// 0-0：UART_RTS PIN：0 GPIO6为睡眠时钟输入，1 RTS为睡眠时钟输入
    /// 1-1：:1 Auto enter test mode by write scan mode command（0x0C1A）
    /// </summary>
    class SpecialEfuseSection_8822b_c_0x01e2 : SpecialEfuseSection
    {
        private byte[] START_OFFSET = new byte[2]{0x01,0xE2};
        /// <summary>
        /// Two bytes are reserved, but only bits 0 and 1 get variables below; the zero default
        /// leaves both at 0.
        /// </summary>
        private int LENGTH = 2;
        private string DISPLAY_STRING = "UART_RTS & Ant Selection";
        private byte[] DEFAULT_VALUE = new byte[2];
        public SpecialEfuseSection_8822b_c_0x01e2()
        {
            this.initialWithDefaultValue(
                START_OFFSET,
                LENGTH,
                DISPLAY_STRING,
                DEFAULT_VALUE
                );

            this.addToSpecialVarList(new VarUARTRTSPinDirection());
            this.addToSpecialVarList(new VarAutoEnterTestModeByWriteScanModeCommand());

        }

        public override void initialDetailPanelUI()
        {
          
        }


        #region var_def


        private class VarUARTRTSPinDirection : SpecialEfuseVarDef_Boolean
        {
            string[] varArray = new string[] { 
                                    "0: GPIO6 as 32k input",
                                    "1: RTS as 32k input"
            };
            public VarUARTRTSPinDirection()
            {
                    this.DefVarName = "UART_RTS pin direction";
                    this.DefDiffBit = 0;
                    this.DefDescription = "Internal/External clock selection\r\n"+
                                        " Notice: \r\n"+
                                        "1. External 32.768K need set three part: \r\n" +
                                        "    External 32k(0x0027(Include in LPS setting part 3)): External \r\n" +
                                        "    BT low power clock(0x0100): 32.768K \r\n" +
                                        "    UART_RTS pin direction(0x01E2): RTS as 32k input \r\n" +
                                        "2. Internal 32K need set three part: \r\n" +
                                        "    External 32k(0x0027(Include in LPS setting part 3)): Internal \r\n" +
                                        "    BT low power clock(0x0100): 32K \r\n"+
                                        "    UART_RTS pin direction(0x01E2): GPIO6 as 32k input \r\n";
                    this.DefValue = varArray;
                    this.DefConverter = new DropDownListConverter(varArray);
            }
        }

        private class VarAutoEnterTestModeByWriteScanModeCommand : SpecialEfuseVarDef_Boolean
        {
            string[] varArray = new string[2] { "0: Disable", "1: Enable"};
            public VarAutoEnterTestModeByWriteScanModeCommand()
            {
                this.DefVarName = "Auto Enter Test Mode By Write Scan Mode Command";
                // Bit 1 sits next to the pin-direction bit at 0, so the two fields do not overlap.
                this.DefDiffBit = 1;
                this.DefDescription = "Auto Enter Test Mode By Write Scan Mode Command(0x0C1A)\r\n" +
                                        " Notice: \r\n" +
                                        "1. Must enable the compile flag PATCH_AUTO_ENTER_TEST_MODE_BY_WRITE_SCAN_BY_CONFIG";
                this.DefValue = varArray;
                this.DefConverter = new DropDownListConverter(varArray);
            }
        }

        #endregion
    }

    /// <summary>
    /// 0X01C4：pown_on pin 控制
    /// 0-0:0 低电平上电，1 高电平上电，默认0，记录在EE，用于控制电源模块，会在代码上控制配置GPIO的方式
    /// 1-2:0 BT GPIO，1 BT_WAKE_HOST，默认0
    /// 3-7:3-7:Pin 编号，记录在EE，默认0    
    /// </summary>
    class SpecialEfuseSection_8822b_c_0x01c4 : SpecialEfuseSection
    {
        private byte[] START_OFFSET = new byte[2] {0x01,0xC4};
        private int LENGTH = 1;
        private string DISPLAY_STRING = "Pown On Pin Control";
        /// <summary>
        /// The zero default sets polarity, type and pin number all to 0.
        /// </summary>
        private byte[] DEFAULT_VALUE = new byte[1];

        public SpecialEfuseSection_8822b_c_0x01c4()
        {
            this.initialWithDefaultValue(
                START_OFFSET,
                LENGTH,
                DISPLAY_STRING,
                DEFAULT_VALUE
                );

            this.addToSpecialVarList(new VarPownOnPinControl());
            this.addToSpecialVarList(new VarPownOnPinType());
            // The three fields fill the byte. For example, 0x29 = 0b00101001 reads as polarity 1,
            // type 0 (bits 1-2) and pin 5 (0x29 >> 3).
            this.addToSpecialVarList(new VarPownOnPinNum());

        }
        public override void initialDetailPanelUI()
        {
            
        }
        #region var_def
        private class VarPownOnPinControl : SpecialEfuseVarDef_Boolean
        {
            string[] varArray = new string[2] { 
                                    "0: Low active",
                                    "1: High active"
            };
            public VarPownOnPinControl()
            {
                    this.DefVarName = "Pown On Pin Control";
                    this.DefDiffBit = 0;
                    this.DefDescription = "Pown On Pin Control\r\n"+
                                        " Notice: \r\n"+
                                        "1. Reference: poweron_pin_polarity";
                    this.DefValue = varArray;
                    this.DefConverter = new DropDownListConverter(varArray);
            }
        }

        private class VarPownOnPinType : SpecialEfuseVarDef_Int_Array
        {
            /// <summary>
            /// The two-bit field can hold 0-3, but the drop-down offers only 0 and 1.
            /// </summary>
            IntArrayComboxItem[] varArray = new IntArrayComboxItem[2] 
            { 
                                    new IntArrayComboxItem("0: BT GPIO", 0),
                                    new IntArrayComboxItem("1: BT_WAKE_HOST",1)
            };
            public VarPownOnPinType()
            {
                this.DefVarName = "Pown On Pin Type";
                this.DefDiffBit = 1;
                // A width of 2 covers bits 1 and 2, directly after the one-bit polarity field.
                this.DefLengthBit = 2;
                this.DefDescription = "Pown On Pin Type\r\n"+
                                        " Notice: \r\n"+
                                        " 1. Reference: poweron_pin_type";
                this.DefValue = varArray;
                this.DefConverter = new DropDownListConverter(varArray);
            }
        }

        private class VarPownOnPinNum : SpecialEfuseVarDef_Int
        {
            int var = 0;
            public VarPownOnPinNum()
            {
                this.DefVarName = "Pown On Pin Number";
                this.DefDiffBit = 3;
                // Five bits starting at bit 3 allow pin numbers 0 to 31.
                this.DefLengthBit = 5;
                this.DefDescription = "Pown On Pin Number\r\n"+
                                        " Notice: \r\n"+
                                        " 1. Reference struct poweron_pin_num";
                this.DefValue = var;
            }



        }

        #endregion

    }



    /// <summary>
    /// 0x01C0：后台LE scanning
    /// [15:0]（单位0.625ms）
    /// 后台BLE装置搜寻(unit:0.625ms)
    /// </summary>
    class SpecialEfuseSection_8822b_c_0x01c0 : SpecialEfuseSection
    {
        private byte[] START_OFFSET = new byte[2] {0x01, 0xC0};
        private int LENGTH = 4;
        private string DISPLAY_STRING = "Background LE scan parameters";
        /// <summary>
        /// Read low byte first, 0x0A 0x00 is 10 and 0x64 0x00 is 100, matching the window and
        /// interval defaults below. At 0.625 ms per unit these are 6.25 ms and 62.5 ms.
        /// </summary>
        private byte[] DEFAULT_VALUE = new byte[4] { 0x0A, 0x00, 0x64, 0x00 };
        public SpecialEfuseSection_8822b_c_0x01c0()
        {
            this.initialWithDefaultValue(
                START_OFFSET,
                LENGTH,
                DISPLAY_STRING,
                DEFAULT_VALUE
                );
            this.addToSpecialVarList(new VarBackgroundLeScanWindow());
            this.addToSpecialVarList(new VarBackgroundLeScanInterval());
        }

        public override void initialDetailPanelUI()
        {
          
        }

        #region var_def

        private class VarBackgroundLeScanWindow : SpecialEfuseVarDef_Int
        {
            int var = 10;
            public VarBackgroundLeScanWindow()
            {
                this.DefVarName = "Background LE scan window";
                this.DefDiffBit = 0;
                // Bits 0-15 hold the window, so it can range from 0 to 65535 units.
                this.DefLengthBit = 16;
                this.DefDescription = "Background LE scan window\r\n"+
                                        " Notice: \r\n"+
                                        " 1. unit: 0.625ms";
                this.DefValue = var;
            }
        }


        private class VarBackgroundLeScanInterval : SpecialEfuseVarDef_Int
        {
            int var = 100;
            public VarBackgroundLeScanInterval()
            {
                this.DefVarName = "Background LE scan interval";
                // The interval takes bits 16-31, the upper two bytes of the four-byte section.
                this.DefDiffBit = 16;
                this.DefLengthBit = 16;
                this.DefDescription = "Background LE scan interval\r\n" +
                                        " Notice: \r\n" +
                                        " 1. unit: 0.625ms";
                this.DefValue = var;
            }
        }
        #endregion


    }

    /// <summary>
    ///  0X01BC：UID of remote controller
    /// </summary>
    class SpecialEfuseSection_8822b_c_0x01bc : SpecialEfuseSection
    {
        private byte[] START_OFFSET = new byte[2] {0x01, 0xBC};
        private int LENGTH = 2;
        private string DISPLAY_STRING = "UID of remote controller";
        /// <summary>
        /// 0xFF 0xFF is 65535, all 16 bits set, the same as the variable's default.
        /// </summary>
        private byte[] DEFAULT_VALUE = new byte[2] { 0xFF, 0xFF };

        public SpecialEfuseSection_8822b_c_0x01bc()
        {
            this.initialWithDefaultValue(
                START_OFFSET,
                LENGTH,
                DISPLAY_STRING,
                DEFAULT_VALUE
                );
            this.addToSpecialVarList(new VarUIDofRemote());
        }
        public override void initialDetailPanelUI()
        {
          
        }

        #region var_def
        private class VarUIDofRemote : SpecialEfuseVarDef_Int
        {
            int var = 65535;
            public VarUIDofRemote()
            {
                this.DefVarName = "UID of remote controller";
                this.DefDiffBit = 0;
                // One 16-bit field spans the whole two-byte section.
                this.DefLengthBit = 16;
                this.DefDescription = "UID of remote controller\r\n"+
                                        " Notice: \r\n"+
                                        " 1. Reference struct BT_EFUSE_TV_IRM_WORKSPACE_S_ \r\n"+
                                        " 2. Must enable check UID(0x177)";
                this.DefValue = var;
            }
        }

        #endregion


    }
    /// <summary>
    /// 0x01BE：
    /// 0-2:  00: disable, 01: host_wake_bt, 10: heartbeat
    /// 3:选择是否在vender command 关掉后台scan后然后让蓝牙处于睡眠状态。
    /// 4-4: enable/disable result event for heartbeat vendor command
    /// 5-7RFU
    /// </summary>
    class SpecialEfuseSection_8822b_c_0x01be : SpecialEfuseSection
    {
        private byte[] START_OFFSET = new byte[2]{0x01,0xBE};
        private int LENGTH = 1;
        private string DISPLAY_STRING = "Host suspend detect & Control";
        /// <summary>
        /// 0x12 is 0b00010010. Bits 0-2 give 2 (by heartbeat), bit 3 is 0 and bit 4 is 1 (command
        /// complete event on); bits 5-7 are 0.
        /// </summary>
        private byte[] DEFAULT_VALUE = new byte[1] { 0x12 };

        public SpecialEfuseSection_8822b_c_0x01be()
        {
            this.initialWithDefaultValue(
                START_OFFSET,
                LENGTH,
                DISPLAY_STRING,
                DEFAULT_VALUE
                );
            this.addToSpecialVarList(new VarDetectHostSuspendMethod());
            this.addToSpecialVarList(new VarBackgroundLeScanClosable());
            this.addToSpecialVarList(new VarHeartbeatCommandCompleteEventControl());

        }
        public override void initialDetailPanelUI()
        {
            
        }
        #region var_def

        private class VarDetectHostSuspendMethod : SpecialEfuseVarDef_Int_Array
        {
            /// <summary>
            /// Only values 0-2 are offered, although three bits can hold 0-7.
            /// </summary>
            IntArrayComboxItem[] varArray1 = new IntArrayComboxItem[3] { 
                                                                            new IntArrayComboxItem("0: Disable", 0),
                                                                            new IntArrayComboxItem("1: By host_wake_bt",1),
                                                                            new IntArrayComboxItem("2: By heartbeat",2)
            };
            public VarDetectHostSuspendMethod()
            {

                this.DefVarName = "Method to detect host suspension";
                this.DefDiffBit = 0;
                // Three bits starting at bit 0, so the next field can begin at bit 3.
                this.DefLengthBit = 3;
                this.DefDescription = "Enable/disable TV power on\r\n"+
                                        " Notice: \r\n"+
                                        " 1. host_wake_bt normal is not use \r\n"+
                                        " 2. If set by heartbeat, must enable the(command complete event for heartbeat commands)";
                this.DefValue = varArray1;
                this.DefConverter = new DropDownListConverter(varArray1);
            }
        }

        private class VarBackgroundLeScanClosable : SpecialEfuseVarDef_Boolean
        {
            string[] varArray = new string[2] { 
                                    "0: Background LE scan cannot be turned off by vendor command",
                                    "1: Background LE scan can be turned off by vendor command" 
            };
            public VarBackgroundLeScanClosable()
            {
                this.DefVarName = "Background LE scan closable";
                this.DefDiffBit = 3;
                this.DefDescription = "Disable background scan when auto_pair disable and host active\r\n"+
                                        " Notice: \r\n"+
                                        " 1. Must make sure patch have merge the setting";
                this.DefValue = varArray;
                this.DefConverter = new DropDownListConverter(varArray);
            }
        }

        private class VarHeartbeatCommandCompleteEventControl : SpecialEfuseVarDef_Boolean
        {
            string[] varArray = new string[2] { 
                                    "0: Disable heartbeat command complete event",
                                    "1: Enable heartbeat command complete event" 
            };
            public VarHeartbeatCommandCompleteEventControl()
            {
                this.DefVarName = "Enable/disable command complete event for heartbeat commands";
                // Bit 4 is the last field with a variable; bits 5-7 have none.
                this.DefDiffBit = 4;
                this.DefDescription = "Enable/disable command complete event for heartbeat commands\r\n"+
                                        " Notice: \r\n"+
                                        " 1. Must set the method of detect host suspension";
                this.DefValue = varArray;
                this.DefConverter = new DropDownListConverter(varArray);
            }
        }

        #endregion
    }
}
