using System;
using System.Collections.Generic;
using Collections2;
using Definitions;
using Sessions;
using VCLib.Entities;

namespace Core.Holders
{
    public static partial class Fallback
    {
        /// <summary>The base class's computation of the field (base.ComputeFieldValue(field, args)).</summary>
        public static void ComputeValue(EntityData entity, global::Rules2.FieldDescriptor field, global::Visits.ContextArgs args) => BaseCalls.Invoke(entity, "ComputeFieldValue", new[] { typeof(global::Rules2.FieldDescriptor), typeof(global::Visits.ContextArgs) }, field, args);

        public static void PopulateDefault(EntityData entity, global::Rules2.FieldDescriptor field, global::Visits.ContextArgs args) => BaseCalls.Invoke(entity, "ComputeFieldValue", new[] { typeof(global::Rules2.FieldDescriptor), typeof(global::Visits.ContextArgs) }, field, args);
    }
}
