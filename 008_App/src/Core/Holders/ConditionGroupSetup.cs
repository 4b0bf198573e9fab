/*
 * Adds the condition to the group's Items collection, which the group itself holds.
 */
namespace Core.Holders
{
    public static partial class ConditionGroupSetup
    {
        public static void Add(global::Conditions.ConditionGroup group, global::Conditions.Condition condition) => group.Items.Add(condition);
    }
}
