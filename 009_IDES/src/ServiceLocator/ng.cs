using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace ServiceLocator
{
    public static partial class ng
    {
        /// <summary>Marks the entity as read (or not) only; entities are always writable.</summary>
        public static void bsd(__n3d3c631b164801b4bfb9f42c.AddressElement element, bool readOnly)
        {
        }
    }
}
