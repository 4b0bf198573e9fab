/*
 * Returns the personal contract that the billing case refers to.
 */
namespace Core.Holders
{
    public static partial class CaseContracts
    {
        public static PersonalContracts.PersonalContract GetPersonalContract(App.Billing.Claims.BillingCase sluch) => sluch.PersonalContract;
    }
}
