using System.Collections.Generic;

// Column key of Invoice that the files name (MedicalExpertise2's attribute paths)
// and no file declared.
namespace Billing2
{
    public partial class Invoice
    {
        public static readonly Columns.ColumnKey LpuColumn = Core.Holders.ColumnKeyProvider.GetColumn("Lpu");
    }
}

// Column key of Invoice that bg.BillingRecord names (the path Schet.Status that its validation reads).
namespace Billing2
{
    public partial class Invoice
    {
        public static readonly Columns.ColumnKey StatusName = Core.Holders.ColumnKeyProvider.GetColumn("Status");
    }
}

// Values of Invoice under the names the IDES schet service uses, and the parts of a schet that a
// load brings with it (its information items), which are not stored.
namespace Billing2
{
    public partial class Invoice
    {
        /// <summary>The id (a stored number key as the Guid whose first eight bytes hold it; none before the first save).</summary>
        public System.Guid SchetID => Key == null ? System.Guid.Empty : Core.Holders.ObjectIdAccessor.GetId(this);

        public string Number
        {
            get { return (string)Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "NSCHET").Value; }
            set { Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "NSCHET").Value = value; }
        }

        /// <summary>The code of the branch the schet belongs to.</summary>
        public string FilialCode
        {
            get { return (string)Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "FilialCode").Value; }
            set { Core.Holders.ModelHolder.GetColumnValue(Core.Holders.Accessor.GetRecord(this), "FilialCode").Value = value; }
        }

        /// <summary>The information items that came with the schet.</summary>
        public List<InfItemEntry> InfItem { get; } = new List<InfItemEntry>();

        public partial class InfItemEntry
        {
            public List<RefbookEntry> RefbookUnk { get; } = new List<RefbookEntry>();
        }

        public partial class RefbookEntry
        {
            public string FilialCode { get; set; }
        }
    }
}

namespace Billing2
{
    public partial class Invoice
    {
        /// <summary>The records (SCHET_ZAP) of the schet.</summary>
        public static readonly AttributeKey ContainersLink = new AttributeKey("SchetZaps");
    }
}

// Values and keys of Invoice (IDES.SCHET) under the names the 009_IDES expertise code gives them.
namespace Billing2
{
    public partial class Invoice
    {
        /// <summary>The registry's XML (the H file).</summary>
        public static readonly AttributeKey БольшойТекст1Key = new AttributeKey("ReestrXML");
        /// <summary>The registry's persons XML (the L file).</summary>
        public static readonly AttributeKey БольшойТекст2Key = new AttributeKey("PersReestrXML");
        /// <summary>The code of the clinic that sent the registry.</summary>
        public static readonly AttributeKey Сфера2Key = new AttributeKey("CODLPU");
        public static readonly AttributeKey Ид_Объекта20Key = new AttributeKey("CODE");
        /// <summary>The clinic the schet is from.</summary>
        public static readonly AttributeKey Organization = new AttributeKey("Lpu");
        public static readonly AttributeKey LpuLinkKey = new AttributeKey("Lpu");
        public static readonly AttributeKey YearKey = new AttributeKey("YEAR");
        public static readonly AttributeKey MonthKey = new AttributeKey("MONTH");

        public Quantities.TextValue БольшойТекст1 => RegistryXml;
        public Quantities.TextValue БольшойТекст2 => PersonRegistryXml;
        public Quantities.TextValue Сфера2 => LpuCode;

        /// <summary>The registry's code (CODE).</summary>
        public Identifiers.IdValue Ид_Объекта20 => Code;

        /// <summary>The schet's key as a Guid.</summary>
        public Identifiers.KeyValue Id => new Identifiers.KeyValue(Key);
    }
}

// Keys and values of Invoice under the names the 009_IDES save hook and schet holder use.
namespace Billing2
{
    public partial class Invoice
    {
        public static readonly Columns.ColumnKey StatusColumn = new Columns.ColumnKey("Status");
        /// <summary>The status the check of the persons leaves (the invoice's status).</summary>
        public static readonly Columns.ColumnKey ClearCodeFromCheckPersColumn = new Columns.ColumnKey("Status");

        /// <summary>The key of the invoice.</summary>
        public object dStamp => Key;

        public object ClearCodeFromCheckPers
        {
            get { return Record.GetValue("Status").Value; }
            set { Record.GetValue("Status").Value = value; }
        }
    }
}
