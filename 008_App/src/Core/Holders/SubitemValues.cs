/*
 * Returns a medical request subitem's EKMP and MEE cost value objects by calling the subitem's own
 * methods.
 */
namespace Core.Holders
{
    public static partial class SubitemValues
    {
        public static global::VCLib.Entities.DataValue GetEkmpSum(Billing.Request.Subitem.MedicalRequestSubitem subitem) => subitem.EKMPcost();

        public static global::VCLib.Entities.DataValue GetMeeSum(Billing.Request.Subitem.MedicalRequestSubitem subitem) => subitem.MEEcost();
    }
}
