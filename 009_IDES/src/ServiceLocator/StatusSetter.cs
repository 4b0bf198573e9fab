using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace ServiceLocator
{
    public static partial class StatusSetter
    {
        public static void Set(DataValue status, int value) => status.Value = value;
    }
}
