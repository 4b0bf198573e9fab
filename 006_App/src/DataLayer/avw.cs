// DataLayer proxy avw
using GEst.UI;

namespace DataLayer
{
    public static partial class avw
    {
        /// <summary>
        /// Assigns the field name to the text box's BindableField property.
        /// </summary>
        public static void jll(DbcTextBox box, string field) => box.BindableField = field;
    }
}
