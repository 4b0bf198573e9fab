namespace Core.Holders
{
    public static partial class TwoPartFormatter
    {
        public static string Format(string format, object first, object second) => string.Format(format, first, second);
    }
}
