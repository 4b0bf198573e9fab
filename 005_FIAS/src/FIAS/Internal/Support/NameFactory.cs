namespace Fias.Internal.Support
{
    internal sealed partial class NameFactory
    {
        /// <summary>The XML name of the text.</summary>
        internal static System.Xml.Linq.XName Create(string name) => System.Xml.Linq.XName.Get(name);

        /// <summary>The XML name of the text.</summary>
        internal static System.Xml.Linq.XName Get(string name) => System.Xml.Linq.XName.Get(name);

        /// <summary>The XML name of the text.</summary>
        internal static System.Xml.Linq.XName GetName(string name) => System.Xml.Linq.XName.Get(name);
    }
}
