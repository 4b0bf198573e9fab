/*
 * Pairs display text with an arbitrary object for list controls. Both are fixed at construction,
 * and ToString returns the text, so a list shows the text.
 */
using VCLib.Common;
using VCLib.Expressions;

namespace App.Lists
{
	public class ListItem
	{
		private string displayString;
		
		private object tag;
		
		public string DisplayString
		{
			get { return displayString; }
			private set { displayString = value; }
		}
		
		public object Tag
		{
			get { return tag; }
			private set { tag = value; }
		}
		
		public ListItem(string displayString, object tag)
		{
			DisplayString = displayString;
			Tag = tag;
		}
		
		public override string ToString()
		{
			return DisplayString;
		}
	}
}
