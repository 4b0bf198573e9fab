/*
 * Builds display text lazily. On each ToString call, every path in PathList is evaluated against
 * BaseObject, and the values fill the format's placeholders in path order.
 */
using VCLib.Common;
using VCLib.Expressions;
using System.Data;

namespace App.References
{
	public partial class FormattedReference
	{
		private string format;
		
		private AttributePathList pathList;
		
		public FormContext BaseObject
		{
			get { return baseObject; }
			private set { baseObject = value; }
		}
		
		private string Format
		{
			get { return format; }
			set { format = value; }
		}
		
		private AttributePathList PathList
		{
			get { return pathList; }
			set { pathList = value; }
		}
		
		public FormattedReference(FormContext baseObject, string format, AttributePathList pathList)
		{
			BaseObject = baseObject;
			Format = format;
			PathList = pathList;
		}
		
		public override string ToString()
		{
			// For a format such as "{0} ({1})" with two paths, the two values fill the
			// placeholders in path order. A placeholder index at or beyond PathList.Count makes
			// string.Format throw a FormatException.
			object[] tableArgs = new object[PathList.Count];
			for (int i = 0; i < tableArgs.Length; i++)
			{
				tableArgs[i] = BaseObject.GetValue(PathList[i]);
			}
			return string.Format(Format, tableArgs);
		}
	}
}
