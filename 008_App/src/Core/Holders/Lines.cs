namespace Core.Holders
{
    public static partial class Lines
    {
        public static void AppendLine(System.Text.StringBuilder builder, string line) => builder.AppendLine(line);
    }
}
