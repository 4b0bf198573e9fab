using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace ServiceLocator
{
    public static partial class LockFactory
    {
        public static System.Threading.ReaderWriterLockSlim Create() => new System.Threading.ReaderWriterLockSlim();
    }
}
