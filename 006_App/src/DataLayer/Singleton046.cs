// DataLayer proxy Singleton046
namespace DataLayer
{
    public static partial class Singleton046
    {
        public static void f3617befba334435a465e52826d2a4e0(System.IDisposable disposable) => disposable.Dispose();
    }
}

// DataLayer proxy Singleton046
namespace DataLayer
{
    public static partial class Singleton046
    {
        public static void Dispose(System.IDisposable disposable) => disposable.Dispose();
    }
}
