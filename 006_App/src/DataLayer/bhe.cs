// DataLayer proxy bhe
using GEst.UI;

namespace DataLayer
{
    public static partial class bhe
    {
        /// <summary>The collection attribute whose rows the list shows.</summary>
        public static void f526a94c9dc44f65bd555a414e559c39(DbcListView2 list, __n7e79dd081d2c2b9d0e821fd1.__n2f2d3b7d1857dabadd6f225e collection) => list.DataAttribute = collection;
    }
}
