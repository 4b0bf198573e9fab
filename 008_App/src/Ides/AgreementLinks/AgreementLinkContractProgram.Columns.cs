namespace Ides.AgreementLinks
{
    // The column keys that the class resolves in its static constructor, and its attributes by name.
    public partial class AgreementLinkContractProgram
    {
        public static readonly Columns.ColumnKey AgreementColumn;
        public static readonly Columns.ColumnKey AgreementLinkContractProgramIdColumn;
        public static readonly Columns.ColumnKey AmountColumn;
        public static readonly Columns.ColumnKey ContractProgramColumn;
        public static readonly Columns.ColumnKey ExceptionColumn;
        public static readonly Columns.ColumnKey TariffPercentColumn;
        public static readonly Columns.ColumnKey UsersColumn;

        /// <summary>The entity's attributes (value objects) by name.</summary>
        protected VCLib.Entities.Record Attributes => Record;
    }
}
