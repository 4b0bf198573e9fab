// DataLayer proxy BindingMembers
using GEst.UI;

namespace DataLayer
{
    public static partial class BindingMembers
    {
        /// <summary>The attribute the box is bound to.</summary>
        public static Columns.ColumnKey GetMember(DbcTextBox box) => box.DataMember;
    }
}
