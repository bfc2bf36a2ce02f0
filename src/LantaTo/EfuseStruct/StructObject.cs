/*
 * Mutable record for one struct member: its type, name, comment, array count, starting bit offset
 * and bit length, each read and written through a plain property.
 */
using System;

namespace LantaTo.EfuseStruct
{
    public class StructObject
    {
        /// <summary>
        /// No setter checks its value, so the three ints default to zero and may hold any value,
        /// including negatives or an offset plus length past the data.
        /// </summary>
        private String mVarType;
        private String mVarName;
        private String mVarComment;
        private int mArrayCount;
        private int mStartBitOffset;
        private int mBitLength;

        public String VarType
        {
            get { return mVarType; }
            set { mVarType = value; }
        }
        public String VarName
        {
            get { return mVarName; }
            set { mVarName = value; }
        }
        public String VarComment
        {
            get { return mVarComment; }
            set { mVarComment = value; }
        }
        public int ArrayCount
        {
            get { return mArrayCount; }
            set { mArrayCount = value; }
        }
        public int StartBitOffset
        {
            get { return mStartBitOffset; }
            set { mStartBitOffset = value; }
        }
        public int BitLength
        {
            get { return mBitLength; }
            set { mBitLength = value; }
        }
    } 
}
