using GEst.UI;
using System.Linq;

// DataLayer proxy NoteMarker
namespace DataLayer
{
    public static partial class NoteMarker
    {
        public static void grd(VCLibLinkBox box, object filter) => box.Filter = filter;
    }
}

// DataLayer proxy NoteMarker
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

// DataLayer proxy NoteMarker
namespace DataLayer
{
    public static partial class NoteMarker
    {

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
