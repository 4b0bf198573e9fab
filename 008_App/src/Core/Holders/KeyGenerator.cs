namespace Core.Holders
{
    public static partial class KeyGenerator
    {
        public static System.Guid NewKey() => System.Guid.NewGuid();
    }
}
