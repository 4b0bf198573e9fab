namespace WarrantyProgramServices
{
    /// <summary>The columns of a warranty program's service (its period) that the App forms of 006_App filter its rows by.</summary>
    public static class WarrantyProgramServiceColumns
    {
        public static Columns.ColumnKey DateBegin => WarrantyProgramService.DateBeginField;

        public static Columns.ColumnKey DateEnd => WarrantyProgramService.DateEndField;
    }
}
