/*
 * Counts the messages in a validation result.
 */
namespace Core.Holders
{
    public static partial class ValidationCounts
    {
        public static int ErrorCount(global::ValidationResults.ValidationResult result) => result.Messages.Count;
    }
}
