// DataLayer proxy Singleton046 (k3)

namespace DataLayer
{
    public static partial class Singleton046
    {
        public static void f3617befba334435a465e52826d2a4e0(System.IDisposable disposable) => disposable.Dispose();
    }
}
