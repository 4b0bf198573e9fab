using Database;
using System.Data;
using System.Data.SqlClient;

namespace SqlServerDialects
{
    // ReSharper disable InconsistentNaming

    /// <summary>
    /// MS SQL Server 2000
    /// </summary>
    /// <seealso cref="Database.DatabaseBase"/>
    class SqlServerDialect : DatabaseBase
    {
        /// <summary>
        /// Must match the "MSSQL2000" literal that BatchScriptWriter compares against to find "go"
        /// separators.
        /// </summary>
        public override string DialectName => "MSSQL2000";

        /// <summary>
        /// @
        /// </summary>
        public override string ParameterPrefix => "@";

        /// <summary>
        /// {0} - table name,
        /// {1} - condition on the update key,
        /// {2} - that if true, {3} - that if false
        /// </summary>
        public override string CreateIfMissingTemplate => "if exists (select * from {0} where {1})\r\n\t{2}\r\nelse\r\n\t{3}";

        public override string DefaultDatabase => "master";

        /// <summary>
        /// select count(*) from sysdatabases where name = '{0}'
        /// </summary>
        public override string DatabaseExistsQuery => "select count(*) from sysdatabases where name = '{0}'";

        /// <summary>
        /// DECLARE @kill varchar(8000) = '';  
        /// SELECT @kill = @kill + 'kill ' + CONVERT(varchar(5), spid) + ';'
        /// FROM master..sysprocesses  
        /// WHERE dbid = db_id('{0}')  
        /// EXEC(@kill);
        /// </summary>
        public override string KillSessionsQuery => "DECLARE @kill varchar(8000) = '';\n" +
                                                    "SELECT @kill = @kill + 'kill ' + CONVERT(varchar(5), spid) + ';'\n" +
                                                    "FROM master..sysprocesses\n" +
                                                    " WHERE dbid = db_id('{0}')\n" +
                                                    "EXEC(@kill);";

        /// <summary>
        /// DROP DATABASE {0}
        /// </summary>
        public override string DropDatabaseTemplate => "DROP DATABASE {0}";

        /// <summary>
        /// CREATE DATABASE {0} COLLATE {1}
        /// </summary>
        public override string CreateDatabaseTemplate => "CREATE DATABASE {0} COLLATE {1}";

        /// <summary>
        /// Cyrillic_General_CI_AS
        /// </summary>
        public override string DefaultCollation => "Cyrillic_General_CI_AS";

        /// <summary>
        /// Null signals there is no alternate collation for this dialect.
        /// </summary>
        public override string FallbackCollation => null;

        public override IDbConnection CreateConnectionByName(string connectionString)
        {
            return new SqlConnection(connectionString);
        }

        public override IDbConnection CreateConnection(string server, string database, string user, string password, bool isSSPI)
        {
            // Values are inserted raw, so a ';' inside any of them changes the connection string.
            // isSSPI is formatted as "True" or "False".
            return new SqlConnection(string.Format("server={0};database={1};user id={2};password={3};integrated security={4};persist security info=True;connection lifetime=500", server, database, user, password, isSSPI));
        }

        protected override Model.ConnectionSettings LoadSettings(string connectionString)
        {
            SqlConnectionStringBuilder builder = new SqlConnectionStringBuilder(connectionString);
            return new Model.ConnectionSettings
            {
                DatabaseName = builder.InitialCatalog,
                UserName = builder.UserID,
                Password = builder.Password,
                ServerName = builder.DataSource,
                IntegratedSecurity = builder.IntegratedSecurity
            };
        }
    }
}
