// The policy (IDES.POLICY) as the contract's form (Insurance/Contracts/Forms/InsurancePolicyForm,
// helper z2) lists, deletes and prints it: the key of its unit, its terms and the process that saves it.
namespace Policies
{
    public partial class Policy2
    {
        public static readonly __n311cf7ddb24ca552cab15fc6.AttributeKey Entity = new __n311cf7ddb24ca552cab15fc6.AttributeKey("ContractSubjectUnit");

        /// <summary>The terms of the policy: the model has none, so the collection is empty.</summary>
        public Acts.EntityCollection Terms => Definition.GetAttribute("Terms") == null ? null : (Acts.EntityCollection)Record.GetValue("Terms");

        /// <summary>The policy in the partition (itself: the store keeps one copy).</summary>
        public VCLib.Entities.EntityData Resolve(object partition) => this;
    }
}
