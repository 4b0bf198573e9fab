// Column keys and values of Insured under the names the IDES application service uses.
namespace Insurance2
{
    public partial class Insured
    {
        public static readonly Columns.ColumnKey FAMField = Core.Holders.ColumnKeyProvider.GetColumn("LastName");
        public static readonly Columns.ColumnKey IMField = Core.Holders.ColumnKeyProvider.GetColumn("FirstName");
        public static readonly Columns.ColumnKey OTField = Core.Holders.ColumnKeyProvider.GetColumn("Patronymic");
        public static readonly Columns.ColumnKey BIRTHDAYField = Core.Holders.ColumnKeyProvider.GetColumn("Birthday");

        public Quantities.TextValue FAM => LastName;
        public Quantities.TextValue IM => FirstName;
        public Quantities.TextValue OT => Patronymic;
        public Dates.DateValue BIRTHDAY => Birthday;
        public ActCatalog.CodeValue SEX => Sex;
    }
}

namespace Insurance2
{
    public partial class Insured
    {
        public object BirthDate => GetValue(new AttributeKey("Birthday"));
        public Quantities.TextValue TaxId => Inn;

        /// <summary>The id of the insured's record (a stored number key as the Guid whose first eight bytes hold it).</summary>
        public System.Guid Number => Core.Holders.ObjectIdAccessor.GetId(this);
    }
}

namespace Insurance2
{
    public partial class Insured
    {
        public Quantities.TextValue MiddleName => Patronymic;
    }
}

// The insured-persons service under the name the 009_IDES policy conversion reaches it by (Insured.Instance).
namespace Insurance2
{
    public partial class Insured
    {
        public static IDES.Entities.Services.InsuredBrokers Instance => IDES.Entities.Services.InsuredBrokers.Instance;
    }
}
