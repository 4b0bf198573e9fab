// Column keys of ContractSubject that its static constructor fills (the class and its callers use them; no file declared them).
namespace Contracts.Subjects
{
    public partial class ContractSubject
    {
        /// <summary>
        /// None of these keys has an initializer, so each is null until the static constructor
        /// assigns it, and readonly lets only static initialization assign it.
        /// </summary>
        public static readonly Columns.ColumnKey specificationKey;
        public static readonly Columns.ColumnKey statementNumberKey;
        /// <summary>
        /// This dateEndKey is ContractSubject's own field, and DenyReason declares another key of
        /// the same name.
        /// </summary>
        public static readonly Columns.ColumnKey dateEndKey;
        public static readonly Columns.ColumnKey freeSumKey;
        public static readonly Columns.ColumnKey riskinessKey;
        public static readonly Columns.ColumnKey jurContractKey;
        public static readonly Columns.ColumnKey exceptionKey;
        public static readonly Columns.ColumnKey contractSubjAddinfoKey;
        public static readonly Columns.ColumnKey sumRestKey;
        public static readonly Columns.ColumnKey agreementsKey;
        public static readonly Columns.ColumnKey contractSubjectUnitsKey;
        public static readonly Columns.ColumnKey accountsKey;
        /// <summary>
        /// contractSubjAddinfosKey is a separate key from contractSubjAddinfoKey above, differing
        /// only by the final s.
        /// </summary>
        public static readonly Columns.ColumnKey contractSubjAddinfosKey;
        public static readonly Columns.ColumnKey isActualKey;
        public static readonly Columns.ColumnKey cAgreementKey;
    }
}
