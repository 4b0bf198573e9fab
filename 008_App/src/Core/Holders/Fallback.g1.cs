using System;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace Core.Holders
{
    public static partial class Fallback
    {
        /// <summary>The vendor base's computation of a field (base.ComputeFieldValue).</summary>
        public static void ComputeFieldValue(EntityData entity, FieldDescriptor field, ContextArgs args) => BaseCalls.Invoke(entity, "ComputeFieldValue", new[] { typeof(FieldDescriptor), typeof(ContextArgs) }, field, args);

        public static void ProcessField(EntityData entity, FieldDescriptor field, ContextArgs args) => BaseCalls.Invoke(entity, "ComputeFieldValue", new[] { typeof(FieldDescriptor), typeof(ContextArgs) }, field, args);

        public static void SetField(EntityData entity, FieldDescriptor field, ContextArgs args) => BaseCalls.Invoke(entity, "ComputeFieldValue", new[] { typeof(FieldDescriptor), typeof(ContextArgs) }, field, args);
    }
}
