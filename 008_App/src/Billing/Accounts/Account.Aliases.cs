namespace Billing.Accounts
{
    public partial class Account
    {
        /// <summary>The account's checks in the given context.</summary>
        public ValidationResults.ValidationResult GetValidationResult(Validation.ValidationContext context) => Validate(context);
    }
}

// Values of Account under the names the 009_IDES save hook uses.
namespace Billing.Accounts
{
    public partial class Account
    {
        /// <summary>The date of the account's payment (PaymentDate).</summary>
        public Dates.DateValue Date => (Dates.DateValue)Record.GetValue("PaymentDate");
    }
}
