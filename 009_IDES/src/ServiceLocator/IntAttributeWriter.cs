using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace ServiceLocator
{
    public static partial class IntAttributeWriter
    {
        public static void Write(DataValue value, int number) => value.Value = number;
    }
}
