/*
 * Represents a user-defined type as a name, a base type and an integer nulls flag, mapped to and
 * from the attributes of a "Type" element, and compared on all three fields.
 */
using System;
using Persistence;

namespace TypeModels {
	public class UserDefinedType : SerializableObject {
		public int AllowNulls;
		public string BaseType;
		public static UserDefinedType FromXml(System.Xml.XmlNode node) {
			if (node == null || node.Name != "Type") {
				return null;
			}
			UserDefinedType result = new UserDefinedType();
			result.Name = GetAttributeValue(node, "Name");
			result.BaseType = GetAttributeValue(node, "BaseType");
			string allowNulls = GetAttributeValue(node, "AllowNulls");
			// An absent or empty AllowNulls attribute leaves the flag at 0, while non-numeric text
			// makes int.Parse throw.
			if (allowNulls != null && allowNulls.Length > 0) {
				result.AllowNulls = int.Parse(allowNulls);
			}
			return result;
		}
		public override string GetElementName() {
			return "Type";
		}
		public override System.Xml.XmlNode ToXmlNode(System.Xml.XmlDocument document) {
			System.Xml.XmlElement element = document.CreateElement("Type");
			SetAttributeValue(element, "Name", Name);
			SetAttributeValue(element, "BaseType", BaseType);
			SetAttributeValue(element, "AllowNulls", AllowNulls);
			return element;
		}
		public override bool IsMatch(SerializableObject other) {
			UserDefinedType type = (UserDefinedType)other;
			// The cast throws if other is not a UserDefinedType; BaseType is compared exactly, so
			// a difference in case counts as a different type.
			return Name == type.Name && BaseType == type.BaseType && AllowNulls == type.AllowNulls;
		}
		public UserDefinedType() {
		}
	}
}
