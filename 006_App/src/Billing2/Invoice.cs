namespace Billing2
{
    /// <summary>The column key of the schet's LPU under the name that the schet register module filters by.</summary>
    public partial class Invoice
    {
        public static readonly Columns.ColumnKey IdLPU = new Columns.ColumnDefinition("Lpu");
    }
}

namespace Billing2
{
    // The schet's LPU and number under the names the case-by-policy form reads them by.
    public partial class Invoice
    {
        public static readonly Columns.ColumnKey LPU = new Columns.ColumnKey("Lpu");
        public static readonly Columns.ColumnKey NUMBER = new Columns.ColumnKey("NSCHET");
    }
}

namespace Billing2
{
    /// <summary>The attributes and values of the schet under the names the LPU's schet creation module uses.</summary>
    public partial class Invoice
    {
        public static readonly Columns.ColumnKey CODE_MO = new Columns.ColumnDefinition("CODLPU");
        public static readonly Columns.ColumnKey STATUS = new Columns.ColumnDefinition("Status");
        public static readonly Columns.ColumnKey IDSMO = new Columns.ColumnDefinition("InsuranceCompany");
        public static readonly Columns.ColumnKey IDLPU = new Columns.ColumnDefinition("Lpu");
        public static readonly Columns.ColumnKey ACT_ID = new Columns.ColumnDefinition("SchetAct");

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

namespace Billing2
{
    // The owner of a schet as the act's card reads it: the LPU that the schet is of.
    public partial class Invoice
    {
        public static readonly Columns.ColumnKey OwnerColumn = new Columns.ColumnKey("Lpu");
    }
}

namespace Billing2
{
    /// <summary>The schet as its record card reads it: its folder (the status the register files it under) and its expertise act.</summary>
    public partial class Invoice
    {
        public ActCatalog.CodeValue Folder => Status;

        public Billing4.SchetAct SchetZap => SchetAct;
    }
}

namespace Billing2
{
    /// <summary>The attributes of a schet under the names the schet register's summary form binds.</summary>
    public partial class Invoice
    {
        public static readonly Columns.ColumnKey Field1Column = new Columns.ColumnKey("NSCHET");
        public static readonly Columns.ColumnKey Field2Column = new Columns.ColumnKey("CODLPU");
        public static readonly Columns.ColumnKey Field3Column = new Columns.ColumnKey("SUMMAV");
        public static readonly Columns.ColumnKey Field4Column = new Columns.ColumnKey("SUMMAP");
        public static readonly Columns.ColumnKey Field5Column = new Columns.ColumnKey("COMENTS");
        public static readonly Columns.ColumnKey Field6Column = new Columns.ColumnKey("InsuranceCompany");
        public static readonly Columns.ColumnKey Field7Column = new Columns.ColumnKey("Lpu");
        public static readonly Columns.ColumnKey Date1Column = new Columns.ColumnKey("DATBEG");
        public static readonly Columns.ColumnKey Date2Column = new Columns.ColumnKey("DATEND");
        public static readonly Columns.ColumnKey Date3Column = new Columns.ColumnKey("DSCHET");
        /// <summary>The records of the schet.</summary>
        public static readonly Columns.ColumnKey ItemsColumn = new Columns.ColumnKey("SchetZaps");
        public static readonly Columns.ColumnKey ActColumn = new Columns.ColumnKey("SchetAct");
    }
}

namespace Billing2
{
    // The names under which the medical expertise module (IdesClient) reads the schet (model names in quotes).
    public partial class Invoice
    {
        public static readonly Domain.FieldRef DateVar = new Domain.FieldRef("DSCHET");
        public static readonly Domain.FieldRef NumberVar = new Domain.FieldRef("NSCHET");
        public static readonly Domain.FieldRef MedicalInstitutionVar = new Domain.FieldRef("Lpu");

        public Dates.DateValue Date => SchetDate;

        public App.Lpus.Lpu2 MedicalInstitution => Lpu;
    }
}

namespace Billing2
{
    // A schet's case-direction groups as the referral attach form reads them.
    public partial class Invoice
    {
        public System.Collections.Generic.IEnumerable<Billing.DirectionGroup.SluchDirectionGroup> Records => System.Linq.Enumerable.Cast<Billing.DirectionGroup.SluchDirectionGroup>(CaseDirectionGroups);
    }
}
