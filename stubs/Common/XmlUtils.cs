// Stand-in for the vendor framework's XML helpers (VCLib.Common): a setting read from the child node
// of the name in a configuration section; a missing node or text that doesn't parse keeps the value.
using System.Xml;

namespace VCLib.Common
{
    public static partial class XmlUtils
    {
        public static bool TryGetNodeBoolValue(XmlNode section, string name, ref bool value)
        {
            XmlNode node = section?.SelectSingleNode(name);
            if (node == null || !bool.TryParse(node.InnerText.Trim(), out bool parsed))
                return false;
            value = parsed;
            return true;
        }

        public static bool TryGetNodeIntValue(XmlNode section, string name, ref int value)
        {
            XmlNode node = section?.SelectSingleNode(name);
            if (node == null || !int.TryParse(node.InnerText.Trim(), out int parsed))
                return false;
            value = parsed;
            return true;
        }
    }
}
