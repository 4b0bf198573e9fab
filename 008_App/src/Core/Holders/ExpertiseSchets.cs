/*
 * Casts the schet's "ExpertiseType" record value to ReferenceValue and returns its Entity; a value
 * of any other type throws InvalidCastException.
 */
namespace Core.Holders
{
    public static partial class ExpertiseSchets
    {
        public static global::VCLib.Entities.EntityData GetExpertiseType(Billing.Expertise.Schet.MedicalExpertiseSchet schet) => ((global::VCLib.Entities.ReferenceValue)schet.Record.GetValue("ExpertiseType")).Entity;
    }
}
