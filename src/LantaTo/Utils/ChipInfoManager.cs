/*
 * Keeps a static table of known chips, each identified by chip number, first type and cut. It
 * derives two views of that table: entries grouped by chip number plus type string, and entries
 * flagged as supporting special customisation. The flags start false and are set only by
 * initialSupportSpecialList, which scans an assembly for types in the special efuse namespace.
 * Until that scan has run, getSupportSpecialArrayList returns an empty list, and the table and its
 * flags are shared by all callers.
 */
using System;
using System.Collections.Generic;
using LantaTo.EfuseStruct;
using LantaTo.SpecialEfuseStruction;
using System.Reflection;


namespace LantaTo.Utils
{
    public class ChipInfoManager
    {
        /// <summary>
        /// Public and mutable; the IsSupport flags written by the scan persist in these instances.
        /// </summary>
        public static ChipInfoItem[] mChipInfoArray = new ChipInfoItem[]{
        new ChipInfoItem("8723", 0, 0, ""),
        new ChipInfoItem("8723", 0, 1, ""),
        new ChipInfoItem("8723", 1, 0, ""),
        new ChipInfoItem("8723", 1, 1, "8723BS, 8723BU"),//Add Company Model: 8723 B
        new ChipInfoItem("8821", 0, 0, ""),//Add Company Model: 8821 A
        new ChipInfoItem("8821", 0, 1, "8721AS, 8721AU"),
        new ChipInfoItem("8761", 0, 0, ""),//Add Company Model: 8761 AT
        new ChipInfoItem("8761", 0, 1, ""),
        new ChipInfoItem("8761", 0, 2, "8761AT"),
        new ChipInfoItem("8761", 0, 3, "8761ATV, 8761AUV, 8761AW"),


        //New 8703B
        new ChipInfoItem("8703", 1, 0, ""),
        new ChipInfoItem("8703", 1, 1, ""),

        // 8822B
        new ChipInfoItem("8822", 1, 0, ""),
        new ChipInfoItem("8822", 1, 1, ""), ///This is for E cut
        new ChipInfoItem("8822", 1, 2, "8822BE, 8822BS, 8822BU, 8822BEH"), //8822B

        // 8723D
        new ChipInfoItem("8723", 3, 0, ""),
        new ChipInfoItem("8723", 3, 1, ""),
        new ChipInfoItem("8723", 3, 2, ""),
        };


        /**
        * 取需支持的芯片的列表，按型号及版本归类
        */
        public static System.Collections.Hashtable getSupportChipArrayByChipNumWithFirstType()
        {
            // Hashtable keeps no key order, but within each list the entries keep table order; for
            // example, every entry with chip number 8822 and first type 1 shares one key, listed
            // in cut order 0, 1, 2.
            System.Collections.Hashtable map = new System.Collections.Hashtable();
            foreach (ChipInfoItem item in mChipInfoArray)
            {
                string itemKey = item.getChipNumWithFirstTypeString();
                if (!map.ContainsKey(itemKey))
                {
                    map.Add(itemKey, new List<ChipInfoItem>());
                }
                List<ChipInfoItem> list = (List<ChipInfoItem>)map[itemKey];
                list.Add(item);
            }
            return map;
        }
        /**
        * 取支持Special定制化功能的列表
        */
        public static List<ChipInfoItem> getSupportSpecialArrayList()
        {
            List<ChipInfoItem> list = new List<ChipInfoItem>();
            foreach (ChipInfoItem item in mChipInfoArray)
            {
                // Reflects only the flags set by an earlier initialSupportSpecialList call.
                if (item.IsSupport)
                {
                    list.Add(item);
                }
            }
            return list;
        }
        /***
         * initial SupportSpecial List
         */
        public static void initialSupportSpecialList(Assembly _Assembly)
        {
            // The namespace comes from the singleton instance's runtime type, so it follows
            // wherever that type is declared.
            String nsStr = SpecialEfuseManager.getInstance().GetType().Namespace;

            foreach (Type tp in _Assembly.GetTypes())
            {
                string str = tp.FullName;
                // These are substring tests, not exact matches: any type whose full name contains
                // the namespace is checked, and a chip is marked when its ToString name, prefixed
                // by the namespace and a dot, appears anywhere in the type name.
                if (str.Contains(nsStr))
                {
                    foreach (ChipInfoItem item in mChipInfoArray)
                    {
                        String i = item.ToString();
                        String cfg = nsStr + "." + i;
                        if (str.Contains(cfg))
                        {
                            item.IsSupport = true;
                            // Each type marks at most the first matching table entry, and flags
                            // are never cleared.
                            break;
                        }
                    }
                }
            }
        }

    }

    public class ChipInfoItem
    {
        public string ChipNumber = "";
        public int FirstType = 0;
        public int CutType = 0;
        public string UserName = "";
        public bool IsSupport = false;
        public ChipInfoItem(string _ChipNumber, int _FirstType, int _CutType, string _UserName)
        {
            ChipNumber = _ChipNumber;
            FirstType = _FirstType;
            CutType = _CutType;
            UserName = _UserName;
        }
        public override string ToString()
        {
            // The name returned here is what the assembly scan matches type names against.
            return GlobalGenerateEfuseStructObject.getChipTypeString(ChipNumber, FirstType, CutType);
        }
        public string getChipNumWithFirstTypeString()
        {
            // Grouping key: the chip number followed by the upper-cased type string for FirstType.
            return this.ChipNumber + GlobalGenerateEfuseStructObject.getTypeString(FirstType).ToUpper();
        }
    }

}
