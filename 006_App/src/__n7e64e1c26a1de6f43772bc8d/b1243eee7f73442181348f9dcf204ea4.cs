// k4: the warranty program's attribute keys under the names the client forms use (the columns a
// link box of warranty programs shows).
namespace __n7e64e1c26a1de6f43772bc8d
{
    public partial class b1243eee7f73442181348f9dcf204ea4
    {
        public static readonly Columns.ColumnKey __nb42278f4214bea705298a5d2 = Core.Holders.ColumnKeyProvider.GetColumn("Name");
        public static readonly Columns.ColumnKey __n8fa9e7f379cda1082b19e611 = Core.Holders.ColumnKeyProvider.GetColumn("Code");
    }
}
