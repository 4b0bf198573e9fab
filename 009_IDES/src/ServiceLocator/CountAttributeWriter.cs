using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace ServiceLocator
{
    public static partial class CountAttributeWriter
    {
        public static void Write(DataValue value, int count) => value.Value = count;
    }
}
