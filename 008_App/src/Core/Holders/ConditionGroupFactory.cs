/*
 * Creates a new condition group; ConditionGroupSetup.Add puts conditions into its Items.
 */
namespace Core.Holders
{
    public static partial class ConditionGroupFactory
    {
        public static global::Conditions.ConditionGroup Create() => new global::Conditions.ConditionGroup();
    }
}
