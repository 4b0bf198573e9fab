namespace Core.Holders
{
    public static partial class AttributeSetWriter
    {
        public static void Add(global::Attributes.AttributeSet attributes, string path) => attributes.Add(path);
    }
}
