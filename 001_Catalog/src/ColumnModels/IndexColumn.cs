/*
 * Maps one indexed column to and from a "Column" XML element that has Name, Sorting and SeqNumber
 * attributes, and compares two such columns field by field. IndexDefinition and
 * PrimaryKeyDefinition build their column lists from it.
 */
using Persistence;

namespace ColumnModels {
	public class IndexColumn : SerializableObject {
		public int SequenceNumber;
		public string SortOrder;
		public static IndexColumn FromXml(System.Xml.XmlNode node) {
			if (node == null || node.Name != "Column") {
				return null;
			}
			IndexColumn result = new IndexColumn();
			result.Name = GetAttributeValue(node, "Name");
			result.SortOrder = GetAttributeValue(node, "Sorting");
			string sequenceNumber = GetAttributeValue(node, "SeqNumber");
			// A missing or empty SeqNumber leaves SequenceNumber at 0; any other text goes to
			// int.Parse, so non-numeric text throws.
			if (sequenceNumber != null && sequenceNumber.Length > 0) {
				result.SequenceNumber = int.Parse(sequenceNumber);
			}
			return result;
		}
		public override string GetElementName() {
			return "Column";
		}
		public override System.Xml.XmlNode ToXmlNode(System.Xml.XmlDocument document) {
			System.Xml.XmlElement element = document.CreateElement("Column");
			SetAttributeValue(element, "Name", Name);
			SetAttributeValue(element, "Sorting", SortOrder);
			SetAttributeValue(element, "SeqNumber", SequenceNumber);
			return element;
		}
		public override bool IsMatch(SerializableObject other) {
			IndexColumn column = (IndexColumn)other;
			// All three fields must be equal by ordinal comparison; the cast throws if other is
			// not an IndexColumn.
			return Name == column.Name && SequenceNumber == column.SequenceNumber && SortOrder == column.SortOrder;
		}
		public IndexColumn() {
		}
	}
}
