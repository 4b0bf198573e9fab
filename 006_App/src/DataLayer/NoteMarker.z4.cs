// DataLayer proxy NoteMarker (z4)
using System.Linq;

namespace DataLayer
{
    public static partial class NoteMarker
    {
        /// <summary>The condition the rows the box offers must meet.</summary>
        public static void SetFilter(GEst.UI.VCLibLinkBox box, GEst.Expression.Lexem filter) => box.Filter = filter;

        /// <summary>Adds the condition to the box's condition (both must hold).</summary>
        public static void AddFilter(GEst.UI.VCLibLinkBox box, GEst.Expression.Lexem filter)
        {
            if (box.Filter is GEst.Expression.Lexem current)
            {
                GEst.Expression.DataSession both = new GEst.Expression.DataSession();
                both.Add(current);
                both.Add(filter);
                box.Filter = both;
            }
            else
                box.Filter = filter;
        }
    }
}
