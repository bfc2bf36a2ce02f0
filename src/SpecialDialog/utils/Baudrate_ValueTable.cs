/*
 * Keeps a fixed table of sixteen rows, each six comma-separated hex entries, and returns the split
 * entries of the first row whose sixth entry equals the given string, or null when none does.
 */
using System;

namespace LantaTo.SpecialEfuseStruction.SpecialDialog.utils
{
    /// <summary>
    /// Holds the table and looks up one row of six comma-separated entries in it.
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
            // Each row holds matchLength comma-separated entries; only the last one is compared.
            for (int i = 0; i < ValueTable.Length; i++)
            {
                // Split returns a new array on each call, so a caller changing the returned array
                // leaves ValueTable unchanged.
                String[] ss = ValueTable[i].Split(',');
                // The comparison is exact, case-sensitive text, so "0x01" or "0X1" won't match
                // "0x1"; many rows end in "0x0", so the first wins: "0x0" returns the first row,
                // "0x1" the "0xD400" row.
                if (ss[matchLength - 1].Equals(addr))
                {
                    return ss;
                }
            }

            // Reached for any unmatched input, including null, since Equals(null) is false.
            return null;
        }

    }

}
