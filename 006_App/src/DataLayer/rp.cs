// DataLayer proxy rp

namespace DataLayer
{
    public static partial class rp
    {
        /// <summary>Adds the condition to the group.</summary>
        public static void gst(GEst.Expression.DataSession group, GEst.Expression.Lexem condition) => group.Add(condition);
    }
}
