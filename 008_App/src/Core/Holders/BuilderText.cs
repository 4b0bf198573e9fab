namespace Core.Holders
{
    public static partial class BuilderText
    {
        public static string ToText(System.Text.StringBuilder builder) => builder.ToString();
    }
}
