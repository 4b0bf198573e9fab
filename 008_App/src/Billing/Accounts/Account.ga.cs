namespace Billing.Accounts
{
    public partial class Account
    {
        /// <summary>The account's checks in the given context.</summary>
        public ValidationResults.ValidationResult GetValidationResult(Validation.ValidationContext context) => Validate(context);
    }
}
