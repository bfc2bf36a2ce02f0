/*
 * Holds the known bytes of a six-byte address and DiffByte, the index of the first known byte. It
 * renders the whole address as colon-separated hex from index 5 down to 0, writing xx for each
 * index it does not hold.
 */
using System.Linq;
using System.Text;

namespace LantaTo.SpecialEfuseStruction.SpecialDialog.utils
{
    public class BDAddress
    {
        private byte[] mAddress;

        private int mDiffByte;

        public BDAddress(byte[] data, int diffByte)
        {
            Address = data;
            DiffByte = diffByte;
        }

        public byte[] Address
        {
            set { mAddress = value; }
            get { return mAddress; }
        }

        public int DiffByte
        {
            set { mDiffByte = value; }
            get { return mDiffByte; }
        }

        public override string ToString()
        {
            StringBuilder sb = new StringBuilder(17);
            int byteCount = Address.Length;
            // Index i maps to Address[i - DiffByte]. For example, bytes AA BB at DiffByte 2 give
            // xx:xx:BB:AA:xx:xx.
            for (int i = 5; i >= 0; i--)
            {
                if (i < DiffByte
                    || i >= DiffByte + byteCount)
                {
                    sb.Append("xx");
                }
                else
                {
                    sb.Append(Address[i - DiffByte].ToString("X2"));
                }
                if (i != 0)
                {
                    sb.Append(":");
                }
            }

            return sb.ToString();
        }
    }
}
