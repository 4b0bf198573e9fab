namespace BillingItems
{
    /// <summary>
    /// The attribute names of an act item (IDES.SCHET_ACT_ITEM) under which the act's card
    /// (ActItems.ActItemForm) selects the items of its act.
    /// </summary>
    public static class SchetActItemKeys
    {
        /// <summary>The act the item is in (SchetAct).</summary>
        public static readonly Columns.ColumnKey Item = new Columns.ColumnKey("SchetAct");
    }
}
