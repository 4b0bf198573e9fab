// DataLayer proxy awi
using GEst.UI;

namespace DataLayer
{
    public static partial class awi
    {
        /// <summary>
        /// Assigns the field name to the number box's BindableField property.
        /// </summary>
        public static void jmk(DbcNumBox box, string field) => box.BindableField = field;
    }
}
