namespace Core
{
    public static partial class CaseRecordData
    {
        /// <summary>Writes the referral's number into the case (DirectionNumber).</summary>
        public static void SetDetails(App.Billing.Claims.BillingCase record, string details) => record.Record.GetValue("DirectionNumber").Value = details;
    }
}
