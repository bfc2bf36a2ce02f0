using System;
using System.ComponentModel;
using System.Drawing.Design;
using LantaTo.PropertyManager;

namespace LantaTo.SpecialEfuseStruction
{
    /// <summary>
    /// One named variable of a special section: a bit field DefLengthBit long that starts
    /// DefDiffBit bits into the section, shown as one Property in the section's grid.
    /// </summary>
    public abstract class SpecialEfuseVarDef
    {
        public String DefVarName;
        public int DefDiffBit;
        public int DefLengthBit;
        public String DefDescription;
        public String DefCategory;
        public Object DefValue;
        public TypeConverter DefConverter;
        public UITypeEditor DefEditor;
        public bool IsVisible = true;
        /// <summary>
        /// The variable is shown when only a part of its bits lies inside the data.
        /// </summary>
        public bool IsAllowSubData = false;

        private Property mProperty;

        /// <summary>
        /// The value shown and edited in the grid.
        /// </summary>
        public Object Value
        {
            get { return getProperty().Value; }
            set { getProperty().Value = value; }
        }

        public abstract void initialSub(byte[] data, int baseDiffBit);
        public abstract byte[] updateDataBySubValue(byte[] data, int baseDiffBit);

        /// <summary>
        /// baseDiffBit is the bit of the section at which data starts; lengthBit is the length of
        /// data.
        /// </summary>
        public virtual bool isVisible(int baseDiffBit, int lengthBit)
        {
            int start = DefDiffBit - baseDiffBit;
            if (IsAllowSubData)
                return start < lengthBit && start + DefLengthBit > 0;
            return start >= 0 && start + DefLengthBit <= lengthBit;
        }

        public void initial(byte[] data, int baseDiffBit)
        {
            IsVisible = isVisible(baseDiffBit, data.Length * 8);
            if (IsVisible)
                initialSub(data, baseDiffBit);
        }

        public Property getProperty()
        {
            if (mProperty == null)
            {
                mProperty = new Property();
                mProperty.Name = DefVarName;
                mProperty.DisplayName = DefVarName;
                mProperty.Description = DefDescription;
                mProperty.Category = DefCategory;
                mProperty.Converter = DefConverter;
                mProperty.Editor = DefEditor;
            }
            return mProperty;
        }
    }
}
