/* Efuse layout of rtl8821a_b_cut, from the program's special sections of this chip. */
typedef struct otp_struct
{
    UINT8 reserved_0x0000[12]; /* reserved */
    UINT32 baudrate; /* 0x000c: Baudrate */
    UINT32 uart_setting_part_1; /* 0x0010: Uart setting part 1 */
    UINT32 uart_setting_part_2; /* 0x0014: Uart setting part 2 */
    UINT32 uart_setting_part_3; /* 0x0018: Uart setting part 3 */
    UINT8 reserved_0x001c[8]; /* reserved */
    UINT32 lps_setting_part_3; /* 0x0024: Lps setting part 3 */
    UINT8 reserved_0x0028[20]; /* reserved */
    UINT8 bd_address[6]; /* 0x003c: BD Address */
    UINT8 reserved_0x0042[64]; /* reserved */
    UINT8 feature_mask[8]; /* 0x0082: Feature Mask */
    UINT8 reserved_0x008a[32]; /* reserved */
    UINT16 supervision_timeout; /* 0x00aa: Supervision timeout */
    UINT16 page_timeout; /* 0x00ac: Page timeout */
    UINT8 reserved_0x00ae[4]; /* reserved */
    UINT16 page_scan_interval; /* 0x00b2: Page scan interval */
    UINT16 page_scan_window; /* 0x00b4: Page scan window */
    UINT16 inquiry_scan_interval; /* 0x00b6: Inquiry scan interval */
    UINT16 inquiry_scan_window; /* 0x00b8: Inquiry scan window */
    UINT8 reserved_0x00ba[30]; /* reserved */
    UINT32 le_policy; /* 0x00d8: Le Policy */
    UINT16 otp_3dg; /* 0x00dc: 3DG */
    UINT8 reserved_0x00de[22]; /* reserved */
    UINT8 pcm_external_codec[8]; /* 0x00f4: PCM External CODEC */
    UINT8 reserved_0x00fc[2]; /* reserved */
    UINT8 internal_external_clock_control; /* 0x00fe: Internal/External Clock Control */
    UINT8 reserved_0x00ff[92]; /* reserved */
    UINT32 tx_power_setting; /* 0x015b: Tx power setting */
    UINT8 reserved_0x015f[27]; /* reserved */
    UINT8 host_suspend_detect_control; /* 0x017a: Host suspend detect & Control */
    UINT8 heartbeat_command_complete_event_period_control; /* 0x017b: Heartbeat command complete event period control */
    UINT8 pown_on_pin_control; /* 0x017c: Pown On Pin Control */
    UINT8 reserved_0x017d[102]; /* reserved */
    UINT8 uart_rts_ant_selection; /* 0x01e3: UART_RTS & Ant Selection */
} OTP_STRUCT;
