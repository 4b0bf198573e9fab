/*
 * Supplies ODBC connections to the generic data-access base, so that its static query helpers can
 * read a folder of dbf files through the dBASE ODBC driver.
 */
using System.Data.Odbc;
using System.IO;
using DataAccess;

namespace DBase
{
    /// <summary>
    /// Универсальный класс предназначенный для выгрузки dbf файлов.
    /// </summary>
    public class DBaseAccess : DataAccessBase<DBaseAccess, OdbcConnection, OdbcCommand, OdbcDataReader> 
    {
        protected override OdbcConnection CreateConnection(string path)
        {
            // A path that is not an existing folder fails here, before any connection object is
            // created.
            if (!Directory.Exists(path))
                throw new DirectoryNotFoundException("Указанной папки на диске не существует. Проверьте правильность указания пути:\r\n" + path);
            // The folder is the database, and each dbf file in it is a table; LoadTable passes the
            // bare file name, which ExecuteReader turns into a select of all rows.
            return new OdbcConnection("Driver=Microsoft dBASE Driver (*.dbf);Dbq=" + path);
        }
    }
}
