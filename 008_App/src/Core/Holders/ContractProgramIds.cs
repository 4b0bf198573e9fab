/*
 * Returns the program's ProgramId as an identifier value.
 */
namespace Core.Holders
{
    public static partial class ContractProgramIds
    {
        public static global::Identifiers.IdValue GetId(global::Insurance.ContractPrograms.ContractProgram program) => program.ProgramId;
    }
}
