// An LPU contract (IDES.LPU_CONTRACT) as the sub-contract's program form offers and links it: the
// keys of its columns, its start date, and its sum and sign date as text (the model has no sign date,
// volume or comment of a contract: those columns stay empty).
namespace Lpu.Contracts
{
    public partial class LpuContract
    {
        public static readonly Columns.ColumnKey IdField = new Columns.ColumnKey("LpuContractID");
        public static readonly Columns.ColumnKey ActiveField = new Columns.ColumnKey("IsActive");
        public static readonly Columns.ColumnKey StartDateField = new Columns.ColumnKey("DateBegin");
        public static readonly Columns.ColumnKey EndDateField = new Columns.ColumnKey("DateEnd");
        public static readonly Columns.ColumnKey NumberField = new Columns.ColumnKey("Number");
        public static readonly Columns.ColumnKey SignDateField = new Columns.ColumnKey("SignDate");
        public static readonly Columns.ColumnKey LpuField = new Columns.ColumnKey("Lpu");
        public static readonly Columns.ColumnKey SubjectField = new Columns.ColumnKey("InsuranceCompany");
        public static readonly Columns.ColumnKey AmountField = new Columns.ColumnKey("MoneyLimit");
        public static readonly Columns.ColumnKey VolumeField = new Columns.ColumnKey("Volume");
        public static readonly Columns.ColumnKey CommentField = new Columns.ColumnKey("Comment");

        public Dates.DateValue StartDate => GetDateBegin();

        public string AmountText => System.Convert.ToString(Record.Get("MoneyLimit"));

        public string SignDateText => Definition.GetAttribute("SignDate") == null ? null : System.Convert.ToString(Record.Get("SignDate"));
    }
}

namespace Lpu.Contracts
{
    // The identifier of an LPU contract, as the mass direction form compares it.
    public partial class LpuContract
    {
        public static readonly Rules2.FieldDescriptor FLD_ID = new Rules2.FieldDescriptor("LpuContractID");
    }
}
