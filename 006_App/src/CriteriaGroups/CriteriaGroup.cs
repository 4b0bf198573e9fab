using VCLib.Entities;

namespace CriteriaGroups
{
    /// <summary>The attributes of a criteria group that its form (CriteriaItems.CriteriaItemForm, the group under the name ActItemCriteria) binds.</summary>
    public partial class CriteriaGroup
    {
        /// <summary>The group's name (the error its items find).</summary>
        public static readonly AttributeDescriptor ErrName = new AttributeDescriptor("Name", null);

        /// <summary>The kind of expertise the group is for; a kind other than 0 checks the group's condition.</summary>
        public static readonly AttributeDescriptor Type = new AttributeDescriptor("ExpertiseType", null);

        /// <summary>The condition the group's rows are checked with.</summary>
        public static readonly AttributeDescriptor Source = new AttributeDescriptor("Condition", null);

        public static readonly AttributeDescriptor Items = new AttributeDescriptor("CriteriaItems", "IDES.CRITERIA_ITEM");

        /// <summary>The entity scheme whose rows the group checks.</summary>
        public static readonly AttributeDescriptor ParentItem = new AttributeDescriptor("Entities", "VCLib.ENT_SCHEME");

        /// <summary>The entity scheme of the rows the group's items are.</summary>
        public static readonly AttributeDescriptor TargetItem = new AttributeDescriptor("ItemEntity", "VCLib.ENT_SCHEME");
    }
}
