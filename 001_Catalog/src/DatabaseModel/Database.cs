/*
 * Models one database as named collections of user types, tables, views, stored procedures,
 * functions and schemas, plus name, server and type attributes, and maps that model to and from a
 * Database XML element. FromXml and ToXmlNode mirror each other: each collection is written under
 * its own wrapper element only when non-empty, and it is read back by an XPath such as
 * Tables/Table. An omitted wrapper therefore leaves the constructor's empty collection in place.
 * Tables are keyed by name in a sorted dictionary shared by GetTable, GetOrAddTable and AddTable,
 * and the Matches methods supply the identity tests the catalog uses.
 */
using System.Collections;
using System.Collections.Generic;
using System.Xml;
using DatabaseModel2;
using ForeignKeys;
using FunctionModels;
using Persistence;
using SchemaModels;
using StoredProcedureModels;
using TypeModels;
using Views;

namespace DatabaseModel
{
    public class Database : SerializableObject
    {
        public string DatabaseType;

        public ArrayList Functions;

        public string Server;

        public ArrayList StoredProcedures;

        /// <summary>
        /// Keyed by each table's Name. Keys are unique, so AddTable and FromXml throw on a repeated
        /// name, and ToXmlNode writes tables in key sort order.
        /// </summary>
        public SortedDictionary<string, TableDefinition> Tables;

        public ArrayList Types;

        public ArrayList Views;

        public ArrayList Schemas;

        /// <summary>
        /// Every collection is created here so later code can add to them and test Count without
        /// null checks; the other constructors repeat or chain to this setup.
        /// </summary>
        public Database()
        {
            Types = new ArrayList();
            Tables = new SortedDictionary<string, TableDefinition>();
            StoredProcedures = new ArrayList();
            Views = new ArrayList();
            Functions = new ArrayList();
            Schemas = new ArrayList();
        }

        public Database(string dbName)
        {
            Types = new ArrayList();
            Tables = new SortedDictionary<string, TableDefinition>();
            StoredProcedures = new ArrayList();
            Views = new ArrayList();
            Functions = new ArrayList();
            Schemas = new ArrayList();
            this.Name = dbName;
        }

        public Database(string dbName, string dbServer)
            : this(dbName)
        {
            this.Server = dbServer;
        }

        public Database(string dbName, string dbServer, string dbType)
            : this(dbName, dbServer)
        {
            this.DatabaseType = dbType;
        }

        public static Database FromXml(XmlNode dbNode)
        {
            // A null node or an element with another name yields null, which the catalog loader
            // skips.
            if (dbNode == null || (dbNode.Name != "Database"))
            {
                return null;
            }
            Database database = new Database();
            // Missing attributes come back as null from ReadAttribute and stay null, matching
            // ToXmlNode, which omits null attributes.
            database.Name = ReadAttribute(dbNode, "Name");
            database.Server = ReadAttribute(dbNode, "Server");
            database.DatabaseType = ReadAttribute(dbNode, "Type");
            string xPath = "Types/Type";
            foreach (XmlNode typeNode in dbNode.SelectNodes(xPath))
            {
                UserDefinedType item = UserDefinedType.FromXml(typeNode);
                if (item != null)
                {
                    database.Types.Add(item);
                }
            }
            xPath = "StoredProcedures/StoredProcedure";
            foreach (XmlNode procedureNode in dbNode.SelectNodes(xPath))
            {
                StoredProcedureDefinition item2 = StoredProcedureDefinition.FromXml(procedureNode);
                if (item2 != null)
                {
                    database.StoredProcedures.Add(item2);
                }
            }
            xPath = "Functions/Function";
            foreach (XmlNode functionNode in dbNode.SelectNodes(xPath))
            {
                FunctionDefinition item3 = FunctionDefinition.FromXml(functionNode);
                if (item3 != null)
                {
                    database.Functions.Add(item3);
                }
            }
            xPath = "Views/View";
            foreach (XmlNode viewNode in dbNode.SelectNodes(xPath))
            {
                ViewDefinition item4 = ViewDefinition.FromXml(viewNode);
                if (item4 != null)
                {
                    database.Views.Add(item4);
                }
            }
            xPath = "Tables/Table";
            foreach (XmlNode tableNode in dbNode.SelectNodes(xPath))
            {
                TableDefinition table2 = TableDefinition.FromXml(tableNode);
                if (table2 != null)
                {
                    // Uses Add rather than the indexer, so two Table elements with the same name
                    // throw ArgumentException, and a table whose Name is null throws
                    // ArgumentNullException.
                    database.Tables.Add(table2.Name, table2);
                }
            }
            xPath = "Schemas/Schema";
            foreach (XmlNode node in dbNode.SelectNodes(xPath))
            {
                SchemaDefinition item5 = SchemaDefinition.FromXml(node);
                if (item5 != null)
                {
                    database.Schemas.Add(item5);
                }
            }
            return database;
        }

        /// <summary>
        /// Collects foreign keys, not columns: each foreign key in any table whose Table and
        /// TableColumn equal the arguments by ordinal comparison, that is, the keys pointing at
        /// that column. Returns an empty list, not null, when nothing matches.
        /// </summary>
        public ArrayList FindColumns(string tableName, string columnName)
        {
            ArrayList arrayList = new ArrayList();
            foreach (TableDefinition table in Tables.Values)
            {
                foreach (ForeignKey foreignKey in table.ForeignKeys)
                {
                    if (foreignKey.Table == tableName && foreignKey.TableColumn == columnName)
                    {
                        arrayList.Add(foreignKey);
                    }
                }
            }
            return arrayList;
        }

        public TableDefinition GetTable(string tableName)
        {
            // Null or empty names return null before TryGetValue, which would otherwise throw
            // ArgumentNullException on a null key.
            if (!string.IsNullOrEmpty(tableName) && Tables.TryGetValue(tableName, out var value))
            {
                return value;
            }
            return null;
        }

        public TableDefinition FindTable(VCLib.clsMSSqlReader Connection)
        {
            return GetTable(Connection.Name);
        }

        /// <summary>
        /// Looks up by Connection.Name and builds a missing table from TableName and SchemaName,
        /// whose full name is that same Name.
        /// </summary>
        public TableDefinition GetOrAddTable(VCLib.clsMSSqlReader Connection)
        {
            if (!Tables.TryGetValue(Connection.Name, out var value))
            {
                value = new TableDefinition(Connection.TableName, Connection.SchemaName);
                AddTable(value);
            }
            return value;
        }

        public void AddTable(TableDefinition tableClass)
        {
            // Throws ArgumentException if a table with the same Name is already present;
            // GetOrAddTable avoids that by checking first.
            Tables.Add(tableClass.Name, tableClass);
        }

        public override string GetElementName()
        {
            return "Database";
        }

        public override XmlNode ToXmlNode(XmlDocument xmlDoc)
        {
            XmlNode xmlNode = xmlDoc.CreateElement("Database");
            WriteAttribute(xmlNode, "Name", Name);
            WriteAttribute(xmlNode, "Server", Server);
            WriteAttribute(xmlNode, "Type", DatabaseType);
            // Wrapper elements are written only for non-empty collections. The order here (types,
            // schemas, tables, views, procedures, functions) differs from the order FromXml reads
            // in, which does no harm because FromXml selects each group by path.
            if (Types.Count > 0)
            {
                XmlNode child = AddElement(xmlNode, "Types");
                foreach (UserDefinedType dbType in Types)
                {
                    child.AppendChild(dbType.ToXmlNode(xmlDoc));
                }
            }
            if (Schemas.Count > 0)
            {
                XmlNode child2 = AddElement(xmlNode, "Schemas");
                foreach (SchemaDefinition dbSchema in Schemas)
                {
                    child2.AppendChild(dbSchema.ToXmlNode(xmlDoc));
                }
            }
            if (Tables.Count > 0)
            {
                XmlNode child3 = AddElement(xmlNode, "Tables");
                foreach (TableDefinition value in Tables.Values)
                {
                    child3.AppendChild(value.ToXmlNode(xmlDoc));
                }
            }
            if (Views.Count > 0)
            {
                XmlNode child4 = AddElement(xmlNode, "Views");
                foreach (ViewDefinition dbView in Views)
                {
                    child4.AppendChild(dbView.ToXmlNode(xmlDoc));
                }
            }
            if (StoredProcedures.Count > 0)
            {
                XmlNode child5 = AddElement(xmlNode, "StoredProcedures");
                foreach (StoredProcedureDefinition dbProcedure in StoredProcedures)
                {
                    child5.AppendChild(dbProcedure.ToXmlNode(xmlDoc));
                }
            }
            if (Functions.Count > 0)
            {
                XmlNode child6 = AddElement(xmlNode, "Functions");
                foreach (FunctionDefinition dbFunction in Functions)
                {
                    child6.AppendChild(dbFunction.ToXmlNode(xmlDoc));
                }
            }
            return xmlNode;
        }

        /// <summary>
        /// Compares the other database's server and name. string.Equals treats two nulls as equal,
        /// so two databases with null Server match on name alone. A null argument throws
        /// NullReferenceException.
        /// </summary>
        public bool IsSameDatabase(Database otherDatabase)
        {
            return MatchesServerAndName(otherDatabase.Name, otherDatabase.Server);
        }

        /// <summary>
        /// Ordinal, case-sensitive comparison; a null dbName matches only a database whose Name is
        /// also null.
        /// </summary>
        public bool MatchesName(string dbName)
        {
            return string.Equals(Name, dbName);
        }

        public bool MatchesServerAndName(string dbName, string dbServer)
        {
            return string.Equals(Server, dbServer) && string.Equals(Name, dbName);
        }
    }
}
