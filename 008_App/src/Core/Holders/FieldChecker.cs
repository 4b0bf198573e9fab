/*
 * Counts a field as empty only when its Value is null or exactly ""; whitespace strings and
 * non-string values such as 0 are not empty.
 */
using System;
using System.Collections.Generic;
using Collections2;
using Definitions;
using Sessions;
using VCLib.Entities;

namespace Core.Holders
{
    public static partial class FieldChecker
    {
        public static bool IsEmpty(global::Rules2.FieldDescriptor field) => field.Value == null || field.Value as string == "";
    }
}
