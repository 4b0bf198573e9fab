// DataLayer proxy ChartTrendKind (w5)

namespace DataLayer
{
    public static partial class ChartTrendKind
    {
        /// <summary>Saves the entity.</summary>
        public static void iig(VCLib.Entities.EntityData entity) => entity.Save();
    }
}
