// Stand-in for the vendor framework's table description (VCLib.clsMSSqlReader, Tables.TableInfo):
// the schema and name of the table that an entity or attribute is stored in.
namespace VCLib
{
    public partial class clsMSSqlReader
    {
        public string SchemaName;
        public string TableName;

        public clsMSSqlReader(string schemaName, string tableName)
        {
            SchemaName = schemaName;
            TableName = tableName;
        }

        /// <summary>Full name "schema.table", the key that the catalogue keeps tables under.</summary>
        public string Name => string.Format("{0}.{1}", SchemaName, TableName);

        public override string ToString() => Name;
    }
}

namespace Tables
{
    public partial class TableInfo : VCLib.clsMSSqlReader
    {
        public TableInfo(string schemaName, string tableName) : base(schemaName, tableName)
        {
        }
    }
}
