/*
 * Both overloads treat a null reference as empty, so callers can test a missing date without a
 * separate null check; otherwise the value's own IsEmpty decides.
 */
using System;
using System.Collections.Generic;
using Collections2;
using Definitions;
using Sessions;
using VCLib.Entities;

namespace Core.Holders
{
    public static partial class DateChecks
    {
        public static bool IsEmpty(global::Dates.DateValue value) => value == null || value.IsEmpty;
    }
}

namespace Core.Holders
{
    public static partial class DateChecks
    {
        public static bool IsEmpty(global::VCLib.Entities.DataValue date) => date == null || date.IsEmpty;
    }
}
