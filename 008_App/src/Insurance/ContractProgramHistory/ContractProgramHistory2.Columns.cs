/*
 * Declares ContractProgramHistory2's column keys as static readonly ColumnKey fields. They are
 * shared by every instance and every partial file of the class and can be assigned only in a field
 * initializer or the static constructor. Outside code that reads one first triggers that
 * constructor, so it sees the filled value.
 */
namespace Insurance.ContractProgramHistory
{
    // The column keys that the class resolves in its static constructor.
    public partial class ContractProgramHistory2
    {
        public static readonly Columns.ColumnKey AgreementLinkContractProgramsKey;
        public static readonly Columns.ColumnKey AvailableSumKey;
        public static readonly Columns.ColumnKey ChangeTypeKey;
        public static readonly Columns.ColumnKey ChangesetKey;
        public static readonly Columns.ColumnKey CommonAvailableSumKey;
        public static readonly Columns.ColumnKey CommonInsuredPremiumKey;
        public static readonly Columns.ColumnKey CommonInsuredSumKey;
        public static readonly Columns.ColumnKey ContractProgramIdKey;
        public static readonly Columns.ColumnKey ContractProgramKey;
        public static readonly Columns.ColumnKey ContractProgramMovementsKey;
        public static readonly Columns.ColumnKey ContractProgramsKey;
        public static readonly Columns.ColumnKey ContractSubjectUnitKey;
        public static readonly Columns.ColumnKey DirectionsKey;
        public static readonly Columns.ColumnKey HiddenPercentKey;
        /// <summary>
        /// Keys are listed in alphabetical order, so their position here says nothing about column
        /// order; the static constructor decides what each one holds.
        /// </summary>
        public static readonly Columns.ColumnKey HistoryIdKey;
        public static readonly Columns.ColumnKey InsurancePremiumKey;
        public static readonly Columns.ColumnKey InsuredSumKey;
        public static readonly Columns.ColumnKey MedicalServiceGroupKey;
        public static readonly Columns.ColumnKey SchetSluchsKey;
        public static readonly Columns.ColumnKey SumRestKey;
        public static readonly Columns.ColumnKey UsersKey;
        public static readonly Columns.ColumnKey WarrantyProgramKey;
        public static readonly Columns.ColumnKey WorkPercentKey;
    }
}
