/*
 * Four setters store a DateTime. Assign, SetValue and Write all box it into a DataValue's untyped
 * Value and can be swapped for each other, while SetDefault assigns a Dates.DateValue's typed
 * Value. The time of day is kept; nothing here truncates to the date the way DateConversion.ToDate
 * does when reading.
 */
using System;
using System.Collections.Generic;
using Collections2;
using Definitions;
using Sessions;
using VCLib.Entities;

namespace Core.Holders
{
    public static partial class DateValueWriter
    {
        public static void Assign(global::VCLib.Entities.DataValue target, System.DateTime value) => target.Value = value;
    }
}

namespace Core.Holders
{
    public static partial class DateValueWriter
    {
        public static void SetValue(global::VCLib.Entities.DataValue target, System.DateTime value) => target.Value = value;
    }
}

namespace Core.Holders
{
    public static partial class DateValueWriter
    {
        public static void SetDefault(global::Dates.DateValue target, DateTime value) => target.Value = value;
    }
}

namespace Core.Holders
{
    public static partial class DateValueWriter
    {
        public static void Write(global::VCLib.Entities.DataValue target, System.DateTime value) => target.Value = value;
    }
}
