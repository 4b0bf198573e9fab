namespace Core.Holders
{
    public static partial class ObjectComparer
    {
        public static bool AreEqual(object a, object b) => Equals(a, b);
    }
}
