/*
 * Base type for the nodes of a tree that maps a binary config image onto display items. Each node
 * records a display string and colour, a bit range (start offset and length in bits) inside the
 * image, an optional list of child nodes and a detail panel. Subclasses supply panel construction
 * and the reaction to a selection through the abstract methods. This class only stores that state
 * and answers overlap queries on bit ranges.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;

namespace LantaTo.Utils
{
    public abstract class BaseBTConfigObject
    {
        /// <summary>
        /// Change kinds passed to data-change callbacks; the config file reports SPECIAL when a
        /// data section is added or removed.
        /// </summary>
        public static int DATA_CHANGE_TYPE_NORMAL = 0;
        public static int DATA_CHANGE_TYPE_SPECIAL = 1;
        private String mDisplayString;
        /// <summary>
        /// Bit range of this node inside the whole image; both start at 0, so a node that was never
        /// positioned has length zero.
        /// </summary>
        private int mStartOffsetBit = 0;
        private int mLengthBit = 0;
        /// <summary>
        /// Stays null until initialListSubItems or addToListSubItems runs, so getListSubItems
        /// returns null for a node with no children.
        /// </summary>
        private List<BaseBTConfigObject> mSubList;
        private Panel mDetailPanel;
        private System.Drawing.Color mDisplayForeColor = Color.Black;
        private Object _Tag;

        public Object Tag
        {
            get { return _Tag; }
            set { _Tag = value; }
        }

        public abstract void initialDetailPanel();
        public abstract void initialDetailPanelUI();
        public abstract void initialDataSectionSelection(object tag);

        public void setDetailPanel(Panel p)
        {
            this.mDetailPanel = p;
        }
        public Panel getDetailPanel()
        {
            // Builds the panel on the first request; if the subclass override does not assign one
            // through setDetailPanel, null is returned.
            if (mDetailPanel == null)
                this.initialDetailPanel();
            return mDetailPanel;
        }

        public void setStartOffsetBit(int i)
        {
            this.mStartOffsetBit = i;
        }
        public void setLengthBit(int i)
        {
            this.mLengthBit = i;
        }
        public int getStartOffsetBit()
        {
            return mStartOffsetBit;
        }
        public int getLengthBit()
        {
            return mLengthBit;
        }
        /// <summary>
        /// True when the range [start, start+len) overlaps this node's range. For a node at start 8
        /// with length 8, start 4 and len 6 ends at 10 and overlaps, while start 16 and len 4 does
        /// not, because 16 is not below 16.
        /// </summary>
        public Boolean isInclude(int start, int len)
        {
            // A zero-length query never overlaps.
            if (len == 0)
                return false;
            if (start < (this.mStartOffsetBit + this.mLengthBit))
                if (!(start < this.mStartOffsetBit))
                    return true;
                else if ((start + len) > this.mStartOffsetBit)
                    return true;
            return false;
        }

        public String getListDisplayString()
        {
            return this.mDisplayString;
        }
        public void setListDisplayString(String str)
        {
            this.mDisplayString = str;
        }

        public List<BaseBTConfigObject> getListSubItems()
        {
            return this.mSubList;
        }
        public void addToListSubItems(BaseBTConfigObject item)
        {
            if (this.mSubList == null)
                this.initialListSubItems();
            this.mSubList.Add(item);
        }
        public void initialListSubItems()
        {
            // Replaces any existing list, dropping the children added earlier.
            this.mSubList = new List<BaseBTConfigObject>();
        }
        public System.Drawing.Color getListDisplayForeColor()
        {
            return mDisplayForeColor;
        }
        public void setListDisplayForeColor(System.Drawing.Color color)
        {
            this.mDisplayForeColor = color;
        }
    }
}
