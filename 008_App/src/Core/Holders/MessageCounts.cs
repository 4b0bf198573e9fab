/*
 * Counts the messages currently held in the result's Messages collection.
 */
namespace Core.Holders
{
    public static partial class MessageCounts
    {
        public static int GetCount(global::ValidationResults.ValidationResult result) => result.Messages.Count;
    }
}
