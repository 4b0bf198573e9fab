// DataLayer proxy TextRun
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

// DataLayer proxy TextRun
namespace DataLayer
{
    public static partial class TextRun
    {
        /// <summary>The state flags as their number.</summary>
        public static int itu(__ndc904f7a94834b982cde7271.b309ec30c87c4b36a91162cd9ba25b95 flags) => itu(flags.Value);
    }
}

// DataLayer proxy TextRun
namespace DataLayer
{
    public static partial class TextRun
    {
        public static int ToInt(object value) => itu(value);
    }
}
