namespace Fias.Internal.Support
{
    internal sealed partial class AttributeLookup
    {
        /// <summary>The element's attribute of the name, or null.</summary>
        internal static System.Xml.Linq.XAttribute Find(System.Xml.Linq.XElement element, System.Xml.Linq.XName name) => element.Attribute(name);

        /// <summary>The element's attribute of the name, or null.</summary>
        internal static System.Xml.Linq.XAttribute GetAttribute(System.Xml.Linq.XElement element, System.Xml.Linq.XName name) => element.Attribute(name);
    }
}
