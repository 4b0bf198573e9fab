namespace SumRestModels
{
    // The column key by which a policy amount history reads the rest.
    public partial class SumRest
    {
        /// <summary>The rest: the personal sum.</summary>
        public static readonly Columns.ColumnKey RestColumn = Core.Holders.ColumnKeyProvider.GetColumn("PersonalSum");
    }
}
