/*
 * Colours a bit range inside RichTextBox views of a byte buffer. One view shows each byte as eight
 * binary digits plus a separator; the other shows it as two hex digits plus a separator. Each
 * method splits the range into a partial head byte, a partial tail byte and the run of whole bytes
 * between them. It then selects each piece's characters and sets the selection's back or text
 * colour. Bit offsets count from the least significant bit of a byte, while its digits are printed
 * most significant first, so a lower bit maps to a later character. Each call leaves the control's
 * selection on the last piece it coloured.
 */
using System.Windows.Forms;
using System.Drawing;

namespace LantaTo.Utils
{
    class RichTextColorUtil
    {
        /// <summary>
        /// Both methods treat any type value other than TYPE_COLOR_BACK as text colour.
        /// </summary>
        public const int TYPE_COLOR_BACK = 0;
        public const int TYPE_COLOR_TEXT = 1;

        /// <summary>
        /// 将Binary类型的字符串的选择的具体数据区域的字体颜色或背景颜色按照指定颜色设置
        /// </summary>
        /// Param bitStart：开始的比特位置
        /// Param bitLen：长度（比特）
        /// Param type：设置字体颜色或是背景颜色，0代表背景颜色，1代表字体颜色
        /// Param color : 设置的颜色
        /// Param rtbBinary
        public static void setBitStartAndLengthOfBinary(int bitStart, int bitLen, int type, Color color, RichTextBox rtbBinary)
        {
            if (bitLen == 0)
            {
                return;
            }

            //先判断开始是否对齐，需要要忽略对齐的部分
            if (bitStart % 8 != 0)
            {
                // Head byte, used when bitStart is not on a byte boundary. Example: bitStart 3,
                // bitLen 2 ends inside the same byte, so startRemainderBit is 5, endRemomandBit is
                // 3, startPos is 3 and selectLen is 2. That gives characters 3 and 4 of byte 0,
                // the digits for bits 4 and 3.
                int startRemainderBit = 8 - (bitStart % 8);     //开始位置比特是为对齐的剩余比特数
                int endRemomandBit = 0;                                      //结束位置比特是为对齐的剩余比特数
                if ((bitStart + bitLen) / 8 == (bitStart / 8))
                {
                    endRemomandBit = 8 - ((bitStart + bitLen) % 8); //结束位置比特是为对齐的剩余比特数
                }

                // Within the byte the selection starts endRemomandBit characters in, because the
                // digits for the highest bits come first; startPos / 8 then adds one separator for
                // each byte before it.
                int startPos = bitStart / 8 * 8 + endRemomandBit;   //设置为对齐的字体颜色或背景的起始位置
                startPos = startPos + startPos / 8;  //转换为实际窗口显示的数据坐标位置

                int selectLen = startRemainderBit - endRemomandBit; //选择的字体颜色的长度

                rtbBinary.Select(startPos, selectLen);
                if (type == TYPE_COLOR_BACK)
                {
                    rtbBinary.SelectionBackColor = color;
                }
                else
                {
                    rtbBinary.SelectionColor = color;
                }
            }

            //判断结束的
            if ((bitStart + bitLen) % 8 != 0 && (bitStart % 8 == 0 || !((bitStart + bitLen) / 8 == (bitStart / 8))))
            {
                // Tail byte, used only when the end is unaligned and the head branch has not
                // already covered a range lying inside one byte; startNonativeBit stays 0 whenever
                // the start is aligned. Example: end bit 13 leaves 5 bits in byte 1, so
                // endRemomandBit is 3 and startPos is 8 + 3 + 1 = 12. That selects the last 5
                // digits of byte 1, bits 12 down to 8.
                int endRemomandBit = 8 - ((bitStart + bitLen) % 8); //结束位置比特是为对齐的剩余比特数

                int startNonativeBit = 0;
                if ((bitStart + bitLen) / 8 == (bitStart / 8))
                {
                    startNonativeBit = bitStart % 8;                        //开始位置比特对齐距离
                }

                int selectLen = (bitStart + bitLen) % 8 - startNonativeBit; //选择的字体颜色的长度
                int startPos = (bitStart + bitLen) / 8 * 8 + endRemomandBit;        //设置为对齐的字体颜色或背景的起始位置
                startPos = startPos + startPos / 8;  //转换为实际窗口显示的数据坐标位置

                if (selectLen > 0)
                {
                    rtbBinary.Select(startPos, selectLen);
                    if (type == TYPE_COLOR_BACK)
                    {
                        rtbBinary.SelectionBackColor = color;
                    }
                    else
                    {
                        rtbBinary.SelectionColor = color;
                    }
                }
            }

            //计算完整的字节需要设置的字体颜色或背景色的位置和长度
            int completeStart = (bitStart + 7) / 8;               //第一个完整字节的起始位置（按字节）
            // Whole bytes run from the first byte boundary at or after bitStart to the last
            // boundary at or before the end. Example: bitStart 3, bitLen 21 gives completeStart 1
            // and completeLen 2, so characters 9 to 25 are selected; the minus one drops the
            // trailing separator. With no whole byte, completeLen is 0 or negative, selectLen1 is
            // not positive, and nothing is selected.
            int completeLen = (bitStart + bitLen) / 8 - completeStart; //完整字节的个数

            int startPos1 = completeStart * 8 + completeStart;      //设置为对齐的字体颜色或背景的起始位置
            int selectLen1 = completeLen * 8 + completeLen -1;

            if (selectLen1 > 0)
            {
                rtbBinary.Select(startPos1, selectLen1);
                if (type == TYPE_COLOR_BACK)
                {
                    rtbBinary.SelectionBackColor = color;
                }
                else
                {
                    rtbBinary.SelectionColor = color;
                }
            }

            
        }

        /// <summary>
        /// Hex view version. Partial head and tail bytes are widened to every hex digit they touch,
        /// so colouring is per nibble, not per bit.
        /// </summary>
        public static void setBitStartAndLengthOfRadix(int bitStart, int bitLen, int type, Color color, RichTextBox rtbRadix)
        {
            if (bitLen == 0)
            {
                return;
            }

            //先判断开始是否对齐，需要要忽略对齐的部分
            if (bitStart % 8 != 0)
            {
                int startRemainderBit = 8 - (bitStart % 8);     //开始位置比特是为对齐的剩余比特数
                int endRemomandBit = 0;                                      //结束位置比特是为对齐的剩余比特数
                if ((bitStart + bitLen) / 8 == (bitStart / 8))
                {
                    endRemomandBit = 8 - ((bitStart + bitLen) % 8); //结束位置比特是为对齐的剩余比特数
                }

                // Head byte in the hex view, where each byte takes three characters;
                // endRemomandBit / 4 moves the start to the low digit when the untouched top bits
                // fill the high nibble. Example: bitStart 1, bitLen 2 (bits 1 and 2) gives
                // endRemomandBit 5, startPos 1 and selectLen 6/4 - 5/4 + 1 = 1, so only the low
                // digit. Bits 3 and 4 straddle both nibbles and select both digits.
                int startPos = bitStart / 8 * 2 + endRemomandBit / 4;   //设置为对齐的字体颜色或背景的起始位置
                startPos = startPos + startPos / 2;                 //转换为实际窗口显示的数据坐标位置

                int selectLen = (startRemainderBit - 1) / 4 - endRemomandBit / 4 + 1; //选择的字体颜色的长度

                rtbRadix.Select(startPos, selectLen);
                if (type == TYPE_COLOR_BACK)
                {
                    rtbRadix.SelectionBackColor = color;
                }
                else
                {
                    rtbRadix.SelectionColor = color;
                }
            }

            //判断结束的
            if ((bitStart + bitLen) % 8 != 0 && (bitStart % 8 == 0 || !((bitStart + bitLen) / 8 == (bitStart / 8))))
            {
                int endRemomandBit = 8 - ((bitStart + bitLen) % 8); //结束位置比特是为对齐的剩余比特数

                int startNonativeBit = 0;
                if ((bitStart + bitLen) / 8 == (bitStart / 8))
                {
                    startNonativeBit = bitStart % 8;                        //开始位置比特对齐距离
                }

                // The tail length rounds the touched bits up to whole digits. End bit 11 leaves 3
                // bits in byte 1 and gives one digit at startPos 2 + 1 + 1 = 4, the low digit. End
                // bit 13 leaves 5 bits and selects both digits from position 3.
                int selectLen = ((bitStart + bitLen) % 8 - startNonativeBit + 3) / 4; //选择的字体颜色的长度
                int startPos = (bitStart + bitLen) / 8 * 2 + endRemomandBit / 4;        //设置为对齐的字体颜色或背景的起始位置
                startPos = startPos + startPos / 2;  //转换为实际窗口显示的数据坐标位置

                if (selectLen > 0)
                {
                    rtbRadix.Select(startPos, selectLen);
                    if (type == TYPE_COLOR_BACK)
                    {
                        rtbRadix.SelectionBackColor = color;
                    }
                    else
                    {
                        rtbRadix.SelectionColor = color;
                    }
                }
            }

            //计算完整的字节需要设置的字体颜色或背景色的位置和长度
            int completeStart = (bitStart + 7) / 8;               //第一个完整字节的起始位置（按字节）
            int completeLen = (bitStart + bitLen) / 8 - completeStart; //完整字节的个数

            // Whole bytes are handled as in the binary view, at three characters each, with the
            // last separator excluded.
            int startPos1 = completeStart * 2 + completeStart;      //设置为对齐的字体颜色或背景的起始位置
            int selectLen1 = completeLen * 2 + completeLen - 1;

            if (selectLen1 > 0)
            {
                rtbRadix.Select(startPos1, selectLen1);
                if (type == TYPE_COLOR_BACK)
                {
                    rtbRadix.SelectionBackColor = color;
                }
                else
                {
                    rtbRadix.SelectionColor = color;
                }
            }

        }

        public static void clearSlectionColor(RichTextBox rtb)
        {
            // Selecting everything and restoring the control's own colours clears both kinds of
            // highlight; the whole text stays selected afterwards.
            rtb.SelectAll();
            rtb.SelectionBackColor = rtb.BackColor;
            rtb.SelectionColor = rtb.ForeColor;
        }
    }
}
