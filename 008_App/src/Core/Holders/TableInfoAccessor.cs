/*
 * Returns the table info from an entity's definition.
 */
namespace Core.Holders
{
    public static partial class TableInfoAccessor
    {
        public static global::Tables.TableInfo Get(global::VCLib.Entities.EntityData entity) => entity.Definition.Table;
    }
}
