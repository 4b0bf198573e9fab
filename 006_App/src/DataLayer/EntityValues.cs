// DataLayer proxy EntityValues

namespace DataLayer
{
    public static partial class EntityValues
    {
        /// <summary>The stored value of the attribute.</summary>
        public static object GetValue(Domain.Violation violation, Metadata.AttributeInfo attribute) => violation.Entity.Record.GetValue(attribute.Name).Value;
    }
}
