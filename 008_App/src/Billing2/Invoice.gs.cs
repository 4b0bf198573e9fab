// Values of Invoice under the names the IDES schet service uses, and the parts of a schet that a
// load brings with it (its information items), which are not stored.
using System.Collections.Generic;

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
