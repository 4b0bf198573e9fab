/*
 * Holds a named default value for a column and builds constraint names. It reads from a
 * "DefaultConstraint" element whose first child carries the value text, and writes back with the
 * value in a "Value" child element.
 */
using System;
using Persistence;

namespace DefaultConstraints {
	public class DefaultConstraint : SerializableObject {
		public string ConstraintValue;
		public DefaultConstraint() {
		}
		public DefaultConstraint(string name, string constrValue) {
			Name = name;
			ConstraintValue = constrValue;
		}
		public static DefaultConstraint FromXml(System.Xml.XmlNode node) {
			if (node == null || node.Name != "DefaultConstraint") {
				return null;
			}
			DefaultConstraint result = new DefaultConstraint();
			result.Name = GetAttributeValue(node, "Name");
			// Reads the first child node whatever its name, so the value must be the element's
			// first child.
			result.ConstraintValue = node.ChildNodes[0].InnerText;
			return result;
		}
		public override string GetElementName() {
			return "DefaultConstraint";
		}
		public override System.Xml.XmlNode ToXmlNode(System.Xml.XmlDocument document) {
			System.Xml.XmlElement element = document.CreateElement("DefaultConstraint");
			SetAttributeValue(element, "Name", Name);
			AppendTextElement(element, "Value", ConstraintValue);
			return element;
		}
		public override bool IsMatch(SerializableObject other) {
			DefaultConstraint constraint = (DefaultConstraint)other;
			return Name == constraint.Name && ConstraintValue == constraint.ConstraintValue;
		}
		public static string BuildName(string tableName, string columnName) {
			// Only the table name is upper-cased: table "orders" and column "Qty" give
			// "DF_ORDERS_Qty".
			return string.Concat("DF_", tableName.ToUpper(), "_", columnName);
		}
	}
}
