namespace __n40a6d077e24861686f6fc942
{
    /// <summary>A billed case (IDES.SCHET_SLUCH) as the taking of a medical expertise item reads it.</summary>
    public interface CaseRecord
    {
    }
}

namespace App.Billing.Claims
{
    public partial class BillingCase : __n40a6d077e24861686f6fc942.CaseRecord
    {
    }
}
