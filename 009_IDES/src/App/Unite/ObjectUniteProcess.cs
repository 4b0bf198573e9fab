/*
 * Runs the first subprocess of a unite request under a per-object write lock, so two unite runs
 * for the same object id cannot overlap. It returns false when the lock cannot be taken within the
 * timeout, and true after the wrapped run and the merge of its output.
 */
namespace App.Unite
{
    internal class ObjectUniteProcess : e2c230aa4779431ba0d21e0d495c16cd.ProcessHandlerBase
    {
        
        private System.TimeSpan lockTimeout = System.TimeSpan.FromSeconds(10d);
        
        /// <summary>
        /// Static, so every handler instance shares the same lock per object id.
        /// </summary>
        static System.Collections.Generic.SortedList<int, System.Threading.ReaderWriterLockSlim> locks = new System.Collections.Generic.SortedList<int, System.Threading.ReaderWriterLockSlim>();
        
        public override void Execute(VCLib.Common.Process request, VCLib.Common.ProcessOutput output)
        {
            if (string.Equals(request.Name, "UniteObjectsServerProcessName"))
            {
                int objectId = (int)(request["Argument"]);
                // The Exclusive flag is set on the request before locking is tried.
                request["Exclusive"] = true;
                if (!TryEnterLock(objectId, lockTimeout))
                {
                    output.Result = false;
                    return;
                }
                try
                {
                    VCLib.Common.Process process = new VCLib.Common.Process("BLANK_PROCESS");
                    // Only SubProcesses[0] is run, inside a fresh process flagged with
                    // UniteSaveProcessParam.
                    process.Append(request.SubProcesses[0]);
                    process["UniteSaveProcessParam"] = true;
                    VCLib.Common.ProcessOutput result = VCLib.Common.ProcessRegistry.RunStaged(process);
                    ServiceLocator.ProcessOutputMerger.Merge(output, result);
                    output.Result = true;
                }
                finally
                {
                    // ReaderWriterLockSlim write locks belong to a thread, so the release must run
                    // on the same thread that took the lock.
                    ExitLock(objectId);
                }
            }
        }
        
        private bool TryEnterLock(int objectId, System.TimeSpan timeout)
        {
            System.Threading.ReaderWriterLockSlim rw;
            System.Collections.Generic.SortedList<int, System.Threading.ReaderWriterLockSlim> syncRoot = locks;
            bool lockTaken = false;
            try
            {
                // The list is locked only while finding or adding the entry, so waiting for one
                // object does not block other objects.
                ServiceLocator.MonitorLock.Enter(syncRoot, ref lockTaken);
                if (!locks.TryGetValue(objectId, out rw))
                {
                    rw = new System.Threading.ReaderWriterLockSlim();
                    locks.Add(objectId, rw);
                }
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(syncRoot);
                }
            }
            // Waits up to the timeout. With the default no-recursion policy, the same thread
            // re-entering for one id throws.
            return rw.TryEnterWriteLock(timeout);
        }
        
        private void ExitLock(int objectId)
        {
            // Called only after a successful TryEnterLock, so the entry for this id exists.
            lock (locks) locks[objectId].ExitWriteLock();
        }
    }
}
