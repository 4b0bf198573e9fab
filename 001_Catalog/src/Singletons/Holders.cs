/*
 * Each static class forwards exactly one call to the catalogue's XML and object layer. The calls
 * cover serializing a DatabaseCatalog, creating, appending and selecting XML nodes, reading index
 * columns, indexes, check and unique constraints from XML nodes, and constructing new Database,
 * TableDefinition, IndexColumn and UniqueConstraint objects. No wrapper adds a check or an extra
 * step, so each returns its target's result unchanged, and exceptions and null results reach the
 * caller as they are.
 */
using System.Collections;
using System.Xml;
using Catalog;
using ColumnModels;
using Constraints;
using DatabaseModel2;
using DbSchemaConstraints;
using IndexModels;
using Persistence;

namespace Singletons {
    // Proxies of the catalogue's own XML and object helpers, named as their callers name them.

    internal static class HolderSix {
        internal static XmlDocument ToXml(DatabaseCatalog catalog) { return catalog.ToXmlDocument(); }
    }

    internal static class HolderNine {
        /// <summary>
        /// Goes through SerializableObject.AddElement rather than through the document.
        /// HolderEleven only creates an element, which stays detached until it is passed to
        /// HolderSeventeen.
        /// </summary>
        internal static XmlElement AppendChildElement(XmlNode node, string name) { return SerializableObject.AddElement(node, name); }
    }

    internal static class HolderEleven {
        internal static XmlElement CreateElement(XmlDocument document, string name) { return document.CreateElement(name); }
    }

    internal static class HolderThirteen {
        internal static XmlNode ToXmlNode(SerializableObject item, XmlDocument document) { return item.ToXmlNode(document); }
    }

    internal static class HolderSixteen {
        /// <summary>
        /// Returns the first node that matches the XPath, or null when none does, so callers must
        /// check the result before using it.
        /// </summary>
        internal static XmlNode SelectSingleNode(XmlNode node, string path) { return node.SelectSingleNode(path); }
    }

    internal static class HolderSeventeen {
        internal static XmlNode AppendChild(XmlNode parent, XmlNode child) { return parent.AppendChild(child); }
    }

    internal static class HolderEighteen {
        /// <summary>
        /// The XmlNodeList indexer returns null for an index past the end instead of throwing.
        /// </summary>
        internal static XmlNode GetItem(XmlNodeList nodes, int index) { return nodes[index]; }
    }

    internal static class HolderNineteen {
        /// <summary>
        /// ChildNodes is a live list: adding or removing children while looping over it changes its
        /// count during the loop.
        /// </summary>
        internal static XmlNodeList GetChildNodes(XmlNode node) { return node.ChildNodes; }
    }

    internal static class HolderTwenty {
        /// <summary>
        /// Unlike HolderSixteen, this returns every match, and an empty list means nothing matched.
        /// </summary>
        internal static XmlNodeList SelectNodes(XmlNode node, string path) { return node.SelectNodes(path); }
    }

    internal static class HolderTwentyThree {
        internal static IndexColumn ReadIndexColumn(XmlNode node) { return IndexColumn.FromXml(node); }
    }

    internal static class HolderTwentyFour {
        internal static IndexColumn Create() { return new IndexColumn(); }
    }

    internal static class HolderTwentyEight {
        internal static DatabaseModel.Database Create() { return new DatabaseModel.Database(); }
    }

    internal static class HolderTwentyNine {
        internal static DatabaseModel.Database Create(string name) { return new DatabaseModel.Database(name); }
    }

    internal static class HolderThirty {
        internal static IndexDefinition ReadIndex(XmlNode node) { return IndexDefinition.FromXml(node); }
    }

    internal static class HolderThirtyTwo {
        internal static CheckConstraintDef ReadCheckConstraint(XmlNode node) { return CheckConstraintDef.FromXml(node); }
    }

    internal static class HolderThirtySix {
        internal static TableDefinition Create() { return new TableDefinition(); }
    }

    internal static class HolderThirtyEight {
        internal static UniqueConstraint ReadUniqueConstraint(XmlNode node) { return UniqueConstraint.FromXml(node); }
    }

    internal static class HolderThirtyNine {
        internal static UniqueConstraint FindExisting(TableDefinition table, UniqueConstraint constraint) { return table.FindUniqueConstraint(constraint); }
    }

    internal static class HolderForty {
        internal static UniqueConstraint Create() { return new UniqueConstraint(); }
    }
}
