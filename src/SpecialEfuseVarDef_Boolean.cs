/*
 * Maps a one-bit field to one of two strings held in DefValue as a string array: index 0 for a
 * clear bit, index 1 for a set bit.
 */
namespace LantaTo.SpecialEfuseStruction
{
    abstract class SpecialEfuseVarDef_Boolean : SpecialEfuseVarDef
    {
        public SpecialEfuseVarDef_Boolean()
        {
            DefLengthBit = 1;
        }

        public override void initialSub(byte[] data, int baseDiffBit)
        {
            // The bit sits at DefDiffBit minus baseDiffBit in data, so DefDiffBit 10 with base 8
            // reads bit 2. Any result other than 1 shows DefValue[0].
            int value = LantaTo.Utils.BinaryReplaceUtil.L_BinarySubData(data, (DefDiffBit - baseDiffBit), DefLengthBit);

            if (value == 1)
            {
                Value = ((string[])DefValue)[1];
            }
            else
            {
                Value = ((string[])DefValue)[0];
            }
        }

        public override byte[] updateDataBySubValue(byte[] data, int baseDiffBit)
        {
            int value = 0;
            // Only an exact match with DefValue[1] writes 1; any other value writes 0.
            if (getProperty().Value.Equals(((string[])DefValue)[1]))
            {
                value = 1;
            }

            byte[] retData = LantaTo.Utils.BinaryReplaceUtil.L_BinaryReplace(data, value, (DefDiffBit - baseDiffBit), DefLengthBit);
            return retData;
        }
    }
}
