using System;
using System.Collections.Generic;
using System.Linq;
using VCLib.Common;
using VCLib.Entities;

namespace ServiceLocator
{
    public static partial class DisposableOps
    {
        public static void Dispose(IDisposable item) => item.Dispose();
    }
}
