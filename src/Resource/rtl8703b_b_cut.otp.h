/* Efuse layout of rtl8703b_b_cut, from the program's special sections of this chip. */
typedef struct otp_struct
{
    UINT8 reserved_0x0000[12]; /* reserved */
    UINT32 baudrate; /* 0x000c: Baudrate */
    UINT32 uart_setting_part_1; /* 0x0010: Uart setting part 1 */
    UINT32 uart_setting_part_2; /* 0x0014: Uart setting part 2 */
    UINT32 uart_setting_part_3; /* 0x0018: Uart setting part 3 */
    UINT8 reserved_0x001c[8]; /* reserved */
    UINT32 lps_setting_part_3; /* 0x0024: Lps setting part 3 */
    UINT8 reserved_0x0028[28]; /* reserved */
    UINT8 bd_address[6]; /* 0x0044: BD Address */
    UINT8 reserved_0x004a[64]; /* reserved */
    UINT8 feature_mask[8]; /* 0x008a: Feature Mask */
    UINT8 reserved_0x0092[30]; /* reserved */
    UINT16 supervision_timeout; /* 0x00b0: Supervision timeout */
    UINT16 page_timeout; /* 0x00b2: Page timeout */
    UINT8 reserved_0x00b4[4]; /* reserved */
    UINT16 page_scan_interval; /* 0x00b8: Page scan interval */
    UINT16 page_scan_window; /* 0x00ba: Page scan window */
    UINT16 inquiry_scan_interval; /* 0x00bc: Inquiry scan interval */
    UINT16 inquiry_scan_window; /* 0x00be: Inquiry scan window */
    UINT8 reserved_0x00c0[32]; /* reserved */
    UINT32 le_policy; /* 0x00e0: Le Policy */
    UINT16 otp_3dg; /* 0x00e4: 3DG */
    UINT8 reserved_0x00e6[7]; /* reserved */
    UINT8 fw_log; /* 0x00ed: Fw log */
    UINT8 reserved_0x00ee[5]; /* reserved */
    UINT8 pcm_convert; /* 0x00f3: PCM Convert */
    UINT8 pcm_external_codec[8]; /* 0x00f4: PCM External CODEC */
    UINT8 reserved_0x00fc[180]; /* reserved */
    UINT8 ir_code[11]; /* 0x01b0: IR Code */
    UINT8 tv_ir_control; /* 0x01bb: TV & IR Control */
    UINT16 uid_of_remote_controller; /* 0x01bc: UID of remote controller */
    UINT8 host_suspend_detect_control; /* 0x01be: Host suspend detect & Control */
    UINT8 heartbeat_command_complete_event_period_control; /* 0x01bf: Heartbeat command complete event period control */
    UINT32 background_le_scan_parameters; /* 0x01c0: Background LE scan parameters */
    UINT8 pown_on_pin_control; /* 0x01c4: Pown On Pin Control */
    UINT8 reserved_0x01c5[29]; /* reserved */
    UINT16 uart_rts_ant_selection; /* 0x01e2: UART_RTS & Ant Selection */
} OTP_STRUCT;
