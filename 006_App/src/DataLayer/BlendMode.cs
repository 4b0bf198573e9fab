using VCLib.Entities;

// DataLayer proxy BlendMode
namespace DataLayer
{
    public static partial class BlendMode
    {
    }
}

// DataLayer proxy BlendMode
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

// DataLayer proxy BlendMode
namespace DataLayer
{
    public static partial class BlendMode
    {
        /// <summary>The value along the dotted attribute path (a reference gives its entity as its view).</summary>
        public static object gqg(VCLib.Entities.EntityData entity, string path) => gqg(entity, new GEst.Expression.Path(path.Split('.')));
    }
}
