// Keys of ContractProgram under the names the 009_IDES reserve handler uses.
namespace Insurance.ContractPrograms
{
    public partial class ContractProgram
    {
        /// <summary>The contract (IDES.CONTRACT_SUBJECT) of the program, through its contract subject unit.</summary>
        public static readonly AttributeKey ContractKey = new AttributeKey(new AttributeKey("ContractSubjectUnit"), new AttributeKey("ContractSubject"));
    }
}
