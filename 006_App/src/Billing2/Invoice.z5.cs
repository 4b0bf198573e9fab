namespace Billing2
{
    // A schet's case-direction groups as the referral attach form (helper z5) reads them.
    public partial class Invoice
    {
        public System.Collections.Generic.IEnumerable<Billing.DirectionGroup.SluchDirectionGroup> Records => System.Linq.Enumerable.Cast<Billing.DirectionGroup.SluchDirectionGroup>(CaseDirectionGroups);
    }
}
