namespace Core.Holders
{
    public static partial class RelationLoader
    {
        /// <summary>The entity related to this one through the column: the one a reference points at, or the first of a collection.</summary>
        public static object GetRelated(global::VCLib.Entities.EntityData entity, global::Columns.ColumnKey column)
        {
            global::VCLib.Entities.DataValue cell = entity.Record.GetValue(column.Name);
            if (cell is global::VCLib.Entities.ReferenceValue reference)
                return reference.Entity;
            if (cell is global::Acts.EntityCollection items)
                return items.Count > 0 ? items[0] : null;
            return cell;
        }
    }
}
