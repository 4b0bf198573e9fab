// The attributes of a contract subject unit under the names that the App forms of 006_App (k1) read it with.
namespace App.ContractSubjects
{
    public partial class ContractSubjectUnit
    {
        /// <summary>The contract subject (the contract) of the unit.</summary>
        public static Columns.ColumnKey CONTRACT => Core.Holders.ColumnKeyProvider.GetColumn("ContractSubject");

        /// <summary>The contract subject (the insurance contract, with its period) of the unit; null without one.</summary>
        public global::Contracts.Subjects.ContractSubject Policy => GetValue(CONTRACT) as global::Contracts.Subjects.ContractSubject;
    }
}
