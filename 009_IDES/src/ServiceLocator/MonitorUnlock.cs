using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace ServiceLocator
{
    public static partial class MonitorUnlock
    {
        public static void Exit(object syncRoot) => System.Threading.Monitor.Exit(syncRoot);
    }
}
