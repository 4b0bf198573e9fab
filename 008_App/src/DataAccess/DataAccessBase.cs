using System;
using System.Data;
using System.Data.Common;
using System.IO;

namespace DataAccess
{
    /// <summary>
    /// TSelf must have a parameterless constructor, so one instance can be created to supply
    /// CreateConnection to the static helpers.
    /// </summary>
    public abstract class DataAccessBase<TSelf, TConnection, TCommand, TReader>
	    where TSelf : DataAccessBase<TSelf, TConnection, TCommand, TReader>, new()
        where TConnection : DbConnection, new()
        where TCommand : DbCommand, new()
        where TReader : DbDataReader
    {
        protected abstract TConnection CreateConnection(string path);

        /// <summary>
        /// Выполняет SQL запрос к источнику, в качестве параметров указывается запрос и соединение.
        /// </summary>
        /// <param name="query"></param>
        /// <param name="connection"></param>
        /// <returns> Количество измененных записей </returns>
        public static int ExecuteCommand(string query, TConnection connection)
        {
            // The caller owns the connection and must open it; it is neither opened nor closed
            // here.
            using (TCommand command = new TCommand())
            {
                command.CommandText = query;
                command.Connection = connection;
                return command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Выполняет SQL запрос к источнику, в качестве параметров указывается запрос и путь к источнику.
        /// </summary>
        /// <param name="query"></param>
        /// <param name="path"></param>
        /// <returns> Количество измененных записей </returns>
        public static int ExecuteForPath(string query, string path)
        {
            using (TConnection connection = GetConnection(path))
            {
                connection.Open();
                using (TCommand command = new TCommand())
                {
                    command.CommandText = query;
                    command.Connection = connection;
                    return command.ExecuteNonQuery();
                }
            }
        }

        /// <summary>
        /// Выполняет SQL запрос и возвращает DataReader.
        /// </summary>
        public static TReader ExecuteReader(string query, TConnection connection, CommandBehavior behavior = CommandBehavior.Default)
        {
            using (TCommand command = new TCommand())
            {
                // A query with no space is taken as a table name, so "people.dbf" becomes "select
                // * from people.dbf".
                command.CommandText = query.Contains(" ") ? query : "select * from " + query;
                command.Connection = connection;
                // Disposing the command after this return leaves the reader usable; the reader
                // must be closed before its connection is.
                return (TReader) command.ExecuteReader(behavior);
            }
        }

        /// <summary>
        /// Выполняет выборку во временную базу, формирует IDataReader, в качестве параметров путь к источнику и запрос выборки.
        /// </summary>
        /// <param name="path"></param>
        /// <param name="query"></param>
        /// <returns></returns>
        public static IDataReader OpenReader(string path, string query)
        {
            // The connection stays open for the returned reader and is closed when the reader is
            // closed.
            TConnection connection = GetConnection(path);
            try
            {
                connection.Open();
                return ExecuteReader(query, connection, CommandBehavior.CloseConnection);
            }
            catch
            {
                connection.Dispose();
                throw;
            }
        }

        /// <summary>
        /// Выполняет выборку во временную базу, формирует DataTable.
        /// </summary>
        /// <param name="path">Path to the data source.</param>
        /// <param name="query">Query for data.</param>
        public static DataTable FillTable(string path, string query)
        {
            using (TConnection connection = GetConnection(path))
            {
                connection.Open();
                using (TReader reader = ExecuteReader(query, connection))
                {
                    var table = new DataTable();
                    // The data is loaded completely before the reader and connection are disposed.
                    table.Load(reader);
                    return table;
                }
            }
        }

        /// <summary>
        /// Splits a file path into folder and table name; "C:\data\a.dbf" queries table "a.dbf" in
        /// "C:\data".
        /// </summary>
        public static DataTable LoadTable(string path)
        {
            string folder = Path.GetDirectoryName(path);
            string query = Path.GetFileName(path);
            return FillTable(folder, query);
        }

        /// <summary>
        /// Поставщик соединений.
        /// </summary>
        public static TConnection GetConnection(string path)
        {
			return DataAccessBase<TSelf, TConnection, TCommand, TReader>.instance.CreateConnection(path);
		}

		/// <summary>
		/// One shared instance per closed generic type, used only to call CreateConnection.
		/// </summary>
		private static TSelf instance = new TSelf();
    }
}
