/*
 * A ListViewItem that also acts as a collection of child nodes. Add links a child to its parent
 * and keeps it in a list that is created on first use, while TreeListView decides when those
 * children become visible rows. Add, Clear, Remove, Count and enumeration work through that list,
 * and Contains, CopyTo and IsReadOnly throw NotSupportedException.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;

namespace App.TreeModel
{
	public class TreeItem : ListViewItem, ICollection<TreeItem>, IEnumerable<TreeItem>, IEnumerable
	{
		private TreeItem _parent;
		private List<TreeItem> _childrens;

		public TreeItem GetParent()
		{
			return _parent;
		}
		private void SetParent(TreeItem value)
		{
			_parent = value;
		}
		private List<TreeItem> items
		{
			get
			{
				if (_childrens == null)
				{
					_childrens = new List<TreeItem>();
				}
				return _childrens;
			}
		}

		/// <summary>
		/// True while the children are not shown as rows, and TreeListView flips it on each expand
		/// or collapse.
		/// </summary>
		public bool IsPendingLoad = true;
		public TreeItem(string text): base(text)
        {

        }

		public void Add(TreeItem item)
		{
			if (base.ImageIndex != 1)
            {
				base.ImageIndex = 1;
            }
			item.SetParent(this);
			// Three leading spaces are added to the child's text each time it is passed to Add.
			item.Text = "   " + item.Text;
			items.Add(item);
		}

		public void Clear()
		{
			if (_childrens != null)
            {
				_childrens.Clear();
            }
		}

		public bool Contains(TreeItem item)
		{
			throw new NotSupportedException();
		}

		public void CopyTo(TreeItem[] array, int arrayIndex)
		{
			throw new NotSupportedException();
		}
		public int Count
		{
			get
			{
				if (_childrens != null)
				{
					return _childrens.Count;
				}
				return 0;
			}
		}
		public bool IsReadOnly
		{
			get
			{
				throw new NotSupportedException();
			}
		}

		public bool Remove(TreeItem item)
		{
			return _childrens != null && _childrens.Remove(item);
		}

		public IEnumerator<TreeItem> GetEnumerator()
		{
			if (_childrens != null)
			{
				return _childrens.GetEnumerator();
			}
			return null;
		}

		IEnumerator IEnumerable.GetEnumerator()
		{
			if (_childrens != null)
			{
				return _childrens.GetEnumerator();
			}
			return null;
		}
	}
}
