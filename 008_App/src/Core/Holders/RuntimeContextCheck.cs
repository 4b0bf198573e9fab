namespace Core.Holders
{
    public static partial class RuntimeContextCheck
    {
        public static bool IsLocal(string context) => context == "Local";
    }
}
