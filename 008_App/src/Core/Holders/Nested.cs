namespace Core.Holders
{
    public static partial class Nested
    {
        /// <summary>The medical errors of the request item.</summary>
        public static System.Collections.Generic.IEnumerable<global::VCLib.Entities.EntityData> GetErrors(global::Billing.MedicalRequestItem item) => (global::Acts.EntityCollection)item.Record.GetValue("MedicalErrors");
    }
}
