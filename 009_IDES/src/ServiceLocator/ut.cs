using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace ServiceLocator
{
    public static partial class ut
    {
        public static Definitions.EntityDefinition cig(__n3d3c631b164801b4bfb9f42c.AddressElement element) => ((EntityData)element).Definition;
    }
}
