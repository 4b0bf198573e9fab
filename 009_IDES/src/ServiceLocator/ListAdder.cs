using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace ServiceLocator
{
    public static partial class ListAdder
    {
        public static int Add(IList list, object item) => list.Add(item);
    }
}
