/*
 * Describes one four-byte efuse section as a set of one-bit on/off variables. The constructor
 * first hands the section's start offset, length, display label and default bytes to
 * initialWithDefaultValue, then registers one new instance of each nested variable class through
 * addToSpecialVarList. Every nested class derives from SpecialEfuseVarDef_Boolean and sets the
 * same five Def fields: a name, a bit index within the section, a description text, and one
 * two-entry Disable/Enable list that feeds both the value list and the drop-down converter. The
 * bit indices cover 0 to 31 except bits 5 and 7.
 */
using LantaTo.PropertyManager;
using System;

namespace LantaTo.SpecialEfuseStruction.rtl8761a_d_cut
{
    /// <summary>
    /// Everything this section holds is set up in its constructor; the fields below are read only
    /// there.
    /// </summary>
    class SpecialEfuseSection_8761a_d_0x0010 : SpecialEfuseSection
    {
        /// <summary>
        /// Start offset of the section as two bytes, passed as it is to initialWithDefaultValue;
        /// unlike LENGTH it is an instance field, so each section object has its own array.
        /// </summary>
        private Byte[] START_OFFSET = new byte[] { 0x00, 0x10 };
        /// <summary>
        /// Section size in bytes: 4 × 8 gives 32 bits, which is why the nested variables'
        /// DefDiffBit values end at 31. A bit index of 32 or more would fall outside these four
        /// bytes.
        /// </summary>
        const int LENGTH = 4;
        /// <summary>
        /// Label given to the base class as this section's display string.
        /// </summary>
        const string DISPLAY_STRING = "Uart setting part 1";
        /// <summary>
        /// Default contents of the section; it has exactly LENGTH (4) elements, one per byte of the
        /// section.
        /// </summary>
        Byte[] DEFAULT_VALUE = new byte[] { 0x50, 0xc5, 0xea, 0x19 };

        /// <summary>
        /// The section is initialised with its offset, length, label and defaults before any
        /// variable is registered, and the variables are then registered in ascending DefDiffBit
        /// order.
        /// </summary>
        public SpecialEfuseSection_8761a_d_0x0010()
        {
            this.initialWithDefaultValue(START_OFFSET, LENGTH, DISPLAY_STRING, DEFAULT_VALUE);

            // Each call creates a fresh variable object, and each nested class fixes its own bit,
            // so the list gets one entry per defined bit and no two entries share a bit.
            this.addToSpecialVarList(new Varchk_bton_en());
            this.addToSpecialVarList(new Varwr_bton_en());
            this.addToSpecialVarList(new Varbaud_det_en());
            this.addToSpecialVarList(new Varbaud_default_en());
            this.addToSpecialVarList(new Varbaud_mon_log_en());
            // This entry is bit 6; bit 5 has no variable, so the registration jumps from bit 4
            // straight to here.
            this.addToSpecialVarList(new Varuart_set_flow_control_after_hci_en());
            
            // Bit 7 also has no variable: registration resumes at bit 8 and from here on moves up
            // one bit at a time through bit 31.
            this.addToSpecialVarList(new Varbaud_est_baud_det_fail_redet_en());
            this.addToSpecialVarList(new Varbaud_est_use_original_buad_det_only());
            this.addToSpecialVarList(new Varbaud_est_use_original_buad_det_once());
            this.addToSpecialVarList(new Varbaud_record_at_rx_vendor_sync());
            this.addToSpecialVarList(new Varhci_uart_mcr_rtsn());
            this.addToSpecialVarList(new Varbaud_est_baud_det_trial_redet_en());
            this.addToSpecialVarList(new Varbaud_est_delay_before_h5_state_check());
            this.addToSpecialVarList(new Varbuad_est_bypass_mon_valid_check());
            this.addToSpecialVarList(new Varbaud_record_at_h5_link_est());
            this.addToSpecialVarList(new Varbaud_det_init_with_reset());
            this.addToSpecialVarList(new Varbaud_est_wr_bton_en_at_h5link_uartsync());
            this.addToSpecialVarList(new Varh5_sign_linkrst_signature());
            this.addToSpecialVarList(new Varh5_linkrst_sign_fw_trig_wdg());
            this.addToSpecialVarList(new Varh5_set_g_host_state());
            this.addToSpecialVarList(new Vartune_pll_sel_en());
            this.addToSpecialVarList(new Varh4_err_intr_en());
            this.addToSpecialVarList(new Varen0_before_set_en());
            this.addToSpecialVarList(new Varerr_recov_en());
            this.addToSpecialVarList(new Varbaud_redet_en());
            this.addToSpecialVarList(new Varbaud_est_stop_at_rx_vendor_sync());
            this.addToSpecialVarList(new Varbaud_mon_resume_every_log());
            this.addToSpecialVarList(new Varuart_h5_go_sleep_backup_en());
     
            // The last two registrations cover bits 30 and 31, the top two of the 32 bits the
            // four-byte length allows.
            this.addToSpecialVarList(new Varerr_event_err_code_opt());
            this.addToSpecialVarList(new Varh5_linkfail_clr_unack());    
        }

        /// <summary>
        /// Returns at once, so this section builds no detail-panel controls of its own; its
        /// settings are carried by the registered variable list instead.
        /// </summary>
        public override void initialDetailPanelUI()
        {
            return;
        }

        /// <summary>
        /// Bit 0 flag. Like every nested variable here, it keeps a two-entry list whose index
        /// matches the bit value: index 0 holds the Disable text and index 1 the Enable text.
        /// </summary>
        class Varchk_bton_en : SpecialEfuseVarDef_Boolean
        {
            string[] varArray = { "0: Disable", "1: Enable"};
            public Varchk_bton_en()
            {
                this.DefVarName = "chk_bton_en";
                // Bit position inside the section; changing it moves this flag to another of the
                // 32 positions and must not collide with another variable's bit.
                this.DefDiffBit = 0;
                // The description is the variable name followed by note lines joined with \r\n;
                // the first note is a reference line shared by all variables in this section.
                this.DefDescription = this.DefVarName + "\r\n Notice: \r\n 1. Reference: RLT8723_DATA_UART_SETTINGS_S_\r\n2. use bton/baudrate_record if bton/baudrate_record!=0";
                // DefValue and the converter below receive the same array object, so the shown
                // choices and the converted values come from one list.
                this.DefValue = varArray;
                this.DefConverter = new DropDownListConverter(varArray);
            }
        }

        /// <summary>
        /// Bit 1 flag; per its note it allows writing the bton/baudrate record that bit 0's note
        /// says is read when non-zero, so the two bits work as a pair.
        /// </summary>
        class Varwr_bton_en : SpecialEfuseVarDef_Boolean
        {
            string[] varArray = { "0: Disable", "1: Enable"};
            public Varwr_bton_en()
            {
                this.DefVarName = "wr_bton_en";
                this.DefDiffBit = 1;
                this.DefDescription = this.DefVarName + "\r\n Notice: \r\n 1. Reference: RLT8723_DATA_UART_SETTINGS_S_\r\n2. enable write to bton/baudrate_record";
                this.DefValue = varArray;
                this.DefConverter = new DropDownListConverter(varArray);
            }
        }

        /// <summary>
        /// Bit 2 flag; baud_redet_en at bit 26 states in its own note that it is valid only when
        /// this bit is 1.
        /// </summary>
        class Varbaud_det_en : SpecialEfuseVarDef_Boolean
        {
            string[] varArray = { "0: Disable", "1: Enable" };
            public Varbaud_det_en()
            {
                this.DefVarName = "baud_det_en";
                this.DefDiffBit = 2;
                this.DefDescription = this.DefVarName + "\r\n Notice: \r\n 1. Reference: RLT8723_DATA_UART_SETTINGS_S_\r\n2. enable baud rate detection funcation";
                this.DefValue = varArray;
                this.DefConverter = new DropDownListConverter(varArray);
            }
        }

        /// <summary>
        /// Bit 3 flag; its note says it chooses between a fixed default rate and the rate stored in
        /// efuse when the default check is reached.
        /// </summary>
        class Varbaud_default_en : SpecialEfuseVarDef_Boolean
        {
            string[] varArray = { "0: Disable", "1: Enable" };
            public Varbaud_default_en()
            {
                this.DefVarName = "baud_default_en";
                this.DefDiffBit = 3;
                this.DefDescription = this.DefVarName + "\r\n Notice: \r\n 1. Reference: RLT8723_DATA_UART_SETTINGS_S_\r\n2. when goto_check_default: 1: use default(RTL8723:115200), 0: use efuse baudrate";
                this.DefValue = varArray;
                this.DefConverter = new DropDownListConverter(varArray);
            }
        }

        /// <summary>
        /// Bit 4 flag; unlike most others, its description ends right after the reference line with
        /// no trailing line break and no second note.
        /// </summary>
        class Varbaud_mon_log_en : SpecialEfuseVarDef_Boolean
        {
            string[] varArray = { "0: Disable", "1: Enable" };
            public Varbaud_mon_log_en()
            {
                this.DefVarName = "baud_mon_log_en";
                this.DefDiffBit = 4;
                this.DefDescription = this.DefVarName + "\r\n Notice: \r\n 1. Reference: RLT8723_DATA_UART_SETTINGS_S_";
                this.DefValue = varArray;
                this.DefConverter = new DropDownListConverter(varArray);
            }
        }

        /// <summary>
        /// Bit 6 flag, the first after the skipped bit 5.
        /// </summary>
        class Varuart_set_flow_control_after_hci_en : SpecialEfuseVarDef_Boolean
        {
            string[] varArray = { "0: Disable", "1: Enable" };
            public Varuart_set_flow_control_after_hci_en()
            {
                this.DefVarName = "uart_set_flow_control_after_hci_en";
                this.DefDiffBit = 6;
                // The escaped quotes keep STOP quoted inside the description string; the note
                // marks 1 as the preferred setting.
                this.DefDescription = this.DefVarName + "\r\n Notice: \r\n 1. Reference: RLT8723_DATA_UART_SETTINGS_S_\r\n2. (1 is preferred) to keep the flow control setting as \"STOP\" before HCI MODE is ready, it is important to H4";
                this.DefValue = varArray;
                this.DefConverter = new DropDownListConverter(varArray);
            }
        }

        /// <summary>
        /// Bit 8 flag, the first after the skipped bit 7; its description has only the reference
        /// line followed by a trailing \r\n, a form shared by several flags below.
        /// </summary>
        class Varbaud_est_baud_det_fail_redet_en : SpecialEfuseVarDef_Boolean
        {
            string[] varArray = { "0: Disable", "1: Enable" };
            public Varbaud_est_baud_det_fail_redet_en()
            {
                this.DefVarName = "baud_est_baud_det_fail_redet_en";
                this.DefDiffBit = 8;
                this.DefDescription = this.DefVarName + "\r\n Notice: \r\n 1. Reference: RLT8723_DATA_UART_SETTINGS_S_\r\n";
                this.DefValue = varArray;
                this.DefConverter = new DropDownListConverter(varArray);
            }
        }

        /// <summary>
        /// Bit 9 flag with a reference-only description.
        /// </summary>
        class Varbaud_est_use_original_buad_det_only : SpecialEfuseVarDef_Boolean
        {
            string[] varArray = { "0: Disable", "1: Enable" };
            public Varbaud_est_use_original_buad_det_only()
            {
                this.DefVarName = "baud_est_use_original_buad_det_only";
                this.DefDiffBit = 9;
                this.DefDescription = this.DefVarName + "\r\n Notice: \r\n 1. Reference: RLT8723_DATA_UART_SETTINGS_S_\r\n";
                this.DefValue = varArray;
                this.DefConverter = new DropDownListConverter(varArray);
            }
        }

        /// <summary>
        /// Bit 10 flag; its name differs from bit 9's only in the final word, so the two must be
        /// told apart by DefDiffBit as well as by name.
        /// </summary>
        class Varbaud_est_use_original_buad_det_once : SpecialEfuseVarDef_Boolean
        {
            string[] varArray = { "0: Disable", "1: Enable" };
            public Varbaud_est_use_original_buad_det_once()
            {
                this.DefVarName = "baud_est_use_original_buad_det_once";
                this.DefDiffBit = 10;
                this.DefDescription = this.DefVarName + "\r\n Notice: \r\n 1. Reference: RLT8723_DATA_UART_SETTINGS_S_\r\n";
                this.DefValue = varArray;
                this.DefConverter = new DropDownListConverter(varArray);
            }
        }


        /// <summary>
        /// Bit 11 flag; bit 27 has a similarly named variable ending in rx_vendor_sync, and both
        /// are separate bits.
        /// </summary>
        class Varbaud_record_at_rx_vendor_sync : SpecialEfuseVarDef_Boolean
        {
            string[] varArray = { "0: Disable", "1: Enable" };
            public Varbaud_record_at_rx_vendor_sync()
            {
                this.DefVarName = "baud_record_at_rx_vendor_sync";
                this.DefDiffBit = 11;
                this.DefDescription = this.DefVarName + "\r\n Notice: \r\n 1. Reference: RLT8723_DATA_UART_SETTINGS_S_\r\n";
                this.DefValue = varArray;
                this.DefConverter = new DropDownListConverter(varArray);
            }
        }

        /// <summary>
        /// Bit 12 flag; its note limits it to when hardware flow control is off and says the RTSN
        /// pin is the inverse of RTS.
        /// </summary>
        class Varhci_uart_mcr_rtsn : SpecialEfuseVarDef_Boolean
        {
            string[] varArray = { "0: Disable", "1: Enable" };
            public Varhci_uart_mcr_rtsn()
            {
                this.DefVarName = "hci_uart_mcr_rtsn";
                this.DefDiffBit = 12;
                this.DefDescription = this.DefVarName + "\r\n Notice: \r\n 1. Reference: RLT8723_DATA_UART_SETTINGS_S_\r\n2. valid when HW FLOW CONTROL OFF; Note: PIN RTSN = ~RTS";
                this.DefValue = varArray;
                this.DefConverter = new DropDownListConverter(varArray);
            }
        }
        
        /// <summary>
        /// Bit 13 flag with a reference-only description.
        /// </summary>
        class Varbaud_est_baud_det_trial_redet_en : SpecialEfuseVarDef_Boolean
        {
            string[] varArray = { "0: Disable", "1: Enable" };
            public Varbaud_est_baud_det_trial_redet_en()
            {
                this.DefVarName = "baud_est_baud_det_trial_redet_en";
                this.DefDiffBit = 13;
                this.DefDescription = this.DefVarName + "\r\n Notice: \r\n 1. Reference: RLT8723_DATA_UART_SETTINGS_S_\r\n";
                this.DefValue = varArray;
                this.DefConverter = new DropDownListConverter(varArray);
            }
        }


        /// <summary>
        /// Bit 14 flag with a reference-only description.
        /// </summary>
        class Varbaud_est_delay_before_h5_state_check : SpecialEfuseVarDef_Boolean
        {
            string[] varArray = { "0: Disable", "1: Enable" };
            public Varbaud_est_delay_before_h5_state_check()
            {
                this.DefVarName = "baud_est_delay_before_h5_state_check";
                this.DefDiffBit = 14;
                this.DefDescription = this.DefVarName + "\r\n Notice: \r\n 1. Reference: RLT8723_DATA_UART_SETTINGS_S_\r\n";
                this.DefValue = varArray;
                this.DefConverter = new DropDownListConverter(varArray);
            }
        }


        /// <summary>
        /// Bit 15 flag, the top bit of the first 16 bits of the section.
        /// </summary>
        class Varbuad_est_bypass_mon_valid_check : SpecialEfuseVarDef_Boolean
        {
            string[] varArray = { "0: Disable", "1: Enable" };
            public Varbuad_est_bypass_mon_valid_check()
            {
                this.DefVarName = "buad_est_bypass_mon_valid_check";
                this.DefDiffBit = 15;
                this.DefDescription = this.DefVarName + "\r\n Notice: \r\n 1. Reference: RLT8723_DATA_UART_SETTINGS_S_\r\n";
                this.DefValue = varArray;
                this.DefConverter = new DropDownListConverter(varArray);
            }
        }


        /// <summary>
        /// Bit 16 flag, the lowest bit of the upper 16 bits of the section.
        /// </summary>
        class Varbaud_record_at_h5_link_est : SpecialEfuseVarDef_Boolean
        {
            string[] varArray = { "0: Disable", "1: Enable" };
            public Varbaud_record_at_h5_link_est()
            {
                this.DefVarName = "baud_record_at_h5_link_est";
                this.DefDiffBit = 16;
                this.DefDescription = this.DefVarName + "\r\n Notice: \r\n 1. Reference: RLT8723_DATA_UART_SETTINGS_S_\r\n";
                this.DefValue = varArray;
                this.DefConverter = new DropDownListConverter(varArray);
            }
        }


        /// <summary>
        /// Bit 17 flag with a reference-only description.
        /// </summary>
        class Varbaud_det_init_with_reset : SpecialEfuseVarDef_Boolean
        {
            string[] varArray = { "0: Disable", "1: Enable" };
            public Varbaud_det_init_with_reset()
            {
                this.DefVarName = "baud_det_init_with_reset";
                this.DefDiffBit = 17;
                this.DefDescription = this.DefVarName + "\r\n Notice: \r\n 1. Reference: RLT8723_DATA_UART_SETTINGS_S_\r\n";
                this.DefValue = varArray;
                this.DefConverter = new DropDownListConverter(varArray);
            }
        }


        /// <summary>
        /// Bit 18 flag; its name ties it to the write enable of bit 1, but it is a distinct bit
        /// with its own value.
        /// </summary>
        class Varbaud_est_wr_bton_en_at_h5link_uartsync : SpecialEfuseVarDef_Boolean
        {
            string[] varArray = { "0: Disable", "1: Enable" };
            public Varbaud_est_wr_bton_en_at_h5link_uartsync()
            {
                this.DefVarName = "baud_est_wr_bton_en_at_h5link_uartsync";
                this.DefDiffBit = 18;
                this.DefDescription = this.DefVarName + "\r\n Notice: \r\n 1. Reference: RLT8723_DATA_UART_SETTINGS_S_\r\n";
                this.DefValue = varArray;
                this.DefConverter = new DropDownListConverter(varArray);
            }
        }


        /// <summary>
        /// Bit 19 flag; bit 20 follows with a related name, and the two occupy adjacent positions.
        /// </summary>
        class Varh5_sign_linkrst_signature : SpecialEfuseVarDef_Boolean
        {
            string[] varArray = { "0: Disable", "1: Enable" };
            public Varh5_sign_linkrst_signature()
            {
                this.DefVarName = "h5_sign_linkrst_signature";
                this.DefDiffBit = 19;
                this.DefDescription = this.DefVarName + "\r\n Notice: \r\n 1. Reference: RLT8723_DATA_UART_SETTINGS_S_\r\n";
                this.DefValue = varArray;
                this.DefConverter = new DropDownListConverter(varArray);
            }
        }


        /// <summary>
        /// Bit 20 flag with a reference-only description.
        /// </summary>
        class Varh5_linkrst_sign_fw_trig_wdg : SpecialEfuseVarDef_Boolean
        {
            string[] varArray = { "0: Disable", "1: Enable" };
            public Varh5_linkrst_sign_fw_trig_wdg()
            {
                this.DefVarName = "h5_linkrst_sign_fw_trig_wdg";
                this.DefDiffBit = 20;
                this.DefDescription = this.DefVarName + "\r\n Notice: \r\n 1. Reference: RLT8723_DATA_UART_SETTINGS_S_\r\n";
                this.DefValue = varArray;
                this.DefConverter = new DropDownListConverter(varArray);
            }
        }

        /// <summary>
        /// Bit 21 flag; per its note, value 1 sets g_host_state whenever sleep_msg_state is set.
        /// </summary>
        class Varh5_set_g_host_state : SpecialEfuseVarDef_Boolean
        {
            string[] varArray = { "0: Disable", "1: Enable" };
            public Varh5_set_g_host_state()
            {
                this.DefVarName = "h5_set_g_host_state";
                this.DefDiffBit = 21;
                this.DefDescription = this.DefVarName + "\r\n Notice: \r\n 1. Reference: RLT8723_DATA_UART_SETTINGS_S_\r\n2. 1: set g_host_state when setting sleep_msg_state (to enable HCI C2H gating function)";
                this.DefValue = varArray;
                this.DefConverter = new DropDownListConverter(varArray);
            }
        }

        /// <summary>
        /// Bit 22 flag; its note limits its effect to SPI mode.
        /// </summary>
        class Vartune_pll_sel_en : SpecialEfuseVarDef_Boolean
        {
            string[] varArray = { "0: Disable", "1: Enable" };
            public Vartune_pll_sel_en()
            {
                this.DefVarName = "tune_pll_sel_en";
                this.DefDiffBit = 22;
                this.DefDescription = this.DefVarName + "\r\n Notice: \r\n 1. Reference: RLT8723_DATA_UART_SETTINGS_S_\r\n2. 1: enable pll_sel tuning at SPI mode";
                this.DefValue = varArray;
                this.DefConverter = new DropDownListConverter(varArray);
            }
        }

        /// <summary>
        /// Bit 23 flag; its note says value 1 enables the h4 error interrupt.
        /// </summary>
        class Varh4_err_intr_en : SpecialEfuseVarDef_Boolean
        {
            string[] varArray = { "0: Disable", "1: Enable" };
            public Varh4_err_intr_en()
            {
                this.DefVarName = "h4_err_intr_en";
                this.DefDiffBit = 23;
                this.DefDescription = this.DefVarName + "\r\n Notice: \r\n 1. Reference: RLT8723_DATA_UART_SETTINGS_S_\r\n2. 1: enable h4 error interrupt";
                this.DefValue = varArray;
                this.DefConverter = new DropDownListConverter(varArray);
            }
        }


        /// <summary>
        /// Bit 24 flag; its note recommends 1, which disables the uart before initialization
        /// settings are applied.
        /// </summary>
        class Varen0_before_set_en : SpecialEfuseVarDef_Boolean
        {
            string[] varArray = { "0: Disable", "1: Enable" };
            public Varen0_before_set_en()
            {
                this.DefVarName = "en0_before_set_en";
                this.DefDiffBit = 24;
                this.DefDescription = this.DefVarName + "\r\n Notice: \r\n 1. Reference: RLT8723_DATA_UART_SETTINGS_S_\r\n2. 1(recommended): disable uart before UART initialization setting in uart_set_baud_clk_RTL8723(); to avoid glitch effects";
                this.DefValue = varArray;
                this.DefConverter = new DropDownListConverter(varArray);
            }
        }


        /// <summary>
        /// Bit 25 flag; per its note, value 1 calls the reset with re_init_flag = 1 on a uart
        /// error, which is the condition named in bit 26's note.
        /// </summary>
        class Varerr_recov_en : SpecialEfuseVarDef_Boolean
        {
            string[] varArray = { "0: Disable", "1: Enable" };
            public Varerr_recov_en()
            {
                this.DefVarName = "err_recov_en";
                this.DefDiffBit = 25;
                this.DefDescription = this.DefVarName + "\r\n Notice: \r\n 1. Reference: RLT8723_DATA_UART_SETTINGS_S_\r\n2. 1: call hci_uart_reset_init_RTL8723(re_init_flag = 1) when uart error";
                this.DefValue = varArray;
                this.DefConverter = new DropDownListConverter(varArray);
            }
        }


        /// <summary>
        /// Bit 26 flag; its note makes it depend on two others: it counts only with baud_det_en
        /// (bit 2) set to 1 and during a re-init such as the one bit 25 triggers.
        /// </summary>
        class Varbaud_redet_en : SpecialEfuseVarDef_Boolean
        {
            string[] varArray = { "0: Disable", "1: Enable" };
            public Varbaud_redet_en()
            {
                this.DefVarName = "baud_redet_en";
                this.DefDiffBit = 26;
                this.DefDescription = this.DefVarName + "\r\n Notice: \r\n 1. Reference: RLT8723_DATA_UART_SETTINGS_S_\r\n2. valid when baud_det_en = 1, (when re_init_flag = 1) 1: detect baudrate 0: no re-detection";
                this.DefValue = varArray;
                this.DefConverter = new DropDownListConverter(varArray);
            }
        }


        /// <summary>
        /// Bit 27 flag with a reference-only description.
        /// </summary>
        class Varbaud_est_stop_at_rx_vendor_sync : SpecialEfuseVarDef_Boolean
        {
            string[] varArray = { "0: Disable", "1: Enable" };
            public Varbaud_est_stop_at_rx_vendor_sync()
            {
                this.DefVarName = "baud_est_stop_at_rx_vendor_sync";
                this.DefDiffBit = 27;
                this.DefDescription = this.DefVarName + "\r\n Notice: \r\n 1. Reference: RLT8723_DATA_UART_SETTINGS_S_\r\n";
                this.DefValue = varArray;
                this.DefConverter = new DropDownListConverter(varArray);
            }
        }


        /// <summary>
        /// Bit 28 flag; it shares a prefix with bit 4's baud_mon_log_en, and the two are separate
        /// bits.
        /// </summary>
        class Varbaud_mon_resume_every_log : SpecialEfuseVarDef_Boolean
        {
            string[] varArray = { "0: Disable", "1: Enable" };
            public Varbaud_mon_resume_every_log()
            {
                this.DefVarName = "baud_mon_resume_every_log";
                this.DefDiffBit = 28;
                this.DefDescription = this.DefVarName + "\r\n Notice: \r\n 1. Reference: RLT8723_DATA_UART_SETTINGS_S_\r\n";
                this.DefValue = varArray;
                this.DefConverter = new DropDownListConverter(varArray);
            }
        }

        /// <summary>
        /// Bit 29 flag; per its note, value 1 backs up h5 status when H5 goes to sleep.
        /// </summary>
        class Varuart_h5_go_sleep_backup_en : SpecialEfuseVarDef_Boolean
        {
            string[] varArray = { "0: Disable", "1: Enable" };
            public Varuart_h5_go_sleep_backup_en()
            {
                this.DefVarName = "uart_h5_go_sleep_backup_en";
                this.DefDiffBit = 29;
                this.DefDescription = this.DefVarName + "\r\n Notice: \r\n 1. Reference: RLT8723_DATA_UART_SETTINGS_S_\r\n2. 1: enable h5 status backup when H5 go sleep";
                this.DefValue = varArray;
                this.DefConverter = new DropDownListConverter(varArray);
            }
        }


        /// <summary>
        /// Bit 30 flag; per its note, value 1 selects a distinct hardware error code.
        /// </summary>
        class Varerr_event_err_code_opt : SpecialEfuseVarDef_Boolean
        {
            string[] varArray = { "0: Disable", "1: Enable" };
            public Varerr_event_err_code_opt()
            {
                this.DefVarName = "err_event_err_code_opt";
                this.DefDiffBit = 30;
                this.DefDescription = this.DefVarName + "\r\n Notice: \r\n 1. Reference: RLT8723_DATA_UART_SETTINGS_S_\r\n2. 1b;1: error code = HARDWARE_FAILURE_ERROR_RTK_H4 to distinguish with other Hardware Error Codes";
                this.DefValue = varArray;
                this.DefConverter = new DropDownListConverter(varArray);
            }
        }


        /// <summary>
        /// Bit 31 flag, the highest bit the four-byte section can hold; per its note, value 1
        /// clears unacknowledged packets on a link-fail interrupt.
        /// </summary>
        class Varh5_linkfail_clr_unack : SpecialEfuseVarDef_Boolean
        {
            string[] varArray = { "0: Disable", "1: Enable" };
            public Varh5_linkfail_clr_unack()
            {
                this.DefVarName = "h5_linkfail_clr_unack";
                this.DefDiffBit = 31;
                this.DefDescription = this.DefVarName + "\r\n Notice: \r\n 1. Reference: RLT8723_DATA_UART_SETTINGS_S_\r\n2. 1b; 1: clr_unack_pkt() when link_fail_int";
                this.DefValue = varArray;
                this.DefConverter = new DropDownListConverter(varArray);
            }
        }
    }
}
