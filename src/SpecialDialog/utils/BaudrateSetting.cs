/*
 * Pairs four raw setting bytes with the baud rate and error-rate text of the matching row in
 * Baudrate_ValueTable. An instance is built either from the bytes, by a table lookup, or straight
 * from a table row.
 */
using System;
using LantaTo.Utils;

namespace LantaTo.SpecialEfuseStruction.SpecialDialog.utils
{
    public class BaudrateSetting
    {
        private string _Baudrate;
        private string _ErrorRate;
        private byte[] _DataArray;


        /// <summary>
        /// Gives the key form used for both lookup and display: the hex text from
        /// StringTransform.L_ByteToString16 with its spaces removed and 0x in front.
        /// </summary>
        private string getShowByteString(byte[] data)
        {
            String str = StringTransform.L_ByteToString16(data);
            str = "0x" + str.Replace(" ", "");
            return str;
        }

        public static BaudrateSetting initialWithDataArray(byte[] data)
        {
            if (data == null
                || data.Length != 4)            // Quick fail if there is no writeable data.
            {
                return null;
            }


            BaudrateSetting result = new BaudrateSetting();
            String searchStr = result.getShowByteString(data);
            // Element 0 of the matched row is read as the baud rate and element 4 as the error
            // rate. With no match the method returns null, not a partly filled object.
            String[] array = Baudrate_ValueTable.getMatchArrayOfAddress(searchStr);
            if (array == null)
            {
                return null;
            }

            result.Baudrate = array[0];
            result.ErrorRate = array[4];
            result.DataArray = new byte[4];
            Array.Copy(data, result.DataArray, 4);
            return result;
        }

        public BaudrateSetting()
        {
        }

        /// <summary>
        /// Expects a row with at least six entries, where element 5 holds the hex text of the
        /// setting bytes.
        /// </summary>
        public BaudrateSetting(String[] baudrateArray)
        {
            this.Baudrate = baudrateArray[0];
            this.ErrorRate = baudrateArray[4];
            this.DataArray = StringTransform.L_String16ToByte(baudrateArray[5]);
        }


        public override string ToString()
        {
            string str = "Baudrate: " + Baudrate +
                            ", ErrorRate: " + ErrorRate +
                            ", DataArray: " + getShowByteString(DataArray);
            return str;
        }

        public string Baudrate
        {
            set { _Baudrate = value; }
            get { return _Baudrate; }
        }

        public string ErrorRate
        {
            set { _ErrorRate = value; }
            get { return _ErrorRate; }
        }

        public byte[] DataArray
        {
            set { _DataArray = value; }
            get { return _DataArray; }
        }
    }
}
