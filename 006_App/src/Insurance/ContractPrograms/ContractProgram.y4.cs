// A contract program (IDES.CONTRACT_PROGRAM) as the program list and the sub-contract's program tree
// (helper y4) name it: its name, the program it is grouped under (its linked program), its warranty
// program and service group (its kind), its movements, and its grouped programs.
namespace Insurance.ContractPrograms
{
    public partial class ContractProgram
    {
        public static readonly __n311cf7ddb24ca552cab15fc6.AttributeKey NAME = InsuranceProgramKeys.Name;
        public static readonly Columns.ColumnKey GroupField = new Columns.ColumnKey("ContractProgram");
        public static readonly Columns.ColumnKey GroupIdField = new Columns.ColumnKey("ContractProgram");
        public static readonly Columns.ColumnKey ProgramField = new Columns.ColumnKey("WarrantyProgram");
        public static readonly Columns.ColumnKey ProgramIdField = new Columns.ColumnKey("WarrantyProgram");
        public static readonly Columns.ColumnKey KindField = new Columns.ColumnKey("MedicalServiceGroup");
        public static readonly Columns.ColumnKey MovementsField = new Columns.ColumnKey("ContractProgramMovements");

        public ContractProgram Group
        {
            get { return LinkedProgram; }
            set { LinkedProgram = value; }
        }

        public Acts.ActCollection Children => ContractPrograms;

        public Acts.ActCollection Movements => ContractProgramMovements;

        public WarrantyPrograms.WarrantyProgram Program => WarrantyProgram;
    }
}
