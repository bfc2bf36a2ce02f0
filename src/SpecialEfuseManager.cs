/*
 * Keeps one shared list of special eFuse section objects for the current chip and finds the
 * section that covers a byte offset. initial() creates the single instance and must run before
 * getInstance() returns anything but null. Loading a chip clears the list, then uses reflection
 * over the program's own assembly to create matching types. A type matches when its full name
 * contains this namespace plus the chip string and its parent or grandparent class is
 * SpecialEfuseSection. The last chip string is kept so the list can be rebuilt later.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using LantaTo.EfuseStruct;

namespace LantaTo.SpecialEfuseStruction
{
    class SpecialEfuseManager
    {
        private static SpecialEfuseManager mInstance;
        private Assembly _Assembly;
        private List<SpecialEfuseSection> mSpecialEfuseObjectList;
        private string mLastChipString;

        public static void initial()
        {
            mInstance = new SpecialEfuseManager();
            mInstance.mSpecialEfuseObjectList = new List<SpecialEfuseSection>();
            // LoadFrom on the current assembly's own location gives the assembly whose types are
            // scanned for sections.
            mInstance._Assembly = Assembly.LoadFrom(Assembly.GetAssembly(mInstance.GetType()).Location);
        }

        public static SpecialEfuseManager getInstance()
        {
            return mInstance;
        }

        public void initialSpecialEfuseListByChipInfo(string chipNumber, int firstType, int cutType)
        {
            string chipTypeString = GlobalGenerateEfuseStructObject.getChipTypeString(chipNumber, firstType, cutType);
            initialSpecialEfuseListByChipInfo(chipTypeString);
        }

        public void initialSpecialEfuseList()
        {
            // Rebuilds the list with fresh objects for the last chip; it does nothing before any
            // chip is loaded or after initialAll.
            if (mLastChipString == null)
                return;
            this.initialSpecialEfuseListByChipInfo(mLastChipString);
        }

        public void initialSpecialEfuseListByChipInfo(string chipString)
        {
            mLastChipString = chipString;
            initialSpecailEfuseList();

            string chipClassName = this.GetType().Namespace + "." + chipString;
            Type[] typeArray = _Assembly.GetTypes();
            foreach (Type type in typeArray)
            {
                string str = type.FullName;
                // Contains is a substring test, so nested types, and types whose names merely
                // begin with the chip string, also match.
                if (str.Contains(chipClassName))
                {
                    Type matchedType = _Assembly.GetType(str);
                    // Only types one or two levels below SpecialEfuseSection are created, each
                    // through its parameterless constructor.
                    if (matchedType.BaseType.Equals(typeof(SpecialEfuseSection)) || matchedType.BaseType.BaseType.Equals(typeof(SpecialEfuseSection)))
                    {
                        Object obj = Activator.CreateInstance(matchedType);
                        addToSpecialEfuseList((SpecialEfuseSection)obj);
                    }
                }

            }

        }

        public void initialAll()
        {
            initialSpecailEfuseList();
            mLastChipString = null;
        }

        private void initialSpecailEfuseList()
        {
            this.mSpecialEfuseObjectList.Clear();
        }

        private void addToSpecialEfuseList(SpecialEfuseSection obj)
        {
            mSpecialEfuseObjectList.Add(obj);
        }

        public List<SpecialEfuseSection> getSpecialEfuseList()
        {
            // Returns the live list, which later loads clear and refill.
            return this.mSpecialEfuseObjectList;
        }

        public SpecialEfuseSection getMatchedStructObject(int offset)
        {
            foreach (SpecialEfuseSection obj in mSpecialEfuseObjectList)
            {
                // The byte offset is turned into bits and tested against each section's half-open
                // range. Example: offset 4 is bit 32, which lies inside a section starting at bit
                // 24 with length 16. The first match in list order wins; null is returned when no
                // section covers the offset.
                if ((offset * 8) >= obj.DefStartBitOffset && (offset * 8) < obj.DefStartBitOffset + obj.DefBitLength)
                {
                    return obj;
                }
            }
            return null;
        }
    }
}
