/*
 * Reads and writes bit fields inside byte arrays. It turns the bytes into strings of binary
 * digits, splices or slices those strings, and converts them back to bytes through
 * StringTransform. B_ methods count the bit offset from the left end of the digit string, and L_
 * methods count it from the right end. Both use the same size rule, through getBytePosition, that
 * the source must hold enough whole bytes for offset plus length. The int helpers move between an
 * int and four bytes in either byte order, and L_BinarySubData chains a slice with L_bytesToInt;
 * all members are static and share no state.
 */
using System;
using System.Linq;
using System.Text;

namespace LantaTo.Utils
{
    internal class BinaryReplaceUtil
    {
        /// <summary>
        /// 数据替换、大端
        /// </summary>
        /// <param name="sourceData">源字节数组</param>
        /// <param name="replaceData">待替换字节数组</param>
        /// <param name="startOffset">替换数据偏移</param>
        /// <param name="length">替换数据长度</param>
        /// <returns></returns>
        public static byte[] B_BinaryReplace(byte[] sourceData, byte[] replaceData, int startOffset, int length)
        {
            // A field of length bits starting at bit startOffset needs
            // ceil((startOffset+length)/8) source bytes, and the replacement must hold at least
            // ceil(length/8) bytes; for example, offset 3 and length 10 need 2 source bytes and 2
            // replacement bytes.
            int maxLength = getBytePosition(startOffset + length);
            int replaceMaxLength = getBytePosition(length);
            if (sourceData.Length < maxLength ||
                replaceData.Length < replaceMaxLength)
            {
                // A source or replacement that is too short is reported by returning null rather
                // than by throwing, so callers have to test the result.
                return null;
            }
            // A zero-length field also yields null, even when the size check passed.
            if (length == 0)
            {
                return null;
            }
            // Spaces are stripped so that each character index in the string stands for exactly
            // one bit position.
            string sourceData1 = StringTransform.B_ByteArrayToBinaryString(sourceData).Replace(" ", "");
            // Only the last length digits of the replacement string are spliced in: with a 2-byte
            // replacement and length 5, these are the digits at indexes 11 to 15.
            string replaceData1 = StringTransform.B_ByteArrayToBinaryString(replaceData).Replace(" ", "");
            //截取待替换数据长度
            string parseData = replaceData1.Substring(replaceData1.Length - length, length);
            //替换后的二进制字符串
            string target1 = B_ReplaceString(sourceData1, parseData, startOffset, length);
            // B_ReplaceString keeps the source string's length, so the rebuilt array carries as
            // many bits as the source did.
            byte[] target = StringTransform.B_BinaryStringToByteArray(target1);
            return target;
        }

        /// <summary>
        /// 数据替换、小端
        /// </summary>
        /// <param name="sourceData">源字节数组</param>
        /// <param name="replaceData">待替换字节数组</param>
        /// <param name="startOffset">替换数据偏移</param>
        /// <param name="length">替换数据长度</param>
        /// <returns></returns>
        public static byte[] L_BinaryReplace(byte[] sourceData, byte[] replaceData, int startOffset, int length)
        {
            // Same size and zero-length rules as B_BinaryReplace; only the string conversions and
            // the direction of the splice differ.
            int maxLength = getBytePosition(startOffset + length);
            int replaceMaxLength = getBytePosition(length);
            if (sourceData.Length < maxLength ||
                replaceData.Length < replaceMaxLength)
            {
                return null;
            }
            if (length == 0)
            {
                return null;
            }
            // Here the offset counts from the right end of the digit string, so bit 0 is the last
            // character; see L_ReplaceString for the split.
            string sourceData1 = StringTransform.L_ByteArrayToBinaryString(sourceData).Replace(" ", "");
            string replaceData1 = StringTransform.L_ByteArrayToBinaryString(replaceData).Replace(" ", "");
            //截取待替换数据长度
            string parseData = replaceData1.Substring(replaceData1.Length - length, length);
            //替换后的二进制字符串
            string target1 = L_ReplaceString(sourceData1, parseData, startOffset, length);
            byte[] target = StringTransform.L_BinaryStringToByteArray(target1);
            return target;
        }
        /// <summary>
        /// 数据替换、小端、替换数据为整数类型
        /// </summary>
        /// <param name="sourceData">源字节数组</param>
        /// <param name="replaceData">待替换字节数组</param>
        /// <param name="startOffset">替换数据偏移</param>
        /// <param name="length">替换数据长度</param>
        /// <returns></returns>
        public static byte[] L_BinaryReplace(byte[] sourceData, int replaceData, int startOffset, int length)
        {
            // The int is laid out as four bytes, lowest first. A length over 32 would need more
            // than four replacement bytes, so it fails the size check and returns null.
            return L_BinaryReplace(sourceData, L_intToBytes(replaceData), startOffset, length);
        }
        /// <summary>
        /// 从大端数组中截取需要的数据 大端
        /// </summary>
        /// <param name="sourceData">被解析数组</param>
        /// <param name="startOffset">起始偏移量</param>
        /// <param name="length">要截取的长度</param>
        /// <returns>得到的字节数组</returns>
        public static byte[] B_BinarySubDataArray(byte[] sourceData, int startOffset, int length)
        {
            // Only the source is size-checked here; for example, offset 6 and length 4 need 2
            // bytes.
            int maxLength = getBytePosition(startOffset + length);
            if (sourceData.Length < maxLength)
            {
                return null;
            }
            if (length == 0)
            {
                return null;
            }
            string sourceData1 = StringTransform.B_ByteArrayToBinaryString(sourceData).Replace(" ", "");
            // The big-endian slice reads length digits starting at index startOffset, counted from
            // the left.
            string parseData = sourceData1.Substring(startOffset, length);
            string target1;
            // Zero-padding on the left brings the digit count to a multiple of 8 without changing
            // the value: length 12 gets 4 zeros to make 16 digits, while length 16 is used as is.
            if(length%8!=0)
            {
                target1 = expendedZeroString(8 - length % 8) + parseData;
            }
            else
            {
                target1 = parseData;
            }
            byte[] target = StringTransform.B_BinaryStringToByteArray(target1);
            return target;
        }
        /// <summary>
        /// 从小端数组中截取需要的数据 小端
        /// </summary>
        /// <param name="sourceData">被解析数组</param>
        /// <param name="startOffset">起始偏移量</param>
        /// <param name="length">要截取的长度</param>
        /// <returns>得到的字节数组</returns>
        public static byte[] L_BinarySubDataArray(byte[] sourceData, int startOffset, int length)
        {
            int maxLength = getBytePosition(startOffset + length);
            if (sourceData.Length < maxLength)
            {
                return null;
            }
            if (length == 0)
            {
                return null;
            }
            string sourceData1 = StringTransform.L_ByteArrayToBinaryString(sourceData).Replace(" ", "");
            // The little-endian slice is taken from the right: in a 16-digit string, offset 3 and
            // length 4 start at index 16-7=9 and read indexes 9 to 12, leaving the last 3 digits
            // out.
            string parseData = sourceData1.Substring(sourceData1.Length - (startOffset + length), length);
            string target1;
            // The same left zero-padding as in the big-endian slice, so the digit count becomes a
            // whole number of bytes.
            if (length % 8 != 0)
            {
                target1 = expendedZeroString(8 - length % 8) + parseData;
            }
            else
            {
                target1 = parseData;
            }
            byte[] target = StringTransform.L_BinaryStringToByteArray(target1);
            return target;
        }
        /// <summary>
        /// 从小端数组中截取需要的数据 小端
        /// </summary>
        /// <param name="sourceData">被解析数组</param>
        /// <param name="startOffset">起始偏移量</param>
        /// <param name="length">要截取的长度</param>
        /// <returns>得到的整数</returns>
        public static int L_BinarySubData(byte[] sourceData, int startOffset, int length)
        {
            // A null slice, from a short source or a zero length, is passed on to L_bytesToInt,
            // whose src.Length then throws NullReferenceException.
            byte[] arr = L_BinarySubDataArray(sourceData, startOffset , length );
            return L_bytesToInt(arr);
        }

        //生成指定长度、全部为字符0的字符串
        public static string expendedZeroString(int length)
        {
            // Zero returns at once; a negative length throws from the StringBuilder capacity
            // argument.
            if (length == 0)
            {
                return "";
            }
            StringBuilder sb = new StringBuilder(length);
            for (int l = 0; l < length; l++)
            {
                sb.Append("0");
            }
            return sb.ToString();
        }
        /**
         * 指定替换
         */
        private static string L_ReplaceString(string source, string replace, int start, int len)
        {
            // Three parts keep the total length unchanged: the source up to the field, len
            // replacement digits, then the last start source digits. With 16 digits, start 3 and
            // len 4, that is 9 + 4 + 3.
            StringBuilder sb = new StringBuilder("", source.Length);
            sb.Append(source.Substring(0, source.Length - (start + len)));
            sb.Append(replace.Substring(0, len));
            sb.Append(source.Substring(source.Length - start, start));
            return sb.ToString();
        }

        private static string B_ReplaceString(string source, string replace, int start, int len)
        {
            StringBuilder sb = new StringBuilder("", source.Length);
            // The field begins at index start: with 16 digits, start 3 and len 4 give the first 3
            // source digits, then 4 replacement digits, then the 9 source digits from index 7.
            sb.Append(source.Substring(0, start));
            sb.Append(replace.Substring(0, len));
            sb.Append(source.Substring(start + len, source.Length - (start + len)));
            return sb.ToString();
        }
        /// <summary>
        /// 求位数所占用的字节数（不足一个字节按一个字节计）
        /// </summary>
        /// <param name="offset">偏移量</param>
        /// <returns>占用的字节数</returns>
        private static int getBytePosition(int offset)
        {
            // Rounds up to whole bytes: 12 bits give 1 + 1 = 2, 16 give 2, and 0 gives 0.
            return (offset) / 8 + (((offset) % 8 > 0) ? 1 : 0);
        }

        /// <summary>
        /// 小端处理
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public static byte[] L_intToBytes(int value)
        {
            // The lowest byte goes to index 0, so 0x12345678 becomes 78 56 34 12.
            byte[] src = new byte[4];
            src[3] = (byte)((value >> 24) & 0xFF);
            src[2] = (byte)((value >> 16) & 0xFF);
            src[1] = (byte)((value >> 8) & 0xFF);
            src[0] = (byte)((value) & 0xFF);
            return src;
        }

        public static byte[] B_intToBytes2(int value)
        {
            // The reverse layout of L_intToBytes, highest byte first: 0x12345678 becomes 12 34 56
            // 78.
            byte[] src = new byte[4];
            src[0] = (byte)((value >> 24) & 0xFF);
            src[1] = (byte)((value >> 16) & 0xFF);
            src[2] = (byte)((value >> 8) & 0xFF);
            src[3] = (byte)((value) & 0xFF);
            return src;
        }
        /**
   * byte[]转int
   * 
   * @param src
   *            byte数组
   * @return int数值
   */
        public static int L_bytesToInt(byte[] src)
        {
            return L_bytesToInt(src, 0);
        }
        public static int B_bytesToInt(byte[] src)
        {
            return B_bytesToInt(src, 0);
        }

        /**
         * byte[]转int
         * 
         * @param src
         *            byte数组
         * @param offset
         *            从数组的第offset位开始
         * @return int数值
         */
        public static int L_bytesToInt(byte[] src, int offset)
        {
            int value = 0;
            // Every byte from offset to the end is ORed in, each shifted 8 bits further than the
            // one before, so 01 02 gives 0x0201 and fewer than four bytes leave the high bits
            // zero. C# masks an int shift count to five bits, so a fifth byte would fall back onto
            // the low byte.
            for (int i = offset; i < src.Length; i++)
            {
                value |= ((src[i] << (8 * (i - offset))) & (0xFF << (8 * (i - offset))));
            }
            return value;
        }

        public static int B_bytesToInt(byte[] src, int offset)
        {
            // offset + 3 must be a valid index, or IndexOutOfRangeException is thrown. The bytes
            // 12 34 56 78 give 0x12345678, and a first byte of 0x80 or more gives a negative int.
            int value = ((src[offset] & 0xFF) << 24)
                    | ((src[offset + 1] & 0xFF) << 16)
                    | ((src[offset + 2] & 0xFF) << 8)
                    | (src[offset + 3] & 0xFF);
            return value;
        }

        public static bool temp(byte[] sourceData, byte[] replaceData, int startOffset, int length)
        {
            // Uses the same size rule as the replace methods but answers with a bool, returning
            // true for a zero length.
            int maxLength = getBytePosition(startOffset + length);
            int replaceMaxLength = getBytePosition(length);
            if (sourceData.Length < maxLength ||
                replaceData.Length < replaceMaxLength)
            {
                return false;
            }
            if (length == 0)
            {
                return true;
            }
            
            int target;
            int startByte = getBytePosition(startOffset);
            int endByte = maxLength;
            string parseData;
            string replaceBits;
            int tempCount = 0;
            for (int startPos = 0; startPos <= (endByte - startByte); startPos++)
            {
                target = startByte + startPos;
                int bitCount;
                if (target > startOffset + length)
                {
                    bitCount = (target * 8 - (startOffset + tempCount));
                }
                else
                {
                    bitCount = (length - tempCount);
                }
                parseData = StringTransform.ByteToBinaryString(sourceData[target -1]);
                replaceBits = StringTransform.ByteToBinaryString(replaceData[startPos]);

                StringBuilder sb = new StringBuilder();

                sb.Replace(parseData, replaceBits, startOffset + tempCount, bitCount);
                tempCount += bitCount;
            }
            return true;
        }
    }
}
