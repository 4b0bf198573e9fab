// DataLayer proxy ItemEnumeration
namespace DataLayer
{
    public static partial class ItemEnumeration
    {
        /// <summary>The expertise's chosen schets (its MedicalExpertiseSchets).</summary>
        public static System.Collections.Generic.IEnumerator<VCLib.Entities.EntityData> GetEnumerator(LpuItems.ReestrSelectData items) => VCLib.Entities.EntityGraph.Items(items.Entity, LpuItems.ReestrSelectData.Reestrs.Name).GetEnumerator();
    }
}
