/*
 * Returns a medical request item's EkmpCost or MeeCost, each typed as a general DataValue.
 */
namespace Core.Holders
{
    public static partial class ItemApplyValues
    {
        public static global::VCLib.Entities.DataValue GetEkmpBase(Billing.MedicalRequestItem item) => item.EkmpCost;

        public static global::VCLib.Entities.DataValue GetMeeBase(Billing.MedicalRequestItem item) => item.MeeCost;
    }
}
