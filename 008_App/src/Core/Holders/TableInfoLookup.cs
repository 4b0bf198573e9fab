namespace Core.Holders
{
    public static partial class TableInfoLookup
    {
        /// <summary>The table of the entity of the data name, whose key is the given key column.</summary>
        public static global::Tables.TableInfo Find(string dataName, global::Columns.ColumnKey[] keyColumns)
        {
            global::Definitions.EntityDefinition definition = global::Definitions.EntityDefinition.Get(dataName)
                ?? throw new System.ArgumentException("Unknown entity " + dataName);
            if (keyColumns.Length != 1 || keyColumns[0].Name != definition.KeyAttribute.Name)
                throw new System.ArgumentException(string.Format("{0} is not keyed by {1}", dataName, string.Join(", ", (object[])keyColumns)));
            return definition.Table;
        }
    }
}
