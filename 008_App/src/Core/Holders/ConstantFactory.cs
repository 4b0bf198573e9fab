namespace Core.Holders
{
    public static partial class ConstantFactory
    {
        public static object Create(object value) => value;
    }
}
