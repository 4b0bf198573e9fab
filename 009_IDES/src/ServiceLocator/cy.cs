using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace ServiceLocator
{
    public static partial class cy
    {
        public static IEnumerator<__n3d3c631b164801b4bfb9f42c.AddressElement> ath(IEnumerable<__n3d3c631b164801b4bfb9f42c.AddressElement> elements) => elements.GetEnumerator();
    }
}
