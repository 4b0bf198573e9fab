/*
 * Returns the case's SchetActItem property, unlike CaseActItems, which reads the column reference.
 */
namespace Core.Holders
{
    public static partial class CaseActs
    {
        public static BillingItems.SchetActItem GetSchetActItem(App.Billing.Claims.BillingCase sluch) => sluch.SchetActItem;
    }
}
