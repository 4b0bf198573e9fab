namespace Core.Holders
{
    public static partial class FilterGroupFactory
    {
        /// <summary>A group whose conditions all must hold.</summary>
        public static global::Filtering.FilterGroup Create() => new global::Filtering.FilterGroup(global::Logic.LogicKind.And);
    }
}
