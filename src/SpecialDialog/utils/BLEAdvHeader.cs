/*
 * Decodes the two-byte header at the start of a raw advertising packet into its PDU type, two
 * address flags and payload length. BLEAdvParserTool then uses these to check the packet size and
 * to choose how to read the rest.
 */
namespace LantaTo.SpecialEfuseStruction.SpecialDialog.utils
{
    public class BLEAdvHeader
    {
        private byte _PduType;

        private bool _TxAddr;

        private bool _RxAddr;

        private byte _Len;

        public const byte PDU_TYPE_ADV_IND = 0x0;
        public const byte PDU_TYPE_ADV_DIRECT_IND = 0x01;
        public const byte PDU_TYPE_ADV_NONCONN_IND = 0x02;
        public const byte PDU_TYPE_SCAN_REQ = 0x03;
        public const byte PDU_TYPE_SCAN_RSP = 0x04;
        public const byte PDU_TYPE_CONNECT_REQ = 0x05;
        public const byte PDU_TYPE_ADV_SCAN_IND = 0x06;


        public static int LENGTH_TOTAL = 2;

        public static BLEAdvHeader parseData(byte[] data)
        {
            // There must be at least one byte after the header, so an array of two or fewer bytes
            // gives null.
            if (data.Length <= LENGTH_TOTAL)
            {
                return null;
            }

            BLEAdvHeader result = new BLEAdvHeader();
            // Bytes 0x42 0x25 give PduType 2, TxAddr true, RxAddr false and Len 37. Bits 4-5 of
            // byte 0 and bits 6-7 of byte 1 are dropped.
            result.PduType = (byte)(data[0] & 0x0F);
            result.TxAddr = ((data[0] & 0x40) != 0);
            result.RxAddr = ((data[0] & 0x80) != 0);
            result.Len = (byte)(data[1] & 0x3F);

            return result;
        }

        public byte PduType
        {
            get { return _PduType; }
            set { _PduType = value; }
        }

        public bool TxAddr
        {
            get { return _TxAddr; }
            set { _TxAddr = value; }
        }

        public bool RxAddr
        {
            get { return _RxAddr; }
            set { _RxAddr = value; }
        }


        public byte Len
        {
            get { return _Len; }
            set { _Len = value; }
        }
    }
}
