namespace Core.Holders
{
    public static partial class Fallback
    {
        /// <summary>The base class's rule for the field (base.ComputeFieldValue).</summary>
        public static void OnFieldChanging(global::VCLib.Entities.EntityData entity, global::Rules2.FieldDescriptor field, global::Visits.ContextArgs args) => BaseCalls.Invoke(entity, "ComputeFieldValue", new[] { typeof(global::Rules2.FieldDescriptor), typeof(global::Visits.ContextArgs) }, field, args);
    }
}
