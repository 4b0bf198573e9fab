/*
 * Represents a foreign key that links a column of one table to a column of a referenced table,
 * reads it from and writes it to a "ForeignKey" XML element, and compares keys. A key built with
 * isForDrop set keeps only its name, and ToXmlNode then writes just the Name attribute, so the
 * element identifies the key by name alone. The cascade settings are stored as integers parsed
 * from attributes.
 */
using System;
using Persistence;
using SchemaMerging;

namespace ForeignKeys {
	public class ForeignKey : SerializableObject {
		public int CascadeDelete;
		public int CascadeUpdate;
		public string Column;
		public string Table;
		public string TableSchema;
		public string TableColumn;
		private bool forDrop;
		public ForeignKey() {
		}
		public ForeignKey(string name, string table, string tableSchema, string tableColumn, string column, bool isForDrop = false) {
			Name = name;
			// When isForDrop is true, the table and column arguments are ignored and those fields
			// stay null.
			if (!isForDrop) {
				Table = table;
				TableSchema = tableSchema;
				TableColumn = tableColumn;
				Column = column;
			}
			forDrop = isForDrop;
		}
		public static ForeignKey FromXml(System.Xml.XmlNode node) {
			if (node == null || node.Name != "ForeignKey") {
				return null;
			}
			ForeignKey result = new ForeignKey();
			result.Name = GetAttributeValue(node, "Name");
			result.Column = GetAttributeValue(node, "Column");
			result.Table = GetAttributeValue(node, "Table");
			result.TableSchema = GetAttributeValue(node, "TableSchema");
			result.TableColumn = GetAttributeValue(node, "TableColumn");
			string value = GetAttributeValue(node, "CascadeDelete");
			// A missing or empty cascade attribute leaves the field at 0; non-numeric text makes
			// int.Parse throw.
			if (value != null && value.Length > 0) {
				result.CascadeDelete = int.Parse(value);
			}
			value = GetAttributeValue(node, "CascadeUpdate");
			if (value != null && value.Length > 0) {
				result.CascadeUpdate = int.Parse(value);
			}
			return result;
		}
		public override string GetElementName() {
			return "ForeignKey";
		}
		public override System.Xml.XmlNode ToXmlNode(System.Xml.XmlDocument document) {
			System.Xml.XmlNode element = document.CreateElement("ForeignKey");
			SetAttributeValue(element, "Name", Name);
			if (!forDrop) {
				SetAttributeValue(element, "Column", Column);
				SetAttributeValue(element, "Table", Table);
				SetAttributeValue(element, "TableSchema", TableSchema);
				SetAttributeValue(element, "TableColumn", TableColumn);
				SetAttributeValue(element, "CascadeDelete", CascadeDelete);
				SetAttributeValue(element, "CascadeUpdate", CascadeUpdate);
			}
			return element;
		}
		public bool MatchesColumns(string table, string tableColumn, string column) {
			// Compares Table with table, TableColumn with tableColumn and Column with column, in
			// that order, each by ordinal string equality; two nulls count as equal.
			return SchemaMerger.AreStringArraysEqual(new string[] {Table, TableColumn, Column}, new string[] {table, tableColumn, column});
		}
		public override bool IsMatch(SerializableObject other) {
			ForeignKey key = (ForeignKey)other;
			// TableSchema is not compared, so keys that differ only in schema still match.
			return Name == key.Name && Table == key.Table && TableColumn == key.TableColumn && Column == key.Column && CascadeDelete == key.CascadeDelete && CascadeUpdate == key.CascadeUpdate;
		}
		public static string BuildName(string tableName, string referencedTableName, string columnName) {
			// The FK_, table and referenced-table part is upper-cased but the column is not:
			// "Order", "Customer" and "custId" give "FK_ORDER_CUSTOMER_custId".
			return string.Concat(string.Concat("FK_", tableName, "_", referencedTableName).ToUpper(), "_", columnName);
		}
	}
}
