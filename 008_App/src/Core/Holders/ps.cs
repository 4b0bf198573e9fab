/*
 * Converts an id value to a Guid through GuidConverter.
 */
namespace Core.Holders
{
    public static partial class ps
    {
        public static System.Guid edm(global::Identifiers.IdValue id) => GuidConverter.ToGuid(id);
    }
}
