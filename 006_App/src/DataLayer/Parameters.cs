// DataLayer proxy Parameters
namespace DataLayer
{
    public static partial class Parameters
    {
        /// <summary>An entity (or value) as a condition's operand.</summary>
        public static GEst.Expression.ValueNode Create(object value, object type) => new GEst.Expression.ValueNode(value, type);
    }
}
