// DataLayer proxy bcx

namespace DataLayer
{
    public static partial class bcx
    {
        /// <summary>The function of the name over the row (a method of its entity), called with the arguments.</summary>
        public static GEst.Expression.FunctionNode kce(string name, GEst.Expression.ArgumentList arguments) => new GEst.Expression.FunctionNode(name, arguments);
    }
}
