/*
 * Copies the rows of a SQL Server query into a FoxPro table over OLE DB, with one parameterised
 * insert per source row. The constructor splits the target path into the folder used as data
 * source and the table name. CopyFrom opens that folder, sets session options, loads the table's
 * column schema through Initialize, then reads the query and lets GetParameter turn each non-null
 * value into a typed parameter. Null values, and source columns that have no same-named target
 * column, are left out of the insert.
 */
namespace DbExport
{
    using DataAccess;
    using FoxPro;
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.OleDb;
    using System.Data.SqlClient;
    using System.Text;

    public class TableCopier
    {
        /// <summary>
        /// Folder part of the target path, given to GetConnection as the FoxPro data source.
        /// </summary>
        private string dataSource;
        private string tableName;
        /// <summary>
        /// Column schema rows of the target table, set by Initialize inside CopyFrom; GetParameter
        /// reads it, so it is null until CopyFrom has opened the connection.
        /// </summary>
        private DataTable columns;

        public TableCopier(string target)
        {
            // For a target of C:\data\out.dbf, tableName becomes "out" and dataSource "C:\data".
            this.tableName = System.IO.Path.GetFileNameWithoutExtension(target);
            this.dataSource = System.IO.Path.GetDirectoryName(target);
        }

        /// <summary>
        /// The SqlCommand must already have an open connection, because ExecuteReader needs one.
        /// The OLE DB connection opened here is disposed in the outer finally, and each insert
        /// command and the reader are disposed in their own finally blocks.
        /// </summary>
        public void CopyFrom(SqlCommand command)
        {
            OleDbConnection connection = DataAccessBase<FoxProAccess, OleDbConnection, OleDbCommand, OleDbDataReader>.GetConnection(this.dataSource);
            try
            {
                connection.Open();
                DataAccessBase<FoxProAccess, OleDbConnection, OleDbCommand, OleDbDataReader>.ExecuteCommand("SET EXCLUSIVE ON", connection);
                DataAccessBase<FoxProAccess, OleDbConnection, OleDbCommand, OleDbDataReader>.ExecuteCommand("SET NULL OFF", connection);
                // The schema has to be loaded before the first row, because GetParameter matches
                // every source column against it.
                this.Initialize(connection);
                SqlDataReader reader = command.ExecuteReader();
                try
                {
                    // Maps each source column name to its ordinal; Dictionary.Add throws if the
                    // query returns two columns with the same name.
                    Dictionary<string, int> fields = new Dictionary<string, int>(reader.FieldCount);
                    for (int i = 0; i < reader.FieldCount; i++)
                    {
                        fields.Add(reader.GetName(i), i);
                    }
                    while (reader.Read())
                    {
                        OleDbCommand insert = new OleDbCommand();
                        try
                        {
                            StringBuilder sql = new StringBuilder();
                            sql.Append("insert into ").Append(this.tableName).Append(" (");
                            StringBuilder values = new StringBuilder(") values(");
                            bool first = true;
                            foreach (KeyValuePair<string, int> field in fields)
                            {
                                object value = reader.GetValue(field.Value);
                                // A DBNull value, or a column that GetParameter cannot match, is
                                // left out of both the column list and the values list.
                                if (!(value is DBNull))
                                {
                                    OleDbParameter parameter = this.GetParameter(field.Key, value);
                                    if (parameter != null)
                                    {
                                        insert.Parameters.Add(parameter);
                                        // The column name and its ? placeholder are appended in
                                        // the same branch that adds the parameter, so the
                                        // positional OLE DB parameters stay in column order.
                                        if (!first)
                                        {
                                            sql.Append(",");
                                            values.Append(",");
                                        }
                                        sql.Append(field.Key);
                                        values.Append("?");
                                        first = false;
                                    }
                                }
                            }
                            // Example: a row with A=1, B=null and a column C unknown to the target
                            // gives "insert into out (A) values(?)" with one parameter; if every
                            // value is skipped, the text is "insert into out () values()".
                            sql.Append(values).Append(")");
                            insert.CommandText = sql.ToString();
                            insert.Connection = connection;
                            insert.ExecuteNonQuery();
                        }
                        finally
                        {
                            if (insert != null)
                            {
                                insert.Dispose();
                            }
                        }
                    }
                }
                finally
                {
                    if (reader != null)
                    {
                        reader.Dispose();
                    }
                }
            }
            finally
            {
                if (connection != null)
                {
                    connection.Dispose();
                }
            }
        }

        private void Initialize(OleDbConnection connection)
        {
            this.columns = connection.GetOleDbSchemaTable(OleDbSchemaGuid.Columns, new object[] { null, null, this.tableName, null });
            // The table name is placed between single quotes in the command text sent to the
            // FoxPro provider.
            DataAccessBase<FoxProAccess, OleDbConnection, OleDbCommand, OleDbDataReader>.ExecuteCommand("Initalize('" + this.tableName + "')", connection);
        }

        /// <summary>
        /// Walks the schema rows and returns a parameter for the first row whose COLUMN_NAME
        /// matches name, ignoring case. The parameter is typed from DATA_TYPE and sized from
        /// CHARACTER_MAXIMUM_LENGTH, or 0 when that is null. Returns null when no column matches.
        /// </summary>
        private OleDbParameter GetParameter(string name, object value)
        {
            IEnumerator rows = this.columns.Rows.GetEnumerator();
            try
            {
                while (rows.MoveNext())
                {
                    DataRow row = (DataRow) rows.Current;
                    if (string.Compare((string) row["COLUMN_NAME"], name, true) == 0)
                    {
                        int type = (int) row["DATA_TYPE"];
                        long size = 0L;
                        if (!row.IsNull("CHARACTER_MAXIMUM_LENGTH"))
                        {
                            size = (long) row["CHARACTER_MAXIMUM_LENGTH"];
                        }
                        OleDbParameter parameter = new OleDbParameter(name, (OleDbType) type, (int) size, name);
                        parameter.Value = value;
                        return parameter;
                    }
                }
            }
            finally
            {
                IDisposable disposable = rows as IDisposable;
                if (disposable != null)
                {
                    disposable.Dispose();
                }
            }
            return null;
        }
    }
}
