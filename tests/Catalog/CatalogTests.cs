/*
 * Tests the catalog and merge code with xUnit: a shared two-table schema is loaded into
 * DatabaseCatalog, looked up and saved back, loaded from a temp file, and merged with
 * SchemaMerger. Xml is the helper every test uses to parse literal XML. The merge tests pin down
 * four things: items missing from the target are added, tables already in the target keep their
 * own columns, the target document itself stays unchanged, and bad input throws.
 */
using System;
using System.IO;
using System.Xml;
using Catalog;
using DatabaseModel2;
using ForeignKeys;
using SchemaMerging;
using Xunit;

namespace Tests.Catalog
{
    public class CatalogTests
    {
        /// <summary>
        /// Covers every kind of item the catalog lists: lpu with an identity key, policy with a
        /// foreign key to lpu and a dropped key, and one view, procedure, function and user type
        /// each. It also carries a Collate attribute for the round trip.
        /// </summary>
        internal const string Schema = @"<Databases><Database Name='clinic' Server='db1'>
  <Types><Type Name='money_t' BaseType='decimal' AllowNulls='0' /></Types>
  <Tables>
    <Table Name='lpu' Schema='dbo'>
      <Columns><Column Name='id' Type='int' IsNullable='0' Identity='1' /><Column Name='code' Type='varchar' Length='20' IsNullable='1' Collate='x' /></Columns>
      <PrimaryKey Name='PK_LPU' Clustered='1'><Column Name='id' SeqNumber='1' /></PrimaryKey>
    </Table>
    <Table Name='policy' Schema='dbo'>
      <Columns><Column Name='id' Type='int' IsNullable='0' /><Column Name='lpu_id' Type='int' IsNullable='1' /></Columns>
      <ForeignKeys><ForeignKey Name='FK_LPU_POLICY_lpu_id' Column='lpu_id' Table='lpu' TableSchema='dbo' TableColumn='id' /></ForeignKeys>
      <DropForeignKeys><ForeignKey Name='FK_OLD' /></DropForeignKeys>
    </Table>
  </Tables>
  <Views><View Name='v_lpu'><Text>select * from lpu</Text></View></Views>
  <StoredProcedures><StoredProcedure Name='p_clean'><Text>delete from lpu</Text></StoredProcedure></StoredProcedures>
  <Functions><Function Name='f_one'><Text>select 1</Text></Function></Functions>
</Database></Databases>";

        internal static XmlDocument Xml(string text)
        {
            XmlDocument document = new XmlDocument();
            document.LoadXml(text);
            return document;
        }

        [Fact]
        public void LoadsLooksUpAndSavesBackTheSameSchema()
        {
            DatabaseCatalog catalog = DatabaseCatalog.LoadFromReader(new XmlNodeReader(Xml(Schema)));

            // Table names come back as schema.name, in the order the tables appear in the XML.
            Assert.Equal(new[] { "dbo.lpu", "dbo.policy" }, catalog.GetTableNames().ToArray());
            Assert.Equal("v_lpu", catalog.GetViewNames()[0]);
            Assert.Equal("p_clean", catalog.GetStoredProcedureNames()[0]);
            Assert.Equal("f_one", catalog.GetFunctionNames()[0]);
            Assert.Equal("money_t", catalog.GetTypeNames()[0]);
            Assert.Same(catalog.Databases[0], catalog.FindDatabaseByServerAndName("clinic", "db1"));
            TableDefinition policy = catalog.FindTableInDatabases("dbo.policy");
            Assert.Equal("lpu_id", policy.FindForeignKey("lpu", "id", "lpu_id").Column);
            Assert.Single(catalog.FindDatabaseByName("clinic").FindColumns("lpu", "id"));
            Assert.True(catalog.FindTableInDatabases("dbo.lpu").FindColumn("id").Identity);
            Assert.Equal("FK_OLD", ((ForeignKey)policy.DropForeignKeys[0]).Name);

            // Saving, reloading and saving again must give the same text, so a round trip loses
            // and reorders nothing; Collate and DropForeignKeys are then checked explicitly.
            string saved = catalog.ToXmlDocument().OuterXml;
            string again = DatabaseCatalog.LoadFromReader(new XmlNodeReader(Xml(saved))).ToXmlDocument().OuterXml;
            Assert.Equal(saved, again);
            Assert.Contains("Collate=\"x\"", saved);
            Assert.Contains("<DropForeignKeys><ForeignKey Name=\"FK_OLD\"", saved);
        }

        [Fact]
        public void LoadFromFileReadsTheFile()
        {
            string file = Path.GetTempFileName();
            File.WriteAllText(file, Schema);
            Assert.Equal(2, DatabaseCatalog.LoadFromFile(file).GetTableMap().Count);
            File.Delete(file);
        }

        [Fact]
        public void GetOrAddTableKeepsOneTablePerName()
        {
            var database = new DatabaseModel.Database("clinic");
            var info = new Tables.TableInfo("dbo", "lpu");
            TableDefinition table = database.GetOrAddTable(info);

            // A second call with the same TableInfo returns the same instance rather than adding a
            // duplicate.
            Assert.Same(table, database.GetOrAddTable(info));
            Assert.Equal("lpu", table.GetName());
            Assert.Equal("dbo", table.GetSchema());
            Assert.Same(table, database.FindTable(info));
        }

        [Fact]
        public void MergeAddsMissingItemsAndKeepsTheTargets()
        {
            XmlDocument target = Xml(Schema);
            XmlDocument source = Xml(@"<Databases><Database Name='clinic'><Tables>
  <Table Name='lpu' Schema='dbo'><Columns><Column Name='other' Type='int' /></Columns></Table>
  <Table Name='schet' Schema='dbo'><Columns><Column Name='id' Type='int' /></Columns></Table>
</Tables><Views><View Name='v_schet'><Text>select 1</Text></View></Views></Database></Databases>");

            // The source comes first and the target second.
            XmlDocument merged = SchemaMerger.MergeDatabases(source, target);

            DatabaseCatalog catalog = DatabaseCatalog.LoadFromReader(new XmlNodeReader(merged));
            Assert.Equal(3, catalog.GetTableMap().Count);
            // dbo.lpu already exists in the target, so the source's column other is not added to
            // it. The new table schet and view v_schet are added, giving three tables and two
            // views.
            Assert.Null(catalog.FindTableInDatabases("dbo.lpu").FindColumn("other"));
            Assert.Equal(new[] { "v_lpu", "v_schet" }, catalog.GetViewNames().ToArray());
            // The target still has its own two tables, so the merge result is a separate document.
            Assert.Equal(2, target.SelectNodes("//Table").Count);
        }

        [Fact]
        public void MergeOfAnItemWithoutNameThrows()
        {
            XmlDocument source = Xml("<Databases><Database><Tables><Table Schema='dbo' /></Tables></Database></Databases>");
            // A Table without Name fails with NullReferenceException. Assert.Throws matches the
            // exact type, so a null source must throw plain Exception, not a subclass.
            Assert.Throws<NullReferenceException>(() => SchemaMerger.MergeDatabases(source, Xml(Schema)));
            Assert.Throws<Exception>(() => SchemaMerger.MergeDatabases(null, Xml(Schema)));
        }
    }
}
