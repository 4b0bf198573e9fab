using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace ServiceLocator
{
    public static partial class dd
    {
        public static void atr(IDisposable disposable) => disposable.Dispose();
    }
}
