// DataLayer proxy TrackingMode
using System.IO;
using System.IO.Compression;

namespace DataLayer
{
    public static partial class TrackingMode
    {
        /// <summary>The text of a document: gunzipped when it is packed, then decoded.</summary>
        public static string Decompress(System.Text.Encoding encoding, byte[] content)
        {
            if (content.Length > 2 && content[0] == 0x1f && content[1] == 0x8b)
            {
                using (GZipStream zip = new GZipStream(new MemoryStream(content), CompressionMode.Decompress))
                using (MemoryStream plain = new MemoryStream())
                {
                    zip.CopyTo(plain);
                    content = plain.ToArray();
                }
            }
            return encoding.GetString(content);
        }
    }
}
