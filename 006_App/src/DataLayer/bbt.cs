// DataLayer proxy bbt
namespace DataLayer
{
    public static partial class bbt
    {
        /// <summary>The text's bytes in the encoding.</summary>
        public static byte[] b131cee2d4854926b735c5140beeba50(System.Text.Encoding encoding, string text) => encoding.GetBytes(text ?? "");
    }
}
