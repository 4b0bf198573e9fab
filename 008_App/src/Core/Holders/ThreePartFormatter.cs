namespace Core.Holders
{
    public static partial class ThreePartFormatter
    {
        public static string Format(string format, object first, object second, object third) => string.Format(format, first, second, third);
    }
}
