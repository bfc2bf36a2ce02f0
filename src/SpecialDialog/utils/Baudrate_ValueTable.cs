using System;

namespace LantaTo.SpecialEfuseStruction.SpecialDialog.utils
{
    /// <summary>
    /// Holds the table and looks up one group of six consecutive entries in it.
    /// </summary>
    public static class Baudrate_ValueTable
    {
        //波特率对应的值表
        public static String[] ValueTable = {"0x400,0x0,0x0,0x0,0x0,0x0",
                                                    "0x800,0x0,0x0,0x0,0x0,0x0",
                                                    "0xC00,0x0,0x0,0x0,0x0,0x0",
                                                    "0x1000,0x0,0x0,0x0,0x0,0x0",
                                                    "0x1400,0x0,0x0,0x0,0x0,0x0",
                                                    "0x1C00,0x0,0x0,0x0,0x0,0x0",
                                                    "0x2800,0x0,0x0,0x0,0x0,0x0",
                                                    "0x3400,0x0,0x0,0x0,0x0,0x0",
                                                    "0x3C00,0x0,0x0,0x0,0x0,0x0",
                                                    "0x5000,0x0,0x0,0x0,0x0,0x0",
                                                    "0x6800,0x0,0x0,0x0,0x0,0x0",
                                                    "0x7A00,0x0,0x0,0x0,0x0,0x0",
                                                    "0x9C00,0x0,0x0,0x0,0x0,0x0",
                                                    "0xD000,0x0,0x0,0x0,0x0,0x0",
                                                    "0xD400,0x100,0x10,0x0,0x1,0x1",
                                                    "0x100,0x1EC7,0x10,0x0,0x1,0x1"};

        /// <summary>
        /// 通过主频找到匹配的参数2，3，4，5，6,7
        /// </summary>
        public static String[] getMatchArrayOfAddress(String addr)
        {
            int matchLength = 6;
            // Only the last entry of each group of six is compared: with 16 entries, i takes 5 and
            // 11, so entries 12 to 15 are never reached.
            for (int i = matchLength - 1; i < ValueTable.Length; i = i + matchLength)
            {
                // The whole entry string must match exactly, case-sensitive, and a null addr never
                // matches.
                if (ValueTable[i].Equals(addr))
                {
                    String[] ss = new String[matchLength];
                    for (int j = 0; j < matchLength; j++)
                    {
                        // For i = 11 this copies entries 6 to 11, in table order.
                        ss[j] = ValueTable[i - (matchLength - 1) + j];
                    }
                    return ss;
                }
            }

            // Null means no group matched, so callers must check for it.
            return null;
        }

    }

}
