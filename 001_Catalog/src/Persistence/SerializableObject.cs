/*
 * Base class for model objects that carry a Name and serialize themselves to XML. Its static
 * helpers let subclasses write attributes and child elements and read attributes back. The writers
 * skip null values, so a missing attribute that ReadAttribute reports as null round-trips, and the
 * lookup helpers search untyped collections by Name.
 */
using System;
using System.Collections;
using System.Xml;

namespace Persistence
{
    public abstract class SerializableObject
    {
        public string Name;

        public abstract string GetElementName();

        public abstract XmlNode ToXmlNode(XmlDocument xmlDoc);

        protected SerializableObject()
        {
        }

        /// <summary>
        /// Values become text through Convert.ToString, which formats numbers and dates with the
        /// current culture. The helpers use xmlNode.OwnerDocument, so xmlNode must belong to a
        /// document rather than be the XmlDocument itself, whose OwnerDocument is null.
        /// </summary>
        internal static void WriteValue(XmlNode xmlNode, string tagName, object tagValue)
        {
            if (tagValue != null)
            {
                AddElement(xmlNode, tagName).AppendChild(xmlNode.OwnerDocument.CreateTextNode(Convert.ToString(tagValue)));
            }
        }

        internal static void WriteAttribute(XmlNode xmlNode, string attrName, object attrValue)
        {
            if (attrValue != null)
            {
                // Attributes.Append returns the attribute it added, which lets the value be set in
                // the same statement.
                xmlNode.Attributes.Append(xmlNode.OwnerDocument.CreateAttribute(attrName)).Value = Convert.ToString(attrValue);
            }
        }

        internal static string GetAttributeValue(XmlNode xmlNode, string attrName) => ReadAttribute(xmlNode, attrName);

        internal static void SetAttributeValue(XmlNode xmlNode, string attrName, object attrValue) => WriteAttribute(xmlNode, attrName, attrValue);

        internal static void AppendTextElement(XmlNode xmlNode, string tagName, object tagValue) => WriteValue(xmlNode, tagName, tagValue);

        internal static XmlElement AddElement(XmlNode xmlNode, string tagName)
        {
            return (XmlElement)xmlNode.AppendChild(xmlNode.OwnerDocument.CreateElement(tagName));
        }

        /// <summary>
        /// Returns the first element whose Name equals itemName by ordinal comparison, or null for
        /// a null or empty itemName. Every element must be a SerializableObject or the loop throws
        /// InvalidCastException.
        /// </summary>
        public static SerializableObject FindByName(ICollection baseCollection, string itemName)
        {
            if (!string.IsNullOrEmpty(itemName))
            {
                foreach (SerializableObject classBase in baseCollection)
                {
                    if (classBase.Name == itemName)
                    {
                        return classBase;
                    }
                }
            }
            return null;
        }

        public static bool ContainsName(ICollection baseCollection, string itemName)
        {
            return FindByName(baseCollection, itemName) != null;
        }

        public static bool AreEqual(SerializableObject A, SerializableObject B)
        {
            if (A == null && B == null)
            {
                return false;
            }
            if (A == null || B == null)
            {
                return false;
            }
            // The base IsMatch throws NotSupportedException, so this works only for types that
            // override it.
            return A.IsMatch(B);
        }

        public virtual bool IsMatch(SerializableObject B)
        {
            throw new NotSupportedException("Не используется в базовом классе");
        }

        public static string ReadAttribute(XmlNode xmlNode, string attrName)
        {
            // An attribute present with an empty value returns an empty string, while a missing
            // one returns null.
            if (xmlNode != null && xmlNode.Attributes != null && !string.IsNullOrEmpty(attrName))
            {
                XmlAttribute xmlAttribute = xmlNode.Attributes[attrName];
                if (xmlAttribute != null)
                {
                    return xmlAttribute.Value;
                }
            }
            return null;
        }
    }
}
