// DataLayer proxy ListOps
namespace DataLayer
{
    public static partial class ListOps
    {

        public static void Add(GEst.Expression.ArgumentList list, VCLib.Entities.AttributeDescriptor attribute) => list.Add(new __n311cf7ddb24ca552cab15fc6.AttributeKey(attribute.Name));
    }
}
