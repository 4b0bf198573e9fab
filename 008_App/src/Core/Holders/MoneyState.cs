/*
 * Two read-only probes of a DataValue, its IsChanged and IsEmpty flags; neither accepts null,
 * which throws NullReferenceException.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace Core.Holders
{
    public static partial class MoneyState
    {
        public static bool IsModified(DataValue value) => value.IsChanged;

        public static bool IsEmpty(DataValue value) => value.IsEmpty;
    }
}
