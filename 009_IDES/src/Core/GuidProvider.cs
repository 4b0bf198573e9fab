namespace Core
{
    public static partial class GuidProvider
    {
        public static System.Guid Get() => System.Guid.NewGuid();
    }
}
