// Column keys of ContractSubjectLinkLpuContract that its static constructor fills (the class uses them; no file declared them).
namespace ContractSubjectLinks
{
    public partial class ContractSubjectLinkLpuContract
    {
        /// <summary>
        /// The Attribute-prefixed keys have no initializer and stay null until the static
        /// constructor sets them.
        /// </summary>
        public static readonly Columns.ColumnKey AttributeContractSubjectLinkLpuContractId;
        public static readonly Columns.ColumnKey AttributeMoneyLimit;
        public static readonly Columns.ColumnKey AttributeNumber;
        public static readonly Columns.ColumnKey AttributeAttachType;
        public static readonly Columns.ColumnKey AttributeException;
        public static readonly Columns.ColumnKey AttributeDirectionException;
        public static readonly Columns.ColumnKey AttributeServicePermissions;
        /// <summary>
        /// AttributeContractSubjectUnit and AttributeLpuContract are separate fields from
        /// ContractSubjectUnitKey and LpuContractKey below, and they are filled by a different
        /// route.
        /// </summary>
        public static readonly Columns.ColumnKey AttributeContractSubjectUnit;
        public static readonly Columns.ColumnKey AttributeLpuContract;
        public static readonly Columns.ColumnKey AttributeDefaultContractProgram;
        public static readonly Columns.ColumnKey AttributeSumRest;
        public static readonly Columns.ColumnKey AttributeLpuContractUnitHistory;
        /// <summary>
        /// Looked up by name through ColumnKeyProvider when the type initializes. Static field
        /// initializers run before the static constructor body, so this key and LpuContractKey are
        /// already set when that constructor runs and may be used there.
        /// </summary>
        public static readonly Columns.ColumnKey ContractSubjectUnitKey = Core.Holders.ColumnKeyProvider.GetColumn("ContractSubjectUnit");
        public static readonly Columns.ColumnKey LpuContractKey = Core.Holders.ColumnKeyProvider.GetColumn("LpuContract");
    }
}
