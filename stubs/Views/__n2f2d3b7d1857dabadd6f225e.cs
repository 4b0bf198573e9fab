// Stand-in for the vendor's attribute descriptor: a column key taken as the descriptor of its attribute (the program filter's paths).
namespace __n7e79dd081d2c2b9d0e821fd1
{
    public partial class __n2f2d3b7d1857dabadd6f225e
    {
        public static implicit operator __n2f2d3b7d1857dabadd6f225e(Columns.ColumnKey column) => column == null ? null : new __n2f2d3b7d1857dabadd6f225e(column.Name);
    }
}
