/*
 * Converts between streams, byte arrays and files, reading the whole content into memory each
 * time.
 */
using System;
using System.IO;

namespace LantaTo.Utils
{
    class Stream2Byte
    {
        /// <summary>
        /// Reads the bytes from the current position to the end, then rewinds so the same stream
        /// can be read again.
        /// </summary>
        public Byte[] StreamToBytes(Stream stream)

        {

            // Asks for stream.Length bytes, so a stream not at position 0 yields only the rest.
            // The rewind goes to the start, not to the earlier position. The reader is left
            // undisposed, so the stream stays open.
            Byte[] bytes = new BinaryReader(stream).ReadBytes((int)stream.Length);

            stream.Seek(0, SeekOrigin.Begin);

            return bytes;

        }

        public Stream BytesToStream(byte[] bytes)
        {
            Stream stream = new MemoryStream(bytes);
            return stream;
        }

        public void StreamToFile(Stream stream, string fileName)

        {

            byte[] bytes = new BinaryReader(stream).ReadBytes((int)stream.Length);

            stream.Seek(0, SeekOrigin.Begin);

            // FileMode.Create replaces any existing file of that name.
            FileStream fs = new FileStream(fileName, FileMode.Create);

            BinaryWriter bw = new BinaryWriter(fs);

            bw.Write(bytes);

            bw.Close();

            fs.Close();

        }



        public Stream FileToStream(string fileName)

        {

            FileStream fileStream = new FileStream(fileName, FileMode.Open,

            FileAccess.Read, FileShare.Read);

            byte[] bytes = new BinaryReader(fileStream).ReadBytes((int)fileStream.Length);

            // The file is closed before returning, so the caller gets an in-memory copy at
            // position 0 and the file is not held open.
            fileStream.Close();

            Stream stream = new MemoryStream(bytes);

            return stream;

        }

    }
}
