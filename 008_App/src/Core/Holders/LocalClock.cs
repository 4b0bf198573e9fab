namespace Core.Holders
{
    public static partial class LocalClock
    {
        public static System.DateTime Now() => System.DateTime.Now;
    }
}
