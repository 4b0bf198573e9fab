/*
 * Holds a list of database models, answers name and table lookups across all of them, and converts
 * the whole set to and from an XML document rooted at a Databases element. LoadFromFile opens a
 * reader and hands it to LoadFromReader, which builds one Database for each Database child of the
 * root through Database.FromXml. ToXmlDocument and WriteXml go the other way by asking each
 * Database for its own node. The lookups walk Databases in list order, so which entry wins on
 * duplicate names depends on that order.
 */
using System.Collections;
using System.Collections.Generic;
using System.Xml;
using DatabaseModel;
using DatabaseModel2;
using FunctionModels;
using StoredProcedureModels;
using TypeModels;
using Views;

namespace Catalog
{
    using Database = DatabaseModel.Database;
    public class DatabaseCatalog
    {
        /// <summary>
        /// Untyped list; every loop in this class casts each element to Database, so adding any
        /// other object makes those loops throw InvalidCastException.
        /// </summary>
        public ArrayList Databases = new ArrayList();

        /// <summary>
        /// Returns null, never an empty list, both when there are no databases and when none of
        /// them has a named view, so callers must test for null. Views with a null or empty Name
        /// are skipped, and a name found in two databases is added twice.
        /// </summary>
        public ArrayList GetViewNames()
        {
            if (Databases.Count == 0)
            {
                return null;
            }
            ArrayList arrayList = new ArrayList();
            foreach (Database db in Databases)
            {
                foreach (ViewDefinition dbView in db.Views)
                {
                    if (dbView.Name != null && dbView.Name.Length > 0)
                    {
                        arrayList.Add(dbView.Name);
                    }
                }
            }
            if (arrayList.Count == 0)
            {
                return null;
            }
            return arrayList;
        }

        /// <summary>
        /// Same null-for-empty rule and name filtering as GetViewNames, applied to stored
        /// procedures.
        /// </summary>
        public ArrayList GetStoredProcedureNames()
        {
            if (Databases.Count == 0)
            {
                return null;
            }
            ArrayList arrayList = new ArrayList();
            foreach (Database db in Databases)
            {
                foreach (StoredProcedureDefinition dbProcedure in db.StoredProcedures)
                {
                    if (dbProcedure.Name != null && dbProcedure.Name.Length > 0)
                    {
                        arrayList.Add(dbProcedure.Name);
                    }
                }
            }
            if (arrayList.Count == 0)
            {
                return null;
            }
            return arrayList;
        }

        /// <summary>
        /// Same null-for-empty rule and name filtering as GetViewNames, applied to functions.
        /// </summary>
        public ArrayList GetFunctionNames()
        {
            if (Databases.Count == 0)
            {
                return null;
            }
            ArrayList arrayList = new ArrayList();
            foreach (Database db in Databases)
            {
                foreach (FunctionDefinition dbFunction in db.Functions)
                {
                    if (dbFunction.Name != null && dbFunction.Name.Length > 0)
                    {
                        arrayList.Add(dbFunction.Name);
                    }
                }
            }
            if (arrayList.Count == 0)
            {
                return null;
            }
            return arrayList;
        }

        /// <summary>
        /// Keys are added without a name check, since they come from the dictionary's keys. Within
        /// one database they arrive in sort order, but a name present in two databases appears
        /// twice.
        /// </summary>
        public ArrayList GetTableNames()
        {
            if (Databases.Count == 0)
            {
                return null;
            }
            ArrayList arrayList = new ArrayList();
            foreach (Database db in Databases)
            {
                foreach (string tableName in db.Tables.Keys)
                {
                    arrayList.Add(tableName);
                }
            }
            if (arrayList.Count == 0)
            {
                return null;
            }
            return arrayList;
        }

        /// <summary>
        /// Merges all tables into one map; the indexer overwrites, so when two databases hold the
        /// same table name the later database in the list wins. For example, if the first and
        /// second databases both have a table named Orders, the map holds the second one's
        /// definition, whereas FindTableInDatabases would return the first one's.
        /// </summary>
        public Dictionary<string, TableDefinition> GetTableMap()
        {
            if (Databases.Count == 0)
            {
                return null;
            }
            Dictionary<string, TableDefinition> dictionary = new Dictionary<string, TableDefinition>();
            foreach (Database db in Databases)
            {
                foreach (KeyValuePair<string, TableDefinition> dbTable in db.Tables)
                {
                    dictionary[dbTable.Key] = dbTable.Value;
                }
            }
            if (dictionary.Count == 0)
            {
                return null;
            }
            return dictionary;
        }

        public ArrayList GetTypeNames()
        {
            if (Databases.Count == 0)
            {
                return null;
            }
            ArrayList arrayList = new ArrayList();
            foreach (Database db in Databases)
            {
                foreach (UserDefinedType dbType in db.Types)
                {
                    if (dbType.Name != null && dbType.Name.Length > 0)
                    {
                        arrayList.Add(dbType.Name);
                    }
                }
            }
            if (arrayList.Count == 0)
            {
                return null;
            }
            return arrayList;
        }

        /// <summary>
        /// Linear search returning the first database whose Name equals dbName by ordinal
        /// comparison; null or empty input returns null without searching.
        /// </summary>
        public Database FindDatabaseByName(string dbName)
        {
            if (!string.IsNullOrEmpty(dbName))
            {
                foreach (Database database in Databases)
                {
                    if (database.MatchesName(dbName))
                    {
                        return database;
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// The name comes first and the server second, the same order as
        /// Database.MatchesServerAndName; both must be non-empty or the result is null.
        /// </summary>
        public Database FindDatabaseByServerAndName(string dbName, string dbServer)
        {
            if (!string.IsNullOrEmpty(dbName) && !string.IsNullOrEmpty(dbServer))
            {
                foreach (Database database in Databases)
                {
                    if (database.MatchesServerAndName(dbName, dbServer))
                    {
                        return database;
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Checks the databases in list order and returns the first hit, so a table name shared by
        /// several databases resolves to the earliest one.
        /// </summary>
        public TableDefinition FindTableInDatabases(string tableName)
        {
            if (!string.IsNullOrEmpty(tableName))
            {
                foreach (Database database in Databases)
                {
                    TableDefinition table = database.GetTable(tableName);
                    if (table != null)
                    {
                        return table;
                    }
                }
            }
            return null;
        }

        public XmlDocument ToXmlDocument()
        {
            XmlDocument xmlDocument = new XmlDocument();
            // The declaration is appended before the root element so that it is the document's
            // first node, where XML requires it.
            xmlDocument.AppendChild(xmlDocument.CreateXmlDeclaration("1.0", "utf-8", null));
            XmlNode xmlNode = xmlDocument.AppendChild(xmlDocument.CreateElement("Databases"));
            foreach (Database database in Databases)
            {
                xmlNode.AppendChild(database.ToXmlNode(xmlDocument));
            }
            return xmlDocument;
        }

        public static DatabaseCatalog LoadFromFile(string filePath)
        {
            XmlTextReader xmlTextReader = null;
            try
            {
                xmlTextReader = new XmlTextReader(filePath);
                // With the resolver cleared, the reader does not fetch external DTDs or entities
                // referenced by the file.
                xmlTextReader.XmlResolver = null;
                return LoadFromReader(xmlTextReader);
            }
            finally
            {
                xmlTextReader.Close();
            }
        }

        public static DatabaseCatalog LoadFromReader(XmlReader reader)
        {
            DatabaseCatalog databaseCollection = new DatabaseCatalog();
            XmlDocument xmlDocument = new XmlDocument();
            xmlDocument.XmlResolver = null;
            xmlDocument.Load(reader);
            // Only direct Database children of the root are read; other elements are ignored, and
            // nodes that Database.FromXml rejects with null are dropped rather than failing the
            // load.
            foreach (XmlNode databaseNode in xmlDocument.DocumentElement.SelectNodes("Database"))
            {
                Database database = Database.FromXml(databaseNode);
                if (database != null)
                {
                    databaseCollection.Databases.Add(database);
                }
            }
            return databaseCollection;
        }

        public void WriteXml(XmlWriter xmlWriter)
        {
            // Builds a complete in-memory document first, then writes it, including the XML
            // declaration node, to the given writer.
            ToXmlDocument().WriteTo(xmlWriter);
        }
    }
}
