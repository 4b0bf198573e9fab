/*
 * Wraps one column definition in a named ConvertToRefTable element and delegates the column's XML
 * reading, writing and matching to ColumnDef.
 */
using System.Xml;
using DbColumns;
using Persistence;
namespace DbRefTables
{
    public class ConvertToRefTableDef : SerializableObject
    {
        public ColumnDef Column;
		
        public static new ConvertToRefTableDef FromXml(XmlNode node)
        {
            if (node == null || node.Name != "ConvertToRefTable")
                return null;
            ConvertToRefTableDef cctr = new ConvertToRefTableDef();
            cctr.Name = node.Attributes["Name"]?.Value;
            // Only the first Column child is used; when there is none, ColumnDef.FromXml returns
            // null and Column stays unset.
            var colNode = node.SelectSingleNode("Column");
            var col = ColumnDef.FromXml(colNode);
            if (col != null)
                cctr.Column = col;
            return cctr;
        }

        public override string GetElementName()
        {
            return "ConvertToRefTable";
        }
		
        public override XmlNode ToXmlNode(XmlDocument xDoc)
        {
            var nd = xDoc.CreateElement("ConvertToRefTable");
            nd.SetAttribute("Name", Name);
            nd.AppendChild(Column.ToXmlNode(xDoc));
            return nd;
        }

        /// <summary>
        /// Matches when the names are equal and the wrapped columns match under ColumnDef.IsMatch's
        /// rules.
        /// </summary>
        public override bool IsMatch(SerializableObject obj)
        {
            var ob = (ConvertToRefTableDef)obj;
            if (this.Name == ob.Name && this.Column.IsMatch(ob.Column))
                return true;
            return false;
        }
    }
}
