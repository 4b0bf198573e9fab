/*
 * Adds an entry to a users definition's Entries.
 */
namespace c61ce8d2bdf44bef9253b36e1cb95973
{
    internal static partial class dm
    {
        internal static void aua(e20ed846090847bb8f32795f97b50577.UsersDefinition definition, b46245e149674f8cbbeb1f10454cc1ff.__n247df5eaf6dc579abf15cd05 entry)
        {
            // The entry is appended as given.
            definition.Entries.Add(entry);
        }
    }
}
