// Keys and values of PersonalSumProgram under the names the 009_IDES reserve handler uses.
namespace PersonalSums
{
    public partial class PersonalSumProgram
    {
        public static readonly AttributeKey ContractProgramKey = new AttributeKey("ContractProgram");

        public Policies.Policy2 Policy
        {
            get { return LinkedPolicy(); }
            set { LinkedPolicy(value); }
        }

        public Insurance.ContractPrograms.ContractProgram ContractProgram
        {
            get { return LinkedContractProgram(); }
            set { LinkedContractProgram(value); }
        }
    }
}
