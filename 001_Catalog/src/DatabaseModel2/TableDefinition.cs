using System.Collections;
using System.Xml;
using System;
using DatabaseModel2;
using Persistence;
using DbColumns;
using DbRefTables;
using ForeignKeys;
using IndexModels;
using DbSchemaConstraints;
using Constraints;
using PrimaryKeys;
using Singletons;

namespace DatabaseModel2 {
/// <summary>
/// Class to describe a table in a DataSet
/// This is primarily a collection of column names and column definitions
/// with other constructs (such as check constraints, foreign keys)
/// with the ability to serialize the collection to and from XML
/// in order to save and retrieve the schema for this table.
/// The schema definition descibes only the real schema of the table.
/// The xml schema definition also separately describes the collection
/// of columns to add (AddColumns), alter (AlterColumns) and drop (DropColumns)
/// from a given version to facilitate database upgrades.
/// </summary>
public class TableDefinition : Persistence.SerializableObject {
	public PrimaryKeyDefinition PrimaryKeyDef;
  public System.Collections.ArrayList CheckConstraints = UniqueKeyReader.Create(); // CheckConstraintDef
  public System.Collections.ArrayList Columns = UniqueKeyReader.Create(); // ColumnDef
  public System.Collections.ArrayList ForeignKeys  = UniqueKeyReader.Create(); // ForeignKey
  public System.Collections.ArrayList Indexes = UniqueKeyReader.Create(); // IndexDefinition
  public System.Collections.ArrayList AddColumns = UniqueKeyReader.Create(); // ColumnDef
  public System.Collections.ArrayList AlterColumns =  UniqueKeyReader.Create(); // ColumnDef
  public System.Collections.ArrayList DropColumns = UniqueKeyReader.Create(); // ColumnDef
  public System.Collections.ArrayList ConvertsToRefTable = UniqueKeyReader.Create(); // ConvertToRefTableDef
  public System.Collections.ArrayList DropForeignKeys = UniqueKeyReader.Create(); // ForeignKey
  public System.Collections.ArrayList UniqueConstraints = UniqueKeyReader.Create(); // UniqueConstraint

	/// <summary>
	/// Schema name.
	/// </summary>
	private string schema;
	public string GetSchema() {
		return schema;
	}

	internal void SetSchema(string value) {
		schema = value;
	}

	/// <summary>
	/// Table name.
	/// </summary>
	private string name;
	public string GetName() {
		return name;
	}

	internal void SetName(string value) {
		name = value;
	}

	internal TableDefinition() {
	}

	/// <summary>
	/// Constructor.
	/// </summary>
	/// <param name="tableName">Table name.</param>
	/// <param name="schemaName">Schema name (or empty).</param>
	public TableDefinition(string tableName, string schemaName) {
		ItemKindReader.SetName(this, tableName);
		ItemKindReader.SetSchema(this, schemaName);
		// Name holds the full name "schema.table", used by HasFullName; with schema "dbo" and
		// table "Orders" it is "dbo.Orders". With an empty schema it still starts with the dot, as
		// in ".Orders".
		Name = OwnerReader.Format("{0}.{1}", schemaName, tableName);
	}

	/// <summary>
	/// Parses a table XML definition into an object model.
	/// </summary>
	/// <param name="node">Input XML table definition.</param>
	/// <returns>TableDefinition or null.</returns>
	public static TableDefinition FromXml(XmlNode node) {
  	// A missing node or an element not named "Table" gives null, not an exception, so callers must
  	// check the result.
  	if (node == null || Singletons.StringComparer.Differs(ColumnRoles.GetNodeName(node), "Table"))
  		return null;
  	// The parameterless constructor is private, so a table with empty fields is only made here and
  	// then filled from the node's attributes and children.
  	TableDefinition table = HolderThirtySix.Create();
		ItemKindReader.AssignName(table, Singletons.EntityLookup.GetAttribute(node, "Name"));
		ItemKindReader.AssignSchema(table, Singletons.EntityLookup.GetAttribute(node, "Schema"));
		// The full name is rebuilt in the same "{0}.{1}" form as the public constructor, so a
		// table read from XML and one built in code compare equal by HasFullName.
		table.Name = OwnerReader.Format("{0}.{1}", ReferenceResolver.ReadSchema(table), ReferenceResolver.ReadName(table));
		string path = "Columns/Column";
		// Each section is optional: a missing wrapper element selects no nodes and leaves its list
		// empty. Child items that fail to parse come back null and are skipped rather than
		// stopping the whole table.
		foreach (XmlNode child in HolderTwenty.SelectNodes(node, path)) {
			ColumnDef column = DefaultValueReader.ReadColumn(child);
			if (column == null)
				continue;
			ChangeAppender.Add(table.Columns, column);
		}
		path = "AddColumns/Column";
		foreach (XmlNode child in HolderTwenty.SelectNodes(node, path)) {
			ColumnDef addColumn = DefaultValueReader.ReadColumn(child);
			if (addColumn == null)
				continue;
			ChangeAppender.Add(table.AddColumns, addColumn);
		}
		path = "AlterColumns/Column";
		foreach (XmlNode child in HolderTwenty.SelectNodes(node, path)) {
			ColumnDef alterColumn = DefaultValueReader.ReadColumn(child);
			if (alterColumn == null)
				continue;
			ChangeAppender.Add(table.AlterColumns, alterColumn);
		}
		path = "DropColumns/Column";
		foreach (XmlNode child in HolderTwenty.SelectNodes(node, path)) {
			ColumnDef dropColumn = DefaultValueReader.ReadColumn(child);
			if (dropColumn == null)
				continue;
			ChangeAppender.Add(table.DropColumns, dropColumn);
		}
		path = "ConvertsToRefTable/ConvertToRefTable";
		foreach (XmlNode child in HolderTwenty.SelectNodes(node, path)) {
			ConvertToRefTableDef convert = LinkBuilder.ReadConvertToRefTable(child);
			if (convert == null)
				continue;
			ChangeAppender.Add(table.ConvertsToRefTable, convert);
		}
		path = "ForeignKeys/ForeignKey";
		foreach (XmlNode child in HolderTwenty.SelectNodes(node, path)) {
			ForeignKey foreignKey = NameResolver.ReadForeignKey(child);
			if (foreignKey == null)
				continue;
			ChangeAppender.Add(table.ForeignKeys, foreignKey);
		}
		// Only one PrimaryKey element is read; when it is absent PrimaryKeyDef stays null, and
		// ToXmlNode then writes no PrimaryKey element.
		XmlNode primaryKeyNode = HolderSixteen.SelectSingleNode(node, "PrimaryKey");
		if (primaryKeyNode != null)
			table.PrimaryKeyDef = TableFinder.ReadPrimaryKey(primaryKeyNode);
		path = "Indexes/Index";
		foreach (XmlNode child in HolderTwenty.SelectNodes(node, path)) {
			IndexDefinition index = HolderThirty.ReadIndex(child);
			if (index == null)
				continue;
			ChangeAppender.Add(table.Indexes, index);
		}
		path = "CheckConstraints/CheckConstraint";
		foreach (XmlNode child in HolderTwenty.SelectNodes(node, path)) {
			CheckConstraintDef checkConstraint = HolderThirtyTwo.ReadCheckConstraint(child);
			if (checkConstraint == null)
				continue;
			ChangeAppender.Add(table.CheckConstraints, checkConstraint);
		}
		path = "DropForeignKeys/ForeignKey";
		foreach (XmlNode child in HolderTwenty.SelectNodes(node, path)) {
			ForeignKey dropForeignKey = NameResolver.ReadForeignKey(child);
			if (dropForeignKey == null)
				continue;
			ChangeAppender.Add(table.DropForeignKeys, dropForeignKey);
		}
		path = "UniqueConstraints/UniqueConstraint";
		foreach (XmlNode child in HolderTwenty.SelectNodes(node, path)) {
			UniqueConstraint uniqueConstraint = HolderThirtyEight.ReadUniqueConstraint(child);
			if (uniqueConstraint == null)
				continue;
			ChangeAppender.Add(table.UniqueConstraints, uniqueConstraint);
		}
  	return table;
	}

	/// <summary>
	/// Gets the ColumnDef with the specified column name.
	/// </summary>
	/// <param name="columnName">Column name.</param>
	/// <returns>ColumnDef or null.</returns>
	public ColumnDef FindColumn(string columnName) {
		// A null or empty column name returns null without scanning the columns.
		if (! IdentityReader.IsNullOrEmpty(columnName))
			foreach (ColumnDef column in Columns) {
				if (ColumnNameReader.HasName(column, columnName))
					return column;
			}
		return null;
	}

	/// <summary>
	/// Gets the ForeignKey with the specified name as principal table, column, and foreign key column.
	/// </summary>
	/// <param name="principalTable">Principal table name.</param>
	/// <param name="principalColumn">Principal table column name.</param>
	/// <param name="foreignKeyColumn">Foreign key column name.</param>
	/// <returns>ForeignKey or null.</returns>
	public ForeignKey FindForeignKey(string principalTable, string principalColumn, string foreignKeyColumn) {
		// The first match in list order is returned; later entries that match the same arguments
		// are never reached.
		foreach (ForeignKey foreignKey in ForeignKeys) {
			if (ForeignKeyReader.IsMatch(foreignKey, principalTable, principalColumn, foreignKeyColumn))
				return foreignKey;
		}
		return null;
	}

	/// <summary>
	/// Gets the ForeignKey to drop with the specified name as principal table, column, and foreign key column.
	/// </summary>
	/// <param name="principalTable">Principal table name.</param>
	/// <param name="principalColumn">Principal table column name.</param>
	/// <param name="foreignKeyColumn">Foreign key column name.</param>
	/// <returns>ForeignKey or null.</returns>
	public ForeignKey FindDropForeignKey(string principalTable, string principalColumn, string foreignKeyColumn) {
		foreach (ForeignKey foreignKey in DropForeignKeys) {
			if (ForeignKeyReader.IsMatch(foreignKey, principalTable, principalColumn, foreignKeyColumn))
				return foreignKey;
		}
		return null;
	}

	/// <summary>
	/// Gets the UniqueConstraint that matches the specified constraint.
	/// </summary>
	/// <param name="constraint">Constraint to look for.</param>
	/// <returns>UniqueConstraint or null.</returns>
	public UniqueConstraint FindUniqueConstraint(UniqueConstraint constraint) {
		// Matching goes through the constraint's own comparison, so a constraint that is equal but
		// a different object is still found.
		foreach (UniqueConstraint uniqueConstraint in UniqueConstraints) {
			if (NullabilityChecker.IsMatch(uniqueConstraint, constraint))
				return uniqueConstraint;
		}
		return null;
	}
	public override string GetElementName() {
		return "Table";
	}
	public override XmlNode ToXmlNode(XmlDocument document) {
		XmlNode element = HolderEleven.CreateElement(document, "Table");
		ConstraintKinds.SetAttribute(element, "Name", ReferenceResolver.GetName(this));
		ConstraintKinds.SetAttribute(element, "Schema", ReferenceResolver.GetSchema(this));
		XmlNode columnsNode;
		// Empty lists write no wrapper element, and FromXml reads a missing wrapper as an empty
		// list, so the round trip keeps both cases the same.
		if (IdentityChecker.GetCount(Columns) > 0) {
			columnsNode = HolderNine.AppendChildElement(element, "Columns");
			foreach (ColumnDef column in Columns)
				HolderSeventeen.AppendChild(columnsNode, HolderThirteen.ToXmlNode(column, document));
		}
		// The primary key is written after Columns and ahead of the change lists. FromXml finds it
		// by element name, so this order does not affect reading.
		if (PrimaryKeyDef != null)
			HolderSeventeen.AppendChild(element, HolderThirteen.ToXmlNode(PrimaryKeyDef, document));
		if (IdentityChecker.GetCount(AddColumns) > 0) {
			XmlNode addColumnsNode = HolderNine.AppendChildElement(element, "AddColumns");
			foreach (ColumnDef addColumn in AddColumns)
				HolderSeventeen.AppendChild(addColumnsNode, HolderThirteen.ToXmlNode(addColumn, document));
		}
		if (IdentityChecker.GetCount(AlterColumns) > 0) {
			XmlNode alterColumnsNode = HolderNine.AppendChildElement(element, "AlterColumns");
			foreach (ColumnDef alterColumn in AlterColumns)
				HolderSeventeen.AppendChild(alterColumnsNode, HolderThirteen.ToXmlNode(alterColumn, document));
		}
		if (IdentityChecker.GetCount(DropColumns) > 0) {
			XmlNode dropColumnsNode = HolderNine.AppendChildElement(element, "DropColumns");
			foreach (ColumnDef dropColumn in DropColumns)
				HolderSeventeen.AppendChild(dropColumnsNode, HolderThirteen.ToXmlNode(dropColumn, document));
		}
		if (IdentityChecker.GetCount(ConvertsToRefTable) > 0) {
			XmlNode convertsNode = HolderNine.AppendChildElement(element, "ConvertsToRefTable");
			foreach (ConvertToRefTableDef convert in ConvertsToRefTable)
				HolderSeventeen.AppendChild(convertsNode, HolderThirteen.ToXmlNode(convert, document));
		}
		if (IdentityChecker.GetCount(ForeignKeys) > 0) {
			XmlNode foreignKeysNode = HolderNine.AppendChildElement(element, "ForeignKeys");
			foreach (ForeignKey foreignKey in ForeignKeys)
				HolderSeventeen.AppendChild(foreignKeysNode, HolderThirteen.ToXmlNode(foreignKey, document));
		}
		if (IdentityChecker.GetCount(Indexes) > 0) {
			XmlNode indexesNode = HolderNine.AppendChildElement(element, "Indexes");
			foreach (IndexDefinition index in Indexes)
				HolderSeventeen.AppendChild(indexesNode, HolderThirteen.ToXmlNode(index, document));
		}
		if (IdentityChecker.GetCount(UniqueConstraints) > 0) {
			XmlNode uniqueConstraintsNode = HolderNine.AppendChildElement(element, "UniqueConstraints");
			foreach (UniqueConstraint uniqueConstraint in UniqueConstraints)
				HolderSeventeen.AppendChild(uniqueConstraintsNode, HolderThirteen.ToXmlNode(uniqueConstraint, document));
		}
		if (IdentityChecker.GetCount(CheckConstraints) > 0) {
			XmlNode checkConstraintsNode = HolderNine.AppendChildElement(element, "CheckConstraints");
			foreach (CheckConstraintDef checkConstraint in CheckConstraints)
				HolderSeventeen.AppendChild(checkConstraintsNode, HolderThirteen.ToXmlNode(checkConstraint, document));
		}
		if (IdentityChecker.GetCount(DropForeignKeys) > 0) {
			XmlNode dropForeignKeysNode = HolderNine.AppendChildElement(element, "DropForeignKeys");
			foreach (ForeignKey dropForeignKey in DropForeignKeys)
				HolderSeventeen.AppendChild(dropForeignKeysNode, HolderThirteen.ToXmlNode(dropForeignKey, document));
		}
		return element;
	}

	/// <summary>
	/// Determines if another TableDefinition has the same full name as this instance.
	/// </summary>
	/// <param name="other">TableDefinition to compare to this.</param>
	/// <returns>true or false.</returns>
	public bool HasSameFullName(TableDefinition other) {
		// Only the other table's full name is compared; a null other throws when its Name is read.
		return TypeNameReader.HasFullName(this, other.Name);
	}

	/// <summary>
	/// Determines if another table name is this TableDefinition's name.
	/// </summary>
	/// <param name="fullName">Table name to compare to this.</param>
	/// <returns>true or false.</returns>
	public bool HasFullName(string fullName) {
		// The schema and table name are compared together as one "schema.table" string.
		return Singletons.StringComparer.Matches(Name, fullName);
	}
}
}
