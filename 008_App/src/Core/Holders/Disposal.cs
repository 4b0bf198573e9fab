namespace Core.Holders
{
    public static partial class Disposal
    {
        public static void Dispose(System.IDisposable item) => item.Dispose();
    }
}
