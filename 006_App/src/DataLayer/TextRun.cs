// DataLayer proxy TextRun (w5)

namespace DataLayer
{
    public static partial class TextRun
    {
        /// <summary>A code value as its number.</summary>
        public static int itu(object code)
        {
            object value = code is VCLib.Entities.DataValue cell ? cell.Value : code;
            return value == null ? 0 : System.Convert.ToInt32(value);
        }
    }
}
