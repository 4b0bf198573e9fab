/*
 * Returns the contract subject unit of a contract program as EntityData.
 */
namespace Core.Holders
{
    public static partial class ProgramSubjects
    {
        public static global::VCLib.Entities.EntityData GetContractSubject(Insurance.ContractPrograms.ContractProgram program) => program.ContractSubjectUnit;
    }
}
