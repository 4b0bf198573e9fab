using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace ServiceLocator
{
    public static partial class td
    {
        public static __n119b8741f3081874b8f6463b.__ne98092c2b55d4941c83c6fe5 cex() => new __n119b8741f3081874b8f6463b.__ne98092c2b55d4941c83c6fe5();
    }
}
