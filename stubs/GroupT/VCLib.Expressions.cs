// Stand-in for the vendor framework's expression helpers (VCLib.Expressions and VCLib.Tools) that
// the 009_IDES step handlers call: texts, files, tables, the server's database and process output.
using System;
using System.Collections;
using System.Data;
using System.IO;
using System.Text;
using System.Threading;
using VCLib.Common;

namespace VCLib.Expressions
{
    public static partial class BaseExpressions
    {
        public static bool OrIsNullOrEmpty(string text) => string.IsNullOrEmpty(text);

        /// <summary>The identifier (a Guid's text, a key) as a Guid.</summary>
        public static Guid ToGuid(object value) => Identifiers.IdValue.ToGuid(value);
    }

    public static partial class StringExpressions
    {
        /// <summary>Whether the text ends with the value.</summary>
        public static bool RightStringFiltered(string text, string value, StringComparison comparison) => text != null && text.EndsWith(value, comparison);
    }

    public static partial class FileExpressions
    {
        public static string GetExtension(string path) => Path.GetExtension(path);

        public static string GetName(string path) => Path.GetFileName(path);

        public static string GetTempFileName() => Path.GetTempFileName();

        public static void WriteAllBytes(string path, byte[] data) => File.WriteAllBytes(path, data);

        public static bool FileExists(string path) => File.Exists(path);

        public static void DeleteFile(string path) => File.Delete(path);
    }

    public static partial class ZipExpressions
    {
        /// <summary>An empty zip archive in memory.</summary>
        public static VCLib.Tools.ArchiveContext CreateMemoryZipFile() => new VCLib.Tools.ArchiveContext();
    }

    public static partial class CollectionsExpressions
    {
        public static Hashtable CreateHashtable() => new Hashtable();

        public static void AddToHashtable(Hashtable table, object key, object value) => table.Add(key, value);
    }

    public static partial class CommonOperations
    {
        public static DateTime GetCurrentServerTime() => DateTime.Now;

        /// <summary>Hands the process (run after this one) or the entity (saved after it) on to the process.</summary>
        public static void SendObjects(Process process, object item) => process.AddResult(item);
    }

    public static partial class DBExpressions
    {
        public static Guid GetGuidValue(object value) => Identifiers.IdValue.ToGuid(value);

        /// <summary>The name of the database the connection is to.</summary>
        public static string GetCurrentDbName(IDbConnection connection) => connection.Database;
    }

    public static partial class SqlQueryExpressions
    {
        /// <summary>The user the program works for.</summary>
        public static object GetIdentityToken() => Core.Holders.CurrentUser.Get();

        /// <summary>The key of the token's user (null for none).</summary>
        public static object GetSessionUserId(object token) => (token as VCLib.Entities.EntityData)?.Key;

        /// <summary>The transaction of the server's database that the running process works in.</summary>
        public static IDbTransaction GetTransaction(ref CancellationToken token) => VCLib.Server.DataAccess.GetTransaction();

        public static IDbConnection GetDbConnection(IDbTransaction transaction) => transaction.Connection;
    }

    public static partial class DBFExpressions
    {
        /// <summary>The code page of dBASE files of the number (866 the DOS Cyrillic one).</summary>
        public static Encoding GetDbfInternationalCodePage(int codePage) => Encoding.GetEncoding(codePage);

        /// <summary>Reads the files with the code page.</summary>
        public static void SetCodePageHeaderOut(VCLib.Tools.ConverterParam param, Encoding encoding) => param.SetCodePage(encoding);
    }

    public static partial class QueryValue
    {
        public static object FromObject(object value) => value;
    }

    /// <summary>The condition that the attribute compares with the values (one value, or a list for In).</summary>
    [Serializable]
    public partial class QueryCondition : CompareCriteria
    {
        public QueryCondition(__n311cf7ddb24ca552cab15fc6.AttributeKey attribute, object values, CompareKind kind)
            : base(attribute, new ConstantExpression(values), kind)
        {
        }
    }
}
