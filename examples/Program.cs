/*
 * Reads the merged XML back into the catalog so the printed tables and views include the merged
 * items, prints DDL from a deep copy, and recreates the database. It then copies the deploy files
 * and the merged schema to a temporary folder, which ScriptRunner runs over one open connection.
 */
using System;
using System.IO;
using System.Xml;
using Catalog;
using Database;
using DatabaseDeployment;
using DatabaseModel2;
using SchemaMerging;

/// <summary>
/// Example of 001_Catalog and 002_DBUtils: loads a schema, merges a second one into it, prints its
/// PostgreSQL DDL, then creates the database on a PostgreSQL server and deploys a folder into it.
/// Arguments: server[:port] user password database [collation]
/// </summary>
internal static class Program
{
    private static int Main(string[] args)
    {
        if (args.Length < 4)
        {
            Console.WriteLine("Example.exe server[:port] user password database [collation]");
            // Exit code 2 marks a usage error.
            return 2;
        }
        string data = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data");
        string server = args[0], user = args[1], password = args[2], name = args[3];
        string collation = args.Length > 4 ? args[4] : null;

        DatabaseCatalog catalog = DatabaseCatalog.LoadFromFile(Path.Combine(data, "schema.xml"));
        XmlDocument extra = new XmlDocument();
        extra.Load(Path.Combine(data, "extra.xml"));
        XmlDocument merged = SchemaMerger.MergeDatabases(extra, catalog.ToXmlDocument());
        catalog = DatabaseCatalog.LoadFromReader(new XmlNodeReader(merged));
        foreach (TableDefinition table in catalog.GetTableMap().Values)
            Console.WriteLine("table {0}: {1} columns", table.Name, table.Columns.Count);
        Console.WriteLine("views: {0}", string.Join(", ", catalog.GetViewNames().ToArray()));

        DatabaseBase postgres = DatabaseBase.Create("POSTGRE");
        // The copy keeps merged untouched by the transform, since merged is saved for deployment
        // later.
        Console.WriteLine(postgres.TransformXmlToSql((XmlDocument)merged.CloneNode(true)));

        // Any existing database of that name is dropped, so each run starts empty.
        if (postgres.DatabaseExists(server, name, user, password, false))
            postgres.DropDatabase(server, name, user, password, false);
        postgres.CreateDatabase(server, name, user, password, false, collation);
        Console.WriteLine("database {0} created", name);

        string folder = Path.Combine(Path.GetTempPath(), "deploy-" + name);
        // File.Copy without overwrite throws on an existing target, so the old folder is removed
        // first.
        if (Directory.Exists(folder))
            Directory.Delete(folder, true);
        foreach (string file in Directory.GetFiles(Path.Combine(data, "deploy"), "*", SearchOption.AllDirectories))
        {
            string target = folder + file.Substring(Path.Combine(data, "deploy").Length);
            Directory.CreateDirectory(Path.GetDirectoryName(target));
            File.Copy(file, target);
        }
        // Save needs folder/Scripts to exist, and only folders that hold copied files are created,
        // so data/deploy must have files under Scripts.
        merged.Save(Path.Combine(folder, "Scripts", "001_schema.xml"));

        using (var connection = postgres.CreateConnection(server, name, user, password, false))
        {
            connection.Open();
            ScriptRunner runner = new ScriptRunner(postgres, connection);
            runner.RunScripts(folder);
            Console.WriteLine("record files run: {0}", runner.RunRecords(folder));
        }
        return 0;
    }
}
