// Column keys of ContractSubjectUnit under the names the IDES application service uses.
namespace App.ContractSubjects
{
    public partial class ContractSubjectUnit
    {
        public static readonly Columns.ColumnKey ContractorField = Core.Holders.ColumnKeyProvider.GetColumn("Contractor");
        /// <summary>The contract (subject) of the unit.</summary>
        public static readonly Columns.ColumnKey ContractField = Core.Holders.ColumnKeyProvider.GetColumn("ContractSubject");
    }
}

namespace App.ContractSubjects
{
    public partial class ContractSubjectUnit
    {
        /// <summary>The contract (subject) of the unit.</summary>
        public global::Contracts.Subjects.ContractSubject Document => GetContractSubject();
    }
}

namespace App.ContractSubjects
{
    public partial class ContractSubjectUnit
    {
        /// <summary>The contractor (organization) of the unit.</summary>
        public Contractors2.Contractor Organization => GetContractor();

        /// <summary>The programs of the unit's contract.</summary>
        public Acts.EntityCollection Programs => GetContractPrograms();
    }
}
