/*
 * Describes a primary key with a clustered flag and an ordered list of IndexColumn entries, read
 * from and written to a "PrimaryKey" XML element with "Column" children, and builds key names.
 * IsMatch needs equal name, flag and column count, then finds each column by name in the other key
 * and compares it.
 */
using System;
using Persistence;

namespace PrimaryKeys {
	public class PrimaryKeyDefinition : SerializableObject {
		public int IsClustered;
		public static PrimaryKeyDefinition FromXml(System.Xml.XmlNode node) {
			if (node == null || node.Name != "PrimaryKey") {
				return null;
			}
			PrimaryKeyDefinition result = new PrimaryKeyDefinition();
			result.Name = GetAttributeValue(node, "Name");
			string clustered = GetAttributeValue(node, "Clustered");
			// A missing or empty Clustered attribute leaves IsClustered at 0.
			if (clustered != null && clustered.Length > 0) {
				result.IsClustered = int.Parse(clustered);
			}
			foreach (System.Xml.XmlNode columnNode in node.SelectNodes("Column")) {
				ColumnModels.IndexColumn column = ColumnModels.IndexColumn.FromXml(columnNode);
				if (column != null) {
					result.Columns.Add(column);
				}
			}
			return result;
		}
		public override string GetElementName() {
			return "PrimaryKey";
		}
		public override System.Xml.XmlNode ToXmlNode(System.Xml.XmlDocument document) {
			System.Xml.XmlNode element = document.CreateElement("PrimaryKey");
			SetAttributeValue(element, "Name", Name);
			SetAttributeValue(element, "Clustered", IsClustered);
			foreach (ColumnModels.IndexColumn column in Columns) {
				element.AppendChild(column.ToXmlNode(document));
			}
			return element;
		}
		public override bool IsMatch(SerializableObject other) {
			PrimaryKeyDefinition key = (PrimaryKeyDefinition)other;
			if (Name == key.Name && IsClustered == key.IsClustered && Columns.Count == key.Columns.Count) {
				foreach (ColumnModels.IndexColumn column in Columns) {
					// The lookup is by name, so the columns may appear in either list in any
					// order.
					ColumnModels.IndexColumn otherColumn = (ColumnModels.IndexColumn)FindByName(key.Columns, column.Name);
					if (otherColumn == null || !column.IsMatch(otherColumn)) {
						return false;
					}
				}
				return true;
			}
			return false;
		}
		public static string BuildName(string tableName) {
			// The whole result is upper-cased: table "Orders" gives "PK_ORDERS".
			return string.Concat("PK_", tableName).ToUpper();
		}
		public System.Collections.ArrayList Columns = new System.Collections.ArrayList();
		public PrimaryKeyDefinition() {
		}
	}
}
