using System;

namespace LantaTo.SpecialEfuseStruction.SpecialDialog.utils
{
    /// <summary>
    /// One advertising data structure: a length byte, a type byte ("Flag"), then Len-1 payload
    /// bytes.
    /// </summary>
    public class BLEAdData
    {
        private byte _Len;
        private byte _Flag;
        private byte[] _Payload;

        private int _StartByteCnt;

        public static int LENGTH_HEADER = 2;
        
        public static BLEAdData parseData(byte[] data, int startByteCnt)
        {
            BLEAdData result = new BLEAdData();
            // Rejects input when the length byte is missing, or when the Len bytes after the length
            // byte run past the end of the array (a nonzero Len includes the type byte).
            if (data.Length <= startByteCnt
                || data.Length < (startByteCnt + data[startByteCnt] + 1))
            {
                return null;
            }


            result.Len = data[startByteCnt];
            // A zero Len (padding) is the length byte alone, with no type byte and no payload.
            if (result.Len == 0)
            {
                result.Payload = new byte[0];
                result.StartByteCnt = startByteCnt;
                return result;
            }
            result.Flag = data[startByteCnt + 1];
            result.Payload = new byte[result.Len - 1];
            Array.Copy(data, startByteCnt + 2, result.Payload, 0, result.Len - 1);
            result.StartByteCnt = startByteCnt;
            return result;
        }


        public byte Len
        {
            get { return _Len; }
            set { _Len = value; }
        }

        public byte Flag
        {
            get { return _Flag; }
            set { _Flag = value; }
        }

        public byte[] Payload
        {
            get { return _Payload; }
            set { _Payload = value; }
        }

        public int  StartByteCnt
        {
            get { return _StartByteCnt; }
            set { _StartByteCnt = value; }
        }
    }
}
