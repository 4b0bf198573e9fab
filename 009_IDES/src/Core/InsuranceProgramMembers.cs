namespace Core
{
    public static partial class InsuranceProgramMembers
    {
        /// <summary>The key of the contract subject (the DMS program that the administration module clears), or null.</summary>
        public static object GetContractSubjectId(Contracts.Subjects.ContractSubject program) => program?.Key;
    }
}
