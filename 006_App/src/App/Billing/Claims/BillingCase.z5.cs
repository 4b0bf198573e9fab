namespace App.Billing.Claims
{
    // A schet's case as a row of the referral attach form's list (helper z5): the row's entity key.
    public partial class BillingCase
    {
        public VCLib.Entities.EntityDataKey Entity => new VCLib.Entities.EntityDataKey(Key);
    }
}
