/*
 * Gathers field-computation hooks that share one signature (entity, field, args) and fall into two
 * behaviours. Some have empty bodies and change nothing; the rest forward to the entity's
 * ComputeFieldValue through BaseCalls.Invoke. Methods with the same behaviour are interchangeable,
 * and none of them keeps state between calls.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;
using Collections2;
using Definitions;
using Sessions;

namespace Core.Holders
{
    public static partial class Fallback
    {
        /// <summary>The base computation of a calculated field, which leaves the field without a value.</summary>
        public static void FillRequestTotals(global::VCLib.Entities.EntityData entity, global::Rules2.FieldDescriptor field, global::Visits.ContextArgs args)
        {
        }

        /// <summary>
        /// Empty like FillRequestTotals: entity, field and args are never touched, so the field
        /// keeps whatever value and IsCalculated flag it already had.
        /// </summary>
        public static void Compute(global::VCLib.Entities.EntityData entity, global::Rules2.FieldDescriptor field, global::Visits.ContextArgs args)
        {
        }
    }
}

namespace Core.Holders
{
    public static partial class Fallback
    {
        /// <summary>The vendor base's computation of a field (base.ComputeFieldValue).</summary>
        public static void ComputeFieldValue(EntityData entity, FieldDescriptor field, ContextArgs args) => BaseCalls.Invoke(entity, "ComputeFieldValue", new[] { typeof(FieldDescriptor), typeof(ContextArgs) }, field, args);

        /// <summary>
        /// Makes exactly the call that ComputeFieldValue makes. The type array fixes the
        /// two-parameter signature to look up, and field and args must be passed in that same
        /// order.
        /// </summary>
        public static void ProcessField(EntityData entity, FieldDescriptor field, ContextArgs args) => BaseCalls.Invoke(entity, "ComputeFieldValue", new[] { typeof(FieldDescriptor), typeof(ContextArgs) }, field, args);

        /// <summary>
        /// A third name for the same forwarding call; nothing here writes to the field directly.
        /// </summary>
        public static void SetField(EntityData entity, FieldDescriptor field, ContextArgs args) => BaseCalls.Invoke(entity, "ComputeFieldValue", new[] { typeof(FieldDescriptor), typeof(ContextArgs) }, field, args);
    }
}

namespace Core.Holders
{
    public static partial class Fallback
    {
        /// <summary>The base computation of a calculated field, which leaves the field without a value.</summary>
        public static void ComputePolicyValue(global::VCLib.Entities.EntityData entity, global::Rules2.FieldDescriptor field, global::Visits.ContextArgs args)
        {
        }

        /// <summary>
        /// Also empty: no full name or other value is produced, so the entity and the field stay as
        /// they were.
        /// </summary>
        public static void UpdateFullName(global::VCLib.Entities.EntityData entity, global::Rules2.FieldDescriptor field, global::Visits.ContextArgs args)
        {
        }
    }
}

namespace Core.Holders
{
    public static partial class Fallback
    {
        /// <summary>The base class's computation of the field (base.ComputeFieldValue(field, args)).</summary>
        public static void ComputeValue(EntityData entity, global::Rules2.FieldDescriptor field, global::Visits.ContextArgs args) => BaseCalls.Invoke(entity, "ComputeFieldValue", new[] { typeof(global::Rules2.FieldDescriptor), typeof(global::Visits.ContextArgs) }, field, args);

        /// <summary>
        /// Forwards exactly as ComputeValue does, so it runs the entity's ComputeFieldValue with
        /// the given field and args rather than setting a value itself.
        /// </summary>
        public static void PopulateDefault(EntityData entity, global::Rules2.FieldDescriptor field, global::Visits.ContextArgs args) => BaseCalls.Invoke(entity, "ComputeFieldValue", new[] { typeof(global::Rules2.FieldDescriptor), typeof(global::Visits.ContextArgs) }, field, args);
    }
}

namespace Core.Holders
{
    public static partial class Fallback
    {
        /// <summary>The base class's rule for the field (base.ComputeFieldValue).</summary>
        public static void OnFieldChanging(global::VCLib.Entities.EntityData entity, global::Rules2.FieldDescriptor field, global::Visits.ContextArgs args) => BaseCalls.Invoke(entity, "ComputeFieldValue", new[] { typeof(global::Rules2.FieldDescriptor), typeof(global::Visits.ContextArgs) }, field, args);
    }
}
