/*
 * Reads the SchetActItem column as a reference and casts its entity; another column value type or
 * entity type fails the cast.
 */
namespace Core.Holders
{
    public static partial class CaseActItems
    {
        public static global::BillingItems.SchetActItem GetActItem(global::App.Billing.Claims.BillingCase sluch) => (global::BillingItems.SchetActItem)((global::VCLib.Entities.ReferenceValue)sluch.Record.GetValue("SchetActItem")).Entity;
    }
}
