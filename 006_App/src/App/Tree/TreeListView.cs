/*
 * Draws a tree inside a flat ListView. TreeItem nodes hold their own children, and expanding a
 * node inserts those children as rows just below it, while collapsing removes them again. Clicks
 * on the indent glyph, double clicks and the Left and Right keys all go to ToggleExpand.
 * ToggleExpand also swaps the row icons, which come from the image list set up in
 * InitializeComponent.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using App.TreeModel;

namespace App.Tree
{
	public class TreeListView : ListView
	{
		private IContainer components;
		private System.Windows.Forms.ImageList TreeListViewImageList;

		public TreeListView()
		{
			InitializeComponent();
		}

		public TreeItem GetItem(string text)
		{
			TreeItem top = new TreeItem(text);
			top.ImageIndex = 0;
			return (TreeItem)base.Items.Add(top);
		}

		protected override void OnMouseClick(MouseEventArgs e)
		{
			base.OnMouseClick(e);
			// A single click goes through the same handler, and it toggles only when the click
			// lands on the node's glyph column.
			eSL_MouseDoubleClick(e);
		}
		protected override void OnMouseDoubleClick(MouseEventArgs e)
		{
			base.OnMouseDoubleClick(e);
			eSL_MouseDoubleClick(e);
		}
		private void eSL_MouseDoubleClick(MouseEventArgs e)
		{
			try
			{
				if (e.Button == MouseButtons.Left)
				{
					TreeItem hit = (TreeItem)GetItemAt(e.X, e.Y);
					if (hit != null)
					{
						// Each indent level is 16 pixels wide, so for IndentCount 2 the glyph
						// spans x 32 to 48. A double click toggles wherever it lands.
						int off = hit.IndentCount * 16;
						int on = off + 16;
						if (e.X >= off && e.X <= on || e.Clicks > 1)
						{
							ToggleExpand(hit);
						}
					}
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
		}
		internal void ToggleExpand(TreeItem item)
		{
			if (item.Count > 0)
			{
				base.BeginUpdate();
				Cursor oldCursor = base.Cursor;
				try
				{
					base.Cursor = Cursors.WaitCursor;
					// IsPendingLoad true means the children are not in the list yet, so this
					// branch expands the node. The last child gets the Last icon and the others
					// get Middle.
					if (item.IsPendingLoad)
					{
						item.ImageIndex = 2;
						int num = 0;
						foreach (TreeItem subitem in item)
						{
							ListViewItem listitem = base.Items.Insert(item.Index + num + 1, subitem);
							num++;

							if (item.Count == num)
							{
								subitem.ImageIndex = 4;
							}
							else
							{
								subitem.ImageIndex = 3;
							}
						}
					}
					else
					{
						item.ImageIndex = 1;
						foreach (TreeItem subitem2 in item)
						{
							// Expanded children are collapsed first, so their own rows leave the
							// list before the child row itself is removed.
							if (subitem2.Count > 0 && !subitem2.IsPendingLoad)
							{
								ToggleExpand(subitem2);
							}
							base.Items.RemoveAt(subitem2.Index);
						}
					}
				}
				finally
				{
					base.Cursor = oldCursor;
					base.EndUpdate();
				}
				// The flag flips only after a toggle finishes without throwing, so it tracks
				// whether the children are currently shown as rows.
				item.IsPendingLoad = !item.IsPendingLoad;
			}
			else
			{
				if (item.GetParent() == null)
				{
					item.ImageIndex = 0;
				}
			}
		}

		protected override bool ProcessCmdKey(ref Message msg, Keys key)
		{
			if (key == Keys.Left || key == Keys.Right)
			{
				if (base.SelectedItems.Count > 0)
				{
					TreeItem first = (TreeItem)base.SelectedItems[0];
					if (first != null)
					{
						if (key == Keys.Left)
						{
							if (first.Count > 0 && !first.IsPendingLoad)
							{
								ToggleExpand(first);
							}
							else if (first.GetParent() != null)
							{
								first.GetParent().Selected = true;
								first.GetParent().Focused = true;
								base.Refresh();
							}
						}
						else if (key == Keys.Right)
						{
							if (first.Count > 0)
							{
								if (first.IsPendingLoad)
								{
									ToggleExpand(first);
								}
								else
								{
									IEnumerator<TreeItem> childrens = first.GetEnumerator();
									childrens.MoveNext();
									TreeItem child = childrens.Current;
									child.Selected = true;
									child.Focused = true;
									base.Refresh();
								}
							}
						}
					}
				}
			}
			return base.ProcessCmdKey(ref msg, key);
		}
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
			ComponentResourceManager resources = new ComponentResourceManager(typeof(TreeListView));
			TreeListViewImageList = new System.Windows.Forms.ImageList(components);
			SuspendLayout();
			TreeListViewImageList.ImageStream = (ImageListStreamer)resources.GetObject("TreeListViewImageList.ImageStream");
			TreeListViewImageList.TransparentColor = Color.Transparent;
			TreeListViewImageList.Images.SetKeyName(0, "Empty.ico");
			TreeListViewImageList.Images.SetKeyName(1, "Collapsed.ico");
			TreeListViewImageList.Images.SetKeyName(2, "Expanded.ico");
			TreeListViewImageList.Images.SetKeyName(3, "Middle.ico");
			TreeListViewImageList.Images.SetKeyName(4, "Last.ico");
			SmallImageList = TreeListViewImageList;
			ResumeLayout(false);
		}
	}
}
