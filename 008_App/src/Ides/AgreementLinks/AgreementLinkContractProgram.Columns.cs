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

        /// <summary>The entity's columns by name (a reference column's value is the entity it points at).</summary>
        protected VCLib.Entities.EntityColumns Attributes => new VCLib.Entities.EntityColumns(this);
    }
}
