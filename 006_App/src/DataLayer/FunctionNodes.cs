// DataLayer proxy FunctionNodes
namespace DataLayer
{
    public static partial class FunctionNodes
    {
        /// <summary>
        /// Builds a conversion node over the arguments, returned as a plain FunctionNode.
        /// </summary>
        public static GEst.Expression.FunctionNode Convert(GEst.Expression.ArgumentList arguments) => new GEst.Expression.ConvertNode(arguments);
    }
}
