namespace Core.Holders
{
    public static partial class TickSource
    {
        public static int GetTickCount() => System.Environment.TickCount;
    }
}
