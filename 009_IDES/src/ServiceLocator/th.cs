using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace ServiceLocator
{
    public static partial class th
    {
        /// <summary>The comparer of the order (reversed where descending).</summary>
        public static IComparer<object> cfh(__n119b8741f3081874b8f6463b.__ne98092c2b55d4941c83c6fe5 order, bool descending) => order.CreateComparer(descending);
    }
}
