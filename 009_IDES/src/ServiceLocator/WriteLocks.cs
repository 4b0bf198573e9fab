using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace ServiceLocator
{
    public static partial class WriteLocks
    {
        public static bool TryEnter(System.Threading.ReaderWriterLockSlim rw, TimeSpan timeout) => rw.TryEnterWriteLock(timeout);
    }
}
