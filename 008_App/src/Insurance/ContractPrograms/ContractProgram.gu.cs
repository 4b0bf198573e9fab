// Keys of ContractProgram under the names the 009_IDES reserve handler uses.
namespace Insurance.ContractPrograms
{
    public partial class ContractProgram
    {
        /// <summary>The program's own key: the ids the personal-sum jobs pass under "PersonalSumPrograms" are the chosen programs'.</summary>
        public static readonly AttributeKey ContractKey = new AttributeKey("ContractProgramID");
    }
}
