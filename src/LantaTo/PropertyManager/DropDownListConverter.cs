/*
 * Makes a PropertyGrid show a fixed drop-down for a string property. The standard values are
 * exclusive, so only the listed labels can be chosen and none can be typed.
 */
using System;
using System.ComponentModel;
using System.Globalization;

namespace LantaTo.PropertyManager
{
    /// <summary>
    /// Offers the given items as a fixed drop-down; the value chosen is the item's label text.
    /// </summary>
    public class DropDownListConverter : StringConverter
    {
        private object[] mItems;

        public DropDownListConverter(object[] items)
        {
            mItems = items;
        }

        public override bool GetStandardValuesSupported(ITypeDescriptorContext context)
        {
            return true;
        }

        public override bool GetStandardValuesExclusive(ITypeDescriptorContext context)
        {
            return true;
        }

        public override StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
        {
            // The labels are rebuilt from each item's ToString on every call, so they follow any
            // change in the items' text.
            String[] labels = new String[mItems.Length];
            for (int i = 0; i < mItems.Length; i++)
            {
                labels[i] = mItems[i].ToString();
            }
            return new StandardValuesCollection(labels);
        }
    }
}
