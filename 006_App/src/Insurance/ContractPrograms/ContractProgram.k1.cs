// The attributes of a contract program under the names that the App forms of 006_App (k1) bind and filter with.
using __n311cf7ddb24ca552cab15fc6;

namespace Insurance.ContractPrograms
{
    public partial class ContractProgram
    {
        /// <summary>The contract subject unit the program belongs to.</summary>
        public static AttributeKey CONTRACT_SUBJECT_LINK_LPU => Core.Holders.ColumnKeyProvider.GetColumn("ContractSubjectUnit");

        /// <summary>The program that the contract program belongs to (its parent program).</summary>
        public static AttributeKey PROGRAM => Core.Holders.ColumnKeyProvider.GetColumn("ContractProgram");

        /// <summary>The contract subject unit (the codes of the contract) the program belongs to.</summary>
        public static AttributeKey CodesReference => Core.Holders.ColumnKeyProvider.GetColumn("ContractSubjectUnit");

        /// <summary>The program that the contract program belongs to (its parent program).</summary>
        public static AttributeKey ParentProgram => Core.Holders.ColumnKeyProvider.GetColumn("ContractProgram");

        /// <summary>The services (with their periods) of the program's warranty program.</summary>
        public static AttributeKey ServiceModels => new AttributeKey(new AttributeKey("WarrantyProgram"), new AttributeKey("WarrantyProgramServices"));

        /// <summary>The contract subject unit the program belongs to (null without one).</summary>
        public global::App.ContractSubjects.ContractSubjectUnit Codes => GetValue(CodesReference) as global::App.ContractSubjects.ContractSubjectUnit;
    }
}
