namespace Core.Holders
{
    public static partial class Clock
    {
        public static System.DateTime Now() => System.DateTime.Now;

        public static System.DateTime GetNow() => System.DateTime.Now;
    }
}
