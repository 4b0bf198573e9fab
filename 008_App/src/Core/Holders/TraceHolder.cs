namespace Core.Holders
{
    public static partial class TraceHolder
    {
        /// <summary>The calculated field of the entity that the key names.</summary>
        public static global::Rules2.FieldDescriptor Resolve(global::Columns.ColumnKey key, global::VCLib.Entities.EntityData entity) => new global::Rules2.FieldDescriptor(key.Name) { IsCalculated = true };
    }
}
