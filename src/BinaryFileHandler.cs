using System;
using System.IO;

namespace drabedor
{
    /// <summary>
    /// Reads and writes save file bytes as upper-case hex text, two digits a byte.
    /// </summary>
    static class BinaryFileHandler
    {
        /// <summary>
        /// Reads size bytes at address. Order 0 gives them as a little-endian number, the last
        /// byte's digits first, so bytes 34 12 give "1234"; order 1 gives them in file order.
        /// </summary>
        public static string ReadBytesString(BinaryReader readFile, long address, int size, int order = 0)
        {
            readFile.BaseStream.Seek(address, SeekOrigin.Begin);
            byte[] data = readFile.ReadBytes(size);
            if (order == 0)
            {
                Array.Reverse(data);
            }
            return BitConverter.ToString(data).Replace("-", "");
        }

        /// <summary>
        /// Writes hex text at address. Order 0 writes it back as a little-endian number, so "1234"
        /// becomes 34 12; order 1 writes the bytes in text order.
        /// </summary>
        public static void WriterBytesString(BinaryWriter writerFile, long address, string data, int order = 0)
        {
            byte[] bytes = new byte[data.Length / 2];
            for (int i = 0; i < bytes.Length; i++)
            {
                bytes[i] = Convert.ToByte(data.Substring(i * 2, 2), 16);
            }
            if (order == 0)
            {
                Array.Reverse(bytes);
            }
            writerFile.BaseStream.Seek(address, SeekOrigin.Begin);
            writerFile.Write(bytes);
            writerFile.Flush();
        }

        /// <summary>
        /// Reads the field of size bits that starts at bit shift of the byte at address, counted
        /// from 1 at the lowest bit, as hex text.
        /// </summary>
        public static string ReadBitsString(BinaryReader readFile, long address, int shift, int size)
        {
            int data = Convert.ToInt32(ReadBytesString(readFile, address, 1), 16);
            return ((data >> (shift - 1)) & ((1 << size) - 1)).ToString("X2");
        }

        /// <summary>
        /// Replaces only the field of size bits at bit shift of the byte at address, so the other
        /// bits of the byte keep their values.
        /// </summary>
        public static void WriterBitsString(BinaryWriter writerFile, BinaryReader readFile, long address, int shift, int size, string data)
        {
            int mask = ((1 << size) - 1) << (shift - 1);
            int value = Convert.ToInt32(ReadBytesString(readFile, address, 1), 16);
            value = (value & ~mask) | ((Convert.ToInt32(data, 16) << (shift - 1)) & mask);
            WriterBytesString(writerFile, address, value.ToString("X2"));
        }
    }
}
