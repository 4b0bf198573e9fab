namespace IDES.Entities
{
    /// <summary>An invoice (IDES.SCHET) as the save hook reads it: its status as a number.</summary>
    public partial class InvoiceState
    {
        public Billing2.Invoice Invoice { get; }

        public InvoiceState(Billing2.Invoice invoice)
        {
            Invoice = invoice;
        }

        public CodeNumber Status => new CodeNumber(Invoice.Status);
    }

    /// <summary>A code column read and written as a number; an empty column reads as 0.</summary>
    public partial class CodeNumber
    {
        private readonly VCLib.Entities.DataValue cell;

        public CodeNumber(VCLib.Entities.DataValue cell)
        {
            this.cell = cell;
        }

        public int Value
        {
            get { return cell.Value == null ? 0 : System.Convert.ToInt32(cell.Value, System.Globalization.CultureInfo.InvariantCulture); }
            set { cell.Value = value; }
        }

        public bool IsNull => cell.IsNull;
    }
}

namespace IDES.Entities
{
    /// <summary>A number column read and written as a long; an empty column reads as 0.</summary>
    public partial class LongCell
    {
        private readonly VCLib.Entities.DataValue cell;

        public LongCell(VCLib.Entities.DataValue cell)
        {
            this.cell = cell;
        }

        public long Value
        {
            get { return cell.Value == null ? 0 : System.Convert.ToInt64(cell.Value, System.Globalization.CultureInfo.InvariantCulture); }
            set { cell.Value = value; }
        }

        public bool IsNull => cell.IsNull;
    }

    /// <summary>A Guid column read and written as a Guid (a number key as the Guid made of it); an empty column reads as Guid.Empty.</summary>
    public partial class GuidCell
    {
        private readonly VCLib.Entities.DataValue cell;

        public GuidCell(VCLib.Entities.DataValue cell)
        {
            this.cell = cell;
        }

        public System.Guid Value
        {
            get { return Identifiers.IdValue.ToGuid(cell.Value); }
            set { cell.Value = value; }
        }

        public bool IsNull => cell.IsNull;
    }
}
