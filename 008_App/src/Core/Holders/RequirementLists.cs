/*
 * Appends every attribute of the second set onto the first set, which changes the first set.
 */
namespace Core.Holders
{
    public static partial class RequirementLists
    {
        public static void Append(global::Attributes.AttributeSet attributes, global::Attributes.AttributeSet more) => attributes.AddRange(more);
    }
}
