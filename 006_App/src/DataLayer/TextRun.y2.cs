// DataLayer proxy TextRun (y2)
namespace DataLayer
{
    public static partial class TextRun
    {
        /// <summary>The state flags as their number.</summary>
        public static int itu(__ndc904f7a94834b982cde7271.b309ec30c87c4b36a91162cd9ba25b95 flags) => itu(flags.Value);
    }
}
