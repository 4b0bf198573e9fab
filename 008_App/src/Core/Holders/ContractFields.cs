namespace Core.Holders
{
    public static partial class ContractFields
    {
        /// <summary>
        /// Fills the contract's fields with the default values that the model gives the attributes of
        /// its entity and of its base entities, in place of any value already set.
        /// </summary>
        public static void Assign(global::Contracts.ContractRecord contract, global::Definitions.EntityModel defaults)
        {
            for (global::Definitions.EntityDefinition entity = defaults.Find(contract.DataName); entity != null; entity = entity.BaseEntity)
                foreach (global::Attributes.AttributeDefinition attribute in entity.Attributes)
                    if (attribute is global::ScalarAttributes.ScalarAttribute scalar && scalar.DefaultValue != null)
                        contract.Record.GetValue(scalar.Name).Value = scalar.DefaultValue;
        }
    }
}
