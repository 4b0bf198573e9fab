/*
 * Returns a contract program's SumRest. Unlike ProgramLimits, a null program throws here.
 */
namespace Core.Holders
{
    public static partial class ProgramRests
    {
        public static SumRestModels.SumRest GetRest(Insurance.ContractPrograms.ContractProgram program) => program.SumRest;
    }
}
