namespace BillingItems
{
    // The names under which the invoice act's card (Invoices.InvoiceActForm) reads an act item.
    public partial class SchetActItem
    {
        /// <summary>The item's errors (the card's list) with the entity of their rows.</summary>
        public static readonly VCLib.Entities.AttributeDescriptor Acts = new VCLib.Entities.AttributeDescriptor("ActItemErrors", "IDES.ACT_ITEM_ERROR");

        /// <summary>The act the item is in (SchetAct): the item of the schet's register it stands for.</summary>
        public Billing4.SchetAct Item => Act;

        public sealed partial class ItemState
        {
            /// <summary>Marks the item's values as saved (false) so the card asks no more to save them.</summary>
            public void SetChanged(bool changed)
            {
                if (!changed)
                    item.Record.AcceptChanges();
            }
        }
    }
}
