namespace Core.Holders
{
    public static partial class RuntimeContext
    {
        /// <summary>Where the program runs its processes: the stand-in runs them in the calling program.</summary>
        public static string Get() => "Local";
    }
}
