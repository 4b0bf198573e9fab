namespace Core.Holders
{
    public static partial class Equality
    {
        /// <summary>Whether two values are equal; two entities are equal when they are the same row.</summary>
        public static bool AreEqual(object a, object b)
        {
            if (a is global::VCLib.Entities.EntityData x && b is global::VCLib.Entities.EntityData y)
                return x.Definition == y.Definition && object.Equals(x.Key, y.Key);
            return object.Equals(a, b);
        }
    }
}
