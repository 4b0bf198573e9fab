using System.Collections.Generic;
using System;
using System.Linq;
using System.Text;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using Definitions;
using VCLib.Entities;

// Stand-in for the vendor framework's tools (VCLib.Tools, members that the IDES services call): one
// lock object per key, so that work on one key runs one at a time.
namespace VCLib.Tools
{
    public partial class KeyedLocker<TKey>
    {
        private readonly Dictionary<TKey, object> locks = new Dictionary<TKey, object>();

        /// <summary>The lock object of the key (the same object for the same key).</summary>
        public object Get(TKey key)
        {
            lock (locks)
            {
                if (!locks.TryGetValue(key, out object item))
                    locks[key] = item = new object();
                return item;
            }
        }
    }
}

namespace VCLib.Tools
{
    public static partial class TextChecks
    {
        /// <summary>Whether the text is null, empty or white space.</summary>
        public static bool IsEmpty(this string text) => string.IsNullOrWhiteSpace(text);
    }
}

// Stand-in for the vendor framework's text and path helpers (VCLib.Tools) that the 009_IDES
// expertise files call.
namespace VCLib.Tools
{
    public static partial class StringTools
    {
        /// <summary>The text without the characters that XML 1.0 can't hold.</summary>
        public static string XmlValid(string text)
        {
            if (string.IsNullOrEmpty(text))
                return text;
            var result = new StringBuilder(text.Length);
            foreach (char c in text)
                if (c == '\t' || c == '\n' || c == '\r' || (c >= 0x20 && c <= 0xD7FF) || (c >= 0xE000 && c <= 0xFFFD) || char.IsSurrogate(c))
                    result.Append(c);
            return result.ToString();
        }
    }

    public static partial class StaticTools
    {
        public static string NullToEmptyString(string text) => text ?? "";

        public static string NullToEmptyString(object value) => value == null ? "" : Convert.ToString(value) ?? "";
    }

    public static partial class QueryPath
    {
        /// <summary>The path through the attributes that the parameters stand for.</summary>
        public static __n311cf7ddb24ca552cab15fc6.AttributeKey Create(params VCLib.Common.QueryParameter[] path)
        {
            return new __n311cf7ddb24ca552cab15fc6.AttributeKey(path);
        }
    }
}

// Stand-in for the vendor framework's tools (VCLib.Tools) that the 009_IDES handlers call:
// conversions, a zip archive read into memory, process-name checks, and the file converters that
// load a dBASE (DBF) file or a spreadsheet into a staging table of the server's database. Where the
// transaction is one of SQL Server the rows go there by bulk copy; in the stand-in the database is
// the store, where a staging table is an entity of its own ("schema.TABLE") with a number key and
// one column per field.
namespace VCLib.Tools
{
    public static partial class Convert
    {
        /// <summary>The key (of an entity, or as given) as a Guid.</summary>
        public static Guid ToGuid(object value)
        {
            if (value is EntityData entity)
                value = entity.Key;
            if (value is DataValue cell)
                value = cell.Value;
            return Identifiers.IdValue.ToGuid(value);
        }

        public static string ToString(object value)
        {
            if (value is DataValue cell)
                value = cell.Value;
            return System.Convert.ToString(value, System.Globalization.CultureInfo.InvariantCulture);
        }

        public static DateTime ToDateTime(object value)
        {
            if (value is DataValue cell)
                value = cell.Value;
            return value == null ? DateTime.MinValue : System.Convert.ToDateTime(value, System.Globalization.CultureInfo.InvariantCulture);
        }
    }

    /// <summary>A file to load and the table it goes to.</summary>
    public partial class FileToSQLItem
    {
        public string FilePath { get; set; }
        public string TableName { get; set; }

        public FileToSQLItem(string filePath, string tableName)
        {
            FilePath = filePath;
            TableName = tableName;
        }
    }

    /// <summary>How a converter loads its files.</summary>
    public partial class ConverterParam
    {
        public IDbTransaction Transaction { get; set; }
        public bool DropExistingTables { get; set; }
        public List<FileToSQLItem> FilePaths { get; set; } = new List<FileToSQLItem>();
        public bool IsBulkLoad { get; set; }
        public string SQLDbName { get; set; }
        public string SQLSchemaName { get; set; } = "dbo";
        public Encoding CodePage { get; private set; } = Encoding.Default;

        public void SetCodePage(Encoding encoding)
        {
            CodePage = encoding;
        }
    }

    public partial class XLSConverterParam : ConverterParam
    {
        /// <summary>Whether the first row of a sheet names the columns; otherwise they are F1, F2 ...</summary>
        public bool FirstRowAsHeader { get; set; } = true;
    }

    /// <summary>Loads the rows of a table read from a file into the staging table.</summary>
    public static partial class StagingTables
    {
        public static void Load(ConverterParam param, string tableName, DataTable rows)
        {
            if (param.Transaction is SqlTransaction sql)
            {
                LoadSql(param, sql, tableName, rows);
                return;
            }
            string name = string.Format("{0}.{1}", param.SQLSchemaName, tableName);
            EntityDefinition table = EntityModel.Current.Find(name);
            if (table == null)
            {
                table = EntityModel.Current.Add(new EntityDefinition(name, new Tables.TableInfo(param.SQLSchemaName, tableName)));
                table.ClrType = typeof(EntityData);
                table.KeyAttribute = table.Add(new ScalarAttributes.ScalarAttribute("RowID", "RowID", table.Table, "bigint") { ValueType = typeof(Identifiers.IdValue) });
            }
            DataStore store = DataStore.Current;
            if (param.DropExistingTables)
                foreach (object key in store.Keys(table, null))
                    store.Remove(store.Read(table, key));
            foreach (DataColumn column in rows.Columns)
                if (table.GetAttribute(column.ColumnName) == null)
                    table.Add(new ScalarAttributes.ScalarAttribute(column.ColumnName, column.ColumnName, table.Table, "varchar") { ValueType = typeof(Quantities.TextValue) });
            foreach (DataRow row in rows.Rows)
            {
                Record record = new Record(table, true);
                foreach (DataColumn column in rows.Columns)
                    if (row[column] != DBNull.Value)
                        record.Set(column.ColumnName, row[column]);
                store.Write(record);
            }
        }

        private static void LoadSql(ConverterParam param, SqlTransaction transaction, string tableName, DataTable rows)
        {
            string table = string.Format("[{0}].[{1}].[{2}]", param.SQLDbName, param.SQLSchemaName, tableName);
            StringBuilder create = new StringBuilder();
            if (param.DropExistingTables)
                create.AppendFormat("IF OBJECT_ID('{0}') IS NOT NULL DROP TABLE {0}; ", table);
            create.AppendFormat("IF OBJECT_ID('{0}') IS NULL CREATE TABLE {0} (", table);
            create.Append(string.Join(", ", rows.Columns.Cast<DataColumn>().Select(c => "[" + c.ColumnName + "] nvarchar(max) NULL")));
            create.Append(")");
            using (SqlCommand command = new SqlCommand(create.ToString(), transaction.Connection, transaction))
                command.ExecuteNonQuery();
            using (SqlBulkCopy copy = new SqlBulkCopy(transaction.Connection, SqlBulkCopyOptions.Default, transaction))
            {
                copy.DestinationTableName = table;
                copy.WriteToServer(rows);
            }
        }
    }

    /// <summary>Loads dBASE files (read with NetTopologySuite's DbfReader) into staging tables.</summary>
    public partial class DBFConverter
    {
        public ConverterParam Param { get; }

        public DBFConverter(ConverterParam param)
        {
            Param = param;
        }

        public void Execute()
        {
            foreach (FileToSQLItem item in Param.FilePaths)
                StagingTables.Load(Param, item.TableName, Read(item.FilePath, Param.CodePage));
        }

        /// <summary>The rows of the DBF file, one text column per field, values as the file gives them.</summary>
        public static DataTable Read(string path, Encoding encoding)
        {
            DataTable table = new DataTable();
            using (var reader = new NetTopologySuite.IO.Esri.Dbf.DbfReader(File.OpenRead(path), encoding))
            {
                foreach (var field in reader.Fields)
                    table.Columns.Add(field.Name, typeof(object));
                foreach (var record in reader)
                {
                    DataRow row = table.NewRow();
                    foreach (string name in record.GetNames())
                        row[name] = record[name] ?? DBNull.Value;
                    table.Rows.Add(row);
                }
            }
            return table;
        }
    }

    /// <summary>Loads the first sheet of spreadsheet files (read with ExcelDataReader) into staging tables.</summary>
    public partial class XLSConverter
    {
        public XLSConverterParam Param { get; }

        public XLSConverter(XLSConverterParam param)
        {
            Param = param;
        }

        public void Convert()
        {
            foreach (FileToSQLItem item in Param.FilePaths)
                StagingTables.Load(Param, item.TableName, Read(item.FilePath, Param.FirstRowAsHeader));
        }

        public static DataTable Read(string path, bool firstRowAsHeader)
        {
            DataTable table = new DataTable();
            using (FileStream stream = File.OpenRead(path))
            using (ExcelDataReader.IExcelDataReader reader = ExcelDataReader.ExcelReaderFactory.CreateReader(stream))
            {
                bool first = true;
                while (reader.Read())
                {
                    if (first)
                    {
                        for (int i = 0; i < reader.FieldCount; i++)
                        {
                            string name = firstRowAsHeader ? System.Convert.ToString(reader.GetValue(i)) : null;
                            table.Columns.Add(string.IsNullOrWhiteSpace(name) || table.Columns.Contains(name) ? "F" + (i + 1) : name, typeof(object));
                        }
                        first = false;
                        if (firstRowAsHeader)
                            continue;
                    }
                    DataRow row = table.NewRow();
                    for (int i = 0; i < reader.FieldCount && i < table.Columns.Count; i++)
                        row[i] = reader.GetValue(i) ?? DBNull.Value;
                    table.Rows.Add(row);
                }
            }
            return table;
        }
    }

    public static partial class DataConverter
    {
        /// <summary>The value as a database parameter: DBNull for null.</summary>
        public static object ToDbValue(object value) => value ?? DBNull.Value;
    }

    /// <summary>A zip archive read into memory: its files in the archive's order.</summary>
    public partial class ArchiveContext
    {
        public List<ArchiveEntry> Files { get; } = new List<ArchiveEntry>();

        public void LoadFromStream(byte[] data)
        {
            Files.Clear();
            using (var zip = new ICSharpCode.SharpZipLib.Zip.ZipFile(new MemoryStream(data)))
                foreach (ICSharpCode.SharpZipLib.Zip.ZipEntry entry in zip)
                {
                    if (!entry.IsFile)
                        continue;
                    using (Stream stream = zip.GetInputStream(entry))
                    using (MemoryStream content = new MemoryStream())
                    {
                        stream.CopyTo(content);
                        Files.Add(new ArchiveEntry(entry.Name, content.ToArray()));
                    }
                }
        }

        public void LoadFile(byte[] data) => LoadFromStream(data);

        public List<ArchiveEntry> GetRecords() => Files;
    }

    public partial class ArchiveEntry
    {
        public string FileName { get; }
        public byte[] Data { get; }

        public ArchiveEntry(string fileName, byte[] data)
        {
            FileName = fileName;
            Data = data;
        }
    }

    public static partial class Common
    {
        /// <summary>Whether the process description names the process: its part before a '|' (where it has one) equals the name.</summary>
        public static bool IsDevidedParameterEquals(string description, string name)
        {
            if (description == null)
                return name == null;
            int separator = description.IndexOf('|');
            return string.Equals(separator < 0 ? description : description.Substring(0, separator), name, StringComparison.OrdinalIgnoreCase);
        }

        public static object GetProcessParamValue(VCLib.Common.Process process, string name) => process[name];
    }

    /// <summary>An operation the server does not support, with the parameter it concerns.</summary>
    [Serializable]
    public partial class NotSupportException : NotSupportedException
    {
        public string ParamName { get; }

        public NotSupportException(string message) : base(message)
        {
        }

        public NotSupportException(string message, string paramName) : base(message)
        {
            ParamName = paramName;
        }
    }
}
