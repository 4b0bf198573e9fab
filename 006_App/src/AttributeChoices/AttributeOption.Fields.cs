namespace AttributeChoices
{
    public partial class AttributeOption
    {
        /// <summary>The value of the attribute that this option offers (a field of its object).</summary>
        private ObjectField FDescription;

        /// <summary>The object whose value the option offers.</summary>
        private FormContext FAttribute;
    }
}
