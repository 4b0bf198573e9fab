/*
 * Runs a full deployment against a real PostgreSQL server. It drops any leftover test database and
 * creates it again. It builds a deployment folder of schema, script, record, user and binary files
 * in the temp folder, runs them through ScriptRunner on one open connection and queries the
 * results with Scalar. The database is then dropped and its absence asserted.
 */
using System;
using System.Data;
using System.IO;
using Database;
using DatabaseDeployment;
using Xunit;

namespace Tests.DBUtils
{
    /// <summary>
    /// Runs against the local PostgreSQL server (PGHOST, PGUSER, PGPASSWORD; .ci/run starts it).
    /// </summary>
    public class PostgresDeploymentTests
    {
        /// <summary>
        /// Each connection setting comes from its environment variable, with a fallback when the
        /// variable is unset.
        /// </summary>
        internal static readonly string Server = Environment.GetEnvironmentVariable("PGHOST") ?? "localhost";
        internal static readonly string User = Environment.GetEnvironmentVariable("PGUSER") ?? "postgres";
        internal static readonly string Password = Environment.GetEnvironmentVariable("PGPASSWORD") ?? "postgres";

        private static object Scalar(IDbConnection connection, string sql)
        {
            using (IDbCommand command = connection.CreateCommand())
            {
                command.CommandText = sql;
                return command.ExecuteScalar();
            }
        }

        [Fact]
        public void CreatesDeploysAndDropsADatabase()
        {
            DatabaseBase postgres = DatabaseBase.Create("POSTGRE");
            const string name = "enterprise_tests";
            // A leftover database is dropped first, so creation starts from none.
            if (postgres.DatabaseExists(Server, name, User, Password, false))
                postgres.DropDatabase(Server, name, User, Password, false);
            Assert.False(postgres.DatabaseExists(Server, name, User, Password, false));

            postgres.CreateDatabase(Server, name, User, Password, false, "C.UTF-8");
            Assert.True(postgres.DatabaseExists(Server, name, User, Password, false));

            string folder = Path.Combine(Path.GetTempPath(), "enterprise-deploy-" + Guid.NewGuid().ToString("N"));
            // The MSSQL2000 subfolder and the .ms.sql file hold text that isn't SQL, so a
            // successful run shows both are skipped.
            Directory.CreateDirectory(Path.Combine(folder, "Scripts", "MSSQL2000"));
            Directory.CreateDirectory(Path.Combine(folder, "Records"));
            Directory.CreateDirectory(Path.Combine(folder, "Users"));
            Directory.CreateDirectory(Path.Combine(folder, "Binary"));
            File.WriteAllText(Path.Combine(folder, "Scripts", "001_schema.xml"), @"<Databases><Database Name='t'><Tables>
  <Table Name='lpu' Schema='public'><Columns><Column Name='id' Type='int' IsNullable='0' /><Column Name='name' Type='varchar' Length='50' IsNullable='1' /><Column Name='logo' Type='binary' IsNullable='1' /></Columns>
    <PrimaryKey Name='PK_LPU'><Column Name='id' SeqNumber='1' /></PrimaryKey></Table>
</Tables></Database></Databases>");
            // Two statements split by the --pgsql:go marker. The note table must exist before the
            // insert.
            File.WriteAllText(Path.Combine(folder, "Scripts", "002_more.sql"), "create table note (id int);\n--pgsql:go\ninsert into note values (1);\n");
            File.WriteAllText(Path.Combine(folder, "Scripts", "003_skip.ms.sql"), "this is not sql");
            File.WriteAllText(Path.Combine(folder, "Scripts", "MSSQL2000", "004_skip.sql"), "this is not sql");
            // Both blocks target lpu. The first keys on id (UpdateKey), so its second id 1 record,
            // whose name carries an apostrophe, replaces the first. The second block's logo field
            // names a file in Binary.
            File.WriteAllText(Path.Combine(folder, "Records", "lpu.xml"), @"<Records><Table TableName='lpu'>
  <Schema><Field Name='id' Type='N' UpdateKey='1' /><Field Name='name' Type='S' /></Schema>
  <Data><Record id='1' name='first' /><Record id='1' name=""O'Neil"" /></Data></Table>
<Table TableName='lpu'><Schema><Field Name='id' Type='N' /><Field Name='name' Type='S' /><Field Name='logo' Type='I' /></Schema>
  <Data><Record id='2' name='second' logo='logo.bin' /></Data></Table></Records>");
            File.WriteAllBytes(Path.Combine(folder, "Binary", "logo.bin"), new byte[] { 1, 2, 3 });
            File.WriteAllText(Path.Combine(folder, "Users", "users.xml"), @"<Records><Table TableName='note'>
  <Schema><Field Name='id' Type='N' /></Schema><Data><Record id='5' /></Data></Table></Records>");

            using (IDbConnection connection = postgres.CreateConnection(Server, name, User, Password, false))
            {
                connection.Open();
                ScriptRunner runner = new ScriptRunner(postgres, connection);
                runner.RunScripts(folder);
                // With one file in each folder, RunRecords and RunUsers each return 1.
                Assert.Equal(1, runner.RunRecords(folder));
                Assert.Equal(1, runner.RunUsers(folder));

                // Two rows, ids 1 and 2: the repeated id 1 added no row.
                Assert.Equal(2L, Convert.ToInt64(Scalar(connection, "select count(*) from lpu")));
                Assert.Equal("O'Neil", Scalar(connection, "select name from lpu where id = 1"));
                // The 3 bytes of logo.bin.
                Assert.Equal(3, ((byte[])Scalar(connection, "select logo from lpu where id = 2")).Length);
                // 1 from the script plus 5 from the users file gives 6.
                Assert.Equal(6L, Convert.ToInt64(Scalar(connection, "select sum(id) from note")));
            }
            Directory.Delete(folder, true);

            postgres.DropDatabase(Server, name, User, Password, false);
            Assert.False(postgres.DatabaseExists(Server, name, User, Password, false));
        }
    }
}
