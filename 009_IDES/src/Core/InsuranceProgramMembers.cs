namespace Core
{
    public static partial class InsuranceProgramMembers
    {
        /// <summary>The key of the contract subject that the program's contract subject unit belongs to, or null.</summary>
        public static object GetContractSubjectId(Insurance.ContractPrograms.ContractProgram program)
        {
            App.ContractSubjects.ContractSubjectUnit unit = program.ContractSubjectUnit;
            return unit == null ? null : ((VCLib.Entities.ReferenceValue)unit.Record.GetValue("ContractSubject")).Entity?.Key;
        }
    }
}
