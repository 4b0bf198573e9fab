namespace Core.Holders
{
    public static partial class SyncLock
    {
        public static void Enter(object lockObject) => System.Threading.Monitor.Enter(lockObject);

        public static void Exit(object lockObject) => System.Threading.Monitor.Exit(lockObject);
    }
}
