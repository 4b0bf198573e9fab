// The attributes of an agreement (IDES.AGREEMENT) under the names the contracts module
// reads them with.
namespace Ides.Agreements
{
    public partial class Agreement2
    {
        public global::Contracts.Subjects.ContractSubject CONTRACT_SUBJECT
        {
            get { return (global::Contracts.Subjects.ContractSubject)VCLib.Entities.EntityGraph.Reference(this, "ContractSubject"); }
            set { Record.GetValue("ContractSubject").Value = value; }
        }

        /// <summary>The kind of the agreement (0: the contract's first, 1: a supplementary one).</summary>
        public VCLib.Entities.DataValue AGREEMENT_TYPE => Record.GetValue("Form");

        public Dates.DateValue BEGIN_DATE => (Dates.DateValue)Record.GetValue("DateBegin");

        public Dates.DateValue END_DATE => (Dates.DateValue)Record.GetValue("DateEnd");
    }
}

// The attribute of an agreement (IDES.AGREEMENT) that the trustee payment forms read with it:
// its kind (Form).
namespace Ides.Agreements
{
    public partial class Agreement2
    {
        public static readonly Columns.ColumnKey StatusProperty = new Columns.ColumnKey("Form");
    }
}
