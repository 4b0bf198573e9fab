// Stand-in for the vendor framework's XML settings reader (VCLib.SDProcessing): values read from
// the child elements of a configuration section; a missing element leaves the value as it was.
using System;
using System.Globalization;
using System.Xml;

namespace VCLib.SDProcessing
{
    public static partial class XmlUtil
    {
        /// <summary>The text of the element's attribute of the name (or of the element itself without one), or null where the element is missing.</summary>
        private static string Read(XmlNode section, string element, string attribute)
        {
            XmlElement node = section?.SelectSingleNode(element) as XmlElement;
            if (node == null)
                return null;
            return attribute != null && node.HasAttribute(attribute) ? node.GetAttribute(attribute) : node.InnerText;
        }

        public static void ReadBool(XmlNode section, string element, ref bool value, string attribute)
        {
            string text = Read(section, element, attribute);
            if (!string.IsNullOrWhiteSpace(text))
                value = text.Trim() == "1" || string.Equals(text.Trim(), "true", StringComparison.OrdinalIgnoreCase);
        }

        public static void ReadInt(XmlNode section, string element, ref int value)
        {
            string text = Read(section, element, "value");
            if (int.TryParse(text, NumberStyles.Integer, CultureInfo.InvariantCulture, out int number))
                value = number;
        }

        public static void ReadString(XmlNode section, string element, ref string value)
        {
            string text = Read(section, element, "value");
            if (text != null)
                value = text;
        }
    }
}
