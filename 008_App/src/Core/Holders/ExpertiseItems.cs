/*
 * Returns the MedicalExpertiseSchet that the expertise item's own method links it to.
 */
namespace Core.Holders
{
    public static partial class ExpertiseItems
    {
        public static Billing.Expertise.Schet.MedicalExpertiseSchet GetMedicalExpertiseSchet(Billing.Expertise.Item.MedicalExpertiseItem item) => item.MedicalExpertiseSchet();
    }
}
