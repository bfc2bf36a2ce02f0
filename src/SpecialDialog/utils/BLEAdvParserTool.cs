/*
 * Splits a raw advertising packet into its header and, for ADV_IND and ADV_NONCONN_IND packets,
 * the AD structures that follow the six address bytes. A size mismatch or any AD structure that
 * fails to parse makes the whole result null.
 */
using System.Collections.Generic;

namespace LantaTo.SpecialEfuseStruction.SpecialDialog.utils
{
    public class BLEAdvParserTool
    {
        private BLEAdvHeader _Header;
        /// <summary>
        /// for 0x00 and 0x02 type
        /// </summary>
        private List<BLEAdData> _AdDataArray;

        public static BLEAdvParserTool parseData(byte[] data)
        {
            BLEAdvHeader header = BLEAdvHeader.parseData(data);
            int unhandleCnt = 0;
            // The packet must be exactly header plus Len bytes, or that plus three trailing bytes
            // that are left unparsed. For example, Len 37 allows 39 or 42 bytes.
            if (header == null
                || (data.Length != (header.Len + BLEAdvHeader.LENGTH_TOTAL)
                    && data.Length != (header.Len + BLEAdvHeader.LENGTH_TOTAL + 3)))    // the retained 3 byte is :25 85
            {
                return null;
            }


            unhandleCnt = data.Length - (header.Len + BLEAdvHeader.LENGTH_TOTAL);


            BLEAdvParserTool result = new BLEAdvParserTool();
            result.Header = header;
            switch (header.PduType)
            {
                case BLEAdvHeader.PDU_TYPE_ADV_IND:
                case BLEAdvHeader.PDU_TYPE_ADV_NONCONN_IND:
                    result.AdDataArray = new List<BLEAdData>();
                    int adDataCursor = BLEAdvHeader.LENGTH_TOTAL + 6;       // 6 is the ble address bytes count

                    // Each structure takes Len + 1 bytes, and the loop ends only when the cursor
                    // lands exactly on the start of the trailing bytes. Other PDU types leave
                    // AdDataArray null.
                    while (adDataCursor != data.Length - unhandleCnt)
                    {
                        BLEAdData tmp = BLEAdData.parseData(data, adDataCursor);
                        if (tmp == null)
                        {
                            return null;
                        }
                        adDataCursor += tmp.Len + 1;

                        result.AdDataArray.Add(tmp);
                    }
                    break;
            }

            return result;

        }


        public BLEAdvHeader Header
        {
            get { return _Header; }
            set { _Header = value; }
        }



        public List<BLEAdData> AdDataArray
        {
            get { return _AdDataArray; }
            set { _AdDataArray = value; }
        }
    }
}
