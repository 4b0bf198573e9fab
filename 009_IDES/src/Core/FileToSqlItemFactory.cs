namespace Core
{
    public static partial class FileToSqlItemFactory
    {
        public static VCLib.Tools.FileToSQLItem Create(string path, string table) => new VCLib.Tools.FileToSQLItem(path, table);
    }
}
