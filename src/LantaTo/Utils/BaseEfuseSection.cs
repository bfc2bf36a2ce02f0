/*
 * Abstract holder for one block of efuse bytes. initial copies the bytes, records their position
 * and a difference offset, then calls the subclass hooks that build child sections and display
 * items. Subclasses report edits and selections through the notify methods, which pass them, along
 * with the entry count, to the callbacks given to initial.
 */
using System;



using System.Windows.Forms;

namespace LantaTo.Utils
{
    public abstract class BaseEfuseSection : BaseBTConfigObject
    {
        public delegate void NotifyEfuseSectionDataChangedCallback(byte[] data, int efuseListCount);
        public delegate void NotifyVariableSelectCallback(int bitDiff, int bitLength, object tag);

        public static int SUCCESS = 0;
        public static int ERROR_CODE_HEADER_LENGTH_ERROR = 1;
        public static int ERROR_CODE_DATA_LENGTH_ERROR = 2;

        public byte[] mData;
        public int mEfuseEntryCount;

        private NotifyEfuseSectionDataChangedCallback mCallback;
        private NotifyVariableSelectCallback mVariableCallback;
        public int mCurrentEfuseDiffOffset = 0;

        public abstract override void initialDetailPanel();
        public abstract override void initialDetailPanelUI();
        
        public int initial(byte[] data, int startOffset, int diff, NotifyEfuseSectionDataChangedCallback callback, NotifyVariableSelectCallback variableCallback, int efuseCnt)
        {
            // Stored before the empty check, so the count is set even when initial fails.
            mEfuseEntryCount = efuseCnt;

            if (data.Length == 0)
                return ERROR_CODE_HEADER_LENGTH_ERROR;
            mCurrentEfuseDiffOffset = diff;
            // A nonzero diff marks the section by painting it red.
            if (diff != 0)
                this.setListDisplayForeColor(System.Drawing.Color.Red);
            mCallback = callback;
            mVariableCallback = variableCallback;
            // startOffset is used directly as a bit offset, while the length is the byte count
            // times 8.
            this.setStartOffsetBit(startOffset);
            mData = new byte[data.Length];
            System.Array.Copy(data, 0, mData, 0, mData.Length);
            this.setLengthBit(data.Length * 8);
            // The hooks run after mData and the range are set, child sections first and display
            // items second.
            this.initialSubEfuseSection();
            this.initialSubListItem();
            return SUCCESS;
        }
        public abstract void initialSubListItem();
        public abstract void initialSubEfuseSection();

        public byte[] getEfuseSectionRealData()
        {
            // Returns the internal array itself, so any change made by the caller alters this
            // section's data.
            return mData;
        }

        public void updateEfuseSectionByData(byte[] data)
        {
            // Null or empty input leaves the data unchanged; otherwise a copy replaces mData
            // without updating the bit length or notifying anyone.
            if (data == null || data.Length == 0)
                return;
            int len = data.Length;
            mData = new byte[len];
            Array.Copy(data, mData, len);
        }


        public void notifyDataSelectionChanged(int bitDiff, int bitLength, object tag)
        {
            if (mVariableCallback != null)
            {
                mVariableCallback(bitDiff, bitLength, tag);
            }
        }

        /**
         * notify Efuse data change right now
         */
        public void notifyDataChanged()
        {
            // Both overloads do nothing when no callback was given.
            if (mCallback != null)
            {
                mCallback(mData, mEfuseEntryCount);
            }
        }

        /**
         * parameter byte 
         */
        public void notifyDataChanged(byte[] data)
        {
            if (mCallback != null)
            {
                mCallback(data, mEfuseEntryCount);
            }
        }

    }

}
