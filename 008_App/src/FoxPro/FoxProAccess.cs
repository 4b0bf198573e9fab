/*
 * Supplies OLE DB connections to the generic data-access base through the Visual FoxPro provider,
 * so that its static query helpers can read a folder of dbf tables.
 */
using System.Data.OleDb;
using System.IO;
using DataAccess;

namespace FoxPro
{
    /// <summary>
    /// Универсальный класс предназначенный для выгрузки dbf файлов.
    /// </summary>
    public class FoxProAccess : DataAccessBase<FoxProAccess, OleDbConnection, OleDbCommand, OleDbDataReader>
    {
        protected override OleDbConnection CreateConnection(string path)
        {
            // A path that is not an existing folder fails here with a message that quotes it, and
            // no connection is created.
            if (!Directory.Exists(path))
                throw new DirectoryNotFoundException("Указанной папки на диске не существует. Проверьте правильность указания пути:\r\n" + path);
            // The folder is the data source, so each table in it is queried by its file name.
            return new OleDbConnection("Provider=VFPOLEDB.1;Data Source=" + path);
        }
    }
}
