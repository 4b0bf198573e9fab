/*
 * Describes an index with clustered and unique flags and an ordered list of IndexColumn entries,
 * and converts it to and from an "Index" XML element whose "Column" children become the list.
 * IsMatch compares name, flags and column count, then looks up each column by name in the other
 * index and compares it with IndexColumn.IsMatch.
 */
using System;
using Persistence;

namespace IndexModels {
	public class IndexDefinition : SerializableObject {
		public int IsClustered;
		public int IsUnique;
		public static IndexDefinition FromXml(System.Xml.XmlNode node) {
			if (node == null || node.Name != "Index") {
				return null;
			}
			IndexDefinition result = new IndexDefinition();
			result.Name = GetAttributeValue(node, "Name");
			string value = GetAttributeValue(node, "Clustered");
			// An absent or empty flag attribute leaves the flag at 0.
			if (value != null && value.Length > 0) {
				result.IsClustered = int.Parse(value);
			}
			value = GetAttributeValue(node, "Unique");
			if (value != null && value.Length > 0) {
				result.IsUnique = int.Parse(value);
			}
			// Only direct "Column" children are selected, in document order, which is also the
			// order ToXmlNode writes them back.
			foreach (System.Xml.XmlNode columnNode in node.SelectNodes("Column")) {
				ColumnModels.IndexColumn column = ColumnModels.IndexColumn.FromXml(columnNode);
				if (column != null) {
					result.Columns.Add(column);
				}
			}
			return result;
		}
		public override string GetElementName() {
			return "Index";
		}
		public override System.Xml.XmlNode ToXmlNode(System.Xml.XmlDocument document) {
			System.Xml.XmlNode element = document.CreateElement("Index");
			SetAttributeValue(element, "Name", Name);
			SetAttributeValue(element, "Unique", IsUnique);
			SetAttributeValue(element, "Clustered", IsClustered);
			foreach (ColumnModels.IndexColumn column in Columns) {
				element.AppendChild(column.ToXmlNode(document));
			}
			return element;
		}
		public override bool IsMatch(SerializableObject other) {
			IndexDefinition index = (IndexDefinition)other;
			if (Name == index.Name && IsClustered == index.IsClustered && IsUnique == index.IsUnique && Columns.Count == index.Columns.Count) {
				foreach (ColumnModels.IndexColumn column in Columns) {
					// Pairing is by name, not by list position, so lists that hold the same
					// columns in a different order still match as long as each column's
					// SequenceNumber and SortOrder agree.
					ColumnModels.IndexColumn otherColumn = (ColumnModels.IndexColumn)FindByName(index.Columns, column.Name);
					if (otherColumn == null || !column.IsMatch(otherColumn)) {
						return false;
					}
				}
				return true;
			}
			return false;
		}
		public System.Collections.ArrayList Columns = new System.Collections.ArrayList();
		public IndexDefinition() {
		}
	}
}
