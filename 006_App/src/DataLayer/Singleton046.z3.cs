// DataLayer proxy Singleton046 (z3)
namespace DataLayer
{
    public static partial class Singleton046
    {
        public static void Dispose(System.IDisposable disposable) => disposable.Dispose();
    }
}
