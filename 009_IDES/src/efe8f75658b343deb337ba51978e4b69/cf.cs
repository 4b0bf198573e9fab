/*
 * Disposes the given object by calling its Dispose method; null throws.
 */
namespace efe8f75658b343deb337ba51978e4b69
{
    public static partial class cf
    {
        public static void dfa78ca55ac348beaf63b66c2430339c(System.IDisposable disposable) => disposable.Dispose();
    }
}
