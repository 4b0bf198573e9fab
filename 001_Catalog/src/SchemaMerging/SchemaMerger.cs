/*
 * Combines XML database descriptions. MergeDatabases deep-clones the target document, then goes
 * through types, tables, stored procedures, functions and views in that order, copying over each
 * source element whose Name attribute has no equal in the clone. Elements already present in the
 * target are kept and never replaced. AreStringArraysEqual serves ForeignKey.MatchesColumns.
 */
using System;
using System.Xml;

namespace SchemaMerging {
	public static class SchemaMerger {
		public static XmlNode CopyNode(System.Xml.XmlNode node, System.Xml.XmlDocument document) {
			// A node from another document cannot be appended directly, so it is rebuilt in the
			// target document: attributes and children are recreated recursively, and text or
			// CDATA values are copied. Namespace URIs are not carried over.
			System.Xml.XmlNode copy = document.CreateNode(node.NodeType, node.Name, null);
			if (node.Attributes != null) {
				foreach (System.Xml.XmlAttribute attribute in node.Attributes) {
					XmlAttribute copiedAttribute = document.CreateAttribute(attribute.Name);
					copiedAttribute.Value = attribute.Value;
					copy.Attributes.Append(copiedAttribute);
				}
			}
			if (node.ChildNodes != null) {
				foreach (System.Xml.XmlNode child in node.ChildNodes) {
					copy.AppendChild(CopyNode(child, document));
				}
			}
			if (node.NodeType == XmlNodeType.CDATA || node.NodeType == XmlNodeType.Text) {
				copy.Value = node.Value;
			}
			return copy;
		}
		public static System.Xml.XmlDocument MergeDatabases(System.Xml.XmlDocument source, System.Xml.XmlDocument target) {
			if (source == null || target == null) {
				throw new Exception();
			}
			// Working on a clone leaves both input documents unchanged.
			System.Xml.XmlDocument merged = (System.Xml.XmlDocument)target.CloneNode(true);
			string pathFormat = "Databases/Database/{0}/{1}";
			AppendMissingNodes(source, merged, string.Format(pathFormat, "Types", "Type"));
			AppendMissingNodes(source, merged, string.Format(pathFormat, "Tables", "Table"));
			AppendMissingNodes(source, merged, string.Format(pathFormat, "StoredProcedures", "StoredProcedure"));
			AppendMissingNodes(source, merged, string.Format(pathFormat, "Functions", "Function"));
			AppendMissingNodes(source, merged, string.Format(pathFormat, "Views", "View"));
			return merged;
		}
		public static void AppendMissingNodes(System.Xml.XmlDocument source, System.Xml.XmlDocument target, string path) {
			foreach (System.Xml.XmlNode sourceNode in source.SelectNodes(path)) {
				string sourceName = sourceNode.Attributes.GetNamedItem("Name").Value;
				bool found = false;
				foreach (System.Xml.XmlNode targetNode in target.SelectNodes(path)) {
					string targetName = targetNode.Attributes.GetNamedItem("Name").Value;
					// Names are compared with ordinal ==, so "Orders" and "orders" count as
					// different elements.
					if (sourceName == targetName) {
						found = true;
						break;
					}
				}
				if (!found) {
					// For "Databases/Database/Tables/Table" the parent path is
					// "Databases/Database/Tables"; the copy goes under the first matching parent
					// in the target.
					string parentPath = path.Substring(0, path.LastIndexOf('/'));
					target.SelectSingleNode(parentPath).AppendChild(CopyNode(sourceNode, target));
				}
			}
		}
		public static bool AreStringArraysEqual(string[] first, string[] second) {
			// Iterates over first's length only; string.Equals treats two nulls as equal.
			for (int index = 0; index < first.Length; index++) {
				if (!string.Equals(first[index], second[index])) {
					return false;
				}
			}
			return true;
		}
		public static bool IsSameName(string first, string second) {
			// True when both are null or empty, or when they are equal ignoring case: "Orders" and
			// "ORDERS" count as the same.
			return string.IsNullOrEmpty(first) && string.IsNullOrEmpty(second) || string.Compare(first, second, true) == 0;
		}
	}
}
