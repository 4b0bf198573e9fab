namespace Core.Holders
{
    public static partial class RelationReader
    {
        /// <summary>The entity that the reference column of the entity points at, or null.</summary>
        public static object Read(global::VCLib.Entities.EntityData entity, global::Columns.ColumnKey column) => entity == null ? null : ((global::VCLib.Entities.ReferenceValue)entity.Record.GetValue(column.Name)).Entity;
    }
}
