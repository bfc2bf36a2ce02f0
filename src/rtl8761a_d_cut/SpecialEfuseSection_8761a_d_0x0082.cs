/*
 * Defines an 8-byte efuse section labelled "Feature Mask", starting at the two offset bytes 0x00,
 * 0x82, and exposes it as 56 single-bit on/off fields. The constructor first passes the offset,
 * length, label and an 8-byte default to initialWithDefaultValue. It then registers one
 * SpecialEfuseVarDef_Boolean subclass per bit with addToSpecialVarList, in ascending bit order.
 * Each nested class sets only a display name, a bit index in DefDiffBit, a description built from
 * that name, and a two-label array that serves both as DefValue and as the source of its drop-down
 * converter. Bit positions 24, 34, 50, 55 and 59 to 62 have no entry, so none of the registered
 * flags edits them.
 */
namespace LantaTo.SpecialEfuseStruction.rtl8761a_d_cut
{
    /// <summary>
    /// Gets its section machinery from SpecialEfuseSection. This subclass adds only fixed layout
    /// data, the list of flag definitions and an empty UI hook.
    /// </summary>
    class SpecialEfuseSection_8761a_d_0x0082 : SpecialEfuseSection
    {
        /// <summary>
        /// Two-byte start offset for initialWithDefaultValue. As an instance field initializer, it
        /// is assigned before the constructor body reads it.
        /// </summary>
        private byte[] START_OFFSET = new byte[] { 0x00, 0x82 };
        /// <summary>
        /// Section size in bytes. It equals the eight entries of DEFAULT_VALUE, and 8 bytes times 8
        /// bits gives 64 positions, 0 to 63, which is the range every DefDiffBit below falls in.
        /// </summary>
        private int LENGTH = 8;
        /// <summary>
        /// Caption for the section as a whole; the individual flags carry their own names in
        /// DefVarName.
        /// </summary>
        private string DISPLAY_STRING = "Feature Mask";
        /// <summary>
        /// Initial bytes handed unchanged to initialWithDefaultValue. Its length matches LENGTH, so
        /// changing one without the other breaks that match.
        /// </summary>
        private byte[] DEFAULT_VALUE = new byte[] { 0xFF, 0xFF, 0xFF, 0xFE, 0xDB, 0xFF, 0x7b, 0x87 };

        /// <summary>
        /// Builds the section in two phases: layout and defaults first, then one flag definition
        /// per bit.
        /// </summary>
        public SpecialEfuseSection_8761a_d_0x0082()
        {
            // Called before any flag is registered, so the base receives offset, length, label and
            // default bytes ahead of the flag list.
            initialWithDefaultValue(START_OFFSET, LENGTH, DISPLAY_STRING, DEFAULT_VALUE);
            // Fifty-six flags are registered, one per nested class, and the call order runs from
            // DefDiffBit 0 up to 63. Adding a flag in the matching place keeps the list in bit
            // order.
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
            addToSpecialVarList(new VarFeatureMaskExtendedFeatures());
        }


        /// <summary>
        /// Overrides the base hook with an empty body, so calling it on this section adds nothing.
        /// </summary>
        public override void initialDetailPanelUI()
        {
        }

        /// <summary>
        /// Flag for bit 0, "3 slot packets". Like every nested class below, it derives from
        /// SpecialEfuseVarDef_Boolean and sets all its fields in its constructor.
        /// </summary>
        private class VarFeatureMask3SlotPackets : SpecialEfuseVarDef_Boolean
        {
            /// <summary>
            /// The two state labels; the leading digit of each names the bit value it stands for.
            /// Field initializers run before the constructor body, so this array already exists
            /// when it is assigned to DefValue and to the converter.
            /// </summary>
            private string[] varArray = new string[] { "0: Not Supported", "1: Supported" };

            public VarFeatureMask3SlotPackets()
            {
                DefVarName = "3 slot packets";
                DefDiffBit = 0;
                // Concatenates DefVarName, so DefVarName has to be assigned first. Here the text
                // is "Control 3 slot packets", a CR-LF, " Notice: ", another CR-LF, then the
                // reference line.
                DefDescription = "Control " + DefVarName + "\r\n" + " Notice: " + "\r\n" + " 1. reference bt_master_piconet_fea";
                // The same array is both the value list and the converter source, so the stored
                // choices and the drop-down entries stay identical.
                DefValue = varArray;
                // Each flag instance builds its own DropDownListConverter over its own two labels.
                DefConverter = new LantaTo.PropertyManager.DropDownListConverter(varArray);
            }
        }
        /// <summary>
        /// Flag for bit 1, "5 slot packets". It repeats the bit 0 pattern and differs only in its
        /// name and index.
        /// </summary>
        private class VarFeatureMask5SlotPackets : SpecialEfuseVarDef_Boolean
        {
            private string[] varArray = new string[] { "0: Not Supported", "1: Supported" };

            public VarFeatureMask5SlotPackets()
            {
                DefVarName = "5 slot packets";
                DefDiffBit = 1;
                DefDescription = "Control " + DefVarName + "\r\n" + " Notice: " + "\r\n" + " 1. reference bt_master_piconet_fea";
                DefValue = varArray;
                DefConverter = new LantaTo.PropertyManager.DropDownListConverter(varArray);
            }
        }
        /// <summary>
        /// Flag for bit 2, "Encryption". Like its neighbours, it builds its description from the
        /// name set just before it.
        /// </summary>
        private class VarFeatureMaskEncryption : SpecialEfuseVarDef_Boolean
        {
            private string[] varArray = new string[] { "0: Not Supported", "1: Supported" };

            public VarFeatureMaskEncryption()
            {
                DefVarName = "Encryption";
                DefDiffBit = 2;
                DefDescription = "Control " + DefVarName + "\r\n" + " Notice: " + "\r\n" + " 1. reference bt_master_piconet_fea";
                DefValue = varArray;
                DefConverter = new LantaTo.PropertyManager.DropDownListConverter(varArray);
            }
        }
        /// <summary>
        /// Flag for bit 3, "Slot offset", registered fourth in the constructor to match its index.
        /// </summary>
        private class VarFeatureMaskSlotOffset : SpecialEfuseVarDef_Boolean
        {
            private string[] varArray = new string[] { "0: Not Supported", "1: Supported" };

            public VarFeatureMaskSlotOffset()
            {
                DefVarName = "Slot offset";
                DefDiffBit = 3;
                DefDescription = "Control " + DefVarName + "\r\n" + " Notice: " + "\r\n" + " 1. reference bt_master_piconet_fea";
                DefValue = varArray;
                DefConverter = new LantaTo.PropertyManager.DropDownListConverter(varArray);
            }
        }
        /// <summary>
        /// Flag for bit 4, "Timing accuracy", with the same two labels and converter setup as every
        /// other flag.
        /// </summary>
        private class VarFeatureMaskTimingAccuracy : SpecialEfuseVarDef_Boolean
        {
            private string[] varArray = new string[] { "0: Not Supported", "1: Supported" };

            public VarFeatureMaskTimingAccuracy()
            {
                DefVarName = "Timing accuracy";
                DefDiffBit = 4;
                DefDescription = "Control " + DefVarName + "\r\n" + " Notice: " + "\r\n" + " 1. reference bt_master_piconet_fea";
                DefValue = varArray;
                DefConverter = new LantaTo.PropertyManager.DropDownListConverter(varArray);
            }
        }
        /// <summary>
        /// Flag for bit 5, "Role switch". Only DefVarName and DefDiffBit tell it apart from the
        /// other nested classes.
        /// </summary>
        private class VarFeatureMaskRoleSwitch : SpecialEfuseVarDef_Boolean
        {
            private string[] varArray = new string[] { "0: Not Supported", "1: Supported" };

            public VarFeatureMaskRoleSwitch()
            {
                DefVarName = "Role switch";
                DefDiffBit = 5;
                DefDescription = "Control " + DefVarName + "\r\n" + " Notice: " + "\r\n" + " 1. reference bt_master_piconet_fea";
                DefValue = varArray;
                DefConverter = new LantaTo.PropertyManager.DropDownListConverter(varArray);
            }
        }
        /// <summary>
        /// Flag for bit 6, "Hold mode", carrying the shared description template and reference
        /// note.
        /// </summary>
        private class VarFeatureMaskHoldMode : SpecialEfuseVarDef_Boolean
        {
            private string[] varArray = new string[] { "0: Not Supported", "1: Supported" };

            public VarFeatureMaskHoldMode()
            {
                DefVarName = "Hold mode";
                DefDiffBit = 6;
                DefDescription = "Control " + DefVarName + "\r\n" + " Notice: " + "\r\n" + " 1. reference bt_master_piconet_fea";
                DefValue = varArray;
                DefConverter = new LantaTo.PropertyManager.DropDownListConverter(varArray);
            }
        }
        /// <summary>
        /// Flag for bit 7, "Sniff mode". It completes the first eight consecutive indices, 0
        /// through 7.
        /// </summary>
        private class VarFeatureMaskSniffMode : SpecialEfuseVarDef_Boolean
        {
            private string[] varArray = new string[] { "0: Not Supported", "1: Supported" };

            public VarFeatureMaskSniffMode()
            {
                DefVarName = "Sniff mode";
                DefDiffBit = 7;
                DefDescription = "Control " + DefVarName + "\r\n" + " Notice: " + "\r\n" + " 1. reference bt_master_piconet_fea";
                DefValue = varArray;
                DefConverter = new LantaTo.PropertyManager.DropDownListConverter(varArray);
            }
        }
        /// <summary>
        /// Flag for bit 8, "Park state". The indices keep rising by one from here without a gap
        /// until bit 23.
        /// </summary>
        private class VarFeatureMaskParkState : SpecialEfuseVarDef_Boolean
        {
            private string[] varArray = new string[] { "0: Not Supported", "1: Supported" };

            public VarFeatureMaskParkState()
            {
                DefVarName = "Park state";
                DefDiffBit = 8;
                DefDescription = "Control " + DefVarName + "\r\n" + " Notice: " + "\r\n" + " 1. reference bt_master_piconet_fea";
                DefValue = varArray;
                DefConverter = new LantaTo.PropertyManager.DropDownListConverter(varArray);
            }
        }
        /// <summary>
        /// Flag for bit 9, "Power control requests". It is separate from the bit 18 flag named
        /// "Power control".
        /// </summary>
        private class VarFeatureMaskPowerControlRequests : SpecialEfuseVarDef_Boolean
        {
            private string[] varArray = new string[] { "0: Not Supported", "1: Supported" };

            public VarFeatureMaskPowerControlRequests()
            {
                DefVarName = "Power control requests";
                DefDiffBit = 9;
                DefDescription = "Control " + DefVarName + "\r\n" + " Notice: " + "\r\n" + " 1. reference bt_master_piconet_fea";
                DefValue = varArray;
                DefConverter = new LantaTo.PropertyManager.DropDownListConverter(varArray);
            }
        }
        /// <summary>
        /// Flag for bit 10. The parenthesised abbreviation is part of the displayed name and so
        /// also appears in the description.
        /// </summary>
        private class VarFeatureMaskChannelQualityDrivenDataRate : SpecialEfuseVarDef_Boolean
        {
            private string[] varArray = new string[] { "0: Not Supported", "1: Supported" };

            public VarFeatureMaskChannelQualityDrivenDataRate()
            {
                DefVarName = "Channel quality driven data rate (CQDDR)";
                DefDiffBit = 10;
                DefDescription = "Control " + DefVarName + "\r\n" + " Notice: " + "\r\n" + " 1. reference bt_master_piconet_fea";
                DefValue = varArray;
                DefConverter = new LantaTo.PropertyManager.DropDownListConverter(varArray);
            }
        }
        /// <summary>
        /// Flag for bit 11, "SCO link". The packet-type flags for bits 12 and 13 follow it.
        /// </summary>
        private class VarFeatureMaskSCOLink : SpecialEfuseVarDef_Boolean
        {
            private string[] varArray = new string[] { "0: Not Supported", "1: Supported" };

            public VarFeatureMaskSCOLink()
            {
                DefVarName = "SCO link";
                DefDiffBit = 11;
                DefDescription = "Control " + DefVarName + "\r\n" + " Notice: " + "\r\n" + " 1. reference bt_master_piconet_fea";
                DefValue = varArray;
                DefConverter = new LantaTo.PropertyManager.DropDownListConverter(varArray);
            }
        }
        /// <summary>
        /// Flag for bit 12, "HV2 packets", edited independently of the bit 11 flag.
        /// </summary>
        private class VarFeatureMaskHV2Packets : SpecialEfuseVarDef_Boolean
        {
            private string[] varArray = new string[] { "0: Not Supported", "1: Supported" };

            public VarFeatureMaskHV2Packets()
            {
                DefVarName = "HV2 packets";
                DefDiffBit = 12;
                DefDescription = "Control " + DefVarName + "\r\n" + " Notice: " + "\r\n" + " 1. reference bt_master_piconet_fea";
                DefValue = varArray;
                DefConverter = new LantaTo.PropertyManager.DropDownListConverter(varArray);
            }
        }
        /// <summary>
        /// Flag for bit 13, "HV3 packets", the next index after HV2.
        /// </summary>
        private class VarFeatureMaskHV3Packets : SpecialEfuseVarDef_Boolean
        {
            private string[] varArray = new string[] { "0: Not Supported", "1: Supported" };

            public VarFeatureMaskHV3Packets()
            {
                DefVarName = "HV3 packets";
                DefDiffBit = 13;
                DefDescription = "Control " + DefVarName + "\r\n" + " Notice: " + "\r\n" + " 1. reference bt_master_piconet_fea";
                DefValue = varArray;
                DefConverter = new LantaTo.PropertyManager.DropDownListConverter(varArray);
            }
        }
        /// <summary>
        /// Flag for bit 14. Its name starts with the non-ASCII character μ, so any output of
        /// DefVarName or the description must handle that character.
        /// </summary>
        private class VarFeatureMaskULawLogSynchronousData : SpecialEfuseVarDef_Boolean
        {
            private string[] varArray = new string[] { "0: Not Supported", "1: Supported" };

            public VarFeatureMaskULawLogSynchronousData()
            {
                DefVarName = "μ-law log synchronous data";
                DefDiffBit = 14;
                DefDescription = "Control " + DefVarName + "\r\n" + " Notice: " + "\r\n" + " 1. reference bt_master_piconet_fea";
                DefValue = varArray;
                DefConverter = new LantaTo.PropertyManager.DropDownListConverter(varArray);
            }
        }
        /// <summary>
        /// Flag for bit 15, "A-law log synchronous data", the neighbour of the μ-law flag at bit
        /// 14.
        /// </summary>
        private class VarFeatureMaskALawLogSynchronousData : SpecialEfuseVarDef_Boolean
        {
            private string[] varArray = new string[] { "0: Not Supported", "1: Supported" };

            public VarFeatureMaskALawLogSynchronousData()
            {
                DefVarName = "A-law log synchronous data";
                DefDiffBit = 15;
                DefDescription = "Control " + DefVarName + "\r\n" + " Notice: " + "\r\n" + " 1. reference bt_master_piconet_fea";
                DefValue = varArray;
                DefConverter = new LantaTo.PropertyManager.DropDownListConverter(varArray);
            }
        }
        /// <summary>
        /// Flag for bit 16, "CVSD synchronous data". It is the third of three adjacent
        /// synchronous-data flags, bits 14 to 16.
        /// </summary>
        private class VarFeatureMaskCVSDSynchronousData : SpecialEfuseVarDef_Boolean
        {
            private string[] varArray = new string[] { "0: Not Supported", "1: Supported" };

            public VarFeatureMaskCVSDSynchronousData()
            {
                DefVarName = "CVSD synchronous data";
                DefDiffBit = 16;
                DefDescription = "Control " + DefVarName + "\r\n" + " Notice: " + "\r\n" + " 1. reference bt_master_piconet_fea";
                DefValue = varArray;
                DefConverter = new LantaTo.PropertyManager.DropDownListConverter(varArray);
            }
        }
        /// <summary>
        /// Flag for bit 17, "Paging parameter negotiation", using the shared label pair.
        /// </summary>
        private class VarFeatureMaskPagingParameterNegotiation : SpecialEfuseVarDef_Boolean
        {
            private string[] varArray = new string[] { "0: Not Supported", "1: Supported" };

            public VarFeatureMaskPagingParameterNegotiation()
            {
                DefVarName = "Paging parameter negotiation";
                DefDiffBit = 17;
                DefDescription = "Control " + DefVarName + "\r\n" + " Notice: " + "\r\n" + " 1. reference bt_master_piconet_fea";
                DefValue = varArray;
                DefConverter = new LantaTo.PropertyManager.DropDownListConverter(varArray);
            }
        }
        /// <summary>
        /// Flag for bit 18, "Power control". It is a separate index from the bit 9 flag.
        /// </summary>
        private class VarFeatureMaskPowerControl : SpecialEfuseVarDef_Boolean
        {
            private string[] varArray = new string[] { "0: Not Supported", "1: Supported" };

            public VarFeatureMaskPowerControl()
            {
                DefVarName = "Power control";
                DefDiffBit = 18;
                DefDescription = "Control " + DefVarName + "\r\n" + " Notice: " + "\r\n" + " 1. reference bt_master_piconet_fea";
                DefValue = varArray;
                DefConverter = new LantaTo.PropertyManager.DropDownListConverter(varArray);
            }
        }
        /// <summary>
        /// Flag for bit 19, "Transparent synchronous data". It is the fourth synchronous-data flag,
        /// after bits 14 to 16.
        /// </summary>
        private class VarFeatureMaskTransparentSynchronousData : SpecialEfuseVarDef_Boolean
        {
            private string[] varArray = new string[] { "0: Not Supported", "1: Supported" };

            public VarFeatureMaskTransparentSynchronousData()
            {
                DefVarName = "Transparent synchronous data";
                DefDiffBit = 19;
                DefDescription = "Control " + DefVarName + "\r\n" + " Notice: " + "\r\n" + " 1. reference bt_master_piconet_fea";
                DefValue = varArray;
                DefConverter = new LantaTo.PropertyManager.DropDownListConverter(varArray);
            }
        }
        /// <summary>
        /// Bit 20 is the least significant of three adjacent bits, 20 to 22, named as parts of one
        /// flow control lag value. Each is still a separate on/off flag, so a three-bit value of 5
        /// means bits 20 and 22 on and bit 21 off.
        /// </summary>
        private class VarFeatureMaskFlowControlLagLeast : SpecialEfuseVarDef_Boolean
        {
            private string[] varArray = new string[] { "0: Not Supported", "1: Supported" };

            public VarFeatureMaskFlowControlLagLeast()
            {
                DefVarName = "Flow control lag (least significant bit)";
                DefDiffBit = 20;
                DefDescription = "Control " + DefVarName + "\r\n" + " Notice: " + "\r\n" + " 1. reference bt_master_piconet_fea";
                DefValue = varArray;
                DefConverter = new LantaTo.PropertyManager.DropDownListConverter(varArray);
            }
        }
        /// <summary>
        /// Middle bit, 21, of the flow control lag trio. A value of 2 sets only this flag, and a
        /// value of 3 sets this flag and bit 20.
        /// </summary>
        private class VarFeatureMaskFlowControlLagMiddle : SpecialEfuseVarDef_Boolean
        {
            private string[] varArray = new string[] { "0: Not Supported", "1: Supported" };

            public VarFeatureMaskFlowControlLagMiddle()
            {
                DefVarName = "Flow control lag (middle bit)";
                DefDiffBit = 21;
                DefDescription = "Control " + DefVarName + "\r\n" + " Notice: " + "\r\n" + " 1. reference bt_master_piconet_fea";
                DefValue = varArray;
                DefConverter = new LantaTo.PropertyManager.DropDownListConverter(varArray);
            }
        }
        /// <summary>
        /// Most significant bit, 22, of the trio. It adds 4 to the three-bit value, so a value of 6
        /// means this flag and bit 21 on, with bit 20 off.
        /// </summary>
        private class VarFeatureMaskFlowControlLagMost : SpecialEfuseVarDef_Boolean
        {
            private string[] varArray = new string[] { "0: Not Supported", "1: Supported" };

            public VarFeatureMaskFlowControlLagMost()
            {
                DefVarName = "Flow control lag (most significant bit)";
                DefDiffBit = 22;
                DefDescription = "Control " + DefVarName + "\r\n" + " Notice: " + "\r\n" + " 1. reference bt_master_piconet_fea";
                DefValue = varArray;
                DefConverter = new LantaTo.PropertyManager.DropDownListConverter(varArray);
            }
        }
        /// <summary>
        /// Flag for bit 23, "Broadcast Encryption". It is the last index before the first gap in
        /// the numbering.
        /// </summary>
        private class VarFeatureMaskBroadcastEncryption : SpecialEfuseVarDef_Boolean
        {
            private string[] varArray = new string[] { "0: Not Supported", "1: Supported" };

            public VarFeatureMaskBroadcastEncryption()
            {
                DefVarName = "Broadcast Encryption";
                DefDiffBit = 23;
                DefDescription = "Control " + DefVarName + "\r\n" + " Notice: " + "\r\n" + " 1. reference bt_master_piconet_fea";
                DefValue = varArray;
                DefConverter = new LantaTo.PropertyManager.DropDownListConverter(varArray);
            }
        }
        /// <summary>
        /// Flag for bit 25, "Enhanced Data Rate ACL 2 Mb/s mode". Its companion 3 Mb/s flag is at
        /// bit 26.
        /// </summary>
        private class VarFeatureMaskEnhancedDataRateACL2Mb : SpecialEfuseVarDef_Boolean
        {
            private string[] varArray = new string[] { "0: Not Supported", "1: Supported" };

            public VarFeatureMaskEnhancedDataRateACL2Mb()
            {
                DefVarName = "Enhanced Data Rate ACL 2 Mb/s mode";
                // The index jumps from 23 to 25, so no flag in this section's list edits bit 24.
                DefDiffBit = 25;
                DefDescription = "Control " + DefVarName + "\r\n" + " Notice: " + "\r\n" + " 1. reference bt_master_piconet_fea";
                DefValue = varArray;
                DefConverter = new LantaTo.PropertyManager.DropDownListConverter(varArray);
            }
        }
        /// <summary>
        /// Flag for bit 26, "Enhanced Data Rate ACL 3 Mb/s mode", edited independently of bit 25.
        /// </summary>
        private class VarFeatureMaskEnhancedDataRateACL3Mb : SpecialEfuseVarDef_Boolean
        {
            private string[] varArray = new string[] { "0: Not Supported", "1: Supported" };

            public VarFeatureMaskEnhancedDataRateACL3Mb()
            {
                DefVarName = "Enhanced Data Rate ACL 3 Mb/s mode";
                DefDiffBit = 26;
                DefDescription = "Control " + DefVarName + "\r\n" + " Notice: " + "\r\n" + " 1. reference bt_master_piconet_fea";
                DefValue = varArray;
                DefConverter = new LantaTo.PropertyManager.DropDownListConverter(varArray);
            }
        }
        /// <summary>
        /// Flag for bit 27, "Enhanced inquiry scan". Indices run consecutively again from 25
        /// through 33.
        /// </summary>
        private class VarFeatureMaskEnhancedInquiryScan : SpecialEfuseVarDef_Boolean
        {
            private string[] varArray = new string[] { "0: Not Supported", "1: Supported" };

            public VarFeatureMaskEnhancedInquiryScan()
            {
                DefVarName = "Enhanced inquiry scan";
                DefDiffBit = 27;
                DefDescription = "Control " + DefVarName + "\r\n" + " Notice: " + "\r\n" + " 1. reference bt_master_piconet_fea";
                DefValue = varArray;
                DefConverter = new LantaTo.PropertyManager.DropDownListConverter(varArray);
            }
        }
        /// <summary>
        /// Flag for bit 28, "Interlaced inquiry scan", separate from the bit 27 enhanced inquiry
        /// scan flag.
        /// </summary>
        private class VarFeatureMaskInterlacedInquiryScan : SpecialEfuseVarDef_Boolean
        {
            private string[] varArray = new string[] { "0: Not Supported", "1: Supported" };

            public VarFeatureMaskInterlacedInquiryScan()
            {
                DefVarName = "Interlaced inquiry scan";
                DefDiffBit = 28;
                DefDescription = "Control " + DefVarName + "\r\n" + " Notice: " + "\r\n" + " 1. reference bt_master_piconet_fea";
                DefValue = varArray;
                DefConverter = new LantaTo.PropertyManager.DropDownListConverter(varArray);
            }
        }
        /// <summary>
        /// Flag for bit 29, "Enhanced page scan", with the shared labels and converter setup.
        /// </summary>
        private class VarFeatureMaskEnhancedPageScan : SpecialEfuseVarDef_Boolean
        {
            private string[] varArray = new string[] { "0: Not Supported", "1: Supported" };

            public VarFeatureMaskEnhancedPageScan()
            {
                DefVarName = "Enhanced page scan";
                DefDiffBit = 29;
                DefDescription = "Control " + DefVarName + "\r\n" + " Notice: " + "\r\n" + " 1. reference bt_master_piconet_fea";
                DefValue = varArray;
                DefConverter = new LantaTo.PropertyManager.DropDownListConverter(varArray);
            }
        }
        /// <summary>
        /// Flag for bit 30, "RSSI with inquiry results", registered in its bit position in the
        /// constructor.
        /// </summary>
        private class VarFeatureMaskRSSIWithInquiryResults : SpecialEfuseVarDef_Boolean
        {
            private string[] varArray = new string[] { "0: Not Supported", "1: Supported" };

            public VarFeatureMaskRSSIWithInquiryResults()
            {
                DefVarName = "RSSI with inquiry results";
                DefDiffBit = 30;
                DefDescription = "Control " + DefVarName + "\r\n" + " Notice: " + "\r\n" + " 1. reference bt_master_piconet_fea";
                DefValue = varArray;
                DefConverter = new LantaTo.PropertyManager.DropDownListConverter(varArray);
            }
        }
        /// <summary>
        /// Flag for bit 31, "Extended SCO link (EV3 packets)". It starts a run of three EV-named
        /// flags at bits 31 to 33.
        /// </summary>
        private class VarFeatureMaskExtendedSCOLinkEV3 : SpecialEfuseVarDef_Boolean
        {
            private string[] varArray = new string[] { "0: Not Supported", "1: Supported" };

            public VarFeatureMaskExtendedSCOLinkEV3()
            {
                DefVarName = "Extended SCO link (EV3 packets)";
                DefDiffBit = 31;
                DefDescription = "Control " + DefVarName + "\r\n" + " Notice: " + "\r\n" + " 1. reference bt_master_piconet_fea";
                DefValue = varArray;
                DefConverter = new LantaTo.PropertyManager.DropDownListConverter(varArray);
            }
        }
        /// <summary>
        /// Flag for bit 32, "EV4 packets", the first index in the upper half of the 0 to 63 range.
        /// </summary>
        private class VarFeatureMaskEV4Packets : SpecialEfuseVarDef_Boolean
        {
            private string[] varArray = new string[] { "0: Not Supported", "1: Supported" };

            public VarFeatureMaskEV4Packets()
            {
                DefVarName = "EV4 packets";
                // Bits 32 to 63 lie in the upper half of the 64 positions that the 8-byte section
                // holds.
                DefDiffBit = 32;
                DefDescription = "Control " + DefVarName + "\r\n" + " Notice: " + "\r\n" + " 1. reference bt_master_piconet_fea";
                DefValue = varArray;
                DefConverter = new LantaTo.PropertyManager.DropDownListConverter(varArray);
            }
        }
        /// <summary>
        /// Flag for bit 33, "EV5 packets". It ends the consecutive run that began at bit 25.
        /// </summary>
        private class VarFeatureMaskEV5Packets : SpecialEfuseVarDef_Boolean
        {
            private string[] varArray = new string[] { "0: Not Supported", "1: Supported" };

            public VarFeatureMaskEV5Packets()
            {
                DefVarName = "EV5 packets";
                DefDiffBit = 33;
                DefDescription = "Control " + DefVarName + "\r\n" + " Notice: " + "\r\n" + " 1. reference bt_master_piconet_fea";
                DefValue = varArray;
                DefConverter = new LantaTo.PropertyManager.DropDownListConverter(varArray);
            }
        }
        /// <summary>
        /// Flag for bit 35, "AFH capable slave". Its master-side counterpart is at bit 43.
        /// </summary>
        private class VarFeatureMaskAFHCapableSlave : SpecialEfuseVarDef_Boolean
        {
            private string[] varArray = new string[] { "0: Not Supported", "1: Supported" };

            public VarFeatureMaskAFHCapableSlave()
            {
                DefVarName = "AFH capable slave";
                // The index jumps from 33 to 35, so bit 34 has no flag definition here.
                DefDiffBit = 35;
                DefDescription = "Control " + DefVarName + "\r\n" + " Notice: " + "\r\n" + " 1. reference bt_master_piconet_fea";
                DefValue = varArray;
                DefConverter = new LantaTo.PropertyManager.DropDownListConverter(varArray);
            }
        }
        /// <summary>
        /// Flag for bit 36, "AFH classification slave". Its master-side counterpart is at bit 44.
        /// </summary>
        private class VarFeatureMaskAFHClassificationSlave : SpecialEfuseVarDef_Boolean
        {
            private string[] varArray = new string[] { "0: Not Supported", "1: Supported" };

            public VarFeatureMaskAFHClassificationSlave()
            {
                DefVarName = "AFH classification slave";
                DefDiffBit = 36;
                DefDescription = "Control " + DefVarName + "\r\n" + " Notice: " + "\r\n" + " 1. reference bt_master_piconet_fea";
                DefValue = varArray;
                DefConverter = new LantaTo.PropertyManager.DropDownListConverter(varArray);
            }
        }
        /// <summary>
        /// Flag for bit 37. It uses the same "0: Not Supported" / "1: Supported" labels as every
        /// other flag, whatever its name says.
        /// </summary>
        private class VarFeatureMaskBREDRNotSupported : SpecialEfuseVarDef_Boolean
        {
            private string[] varArray = new string[] { "0: Not Supported", "1: Supported" };

            public VarFeatureMaskBREDRNotSupported()
            {
                DefVarName = "BR/EDR Not Supported";
                DefDiffBit = 37;
                DefDescription = "Control " + DefVarName + "\r\n" + " Notice: " + "\r\n" + " 1. reference bt_master_piconet_fea";
                DefValue = varArray;
                DefConverter = new LantaTo.PropertyManager.DropDownListConverter(varArray);
            }
        }
        /// <summary>
        /// Flag for bit 38. The "(Controller)" suffix is part of the displayed name.
        /// </summary>
        private class VarFeatureMaskLESupported : SpecialEfuseVarDef_Boolean
        {
            private string[] varArray = new string[] { "0: Not Supported", "1: Supported" };

            public VarFeatureMaskLESupported()
            {
                DefVarName = "LE Supported (Controller)";
                DefDiffBit = 38;
                DefDescription = "Control " + DefVarName + "\r\n" + " Notice: " + "\r\n" + " 1. reference bt_master_piconet_fea";
                DefValue = varArray;
                DefConverter = new LantaTo.PropertyManager.DropDownListConverter(varArray);
            }
        }
        /// <summary>
        /// Flag for bit 39, "3-slot Enhanced Data Rate ACL packets". The 5-slot variant follows at
        /// bit 40.
        /// </summary>
        private class VarFeatureMask3EnhancedDataRateACLPackets : SpecialEfuseVarDef_Boolean
        {
            private string[] varArray = new string[] { "0: Not Supported", "1: Supported" };

            public VarFeatureMask3EnhancedDataRateACLPackets()
            {
                DefVarName = "3-slot Enhanced Data Rate ACL packets";
                DefDiffBit = 39;
                DefDescription = "Control " + DefVarName + "\r\n" + " Notice: " + "\r\n" + " 1. reference bt_master_piconet_fea";
                DefValue = varArray;
                DefConverter = new LantaTo.PropertyManager.DropDownListConverter(varArray);
            }
        }
        /// <summary>
        /// Flag for bit 40, "5-slot Enhanced Data Rate ACL packets", edited separately from the bit
        /// 39 flag.
        /// </summary>
        private class VarFeatureMask5EnhancedDataRateACLPackets : SpecialEfuseVarDef_Boolean
        {
            private string[] varArray = new string[] { "0: Not Supported", "1: Supported" };

            public VarFeatureMask5EnhancedDataRateACLPackets()
            {
                DefVarName = "5-slot Enhanced Data Rate ACL packets";
                DefDiffBit = 40;
                DefDescription = "Control " + DefVarName + "\r\n" + " Notice: " + "\r\n" + " 1. reference bt_master_piconet_fea";
                DefValue = varArray;
                DefConverter = new LantaTo.PropertyManager.DropDownListConverter(varArray);
            }
        }
        /// <summary>
        /// Flag for bit 41, "Sniff subrating". It is separate from the bit 7 sniff mode flag.
        /// </summary>
        private class VarFeatureMaskSniffSubrating : SpecialEfuseVarDef_Boolean
        {
            private string[] varArray = new string[] { "0: Not Supported", "1: Supported" };

            public VarFeatureMaskSniffSubrating()
            {
                DefVarName = "Sniff subrating";
                DefDiffBit = 41;
                DefDescription = "Control " + DefVarName + "\r\n" + " Notice: " + "\r\n" + " 1. reference bt_master_piconet_fea";
                DefValue = varArray;
                DefConverter = new LantaTo.PropertyManager.DropDownListConverter(varArray);
            }
        }
        /// <summary>
        /// Flag for bit 42, "Pause encryption", one of three flags in the list with encryption in
        /// its name, alongside bits 2 and 23.
        /// </summary>
        private class VarFeatureMaskPauseEncryption : SpecialEfuseVarDef_Boolean
        {
            private string[] varArray = new string[] { "0: Not Supported", "1: Supported" };

            public VarFeatureMaskPauseEncryption()
            {
                DefVarName = "Pause encryption";
                DefDiffBit = 42;
                DefDescription = "Control " + DefVarName + "\r\n" + " Notice: " + "\r\n" + " 1. reference bt_master_piconet_fea";
                DefValue = varArray;
                DefConverter = new LantaTo.PropertyManager.DropDownListConverter(varArray);
            }
        }
        /// <summary>
        /// Flag for bit 43, "AFH capable master", the counterpart to the bit 35 slave flag.
        /// </summary>
        private class VarFeatureMaskAFHCapableMaster : SpecialEfuseVarDef_Boolean
        {
            private string[] varArray = new string[] { "0: Not Supported", "1: Supported" };

            public VarFeatureMaskAFHCapableMaster()
            {
                DefVarName = "AFH capable master";
                DefDiffBit = 43;
                DefDescription = "Control " + DefVarName + "\r\n" + " Notice: " + "\r\n" + " 1. reference bt_master_piconet_fea";
                DefValue = varArray;
                DefConverter = new LantaTo.PropertyManager.DropDownListConverter(varArray);
            }
        }
        /// <summary>
        /// Flag for bit 44, "AFH classification master", the counterpart to the bit 36 slave flag.
        /// </summary>
        private class VarFeatureMaskAFHClassificationMaster : SpecialEfuseVarDef_Boolean
        {
            private string[] varArray = new string[] { "0: Not Supported", "1: Supported" };

            public VarFeatureMaskAFHClassificationMaster()
            {
                DefVarName = "AFH classification master";
                DefDiffBit = 44;
                DefDescription = "Control " + DefVarName + "\r\n" + " Notice: " + "\r\n" + " 1. reference bt_master_piconet_fea";
                DefValue = varArray;
                DefConverter = new LantaTo.PropertyManager.DropDownListConverter(varArray);
            }
        }
        /// <summary>
        /// Flag for bit 45, "Enhanced Data Rate eSCO 2 Mb/s mode". The 3 Mb/s variant is at bit 46.
        /// </summary>
        private class VarFeatureMaskEnhancedDataRateeSCO2 : SpecialEfuseVarDef_Boolean
        {
            private string[] varArray = new string[] { "0: Not Supported", "1: Supported" };

            public VarFeatureMaskEnhancedDataRateeSCO2()
            {
                DefVarName = "Enhanced Data Rate eSCO 2 Mb/s mode";
                DefDiffBit = 45;
                DefDescription = "Control " + DefVarName + "\r\n" + " Notice: " + "\r\n" + " 1. reference bt_master_piconet_fea";
                DefValue = varArray;
                DefConverter = new LantaTo.PropertyManager.DropDownListConverter(varArray);
            }
        }
        /// <summary>
        /// Flag for bit 46, "Enhanced Data Rate eSCO 3 Mb/s mode", independent of bit 45.
        /// </summary>
        private class VarFeatureMaskEnhancedDataRateeSCO3 : SpecialEfuseVarDef_Boolean
        {
            private string[] varArray = new string[] { "0: Not Supported", "1: Supported" };

            public VarFeatureMaskEnhancedDataRateeSCO3()
            {
                DefVarName = "Enhanced Data Rate eSCO 3 Mb/s mode";
                DefDiffBit = 46;
                DefDescription = "Control " + DefVarName + "\r\n" + " Notice: " + "\r\n" + " 1. reference bt_master_piconet_fea";
                DefValue = varArray;
                DefConverter = new LantaTo.PropertyManager.DropDownListConverter(varArray);
            }
        }
        /// <summary>
        /// Flag for bit 47, "3-slot Enhanced Data Rate eSCO packets", following the two eSCO rate
        /// flags.
        /// </summary>
        private class VarFeatureMask3EnhancedDataRateeSCOpackets : SpecialEfuseVarDef_Boolean
        {
            private string[] varArray = new string[] { "0: Not Supported", "1: Supported" };

            public VarFeatureMask3EnhancedDataRateeSCOpackets()
            {
                DefVarName = "3-slot Enhanced Data Rate eSCO packets";
                DefDiffBit = 47;
                DefDescription = "Control " + DefVarName + "\r\n" + " Notice: " + "\r\n" + " 1. reference bt_master_piconet_fea";
                DefValue = varArray;
                DefConverter = new LantaTo.PropertyManager.DropDownListConverter(varArray);
            }
        }
        /// <summary>
        /// Flag for bit 48, "Extended Inquiry Response", with the shared description template.
        /// </summary>
        private class VarFeatureMaskExtendedInquiryResponse : SpecialEfuseVarDef_Boolean
        {
            private string[] varArray = new string[] { "0: Not Supported", "1: Supported" };

            public VarFeatureMaskExtendedInquiryResponse()
            {
                DefVarName = "Extended Inquiry Response";
                DefDiffBit = 48;
                DefDescription = "Control " + DefVarName + "\r\n" + " Notice: " + "\r\n" + " 1. reference bt_master_piconet_fea";
                DefValue = varArray;
                DefConverter = new LantaTo.PropertyManager.DropDownListConverter(varArray);
            }
        }
        /// <summary>
        /// Flag for bit 49. Its long name goes unchanged into the description, so the description
        /// is long too.
        /// </summary>
        private class VarFeatureMaskSimultaneousLEandBREDRtoSameDeviceCapable : SpecialEfuseVarDef_Boolean
        {
            private string[] varArray = new string[] { "0: Not Supported", "1: Supported" };

            public VarFeatureMaskSimultaneousLEandBREDRtoSameDeviceCapable()
            {
                DefVarName = "Simultaneous LE and BR/EDR to Same Device Capable(Controller)";
                DefDiffBit = 49;
                DefDescription = "Control " + DefVarName + "\r\n" + " Notice: " + "\r\n" + " 1. reference bt_master_piconet_fea";
                DefValue = varArray;
                DefConverter = new LantaTo.PropertyManager.DropDownListConverter(varArray);
            }
        }
        /// <summary>
        /// Flag for bit 51, "Secure Simple Pairing".
        /// </summary>
        private class VarFeatureMaskSecureSimplePairing : SpecialEfuseVarDef_Boolean
        {
            private string[] varArray = new string[] { "0: Not Supported", "1: Supported" };

            public VarFeatureMaskSecureSimplePairing()
            {
                DefVarName = "Secure Simple Pairing";
                // The index jumps from 49 to 51, so bit 50 has no flag definition here.
                DefDiffBit = 51;
                DefDescription = "Control " + DefVarName + "\r\n" + " Notice: " + "\r\n" + " 1. reference bt_master_piconet_fea";
                DefValue = varArray;
                DefConverter = new LantaTo.PropertyManager.DropDownListConverter(varArray);
            }
        }
        /// <summary>
        /// Flag for bit 52, "Encapsulated PDU". Indices run consecutively from 51 through 54.
        /// </summary>
        private class VarFeatureMaskEncapsulatedPDU : SpecialEfuseVarDef_Boolean
        {
            private string[] varArray = new string[] { "0: Not Supported", "1: Supported" };

            public VarFeatureMaskEncapsulatedPDU()
            {
                DefVarName = "Encapsulated PDU";
                DefDiffBit = 52;
                DefDescription = "Control " + DefVarName + "\r\n" + " Notice: " + "\r\n" + " 1. reference bt_master_piconet_fea";
                DefValue = varArray;
                DefConverter = new LantaTo.PropertyManager.DropDownListConverter(varArray);
            }
        }
        /// <summary>
        /// Flag for bit 53, "Erroneous Data Reporting", with the shared labels and converter.
        /// </summary>
        private class VarFeatureMaskErroneousDataReporting : SpecialEfuseVarDef_Boolean
        {
            private string[] varArray = new string[] { "0: Not Supported", "1: Supported" };

            public VarFeatureMaskErroneousDataReporting()
            {
                DefVarName = "Erroneous Data Reporting";
                DefDiffBit = 53;
                DefDescription = "Control " + DefVarName + "\r\n" + " Notice: " + "\r\n" + " 1. reference bt_master_piconet_fea";
                DefValue = varArray;
                DefConverter = new LantaTo.PropertyManager.DropDownListConverter(varArray);
            }
        }
        /// <summary>
        /// Flag for bit 54, "Non-flushable Packet Boundary Flag". It is the last index before the
        /// gap at 55.
        /// </summary>
        private class VarFeatureMaskNonFlushablePacketBoundaryFlag : SpecialEfuseVarDef_Boolean
        {
            private string[] varArray = new string[] { "0: Not Supported", "1: Supported" };

            public VarFeatureMaskNonFlushablePacketBoundaryFlag()
            {
                DefVarName = "Non-flushable Packet Boundary Flag";
                DefDiffBit = 54;
                DefDescription = "Control " + DefVarName + "\r\n" + " Notice: " + "\r\n" + " 1. reference bt_master_piconet_fea";
                DefValue = varArray;
                DefConverter = new LantaTo.PropertyManager.DropDownListConverter(varArray);
            }
        }
        /// <summary>
        /// Flag for bit 56, "Link Supervision Timeout Changed Event".
        /// </summary>
        private class VarFeatureMaskLinkSupervisionTimeoutChangedEvent : SpecialEfuseVarDef_Boolean
        {
            private string[] varArray = new string[] { "0: Not Supported", "1: Supported" };

            public VarFeatureMaskLinkSupervisionTimeoutChangedEvent()
            {
                DefVarName = "Link Supervision Timeout Changed Event";
                // The index jumps from 54 to 56, so bit 55 has no flag definition here.
                DefDiffBit = 56;
                DefDescription = "Control " + DefVarName + "\r\n" + " Notice: " + "\r\n" + " 1. reference bt_master_piconet_fea";
                DefValue = varArray;
                DefConverter = new LantaTo.PropertyManager.DropDownListConverter(varArray);
            }
        }
        /// <summary>
        /// Flag for bit 57, "Inquiry TX Power Level", registered in its bit position like the rest.
        /// </summary>
        private class VarFeatureMaskInquiryTXPowerLevel : SpecialEfuseVarDef_Boolean
        {
            private string[] varArray = new string[] { "0: Not Supported", "1: Supported" };

            public VarFeatureMaskInquiryTXPowerLevel()
            {
                DefVarName = "Inquiry TX Power Level";
                DefDiffBit = 57;
                DefDescription = "Control " + DefVarName + "\r\n" + " Notice: " + "\r\n" + " 1. reference bt_master_piconet_fea";
                DefValue = varArray;
                DefConverter = new LantaTo.PropertyManager.DropDownListConverter(varArray);
            }
        }
        /// <summary>
        /// Flag for bit 58, "Enhanced Power Control". It is the last of the consecutive run 56 to
        /// 58 before the jump to 63.
        /// </summary>
        private class VarFeatureMaskEnhancedPowerControl : SpecialEfuseVarDef_Boolean
        {
            private string[] varArray = new string[] { "0: Not Supported", "1: Supported" };

            public VarFeatureMaskEnhancedPowerControl()
            {
                DefVarName = "Enhanced Power Control";
                DefDiffBit = 58;
                DefDescription = "Control " + DefVarName + "\r\n" + " Notice: " + "\r\n" + " 1. reference bt_master_piconet_fea";
                DefValue = varArray;
                DefConverter = new LantaTo.PropertyManager.DropDownListConverter(varArray);
            }
        }
        /// <summary>
        /// Flag for bit 63, "Extended features". It is registered last and uses the highest index
        /// that 8 bytes allow.
        /// </summary>
        private class VarFeatureMaskExtendedFeatures : SpecialEfuseVarDef_Boolean
        {
            private string[] varArray = new string[] { "0: Not Supported", "1: Supported" };

            public VarFeatureMaskExtendedFeatures()
            {
                DefVarName = "Extended features";
                // The index jumps from 58 to 63, so bits 59, 60, 61 and 62 have no flag
                // definitions here.
                DefDiffBit = 63;
                DefDescription = "Control " + DefVarName + "\r\n" + " Notice: " + "\r\n" + " 1. reference bt_master_piconet_fea";
                DefValue = varArray;
                DefConverter = new LantaTo.PropertyManager.DropDownListConverter(varArray);
            }
        }
    }
}
