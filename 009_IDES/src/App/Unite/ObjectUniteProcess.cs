namespace App.Unite
{
    internal class ObjectUniteProcess : e2c230aa4779431ba0d21e0d495c16cd.ProcessHandlerBase
    {
        
        private System.TimeSpan lockTimeout = System.TimeSpan.FromSeconds(10d);
        
        static System.Collections.Generic.SortedList<int, System.Threading.ReaderWriterLockSlim> locks = new System.Collections.Generic.SortedList<int, System.Threading.ReaderWriterLockSlim>();
        
        public override void Execute(VCLib.Common.Process request, VCLib.Common.ProcessOutput output)
        {
            if (string.Equals(ServiceLocator.ProcessNames.GetName(request), "UniteObjectsServerProcessName"))
            {
                int objectId = (int)(request["Argument"]);
                request["Exclusive"] = true;
                if (!TryEnterLock(objectId, lockTimeout))
                {
                    ServiceLocator.ProcessResults.SetResult(output, request, false);
                    return;
                }
                try
                {
                    VCLib.Common.Process process = ServiceLocator.ProcessFactory.CreateProcess("BLANK_PROCESS");
                    ServiceLocator.ProcessOutput2.AddChild(process, ServiceLocator.ProcessChildren.GetChild(request, 0));
                    process["UniteSaveProcessParam"] = true;
                    VCLib.Common.ProcessOutput result = ServiceLocator.ProcessRunner.Run(process);
                    ServiceLocator.ProcessOutputMerger.Merge(output, result);
                    ServiceLocator.ProcessResults.SetResult(output, request, true);
                }
                finally
                {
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
            return rw.TryEnterWriteLock(timeout);
        }
        
        private void ExitLock(int objectId)
        {
            locks[objectId].ExitWriteLock();
        }
    }
}
