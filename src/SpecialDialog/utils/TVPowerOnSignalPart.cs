/*
 * Converts a TV power-on signal setting between its fields and bytes laid out as total length,
 * protocol type, then code bytes. The total length counts every byte, including itself.
 */
using System;
using LantaTo.Utils;


namespace LantaTo.SpecialEfuseStruction.SpecialDialog.utils
{
    public class TVPowerOnSignalPart
    {
        private byte _TotalLength;
        private byte _ProtocalType;
        private byte[] _Code;

        private byte[] _DataArray;



        public static TVPowerOnSignalPart initialWithDataArray(byte[] data)
        {
            if (data == null
                || data.Length < 2)
            {
                return null;            // invalidate data
            }

            // The first byte must equal the array length. For example, 05 01 AA BB CC is accepted
            // with a three-byte code, while a first byte of 0x06 on five bytes gives null.
            if (data.Length != data[0])
            {
                return null;        // invalidate data lenth
            }

            TVPowerOnSignalPart result = new TVPowerOnSignalPart();

            result.TotalLength = data[0];
            result.ProtocalType = data[1];
            // The two-byte minimum together with the length check makes TotalLength at least 2, so
            // the code length is never negative.
            result.Code = new byte[result.TotalLength - 2];
            Array.Copy(data, 2, result.Code, 0, result.Code.Length);

            result.DataArray = new byte[data.Length];
            Array.Copy(data, result.DataArray, data.Length);
            return result;
        }

        public TVPowerOnSignalPart()
        {
        }

        public TVPowerOnSignalPart(byte totalLength, byte protocolType, byte[] code)
        {
            this.TotalLength = totalLength;
            this.ProtocalType = protocolType;
            this.Code = new byte[code.Length];
            Array.Copy(code, this.Code, this.Code.Length);

            // DataArray is sized by totalLength, not by the code length. totalLength must be at
            // least code.Length + 2 for the copy to fit, and equal to it for initialWithDataArray
            // to read the same code back.
            this.DataArray = new byte[totalLength];
            this.DataArray[0] = this.TotalLength;
            this.DataArray[1] = this.ProtocalType;
            Array.Copy(this.Code, 0, this.DataArray, 2, this.Code.Length);
        }


        public override string ToString()
        {
            string str = "TotalLength: 0x" + TotalLength.ToString("X") + 
                            ", ProtocalType: 0x" + ProtocalType.ToString("X") + 
                            ", Code: " + StringTransform.B_ByteToString16(Code);
            return str;
        }

        public byte TotalLength
        {
            get { return _TotalLength; }
            set { _TotalLength = value; }
        }

        public byte ProtocalType
        {
            get { return _ProtocalType; }
            set { _ProtocalType = value; }
        }

        public byte[] Code
        {
            get { return _Code; }
            set { _Code = value; }
        }

        public byte[] DataArray
        {
            get { return _DataArray; }
            set { _DataArray = value; }
        }
    }
}
