// Column keys of SumRest that its static constructor fills, and the names of the columns its
// properties read (the class uses them; no file declared them).
namespace SumRestModels
{
    public partial class SumRest
    {
        /// <summary>
        /// Each key is static readonly and shared by all SumRest instances and partial files; only
        /// a field initializer or the static constructor can assign it.
        /// </summary>
        public static readonly Columns.ColumnKey SumRestIDColumn;
        public static readonly Columns.ColumnKey CommonSumColumn;
        public static readonly Columns.ColumnKey PersonalSumColumn;
        public static readonly Columns.ColumnKey CommonSumReserveColumn;
        public static readonly Columns.ColumnKey PersonalSumReserveColumn;
        public static readonly Columns.ColumnKey OwnerIDColumn;
        public static readonly Columns.ColumnKey ContractSubjectUnitColumn;
        public static readonly Columns.ColumnKey ContractProgramColumn;
        public static readonly Columns.ColumnKey ContractSubjectColumn;
        public static readonly Columns.ColumnKey RestTypeColumn;
        public static readonly Columns.ColumnKey PolicyLinkContractProgramColumn;
        public static readonly Columns.ColumnKey DirectionColumn;
        public static readonly Columns.ColumnKey SchetSluchColumn;
        public static readonly Columns.ColumnKey ContractSubjectLinkLpuContractColumn;
        public static readonly Columns.ColumnKey PersonalAvailableSumColumn;

        /// <summary>The names of the SUM_REST columns that the properties read.</summary>
        private static class DataSet
        {
            /// <summary>
            /// Being const, each name is copied at compile time into every place that reads it;
            /// since DataSet is private, only SumRest's own code uses the names, so a change takes
            /// effect once SumRest is rebuilt.
            /// </summary>
            public const string SumRestIDColumnName = "SumRestID";
            public const string CommonSumColumnName = "CommonSum";
            public const string PersonalSumColumnName = "PersonalSum";
            public const string CommonSumReserveColumnName = "CommonSumReserve";
            public const string PersonalSumReserveColumnName = "PersonalSumReserve";
            /// <summary>
            /// Each value is its constant's name without the ColumnName suffix, for example
            /// OwnerIDColumnName is "OwnerID"; keep that pattern so the constant still shows which
            /// column it reads.
            /// </summary>
            public const string OwnerIDColumnName = "OwnerID";
            public const string ContractSubjectUnitColumnName = "ContractSubjectUnit";
            public const string ContractProgramColumnName = "ContractProgram";
            public const string ContractSubjectColumnName = "ContractSubject";
            public const string RestTypeColumnName = "RestType";
            public const string PolicyLinkContractProgramColumnName = "PolicyLinkContractProgram";
            public const string DirectionColumnName = "Direction";
            public const string SchetSluchColumnName = "SchetSluch";
            /// <summary>
            /// These are plain strings, so the compiler does not check a value against the table's
            /// columns.
            /// </summary>
            public const string ContractSubjectLinkLpuContractColumnName = "ContractSubjectLinkLpuContract";
        }
    }
}
