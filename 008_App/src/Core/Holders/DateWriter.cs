/*
 * Store a DateTime in a value holder exactly as given, keeping its time part. SetValue, Write and
 * SetDate assign a DataValue's untyped Value, while Set assigns a Dates.DateValue's typed Value.
 * The DataValue methods match those of DateValueWriter and can be used interchangeably with them.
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
    public static partial class DateWriter
    {
        public static void SetValue(global::VCLib.Entities.DataValue target, System.DateTime value) => target.Value = value;

        public static void Write(global::VCLib.Entities.DataValue target, System.DateTime value) => target.Value = value;
    }
}

namespace Core.Holders
{
    public static partial class DateWriter
    {
        public static void SetDate(DataValue target, DateTime value) => target.Value = value;
    }
}

namespace Core.Holders
{
    public static partial class DateWriter
    {
        public static void Set(global::Dates.DateValue target, DateTime value) => target.Value = value;

    }
}
