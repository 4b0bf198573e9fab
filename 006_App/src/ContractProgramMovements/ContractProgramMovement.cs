namespace ContractProgramMovements
{
    /// <summary>The members the movement form (ContractProgramMovement/ContractProgramMovementForm) calls.</summary>
    public partial class ContractProgramMovement
    {
        /// <summary>The attributes the movement form binds: from a unit's program to another unit's program.</summary>
        public static partial class Descs
        {
            public const string SourceUnit = "InitialContractSubjectUnit";
            public const string SourceExpCode = "InitialContractProgram";
            public const string DestUnit = "TargetContractSubjectUnit";
            public const string DestExpCode = "TargetContractProgram";
            public const string Available = "Amount";
            public const string Reason = "Reason";
        }

        public bool IsNewObject() => IsNew();

        /// <summary>The program the sum is moved from.</summary>
        public Insurance.ContractPrograms.ContractProgram ContractProgram => InitialContractProgram();

        /// <summary>A new movement starts from the program's unit.</summary>
        public void FillFromContractProgram(Insurance.ContractPrograms.ContractProgram program)
        {
            SetInitialContractProgram(program);
            Record.Set(Descs.SourceUnit, program.Record.Get("ContractSubjectUnit"));
        }
    }
}
