namespace Core.Holders
{
    public static partial class Fallback
    {
        /// <summary>The base computation of a calculated field, which leaves the field without a value.</summary>
        public static void FillRequestTotals(global::VCLib.Entities.EntityData entity, global::Rules2.FieldDescriptor field, global::Visits.ContextArgs args)
        {
        }

        public static void Compute(global::VCLib.Entities.EntityData entity, global::Rules2.FieldDescriptor field, global::Visits.ContextArgs args)
        {
        }
    }
}
