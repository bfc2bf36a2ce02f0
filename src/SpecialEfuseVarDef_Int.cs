/*
 * Treats a field of DefLengthBit bits as a plain integer, read into Value and written back from
 * the property.
 */
namespace LantaTo.SpecialEfuseStruction
{
    abstract class SpecialEfuseVarDef_Int : SpecialEfuseVarDef
    {
        public override void initialSub(byte[] data, int baseDiffBit)
        {
            int value = LantaTo.Utils.BinaryReplaceUtil.L_BinarySubData(data, (DefDiffBit - baseDiffBit), DefLengthBit);

            Value = value;
        }

        public override byte[] updateDataBySubValue(byte[] data, int baseDiffBit)
        {
            // The property value must be a boxed int, or the cast throws InvalidCastException.
            int value = (int)getProperty().Value;
            byte[] retData = LantaTo.Utils.BinaryReplaceUtil.L_BinaryReplace(data, value, (DefDiffBit - baseDiffBit), DefLengthBit);
            return retData;
        }

    }
}
