using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace ServiceLocator
{
    public static partial class el
    {
        /// <summary>The conditions of the exception, as exception conditions.</summary>
        public static IEnumerable<__n3d3c631b164801b4bfb9f42c.AddressElement> axh(__nf5f300cc95dad94d0c48134e.__n1974ea27596bcc4b5b43bed7 exception) => exception.Conditions;
    }
}
