// DataLayer proxy bcw

namespace DataLayer
{
    public static partial class bcw
    {
        /// <summary>The arguments of a function (a constant given in place of an attribute stays the constant).</summary>
        public static GEst.Expression.ArgumentList kcc(__n7e79dd081d2c2b9d0e821fd1.__n2f2d3b7d1857dabadd6f225e[] arguments) =>
            new GEst.Expression.ArgumentList(System.Array.ConvertAll(arguments, a => a.Constant ?? (__n311cf7ddb24ca552cab15fc6.AttributeKey)a));
    }
}
