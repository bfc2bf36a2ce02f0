/*
 * Describes the 1-byte block at offset 0x017A as three fields. The first is a 3-bit choice of how
 * host suspension is detected, and two single-bit switches sit at bits 3 and 4. Bits 5 to 7 belong
 * to no field. The help texts name links to other settings, such as heartbeat detection needing
 * the heartbeat event switch and the period at 0x017B. In the code shown, those links appear only
 * in the help text.
 */
using System;
using LantaTo.PropertyManager;


namespace LantaTo.SpecialEfuseStruction.rtl8761a_d_cut
{
    class SpecialEfuseSection_8761a_d_0x017a : SpecialEfuseSection
    {
        private byte[] START_OFFSET = new byte[2] { 0x01, 0x7A };
        /// <summary>
        /// One byte, so the fields have eight bits to share.
        /// </summary>
        private int LENGTH = 1;
        private String DISPLAY_STRING = "Host suspend detect & Control";
        private byte[] DEFAULT_VALUE = new byte[] { 0x12 };

        public SpecialEfuseSection_8761a_d_0x017a()
        {
            initialWithDefaultValue(START_OFFSET, LENGTH, DISPLAY_STRING, DEFAULT_VALUE);
            addToSpecialVarList(new VarDetectHostSuspendMethod());
            addToSpecialVarList(new VarBackgroundLeScanClosable());
            addToSpecialVarList(new VarHeartbeatCommandCompleteEventControl());

        }

        public override void initialDetailPanelUI()
        {

        }

        /// <summary>
        /// Covers bits 0 to 2. A 3-bit width can hold 0 to 7, but only 0, 1 and 2 are offered as
        /// choices.
        /// </summary>
        class VarDetectHostSuspendMethod : SpecialEfuseVarDef_Int_Array
        {
            private IntArrayComboxItem[] varArray = new IntArrayComboxItem[]{ 
                new IntArrayComboxItem("0: Disable",0),
                new IntArrayComboxItem("1: By host_wake_bt",1),
                new IntArrayComboxItem("2: By heartbeat",2),
        };
            /// <summary>
            /// The help text assigned in this constructor speaks of TV power on, while the field
            /// name speaks of suspend detection.
            /// </summary>
            public VarDetectHostSuspendMethod()
            {

                DefVarName = "Method to detect host suspension";
                DefDiffBit = 0;
                DefLengthBit = 3;
                DefDescription = "Enable/disable TV power on\r\n Notice: \r\n 1. host_wake_bt normal is not use \r\n 2. If set by heartbeat, must enable the(command complete event for heartbeat commands)";
                DefValue = varArray;
                DefConverter = new DropDownListConverter(varArray);
            }
        }
        /// <summary>
        /// A Boolean at bit 3, one bit wide. The two labels are ordered so that 0 means the scan
        /// cannot be turned off and 1 means it can.
        /// </summary>
        class VarBackgroundLeScanClosable : SpecialEfuseVarDef_Boolean
        {
            private String[] varArray = new String[]{
                "0: Background LE scan cannot be turned off by vendor command",
                "1: Background LE scan can be turned off by vendor command",
        };
            public VarBackgroundLeScanClosable()
            {

                DefVarName = "Background LE scan closable";
                DefDiffBit = 3;
                DefDescription = "Disable background scan when auto_pair disable and host active\r\n Notice: \r\n 1. Must make sure patch have merge the setting";
                DefValue = varArray;
                DefConverter = new DropDownListConverter(varArray);
            }
        }
        /// <summary>
        /// A Boolean at bit 4. Its help text ties it to choice 2, heartbeat, of the 3-bit field
        /// below it.
        /// </summary>
        class VarHeartbeatCommandCompleteEventControl : SpecialEfuseVarDef_Boolean
        {
            private String[] varArray = new String[]{
                "0: Disable heartbeat command complete event",
                "1: Enable heartbeat command complete event",
        };
            public VarHeartbeatCommandCompleteEventControl()
            {
                DefVarName = "Enable/disable command complete event for heartbeat commands";
                DefDiffBit = 4;
                DefDescription = "Enable/disable command complete event for heartbeat commands\r\n Notice: \r\n 1. Must set the method of detect host suspension";
                DefValue = varArray;

                DefConverter = new DropDownListConverter(varArray);
            }
        }
    }
}
