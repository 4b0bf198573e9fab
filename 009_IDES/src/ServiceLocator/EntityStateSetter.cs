using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace ServiceLocator
{
    public static partial class EntityStateSetter
    {
        public static void SetValue(DataValue value, object newValue) => value.Value = newValue;
    }
}

namespace ServiceLocator
{
    public static partial class EntityStateSetter
    {
        public static void SetClosed(DataValue flag, bool closed) => flag.Value = closed;
        public static void Set(DataValue flag, bool value) => flag.Value = value;
        public static void SetState(DataValue flag, bool value) => flag.Value = value;
    }
}
