namespace Fias.Internal.Support
{
    internal sealed partial class AttributeValues
    {
        /// <summary>The text of an attribute that must be there.</summary>
        internal static string Required(System.Xml.Linq.XAttribute attribute) => attribute != null ? attribute.Value : throw new System.FormatException("A required attribute is missing");

        /// <summary>The attribute's text (none: null).</summary>
        internal static string Text(System.Xml.Linq.XAttribute attribute) => (string)attribute;

        /// <summary>The attribute's text (none: null).</summary>
        internal static string AsValue(System.Xml.Linq.XAttribute attribute) => (string)attribute;

        /// <summary>The attribute's text (none: null).</summary>
        internal static string ToValue(System.Xml.Linq.XAttribute attribute) => (string)attribute;
    }
}
