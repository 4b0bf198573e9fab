using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace ServiceLocator
{
    public static partial class WriteLockRelease
    {
        public static void Exit(System.Threading.ReaderWriterLockSlim rw) => rw.ExitWriteLock();
    }
}
