namespace BillingItems
{
    // The column key by which a billing case reads the state of its act item.
    public partial class SchetActItem
    {
        /// <summary>The state of the act item: whether it is added to the act.</summary>
        public static readonly Columns.ColumnKey StatusKey = Core.Holders.ColumnKeyProvider.GetColumn("IsAddToAct");
    }
}

// Column key of SchetActItem that bg.BillingRecord names: the act item's errors (ActItemErrors),
// from which its ErrorText is built.
namespace BillingItems
{
    public partial class SchetActItem
    {
        public static readonly Columns.ColumnKey ErrorsName = Core.Holders.ColumnKeyProvider.GetColumn("ActItemErrors");
    }
}

// An item of a schet act under the names the 009_IDES schet expertise gives it.
namespace BillingItems
{
    public partial class SchetActItem
    {
        /// <summary>The case the item is about.</summary>
        public static readonly AttributeKey SchetActPropertyName = new AttributeKey("SchetSluch");
        public static readonly AttributeKey ITEM = SchetActPropertyName;
        /// <summary>The act the item belongs to.</summary>
        public static readonly AttributeKey Schet_ACT_DataPropertyName = new AttributeKey("SchetAct");
        public static readonly AttributeKey ACT = Schet_ACT_DataPropertyName;

        /// <summary>The item itself, as the entity the schet expertise hands back to be saved.</summary>
        public SchetActItem IDesObject => this;

        /// <summary>What the resolvers said about the case (SAIDescription).</summary>
        public Quantities.TextValue EdsHistory => SaiDescription;

        /// <summary>Whether the item goes into the act for the territorial fund (IsAddToAct).</summary>
        public Flags.BoolValue IsConfirmed => IsAddToAct;

        /// <summary>The item's description as the act's comment on the case.</summary>
        public ItemText Schet => new ItemText(this);

        public ItemState State => new ItemState(this);

        public sealed class ItemText
        {
            private readonly SchetActItem item;

            public ItemText(SchetActItem item)
            {
                this.item = item;
            }

            public string Comment
            {
                get { return item.SaiDescription.IsNull ? null : item.SaiDescription.ToString(); }
                set { item.SaiDescription.Value = value; }
            }
        }

        public sealed partial class ItemState
        {
            private readonly SchetActItem item;

            public ItemState(SchetActItem item)
            {
                this.item = item;
            }

            /// <summary>Whether the item goes into the act for the territorial fund (IsAddToAct).</summary>
            public bool ForTfoms
            {
                get { return item.IsAddToAct.Value is bool add && add; }
                set { item.IsAddToAct.Value = value; }
            }
        }
    }
}
