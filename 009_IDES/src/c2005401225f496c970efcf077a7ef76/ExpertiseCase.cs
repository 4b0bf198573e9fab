namespace c2005401225f496c970efcf077a7ef76
{
    /// <summary>A medical expertise schet (IDES.MEDICAL_EXPERTISE_SCHET) as the taking of a medical expertise item reads it.</summary>
    public interface ExpertiseCase
    {
    }
}

namespace Billing.Expertise.Schet
{
    public partial class MedicalExpertiseSchet : c2005401225f496c970efcf077a7ef76.ExpertiseCase
    {
    }
}
