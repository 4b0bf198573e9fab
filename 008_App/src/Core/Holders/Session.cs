namespace Core.Holders
{
    public static partial class Session
    {
        /// <summary>The user of the current session.</summary>
        public static global::Insurance5.UserRecord GetCurrent() => CurrentUser.Get();
    }
}
