namespace Core.Holders
{
    public static partial class BuilderLength
    {
        public static int GetLength(System.Text.StringBuilder builder) => builder.Length;
    }
}
