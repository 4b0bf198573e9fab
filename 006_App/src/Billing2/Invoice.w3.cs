namespace Billing2
{
    /// <summary>The attributes and values of the schet under the names the LPU's schet creation module uses.</summary>
    public partial class Invoice
    {
        public static readonly Columns.ColumnKey CODE_MO = Core.Holders.ColumnKeyProvider.GetColumn("CODLPU");
        public static readonly Columns.ColumnKey STATUS = Core.Holders.ColumnKeyProvider.GetColumn("Status");
        public static readonly Columns.ColumnKey IDSMO = Core.Holders.ColumnKeyProvider.GetColumn("InsuranceCompany");
        public static readonly Columns.ColumnKey IDLPU = Core.Holders.ColumnKeyProvider.GetColumn("Lpu");
        public static readonly Columns.ColumnKey ACT_ID = Core.Holders.ColumnKeyProvider.GetColumn("SchetAct");

        public Dates.DateValue SchetDate => AccountDate;
        public Quantities.TextValue CodeMo => LpuCode;
        public Insurance6.InsuranceCompany Insurance { get => InsuranceCompany; set => InsuranceCompany = value; }
        public Billing4.SchetAct AssociatedAct => SchetAct;
        public App.Lpus.Lpu2 AssociatedLpu => Lpu;
    }
}

namespace Billing2
{
    /// <summary>The session of the schet, in which the module makes its records.</summary>
    public partial class Invoice
    {
        public VCLib.Entities.EntitySessionScope Session => new VCLib.Entities.EntitySessionScope(Partition);
    }
}
