namespace Core
{
    public static partial class DisposableOps
    {
        public static void Dispose(System.IDisposable disposable) => disposable.Dispose();
    }
}
