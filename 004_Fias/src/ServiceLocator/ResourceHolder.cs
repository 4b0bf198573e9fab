namespace ServiceLocator
{
    public static partial class ResourceHolder
    {
        /// <summary>Whether the record holds changes: false takes its current values as the unchanged ones.</summary>
        public static void Set(VCLib.Entities.Record record, bool held)
        {
            if (!held)
                record.AcceptChanges();
        }
    }
}
