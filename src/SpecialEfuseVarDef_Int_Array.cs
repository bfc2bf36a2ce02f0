/*
 * Maps a bit field to a named choice; DefValue holds an IntArrayComboxItem array that pairs each
 * text with its raw value.
 */
namespace LantaTo.SpecialEfuseStruction
{
    abstract class SpecialEfuseVarDef_Int_Array : SpecialEfuseVarDef
    {
        public class IntArrayComboxItem
        {
            public string Text = "";
            public int Value = 0;

            public IntArrayComboxItem(string _Text, int _Value)
            {
                Text = _Text;
                Value = _Value;
            }

            /// <summary>
            /// Returning Text makes items display by name and lets both methods compare them with
            /// the property value as strings.
            /// </summary>
            public override string ToString()
            {
                return Text;
            }
        }

        public override void initialSub(byte[] data, int baseDiffBit)
        {
            int value = LantaTo.Utils.BinaryReplaceUtil.L_BinarySubData(data, (DefDiffBit - baseDiffBit), DefLengthBit);
            IntArrayComboxItem[] tmp = (IntArrayComboxItem[])DefValue;

            // A raw value with no matching item shows "Error selection". The loop has no break, so
            // when values are duplicated the last matching item wins.
            Value = "Error selection";
            for (int i = 0; i < tmp.Length; i++)
            {
                if (tmp[i].Value == value)
                {
                    Value = tmp[i].ToString();
                }
            }
        }

        public override byte[] updateDataBySubValue(byte[] data, int baseDiffBit)
        {
            // Text with no matching item writes 0, and duplicate texts resolve to the last
            // matching item.
            int value = 0;
            IntArrayComboxItem[] tmp = (IntArrayComboxItem[])DefValue;

            for (int i = 0; i < tmp.Length; i++)
            {
                if (getProperty().Value.Equals(tmp[i].ToString()))
                {
                    value = tmp[i].Value;
                }
            }

            byte[] retData = LantaTo.Utils.BinaryReplaceUtil.L_BinaryReplace(data, value, (DefDiffBit - baseDiffBit), DefLengthBit);
            return retData;
        }
    }
}
