namespace Core.Holders
{
    public static partial class ServerClock
    {
        /// <summary>The time of the server, which runs in the calling program.</summary>
        public static System.DateTime Now() => System.DateTime.Now;
    }
}
