/*
 * Wraps a schema name read from and written to the Name attribute of a "Schema" element; two
 * schemas match when their names are equal by ordinal comparison.
 */
using Persistence;

namespace SchemaModels {
	public class SchemaDefinition : SerializableObject {
		public SchemaDefinition(string name) {
			Name = name;
		}
		public static SchemaDefinition FromXml(System.Xml.XmlNode node) {
			if (node == null || node.Name != "Schema") {
				return null;
			}
			// There is no parameterless constructor, so the name goes straight to the constructor.
			return new SchemaDefinition(GetAttributeValue(node, "Name"));
		}
		public override string GetElementName() {
			return "Schema";
		}
		public override System.Xml.XmlNode ToXmlNode(System.Xml.XmlDocument document) {
			System.Xml.XmlElement element = document.CreateElement("Schema");
			SetAttributeValue(element, "Name", Name);
			return element;
		}
		public override bool IsMatch(SerializableObject other) {
			SchemaDefinition schema = (SchemaDefinition)other;
			if (Name == schema.Name) {
				return true;
			}
			return false;
		}
	}
}
