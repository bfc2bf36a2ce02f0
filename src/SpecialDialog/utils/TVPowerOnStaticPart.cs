/*
 * Converts a TV power-on static setting between its fields and bytes laid out as PDU type, AD
 * type, a length N, N content bytes, then N mask bytes. Both paths produce or require 2N + 3
 * bytes. initialWithDataArray checks and splits the bytes; the field constructor copies its inputs
 * and builds the same layout.
 */
using System;
using LantaTo.Utils;

namespace LantaTo.SpecialEfuseStruction.SpecialDialog.utils
{
    public class TVPowerOnStaticPart
    {
        private byte _PduType;
        private byte _AdType;
        private byte _DataLength;
        private byte[] _DataContent;
        private byte[] _DataMask;

        private byte[] _DataArray;


        public static TVPowerOnStaticPart initialWithDataArray(byte[] data)
        {
            if (data == null
                || data.Length < 3)
            {
                return null;            // invalidate data
            }

            // Byte 2 fixes the whole size. N = 4 needs exactly 11 bytes, with content at indexes
            // 3-6 and mask at 7-10. N = 0 accepts a three-byte array with empty content and mask.
            if (data.Length != (data[2] * 2 + 3))
            {
                return null;        // invalidate data lenth
            }

            TVPowerOnStaticPart result = new TVPowerOnStaticPart();

            result.PduType = data[0];
            result.AdType = data[1];

            result.DataLength = data[2];

            result.DataContent = new byte[result.DataLength];
            result.DataMask = new byte[result.DataLength];

            Array.Copy(data, 3, result.DataContent, 0, result.DataLength);
            Array.Copy(data, 3 + result.DataLength, result.DataMask, 0, result.DataLength);

            // DataArray is a new array holding the input's bytes, apart from the caller's array.
            result.DataArray = new byte[data.Length];
            Array.Copy(data, result.DataArray, data.Length);
            return result;
        }


        public TVPowerOnStaticPart()
        {
        }

        public TVPowerOnStaticPart(byte pduType, byte adType, byte dataLength, byte[] dataContent, byte[] dataMask)
        {
            this.PduType = pduType;
            this.AdType = adType;

            this.DataLength = dataLength;

            this.DataContent = new byte[this.DataLength];
            this.DataMask = new byte[this.DataLength];

            // Only the first dataLength bytes of each input are taken, so both arrays must be at
            // least that long; any extra bytes are ignored.
            Array.Copy(dataContent, 0, this.DataContent, 0, this.DataLength);
            Array.Copy(dataMask, 0, this.DataMask, 0, this.DataLength);

            // Content and mask are packed back to back after the three header bytes, at the same
            // offsets that initialWithDataArray reads.
            this.DataArray = new byte[this.DataLength * 2 + 3];
            this.DataArray[0] = this.PduType;
            this.DataArray[1] = this.AdType;
            this.DataArray[2] = this.DataLength;

            Array.Copy(this.DataContent, 0, this.DataArray, 3, this.DataLength);
            Array.Copy(this.DataMask, 0, this.DataArray, 3 + this.DataLength, this.DataLength);
        }


        public override string ToString()
        {
            string str = "PduType: 0x" + PduType.ToString("X") +
                            ", AdType: 0x" + AdType.ToString("X") +
                            ", DataLength: 0x" + DataLength.ToString("X") +
                            ", DataContent: " + StringTransform.B_ByteToString16(DataContent) +
                            ", DataMask: " + StringTransform.B_ByteToString16(DataMask);
            return str;
        }



        public byte PduType
        {
            get { return _PduType; }
            set { _PduType = value; }
        }

        public byte AdType
        {
            get { return _AdType; }
            set { _AdType = value; }
        }

        public byte DataLength
        {
            get { return _DataLength; }
            set { _DataLength = value; }
        }

        public byte[] DataContent
        {
            get { return _DataContent; }
            set { _DataContent = value; }
        }

        public byte[] DataMask
        {
            get { return _DataMask; }
            set { _DataMask = value; }
        }

        public byte[] DataArray
        {
            set { _DataArray = value; }
            get { return _DataArray; }
        }
    }
}
