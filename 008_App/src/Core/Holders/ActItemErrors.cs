namespace Core.Holders
{
    public static partial class ActItemErrors
    {
        /// <summary>The error text of the act item (its calculated ErrorText).</summary>
        public static object GetErrorText(global::BillingItems.SchetActItem item) => item.GetCalculatedValue("ErrorText");
    }
}
