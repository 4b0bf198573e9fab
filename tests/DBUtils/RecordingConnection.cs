/*
 * Records command texts instead of executing them. Every command it creates appends its text to
 * the owner's Commands list when run as a non-query or a scalar. The connection always reports
 * itself open and ignores opens, closes, transactions and database changes.
 */
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace Tests.DBUtils
{
    /// <summary>
    /// A connection that keeps the text of every command run on it instead of sending it to a
    /// server, for the dialect that can't run here.
    /// </summary>
    internal sealed class RecordingConnection : IDbConnection
    {
        /// <summary>
        /// Texts in execution order, shared by all commands this connection created.
        /// </summary>
        public readonly List<string> Commands = new List<string>();

        public string ConnectionString { get; set; }
        public int ConnectionTimeout => 0;
        public string Database => null;
        public ConnectionState State => ConnectionState.Open;
        public IDbTransaction BeginTransaction() => null;
        public IDbTransaction BeginTransaction(IsolationLevel il) => null;
        public void ChangeDatabase(string databaseName) { }
        public void Close() { }
        public IDbCommand CreateCommand() => new Command(this);
        public void Open() { }
        public void Dispose() { }

        private sealed class Command : IDbCommand
        {
            private readonly RecordingConnection owner;
            /// <summary>
            /// Used only for its parameter collection and parameter factory; it is never executed.
            /// </summary>
            private readonly SqlCommand parameters = new SqlCommand();

            public Command(RecordingConnection owner) { this.owner = owner; }

            public string CommandText { get; set; }
            public int CommandTimeout { get; set; }
            public CommandType CommandType { get; set; }
            public IDbConnection Connection { get; set; }
            public IDataParameterCollection Parameters => parameters.Parameters;
            public IDbTransaction Transaction { get; set; }
            public UpdateRowSource UpdatedRowSource { get; set; }
            public void Cancel() { }
            public IDbDataParameter CreateParameter() => parameters.CreateParameter();
            /// <summary>
            /// Non-queries report 1 affected row and scalars return 0. Readers return null and are
            /// not recorded.
            /// </summary>
            public int ExecuteNonQuery() { owner.Commands.Add(CommandText); return 1; }
            public IDataReader ExecuteReader() => null;
            public IDataReader ExecuteReader(CommandBehavior behavior) => null;
            public object ExecuteScalar() { owner.Commands.Add(CommandText); return 0; }
            public void Prepare() { }
            public void Dispose() { }
        }
    }
}
