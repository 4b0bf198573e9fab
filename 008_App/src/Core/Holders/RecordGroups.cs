namespace Core.Holders
{
    public static partial class RecordGroups
    {
        /// <summary>The cases of the invoice record, whose number is the record's group count.</summary>
        public static global::Acts.EntityCollection Get(global::VCLib.Entities.EntityData record) => (global::Acts.EntityCollection)record.Record.GetValue("SchetSluchs");
    }
}
