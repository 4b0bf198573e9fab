// DataLayer proxy ArgumentLists
namespace DataLayer
{
    public static partial class ArgumentLists
    {
        /// <summary>
        /// Builds an argument list that holds no attribute keys, from a zero-length AttributeKey
        /// array.
        /// </summary>
        public static GEst.Expression.ArgumentList Create() => new GEst.Expression.ArgumentList(new __n311cf7ddb24ca552cab15fc6.AttributeKey[0]);
    }
}
