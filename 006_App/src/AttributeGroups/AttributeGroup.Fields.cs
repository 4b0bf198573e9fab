namespace AttributeGroups
{
    public partial class AttributeGroup
    {
        /// <summary>The attribute whose values the group's options offer.</summary>
        private AttributeDescription FAttributeDescription;
    }
}
