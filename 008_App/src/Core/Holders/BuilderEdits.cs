namespace Core.Holders
{
    public static partial class BuilderEdits
    {
        public static void Remove(System.Text.StringBuilder builder, int start, int length) => builder.Remove(start, length);
    }
}
