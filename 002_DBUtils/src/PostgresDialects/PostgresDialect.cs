using Npgsql;
using System.Data;

namespace PostgresDialects
{
    // ReSharper disable InconsistentNaming

    class PostgresDialect : Database.DatabaseBase
    {
        /// <summary>
        /// Must match the "POSTGRE" literal that BatchScriptWriter compares against to find
        /// "--pgsql:go" separators.
        /// </summary>
        public override string DialectName => "POSTGRE";

        /// <summary>
        /// Parameters in this dialect's command texts are written as :name.
        /// </summary>
        public override string ParameterPrefix => ":";

        /// <summary>
        /// do $$ begin if exists (select * from {0} where {1}) then {2}; else {3}; end if; end $$;
        /// {0} - table name,
        /// {1} - condition on the update key,
        /// {2} - that if true, {3} - that if false
        /// </summary>
        public override string CreateIfMissingTemplate => "do\r\n$$\r\nbegin\r\n\tif exists (select * from {0} where {1})\r\n\tthen\r\n\t\t{2};\r\n\telse\r\n\t\t{3};\r\n\tend if;\r\nend\r\n$$;\r\n";

        public override string DefaultDatabase => "postgres";

        /// <summary>
        /// SELECT count(*) FROM pg_catalog.pg_database WHERE datname='{0}'
        /// </summary>
        public override string DatabaseExistsQuery => "SELECT count(*) FROM pg_catalog.pg_database WHERE datname='{0}'";

        /// <summary>
        /// SELECT pg_terminate_backend(pg_stat_activity.pid)
        /// FROM pg_stat_activity
        /// WHERE pg_stat_activity.datname = '{0}'
        /// AND pid <> pg_backend_pid();
        /// </summary>
        public override string KillSessionsQuery => @"SELECT pg_terminate_backend(pg_stat_activity.pid) FROM pg_stat_activity WHERE pg_stat_activity.datname = '{0}' AND pid <> pg_backend_pid();";

        /// <summary>
        /// DROP DATABASE "{0}";
        /// </summary>
        public override string DropDatabaseTemplate => "DROP DATABASE \"{0}\";";

        /// <summary>
        /// CREATE DATABASE "{0}" WITH OWNER = postgres ENCODING = 'UTF-8' TABLESPACE = pg_default LC_COLLATE = '{1}' LC_CTYPE = '{1}' CONNECTION LIMIT = -1  TEMPLATE template0;
        /// </summary>
        public override string CreateDatabaseTemplate => "CREATE DATABASE \"{0}\"  WITH OWNER = postgres ENCODING = 'UTF-8' TABLESPACE = pg_default LC_COLLATE = '{1}' LC_CTYPE = '{1}' CONNECTION LIMIT = -1  TEMPLATE template0;";

        /// <summary>
        /// Russian_Russia
        /// </summary>
        public override string DefaultCollation => "Russian_Russia";

        public override string ExtensionsScript => "CREATE EXTENSION IF NOT EXISTS \"uuid-ossp\";" +
                                                   "CREATE EXTENSION IF NOT EXISTS \"pgcrypto\";" +
                                                   "CREATE EXTENSION IF NOT EXISTS \"xml2\";";

        public override IDbConnection CreateConnectionByName(string connectionString)
        {
            return new NpgsqlConnection(connectionString);
        }

        public override IDbConnection CreateConnection(string server, string database, string user, string password, bool isSSPI)
        {
            // Accepts "host:port". A port that is missing or not a number falls back to 5432, and
            // the whole string stays as the host. For example, "db:6000" gives host "db" and port
            // 6000, while "db:x" gives host "db:x" and port 5432.
            int num = (server ?? string.Empty).IndexOf(':');
            int result = default;
            if (num > 0 &&
                int.TryParse(server.Substring(num + 1), out result))
            {
                server = server.Substring(0, num);
            }
            else
            {
                result = 5432;
            }

            // isSSPI is ignored here, so user and password are always sent. CommandTimeout is in
            // seconds (1200 is 20 minutes) and Timeout is the 15-second connect limit.
            return new NpgsqlConnection(string.Format("Server={0};" +
                "Port={1};" +
                "Database={2};" +
                "User Id={3};" +
                "Password={4};" +
                "CommandTimeout=1200;" +
                "Timeout=15;", server, result, database, user, password));
        }

        protected override Model.ConnectionSettings LoadSettings(string connectionString)
        {
            NpgsqlConnectionStringBuilder builder = new NpgsqlConnectionStringBuilder(connectionString);
            // IntegratedSecurity is never set here, so it keeps the model's default.
            return new Model.ConnectionSettings
            {
                DatabaseName = builder.Database,
                UserName = builder.Username,
                Password = builder.Password,
                ServerName = builder.Host
            };
        }
    }
}
