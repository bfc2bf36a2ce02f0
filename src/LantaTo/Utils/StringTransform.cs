/*
 * Converts between byte arrays and the text shown in hex, binary and ASCII views. The B_ and L_
 * prefixes pick the byte order: B_ keeps array order, while L_ reverses it so the last array byte
 * is printed or parsed first. Parsers return null on odd-length input, wrong-length input or a bad
 * digit instead of throwing. The hex and binary formatters pad every byte to a fixed width.
 */
using System;
using System.Text;
using System.Windows.Forms;

namespace LantaTo.Utils
{
    class StringTransform
    {
        //字符串 ASCII字符 "123456" ->byte[] 实际内容为 “1”“2”“3”“4”“5”“6” 按顺序存储到数组中
        public static byte[] ASCIIToByte(String str)
        {
            // UTF-8 matches ASCII for characters below 128; any other character becomes a
            // multi-byte sequence.
            byte[] strArray = Encoding.UTF8.GetBytes(str);
            return strArray;
        }
        /// <summary>
        /// 16进制显示字符串转换为16进制的byte[] 数组，源字符串中无“,” 大端模式,不足前面位补0
        /// </summary>
        /// <param name="str">需要转换的字符串 （16进制字符串，显示使用）</param>
        /// <returns></returns>
        public static byte[] B_String16ToByte(string str)
        {
            // Replace drops every space and every 0x or 0X anywhere in the text, so "0x12 0x34"
            // and "1234" both give {0x12, 0x34}.
            str = str.Replace(" ", "").Replace("0x", "").Replace("0X", "");  //去除空格
            int nLen = str.Length / 2; //确定记录数组长度
            if (str.Length % 2 != 0)     //奇数表示不是完整的16进制数据
                return null;
            byte[] bArray = new byte[nLen];
            for (int i = 0; i < nLen; i++)
            {
                try
                {
                    // A non-hex pair makes Convert.ToByte throw, which ends the parse with null.
                    bArray[i] = Convert.ToByte(str.Substring(i * 2, 2), 16);
                }
                catch
                {
                    return null;
                }
            }
            return bArray;
        }
        /// <summary>
        /// 16进制显示字符串转换为16进制的byte[] 数组，源字符串中无“,” 小端模式,不足前面位补0
        /// </summary>
        /// <param name="str">需要转换的字符串 （16进制字符串，显示使用）</param>
        /// <returns></returns>
        public static byte[] L_String16ToByte(string str)
        {
            str = str.Replace(" ", "").Replace("0x", "").Replace("0X", "");//去除空格
            int nLen = str.Length / 2; //确定记录数组长度
            if (str.Length % 2 != 0)     //奇数表示不是完整的16进制数据
                return null;
            byte[] bArray = new byte[nLen];
            for (int i = 0; i < nLen; i++)
            {
                try
                {
                    // Pairs fill the array from the end: "1234" gives {0x34, 0x12}.
                    bArray[nLen - 1 - i] = Convert.ToByte(str.Substring(i * 2, 2), 16);
                }
                catch
                {
                    return null;
                }
            }
            return bArray;
        }

        /// <summary>
        /// One byte as 1 or 2 hex digits, with or without a leading "0x": "5", "05" and "0x05"
        /// all give 0x05.
        /// </summary>
        public static bool String16ToOneByte(string str, out byte value)
        {
            str = str.Trim();
            if (str.StartsWith("0x", StringComparison.OrdinalIgnoreCase))
                str = str.Substring(2);
            // AllowHexSpecifier accepts only hex digits, so empty text or a value above FF returns
            // false. The earlier Trim is needed because this style permits no surrounding
            // whitespace.
            return byte.TryParse(str, System.Globalization.NumberStyles.AllowHexSpecifier, System.Globalization.CultureInfo.InvariantCulture, out value);
        }

        /// <summary>
        ///1字节数据byte[] 数组转换为Ascii 字符 :1Byte 直接显示为1字符
        /// </summary>
        /// <param name="dz">需要转换为Ascii 字符的数组</param>
        /// <returns></returns>
        public static string ByteToASCII(byte[] dz)
        {
            // ASCIIEncoding replaces each byte above 0x7F with '?'.
            ASCIIEncoding asciEncoding = new ASCIIEncoding();
            string str = asciEncoding.GetString(dz);
            return str;
        }


        /// <summary>
        /// 从1 Byte Array 转换成16进制字符串用于显示 大端模式
        /// </summary>
        /// <param name="dz">需要转换为16进制字符串的数组</param>
        /// <returns></returns>
        public static string B_ByteToString16(byte[] dz)
        {
            string str = "";
            if (dz == null)
                return null;
            // Each byte becomes two upper-case digits and a space, with a leading 0 added when
            // ToString("X") gives one digit. For example, {0x0A, 0xFF} gives "0A FF " with a
            // trailing space; an empty array gives an empty string.
            foreach (byte val in dz)
            {
                //将字节数组转换为16进制字符串,如果是0,则补0.
                if (val.ToString("X").Length > 1)
                    str += val.ToString("X");
                else
                    str = str + "0" + val.ToString("X");
                str += " ";
            }

            return str;
        }

        public static string L_ByteToString16(byte[] dz)
        {
            string str = "";
            byte val = 0;
            if (dz == null)
                return null;

            // Walks from the last byte down: {0x0A, 0xFF} gives "FF 0A ".
            for (int i = dz.Length; i > 0; i--)
            {
                val = dz[i - 1];
                if (val.ToString("X").Length > 1)
                    str += val.ToString("X");
                else
                    str = str + "0" + val.ToString("X");
                str += " ";
            }
            return str;
        }

        public static string L_ByteToListDisplayString16(byte[] dz)
        {
            // Digits run together after a single 0x prefix, in reverse order: {0x0A, 0xFF} gives
            // "0xFF0A". An empty array gives just "0x".
            string str = "0x";
            byte val = 0;

            for (int i = dz.Length; i > 0; i--)
            {
                val = dz[i - 1];
                if (val.ToString("X").Length > 1)
                    str += val.ToString("X");
                else
                    str = str + "0" + val.ToString("X");
            }
            return str;
        }

        public static string B_ByteToListDisplayString16(byte[] dz)
        {
            // Same as the L_ form but in array order: {0x0A, 0xFF} gives "0x0AFF".
            string str = "0x";

            foreach (byte val in dz)
            {
                //将字节数组转换为16进制字符串,如果是0,则补0.
                if (val.ToString("X").Length > 1)
                    str += val.ToString("X");
                else
                    str = str + "0" + val.ToString("X");
            }

            return str;
        }

        /// <summary>
        /// 从8 bytes 中offset byte数据之前的数据；　转换成16进制字符串用于显示　大端模式，按照D1到D0显示的顺序，
        /// </summary>
        /// <param name="dz">需要转换为16进制字符串的数组</param>
        /// <returns></returns>
        public static string L_ByteToString16(byte[] dz, int offset)
        {
            string str = "";
            byte val = 0;
            // Skips the last offset bytes and prints the rest from the highest remaining index
            // down; 8 bytes with offset 2 print dz[5] to dz[0].
            for (int i = dz.Length - offset; i > 0; i--)
            {
                val = dz[i - 1];
                if (val.ToString("X").Length > 1)
                    str += val.ToString("X");
                else
                    str = str + "0" + val.ToString("X");
                str += " ";
            }
            return str;
        }

        public static string B_ByteArrayToBinaryString(byte[] bArr)
        {
            string tmpStr = "";
            // Null or empty input returns null rather than an empty string.
            if (bArr == null || bArr.Length == 0)
                return null;
            // Each byte becomes eight digits, most significant first, followed by a space: {0x05}
            // gives "00000101 ".
            for (int i = 0; i < bArr.Length; i++)
            {
                tmpStr += ByteToBinaryString(bArr[i]);
                tmpStr += " ";
            }

            return tmpStr;
        }

        public static string L_ByteArrayToBinaryString(byte[] bArr)
        {
            string tmpStr = "";
            if (bArr == null || bArr.Length == 0)
                return null;
            for (int i = 0; i < bArr.Length; i++)
            {
                // Same as the B_ form but starting from the last byte.
                tmpStr += ByteToBinaryString(bArr[bArr.Length - 1 - i]);
                tmpStr += " ";
            }

            return tmpStr;
        }

        public static string ByteToBinaryString(byte b)
        {
            String bstr = "";
            byte d = b;
            // Each pass tests the lowest bit: shifting right then left clears it, so d equals d1
            // only when that bit was 0. The digit is prepended, so bits come out most significant
            // first, and the final right shift moves on to the next bit. Example: for 5 the passes
            // give 1, 0, 1 and then zeros, ending as "00000101".
            for (int j = 0; j < 8; j++)
            {
                byte d1 = d;
                d >>= 1;
                d <<= 1;
                if (d == d1)
                {
                    bstr = "0" + bstr;
                }
                else
                {
                    bstr = "1" + bstr;
                }
                d >>= 1;
            }
            return bstr;
        }

        public static string ByteToBinaryString2(byte b)
        {
            String bstr = "";
            byte d = b;
            for (int j = 0; j < 8; j++)
            {
                // d % 2 is an int, which the concatenation turns into "0" or "1"; the output
                // matches ByteToBinaryString.
                bstr = (d % 2) + bstr;
                d >>= 1;
            }
            return bstr;
        }

        public static string ByteToBinaryString3(byte b)
        {
            String bstr = "";
            byte d = b;
            for (int j = 0; j < 8; j++)
            {
                // Same steps and result as ByteToBinaryString2.
                bstr = (d % 2) + bstr;
                d >>= 1;
            }
            return bstr;
        }

        //字符串 显示为2进制字符串 转换为数据 交给SendMessageCls.GenerateSendMessage 发送
        public static byte[] L_BinaryStringToByteArray(string binaryString)
        {
            binaryString = binaryString.Replace(" ", "");   //去除空格
            // Spaces are removed first, so the digit count must be a multiple of eight. Any other
            // count, or a character other than 0 and 1, gives null.
            if (binaryString.Length % 8 != 0)
                return null;
            byte[] dataArray = new byte[binaryString.Length / 8];
            for (int i = 0; i < dataArray.Length; i++)
            {
                try
                {
                    // Groups fill the array from the end: "00000001 00000010" gives {0x02, 0x01}.
                    dataArray[dataArray.Length - 1 - i] = Convert.ToByte(binaryString.Substring(i * 8, 8).Trim(), 2);
                }
                catch
                {
                    return null;
                }
            }

            return dataArray;
        }

        //字符串 显示为2进制字符串 转换为数据 交给SendMessageCls.GenerateSendMessage 发送
        public static byte[] B_BinaryStringToByteArray(string binaryString)
        {
            binaryString = binaryString.Replace(" ", "");   //去除空格
            if (binaryString.Length % 8 != 0)
                return null;
            byte[] dataArray = new byte[binaryString.Length / 8];
            for (int i = 0; i < dataArray.Length; i++)
            {
                try
                {
                    // Groups keep their order: "00000001 00000010" gives {0x01, 0x02}.
                    dataArray[i] = Convert.ToByte(binaryString.Substring(i * 8, 8).Trim(), 2);
                }
                catch
                {
                    return null;
                }
            }

            return dataArray;
        }
    }
}
