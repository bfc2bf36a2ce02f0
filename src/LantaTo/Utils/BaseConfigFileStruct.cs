/*
 * Parses a config image made of a 6-byte header (4 signature bytes, then a 2-byte body length)
 * followed by consecutive data sections, and later rebuilds the bytes from those sections. initial
 * must run first: it stores the two callbacks, checks lengths, creates a BaseDataSection for each
 * section and builds the display children. The sections forward their change and selection events
 * through the private relay methods to those callbacks. removeDataEntry and addToDataEntry edit
 * the section list and report a SPECIAL change, and getConfigFileRealData serialises the current
 * list, rewriting the length field to match.
 */
using System;

using System.Collections.Generic;


using System.Windows.Forms;

namespace LantaTo.Utils
{
    class BaseConfigFileStruct : BaseBTConfigObject
    {
        public delegate void NotifyConfigFileDataChangedCallback(int type);
        public delegate void NotifyVariableSelectCallback(int bitDiff, int bitLength, object tag);
        /// <summary>
        /// Byte sizes of the header parts; LENGTH_HEADER adds up to 6.
        /// </summary>
        public static int LENGTH_SIGNATURE = 4;
        public static int LENGTH_CONFIG_FILE_LENGTH = 2;
        public static int LENGTH_HEADER = LENGTH_SIGNATURE + LENGTH_CONFIG_FILE_LENGTH;
        public static int SUCCESS = 0;

        /// <summary>
        /// Error codes combine a mask with a detail: header problems return 0x801 or 0x802, and a
        /// failing section returns 0x400 ORed with that section's own code.
        /// </summary>
        public const int ERROR_MASK_CONFIG_FILE_ERROR = 0x800;
        public const int ERROR_CODE_HEADER_LENGTH_ERROR = ERROR_MASK_CONFIG_FILE_ERROR | 0x1;
        public const int ERROR_CODE_DATA_LENGTH_ERROR = ERROR_MASK_CONFIG_FILE_ERROR | 0x2;
        public const int ERROR_MASK_DATA_SECTION_ERROR = 0x400;

        private byte[] mSignature;
        private byte[] mLength;

        private NotifyConfigFileDataChangedCallback mCallback;
        private NotifyVariableSelectCallback mVariableCallback;

        //Data Section
        private List<BaseDataSection> mDataEntryList = new List<BaseDataSection>();

        public BaseConfigFileStruct()
        {
            this.mSignature = new byte[LENGTH_SIGNATURE];
            this.mLength = new byte[LENGTH_CONFIG_FILE_LENGTH];
            setListDisplayForeColor(System.Drawing.Color.Black);
            setListDisplayString("TelnezaBTConfigFile:");
        }

        public int initial(byte[] data, NotifyConfigFileDataChangedCallback callback, NotifyVariableSelectCallback variableCallback)
        {
            // Fewer than 6 bytes cannot hold the header; the callbacks are not stored in that
            // case.
            if (data.Length < LENGTH_HEADER)
            {
                return ERROR_CODE_HEADER_LENGTH_ERROR;
            }
            mCallback = callback;
            mVariableCallback = variableCallback;
            setStartOffsetBit(0);
            // The root covers the whole image, so 20 bytes give bits 0 to 159.
            setLengthBit(data.Length * 8);
            Array.Copy(data, 0, mSignature, 0, LENGTH_SIGNATURE);
            Array.Copy(data, LENGTH_SIGNATURE, mLength, 0, LENGTH_CONFIG_FILE_LENGTH);
            // The stored length counts only the body, so an image whose length field reads 14 must
            // be exactly 20 bytes long.
            if (data.Length != (this.getConfigFileLength() + LENGTH_HEADER))
                return ERROR_CODE_DATA_LENGTH_ERROR;
            int start = LENGTH_HEADER;
            int index = 0;
            // Each pass parses one section at start and advances by that section's payload plus
            // its header, stopping when start reaches the end of the image; sections parsed before
            // a failure stay in mDataEntryList.
            for (; start < data.Length; ++index)
            {
                BaseDataSection item = new BaseDataSection(index);
                int r = item.initial(data, start, DataSectionDataChangedCallback, DataSelectionChangedCallback);
                if (r != SUCCESS)
                    return ERROR_MASK_DATA_SECTION_ERROR | r;
                mDataEntryList.Add(item);
                start += (item.getDataEntryLength() + BaseDataSection.LENGTH_HEADER);
            }
            // Children are built only after every section has parsed, so the list shows the header
            // fields first, then the sections in file order.
            this.initialSubListItem();
            return SUCCESS;
        }
		/** 
		 * remove special data section
		 */
        public void removeDataEntry(BaseDataSection data)
        {
            mDataEntryList.Remove(data);
            mCallback(BaseBTConfigObject.DATA_CHANGE_TYPE_SPECIAL);
        }
		/** 
		 * add special data section
		 */
        public void addToDataEntry(BaseDataSection data)
        {
            mDataEntryList.Add(data);
            mCallback(BaseBTConfigObject.DATA_CHANGE_TYPE_SPECIAL);
        }
		
		/** 
		 * get config file data by data section data
		 */
        public byte[] getConfigFileRealData()
        {
            //get dataEntry length
            int length = 0;
            foreach (BaseDataSection item in mDataEntryList)
            {
                // Empty sections are counted without a section header; all others add their
                // payload plus BaseDataSection.LENGTH_HEADER.
                if (item.isEmptyDataSection)
                    length += item.getDataEntryLength();
                else
                    length += (item.getDataEntryLength() + BaseDataSection.LENGTH_HEADER);
            }

            //instance datas
            byte[] data = new byte[length + LENGTH_HEADER];

            //initial mLength
            mLength[0] = (byte)(length & 0xFF);
            // The body length is stored low byte first, so a 300-byte body gives 0x2C then 0x01.
            mLength[1] = (byte)((length >> 8) & 0xFF);

            //copy data
            Array.Copy(mSignature, 0, data, 0, LENGTH_SIGNATURE);
            Array.Copy(mLength, 0, data, LENGTH_SIGNATURE, LENGTH_CONFIG_FILE_LENGTH);

            // Sections are written back to back after the header, each from its own
            // getDataSectionRealData bytes, so the buffer sized above has to match what those
            // calls return.
            int startOffset = LENGTH_HEADER;
            foreach (BaseDataSection item in mDataEntryList)
            {
                byte[] byteData = item.getDataSectionRealData();
                int byteDataLength = byteData.Length;
                Array.Copy(byteData, 0, data, startOffset, byteDataLength);
                startOffset += byteDataLength;
            }
            return data;
        }

		/** 
		 * get config file data length
		 */
        public int getConfigFileLength()
        {
            // Reads the 2-byte field filled by initial or rewritten by getConfigFileRealData.
            return System.BitConverter.ToUInt16(mLength, 0);
        }

        private void initialSubListItem()
        {
            this.initialListSubItems();
            // The signature child spans bits 0 to 31 from the root's start and the length child
            // spans bits 32 to 47, both in the root's colour.
            BaseSimpleObject ObjSignature = new BaseSimpleObject("Signature: " + StringTransform.L_ByteToListDisplayString16(mSignature));
            ObjSignature.setListDisplayForeColor(this.getListDisplayForeColor());
            ObjSignature.setStartOffsetBit(this.getStartOffsetBit());
            ObjSignature.setLengthBit(BaseConfigFileStruct.LENGTH_SIGNATURE * 8);
            BaseSimpleObject ObjLength = new BaseSimpleObject("Length: " + this.getConfigFileLength());
            ObjLength.setListDisplayForeColor(this.getListDisplayForeColor());
            ObjLength.setStartOffsetBit(this.getStartOffsetBit() + (BaseConfigFileStruct.LENGTH_SIGNATURE * 8));
            ObjLength.setLengthBit(BaseConfigFileStruct.LENGTH_CONFIG_FILE_LENGTH * 8);
            this.addToListSubItems(ObjSignature);
            this.addToListSubItems(ObjLength);
            foreach (BaseDataSection dataEntry in mDataEntryList)
                this.addToListSubItems(dataEntry);
        }

        /// <summary>
        /// These relays pass section events up unchanged; initial hands them to every section it
        /// creates.
        /// </summary>
        private void DataSectionDataChangedCallback(int type)
        {
            mCallback(type);
        }
        private void DataSelectionChangedCallback(int bitDiff, int bitLength, object tag)
        {
            mVariableCallback(bitDiff, bitLength, tag);
        }

        /// <summary>
        /// The root has no detail panel or selection behaviour of its own.
        /// </summary>
        public override void initialDetailPanel()
        {
        }
        public override void initialDetailPanelUI()
        {
        }
        public override void initialDataSectionSelection(object tag)
        {
            
        }
    }
}
