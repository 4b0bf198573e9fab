// The attributes of a contract subject under the names that the App forms of 006_App (k1) read it with
// (the insurance contract with its period).
namespace Contracts.Subjects
{
    public partial class ContractSubject
    {
        /// <summary>The period of the contract (its start, IssueDate).</summary>
        public static Columns.ColumnKey Period => Core.Holders.ColumnKeyProvider.GetColumn("IssueDate");

        /// <summary>The date the contract starts (IssueDate).</summary>
        public Dates.DateValue StartDate => IssueDate;
    }
}
