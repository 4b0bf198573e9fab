/*
 * Creates a new row list bound to the given table info.
 */
namespace Core.Holders
{
    public static partial class RowListFactory
    {
        public static global::VCLib.Collections.RowList Create(global::Tables.TableInfo table) => new global::VCLib.Collections.RowList(table);
    }
}
