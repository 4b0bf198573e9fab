namespace Core.Holders
{
    public static partial class LockObjectFactory
    {
        public static object Create() => new object();
    }
}
