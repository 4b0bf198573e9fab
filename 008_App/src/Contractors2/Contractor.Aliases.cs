namespace Contractors2
{
    public partial class Contractor
    {
        public static ColumnKey ParentField => ParentIdColumn;
        public static readonly ColumnKey DateBeginField = Core.Holders.ColumnKeyProvider.GetColumn("DateBegin");
        public static readonly ColumnKey DateEndField = Core.Holders.ColumnKeyProvider.GetColumn("DateEnd");
    }
}

// Column keys and the id of Contractor under the names the IDES application service uses.
namespace Contractors2
{
    public partial class Contractor
    {
        /// <summary>The contractor's code in the external system (IntegrationCode).</summary>
        public static readonly Columns.ColumnKey ExternalCodeField = Core.Holders.ColumnKeyProvider.GetColumn("IntegrationCode");
        public static readonly Columns.ColumnKey CodeField = Core.Holders.ColumnKeyProvider.GetColumn("Code");

        /// <summary>The id as Guid text (a stored number key as the Guid whose first eight bytes hold it).</summary>
        public string Id => Core.Holders.ObjectIdAccessor.GetId(this).ToString();
    }
}

namespace Contractors2
{
    public partial class Contractor
    {
        public Quantities.TextValue Name => ContractorName;
    }
}

// Values of Contractor under the names the 009_IDES save hook uses.
namespace Contractors2
{
    public partial class Contractor
    {
        public Quantities.TextValue Code => ContractorCode;
    }
}
