using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace ServiceLocator
{
    public static partial class gd
    {
        public static VCLib.Common.Process bbh(string name, __n3d3c631b164801b4bfb9f42c.AddressElement argument) => new VCLib.Common.Process(name, argument);
    }
}
