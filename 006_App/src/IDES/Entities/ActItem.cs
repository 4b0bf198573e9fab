namespace IDES.Entities
{
    // The attribute of a schet act (IDES.SCHET_ACT, the act item of the invoice act's card) that the card reads.
    public static partial class ActItem
    {
        /// <summary>The schet of the act (Schet).</summary>
        public static readonly Columns.ColumnKey Schet = new Columns.ColumnKey("Schet");
    }
}
