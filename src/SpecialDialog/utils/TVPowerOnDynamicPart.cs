/*
 * Converts a TV power-on dynamic setting between its fields and its packed byte form.
 * initialWithDataArray checks and parses the bytes, the field constructor packs the fields into
 * DataArray, and ToString shows the fields. The packed layout is: key index offset, key index
 * length, TV address offset, a byte holding the address length in bits 0-6 and endianness in bit
 * 7, the address start offset, then the mask bits placed at that start offset. TvAddrMask holds
 * only the mask bits, while DataArray holds them at their bit position.
 */
using System;
using System.Linq;
using System.Text;
using LantaTo.Utils;

namespace LantaTo.SpecialEfuseStruction.SpecialDialog.utils
{
    public class TVPowerOnDynamicPart
    {
        private byte _KeyIndexOffset;
        private byte _KeyIndexLength;

        private byte _TvAddrOffset;
        private byte _TvAddrLength;

        private bool _TvAddrEndianness;

        private byte _TvAddrStartOffset;
        private byte[] _TvAddrMask;

        private byte[] _DataArray;

        
        public static TVPowerOnDynamicPart initialWithDataArray(byte[] data)
        {
            // The five fixed bytes must be present before the mask size can be worked out from
            // bytes 3 and 4.
            if(data == null 
                || data.Length < 5)
            {
                return null;            // invalidate data
            }
            
            byte keyIndexOffset = data[0];
            byte keyIndexLength = data[1];

            byte tvAddrOffset = data[2];
            byte tvAddrLength = (byte)(data[3] & 0x7F);
            bool tvAddrEndianness = ((data[3] & 0x80) != 0);

            byte tvAddrStartOffset = data[4];

            // The mask spans from the byte holding bit tvAddrStartOffset to the byte holding the
            // last mask bit. Start 3 with length 10 gives 20 / 8 - 0 = 2 bytes; start 10 with
            // length 4 gives 21 / 8 - 1 = 1 byte.
            int tvAddrMaskByteLength = (tvAddrLength + tvAddrStartOffset + 7) / 8 - tvAddrStartOffset / 8;
            // Any extra or missing trailing bytes reject the whole input.
            if(data.Length != (5 + tvAddrMaskByteLength))
            {
                return null;            // invalidate data
            }


            TVPowerOnDynamicPart part = new TVPowerOnDynamicPart();
            part.KeyIndexOffset = keyIndexOffset;
            part.KeyIndexLength = keyIndexLength;

            part.TvAddrOffset = tvAddrOffset;
            part.TvAddrLength = tvAddrLength;

            part.TvAddrEndianness = tvAddrEndianness;

            part.TvAddrStartOffset = tvAddrStartOffset;


            byte[] binaryTvAddrMask = new byte[tvAddrMaskByteLength];
            Array.Copy(data, 5, binaryTvAddrMask, 0, tvAddrMaskByteLength);
            // Pulls out the tvAddrLength mask bits; the stored bytes begin at the start offset's
            // byte, so the bits begin at tvAddrStartOffset % 8 within them.
            part.TvAddrMask = BinaryReplaceUtil.L_BinarySubDataArray(binaryTvAddrMask, tvAddrStartOffset % 8, tvAddrLength);

            // DataArray keeps the packed form in a new array, apart from the caller's array.
            part.DataArray = new byte[data.Length];
            Array.Copy(data, part.DataArray, data.Length);
            return part;
        }

        public TVPowerOnDynamicPart()
        {
        }

        public TVPowerOnDynamicPart(
            byte keyIndexOffset, 
            byte keyIndexLength, 
            byte tvAddrOffset,
            byte tvAddrLength,
            bool tvAddrEndianness,
            byte tvAddrStartOffset,
            byte[] tvAddrMask)
        {
            this.KeyIndexOffset = keyIndexOffset;
            this.KeyIndexLength = keyIndexLength;

            this.TvAddrOffset = tvAddrOffset;
            this.TvAddrLength = tvAddrLength;

            this.TvAddrEndianness = tvAddrEndianness;

            this.TvAddrStartOffset = tvAddrStartOffset;
            // The mask is copied into a new array, so later changes to the caller's array do not
            // reach this object.
            this.TvAddrMask = new byte[tvAddrMask.Length];
            int tvAddrMaskByteCnt = (tvAddrStartOffset + tvAddrLength + 7) / 8 - tvAddrStartOffset / 8;
            Array.Copy(tvAddrMask, 0, this.TvAddrMask, 0, tvAddrMask.Length);

            // Byte 3 ORs the length with 0x80 for endianness, so TvAddrLength must stay below 128
            // to keep the two apart; parsing splits them with 0x7F and 0x80.
            this.DataArray = new byte[tvAddrMaskByteCnt + 5];
            this.DataArray[0] = this.KeyIndexOffset;
            this.DataArray[1] = this.KeyIndexLength;
            /**
             * byte 2, tv addr offset
             */
            this.DataArray[2] = this.TvAddrOffset;

            /**
             * byte 3, tv addr length and endianness 
             */
            this.DataArray[3] = (byte)(this.TvAddrLength | (TvAddrEndianness? 0x80: 0x00));

            /**
             * byte 4, tv addr start offset
             */
            this.DataArray[4] = this.TvAddrStartOffset;


            /**
             * byte N, tv addr mask
             */
            String binaryTvAddrMask = StringTransform.L_ByteArrayToBinaryString(this.TvAddrMask).Replace(" ", "");
            // Assumes TvAddrMask holds (TvAddrLength + 7) / 8 bytes with the mask in its low bits.
            // Length 10 gives a 16-bit string with 6 leading pad bits to drop, leaving exactly 10.
            int leadingPadBits = (this.TvAddrLength % 8 == 0? 0: 8 - this.TvAddrLength % 8);
            binaryTvAddrMask = binaryTvAddrMask.Substring(leadingPadBits, binaryTvAddrMask.Length - leadingPadBits);

            StringBuilder sbTvAddrMask = new StringBuilder(tvAddrMaskByteCnt * 8);
                //right move tvAddrStartOffset bit
            int expendSize = ((this.TvAddrStartOffset + this.TvAddrLength) % 8 == 0 ? 0 : 8 - (this.TvAddrStartOffset + this.TvAddrLength) % 8);
            // Pads on the left up to the byte boundary after start + length. With start 3 and
            // length 10 that is 8 - 13 % 8 = 3 zeros, then 10 mask bits, then 3 % 8 = 3 trailing
            // zeros: 16 bits in all.
            sbTvAddrMask.Append(BinaryReplaceUtil.expendedZeroString(expendSize));

            sbTvAddrMask.Append(binaryTvAddrMask);

            //left move 8-tvAddrStartOffset bit
            sbTvAddrMask.Append(BinaryReplaceUtil.expendedZeroString(this.TvAddrStartOffset % 8));


            // With left padding, mask and trailing zeros together, the bit string is
            // tvAddrMaskByteCnt * 8 bits long, so it fits the space after byte 4.
            byte[] subArray = StringTransform.L_BinaryStringToByteArray(sbTvAddrMask.ToString());
            // When the size assumption above holds, subArray has tvAddrMaskByteCnt bytes and fills
            // DataArray exactly from index 5 to its end.
            Array.Copy(subArray, 0, this.DataArray, 5, subArray.Length);

        }
        
        

        public override string ToString()
        {
            string str = "KeyIndexOffset: 0x" + KeyIndexOffset.ToString("X") + 
                            ", KeyIndexLength: 0x" + KeyIndexLength.ToString("X") + 
                            ", TvAddrOffset: 0x" + TvAddrOffset.ToString("X") + 
                            ", TvAddrLength: 0x" + TvAddrLength.ToString("X") + 
                            ", TvAddrStartOffset: 0x" + TvAddrStartOffset.ToString("X") + 
                            ", AddrEndianness: " + (TvAddrEndianness?"Big-Endian": "Little-Endian") + 
                            ", TvAddrMask: " + StringTransform.B_ByteToString16(TvAddrMask);
            return str;
        }
    

    



        public byte KeyIndexLength
        {
            get { return _KeyIndexLength; }
            set { _KeyIndexLength = value; }
        }

        public byte KeyIndexOffset
        {
            get { return _KeyIndexOffset; }
            set { _KeyIndexOffset = value; }
        }


        public byte TvAddrOffset
        {
            get { return _TvAddrOffset; }
            set { _TvAddrOffset = value; }
        }

        public byte TvAddrLength
        {
            get { return _TvAddrLength; }
            set { _TvAddrLength = value; }
        }

        public bool TvAddrEndianness
        {
            get { return _TvAddrEndianness; }
            set { _TvAddrEndianness = value; }
        }





        public byte TvAddrStartOffset
        {
            get { return _TvAddrStartOffset; }
            set { _TvAddrStartOffset = value; }
        }

        public byte[] TvAddrMask
        {
            get { return _TvAddrMask; }
            set { _TvAddrMask = value; }
        }

        public byte[] DataArray
        {
            set { _DataArray = value; }
            get { return _DataArray; }
        }
    }
}
