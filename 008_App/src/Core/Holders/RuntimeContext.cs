namespace Core.Holders
{
    public static partial class RuntimeContext
    {
        /// <summary>Where the program runs its processes: processes run in the calling program.</summary>
        public static string Get() => "Local";
    }
}
