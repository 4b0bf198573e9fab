/*
 * Takes a monitor lock on a sync object.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace ServiceLocator
{
    public static partial class MonitorLock
    {
        /// <summary>
        /// Monitor.Enter sets lockTaken to true once the lock is held, so a finally block can
        /// release only a lock that was actually taken.
        /// </summary>
        public static void Enter(object syncRoot, ref bool lockTaken) => System.Threading.Monitor.Enter(syncRoot, ref lockTaken);
    }
}
