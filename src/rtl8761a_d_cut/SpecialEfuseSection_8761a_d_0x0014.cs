/*
 * Describes the four-byte eFuse block at offset 0x0014, which holds the second group of UART and
 * H5 settings, as a set of named bit fields. The constructor first passes the block's offset,
 * length, label and default bytes to initialWithDefaultValue. It then registers one nested
 * definition per field through addToSpecialVarList, in ascending bit order. Each nested class
 * fills the inherited Def properties in its own constructor: a bit position, a width for integer
 * fields, a help text, and either a default number or a label array that also feeds a
 * DropDownListConverter. Bit positions run from 0 to 31 within the block's 32 bits.
 */
using System.Windows.Forms;
using LantaTo.PropertyManager;

namespace LantaTo.SpecialEfuseStruction.rtl8761a_d_cut
{
    /// <summary>
    /// Each constructor call builds a fresh set of nested Var objects, so two section instances
    /// never share field definitions.
    /// </summary>
    class SpecialEfuseSection_8761a_d_0x0014 : SpecialEfuseSection
    {
        /// <summary>
        /// Two-byte offset of the block. This and the fields below are instance initializers, which
        /// C# runs before the constructor body, so they already hold their values when
        /// initialWithDefaultValue receives them.
        /// </summary>
        private byte[] START_OFFSET = new byte[] { 0x00, 0x14 };
        /// <summary>
        /// Four bytes give the 32 bit positions that the DefDiffBit values 0 to 31 in the nested
        /// classes address.
        /// </summary>
        private int LENGTH = 4;
        private string DISPLAY_STRING = "Uart setting part 2";
        /// <summary>
        /// Starting bytes that the bit fields below are laid over; keep this array LENGTH bytes
        /// long so every field falls inside it.
        /// </summary>
        private byte[] DEFAULT_VALUE = new byte[] { 0xe0, 0x1b, 0xf1, 0xaf };

        /// <summary>
        /// 构造函数
        /// </summary>
        public SpecialEfuseSection_8761a_d_0x0014()
        {
            // Runs before the registrations because those definitions describe bits of the block
            // set up here.
            initialWithDefaultValue(START_OFFSET, LENGTH, DISPLAY_STRING, DEFAULT_VALUE);
            // 添加到列表
            addToSpecialVarList(new VarH5Control());
            addToSpecialVarList(new VarH5ActiveSync());
            addToSpecialVarList(new VarH5IgnoreSync());
            addToSpecialVarList(new VarH5ForceOOFControl());
            addToSpecialVarList(new VarH5ForceNoOOF());
            // From here the fields take several bits each: retry limit 5-7, resend 8-10, link
            // establishment 11-13, ACK wait 14-15, wake 16-17 and host timeout 18-19. The last two
            // entries are single bits 30 and 31.
            addToSpecialVarList(new VarH5RetryLimit());
            addToSpecialVarList(new VarH5ResendToVal());
            addToSpecialVarList(new VarH5SyncToVal());
            addToSpecialVarList(new VarH5AckToVal());
            addToSpecialVarList(new VarH5WakeToVal());
            addToSpecialVarList(new VarH5HostToVal());
            addToSpecialVarList(new VarH5LowPowerSleepMessageWaitControl());
            addToSpecialVarList(new VarH5RetryStateControlWhenTRx());
        }

        /// <summary>
        /// The body is empty, so this section puts no controls of its own into the detail panel.
        /// </summary>
        public override void initialDetailPanelUI()
        {

        }


        /// <summary>
        /// Boolean fields set only DefDiffBit and leave the width to SpecialEfuseVarDef_Boolean.
        /// Their DefValue is the label array, whose 0:/1: prefixes give the meaning of a cleared
        /// bit and a set bit.
        /// </summary>
        class VarH5Control : SpecialEfuseVarDef_Boolean
        {
            private string[] varArray = new string[] {"0: Disable H5", "1: Enable H5"};
            public VarH5Control()
            {
                DefVarName = "H5 Control";
                DefDiffBit = 0;
                DefDescription = "Enable/disable H5 control\r\n" +
                    " Notice: \r\n" +
                    " 1. Reference: RLT8723_DATA_UART_SETTINGS_2_S_(h5_en)";
                DefValue = varArray;
                // The converter is built from the same array as DefValue, so the drop-down entries
                // and the labels stay identical; editing varArray alone changes both.
                DefConverter = new DropDownListConverter(varArray);
            }
        }

        class VarH5ActiveSync : SpecialEfuseVarDef_Boolean
        {
            private string[] varArray = new string[] { "0: Disable wait HOST SYNC message", "1: Enable wait HOST SYNC message" };
            public VarH5ActiveSync()
            {
                DefVarName = "H5 active sync control";
                DefDiffBit = 1;
                DefDescription = "Enable/disable H5 active sync control\r\n" +
                    " Notice: \r\n" +
                    " 1: Do not wait HOST SYNC message before sending the first SYNC in UNINITIALIZED STATE \r\n" +
                    "2. Reference: RLT8723_DATA_UART_SETTINGS_2_S_(h5_active_sync)";
                DefValue = varArray;
                DefConverter = new DropDownListConverter(varArray);
            }
        }

        class VarH5IgnoreSync : SpecialEfuseVarDef_Boolean
        {
            private string[] varArray = new string[] { "0: Disable", "1: Enable" };
            public VarH5IgnoreSync()
            {
                DefVarName = "H5 ignore sync control";
                DefDiffBit = 2;
                DefDescription = "Ignore SYNC at ACTIVE STATE\r\n" +
                    " Notice: \r\n" +
                    " 1. Reference: RLT8723_DATA_UART_SETTINGS_2_S_(h5_ignore_sync)";
                DefValue = varArray;
                DefConverter = new DropDownListConverter(varArray);
            }
        }

        class VarH5ForceOOFControl : SpecialEfuseVarDef_Boolean
        {
            private string[] varArray = new string[] { "0: Disable", "1: Enable" };

            public VarH5ForceOOFControl()
            {
                DefVarName = "H5 force OOF control";
                DefDiffBit = 3;
                DefDescription = "Force out-of-frame software flow control ON (XON/XOFF)\r\n" +
                    " Notice: \r\n" +
                    " 1. Reference: RLT8723_DATA_UART_SETTINGS_2_S_(h5_force_oof_ctrl)";
                DefValue = varArray;
                DefConverter = new DropDownListConverter(varArray);
            }
        }

        class VarH5ForceNoOOF : SpecialEfuseVarDef_Boolean
        {
            private string[] varArray = new string[] { "0: Disable", "1: Enable" };

            public VarH5ForceNoOOF()
            {
                DefVarName = "H5 force no OOF";
                // Bit 4 is the counterpart of bit 3: bit 3 forces XON/XOFF flow control on, and
                // this bit forces it off.
                DefDiffBit = 4;
                DefDescription = "Force out-of-frame software flow control OFF (XON/XOFF)\r\n" +
                    " Notice: \r\n" +
                    " 1. Reference: RLT8723_DATA_UART_SETTINGS_2_S_(h5_force_no_oof)";
                DefValue = varArray;
                DefConverter = new DropDownListConverter(varArray);
            }
        }

        class VarH5RetryLimit : SpecialEfuseVarDef_Int
        {
            /// <summary>
            /// The default written into the field; 7 is the largest value three bits can hold.
            /// </summary>
            private int var = 7;
            public VarH5RetryLimit()
            {
                DefVarName = "H5 retry limit";
                DefDiffBit = 5;
                // Width 3 at bit 5 covers bits 5 to 7. With the default 7, a link failure comes
                // after 2^(7+1) = 256 retries and an alarm after 2^7 = 128.
                DefLengthBit = 3;
                DefDescription = "H5 retry limit\r\n" +
                    " Notice: \r\n" +
                    " 1. Total 3bit, range 0-7\r\n" +
                    "2. LinkFailure: 2^(x+1) retries; LinkAlarm: 2^(x) retries\r\n" +
                    "3. Reference: RLT8723_DATA_UART_SETTINGS_2_S_(h5_retry_limit)";
                DefValue = var;
            }
        }

        class VarH5ResendToVal : SpecialEfuseVarDef_Int
        {
            private int var = 3;
            public VarH5ResendToVal()
            {
                DefVarName = "H5 resent period";
                DefDiffBit = 8;
                // Covers bits 8 to 10. The default 3 gives 2^(3+9) = 4096 character times, about
                // 391 ms at 115200 baud (4096 × 95.5 µs) or about 49 ms at 921600. Three bits
                // encode 0 to 7, but the description gives 0 to 5 as the range. The adapt min and
                // max fields of the 0x0018 block bound this value.
                DefLengthBit = 3;
                DefDescription = "H5 resent period\r\n" +
                    " Notice: \r\n" +
                    " 1. Total 3bit, range 0-5\r\n" +
                    "2. Resend(retry) period: 2^(x+9) T_char; 115200: T_char ~ 95.5us; 921600: T_char ~ 11.9us\r\n" +
                    "3. Reference: RLT8723_DATA_UART_SETTINGS_2_S_(h5_resend_to_val)";
                DefValue = var;
            }
        }

        class VarH5SyncToVal : SpecialEfuseVarDef_Int
        {
            private int var = 3;
            public VarH5SyncToVal()
            {
                DefVarName = "H5 link establishment period";
                DefDiffBit = 11;
                // Covers bits 11 to 13. The default 3 gives 2^(2·3+6) = 4096 character times, the
                // same as the default resend period; the top documented value 4 gives 2^14 =
                // 16384.
                DefLengthBit = 3;
                DefDescription = "H5 link establishment period\r\n" +
                    " Notice: \r\n" +
                    " 1. Total 3bit, range 0-4\r\n" +
                    "2. Link establishment period; 2^(2x+6) T_char; 115200: T_char ~ 95.5us; 921600: T_char ~ 11.9us\r\n" +
                    "3. Reference: RLT8723_DATA_UART_SETTINGS_2_S_(h5_sync_to_val)";
                DefValue = var;
            }
        }

        class VarH5AckToVal : SpecialEfuseVarDef_Int
        {
            private int var = 0;
            public VarH5AckToVal()
            {
                DefVarName = "H5 pure ACK wait time";
                DefDiffBit = 14;
                // Covers bits 14-15. The default 0 gives 2^2 = 4 character times, and 3 gives 2^8
                // = 256.
                DefLengthBit = 2;
                DefDescription = "H5 pure ACK wait time\r\n" +
                    " Notice: \r\n" +
                    " 1. Total 2bit, range 0-3\r\n" +
                    "2. Pure ACK wait time: 2^(2x+2) T_char; 115200: T_char ~ 95.5us; 921600: T_char ~ 11.9us\r\n" +
                    "3. Reference: RLT8723_DATA_UART_SETTINGS_2_S_(h5_ack_to_val)";
                DefValue = var;
            }
        }

        class VarH5WakeToVal : SpecialEfuseVarDef_Int
        {
            private int var = 1;
            public VarH5WakeToVal()
            {
                DefVarName = "H5 WAKEUP period";
                DefDiffBit = 16;
                // Covers bits 16-17. The default 1 gives a WAKEUP period of 2^4 = 16 character
                // times.
                DefLengthBit = 2;
                DefDescription = "H5 WAKEUP period\r\n" +
                    " Notice: \r\n" +
                    " 1. Total 2bit, range 0-3\r\n" +
                    "2. WAKEUP period;  2^(2x+2) T_char; 115200: T_char ~ 95.5us; 921600: T_char ~ 11.9us\r\n" +
                    "3. Reference: RLT8723_DATA_UART_SETTINGS_2_S_(h5_wake_to_val)";
                DefValue = var;
            }
        }

        class VarH5HostToVal : SpecialEfuseVarDef_Int
        {
            private int var = 0;
            public VarH5HostToVal()
            {
                DefVarName = "H5 HCI TX abort timeout";
                DefDiffBit = 18;
                // Covers bits 18-19. The default 0 gives 2^10 = 1024 characters and 2 gives 2^14.
                // The value 3 does not give 2^16; it turns the timeout off.
                DefLengthBit = 2;
                DefDescription = "H5 HCI TX abort timeout\r\n" +
                    " Notice: \r\n" +
                    " 1. Total 2bit, range 0-3\r\n" +
                    "2. HCI TX abort timeout(to avoid hangup bugs); 2^(2x+10) characters; 3: never timeout\r\n" +
                    "3. Reference: RLT8723_DATA_UART_SETTINGS_2_S_(h5_host_to_val)";
                DefValue = var;
            }
        }

        class VarH5LowPowerSleepMessageWaitControl : SpecialEfuseVarDef_Boolean
        {
            private string[] varArray = new string[] { "0: Disable", "1: Enable" };
            public VarH5LowPowerSleepMessageWaitControl()
            {
                DefVarName = "H5 low power sleep message wait control";
                // Bit 30 only takes effect when h5_lowpow_sleep_msg_en is set, which is bit 15 of
                // the 0x0018 block (VarH5LowPowerSleepMsgControl).
                DefDiffBit = 30;
                DefDescription = "Low power sleep message wait control\r\n" +
                    " Notice: \r\n" +
                    " 1. valid when h5_lowpow_sleep_msg_en = 1; 0: exit hci_uart_h5_send_sleep_msg_wait_done() without waiting done\r\n" +
                    "2. Reference: RLT8723_DATA_UART_SETTINGS_2_S_(h5_lowpow_sleep_msg_wait_en)";
                DefValue = varArray;
                DefConverter = new DropDownListConverter(varArray);
            }
        }

        class VarH5RetryStateControlWhenTRx : SpecialEfuseVarDef_Boolean
        {
            private string[] varArray = new string[] { "0: Disable", "1: Enable" };
            public VarH5RetryStateControlWhenTRx()
            {
                DefVarName = "H5 retry state control when TRx";
                DefDiffBit = 31;
                DefDescription = "H5 retry state control when TRx\r\n" +
                    " Notice: \r\n" +
                    " 1. 1: clear h5_retry_alarm_state and h5_retry_fail_state when HCI DMA TRX is active\r\n" +
                    "2. Reference: RLT8723_DATA_UART_SETTINGS_2_S_(h5_retry_state_clr_when_trx)";
                DefValue = varArray;
                DefConverter = new DropDownListConverter(varArray);
            }
        }

    }
}
