using System.Xml.Linq;

namespace XmlRows
{
	public abstract partial class XmlRowReader
	{
		/// <summary>The row element the reader stands on (CurrentRowElement).</summary>
		protected XElement Xd { get { return CurrentRowElement; } }
	}
}
