/*
 * Creates a new FilterGroup, passing the logic kind to its constructor.
 */
namespace Core.Holders
{
    public static partial class LogicGroupFactory
    {
        public static global::Filtering.FilterGroup Create(global::Logic.LogicKind kind) => new global::Filtering.FilterGroup(kind);
    }
}
