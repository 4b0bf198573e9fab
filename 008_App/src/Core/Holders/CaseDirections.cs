/*
 * Reads the Direction column as a reference and casts its entity to a Direction; any other column
 * value or entity type fails the cast.
 */
namespace Core.Holders
{
    public static partial class CaseDirections
    {
        public static global::App.Insurance.Directions.Direction GetDirection(global::App.Billing.Claims.BillingCase sluch) => (global::App.Insurance.Directions.Direction)((global::VCLib.Entities.ReferenceValue)sluch.Record.GetValue("Direction")).Entity;
    }
}
