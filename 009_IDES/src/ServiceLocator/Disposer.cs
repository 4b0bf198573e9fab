using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace ServiceLocator
{
    public static partial class Disposer
    {
        public static void Dispose(IDisposable disposable) => disposable.Dispose();
    }
}
