/*
 * Carries a function's name and body text. The body is read from the first child node of a
 * "Function" element and written back inside a "Text" child element, and two definitions match
 * when name and body are equal.
 */
using Persistence;

namespace FunctionModels {
	public class FunctionDefinition : SerializableObject {
		public string Body;
		public static FunctionDefinition FromXml(System.Xml.XmlNode node) {
			if (node == null || node.Name != "Function") {
				return null;
			}
			FunctionDefinition result = new FunctionDefinition();
			result.Name = GetAttributeValue(node, "Name");
			// The body comes from the first child node, whatever its name.
			result.Body = node.ChildNodes[0].InnerText;
			return result;
		}
		public override string GetElementName() {
			return "Function";
		}
		public override System.Xml.XmlNode ToXmlNode(System.Xml.XmlDocument document) {
			System.Xml.XmlElement element = document.CreateElement("Function");
			SetAttributeValue(element, "Name", Name);
			AppendTextElement(element, "Text", Body);
			return element;
		}
		public override bool IsMatch(SerializableObject other) {
			FunctionDefinition function = (FunctionDefinition)other;
			return Name == function.Name && Body == function.Body;
		}
		public FunctionDefinition() {
		}
	}
}
