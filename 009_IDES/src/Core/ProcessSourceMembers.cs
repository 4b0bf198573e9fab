namespace Core
{
    public static partial class ProcessSourceMembers
    {
        /// <summary>Points the case at the referral.</summary>
        public static void SetDirection(App.Billing.Claims.BillingCase record, App.Insurance.Directions.Direction direction) => record.Record.GetValue("Direction").Value = direction;
    }
}
