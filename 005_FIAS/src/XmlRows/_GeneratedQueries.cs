/*
 * Exposes flat XML rows through the IDataReader interface. The base class walks an XmlReader
 * lazily with an iterator and yields each empty (self-closing) element as an XElement for the
 * current row. Subclasses map a column index to an attribute of that element. Only Read,
 * FieldCount, GetValue, CurrentRowElement and Dispose work; every other IDataReader member throws
 * NotSupportedException.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Linq;
using VCLib.Common;
using VCLib.Common.Types;
namespace XmlRows
{
	public abstract partial class XmlRowReader: IDataReader, System.Data.IDataRecord, System.IDisposable
	{
		/// <summary>
		/// Compared with the local name of the document's root element; if they differ, no rows are
		/// produced.
		/// </summary>
		readonly string __rowElementName;
		readonly int __fieldCount;
		readonly XmlReader ___xmlReader;
		private bool disposed = false;
		/// <summary>
		/// Created in the constructor, but the iterator body does not run until the first MoveNext,
		/// so the constructor reads no XML.
		/// </summary>
		protected IEnumerator<XElement> rowEnumerator;
		public XmlRowReader(XmlReader xmlReader, int fieldCount, string rowElementName)
		{
			__rowElementName = rowElementName;
			__fieldCount = fieldCount;
			___xmlReader = xmlReader;
			rowEnumerator = GetElements().GetEnumerator();
		}
		/// <summary>
		/// The loop runs at most once and acts as an if: it returns false once the reader is at
		/// EOF, and otherwise advances the iterator to the next row.
		/// </summary>
		public bool Read()
		{
			while (!___xmlReader.EOF)
				return rowEnumerator.MoveNext();
			return false;
		}
		public int FieldCount { get { return __fieldCount; } }
		public abstract object GetValue(int i);
		public XElement CurrentRowElement { get { return rowEnumerator.Current; } }
		/// <summary>
		/// Non-empty elements, including the root, are stepped over with Read, so only their empty
		/// descendants become rows. For example, &lt;ITEMS&gt;&lt;ITEM ID="1"/&gt;&lt;/ITEMS&gt;
		/// yields the ITEM element only. ReadFrom consumes the yielded element, which moves the
		/// reader past it.
		/// </summary>
		private IEnumerable<XElement> GetElements()
		{
			// The using disposes the supplied XmlReader when iteration ends or the enumerator is
			// disposed, so this class owns that reader.
			using (XmlReader reader = ___xmlReader)
			{
				reader.MoveToContent();
				if (!isRowBegin())
					yield break;
				while (!reader.EOF)
				{
					if (reader.IsEmptyElement)
					{
						if (XElement.ReadFrom(reader) is XElement xml)
							yield return xml;
					}
					else reader.Read();
				}
			}
		}
		private bool isRowBegin()
		{
			if (___xmlReader.NodeType != XmlNodeType.Element)
				return false;
			return __rowElementName == ___xmlReader.LocalName;
		}
		/// <summary>
		/// Repeated calls do nothing. Disposing the enumerator runs the iterator's using and closes
		/// the XmlReader, but only if iteration has started.
		/// </summary>
		protected virtual void Dispose()
		{
			if (disposed) return;
			rowEnumerator.Dispose();
			disposed = true;
		}
		/// <summary>
		/// Consumers must use only the supported members, because these throw.
		/// </summary>
		public object this[int i] { get { throw new NotSupportedException(); } }
		public object this[string name] { get { throw new NotSupportedException(); } }
		public int Depth { get { throw new NotSupportedException(); } }
		public bool IsClosed { get { throw new NotSupportedException(); } }
		public int RecordsAffected { get { throw new NotSupportedException(); } }
		public void Close() => throw new NotSupportedException();
		public override bool Equals(object cmd) => base.Equals(cmd);
		public bool GetBoolean(int i) => throw new NotSupportedException();
		public byte GetByte(int i) => throw new NotSupportedException();
		public long GetBytes(int i, long fieldOffset, byte[] buffer, int bufferoffset, int length) => throw new NotSupportedException();
		public char GetChar(int i) => throw new NotSupportedException();
		public long GetChars(int i, long fieldoffset, char[] buffer, int bufferoffset, int length) => throw new NotSupportedException();
		public IDataReader GetData(int i) => throw new NotSupportedException();
		public string GetDataTypeName(int i) => throw new NotSupportedException();
		public DateTime GetDateTime(int i) => throw new NotSupportedException();
		public decimal GetDecimal(int i) => throw new NotSupportedException();
		public double GetDouble(int i) => throw new NotSupportedException();
		public Type GetFieldType(int i) => throw new NotSupportedException();
		public float GetFloat(int i) => throw new NotSupportedException();
		public Guid GetGuid(int i) => throw new NotSupportedException();
		public override int GetHashCode() => base.GetHashCode();
		public short GetInt16(int i) => throw new NotSupportedException();
		public int GetInt32(int i) => throw new NotSupportedException();
		public long GetInt64(int i) => throw new NotSupportedException();
		public string GetName(int i) => throw new NotSupportedException();
		public int GetOrdinal(string name) => throw new NotSupportedException();
		public DataTable GetSchemaTable() => throw new NotSupportedException();
		public string GetString(int i) => throw new NotSupportedException();
		public int GetValues(object[] values) => throw new NotSupportedException();
		public bool IsDBNull(int i) => throw new NotSupportedException();
		public bool NextResult() => throw new NotSupportedException();
		public override string ToString() => base.ToString();
		/// <summary>
		/// Routes the interface call to the protected virtual Dispose so that subclasses can extend
		/// cleanup.
		/// </summary>
		void IDisposable.Dispose() => Dispose();
	}
}
namespace Items
{
	/// <summary>
	/// Produces three integer columns (ID, PARENTID, CHILDID) from the empty elements under an
	/// ITEMS root.
	/// </summary>
	public class ItemLinkReader: XmlRows.XmlRowReader
	{
		public ItemLinkReader(XmlReader xmlReader) : base(xmlReader, 3, "ITEMS") { }
		public override object GetValue(int i)
		{
			switch (i)
			{
				// The explicit string conversion gives null for a missing attribute, and that null
				// is passed on to AsInt.
				case 0: return ((string)CurrentRowElement.Attribute("ID")).AsInt();
				case 1: return ((string)CurrentRowElement.Attribute("PARENTID")).AsInt();
				case 2: return ((string)CurrentRowElement.Attribute("CHILDID")).AsInt();
				default: throw new NotSupportedException();
			}
		}
	}
}
namespace Parameters
{
	/// <summary>
	/// Produces seven columns from the empty elements under a PARAMS root: two integer keys, a
	/// type, a raw value and three dates.
	/// </summary>
	public class ParamsReader: XmlRows.XmlRowReader
	{
		public ParamsReader(XmlReader xmlReader) : base(xmlReader, 7, "PARAMS") { }
		public override object GetValue(int i)
		{
			switch (i)
			{
				case 0: return (CurrentRowElement.Attribute("ID")?.Value).AsInt();
				case 1: return (CurrentRowElement.Attribute("OBJECTID")?.Value).AsInt();
				// If TYPEID is absent, the ?. chain short-circuits and the column is null without
				// AsInt being called. Columns 0 and 1, by contrast, pass null into AsInt.
				case 2: return CurrentRowElement.Attribute("TYPEID")?.Value.AsInt()??null;
				// Returned as the raw attribute string, or null when VALUE is absent.
				case 3: return CurrentRowElement.Attribute("VALUE")?.Value;
				case 4: return CurrentRowElement.Attribute("UPDATEDATE")?.Value.AsDateTime()??null;
				case 5: return CurrentRowElement.Attribute("STARTDATE")?.Value.AsDateTime()??null;
				case 6: return CurrentRowElement.Attribute("ENDDATE")?.Value.AsDateTime()??null;
				default: throw new NotSupportedException();
			}
		}
	}
}
