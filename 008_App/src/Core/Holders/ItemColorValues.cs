/*
 * Returns a medical request item's IsMee or IsEkmp value, each typed as a general DataValue.
 */
namespace Core.Holders
{
    public static partial class ItemColorValues
    {
        public static global::VCLib.Entities.DataValue GetMeeValue(Billing.MedicalRequestItem item) => item.IsMee;

        public static global::VCLib.Entities.DataValue GetEkmpValue(Billing.MedicalRequestItem item) => item.IsEkmp;
    }
}
