/*
 * Deploys a folder tree of SQL scripts and XML record files to a database through one connection
 * and an optional shared transaction. RunRecords, RunUsers and RunScripts each collect files by
 * folder and pattern, order them with PathComparer and hand each one to ExecuteRecordsXML or, for
 * SQL text, to ExecuteBatch. XML scripts are first turned into SQL by the dialect. ExecuteRecord
 * builds one INSERT or update-or-insert statement per Record element, with blob files passed as
 * parameters. Every statement ends in ExecuteNonQuery, which attaches the shared transaction when
 * there is one. WriteData separately runs XSLT files over a stream into a BatchScriptWriter.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml;
using System.Xml.Xsl;
using BatchScripting;
using Database;
using Utilities;

namespace DatabaseDeployment {
    public partial class ScriptRunner
    {
        /// <summary>
        /// Supplies DialectName, which drives batch separators and script exclusion, plus
        /// ParameterPrefix, CreateIfMissingTemplate and TransformXmlToSql.
        /// </summary>
        private readonly DatabaseBase m_dbDialect;
        private readonly IDbConnection m_connection;
        /// <summary>
        /// May be null, in which case commands run without an explicit transaction; when it is set,
        /// every command from ExecuteNonQuery joins it.
        /// </summary>
        private readonly IDbTransaction m_transaction;

        /// <summary>
        /// Orders paths by file name first and by full path only on a tie, so files from different
        /// subfolders interleave: "B\01_a.sql" sorts before "A\02_b.sql". The comparison is
        /// String.Compare with the current culture.
        /// </summary>
        internal class PathComparer : IComparer<string> {
            public int Compare(string x, string y) {
                int result = String.Compare(Path.GetFileName(x), Path.GetFileName(y));

                if (result == 0) {
                    // The tie-break keeps two files of the same name in different folders as
                    // distinct keys, so SortedList.Add does not throw for them.
                    result = String.Compare(x, y);
                }
                return result;
            }
        }

        public ScriptRunner(DatabaseBase dbDialect, IDbConnection connection, IDbTransaction transaction = null) {
            m_dbDialect = dbDialect;
            m_connection = connection;
            m_transaction = transaction;
        }

        //возвращает количество выполненных записей
        public int RunRecords(string folder) {
            // Metadata and record files are kept in separate sorted lists so that all metadata
            // files run before any records file. The bool value is true for XML and false for SQL.
            SortedList<string, bool> metadataFiles = new SortedList<string, bool>(new PathComparer()); //string, isXMLRecord(xml/sql)
            SortedList<string, bool> recordFiles = new SortedList<string, bool>(new PathComparer());
            // The "MetaData" spelling is tried when "Metadata" is missing, which matters on
            // case-sensitive file systems. If neither exists, GetFilesRec yields nothing.
            string metadataXmlFolder = Path.Combine(folder, "Metadata");
            if (!Directory.Exists(metadataXmlFolder)) {
                metadataXmlFolder = Path.Combine(folder, "MetaData");
            }
            string recordsFolder = Path.Combine(folder, "Records");

            foreach (string file in GetFilesRec(metadataXmlFolder, "*.xml", true)) {
                metadataFiles.Add(file, true);
            }

            foreach (string file in GetFilesRec(recordsFolder, "*.xml", true)) {
                recordFiles.Add(file, true);
            }
            // SQL record files are run as text batches, while XML record files go through
            // ExecuteRecordsXML.
            foreach (string file in GetFilesRec(recordsFolder, "*.sql", true)) {
                recordFiles.Add(file, false);
            }
            // Concat keeps metadata first and each list in PathComparer order; it is lazy and is
            // enumerated again by Count below.
            IEnumerable<KeyValuePair<string, bool>> allFiles = metadataFiles.Concat(recordFiles);

            foreach (var kv in allFiles) {
                try {
                    Trace.Write(String.Concat("Processing record file - ", kv.Key, "\n"));
                    if (kv.Value) {
                        ExecuteRecordsXML(kv.Key, folder);
                    } else { //sql
                        // The true argument lets a byte order mark pick the encoding, with UTF-8
                        // otherwise.
                        using (StreamReader rr = new StreamReader(kv.Key, true)) {
                            ExecuteBatch(rr, null);
                        }
                    }
                } catch (Exception e) {
                    // The first failing file stops the loop, and the wrapper names that file.
                    // Statements already run stay in the caller's transaction, if any, and this
                    // class does not commit or roll it back.
                    throw new Exception(String.Format("Records file executing error ({0}). ", kv.Key), e);
                }
            }
            // Counts files (metadata plus records), not rows or statements.
            return allFiles.Count();
        }

        //возвращает количество выполненных Users-records
        public int RunUsers(string folder) {
            // Only the top level of Users is searched, and only XML files.
            string[] userFiles = GetFilesRec(Path.Combine(folder, "Users"), "*.xml", false);
            foreach (string filename in userFiles) {
                try {
                    Trace.Write(String.Concat("Processing users record file - ", filename, "\n"));
                    ExecuteRecordsXML(filename, folder);
                } catch (Exception e) {
                    throw new Exception(String.Format("Users file executing error ({0}). ", filename), e);
                }
            }
            return userFiles.Length;
        }

        public void RunScripts(string folder) {
            // The Scripts path is normalised at its end before subfolder paths are built from it,
            // so the exclusion prefixes below line up with the paths GetFilesRec returns.
            string scriptsFolder = ExpressionHelper.RemoveEndingSlash(TypeHelper.AddBackslash(Path.Combine(folder, "Scripts")));
            HashSet<string> excludedPaths = new HashSet<string>();
            // Each dialect excludes the other dialects' subfolders and files with their double
            // extensions. For POSTGRE, "Scripts\ORACLE\x.sql" and "Scripts\y.ms.sql" are skipped,
            // while "Scripts\z.pg.sql" and plain "Scripts\w.sql" run.
            if (m_dbDialect.DialectName == "POSTGRE") {
                excludedPaths.Add(Path.Combine(scriptsFolder, "MSSQL2000"));
                excludedPaths.Add(Path.Combine(scriptsFolder, "ORACLE"));
                foreach (string file in GetFilesRec(scriptsFolder, "*.ms.sql", true).Concat(GetFilesRec(scriptsFolder, "*.ol.sql", true))) {
                    excludedPaths.Add(file);
                }
            } else if (m_dbDialect.DialectName == "MSSQL2000") {
                excludedPaths.Add(Path.Combine(scriptsFolder, "POSTGRE"));
                excludedPaths.Add(Path.Combine(scriptsFolder, "ORACLE"));
                foreach (string file in GetFilesRec(scriptsFolder, "*.pg.sql", true).Concat(GetFilesRec(scriptsFolder, "*.ol.sql", true))) {
                    excludedPaths.Add(file);
                }
            } else if (m_dbDialect.DialectName == "ORACLE") {
                excludedPaths.Add(Path.Combine(scriptsFolder, "POSTGRE"));
                excludedPaths.Add(Path.Combine(scriptsFolder, "MSSQL2000"));
                foreach (string file in GetFilesRec(scriptsFolder, "*.ms.sql", true).Concat(GetFilesRec(scriptsFolder, "*.pg.sql", true))) {
                    excludedPaths.Add(file);
                }
            } else {
                // An unknown dialect fails before any script runs.
                throw new InvalidOperationException(String.Format("Not expected dialect {0}", m_dbDialect.DialectName));
            }

            // XML and SQL scripts share one list, so they interleave by file name rather than
            // running all XML first.
            SortedList<string, bool> scripts = new SortedList<string, bool>(new PathComparer()); //string, isXMLRecord(xml/sql)

            //важна последовательность исполнения скриптов по алфавиту (получаем все файлы, сортируем и выполняем последовательно)
            foreach (string file in GetFilesRec(scriptsFolder, "*.xml", true)) {
                scripts.Add(file, true);
            }
            foreach (string file in GetFilesRec(scriptsFolder, "*.sql", true)) {
                scripts.Add(file, false);
            }
            foreach (var kv in scripts) {
                try {
                    // Exclusion is checked per file against exact paths and folder prefixes; an
                    // excluded file is skipped without a trace line.
                    if (!ContainsValueAtIndex(kv.Key, excludedPaths)) {
                        Trace.Write(String.Concat("Starting script - ", kv.Key, "\n"));
                        if (kv.Value) {
                            XmlDocument xml = new XmlDocument();
                            xml.Load(kv.Key);
                            // The dialect turns the loaded XML into SQL text, which is then split
                            // into batches exactly like a .sql file.
                            using (StringReader sr = new StringReader(m_dbDialect.TransformXmlToSql(xml)))
                            {
                                ExecuteBatch(sr, null);
                            }
                        } else { //sql
                            using (StreamReader rr = new StreamReader(kv.Key, true)) {
                                ExecuteBatch(rr, null);
                            }
                        }
                    }
                } catch (Exception e) {
                    throw new Exception(String.Format("Script executing error ({0}). ", kv.Key), e);
                }
            }
        }

        /// <summary>
        /// Returns true for an exact match, otherwise for any entry that begins the value. The
        /// prefix test is a plain case-sensitive StartsWith, so "...\ORACLE" also matches paths
        /// under a sibling folder such as "...\ORACLE2".
        /// </summary>
        private static bool ContainsValueAtIndex(string value, IEnumerable<string> haystack) {
            if (haystack.Contains(value)) {
                return true;
            }

            foreach (string searchValue in haystack) {
                if (value.StartsWith(searchValue)) {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Applies every XSLT whose file name does not start with "VCLib.Data." first. The
        /// "VCLib.Data." files are applied only if the writer reports no batch executed by then.
        /// The writer is disposed after both passes.
        /// </summary>
        public static void WriteData(string target,
            System.IO.Stream data,
            IEnumerable<string> files,
            BatchScriptWriter.CommandHandler handler,
            bool execute = true) {
                using (BatchScriptWriter writer = new BatchScriptWriter(target, handler)) {
                    foreach (string ep in files) {
                        if (!Path.GetFileName(ep).StartsWith("VCLib.Data.")) {
                            ApplyXslt(data, ep, writer);
                        }
                    }
                    // BatchExecuted is read after the first pass, so it reflects only the output
                    // of the non-"VCLib.Data." transforms.
                    if (!writer.BatchExecuted) {
                        foreach (string ep in files) {
                            if (Path.GetFileName(ep).StartsWith("VCLib.Data.")) {
                                ApplyXslt(data, ep, writer);
                            }
                        }
                    }
                }
        }

        /// <summary>
        /// Compiles the stylesheet on each call. XsltSettings(true, true) enables the document()
        /// function and embedded script, and XmlUrlResolver resolves includes and imports relative
        /// to xsltPath.
        /// </summary>
        private static void ApplyXslt(Stream input, string xsltPath, TextWriter output) {
            XslCompiledTransform transform = new XslCompiledTransform();
            transform.Load(xsltPath, new XsltSettings(true, true), new XmlUrlResolver());
            // The input is rewound because one stream is read once per stylesheet; this requires a
            // seekable stream.
            input.Position = 0;
            Stream stream = input;
            XmlReaderSettings settings = new XmlReaderSettings();
            // Fragment conformance accepts input with several top-level elements. DTDs are
            // ignored, and whitespace-only nodes are dropped before the transform.
            settings.ConformanceLevel = ConformanceLevel.Fragment;
            settings.DtdProcessing = DtdProcessing.Ignore;
            settings.IgnoreWhitespace = true;
            using (XmlReader reader = XmlReader.Create(stream, settings)) {
                transform.Transform(reader, new XsltArgumentList(), output);
            }
        }

        /// <summary>
        /// Takes each Table element of the document, reads its Schema Field list and optional
        /// update key, and then runs one statement per Record in Data. Record attributes are looked
        /// up by Field name. recordSetsFolder is the base for the Binary folder of blob files.
        /// </summary>
        private void ExecuteRecord(XmlDocument record, string recordSetsFolder) {
            foreach (XmlNode n1 in record.DocumentElement.SelectNodes("Table")) {
                if (n1.NodeType == XmlNodeType.Element) {
                    #region Заполнение моделей dbdialect'а для обработки
                    // A Table without a TableName attribute gets null from GetNamedItem, and
                    // reading Value then throws NullReferenceException; the same holds for a
                    // Record missing a Field's attribute.
                    string tableName = n1.Attributes.GetNamedItem("TableName").Value;
                    // Field order here fixes column order in both the INSERT and the UPDATE text.
                    List<KeyValuePair<string /*columnName*/, string /*type*/>> columnModel = new List<KeyValuePair<string, string>>();
                    string updateKey = null;
                    foreach (XmlNode n2 in n1.SelectSingleNode("Schema").ChildNodes) {//присутствует всегда, если нет данных - сам dataservice его сформирует
                        if (n2.NodeType == XmlNodeType.Element) {
                            XmlElement xe2 = (XmlElement)n2;
                            if (xe2.LocalName == "Field") {
                                columnModel.Add(new KeyValuePair<string, string>(
                                        xe2.Attributes.GetNamedItem("Name").Value,
                                        xe2.Attributes.GetNamedItem("Type").Value
                                        ));
                                // At most one Field may carry UpdateKey="1". With none, rows are
                                // inserted only, and with one, CreateIfMissingTemplate decides
                                // between update and insert.
                                if ((xe2.Attributes.GetNamedItem("UpdateKey") != null)
                                && xe2.Attributes.GetNamedItem("UpdateKey").Value == "1") {
                                    // A second Field marked UpdateKey="1" stops the whole document
                                    // with InvalidOperationException before any of this table's
                                    // records run.
                                    if (updateKey != null)
                                        throw new InvalidOperationException("Ключ обновления должен быть указан только для одного поля");
                                    updateKey = xe2.Attributes.GetNamedItem("Name").Value;
                                }
                            }
                        }
                    }
                    #endregion

                    foreach (XmlNode n2 in n1.SelectSingleNode("Data").ChildNodes) {//присутствует всегда, если нет данных - сам dataservice его сформирует
                        if (n2.NodeType == XmlNodeType.Element) {
                            XmlElement xe2 = (XmlElement)n2;
                            if (xe2.LocalName == "Record") {
                                #region Построение выражения для обработки записи
                                // Built per record. The same blob file reference used in two
                                // columns maps to one parameter, and names are given in first-seen
                                // order: a0, then a1.
                                Dictionary<string, string> blobFilesRef2ParamNameMap = new Dictionary<string, string>();

                                StringBuilder sb2_partInsert = new StringBuilder();
                                sb2_partInsert.Append("INSERT INTO ").Append(tableName).Append(" (");

                                StringBuilder sb2_partValues = new StringBuilder();
                                foreach (KeyValuePair<string, string> columnTypePair in columnModel) {
                                    switch (columnTypePair.Value /*type*/) {
                                    case "N": { //like value
                                            sb2_partValues.Append(xe2.Attributes.GetNamedItem(columnTypePair.Key).Value);
                                            break;
                                        }
                                    case "S":
                                    case "D": { //string value
                                            sb2_partValues.Append("'").Append(xe2.Attributes.GetNamedItem(columnTypePair.Key).Value.Replace("'", "''")).Append("'");
                                            break;
                                        }
                                    case "I": {//blob
                                            string blobRefValue = xe2.Attributes.GetNamedItem(columnTypePair.Key).Value;
                                            string blobParamName;
                                            if (!blobFilesRef2ParamNameMap.TryGetValue(blobRefValue, out blobParamName)) {
                                                blobParamName = String.Concat("a", blobFilesRef2ParamNameMap.Count.ToString());
                                                blobFilesRef2ParamNameMap.Add(blobRefValue, blobParamName);
                                            }
                                            // The dialect prefix goes only into the SQL text; the
                                            // parameter itself is later named without it, for
                                            // example a0.
                                            sb2_partValues.Append(m_dbDialect.ParameterPrefix).Append(blobParamName);
                                            break;
                                        }
                                    }
                                    sb2_partInsert.Append(columnTypePair.Key).Append(", ");
                                    sb2_partValues.Append(", ");
                                }
                                // Trims the last ", " from both parts. A Schema with no Field
                                // leaves the values builder empty, and Remove then throws
                                // ArgumentOutOfRangeException.
                                sb2_partInsert.Remove(sb2_partInsert.Length - 2, 2);
                                sb2_partValues.Remove(sb2_partValues.Length - 2, 2);

                                // An entity_type attribute on the Table adds a type_ column filled
                                // by a subquery on T_ENTITIES by EntName, with quotes in the name
                                // doubled the same way.
                                string entityTypeRefValue = ((XmlElement)n1).HasAttribute("entity_type")
                                                            ? n1.Attributes.GetNamedItem("entity_type").Value
                                                            : null;
                                if (entityTypeRefValue != null) {//если есть ключевое поле тип объекта (в таблице должен быть столбец type (В Data-сервисе он упразднен))
                                    sb2_partInsert.Append(", type_) VALUES (").Append(sb2_partValues)
                                            .Append(", (SELECT EntityID FROM T_ENTITIES WHERE EntName = '").Append(entityTypeRefValue.Replace("'", "''")).Append("')) ");
                                } else {
                                    sb2_partInsert.Append(") VALUES (").Append(sb2_partValues).Append(") ");
                                }

                                string cmdText;
                                // With an update key, the dialect template combines key condition,
                                // UPDATE and INSERT into a single command; without one, only the
                                // INSERT runs.
                                if (updateKey != null) {
                                    StringBuilder sb2_partUpdateSet = new StringBuilder();

                                    sb2_partUpdateSet.Append("UPDATE ").Append(tableName).Append(" SET ");

                                    StringBuilder sb2_partUpdateWhere = new StringBuilder(" WHERE ");
                                    foreach (KeyValuePair<string /*columnName*/, string /*type*/> columnTypePair in columnModel) {
                                        // The key column goes to WHERE and every other column to
                                        // SET, with the same value formatting as the INSERT.
                                        StringBuilder sb2_target = (columnTypePair.Key == updateKey ? sb2_partUpdateWhere : sb2_partUpdateSet);
                                        sb2_target.Append(columnTypePair.Key).Append(" = ");
                                        switch (columnTypePair.Value /*type*/) {
                                        case "N": { //like value
                                                sb2_target.Append(xe2.Attributes.GetNamedItem(columnTypePair.Key).Value);
                                                break;
                                            }
                                        case "S":
                                        case "D": { //string value
                                                sb2_target.Append("'").Append(xe2.Attributes.GetNamedItem(columnTypePair.Key).Value.Replace("'", "''")).Append("'");
                                                break;
                                            }
                                        case "I": {//blob
                                                string blobRefValue = xe2.Attributes.GetNamedItem(columnTypePair.Key).Value;
                                                string blobParamName;
                                                if (!blobFilesRef2ParamNameMap.TryGetValue(blobRefValue, out blobParamName)) {
                                                    blobParamName = String.Concat("a", blobFilesRef2ParamNameMap.Count.ToString());
                                                    blobFilesRef2ParamNameMap.Add(blobRefValue, blobParamName);
                                                }
                                                sb2_target.Append(m_dbDialect.ParameterPrefix).Append(blobParamName);
                                                break;
                                            }
                                        }
                                        // Only SET entries get a separator, so WHERE holds the
                                        // single "key = value" condition.
                                        if (columnTypePair.Key != updateKey) {
                                            sb2_partUpdateSet.Append(", ");
                                        }
                                    }
                                    // The SET text already includes the WHERE clause at this
                                    // point, and that combined text is what is passed as argument
                                    // {2} of the format; argument {1} is the key condition alone.
                                    sb2_partUpdateSet.Remove(sb2_partUpdateSet.Length - 2, 2).Append(sb2_partUpdateWhere);

                                    // Continuing the ID/Title example with key ID: {0} is T, {1}
                                    // is "ID = 5", {2} is "UPDATE T SET Title = 'O''Neil' WHERE ID
                                    // = 5", and {3} is the INSERT text.
                                    cmdText = String.Format(m_dbDialect.CreateIfMissingTemplate, tableName, sb2_partUpdateWhere.ToString(" WHERE ".Length, sb2_partUpdateWhere.Length - " WHERE ".Length), sb2_partUpdateSet, sb2_partInsert);
                                } else {
                                    cmdText = sb2_partInsert.ToString();
                                }

                                Dictionary<string, object> blobParamNameMap = new Dictionary<string, object>();

                                // Blob references are file names relative to the Binary subfolder.
                                // Each file is read whole into memory, and a missing file throws
                                // before the statement is sent.
                                string binaryFolder = Path.Combine(recordSetsFolder, "Binary");

                                foreach (KeyValuePair<string /*blobRef*/, string /*paramName*/> kv in blobFilesRef2ParamNameMap) {
                                    byte[] bytes = File.ReadAllBytes(Path.Combine(binaryFolder, kv.Key));
                                    blobParamNameMap.Add(
                                            kv.Value, //paramName
                                            bytes);
                                }

                                // Each record is its own command, so a failure stops the table at
                                // that record, with earlier records already executed.
                                this.ExecuteNonQuery(cmdText, blobParamNameMap);
                                #endregion
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Collects lines until a separator line, then runs the collected text as one command. "go"
        /// separates only for MSSQL2000 and "--pgsql:go" only for POSTGRE, both trimmed and
        /// case-insensitive. For ORACLE the whole input is one command.
        /// </summary>
        public void ExecuteBatch(TextReader reader, StringBuilder result = null) {
            StringBuilder batch = new StringBuilder();
            string line = reader.ReadLine();
            while (line != null) {
                bool goKeyWordSkip = false;
                // A separator line is never added to the batch. For "select 1", "go", "select 2"
                // under MSSQL2000, two commands run: "select 1\r\n" and "select 2\r\n".
                if (String.Equals(line.Trim(), "go", StringComparison.InvariantCultureIgnoreCase) && m_dbDialect.DialectName == "MSSQL2000"
                    || String.Equals(line.Trim(), "--pgsql:go", StringComparison.InvariantCultureIgnoreCase) && m_dbDialect.DialectName == "POSTGRE") {
                    goKeyWordSkip = true;
                } else {
                    batch.AppendLine(line);
                }

                line = reader.ReadLine();
                // The last batch runs when input ends, even without a trailing separator. An empty
                // reader never enters the loop and runs nothing.
                if ((goKeyWordSkip || (line == null))) {
                    // Two separators in a row give an empty string, which ExecuteNonQuery skips
                    // and counts as 0; a batch of blank lines is not empty and is sent.
                    string sqlQuery = batch.ToString();
                    batch.Remove(0, batch.Length);
                    int rowsAffected = this.ExecuteNonQuery(sqlQuery, null);
                    if (result != null) {
                        // Counts are appended with no separator between batches.
                        result.AppendFormat("{0} row(s) affected.", rowsAffected.ToString());
                    }
                }
            }
        }

        private void Execute(string sql) {
            this.ExecuteNonQuery(sql, null);
        }

        /// <summary>
        /// Runs one text command and returns the provider's affected-row count. Null or empty SQL
        /// returns 0 without creating a command.
        /// </summary>
        private int ExecuteNonQuery(string
            sql //sql-command
            , Dictionary<string, object> parameters = null //(paramName, blobBytes)
                ) {
            if (String.IsNullOrEmpty(sql)) {
                return 0;
            }

            Trace.Write(sql);
            using (IDbCommand command = m_connection.CreateCommand()) {
                command.CommandText = sql;
                // The timeout is in seconds, 60 * 60 = 3600, which is one hour.
                command.CommandTimeout = 60 * 60;
                command.CommandType = CommandType.Text;
                if (m_transaction != null) {
                    command.Transaction = m_transaction;
                }

                if (parameters != null) {
                    foreach (KeyValuePair<string, object> param in parameters) {
                        IDbDataParameter workParam = command.CreateParameter();
                        // Parameter names are used exactly as given; ExecuteRecord passes them
                        // without the dialect prefix that appears in its SQL text.
                        workParam.ParameterName = param.Key;
                        workParam.Value = param.Value;

                        command.Parameters.Add(workParam);
                    }
                }

                int result = command.ExecuteNonQuery();

                Trace.Write("Succesfull.\n");
                return result;
            }
        }

        /// <summary>
        /// A static variant for callers without a ScriptRunner. It never sets a transaction,
        /// discards the affected-row count and uses the same one-hour timeout.
        /// </summary>
        public static void RunCommand(IDbConnection
            connection
            , string sql //sql-command
            , Dictionary<string, object> parameters = null //(paramName, blobBytes)
            ) {
            if (String.IsNullOrEmpty(sql)) {
                return;
            }

            IDbCommand command = connection.CreateCommand();
            command.CommandText = sql;
            command.CommandTimeout = 60 * 60;
            command.CommandType = CommandType.Text;
            if (parameters != null) {
                foreach (KeyValuePair<string, object> param in parameters) {
                    IDbDataParameter workParam = command.CreateParameter();
                    workParam.ParameterName = param.Key;
                    workParam.Value = param.Value;
                    command.Parameters.Add(workParam);
                }
            }

            command.ExecuteNonQuery();
        }

        /// <summary>
        /// True for null, empty, or text made only of CR, LF, tab and space; any other character,
        /// including other Unicode whitespace, counts as content.
        /// </summary>
        private static bool IsEmpty
                            (string sql) {
            if (String.IsNullOrEmpty(sql)) {
                return true;
            }
            for (int i = 0; (i < sql.Length); i++)
            {
                char c = sql[i];
                if (c != '\r' && c != '\n' && c != '\t' && c != ' ') {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// A missing folder yields an empty array instead of an exception, which lets Metadata,
        /// Records, Users and Scripts each be absent. Returned paths begin with dir as given.
        /// </summary>
        private static string[] GetFilesRec
                            (string dir, string pattern, bool recursive = true) { //возвращает Array<absolutePath>
            if (Directory.Exists(dir)) {
                return Directory.GetFiles(dir, pattern, (recursive ? SearchOption.AllDirectories : SearchOption.TopDirectoryOnly));
            } else {
                return Array.Empty<string>();
            }
        }
    }
}
