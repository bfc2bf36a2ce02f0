/*
 * Holds one makefile variable as a name and value string pair, both starting empty.
 */
using System;

namespace LantaTo.EfuseStruct
{
    class MakefileObject
    {
        private String mVarName;
        private String mVarValue;
        public String VarName
        {
            get { return mVarName; }
            set { mVarName = value; }
        }
        public String VarValue
        {
            get { return mVarValue; }
            set { mVarValue = value; }
        }

        /// <summary>
        /// Empty strings rather than null let callers read either property before any setter runs.
        /// </summary>
        public MakefileObject()
        {
            mVarName = "";
            mVarValue = "";
        }
    }
}
