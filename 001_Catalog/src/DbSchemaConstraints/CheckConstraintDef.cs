/*
 * Persists a named check constraint tied to one column. The column name is stored as an attribute
 * and the expression as the text of a Value child element, and FromXml reads back that same
 * layout.
 */
using System.Xml;
using Persistence;
namespace DbSchemaConstraints
{
    public class CheckConstraintDef : SerializableObject
    {
        public string ColumnName;
        public string CheckExpression;
        public static new CheckConstraintDef FromXml(XmlNode node)
        {
            if (node == null || node.Name != "CheckConstraint")
                return null;
            CheckConstraintDef cc = new CheckConstraintDef();
            cc.Name = node.Attributes["Name"]?.Value;
            // Takes the expression from the first child node, which is the Value element that
            // ToXmlNode writes.
            cc.CheckExpression = node.ChildNodes[0].InnerText;
            cc.ColumnName = node.Attributes["Column"]?.Value;
            return cc;
        }
        public override string GetElementName()
        {
            return "CheckConstraint";
        }
        public override XmlNode ToXmlNode(XmlDocument xDoc)
        {
            var nd = xDoc.CreateElement("CheckConstraint");
            nd.SetAttribute("Name", Name);
            nd.SetAttribute("Column", ColumnName);
            var valueNode = xDoc.CreateElement("Value");
            valueNode.InnerText = CheckExpression;
            nd.AppendChild(valueNode);

            return nd;
        }
        /// <summary>
        /// Compares Name and CheckExpression only, so ColumnName is ignored; obj must be a
        /// CheckConstraintDef for the cast to succeed.
        /// </summary>
        public override bool IsMatch(SerializableObject obj)
        {
	        CheckConstraintDef ob = (CheckConstraintDef)obj;
	        return this.Name == ob.Name && this.CheckExpression == ob.CheckExpression;
        }
    }
}
