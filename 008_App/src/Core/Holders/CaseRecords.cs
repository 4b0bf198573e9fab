/*
 * Reads the SchetZap column as a reference and returns its entity as it is, without any cast.
 */
namespace Core.Holders
{
    public static partial class CaseRecords
    {
        public static global::VCLib.Entities.EntityData GetSchetZap(App.Billing.Claims.BillingCase sluch) => ((global::VCLib.Entities.ReferenceValue)sluch.Record.GetValue("SchetZap")).Entity;
    }
}
