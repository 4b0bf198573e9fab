// DataLayer proxy BlendMode (y2)
namespace DataLayer
{
    public static partial class BlendMode
    {
        /// <summary>The value along the dotted attribute path (a reference gives its entity as its view).</summary>
        public static object gqg(VCLib.Entities.EntityData entity, string path) => gqg(entity, new GEst.Expression.Path(path.Split('.')));
    }
}
