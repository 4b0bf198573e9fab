/*
 * Checks the schema XML that StructureXmlBuilder produces from a small entity model built once in
 * the static constructor. It covers create-table documents for a plain entity, a referencing
 * entity and a derived one, and per-attribute add, alter, drop and convert documents. Each test
 * reads the returned XmlDocument with XPath under Databases/Database/Tables and compares attribute
 * values, so the expected strings fix the naming rules for keys and constraints. The builder works
 * from EntityModel.Current, so the instance constructor points it at this class's model before
 * every test.
 */
using System.Xml;
using Attributes;
using DBStructure;
using Definitions;
using InverseReferences;
using References;
using ScalarAttributes;
using SchemaXml;
using Tables;
using Xunit;

namespace Tests.Catalog
{
    /// <summary>
    /// Classes in one xUnit collection never run in parallel, which matters because
    /// EntityModel.Current is static and each test class in this collection replaces it.
    /// </summary>
    [Collection("EntityModel")]
    public class StructureXmlBuilderTests
    {
        private static readonly EntityModel Model = new EntityModel();

        public StructureXmlBuilderTests()
        {
            // Runs before each test, since another class in the collection may have left a
            // different model current.
            EntityModel.Current = Model;
        }

        /// <summary>
        /// Runs once, after Model is initialised and before the first instance. LPU covers
        /// identity, required-with-default, lookup, enum and precision cases; CONTRACT adds a
        /// required reference to LPU with its inverse on LPU; JUR_CONTRACT derives from CONTRACT.
        /// </summary>
        static StructureXmlBuilderTests()
        {
            var lpuTable = new TableInfo("dbo", "T_LPU");
            var lpu = Model.Add(new EntityDefinition("TEST.LPU", lpuTable));
            lpu.KeyAttribute = lpu.Add(new ScalarAttribute("Id", "Id", lpuTable, "int") { IsIdentity = true });
            lpu.Add(new ScalarAttribute("Name", "Name", lpuTable, "varchar") { IsRequired = true, DefaultValue = "none" });
            // A varchar of length 40 with a lookup table: the tests expect the column itself to
            // become int, and the lookup table T_LPU_KIND to get a Value column of length 40 and
            // an Id key.
            lpu.Add(new ScalarAttribute("Kind", "KindRef", lpuTable, "varchar") { Length = 40, LookupTable = new TableInfo("dbo", "T_LPU_KIND") });
            lpu.Add(new EnumAttribute("Status", "Status", lpuTable));
            lpu.Add(new ScalarAttribute("Rate", "Rate", lpuTable, "decimal") { Precision = 18 });

            var contractTable = new TableInfo("dbo", "T_CONTRACT");
            var contract = Model.Add(new EntityDefinition("TEST.CONTRACT", contractTable));
            contract.KeyAttribute = contract.Add(new ScalarAttribute("Id", "Id", contractTable, "int"));
            // The inverse on LPU is built from this reference, so it describes the LpuId column of
            // T_CONTRACT; the last test expects adding it to change T_CONTRACT, not T_LPU.
            var toLpu = contract.Add(new ReferenceAttribute("Lpu", "LpuId", contractTable, lpu) { IsRequired = true });
            lpu.Add(new InverseReferenceAttribute("Contract", toLpu));

            var jurTable = new TableInfo("dbo", "T_JUR_CONTRACT");
            var jur = Model.Add(new EntityDefinition("TEST.JUR_CONTRACT", jurTable) { BaseEntity = contract });
            // The derived entity reuses the base's key and attribute objects, whose table is
            // T_CONTRACT; only Inn is declared on T_JUR_CONTRACT, and its table is expected to
            // hold just Id and Inn.
            jur.KeyAttribute = contract.KeyAttribute;
            jur.Attributes.AddRange(contract.Attributes);
            jur.Add(new ScalarAttribute("Inn", "Inn", jurTable, "char") { Length = 12 });
        }

        private static XmlNode Table(XmlDocument document, string name)
        {
            // Returns null when the document has no table of that name, which the derived-entity
            // test relies on.
            return document.SelectSingleNode("Databases/Database/Tables/Table[@Name='" + name + "']");
        }

        [Fact]
        public void CreateTableXmlDescribesColumnsKeysAndLookups()
        {
            XmlDocument document = StructureXmlBuilder.BuildCreateTableXml("TEST.LPU");

            XmlNode lpu = Table(document, "T_LPU");
            Assert.Equal("1", lpu.SelectSingleNode("Columns/Column[@Name='Id']/@Identity").Value);
            Assert.Equal("PK_T_LPU", lpu.SelectSingleNode("PrimaryKey/@Name").Value);
            Assert.Equal("1", lpu.SelectSingleNode("PrimaryKey/@Clustered").Value);
            XmlNode name = lpu.SelectSingleNode("Columns/Column[@Name='Name']");
            Assert.Equal("0", name.Attributes["IsNullable"].Value);
            // Name was declared without a length, and the test expects 255 for it.
            Assert.Equal("255", name.Attributes["Length"].Value);
            Assert.Equal("none", name.SelectSingleNode("DefaultConstraint/Value").InnerText);
            Assert.Equal("int", lpu.SelectSingleNode("Columns/Column[@Name='KindRef']/@Type").Value);
            Assert.Equal("int", lpu.SelectSingleNode("Columns/Column[@Name='Status']/@Type").Value);
            // Rate was given only a precision of 18; a scale of 10 is expected in the output.
            Assert.Equal("10", lpu.SelectSingleNode("Columns/Column[@Name='Rate']/@Scale").Value);
            // Foreign key names take the form FK_, referenced table, table, column: here
            // T_LPU_KIND, T_LPU and KindRef. The drop test expects the same form for LpuId.
            Assert.Equal("FK_T_LPU_KIND_T_LPU_KindRef", lpu.SelectSingleNode("ForeignKeys/ForeignKey/@Name").Value);
            XmlNode kind = Table(document, "T_LPU_KIND");
            Assert.Equal("40", kind.SelectSingleNode("Columns/Column[@Name='Value']/@Length").Value);
            Assert.Equal("Id", kind.SelectSingleNode("PrimaryKey/Column/@Name").Value);
        }

        [Fact]
        public void ReferenceGetsForeignKeyAndOneToOneUniqueConstraint()
        {
            XmlNode contract = Table(StructureXmlBuilder.BuildCreateTableXml("TEST.CONTRACT"), "T_CONTRACT");

            Assert.Equal("0", contract.SelectSingleNode("Columns/Column[@Name='LpuId']/@IsNullable").Value);
            XmlNode key = contract.SelectSingleNode("ForeignKeys/ForeignKey");
            Assert.Equal("T_LPU", key.Attributes["Table"].Value);
            Assert.Equal("Id", key.Attributes["TableColumn"].Value);
            // The required reference is expected to get a unique constraint named UQ_, table,
            // column, making the link one-to-one.
            Assert.Equal("UQ_T_CONTRACT_LpuId", contract.SelectSingleNode("UniqueConstraints/UniqueConstraint/@Name").Value);
            Assert.Equal("1", contract.SelectSingleNode("PrimaryKey/@Clustered").Value);
        }

        [Fact]
        public void DerivedEntityGetsItsOwnKeyJoinedToTheBaseTable()
        {
            XmlDocument document = StructureXmlBuilder.BuildCreateTableXml("TEST.JUR_CONTRACT");

            XmlNode jur = Table(document, "T_JUR_CONTRACT");
            Assert.Equal(new[] { "Id", "Inn" }, new[] { jur.SelectNodes("Columns/Column")[0].Attributes["Name"].Value, jur.SelectNodes("Columns/Column")[1].Attributes["Name"].Value });
            Assert.Equal("T_CONTRACT", jur.SelectSingleNode("ForeignKeys/ForeignKey/@Table").Value);
            // Only the derived table is in its document; the base table is checked from its own
            // document below, where it carries a type_ column keyed to T_ENTITIES.
            Assert.Null(Table(document, "T_CONTRACT"));
            XmlNode contract = Table(StructureXmlBuilder.BuildCreateTableXml("TEST.CONTRACT"), "T_CONTRACT");
            Assert.Equal("T_ENTITIES", contract.SelectSingleNode("ForeignKeys/ForeignKey[@Column='type_']/@Table").Value);
        }

        [Fact]
        public void AttributeChangesGoToTheirLists()
        {
            XmlNode add = Table(StructureXmlBuilder.BuildAttributeXml("TEST.LPU", "Name", AttributeUpdType.AddAttribute), "T_LPU");
            // An added column is expected with an empty DefaultValue even though the model gives
            // Name the default none.
            Assert.Equal("", add.SelectSingleNode("AddColumns/Column[@Name='Name']/@DefaultValue").Value);

            XmlNode alter = Table(StructureXmlBuilder.BuildAttributesXml("TEST.LPU", new[] { "Rate", "Status" }, AttributeUpdType.AlterAttribute), "T_LPU");
            Assert.Equal("18", alter.SelectSingleNode("AlterColumns/Column[@Name='Rate']/@Precision").Value);
            // Status, the enum attribute, gets no AlterColumns entry though it was asked for
            // together with Rate.
            Assert.Null(alter.SelectSingleNode("AlterColumns/Column[@Name='Status']"));

            XmlNode drop = Table(StructureXmlBuilder.BuildAttributeXml("TEST.CONTRACT", "Lpu", AttributeUpdType.DropAttribute), "T_CONTRACT");
            Assert.Equal("LpuId", drop.SelectSingleNode("DropColumns/Column/@Name").Value);
            // Drop entries carry only the column name; the reference's foreign key is listed
            // separately under DropForeignKeys.
            Assert.Null(drop.SelectSingleNode("DropColumns/Column/@Type"));
            Assert.Equal("FK_T_LPU_T_CONTRACT_LpuId", drop.SelectSingleNode("DropForeignKeys/ForeignKey/@Name").Value);

            XmlNode convert = Table(StructureXmlBuilder.BuildAttributeXml("TEST.LPU", "Kind", AttributeUpdType.ConvertToRefTable), "T_LPU");
            Assert.Equal("T_LPU_KIND", convert.SelectSingleNode("ConvertsToRefTable/ConvertToRefTable/@Name").Value);

            // The inverse attribute belongs to LPU, yet the change lands on T_CONTRACT, keyed by
            // its Id column.
            XmlNode inverse = Table(StructureXmlBuilder.BuildAttributeXml("TEST.LPU", "Contract", AttributeUpdType.AddAttribute), "T_CONTRACT");
            Assert.Equal("Id", inverse.SelectSingleNode("UniqueConstraints/UniqueConstraint/@KeyColumn").Value);
        }
    }
}
