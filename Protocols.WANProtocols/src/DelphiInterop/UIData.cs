/*
 * Holds one progress update as it arrives in JSON and packs it into a fixed binary layout. Fields
 * are written little-endian in declaration order, with 4 bytes per int, 2 per enum and exactly 512
 * bytes of UTF-16 per string. Every record is therefore 1576 bytes, whatever the strings contain.
 */
using System.IO;
using System.Text;

namespace Protocols.WANProtocols.DelphiInterop
{
    public class UIData
    {
        public int nScanSession { get; set; }
        public string wstrIP { get; set; }
        public int nIDInfo { get; set; }
        public int nInfoCount { get; set; }
        public string wstrText { get; set; }
        public StatusColor nColor { get; set; }
        public StatusLevel nLevel { get; set; }
        public int nIndentation { get; set; }
        public int nStyle { get; set; }
        public int nProgress { get; set; }
        public int nProgressOverall { get; set; }
        public int nProgressIndex { get; set; }
        public string wstrThreadID { get; set; }
        public int nEstimatedTime { get; set; }
    }

    public class UIDataSerializer
    {
        public static byte[] Serialize(UIData data)
        {
            using (var memoryStream = new MemoryStream())
            using (var writer = new BinaryWriter(memoryStream))
            {
                // Write data in the same order as C++ struct
                writer.Write(data.nScanSession);
                // Each of the three strings takes 512 bytes, which is room for 256 UTF-16 code
                // units.
                WriteWideString(writer, data.wstrIP, 512);
                writer.Write(data.nIDInfo);
                writer.Write(data.nInfoCount);
                WriteWideString(writer, data.wstrText, 512);
                // Both enums are narrowed to 16 bits, so only values within the short range keep
                // their number.
                writer.Write((short)data.nColor);
                writer.Write((short)data.nLevel);
                writer.Write(data.nIndentation);
                writer.Write(data.nStyle);
                writer.Write(data.nProgress);
                writer.Write(data.nProgressOverall);
                writer.Write(data.nProgressIndex);
                WriteWideString(writer, data.wstrThreadID, 512);
                writer.Write(data.nEstimatedTime);

                writer.Flush();
                return memoryStream.ToArray();
            }
        }

        /// <summary>
        /// Text longer than packedLength is cut at that byte count, and shorter text is padded with
        /// zero bytes. For example, "abc" gives 6 bytes plus 506 zeros, and null is written as 512
        /// zeros.
        /// </summary>
        private static void WriteWideString(BinaryWriter writer, string value, int packedLength = 512)
        {
            if (value == null) value = string.Empty;

            var bytes = Encoding.Unicode.GetBytes(value);
            writer.Write(bytes, 0, bytes.Length < packedLength ? bytes.Length : packedLength);

            // Fill remaining bytes with null
            for (int i = bytes.Length; i < packedLength; i++)
            {
                writer.Write((byte)0);
            }
        }
    }
}
