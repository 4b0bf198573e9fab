namespace RENVIFEN.Entities
{
    public static partial class LexemCodes
    {
        /// <summary>The contractor of a contract unit.</summary>
        public static readonly Columns.ColumnKey Contractor = new Columns.ColumnKey("Contractor");
    }
}
