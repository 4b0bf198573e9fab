// DataLayer proxy ReestrItemAccess
namespace DataLayer
{
    public static partial class ReestrItemAccess
    {
        /// <summary>The schet of a chosen item.</summary>
        public static LpuItems.SchetEntity GetSchet(VCLib.Entities.EntityData item) => AsSchet(VCLib.Entities.EntityGraph.Reference(item, "Schet"));

        /// <summary>
        /// Casts only entities whose definition name is IDES.SCHET to SchetEntity; null, non-entity
        /// values and entities of other definitions all yield null.
        /// </summary>
        internal static LpuItems.SchetEntity AsSchet(object schet) => schet is VCLib.Entities.EntityData entity && entity.Definition.Name == "IDES.SCHET" ? (LpuItems.SchetEntity)entity.AsType(typeof(LpuItems.SchetEntity)) : null;
    }
}
