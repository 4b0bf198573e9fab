/*
 * Returns the Invoice that a SchetAct holds in its Schet property.
 */
namespace Core.Holders
{
    public static partial class SchetReader
    {
        public static Billing2.Invoice GetSchet(Billing4.SchetAct act) => act.Schet;
    }
}
