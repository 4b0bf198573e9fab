using __n311cf7ddb24ca552cab15fc6;

// The attributes of a contract program under the names that the App forms of 006_App bind and filter with.
namespace Insurance.ContractPrograms
{
    public partial class ContractProgram
    {
        /// <summary>The contract subject unit the program belongs to.</summary>
        public static AttributeKey CONTRACT_SUBJECT_LINK_LPU => new Columns.ColumnDefinition("ContractSubjectUnit");

        /// <summary>The program that the contract program belongs to (its parent program).</summary>
        public static AttributeKey PROGRAM => new Columns.ColumnDefinition("ContractProgram");

        /// <summary>The contract subject unit (the codes of the contract) the program belongs to.</summary>
        public static AttributeKey CodesReference => new Columns.ColumnDefinition("ContractSubjectUnit");

        /// <summary>The program that the contract program belongs to (its parent program).</summary>
        public static AttributeKey ParentProgram => new Columns.ColumnDefinition("ContractProgram");

        /// <summary>The services (with their periods) of the program's warranty program.</summary>
        public static AttributeKey ServiceModels => new AttributeKey(new AttributeKey("WarrantyProgram"), new AttributeKey("WarrantyProgramServices"));

        /// <summary>The contract subject unit the program belongs to (null without one).</summary>
        public global::App.ContractSubjects.ContractSubjectUnit Codes => GetValue(CodesReference) as global::App.ContractSubjects.ContractSubjectUnit;
    }
}

namespace Insurance.ContractPrograms
{
    public partial class ContractProgram
    {
        /// <summary>The key of the contract subject unit whose sums the program counts in.</summary>
        public object CurrencyCode => Record.Get("ContractSubjectUnit");
    }
}

namespace Insurance.ContractPrograms
{
    public partial class ContractProgram
    {
        /// <summary>The program the card's sum settings and lists are read of (the program it is part of).</summary>
        public const string PROJECT = "ContractProgram";
    }
}

// The key of a contract program (IDES.CONTRACT_PROGRAM) as the contracts module reads it.
namespace Insurance.ContractPrograms
{
    public partial class ContractProgram
    {
        public new Identifiers.KeyValue ID => new Identifiers.KeyValue(Key);
    }
}

// A contract program (IDES.CONTRACT_PROGRAM) as the program list and the sub-contract's program tree
// name it: its name, the program it is grouped under (its linked program), its warranty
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
