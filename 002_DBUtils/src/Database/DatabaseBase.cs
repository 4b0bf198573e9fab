using System;
using System.Data;
using System.IO;
using System.Reflection;
using System.Xml;
using System.Xml.Xsl;
using DBUtils;
using Model;
using PostgresDialects;
using SqlServerDialects;

namespace Database
{
	/// <summary>
	/// Database helper class supporting:
   /// * SqlServer2000     (MSSQL2000)
   /// * PostgreSQL        (POSTGRE)
	/// </summary>
	public abstract class DatabaseBase
	{

     #region [====== PUBLIC CONSTRUCT DATABASE INSTANCES ======]
		/// <summary>
		/// Name of SQL dialect for this instance: 'MSSQL2000' or 'POSTGRE'. Must be implemented in sub classes!
		/// </summary>
		public abstract string DialectName { get; }

		/// <summary>
		/// Prefix of parameter names in this dialect's command texts
		/// </summary>
		public abstract string ParameterPrefix { get; }

		/// <summary>
		/// Command that updates a record if it exists, else inserts it: {0} table, {1} condition, {2} update, {3} insert
		/// </summary>
		public abstract string CreateIfMissingTemplate { get; }

		/// <summary>
		/// Database to connect to when creating, dropping or looking up other databases
		/// </summary>
		public abstract string DefaultDatabase { get; }

		/// <summary>
		/// Query counting databases with the name given as "{0}"
		/// </summary>
		public abstract string DatabaseExistsQuery { get; }

		/// <summary>
		/// Query ending open sessions on the database given as "{0}", or empty if not needed
		/// </summary>
		public abstract string KillSessionsQuery { get; }

		/// <summary>
		/// Query dropping the database given as "{0}"
		/// </summary>
		public abstract string DropDatabaseTemplate { get; }

		/// <summary>
		/// Query creating the database given as "{0}", with the collation "{1}"
		/// </summary>
		public abstract string CreateDatabaseTemplate { get; }

		/// <summary>
		/// Collation used when creating a database if the caller gives none
		/// </summary>
		public abstract string DefaultCollation { get; }

		/// <summary>
		/// Alternate collation of the dialect, or null if there is none
		/// </summary>
		public virtual string FallbackCollation => null;

		/// <summary>
		/// SQL to init a new database after it being created, or empty if not needed
		/// </summary>
		public virtual string ExtensionsScript => null;

     /// <summary>
     /// Instantiate a DatabaseBase instance of the specificed databas kind
     /// </summary>
     /// <param name="dialect">Which dialect you want to create
     /// an instance of ('MSSQL2000' or 'POSTGRE').</param>
     /// <returns>DatabaseBase instance</returns>
     public static DatabaseBase Create(string dialect, StringDBType type = StringDBType.ANSI)
		{
			// The match is exact and case-sensitive. A null dialect throws NullReferenceException
			// here, before the unknown-dialect exception below can be reached.
			if (dialect.Equals("MSSQL2000"))
			{
				var helper = new SqlServerDialect();
				// StringType is set after construction, so the dialect constructors cannot depend
				// on it.
				helper.StringType = type;
				return helper;
			}
			else if (dialect.Equals("POSTGRE"))
			{
				var helper = new PostgresDialect();
				helper.StringType = type;
				return helper;
			}
			throw new Exception("Unknown SQL dialect: " + dialect);
		}
     #endregion

	  /// <summary>
	  /// Which type of string to use when creating fields of types such as varchar and alike
	  /// </summary>
     public StringDBType StringType { get; set; }

		/// <summary>
		/// Checks that the database of the given connection string exists on its server.
		/// </summary>
		/// <param name="connectionStringName">Name of connection string in config file</param>
		/// <returns>True if the database exists</returns>
		public bool DatabaseExists(string connectionStringName)
		{
			// The database name from the connection string is only looked up. The connection
			// itself goes to the dialect's default database.
			var connectionStrings = LoadSettings(connectionStringName);
			return DatabaseExists(connectionStrings.ServerName, connectionStrings.DatabaseName, connectionStrings.UserName, connectionStrings.Password, connectionStrings.IntegratedSecurity);
		}

      /// <summary>
      /// Checks that the given database exists on the given server.
      /// </summary>
      /// <param name="server">Server to connect to</param>
      /// <param name="database">Database to look for</param>
      /// <param name="username">Username to use</param>
      /// <param name="password">Password to use</param>
      /// <param name="integrated">If using integrated security or not</param>
      /// <returns>True if the database exists</returns>
   	public bool DatabaseExists(string server, string database, string username, string password, bool integrated)
		{
			// The lookup connects to the default database and never to the target, so a missing
			// target does not make the open fail. A server or login failure throws instead of
			// returning false.
			using (var connection = CreateConnection(server, DefaultDatabase, username, password, integrated))
			{
			   // Opens the database connection.
				connection.Open();
				using (var command = connection.CreateCommand())
				{
					command.CommandText = string.Format(DatabaseExistsQuery, database);
					// ExecuteScalar returns null on an empty result, which Convert.ToInt32 turns
					// into 0, giving false.
					return Convert.ToInt32(command.ExecuteScalar()) > 0;
				}
			}
		}

		/// <summary>
		/// Drops the database of the given connection string from its server.
		/// </summary>
		/// <param name="connectionStringName">Name of connection string in config file</param>
		public void DropDatabase(string connectionStringName)
		{
			var cs = LoadSettings(connectionStringName);
			DropDatabase(cs.ServerName, cs.DatabaseName, cs.UserName, cs.Password, cs.IntegratedSecurity);
		}

		/// <summary>
		/// Drops a database from the database server, ending its open sessions first where the dialect needs it.
		/// The command is executed while connected to the default database.
		/// </summary>
		/// <param name="server">Name of server to connect to for executing drop-command</param>
		/// <param name="database">Name of database you want to drop/delete</param>
		/// <param name="username">Username to use when connecting to server</param>
		/// <param name="password">Password to use when connecting to server</param>
		/// <param name="integrated">True if you want to use integrated security (Windows Security)</param>
		public void DropDatabase(string server, string database, string username, string password, bool integrated)
		{
			using (var connection = CreateConnection(server, DefaultDatabase, username, password, integrated))
			{
			   // Opens the database connection.
				connection.Open();

				// Sessions are ended before the drop because a database with open connections
				// usually cannot be dropped. This runs on the same connection to the default
				// database.
				if (!string.IsNullOrEmpty(KillSessionsQuery))
				{
					using (var command = connection.CreateCommand())
					{
						command.CommandText = string.Format(KillSessionsQuery, database);
						command.ExecuteNonQuery();
					}
				}

				using (var command = connection.CreateCommand())
				{
					// The name is put into the SQL text by string.Format, not passed as a
					// parameter, so a name containing quotes or braces changes the statement.
					// Braces in the template itself must be doubled.
					command.CommandText = string.Format(DropDatabaseTemplate, database);
					command.ExecuteNonQuery();
				}
			}
		}

		/// <summary>
		/// Creates the database of the given connection string on its server.
		/// </summary>
		/// <param name="connectionStringName">Name of connection string in config file</param>
		/// <param name="collation">Collation of the new database, or null to use the dialect's default</param>
		public void CreateDatabase(string connectionStringName, string collation = null)
		{
			var cs = LoadSettings(connectionStringName);
			CreateDatabase(cs.ServerName, cs.DatabaseName, cs.UserName, cs.Password, cs.IntegratedSecurity, collation);
		}

		/// <summary>
		/// Creates a database on the database server while connected to the default database,
		/// then runs the dialect's init SQL in the new database, if any.
		/// </summary>
		/// <param name="server">Name of server to connect to</param>
		/// <param name="database">Name of database you want to create</param>
		/// <param name="username">Username to use when connecting to server</param>
		/// <param name="password">Password to use when connecting to server</param>
		/// <param name="integrated">True if you want to use integrated security (Windows Security)</param>
		/// <param name="collation">Collation of the new database, or null to use the dialect's default</param>
		public void CreateDatabase(string server, string database, string username, string password, bool integrated, string collation = null)
		{
			using (var connection = CreateConnection(server, DefaultDatabase, username, password, integrated))
			{
			   // Opens the database connection.
				connection.Open();
				using (var command = connection.CreateCommand())
				{
					// A null collation falls back to the dialect's default, but an empty string is
					// passed as it is. The collation is put into the text the same way as the name.
					command.CommandText = string.Format(CreateDatabaseTemplate, database, collation ?? DefaultCollation);
					command.ExecuteNonQuery();
				}
			}

			// Init SQL needs a second connection to the new database itself, because the create
			// ran while connected to the default database. That first connection is disposed
			// before this one opens.
			if (!string.IsNullOrEmpty(ExtensionsScript))
			{
				// If the init step throws, the database has already been created and stays in
				// place.
				using (var connection = CreateConnection(server, database, username, password, integrated))
				{
					connection.Open();
					using (var command = connection.CreateCommand())
					{
						command.CommandText = ExtensionsScript;
						command.ExecuteNonQuery();
					}
				}
			}
		}

      /// <summary>
      /// Transforms the given schema to SQL of this instance's dialect and string type
      /// </summary>
      /// <param name="schema">The schema you wish to transform</param>
		public string TransformXmlToSql(XmlDocument schema)
		{
			// The template chosen is the one named by DialectName, so that property's value must
			// match an embedded .xslt resource name.
			return GenerateScript(schema, DialectName, StringType);
		}


   #region [====== INTERNAL SHARED STATIC HELPER METHODS ======]
      /// <summary>
      /// Transforms our XML to Database specific source code.
      /// </summary>
      /// <param name="schema">The schema you wish to build, before transforming it</param>
      /// <param name="dialect">Dialect you wish to transform schema into</param>
		public static string GenerateScript(XmlDocument schema, string dialect, StringDBType type = StringDBType.ANSI)
		{
			// This changes the caller's document: each Database element gets a StringDBType
			// attribute such as "UNICODE". Calling it twice on one document appends the attribute
			// again.
			foreach (XmlNode node in schema.SelectNodes("//Database"))
         {
            var attribute = schema.CreateAttribute("StringDBType");
            attribute.Value = type.ToString();
				node.Attributes.Append(attribute);
			}

			// The resource name is built as, for example, "DBUtils.VCLib.Model.POSTGRE.xslt". An
			// unknown dialect gives a null stream, so the load fails.
			Stream stream = Assembly.GetExecutingAssembly().GetManifestResourceStream(@"DBUtils.VCLib.Model." + dialect + @".xslt");
			XslCompiledTransform t = new XslCompiledTransform();
			// TrustedXslt enables script and the document() function in the template, and the
			// resolver lets it load external URIs.
			t.Load(new XmlTextReader(stream), XsltSettings.TrustedXslt, new XmlUrlResolver());

			using (StringWriter writer = new StringWriter())
			{
				// The transform result is returned as one string, with no arguments passed to the
				// stylesheet.
				t.Transform(schema, null, writer);
				return writer.ToString();
			}
		}
   #endregion


   #region [====== ABSTRACT METHODS THAT MUST BE IMPLEMENTED IN SUB CLASSES, AS THEY ARE DATABASE SPECIFIC ======]
     /// <summary>
     /// Reads the settings of the given connection string
     /// </summary>
     /// <param name="connectionStringName">Name of connection string in config file</param>
     /// <returns>Settings of the connection string</returns>
		protected abstract ConnectionSettings LoadSettings(string connectionStringName);

      /// <summary>
      /// Creates a database connection using the given connection string name.
      /// Will not open it. Need to be opened and closed after
      /// usage by caller.
      /// </summary>
      /// <returns>Underlaying ADO.NET connection object</returns>
		public abstract IDbConnection CreateConnectionByName(string connectionStringName);

     /// <summary>
     /// Creates a database connection from the given connection parameters.
     /// </summary>
     /// <param name="server">Server's name</param>
     /// <param name="database">Database to connect to</param>
     /// <param name="username">Username for connection</param>
     /// <param name="password">Password for connection</param>
     /// <param name="integrated">Integrated security or not</param>
     /// <returns>Underlaying ADO.NET connection object</returns>
		public abstract IDbConnection CreateConnection(string server, string database, string username, string password, bool integrated);
   #endregion
	}
}
