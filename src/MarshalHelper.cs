using System.IO;
using System.Runtime.InteropServices;
using System.Text;

namespace PCComm
{
    internal static class MarshalHelper
    {
        /// <summary>
        /// Code page 852 uses one byte per character, so character counts equal byte counts in
        /// fixed fields.
        /// </summary>
        public static Encoding encoding = Encoding.GetEncoding(852);

        public static byte[] ToByteArray<T>(T structure)
        {
            byte[] buffer = new byte[Marshal.SizeOf(structure)];
            // The buffer is pinned so the garbage collector cannot move it while the native copy
            // writes into it; the handle must be freed afterwards.
            GCHandle bufferHandle = GCHandle.Alloc(buffer, GCHandleType.Pinned);
            Marshal.StructureToPtr(structure, bufferHandle.AddrOfPinnedObject(), false);
            bufferHandle.Free();
            return buffer;
        }

        public static byte[] StringToByteArray(string field, int fieldLength)
        {
            if (field == null) field = string.Empty;
            byte[] fieldByteArray = encoding.GetBytes(field);
            byte[] fixedLength = new byte[fieldLength];
            // Longer text is truncated and shorter text is zero-padded: "abc" in 5 bytes gives 61
            // 62 63 00 00.
            System.Array.Copy(fieldByteArray, fixedLength, System.Math.Min(fieldByteArray.Length, fixedLength.Length));
            return fixedLength;
        }

        public static string ByteArrayToString(byte[] field)
        {
            string s = encoding.GetString(field, 0, field.Length);
            int i = s.IndexOf('\0');
            // Cuts at the first NUL, so an all-zero field comes back as an empty string.
            return i >= 0 ? s.Remove(startIndex: i, count: s.Length - i) : s;
        }

        public static T FromStream<T>(Stream stream)
        {
            byte[] buffer = new byte[Marshal.SizeOf(typeof(T))];
            // A stream may deliver the record in several chunks, so reading goes on until the
            // record is whole or the stream ends. No bytes at all is treated as end of stream and
            // returns default(T); a record cut short by the end of the stream throws instead.
            int bytesRead = 0, chunk;
            while (bytesRead < buffer.Length && (chunk = stream.Read(buffer, bytesRead, buffer.Length - bytesRead)) > 0)
                bytesRead += chunk;
            if (bytesRead == 0) return default(T);
            if (bytesRead != buffer.Length)
                throw new EndOfStreamException(
                    string.Format("Rozmiar bufora: {0}. Liczba bajtów odczytanych: {1}.",
                    buffer.Length, bytesRead));
            GCHandle handle = GCHandle.Alloc(buffer, GCHandleType.Pinned);
            T structure = (T) Marshal.PtrToStructure(handle.AddrOfPinnedObject(), typeof(T));
            handle.Free();
            return structure;
        }
        public static void ToStream<T>(Stream stream, T structure)
        {
            byte[] buffer = ToByteArray<T>(structure);
            stream.Write(buffer, 0, buffer.Length);
        }
    }
}
