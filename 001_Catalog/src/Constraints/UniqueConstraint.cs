/*
 * Reads and writes a unique constraint as a "UniqueConstraint" XML element holding a name, a key
 * column, a nullability flag and a list of index columns. FromXml and ToXmlNode use the same
 * attribute names and the same Column child elements, so a written constraint can be read back.
 * IsMatch compares constraints by name and by their column sets.
 */
using System.Collections;
using System.Xml;
using System;
using DatabaseModel2;
using Persistence;
using ColumnModels;
using Constraints;
using Singletons;

namespace Constraints {
public class UniqueConstraint : Persistence.SerializableObject {
  public System.Collections.ArrayList Columns = UniqueKeyReader.Create(); // IndexColumn
	public string KeyColumn;
	public bool IsColumnNullable;

	public static UniqueConstraint FromXml(XmlNode node) {
  	// A null node, or a node whose name differs from "UniqueConstraint", yields null instead of a
  	// partial object.
  	if (node == null || Singletons.StringComparer.Differs(ColumnRoles.GetNodeName(node), "UniqueConstraint"))
  		return null;
  	UniqueConstraint constraint = HolderForty.Create();
		constraint.Name = Singletons.EntityLookup.GetAttribute(node, "Name");
		constraint.KeyColumn = Singletons.EntityLookup.GetAttribute(node, "KeyColumn");
		// The flag is true only when the attribute parses to 1, which is the value ToXmlNode
		// writes for true; any other parsed value gives false.
		constraint.IsColumnNullable = ConstraintReader.ParseInt(Singletons.EntityLookup.GetAttribute(node, "IsColumnNullable")) == 1;
		foreach (XmlNode child in HolderTwenty.SelectNodes(node, "Column")) {
			IndexColumn column = HolderTwentyThree.ReadIndexColumn(child);
			// Column children that read as null are skipped, so the list holds only parsed
			// columns.
			if (column != null)
  			ChangeAppender.Add(constraint.Columns, column);
		}
  	return constraint;
	}

	public override string GetElementName() {
		return "UniqueConstraint";
	}

	public override XmlNode ToXmlNode(XmlDocument document) {
		XmlNode element = HolderEleven.CreateElement(document, "UniqueConstraint");
		ConstraintKinds.SetAttribute(element, "Name", Name);
		ConstraintKinds.SetAttribute(element, "KeyColumn", KeyColumn);
		ConstraintKinds.SetAttribute(element, "IsColumnNullable", IsColumnNullable ? 1 : 0);
		foreach (IndexColumn column in Columns)
			HolderSeventeen.AppendChild(element, HolderThirteen.ToXmlNode(column, document));
		return element;
	}

	public override bool IsMatch(Persistence.SerializableObject other) {
  	// The cast throws if other is a different type.
  	UniqueConstraint constraint = (UniqueConstraint) other;
  	if (!Singletons.StringComparer.AreEqual(Name, constraint.Name))
  		return false;
  	// Counts must agree because the loop below only checks that each column here has a same-named
  	// match in the other list, not the reverse.
  	if (IdentityChecker.GetCount(Columns) != IdentityChecker.GetCount(constraint.Columns))
  		return false;
		foreach (IndexColumn column in Columns) {
			IndexColumn otherColumn = (IndexColumn) ViewCache.FindByName(constraint.Columns, column.Name);
			if (otherColumn == null || ! TableCollector.IsMatch(column, otherColumn))
				return false;
		}
  	return true;
	}

	/// <summary>
	/// Generates a key name from a table name and key column name.
	/// </summary>
	/// <param name="tableName">Table name.</param>
	/// <param name="columnName">Column name.</param>
	/// <returns>Key name.</returns>
	public static string BuildConstraintName(string tableName, string columnName) {
		// Only the table name is normalized; the column name is appended as given, e.g. "UQ_" +
		// normalized table + "_" + "Code".
		return ChangeWriter.Concat("UQ_", TypeChecker.NormalizeName(tableName), "_", columnName);
	}
}
}
