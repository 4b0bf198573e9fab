// DataLayer proxy EnumValues
namespace DataLayer
{
    public static partial class EnumValues
    {
        /// <summary>The value of an enumeration attribute.</summary>
        public static VCLib.Expressions.ConstantExpression Create(object value, string entityName, string attribute) => new VCLib.Expressions.ConstantExpression(value);
    }
}
