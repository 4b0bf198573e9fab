namespace Core.Holders
{
    public static partial class SluchsAccessor
    {
        /// <summary>The cases (SchetSluchs) of the record.</summary>
        public static global::Acts.EntityCollection GetSluchs(global::bg.BillingRecord record) => (global::Acts.EntityCollection)record.Record.GetValue("SchetSluchs");
    }
}
