/*
 * Carries a stored procedure's name and body text. The body is read from the first child node of a
 * "StoredProcedure" element and written back inside a "Text" child element, and two procedures
 * match when name and body are equal.
 */
using Persistence;

namespace StoredProcedureModels {
	public class StoredProcedureDefinition : SerializableObject {
		public string Body;
		public static StoredProcedureDefinition FromXml(System.Xml.XmlNode node) {
			if (node == null || node.Name != "StoredProcedure") {
				return null;
			}
			StoredProcedureDefinition result = new StoredProcedureDefinition();
			result.Name = GetAttributeValue(node, "Name");
			result.Body = node.ChildNodes[0].InnerText;
			return result;
		}
		public override string GetElementName() {
			return "StoredProcedure";
		}
		public override System.Xml.XmlNode ToXmlNode(System.Xml.XmlDocument document) {
			System.Xml.XmlElement element = document.CreateElement("StoredProcedure");
			SetAttributeValue(element, "Name", Name);
			AppendTextElement(element, "Text", Body);
			return element;
		}
		public override bool IsMatch(SerializableObject other) {
			StoredProcedureDefinition procedure = (StoredProcedureDefinition)other;
			// Bodies are compared character for character, so any change in whitespace or case
			// makes two procedures differ.
			return Name == procedure.Name && Body == procedure.Body;
		}
		public StoredProcedureDefinition() {
		}
	}
}
