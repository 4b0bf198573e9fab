namespace Storage
{
    /// <summary>
    /// Base of the tables that the export writes (Tables.SchemaTable): a table of an outside
    /// database, not an entity of the store.
    /// </summary>
    public abstract partial class TableBase
    {
        protected TableBase()
        {
        }
    }
}
