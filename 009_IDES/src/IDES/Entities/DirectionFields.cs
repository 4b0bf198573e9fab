namespace IDES.Entities
{
    /// <summary>Fields of what a referral's details hold (the statuses a load brings along).</summary>
    public static partial class DirectionFields
    {
        public static readonly Columns.ColumnKey TreatStatus = new Columns.ColumnKey("State");
        public static readonly Columns.ColumnKey ConsultStatus = new Columns.ColumnKey("UsedSum");
    }
}
