// DataLayer proxy awc
using GEst.UI;

namespace DataLayer
{
    public static partial class awc
    {
        /// <summary>Binds the number box to the attribute.</summary>
        public static void f526a94c9dc44f65bd555a414e559c39(DbcNumBox box, string field) => ControlUtils.SetBindableField(box, field);
    }
}
