// Values of Agreement2 under the names the 009_IDES save hook uses.
namespace Ides.Agreements
{
    public partial class Agreement2
    {
        public static readonly Columns.ColumnKey ContractColumn = new Columns.ColumnKey("ContractSubject");

        /// <summary>The new end date of the contract that the agreement sets (DateEnd).</summary>
        public Dates.DateValue NewEndDate => DateEnd;

        public global::Contracts.ContractRecord Contract => ContractSubject;

        [System.NonSerialized] private VCLib.Server.ColumnList columns;

        /// <summary>The columns a reload brings (the store reads whole rows).</summary>
        public VCLib.Server.ColumnList Columns { get => columns; set => columns = value; }
    }
}
