/*
 * Describes the four-byte eFuse block at offset 0x0018, the third group of UART and H5 settings,
 * as named bit fields laid out in the same way as the 0x0014 block. The constructor passes the
 * offset, length, label and default bytes to initialWithDefaultValue. It then registers eighteen
 * field definitions in ascending bit order, from parity at bit 0 to the error event option at bits
 * 29-31. There are three kinds of field: single-bit booleans with a label drop-down, integer
 * fields with a width and a default, and two-bit option fields whose drop-down items pair a label
 * with the stored number. Several fields only matter when another bit of this block or the 0x0014
 * block is set.
 */
using System.Windows.Forms;
using LantaTo.PropertyManager;

namespace LantaTo.SpecialEfuseStruction.rtl8761a_d_cut
{
    /// <summary>
    /// Each instance builds its own field objects in the constructor, so instances never share
    /// definitions.
    /// </summary>
    class SpecialEfuseSection_8761a_d_0x0018 : SpecialEfuseSection
    {
        /// <summary>
        /// Two-byte block offset. Like the fields below, it is an instance initializer, so it is
        /// already set before the constructor body passes it on.
        /// </summary>
        private byte[] START_OFFSET = new byte[] { 0x00, 0x18 };
        /// <summary>
        /// Four bytes, so the last field, bits 29 to 31, ends at the block's top bit.
        /// </summary>
        private int LENGTH = 4;
        private string DISPLAY_STRING = "Uart setting part 3";
        /// <summary>
        /// Starting bytes for the 32 bits that the fields below divide up; keep four of them to
        /// match LENGTH.
        /// </summary>
        private byte[] DEFAULT_VALUE = new byte[] { 0x58, 0x01, 0xa4, 0x0b };

        /// <summary>
        /// 构造函数
        /// </summary>
        public SpecialEfuseSection_8761a_d_0x0018()
        {
            // Must run before the registrations, which describe bits of the block set up here.
            initialWithDefaultValue(START_OFFSET, LENGTH, DISPLAY_STRING, DEFAULT_VALUE);
            // 添加到列表
            addToSpecialVarList(new VarParityControl());
            addToSpecialVarList(new VarParityEven());
            addToSpecialVarList(new VarHwFlowControl());
            // From here the widths vary: long break 3-5, poll wake 6-8, three two-bit option
            // fields at 9-10, 11-12 and 13-14, and then single bits 15 to 18.
            addToSpecialVarList(new VarH5LongBreakDuration());
            addToSpecialVarList(new VarH5PollWakeDuration());
            addToSpecialVarList(new VarH5RetryAlarmOpt());
            addToSpecialVarList(new VarH5RetryFailOpt());
            addToSpecialVarList(new VarH5LowPowerWakeupOpt());
            addToSpecialVarList(new VarH5LowPowerSleepMsgControl());
            addToSpecialVarList(new VarH5ScounrelForceControl());
            addToSpecialVarList(new VarH5ScounrelForceValue());
            addToSpecialVarList(new VarH5ResendTimeAdaptControl());
            // Resend target 19-20, adapt max 21-23 and adapt min 24-26 follow, then single bits 27
            // and 28, then the three-bit error option at 29-31. The integer ranges leave one
            // position for each boolean.
            addToSpecialVarList(new VarH5ResendTarget());
            addToSpecialVarList(new VarH5ResendTimeAdaptMax());
            addToSpecialVarList(new VarH5ResendTimeAdaptMin());
            addToSpecialVarList(new VarH5RetryLimitAdaptControl());
            addToSpecialVarList(new VarH5TRxActiveMaskOption());
            addToSpecialVarList(new VarErrorSendEventDelayW1COption());
        }

        /// <summary>
        /// The body is empty, so this section puts no controls of its own into the detail panel.
        /// </summary>
        public override void initialDetailPanelUI()
        {

        }

        class VarParityControl : SpecialEfuseVarDef_Boolean
        {
            private string[] varArray = new string[] { "0: Disable Parity Check", "1: Enable Parity Check" };
            public VarParityControl()
            {
                DefVarName = "Parity Control";
                DefDiffBit = 0;
                DefDescription = "Enable/disable parity control\r\n" +
                    " Notice: \r\n" +
                    " 1. Reference: RLT8723_DATA_UART_SETTINGS_3_S_(parity_en)";
                DefValue = varArray;
                DefConverter = new DropDownListConverter(varArray);
            }
        }

        class VarParityEven : SpecialEfuseVarDef_Boolean
        {
            private string[] varArray = new string[] { "0: Odd", "1: Even" };
            public VarParityEven()
            {
                DefVarName = "Parity Odd/Even";
                // Bit 1 only has meaning once parity_en at bit 0 is set. A cleared bit selects odd
                // parity and a set bit selects even.
                DefDiffBit = 1;
                DefDescription = "Parity odd/even setting\r\n" +
                    " Notice: \r\n" +
                    " 1. You must enable parity first\r\n" +
                    "2. Reference: RLT8723_DATA_UART_SETTINGS_3_S_(parity_even)";
                DefValue = varArray;
                DefConverter = new DropDownListConverter(varArray);
            }
        }

        class VarHwFlowControl : SpecialEfuseVarDef_Boolean
        {
            private string[] varArray = new string[] { "0: Disable Hw Flow Control", "1: Enable Hw Flow Control" };
            public VarHwFlowControl()
            {
                DefVarName = "Hardware flow control";
                DefDiffBit = 2;
                DefDescription = "Hardware flow control\r\n" +
                    " Notice: \r\n" +
                    " 1. Reference: RLT8723_DATA_UART_SETTINGS_3_S_(hw_fctrl_on)";
                DefValue = varArray;
                DefConverter = new DropDownListConverter(varArray);
            }
        }

        /// <summary>
        /// This field spans bits 3 to 5. The duration is 2^x * 10 ms, so the default x = 3 gives 80
        /// ms and the top value x = 7 gives 1280 ms.
        /// </summary>
        class VarH5LongBreakDuration : SpecialEfuseVarDef_Int
        {
            private int var = 3;

            public VarH5LongBreakDuration()
            {
                DefVarName = "H5 long break duration";
                DefDiffBit = 3;
                DefLengthBit = 3;
                DefDescription = "H5 long break duration\r\n" +
                    " Notice: \r\n" +
                    " 1. Total 3bit, range 0-7\r\n" +
                    "2. 2^(x)*10ms\r\n" +
                    "3. Reference: RLT8723_DATA_UART_SETTINGS_3_S_(long_break_duration)";
                DefValue = var;
            }
        }

        class VarH5PollWakeDuration : SpecialEfuseVarDef_Int
        {
            /// <summary>
            /// Covers bits 6-8. The default 5 gives 2^(2·5)·10 ms = 10240 ms, and 6 gives 2^12·10
            /// ms = 40960 ms. The value 7 does not follow the formula; it means persistent polling.
            /// </summary>
            private int var = 5;

            public VarH5PollWakeDuration()
            {
                DefVarName = "H5 poll wake duration";
                DefDiffBit = 6;
                DefLengthBit = 3;
                DefDescription = "H5 poll wake duration\r\n" +
                    " Notice: \r\n" +
                    " 1. Total 3bit, range 0-7\r\n" +
                    "2. 7: persistent poll; else: 2^(2x)*10ms\r\n" +
                    "3. Reference: RLT8723_DATA_UART_SETTINGS_3_S_(long_break_duration)";
                DefValue = var;
            }
        }

        /// <summary>
        /// Each IntArrayComboxItem pairs a drop-down label with the number 0-3 that fills the two
        /// bits, so the four items cover every value the field can hold.
        /// </summary>
        class VarH5RetryAlarmOpt : SpecialEfuseVarDef_Int_Array
        {
            private IntArrayComboxItem[] varArray = new IntArrayComboxItem[]{
                    new IntArrayComboxItem("0: Nothing", 0),
                    new IntArrayComboxItem("1: Sent short break", 1),
                    new IntArrayComboxItem("2: Send long break", 2),
                    new IntArrayComboxItem("3: Poll_wake", 3)
            };

            public VarH5RetryAlarmOpt()
            {
                DefVarName = "H5 retry alarm option";
                // Covers bits 9-10. The fail option at 11-12 and the low power wakeup option at
                // 13-14 reuse the same four choices.
                DefDiffBit = 9;
                DefLengthBit = 2;
                DefDescription = "H5 retry alarm option\r\n" +
                    " Notice: \r\n" +
                    " 1. Reference: RLT8723_DATA_UART_SETTINGS_3_S_(h5_retry_alarm_opt)";
                DefValue = varArray;
                DefConverter = new DropDownListConverter(varArray);
            }
        }

        class VarH5RetryFailOpt : SpecialEfuseVarDef_Int_Array
        {
            private IntArrayComboxItem[] varArray = new IntArrayComboxItem[]{
                    new IntArrayComboxItem("0: Nothing", 0),
                    new IntArrayComboxItem("1: Sent short break", 1),
                    new IntArrayComboxItem("2: Send long break", 2),
                    new IntArrayComboxItem("3: Poll_wake", 3)
            };

            public VarH5RetryFailOpt()
            {
                DefVarName = "H5 retry fail option";
                DefDiffBit = 11;
                DefLengthBit = 2;
                DefDescription = "H5 retry fail option\r\n" +
                    " Notice: \r\n" +
                    " 1. Reference: RLT8723_DATA_UART_SETTINGS_3_S_(h5_retry_fail_opt)";
                DefValue = varArray;
                DefConverter = new DropDownListConverter(varArray);
            }
        }

        class VarH5LowPowerWakeupOpt : SpecialEfuseVarDef_Int_Array
        {
            private IntArrayComboxItem[] varArray = new IntArrayComboxItem[]{
                    new IntArrayComboxItem("0: Nothing", 0),
                    new IntArrayComboxItem("1: Sent short break", 1),
                    new IntArrayComboxItem("2: Send long break", 2),
                    new IntArrayComboxItem("3: Poll_wake", 3)
            };

            public VarH5LowPowerWakeupOpt()
            {
                DefVarName = "H5 low power wakeup option";
                DefDiffBit = 13;
                DefLengthBit = 2;
                DefDescription = "H5 low power wakeup option\r\n" +
                    " Notice: \r\n" +
                    " 1. TODO:  if(sleep_msg_state==1 && RX is to be send to HCI DMA)\r\n" +
                    "2. Reference: RLT8723_DATA_UART_SETTINGS_3_S_(h5_lowpow_wakeup_opt)";
                DefValue = varArray;
                DefConverter = new DropDownListConverter(varArray);
            }
        }

        class VarH5LowPowerSleepMsgControl : SpecialEfuseVarDef_Boolean
        {
            private string[] varArray = new string[] { "0: Disable", "1: Enable" };

            public VarH5LowPowerSleepMsgControl()
            {
                DefVarName = "H5 low power sleep message control";
                // Bit 15 is h5_lowpow_sleep_msg_en. Bit 30 of the 0x0014 block (sleep message wait
                // control) only acts while this bit is set.
                DefDiffBit = 15;
                DefDescription = "H5 low power sleep message control\r\n" +
                    " Notice: \r\n" +
                    " 1. 1: send_sleep_msg_and_wait_done() before go to sleep // TODO: need extra efuse for LPS mode?\r\n" +
                    "2. Reference: RLT8723_DATA_UART_SETTINGS_3_S_(h5_lowpow_sleep_msg_en)";
                DefValue = varArray;
                DefConverter = new DropDownListConverter(varArray);
            }
        }

        class VarH5ScounrelForceControl : SpecialEfuseVarDef_Boolean
        {
            private string[] varArray = new string[] { "0: Disable", "1: Enable" };

            public VarH5ScounrelForceControl()
            {
                DefVarName = "H5 scounrel force control";
                // Bit 16 turns forcing on. The forced reliable/unreliable value sits in bit 17 and
                // only applies while this bit is set.
                DefDiffBit = 16;
                DefDescription = "H5 scounrel force control\r\n" +
                    " Notice: \r\n" +
                    " 1. Reference: RLT8723_DATA_UART_SETTINGS_3_S_(h5_scounrel_force_en)";
                DefValue = varArray;
                DefConverter = new DropDownListConverter(varArray);
            }
        }

        class VarH5ScounrelForceValue : SpecialEfuseVarDef_Boolean
        {
            private string[] varArray = new string[] { "0: Reliable", "1: Unreliable" };

            public VarH5ScounrelForceValue()
            {
                DefVarName = "H5 scounrel force value";
                DefDiffBit = 17;
                DefDescription = "H5 scounrel force value\r\n" +
                    " Notice: \r\n" +
                    " 1. Valid when force_en = 1\r\n" +
                    "2. Reference: RLT8723_DATA_UART_SETTINGS_3_S_(h5_scounrel_force_value)";
                DefValue = varArray;
                DefConverter = new DropDownListConverter(varArray);
            }
        }

        class VarH5ResendTimeAdaptControl : SpecialEfuseVarDef_Boolean
        {
            private string[] varArray = new string[] { "0: Disable", "1: Enable" };

            public VarH5ResendTimeAdaptControl()
            {
                DefVarName = "H5 resent time adapt control";
                // Bit 18 gates adaption: the resend target (bits 19-20) and retry limit adaption
                // (bit 27) are only valid while it is set.
                DefDiffBit = 18;
                DefDescription = "H5 resent time adapt control\r\n" +
                    " Notice: \r\n" +
                    " 1. enable retry_limit adaption according to baudrate and resend_target; " +
                    "Should not be enabled when \"baud_det_en & (det_wait_en = 0 | det_timeout_en)\" ==> Baudrate may be strange\r\n" +
                    "2. Reference: RLT8723_DATA_UART_SETTINGS_3_S_(h5_resend_time_adapt_en)";
                DefValue = varArray;
                DefConverter = new DropDownListConverter(varArray);
            }
        }

        class VarH5ResendTarget : SpecialEfuseVarDef_Int
        {
            private int var = 0;

            public VarH5ResendTarget()
            {
                DefVarName = "H5 resend target";
                DefDiffBit = 19;
                // Covers bits 19-20. The target resend time is 250 ms / 2^x: the default 0 gives
                // 250 ms, 1 gives 125 ms and 3 gives 31.25 ms.
                DefLengthBit = 2;
                DefDescription = "H5 resend target\r\n" +
                    " Notice: \r\n" +
                    " 1. Total 2bit, range 0-3\r\n" +
                    "2. Valid when resend_time_adapt_en = 1; target resend timing for adaption = 250ms/2^x\r\n" +
                    "3. Reference: RLT8723_DATA_UART_SETTINGS_3_S_(h5_resend_target)";
                DefValue = var;
            }
        }

        class VarH5ResendTimeAdaptMax : SpecialEfuseVarDef_Int
        {
            private int var = 5;

            public VarH5ResendTimeAdaptMax()
            {
                DefVarName = "H5 resend time adapt max";
                // Bits 21-23, together with the min field at 24-26, bound the adapted
                // resend_to_val, which is bits 8-10 of the 0x0014 block. With the defaults 5 and
                // 3, the period stays between 2^12 = 4096 and 2^14 = 16384 character times.
                DefDiffBit = 21;
                DefLengthBit = 3;
                DefDescription = "H5 resend time adapt min\r\n" +
                    " Notice: \r\n" +
                    " 1. Total 3bit, range 0-7\r\n" +
                    "2. The maximum adapted resend_to_val\r\n" +
                    "3. Reference: RLT8723_DATA_UART_SETTINGS_3_S_(h5_resend_time_adapt_max)";
                DefValue = var;
            }
        }

        class VarH5ResendTimeAdaptMin : SpecialEfuseVarDef_Int
        {
            /// <summary>
            /// The default 3 equals the resend default of the 0x0014 block, which keeps that
            /// default inside the min-max range of 3 to 5.
            /// </summary>
            private int var = 3;

            public VarH5ResendTimeAdaptMin()
            {
                DefVarName = "H5 resend time adapt min";
                DefDiffBit = 24;
                DefLengthBit = 3;
                DefDescription = "H5 resend time adapt min\r\n" +
                    " Notice: \r\n" +
                    " 1. Total 3bit, range 0-7\r\n" +
                    "2. The minimum adapted resend_to_val\r\n" +
                    "3. Reference: RLT8723_DATA_UART_SETTINGS_3_S_(h5_resend_time_adapt_min)";
                DefValue = var;
            }
        }

        class VarH5RetryLimitAdaptControl : SpecialEfuseVarDef_Boolean
        {
            private string[] varArray = new string[] { "0: Disable", "1: Enable" };

            public VarH5RetryLimitAdaptControl()
            {
                DefVarName = "H5 retry limit adapt control";
                // Bit 27 only takes effect while bit 18 is set.
                DefDiffBit = 27;
                DefDescription = "H5 retry limit adapt control\r\n" +
                    " Notice: \r\n" +
                    " 1. Valid when resend_time_adapt_en = 1; enable retry_limit adaption according baud and resend_to_val\r\n" +
                    "2. Reference: RLT8723_DATA_UART_SETTINGS_3_S_(h5_retry_limit_adapt_en)";
                DefValue = varArray;
                DefConverter = new DropDownListConverter(varArray);
            }
        }

        class VarH5TRxActiveMaskOption : SpecialEfuseVarDef_Boolean
        {
            /// <summary>
            /// A cleared bit counts command, ACL and event traffic as TRx activity; a set bit adds
            /// SCO transmit.
            /// </summary>
            private string[] varArray = new string[] { "0: CMD/ACL/EVT", "1: CMD/ACL/EVT + SCO TX" };

            public VarH5TRxActiveMaskOption()
            {
                DefVarName = "H5 TRx active mask option";
                DefDiffBit = 28;
                DefDescription = "H5 TRx active mask option\r\n" +
                    " Notice: \r\n" +
                    " 1. To clear sleep_mst_state\r\n" +
                    "2. Reference: RLT8723_DATA_UART_SETTINGS_3_S_(h5_trx_active_mask_opt)";
                DefValue = varArray;
                DefConverter = new DropDownListConverter(varArray);
            }
        }

        class VarErrorSendEventDelayW1COption : SpecialEfuseVarDef_Int
        {
            /// <summary>
            /// Covers bits 29-31. The value 0 sends no hardware error event and no delayed W1C. The
            /// value 1 sends the event without a delayed W1C. From 2 up, the delay is 2^x·2.5 ms,
            /// so 2 gives 10 ms and 7 gives 320 ms.
            /// </summary>
            private int var = 0;

            public VarErrorSendEventDelayW1COption()
            {
                DefVarName = "Error send event delay W1C option";
                DefDiffBit = 29;
                DefLengthBit = 3;
                DefDescription = "Error send event delay W1C option\r\n" +
                    " Notice: \r\n" +
                    " 1. Total 3bit, range 0-7\r\n" +
                    "2. 0: no HW Err Event + N0 delayed W1C, 1: HW Err Event + N0 delayed W1C, else: HW Err Event + delayed W1C with delay = 2^(x)*2.5ms\r\n" +
                    "3. Reference: RLT8723_DATA_UART_SETTINGS_3_S_(err_send_event_delayw1c_opt)";
                DefValue = var;
            }
        }

    }
}
