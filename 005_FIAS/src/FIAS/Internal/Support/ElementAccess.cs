namespace Fias.Internal.Support
{
    internal sealed partial class ElementAccess
    {
        /// <summary>The row element the reader stands on.</summary>
        internal static System.Xml.Linq.XElement CurrentElement(XmlRows.XmlRowReader reader) => reader.CurrentRowElement;

        /// <summary>The row element the reader stands on.</summary>
        internal static System.Xml.Linq.XElement GetCurrentElement(XmlRows.XmlRowReader reader) => reader.CurrentRowElement;
    }
}
