// DataLayer proxy NoteMarker (y1)

namespace DataLayer
{
    public static partial class NoteMarker
    {
        /// <summary>A further condition on the rows the link box offers.</summary>
        public static void b9aa26d766024de398fea9e6ad275e5d(GEst.UI.VCLibLinkBox box, GEst.Expression.DataSession filter)
        {
            if (box.Filter is GEst.Expression.DataSession current)
                current.Add(filter);
            else
                box.Filter = filter;
        }
    }
}
