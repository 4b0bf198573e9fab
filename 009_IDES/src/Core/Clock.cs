namespace Core
{
    public static partial class Clock
    {
        public static System.DateTime Now() => System.DateTime.Now;
    }
}
