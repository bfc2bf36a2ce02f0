/*
 * Describes an 8-byte eFuse section at offset 0x008A, shown as "Feature Mask", as 56 separate
 * on/off variables, one per bit position. The constructor first passes the section's offset,
 * length, display name and default bytes to the base class through initialWithDefaultValue. It
 * then registers one new instance of each nested variable class with addToSpecialVarList, in
 * ascending bit order. Every nested class derives from SpecialEfuseVarDef_Boolean and sets the
 * same five inherited members: a name, a bit position in DefDiffBit, a description built from that
 * name, a two-label option array in DefValue, and a DropDownListConverter built from that same
 * array.
 */
using System.Windows.Forms;

namespace LantaTo.SpecialEfuseStruction.rtl8822b_c_cut
{
    /// <summary>
    /// The nested variable classes below have no access modifier, so C# makes them private; only
    /// this section can create them, and it does so in its own constructor.
    /// </summary>
    class SpecialEfuseSection_8822b_c_0x008a : SpecialEfuseSection
    {
        /**
        * SECTION_8822B_C_CUT_EFUSE_008A
        */
        byte[] START_OFFSET = new byte[] { 0x00, 0x8A };
        /**
         *  LENGTH = 8 bytes
         */
        int LENGTH = 0x08;
        /// <summary>
        /// LENGTH is 8 bytes, which gives 8 × 8 = 64 bit positions, numbered 0 to 63; every
        /// DefDiffBit below falls in that range. DEFAULT_VALUE holds exactly LENGTH bytes, and
        /// START_OFFSET is the two bytes 0x00 then 0x8A, matching the 0x008A in the type name.
        /// </summary>
        string DISPLAY_STRING = "Feature Mask";
        /**
         * DEFAULT VALUE = 0xFFFFFFFEDBFF7B87
         */
        byte[] DEFAULT_VALUE = new byte[] { 0xFF, 0xFF, 0xFF, 0xFE, 0xDB, 0xFF, 0x7B, 0x87 };


        /// <summary>
        /// Each new section object builds its own fresh set of variable objects, so two sections
        /// never share variable instances.
        /// </summary>
        public SpecialEfuseSection_8822b_c_0x008a()
        {
            // START_OFFSET, LENGTH, DISPLAY_STRING and DEFAULT_VALUE are instance field
            // initializers, which C# runs before this constructor body, so all four hold their
            // values by the time they are passed here. This call comes before any variable is
            // registered.
            initialWithDefaultValue(START_OFFSET, LENGTH, DISPLAY_STRING, DEFAULT_VALUE);
            /**
             * add all special variables
             */
            addToSpecialVarList(new VarFeatureMask3SlotPackets());
            addToSpecialVarList(new VarFeatureMask5SlotPackets());
            addToSpecialVarList(new VarFeatureMaskEncryption());
            addToSpecialVarList(new VarFeatureMaskSlotOffset());
            addToSpecialVarList(new VarFeatureMaskTimingAccuracy());
            addToSpecialVarList(new VarFeatureMaskRoleSwitch());
            addToSpecialVarList(new VarFeatureMaskHoldMode());
            addToSpecialVarList(new VarFeatureMaskSniffMode());
            addToSpecialVarList(new VarFeatureMaskParkState());
            addToSpecialVarList(new VarFeatureMaskPowerControlRequests());
            addToSpecialVarList(new VarFeatureMaskChannelQualityDrivenDataRate());
            addToSpecialVarList(new VarFeatureMaskSCOLink());
            addToSpecialVarList(new VarFeatureMaskHV2Packets());
            addToSpecialVarList(new VarFeatureMaskHV3Packets());
            addToSpecialVarList(new VarFeatureMaskULawLogSynchronousData());
            addToSpecialVarList(new VarFeatureMaskALawLogSynchronousData());
            addToSpecialVarList(new VarFeatureMaskCVSDSynchronousData());
            addToSpecialVarList(new VarFeatureMaskPagingParameterNegotiation());
            addToSpecialVarList(new VarFeatureMaskPowerControl());
            addToSpecialVarList(new VarFeatureMaskTransparentSynchronousData());
            // These three registrations cover positions 20, 21 and 22 in a row, one Boolean per
            // position.
            addToSpecialVarList(new VarFeatureMaskFlowControlLagLeast());
            addToSpecialVarList(new VarFeatureMaskFlowControlLagMiddle());
            addToSpecialVarList(new VarFeatureMaskFlowControlLagMost());
            addToSpecialVarList(new VarFeatureMaskBroadcastEncryption());
            addToSpecialVarList(new VarFeatureMaskEnhancedDataRateACL2Mb());
            addToSpecialVarList(new VarFeatureMaskEnhancedDataRateACL3Mb());
            addToSpecialVarList(new VarFeatureMaskEnhancedInquiryScan());
            addToSpecialVarList(new VarFeatureMaskInterlacedInquiryScan());
            addToSpecialVarList(new VarFeatureMaskEnhancedPageScan());
            addToSpecialVarList(new VarFeatureMaskRSSIWithInquiryResults());
            addToSpecialVarList(new VarFeatureMaskExtendedSCOLinkEV3());
            addToSpecialVarList(new VarFeatureMaskEV4Packets());
            addToSpecialVarList(new VarFeatureMaskEV5Packets());
            addToSpecialVarList(new VarFeatureMaskAFHCapableSlave());
            addToSpecialVarList(new VarFeatureMaskAFHClassificationSlave());
            addToSpecialVarList(new VarFeatureMaskBREDRNotSupported());
            addToSpecialVarList(new VarFeatureMaskLESupported());
            addToSpecialVarList(new VarFeatureMask3EnhancedDataRateACLPackets());
            addToSpecialVarList(new VarFeatureMask5EnhancedDataRateACLPackets());
            addToSpecialVarList(new VarFeatureMaskSniffSubrating());
            addToSpecialVarList(new VarFeatureMaskPauseEncryption());
            addToSpecialVarList(new VarFeatureMaskAFHCapableMaster());
            addToSpecialVarList(new VarFeatureMaskAFHClassificationMaster());
            addToSpecialVarList(new VarFeatureMaskEnhancedDataRateeSCO2());
            addToSpecialVarList(new VarFeatureMaskEnhancedDataRateeSCO3());
            addToSpecialVarList(new VarFeatureMask3EnhancedDataRateeSCOpackets());
            addToSpecialVarList(new VarFeatureMaskExtendedInquiryResponse());
            addToSpecialVarList(new VarFeatureMaskSimultaneousLEandBREDRtoSameDeviceCapable());
            addToSpecialVarList(new VarFeatureMaskSecureSimplePairing());
            addToSpecialVarList(new VarFeatureMaskEncapsulatedPDU());
            addToSpecialVarList(new VarFeatureMaskErroneousDataReporting());
            addToSpecialVarList(new VarFeatureMaskNonFlushablePacketBoundaryFlag());
            addToSpecialVarList(new VarFeatureMaskLinkSupervisionTimeoutChangedEvent());
            addToSpecialVarList(new VarFeatureMaskInquiryTXPowerLevel());
            addToSpecialVarList(new VarFeatureMaskEnhancedPowerControl());
            // This is the last registration; its class uses position 63, the highest of the 64.
            addToSpecialVarList(new VarFeatureMaskExtendedFeatures());
        }

        public override void initialDetailPanelUI()
        {

        }

        #region Variables Definition

        /**
         * Varialbe : 3 slot packets, DIFF_BIT = 0, default = 1, range = 0~1
         */
        class VarFeatureMask3SlotPackets : SpecialEfuseVarDef_Boolean
        {
            /// <summary>
            /// The labels are held in an instance field initializer, which runs before the
            /// constructor body, so the array is already filled when DefValue and the converter are
            /// assigned below.
            /// </summary>
            string[] varArray = new string[] { "0: Not Supported", "1: Supported" };

            public VarFeatureMask3SlotPackets()
            {
                DefVarName = "3 slot packets";
                DefDiffBit = 0;
                // DefVarName is read here, so it must be assigned on the line above. For this
                // variable the text becomes "Control 3 slot packets", then a CR-LF break, "
                // Notice: ", another break, and the reference line.
                DefDescription = "Control " + DefVarName + "\r\n Notice: \r\n 1. reference bt_master_piconet_fea";
                DefValue = varArray;
                // The converter receives the very same array object as DefValue, so the drop-down
                // offers exactly those two entries in that order: index 0 is the "0" label and
                // index 1 is the "1" label.
                DefConverter = new LantaTo.PropertyManager.DropDownListConverter(varArray);
            }
        }

        /**
         * Varialbe : 5 slot packets, DIFF_BIT = 1, default = 1, range = 0~1
         */
        class VarFeatureMask5SlotPackets : SpecialEfuseVarDef_Boolean
        {
            string[] varArray = new string[] { "0: Not Supported", "1: Supported" };

            public VarFeatureMask5SlotPackets()
            {
                DefVarName = "5 slot packets";
                // Position 1 sits right after position 0 of the previous class. No two classes in
                // this section share a DefDiffBit, so each of the 56 variables owns a distinct
                // position.
                DefDiffBit = 1;
                DefDescription = "Control " + DefVarName + "\r\n Notice: \r\n 1. reference bt_master_piconet_fea";
                DefValue = varArray;
                DefConverter = new LantaTo.PropertyManager.DropDownListConverter(varArray);
            }
        }

        /**
         * Varialbe : Encryption, DIFF_BIT = 2, default = 1, range = 0~1
         */
        class VarFeatureMaskEncryption : SpecialEfuseVarDef_Boolean
        {
            /// <summary>
            /// Every variable class declares its own copy of this two-label array instead of
            /// sharing one. Changing the wording here affects only the Encryption variable.
            /// </summary>
            string[] varArray = new string[] { "0: Not Supported", "1: Supported" };

            public VarFeatureMaskEncryption()
            {
                DefVarName = "Encryption";
                DefDiffBit = 2;
                DefDescription = "Control " + DefVarName + "\r\n Notice: \r\n 1. reference bt_master_piconet_fea";
                DefValue = varArray;
                DefConverter = new LantaTo.PropertyManager.DropDownListConverter(varArray);
            }
        }

        /**
         * Varialbe : Slot offset, DIFF_BIT = 3, default = 1, range = 0~1
         */
        class VarFeatureMaskSlotOffset : SpecialEfuseVarDef_Boolean
        {
            string[] varArray = new string[] { "0: Not Supported", "1: Supported" };

            public VarFeatureMaskSlotOffset()
            {
                DefVarName = "Slot offset";
                DefDiffBit = 3;
                // The notice part of the description is the same fixed text in every variable of
                // this section. Only the name at the front changes, giving "Control Slot offset"
                // here.
                DefDescription = "Control " + DefVarName + "\r\n Notice: \r\n 1. reference bt_master_piconet_fea";
                DefValue = varArray;
                DefConverter = new LantaTo.PropertyManager.DropDownListConverter(varArray);
            }
        }

        /**
         * Varialbe : Timing accuracy, DIFF_BIT = 4, default = 1, range = 0~1
         */
        class VarFeatureMaskTimingAccuracy : SpecialEfuseVarDef_Boolean
        {
            string[] varArray = new string[] { "0: Not Supported", "1: Supported" };

            /// <summary>
            /// This constructor takes no arguments. The section constructor creates the object with
            /// new and passes it straight to addToSpecialVarList.
            /// </summary>
            public VarFeatureMaskTimingAccuracy()
            {
                DefVarName = "Timing accuracy";
                DefDiffBit = 4;
                DefDescription = "Control " + DefVarName + "\r\n Notice: \r\n 1. reference bt_master_piconet_fea";
                DefValue = varArray;
                DefConverter = new LantaTo.PropertyManager.DropDownListConverter(varArray);
            }
        }

        /**
         * Varialbe : Role switch, DIFF_BIT = 5, default = 1, range = 0~1
         */
        class VarFeatureMaskRoleSwitch : SpecialEfuseVarDef_Boolean
        {
            string[] varArray = new string[] { "0: Not Supported", "1: Supported" };

            public VarFeatureMaskRoleSwitch()
            {
                DefVarName = "Role switch";
                DefDiffBit = 5;
                // The description is built once, at construction time. A later change to
                // DefVarName would not update it; it keeps whatever name was current on this line.
                DefDescription = "Control " + DefVarName + "\r\n Notice: \r\n 1. reference bt_master_piconet_fea";
                DefValue = varArray;
                DefConverter = new LantaTo.PropertyManager.DropDownListConverter(varArray);
            }
        }

        /**
         * Varialbe : Hold mode, DIFF_BIT = 6, default = 1, range = 0~1
         */
        class VarFeatureMaskHoldMode : SpecialEfuseVarDef_Boolean
        {
            string[] varArray = new string[] { "0: Not Supported", "1: Supported" };

            public VarFeatureMaskHoldMode()
            {
                DefVarName = "Hold mode";
                DefDiffBit = 6;
                DefDescription = "Control " + DefVarName + "\r\n Notice: \r\n 1. reference bt_master_piconet_fea";
                // DefValue is assigned the whole two-label array, not a single 0 or 1. The same
                // array object then feeds the converter on the next line.
                DefValue = varArray;
                DefConverter = new LantaTo.PropertyManager.DropDownListConverter(varArray);
            }
        }

        /**
         * Varialbe : Sniff mode, DIFF_BIT = 7, default = 1, range = 0~1
         */
        class VarFeatureMaskSniffMode : SpecialEfuseVarDef_Boolean
        {
            string[] varArray = new string[] { "0: Not Supported", "1: Supported" };

            public VarFeatureMaskSniffMode()
            {
                DefVarName = "Sniff mode";
                // Position 7 is the last of positions 0 to 7. The next registered class, Park
                // state, continues at 8 with no gap.
                DefDiffBit = 7;
                DefDescription = "Control " + DefVarName + "\r\n Notice: \r\n 1. reference bt_master_piconet_fea";
                DefValue = varArray;
                DefConverter = new LantaTo.PropertyManager.DropDownListConverter(varArray);
            }
        }

        /**
         * Varialbe : Park state, DIFF_BIT = 8, default = 1, range = 0~1
         */
        class VarFeatureMaskParkState : SpecialEfuseVarDef_Boolean
        {
            string[] varArray = new string[] { "0: Not Supported", "1: Supported" };

            public VarFeatureMaskParkState()
            {
                DefVarName = "Park state";
                // DefDiffBit counts across the whole 64-position range, not within one byte. That
                // is why this value is 8 rather than restarting at 0.
                DefDiffBit = 8;
                DefDescription = "Control " + DefVarName + "\r\n Notice: \r\n 1. reference bt_master_piconet_fea";
                DefValue = varArray;
                DefConverter = new LantaTo.PropertyManager.DropDownListConverter(varArray);
            }
        }

        /**
         * Varialbe : Power control requests, DIFF_BIT = 9, default = 1, range = 0~1
         */
        class VarFeatureMaskPowerControlRequests : SpecialEfuseVarDef_Boolean
        {
            string[] varArray = new string[] { "0: Not Supported", "1: Supported" };

            public VarFeatureMaskPowerControlRequests()
            {
                // This is a separate variable from "Power control" at position 18; the two names
                // differ only by the word "requests".
                DefVarName = "Power control requests";
                DefDiffBit = 9;
                DefDescription = "Control " + DefVarName + "\r\n Notice: \r\n 1. reference bt_master_piconet_fea";
                DefValue = varArray;
                DefConverter = new LantaTo.PropertyManager.DropDownListConverter(varArray);
            }
        }

        /**
         * Varialbe : Channel quality driven data rate (CQDDR), DIFF_BIT = 10, default = 1, range = 0~1
         */
        class VarFeatureMaskChannelQualityDrivenDataRate : SpecialEfuseVarDef_Boolean
        {
            string[] varArray = new string[] { "0: Not Supported", "1: Supported" };

            public VarFeatureMaskChannelQualityDrivenDataRate()
            {
                // The short form in parentheses is part of the name string. It therefore also
                // appears in the description: "Control Channel quality driven data rate (CQDDR)".
                DefVarName = "Channel quality driven data rate (CQDDR)";
                DefDiffBit = 10;
                DefDescription = "Control " + DefVarName + "\r\n Notice: \r\n 1. reference bt_master_piconet_fea";
                DefValue = varArray;
                DefConverter = new LantaTo.PropertyManager.DropDownListConverter(varArray);
            }
        }

        /**
         * Varialbe : SCO link, DIFF_BIT = 11, default = 1, range = 0~1
         */
        class VarFeatureMaskSCOLink : SpecialEfuseVarDef_Boolean
        {
            string[] varArray = new string[] { "0: Not Supported", "1: Supported" };

            public VarFeatureMaskSCOLink()
            {
                DefVarName = "SCO link";
                // Positions 11 to 13 (SCO link, HV2 packets, HV3 packets) are consecutive and
                // independent. Each is its own Boolean variable, and nothing here links one to
                // another.
                DefDiffBit = 11;
                DefDescription = "Control " + DefVarName + "\r\n Notice: \r\n 1. reference bt_master_piconet_fea";
                DefValue = varArray;
                DefConverter = new LantaTo.PropertyManager.DropDownListConverter(varArray);
            }
        }

        /**
         * Varialbe : HV2 packets, DIFF_BIT = 12, default = 1, range = 0~1
         */
        class VarFeatureMaskHV2Packets : SpecialEfuseVarDef_Boolean
        {
            string[] varArray = new string[] { "0: Not Supported", "1: Supported" };

            /// <summary>
            /// Like every variable class in this section, this one only assigns setters inherited
            /// from SpecialEfuseVarDef_Boolean and defines no methods of its own.
            /// </summary>
            public VarFeatureMaskHV2Packets()
            {
                DefVarName = "HV2 packets";
                DefDiffBit = 12;
                DefDescription = "Control " + DefVarName + "\r\n Notice: \r\n 1. reference bt_master_piconet_fea";
                DefValue = varArray;
                DefConverter = new LantaTo.PropertyManager.DropDownListConverter(varArray);
            }
        }

        /**
         * Varialbe : HV3 packets, DIFF_BIT = 13, default = 1, range = 0~1
         */
        class VarFeatureMaskHV3Packets : SpecialEfuseVarDef_Boolean
        {
            string[] varArray = new string[] { "0: Not Supported", "1: Supported" };

            public VarFeatureMaskHV3Packets()
            {
                DefVarName = "HV3 packets";
                DefDiffBit = 13;
                DefDescription = "Control " + DefVarName + "\r\n Notice: \r\n 1. reference bt_master_piconet_fea";
                DefValue = varArray;
                // The converter is built from varArray, so editing that one array changes what
                // both DefValue and the drop-down show.
                DefConverter = new LantaTo.PropertyManager.DropDownListConverter(varArray);
            }
        }

        /**
         * Varialbe : μ-law log synchronous data, DIFF_BIT = 14, default = 1, range = 0~1
         */
        class VarFeatureMaskULawLogSynchronousData : SpecialEfuseVarDef_Boolean
        {
            string[] varArray = new string[] { "0: Not Supported", "1: Supported" };

            public VarFeatureMaskULawLogSynchronousData()
            {
                // The name contains the non-ASCII character μ. The source file must stay in an
                // encoding that keeps it, or the displayed name and description will change.
                DefVarName = "μ-law log synchronous data";
                DefDiffBit = 14;
                DefDescription = "Control " + DefVarName + "\r\n Notice: \r\n 1. reference bt_master_piconet_fea";
                DefValue = varArray;
                DefConverter = new LantaTo.PropertyManager.DropDownListConverter(varArray);
            }
        }

        /**
         * Varialbe : A-law log synchronous data, DIFF_BIT = 15, default = 1, range = 0~1
         */
        class VarFeatureMaskALawLogSynchronousData : SpecialEfuseVarDef_Boolean
        {
            string[] varArray = new string[] { "0: Not Supported", "1: Supported" };

            public VarFeatureMaskALawLogSynchronousData()
            {
                // Positions 14, 15 and 16 are three neighbouring synchronous-data options, and
                // each is chosen on its own.
                DefVarName = "A-law log synchronous data";
                DefDiffBit = 15;
                DefDescription = "Control " + DefVarName + "\r\n Notice: \r\n 1. reference bt_master_piconet_fea";
                DefValue = varArray;
                DefConverter = new LantaTo.PropertyManager.DropDownListConverter(varArray);
            }
        }

        /**
         * Varialbe : CVSD synchronous data, DIFF_BIT = 16, default = 1, range = 0~1
         */
        class VarFeatureMaskCVSDSynchronousData : SpecialEfuseVarDef_Boolean
        {
            string[] varArray = new string[] { "0: Not Supported", "1: Supported" };

            public VarFeatureMaskCVSDSynchronousData()
            {
                DefVarName = "CVSD synchronous data";
                // Position 16 starts the group of positions 16 to 23. This section fills that
                // group completely, ending with Broadcast Encryption at 23.
                DefDiffBit = 16;
                DefDescription = "Control " + DefVarName + "\r\n Notice: \r\n 1. reference bt_master_piconet_fea";
                DefValue = varArray;
                DefConverter = new LantaTo.PropertyManager.DropDownListConverter(varArray);
            }
        }

        /**
         * Varialbe : Paging parameter negotiation, DIFF_BIT = 17, default = 1, range = 0~1
         */
        class VarFeatureMaskPagingParameterNegotiation : SpecialEfuseVarDef_Boolean
        {
            string[] varArray = new string[] { "0: Not Supported", "1: Supported" };

            /// <summary>
            /// The field initializer runs first, then these five assignments in order. Reordering
            /// them changes nothing except DefDescription, which must stay after DefVarName because
            /// it reads it.
            /// </summary>
            public VarFeatureMaskPagingParameterNegotiation()
            {
                DefVarName = "Paging parameter negotiation";
                DefDiffBit = 17;
                DefDescription = "Control " + DefVarName + "\r\n Notice: \r\n 1. reference bt_master_piconet_fea";
                DefValue = varArray;
                DefConverter = new LantaTo.PropertyManager.DropDownListConverter(varArray);
            }
        }

        /**
         * Varialbe : Power control, DIFF_BIT = 18, default = 1, range = 0~1
         */
        class VarFeatureMaskPowerControl : SpecialEfuseVarDef_Boolean
        {
            string[] varArray = new string[] { "0: Not Supported", "1: Supported" };

            public VarFeatureMaskPowerControl()
            {
                DefVarName = "Power control";
                // This is not the same variable as "Power control requests" at position 9. The
                // shorter name is a prefix of that one, so the two differ by DefDiffBit and the
                // extra word.
                DefDiffBit = 18;
                DefDescription = "Control " + DefVarName + "\r\n Notice: \r\n 1. reference bt_master_piconet_fea";
                DefValue = varArray;
                DefConverter = new LantaTo.PropertyManager.DropDownListConverter(varArray);
            }
        }

        /**
         * Varialbe : Transparent synchronous data, DIFF_BIT = 19, default = 1, range = 0~1
         */
        class VarFeatureMaskTransparentSynchronousData : SpecialEfuseVarDef_Boolean
        {
            string[] varArray = new string[] { "0: Not Supported", "1: Supported" };

            public VarFeatureMaskTransparentSynchronousData()
            {
                // This class follows the same pattern as its neighbours: the name, position 19,
                // the fixed notice text, and the shared two labels.
                DefVarName = "Transparent synchronous data";
                DefDiffBit = 19;
                DefDescription = "Control " + DefVarName + "\r\n Notice: \r\n 1. reference bt_master_piconet_fea";
                DefValue = varArray;
                DefConverter = new LantaTo.PropertyManager.DropDownListConverter(varArray);
            }
        }

        /**
         * Varialbe : Flow control lag (least significant bit), DIFF_BIT = 20, default = 1, range = 0~1
         */
        class VarFeatureMaskFlowControlLagLeast : SpecialEfuseVarDef_Boolean
        {
            string[] varArray = new string[] { "0: Not Supported", "1: Supported" };

            public VarFeatureMaskFlowControlLagLeast()
            {
                DefVarName = "Flow control lag (least significant bit)";
                // The three flow-control-lag classes at positions 20, 21 and 22 each carry one bit
                // of what their names call a single three-bit lag. Each is a separate Boolean, so
                // the lag is edited bit by bit. For example, least = 1, middle = 0 and most = 1
                // selects "1" at positions 20 and 22 and "0" at 21.
                DefDiffBit = 20;
                DefDescription = "Control " + DefVarName + "\r\n Notice: \r\n 1. reference bt_master_piconet_fea";
                DefValue = varArray;
                DefConverter = new LantaTo.PropertyManager.DropDownListConverter(varArray);
            }
        }

        /**
         * Varialbe : Flow control lag (middle bit), DIFF_BIT = 21, default = 1, range = 0~1
         */
        class VarFeatureMaskFlowControlLagMiddle : SpecialEfuseVarDef_Boolean
        {
            string[] varArray = new string[] { "0: Not Supported", "1: Supported" };

            public VarFeatureMaskFlowControlLagMiddle()
            {
                DefVarName = "Flow control lag (middle bit)";
                // This is the middle bit of the lag group. Read as one number with position 20
                // worth 1, position 21 is worth 2.
                DefDiffBit = 21;
                DefDescription = "Control " + DefVarName + "\r\n Notice: \r\n 1. reference bt_master_piconet_fea";
                DefValue = varArray;
                DefConverter = new LantaTo.PropertyManager.DropDownListConverter(varArray);
            }
        }

        /**
         * Varialbe : Flow control lag (most significant bit), DIFF_BIT = 22, default = 1, range = 0~1
         */
        class VarFeatureMaskFlowControlLagMost : SpecialEfuseVarDef_Boolean
        {
            string[] varArray = new string[] { "0: Not Supported", "1: Supported" };

            public VarFeatureMaskFlowControlLagMost()
            {
                // This is the highest of the three lag bits. Read as one number, it is worth 4, so
                // all three set gives 1 + 2 + 4 = 7.
                DefVarName = "Flow control lag (most significant bit)";
                DefDiffBit = 22;
                DefDescription = "Control " + DefVarName + "\r\n Notice: \r\n 1. reference bt_master_piconet_fea";
                DefValue = varArray;
                DefConverter = new LantaTo.PropertyManager.DropDownListConverter(varArray);
            }
        }

        /**
         * Varialbe : Broadcast Encryption, DIFF_BIT = 23, default = 1, range = 0~1
         */
        class VarFeatureMaskBroadcastEncryption : SpecialEfuseVarDef_Boolean
        {
            string[] varArray = new string[] { "0: Not Supported", "1: Supported" };

            public VarFeatureMaskBroadcastEncryption()
            {
                DefVarName = "Broadcast Encryption";
                // Position 23 is the last one filled before the first unused position. No class
                // claims 24, so the next DefDiffBit is 25.
                DefDiffBit = 23;
                DefDescription = "Control " + DefVarName + "\r\n Notice: \r\n 1. reference bt_master_piconet_fea";
                DefValue = varArray;
                DefConverter = new LantaTo.PropertyManager.DropDownListConverter(varArray);
            }
        }

        /**
         * Varialbe : Enhanced Data Rate ACL 2 Mb/s mode, DIFF_BIT = 25, default = 1, range = 0~1
         */
        class VarFeatureMaskEnhancedDataRateACL2Mb : SpecialEfuseVarDef_Boolean
        {
            string[] varArray = new string[] { "0: Not Supported", "1: Supported" };

            public VarFeatureMaskEnhancedDataRateACL2Mb()
            {
                DefVarName = "Enhanced Data Rate ACL 2 Mb/s mode";
                // This variable starts right after the unused position 24. The 2 Mb/s and 3 Mb/s
                // ACL modes sit at 25 and 26 as two separate switches.
                DefDiffBit = 25;
                DefDescription = "Control " + DefVarName + "\r\n Notice: \r\n 1. reference bt_master_piconet_fea";
                DefValue = varArray;
                DefConverter = new LantaTo.PropertyManager.DropDownListConverter(varArray);
            }
        }

        /**
         * Varialbe : Enhanced Data Rate ACL 3 Mb/s mode, DIFF_BIT = 26, default = 1, range = 0~1
         */
        class VarFeatureMaskEnhancedDataRateACL3Mb : SpecialEfuseVarDef_Boolean
        {
            string[] varArray = new string[] { "0: Not Supported", "1: Supported" };

            public VarFeatureMaskEnhancedDataRateACL3Mb()
            {
                // The slash in "Mb/s" is part of the name and is copied as is into the description
                // text.
                DefVarName = "Enhanced Data Rate ACL 3 Mb/s mode";
                DefDiffBit = 26;
                DefDescription = "Control " + DefVarName + "\r\n Notice: \r\n 1. reference bt_master_piconet_fea";
                DefValue = varArray;
                DefConverter = new LantaTo.PropertyManager.DropDownListConverter(varArray);
            }
        }

        /**
         * Varialbe : Enhanced inquiry scan, DIFF_BIT = 27, default = 1, range = 0~1
         */
        class VarFeatureMaskEnhancedInquiryScan : SpecialEfuseVarDef_Boolean
        {
            string[] varArray = new string[] { "0: Not Supported", "1: Supported" };

            public VarFeatureMaskEnhancedInquiryScan()
            {
                DefVarName = "Enhanced inquiry scan";
                // Positions 27, 28 and 29 hold three scan-related options; each is set
                // independently of the others.
                DefDiffBit = 27;
                DefDescription = "Control " + DefVarName + "\r\n Notice: \r\n 1. reference bt_master_piconet_fea";
                DefValue = varArray;
                DefConverter = new LantaTo.PropertyManager.DropDownListConverter(varArray);
            }
        }

        /**
         * Varialbe : Interlaced inquiry scan, DIFF_BIT = 28, default = 1, range = 0~1
         */
        class VarFeatureMaskInterlacedInquiryScan : SpecialEfuseVarDef_Boolean
        {
            string[] varArray = new string[] { "0: Not Supported", "1: Supported" };

            public VarFeatureMaskInterlacedInquiryScan()
            {
                // This class follows the same pattern at position 28, with its own copy of the two
                // labels.
                DefVarName = "Interlaced inquiry scan";
                DefDiffBit = 28;
                DefDescription = "Control " + DefVarName + "\r\n Notice: \r\n 1. reference bt_master_piconet_fea";
                DefValue = varArray;
                DefConverter = new LantaTo.PropertyManager.DropDownListConverter(varArray);
            }
        }

        /**
         * Varialbe : Enhanced page scan, DIFF_BIT = 29, default = 1, range = 0~1
         */
        class VarFeatureMaskEnhancedPageScan : SpecialEfuseVarDef_Boolean
        {
            string[] varArray = new string[] { "0: Not Supported", "1: Supported" };

            public VarFeatureMaskEnhancedPageScan()
            {
                // This is the last of the three scan options at 27 to 29; the next class moves on
                // to inquiry results at 30.
                DefVarName = "Enhanced page scan";
                DefDiffBit = 29;
                DefDescription = "Control " + DefVarName + "\r\n Notice: \r\n 1. reference bt_master_piconet_fea";
                DefValue = varArray;
                DefConverter = new LantaTo.PropertyManager.DropDownListConverter(varArray);
            }
        }

        /**
         * Varialbe : RSSI with inquiry results, DIFF_BIT = 30, default = 1, range = 0~1
         */
        class VarFeatureMaskRSSIWithInquiryResults : SpecialEfuseVarDef_Boolean
        {
            string[] varArray = new string[] { "0: Not Supported", "1: Supported" };

            public VarFeatureMaskRSSIWithInquiryResults()
            {
                DefVarName = "RSSI with inquiry results";
                // Position 30 is the second-highest of the lower 32 positions.
                DefDiffBit = 30;
                DefDescription = "Control " + DefVarName + "\r\n Notice: \r\n 1. reference bt_master_piconet_fea";
                DefValue = varArray;
                DefConverter = new LantaTo.PropertyManager.DropDownListConverter(varArray);
            }
        }

        /**
         * Varialbe : Extended SCO link (EV3 packets), DIFF_BIT = 31, default = 1, range = 0~1
         */
        class VarFeatureMaskExtendedSCOLinkEV3 : SpecialEfuseVarDef_Boolean
        {
            string[] varArray = new string[] { "0: Not Supported", "1: Supported" };

            public VarFeatureMaskExtendedSCOLinkEV3()
            {
                DefVarName = "Extended SCO link (EV3 packets)";
                // Position 31 is the top of the lower 32 positions. The following class, EV4
                // packets at 32, starts the upper half of the 64.
                DefDiffBit = 31;
                DefDescription = "Control " + DefVarName + "\r\n Notice: \r\n 1. reference bt_master_piconet_fea";
                DefValue = varArray;
                DefConverter = new LantaTo.PropertyManager.DropDownListConverter(varArray);
            }
        }

        /**
         * Varialbe : EV4 packets, DIFF_BIT = 32, default = 1, range = 0~1
         */
        class VarFeatureMaskEV4Packets : SpecialEfuseVarDef_Boolean
        {
            string[] varArray = new string[] { "0: Not Supported", "1: Supported" };

            public VarFeatureMaskEV4Packets()
            {
                DefVarName = "EV4 packets";
                // This is the first variable in the upper half of the section's 64 positions.
                DefDiffBit = 32;
                DefDescription = "Control " + DefVarName + "\r\n Notice: \r\n 1. reference bt_master_piconet_fea";
                DefValue = varArray;
                DefConverter = new LantaTo.PropertyManager.DropDownListConverter(varArray);
            }
        }

        /**
         * Varialbe : EV5 packets, DIFF_BIT = 33, default = 1, range = 0~1
         */
        class VarFeatureMaskEV5Packets : SpecialEfuseVarDef_Boolean
        {
            string[] varArray = new string[] { "0: Not Supported", "1: Supported" };

            public VarFeatureMaskEV5Packets()
            {
                DefVarName = "EV5 packets";
                // A gap follows this position. Position 34 has no variable, and the next class,
                // AFH capable slave, uses 35.
                DefDiffBit = 33;
                DefDescription = "Control " + DefVarName + "\r\n Notice: \r\n 1. reference bt_master_piconet_fea";
                DefValue = varArray;
                DefConverter = new LantaTo.PropertyManager.DropDownListConverter(varArray);
            }
        }

        /**
         * Varialbe : AFH capable slave, DIFF_BIT = 35, default = 1, range = 0~1
         */
        class VarFeatureMaskAFHCapableSlave : SpecialEfuseVarDef_Boolean
        {
            string[] varArray = new string[] { "0: Not Supported", "1: Supported" };

            public VarFeatureMaskAFHCapableSlave()
            {
                DefVarName = "AFH capable slave";
                // This variable resumes the numbering after the unused position 34.
                DefDiffBit = 35;
                DefDescription = "Control " + DefVarName + "\r\n Notice: \r\n 1. reference bt_master_piconet_fea";
                DefValue = varArray;
                DefConverter = new LantaTo.PropertyManager.DropDownListConverter(varArray);
            }
        }

        /**
         * Varialbe : AFH classification slave, DIFF_BIT = 36, default = 1, range = 0~1
         */
        class VarFeatureMaskAFHClassificationSlave : SpecialEfuseVarDef_Boolean
        {
            string[] varArray = new string[] { "0: Not Supported", "1: Supported" };

            public VarFeatureMaskAFHClassificationSlave()
            {
                DefVarName = "AFH classification slave";
                // The slave-side AFH pair at 35 and 36 has a master-side counterpart at 43 and 44.
                DefDiffBit = 36;
                DefDescription = "Control " + DefVarName + "\r\n Notice: \r\n 1. reference bt_master_piconet_fea";
                DefValue = varArray;
                DefConverter = new LantaTo.PropertyManager.DropDownListConverter(varArray);
            }
        }

        /**
         * Varialbe : BR/EDR Not Supported, DIFF_BIT = 37, default = 0, range = 0~1
         */
        class VarFeatureMaskBREDRNotSupported : SpecialEfuseVarDef_Boolean
        {
            string[] varArray = new string[] { "0: Not Supported", "1: Supported" };

            public VarFeatureMaskBREDRNotSupported()
            {
                DefVarName = "BR/EDR Not Supported";
                DefDiffBit = 37;
                // The description reads "Control BR/EDR Not Supported". The name, including its
                // slash, is used verbatim in both the name and the description.
                DefDescription = "Control " + DefVarName + "\r\n Notice: \r\n 1. reference bt_master_piconet_fea";
                DefValue = varArray;
                DefConverter = new LantaTo.PropertyManager.DropDownListConverter(varArray);
            }
        }

        /**
         * Varialbe : LE Supported (Controller), DIFF_BIT = 38, default = 1, range = 0~1
         */
        class VarFeatureMaskLESupported : SpecialEfuseVarDef_Boolean
        {
            string[] varArray = new string[] { "0: Not Supported", "1: Supported" };

            public VarFeatureMaskLESupported()
            {
                // The "(Controller)" suffix is part of the name. It therefore appears in the
                // description and wherever DefVarName is shown.
                DefVarName = "LE Supported (Controller)";
                DefDiffBit = 38;
                DefDescription = "Control " + DefVarName + "\r\n Notice: \r\n 1. reference bt_master_piconet_fea";
                DefValue = varArray;
                DefConverter = new LantaTo.PropertyManager.DropDownListConverter(varArray);
            }
        }

        /**
         * Varialbe : 3-slot Enhanced Data Rate ACL packets, DIFF_BIT = 39, default = 1, range = 0~1
         */
        class VarFeatureMask3EnhancedDataRateACLPackets : SpecialEfuseVarDef_Boolean
        {
            string[] varArray = new string[] { "0: Not Supported", "1: Supported" };

            public VarFeatureMask3EnhancedDataRateACLPackets()
            {
                DefVarName = "3-slot Enhanced Data Rate ACL packets";
                // Positions 39 and 40 form a 3-slot and 5-slot pair, arranged like positions 0 and
                // 1 at the start of the list.
                DefDiffBit = 39;
                DefDescription = "Control " + DefVarName + "\r\n Notice: \r\n 1. reference bt_master_piconet_fea";
                DefValue = varArray;
                DefConverter = new LantaTo.PropertyManager.DropDownListConverter(varArray);
            }
        }

        /**
         * Varialbe : 5-slot Enhanced Data Rate ACL packets, DIFF_BIT = 40, default = 1, range = 0~1
         */
        class VarFeatureMask5EnhancedDataRateACLPackets : SpecialEfuseVarDef_Boolean
        {
            string[] varArray = new string[] { "0: Not Supported", "1: Supported" };

            public VarFeatureMask5EnhancedDataRateACLPackets()
            {
                DefVarName = "5-slot Enhanced Data Rate ACL packets";
                // This is the 5-slot partner of the previous class; each of the two is chosen on
                // its own.
                DefDiffBit = 40;
                DefDescription = "Control " + DefVarName + "\r\n Notice: \r\n 1. reference bt_master_piconet_fea";
                DefValue = varArray;
                DefConverter = new LantaTo.PropertyManager.DropDownListConverter(varArray);
            }
        }

        /**
         * Varialbe : Sniff subrating, DIFF_BIT = 41, default = 1, range = 0~1
         */
        class VarFeatureMaskSniffSubrating : SpecialEfuseVarDef_Boolean
        {
            string[] varArray = new string[] { "0: Not Supported", "1: Supported" };

            public VarFeatureMaskSniffSubrating()
            {
                DefVarName = "Sniff subrating";
                // This variable is related by name to Sniff mode at position 7, but it is fully
                // independent here. No class in this section reads or checks another variable's
                // value.
                DefDiffBit = 41;
                DefDescription = "Control " + DefVarName + "\r\n Notice: \r\n 1. reference bt_master_piconet_fea";
                DefValue = varArray;
                DefConverter = new LantaTo.PropertyManager.DropDownListConverter(varArray);
            }
        }

        /**
         * Varialbe : Pause encryption, DIFF_BIT = 42, default = 1, range = 0~1
         */
        class VarFeatureMaskPauseEncryption : SpecialEfuseVarDef_Boolean
        {
            string[] varArray = new string[] { "0: Not Supported", "1: Supported" };

            public VarFeatureMaskPauseEncryption()
            {
                DefVarName = "Pause encryption";
                // This class follows the same pattern at position 42, with the fixed notice text
                // after "Control Pause encryption".
                DefDiffBit = 42;
                DefDescription = "Control " + DefVarName + "\r\n Notice: \r\n 1. reference bt_master_piconet_fea";
                DefValue = varArray;
                DefConverter = new LantaTo.PropertyManager.DropDownListConverter(varArray);
            }
        }

        /**
         * Varialbe : AFH capable master, DIFF_BIT = 43, default = 1, range = 0~1
         */
        class VarFeatureMaskAFHCapableMaster : SpecialEfuseVarDef_Boolean
        {
            string[] varArray = new string[] { "0: Not Supported", "1: Supported" };

            public VarFeatureMaskAFHCapableMaster()
            {
                DefVarName = "AFH capable master";
                // The master-side AFH options at 43 and 44 mirror the slave-side ones at 35 and
                // 36. Each of the four is a separate Boolean.
                DefDiffBit = 43;
                DefDescription = "Control " + DefVarName + "\r\n Notice: \r\n 1. reference bt_master_piconet_fea";
                DefValue = varArray;
                DefConverter = new LantaTo.PropertyManager.DropDownListConverter(varArray);
            }
        }

        /**
         * Varialbe : AFH classification master, DIFF_BIT = 44, default = 1, range = 0~1
         */
        class VarFeatureMaskAFHClassificationMaster : SpecialEfuseVarDef_Boolean
        {
            string[] varArray = new string[] { "0: Not Supported", "1: Supported" };

            public VarFeatureMaskAFHClassificationMaster()
            {
                DefVarName = "AFH classification master";
                // This is the second of the master-side AFH pair, at the position directly after
                // AFH capable master.
                DefDiffBit = 44;
                DefDescription = "Control " + DefVarName + "\r\n Notice: \r\n 1. reference bt_master_piconet_fea";
                DefValue = varArray;
                DefConverter = new LantaTo.PropertyManager.DropDownListConverter(varArray);
            }
        }

        /**
         * Varialbe : Enhanced Data Rate eSCO 2 Mb/s mode, DIFF_BIT = 45, default = 1, range = 0~1
         */
        class VarFeatureMaskEnhancedDataRateeSCO2 : SpecialEfuseVarDef_Boolean
        {
            string[] varArray = new string[] { "0: Not Supported", "1: Supported" };

            public VarFeatureMaskEnhancedDataRateeSCO2()
            {
                // Positions 45, 46 and 47 are three consecutive eSCO options, each independent of
                // the others.
                DefVarName = "Enhanced Data Rate eSCO 2 Mb/s mode";
                DefDiffBit = 45;
                DefDescription = "Control " + DefVarName + "\r\n Notice: \r\n 1. reference bt_master_piconet_fea";
                DefValue = varArray;
                DefConverter = new LantaTo.PropertyManager.DropDownListConverter(varArray);
            }
        }

        /**
         * Varialbe : Enhanced Data Rate eSCO 3 Mb/s mode, DIFF_BIT = 46, default = 1, range = 0~1
         */
        class VarFeatureMaskEnhancedDataRateeSCO3 : SpecialEfuseVarDef_Boolean
        {
            string[] varArray = new string[] { "0: Not Supported", "1: Supported" };

            public VarFeatureMaskEnhancedDataRateeSCO3()
            {
                // This is the 3 Mb/s partner of the 2 Mb/s eSCO mode at 45.
                DefVarName = "Enhanced Data Rate eSCO 3 Mb/s mode";
                DefDiffBit = 46;
                DefDescription = "Control " + DefVarName + "\r\n Notice: \r\n 1. reference bt_master_piconet_fea";
                DefValue = varArray;
                DefConverter = new LantaTo.PropertyManager.DropDownListConverter(varArray);
            }
        }

        /**
         * Varialbe : 3-slot Enhanced Data Rate eSCO packets, DIFF_BIT = 47, default = 1, range = 0~1
         */
        class VarFeatureMask3EnhancedDataRateeSCOpackets : SpecialEfuseVarDef_Boolean
        {
            string[] varArray = new string[] { "0: Not Supported", "1: Supported" };

            public VarFeatureMask3EnhancedDataRateeSCOpackets()
            {
                // This is the last of the eSCO run. Position 48, which follows, continues without
                // a gap.
                DefVarName = "3-slot Enhanced Data Rate eSCO packets";
                DefDiffBit = 47;
                DefDescription = "Control " + DefVarName + "\r\n Notice: \r\n 1. reference bt_master_piconet_fea";
                DefValue = varArray;
                DefConverter = new LantaTo.PropertyManager.DropDownListConverter(varArray);
            }
        }

        /**
         * Varialbe : Extended Inquiry Response, DIFF_BIT = 48, default = 1, range = 0~1
         */
        class VarFeatureMaskExtendedInquiryResponse : SpecialEfuseVarDef_Boolean
        {
            string[] varArray = new string[] { "0: Not Supported", "1: Supported" };

            public VarFeatureMaskExtendedInquiryResponse()
            {
                DefVarName = "Extended Inquiry Response";
                // Position 48 begins the group of positions 48 to 55; of that group, this section
                // leaves 50 and 55 without a variable.
                DefDiffBit = 48;
                DefDescription = "Control " + DefVarName + "\r\n Notice: \r\n 1. reference bt_master_piconet_fea";
                DefValue = varArray;
                DefConverter = new LantaTo.PropertyManager.DropDownListConverter(varArray);
            }
        }

        /**
         * Varialbe : Simultaneous LE and BR/EDR to Same Device Capable(Controller), DIFF_BIT = 49, default = 1, range = 0~1
         */
        class VarFeatureMaskSimultaneousLEandBREDRtoSameDeviceCapable : SpecialEfuseVarDef_Boolean
        {
            string[] varArray = new string[] { "0: Not Supported", "1: Supported" };

            public VarFeatureMaskSimultaneousLEandBREDRtoSameDeviceCapable()
            {
                // This is the longest name in the section. There is no space before
                // "(Controller)", unlike LE Supported at position 38, and the text is shown
                // exactly as typed.
                DefVarName = "Simultaneous LE and BR/EDR to Same Device Capable(Controller)";
                DefDiffBit = 49;
                DefDescription = "Control " + DefVarName + "\r\n Notice: \r\n 1. reference bt_master_piconet_fea";
                DefValue = varArray;
                DefConverter = new LantaTo.PropertyManager.DropDownListConverter(varArray);
            }
        }

        /**
         * Varialbe : Secure Simple Pairing, DIFF_BIT = 51, default = 1, range = 0~1
         */
        class VarFeatureMaskSecureSimplePairing : SpecialEfuseVarDef_Boolean
        {
            string[] varArray = new string[] { "0: Not Supported", "1: Supported" };

            public VarFeatureMaskSecureSimplePairing()
            {
                DefVarName = "Secure Simple Pairing";
                // This variable comes after the unused position 50, which no class claims.
                DefDiffBit = 51;
                DefDescription = "Control " + DefVarName + "\r\n Notice: \r\n 1. reference bt_master_piconet_fea";
                DefValue = varArray;
                DefConverter = new LantaTo.PropertyManager.DropDownListConverter(varArray);
            }
        }

        /**
         * Varialbe : Encapsulated PDU, DIFF_BIT = 52, default = 1, range = 0~1
         */
        class VarFeatureMaskEncapsulatedPDU : SpecialEfuseVarDef_Boolean
        {
            string[] varArray = new string[] { "0: Not Supported", "1: Supported" };

            public VarFeatureMaskEncapsulatedPDU()
            {
                DefVarName = "Encapsulated PDU";
                // Positions 52, 53 and 54 follow in a row after Secure Simple Pairing.
                DefDiffBit = 52;
                DefDescription = "Control " + DefVarName + "\r\n Notice: \r\n 1. reference bt_master_piconet_fea";
                DefValue = varArray;
                DefConverter = new LantaTo.PropertyManager.DropDownListConverter(varArray);
            }
        }

        /**
         * Varialbe : Erroneous Data Reporting, DIFF_BIT = 53, default = 1, range = 0~1
         */
        class VarFeatureMaskErroneousDataReporting : SpecialEfuseVarDef_Boolean
        {
            string[] varArray = new string[] { "0: Not Supported", "1: Supported" };

            public VarFeatureMaskErroneousDataReporting()
            {
                DefVarName = "Erroneous Data Reporting";
                // This class follows the same pattern at position 53, with its own label array and
                // converter.
                DefDiffBit = 53;
                DefDescription = "Control " + DefVarName + "\r\n Notice: \r\n 1. reference bt_master_piconet_fea";
                DefValue = varArray;
                DefConverter = new LantaTo.PropertyManager.DropDownListConverter(varArray);
            }
        }

        /**
         * Varialbe : Non-flushable Packet Boundary Flag, DIFF_BIT = 54, default = 1, range = 0~1
         */
        class VarFeatureMaskNonFlushablePacketBoundaryFlag : SpecialEfuseVarDef_Boolean
        {
            string[] varArray = new string[] { "0: Not Supported", "1: Supported" };

            public VarFeatureMaskNonFlushablePacketBoundaryFlag()
            {
                DefVarName = "Non-flushable Packet Boundary Flag";
                // Position 54 is the last one before the unused position 55.
                DefDiffBit = 54;
                DefDescription = "Control " + DefVarName + "\r\n Notice: \r\n 1. reference bt_master_piconet_fea";
                DefValue = varArray;
                DefConverter = new LantaTo.PropertyManager.DropDownListConverter(varArray);
            }
        }

        /**
         * Varialbe : Link Supervision Timeout Changed Event, DIFF_BIT = 56, default = 1, range = 0~1
         */
        class VarFeatureMaskLinkSupervisionTimeoutChangedEvent : SpecialEfuseVarDef_Boolean
        {
            string[] varArray = new string[] { "0: Not Supported", "1: Supported" };

            public VarFeatureMaskLinkSupervisionTimeoutChangedEvent()
            {
                DefVarName = "Link Supervision Timeout Changed Event";
                // This variable resumes after the unused position 55; positions 56, 57 and 58
                // follow in a row.
                DefDiffBit = 56;
                DefDescription = "Control " + DefVarName + "\r\n Notice: \r\n 1. reference bt_master_piconet_fea";
                DefValue = varArray;
                DefConverter = new LantaTo.PropertyManager.DropDownListConverter(varArray);
            }
        }

        /**
         * Varialbe : Inquiry TX Power Level, DIFF_BIT = 57, default = 1, range = 0~1
         */
        class VarFeatureMaskInquiryTXPowerLevel : SpecialEfuseVarDef_Boolean
        {
            string[] varArray = new string[] { "0: Not Supported", "1: Supported" };

            public VarFeatureMaskInquiryTXPowerLevel()
            {
                DefVarName = "Inquiry TX Power Level";
                // This is the middle of the 56 to 58 run, and it is set independently of its
                // neighbours.
                DefDiffBit = 57;
                DefDescription = "Control " + DefVarName + "\r\n Notice: \r\n 1. reference bt_master_piconet_fea";
                DefValue = varArray;
                DefConverter = new LantaTo.PropertyManager.DropDownListConverter(varArray);
            }
        }

        /**
         * Varialbe : Enhanced Power Control, DIFF_BIT = 58, default = 1, range = 0~1
         */
        class VarFeatureMaskEnhancedPowerControl : SpecialEfuseVarDef_Boolean
        {
            string[] varArray = new string[] { "0: Not Supported", "1: Supported" };

            public VarFeatureMaskEnhancedPowerControl()
            {
                DefVarName = "Enhanced Power Control";
                // Position 58 is the highest before the run of unused positions 59 to 62.
                DefDiffBit = 58;
                DefDescription = "Control " + DefVarName + "\r\n Notice: \r\n 1. reference bt_master_piconet_fea";
                DefValue = varArray;
                DefConverter = new LantaTo.PropertyManager.DropDownListConverter(varArray);
            }
        }

        /**
         * Varialbe : Extended features, DIFF_BIT = 63, default = 1, range = 0~1
         */
        class VarFeatureMaskExtendedFeatures : SpecialEfuseVarDef_Boolean
        {
            string[] varArray = new string[] { "0: Not Supported", "1: Supported" };

            public VarFeatureMaskExtendedFeatures()
            {
                DefVarName = "Extended features";
                // This is the only variable above 58. At 63 it takes the highest of the 64
                // positions an 8-byte section offers, and it is the last one the section
                // constructor registers.
                DefDiffBit = 63;
                DefDescription = "Control " + DefVarName + "\r\n Notice: \r\n 1. reference bt_master_piconet_fea";
                DefValue = varArray;
                DefConverter = new LantaTo.PropertyManager.DropDownListConverter(varArray);
            }
        }
        #endregion
    }
}
