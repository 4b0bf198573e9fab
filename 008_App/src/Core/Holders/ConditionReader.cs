/*
 * Returns the criteria group's Condition as a raw data value.
 */
namespace Core.Holders
{
    public static partial class ConditionReader
    {
        public static global::VCLib.Entities.DataValue Read(CriteriaGroups.CriteriaGroup group) => group.Condition;
    }
}
