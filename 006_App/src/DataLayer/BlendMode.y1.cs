// DataLayer proxy BlendMode (y1)

namespace DataLayer
{
    public static partial class BlendMode
    {
        /// <summary>The value that the path gives for the entity (an entity as its view).</summary>
        public static object gqg(VCLib.Entities.EntityData entity, GEst.Expression.Path path)
        {
            object value = ((__n311cf7ddb24ca552cab15fc6.AttributeKey)path).Evaluate(entity);
            return value is VCLib.Entities.EntityData found ? found.AsView() : value;
        }
    }
}
