namespace Core.Holders
{
    public static partial class Session
    {
        public static System.DateTime Now => System.DateTime.Now;
    }
}
