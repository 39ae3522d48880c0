using System;
using System.Drawing;
using System.Windows.Forms;

namespace De.Selmerex.List
{
	public delegate void SubItemEventHandler(object sender, SubItemEventArgs e);

	/// <summary>
	/// The row and column of a clicked cell.
	/// </summary>
	public class SubItemEventArgs : EventArgs
	{
		private ListViewItem myItem;
		private int mySubItem;

		public SubItemEventArgs(ListViewItem aItem, int aSubItem)
		{
			myItem = aItem;
			mySubItem = aSubItem;
		}

		public ListViewItem Item
		{
			get { return myItem; }
		}

		/// <summary>
		/// Column index of the cell, 0 for the item's own text.
		/// </summary>
		public int SubItem
		{
			get { return mySubItem; }
		}
	}

	/// <summary>
	/// A details list whose cells can be edited in place. A click on a cell (a double click when
	/// DoubleClickActivation is set) raises SubItemClicked; StartEditing then lays an editor
	/// control over the cell. Enter or leaving the editor writes its text into the cell, Escape
	/// drops it; either way the editor is hidden again.
	/// </summary>
	public class ListViewEx : ListView
	{
		private bool myDoubleClickActivation = false;
		private Control myEditor;
		private ListViewItem myEditItem;
		private int myEditSubItem;

		public event SubItemEventHandler SubItemClicked;

		public bool DoubleClickActivation
		{
			get { return myDoubleClickActivation; }
			set { myDoubleClickActivation = value; }
		}

		protected override void OnMouseUp(MouseEventArgs e)
		{
			base.OnMouseUp(e);
			if (!myDoubleClickActivation && e.Button == MouseButtons.Left)
			{
				OnCellClicked(e.X, e.Y);
			}
		}

		protected override void OnDoubleClick(EventArgs e)
		{
			base.OnDoubleClick(e);
			if (myDoubleClickActivation)
			{
				System.Drawing.Point p = PointToClient(Cursor.Position);
				OnCellClicked(p.X, p.Y);
			}
		}

		private void OnCellClicked(int aX, int aY)
		{
			foreach (ListViewItem item in Items)
			{
				Rectangle row = item.Bounds;
				if (aY < row.Top || aY >= row.Bottom)
				{
					continue;
				}
				for (int i = 0; i < Columns.Count; i++)
				{
					Rectangle cell = GetSubItemBounds(item, i);
					if (aX >= cell.Left && aX < cell.Right)
					{
						if (SubItemClicked != null)
						{
							SubItemClicked(this, new SubItemEventArgs(item, i));
						}
						return;
					}
				}
				return;
			}
		}

		/// <summary>
		/// The cell of column aSubItem in the row of aItem, in this list's client coordinates. The
		/// columns are laid out in their display order.
		/// </summary>
		private Rectangle GetSubItemBounds(ListViewItem aItem, int aSubItem)
		{
			Rectangle row = aItem.Bounds;
			int left = row.Left;
			foreach (ColumnHeader column in Columns)
			{
				if (column.DisplayIndex < Columns[aSubItem].DisplayIndex)
				{
					left += column.Width;
				}
			}
			return new Rectangle(left, row.Top, Columns[aSubItem].Width, row.Height);
		}

		/// <summary>
		/// Shows aEditor over the cell with the cell's text and gives it the focus. aEditor may sit
		/// in this list's parent (a ComboBox in DropDownList style selects the entry with that
		/// text).
		/// </summary>
		public void StartEditing(Control aEditor, ListViewItem aItem, int aSubItem)
		{
			EndEditing(true);
			while (aItem.SubItems.Count <= aSubItem)
			{
				aItem.SubItems.Add("");
			}
			Rectangle cell = GetSubItemBounds(aItem, aSubItem);
			System.Drawing.Point location = PointToScreen(cell.Location);
			if (aEditor.Parent != null)
			{
				location = aEditor.Parent.PointToClient(location);
			}
			aEditor.Bounds = new Rectangle(location, new Size(cell.Width, cell.Height));
			aEditor.Text = aItem.SubItems[aSubItem].Text;
			myEditor = aEditor;
			myEditItem = aItem;
			myEditSubItem = aSubItem;
			aEditor.Leave += new EventHandler(Editor_Leave);
			aEditor.KeyPress += new KeyPressEventHandler(Editor_KeyPress);
			aEditor.Visible = true;
			aEditor.BringToFront();
			aEditor.Focus();
		}

		/// <summary>
		/// Ends an edit in progress; with aAcceptChanges the editor's text goes into the cell.
		/// </summary>
		public void EndEditing(bool aAcceptChanges)
		{
			if (myEditor == null)
			{
				return;
			}
			Control editor = myEditor;
			myEditor = null;
			editor.Leave -= new EventHandler(Editor_Leave);
			editor.KeyPress -= new KeyPressEventHandler(Editor_KeyPress);
			if (aAcceptChanges)
			{
				myEditItem.SubItems[myEditSubItem].Text = editor.Text;
			}
			editor.Visible = false;
			myEditItem = null;
		}

		private void Editor_Leave(object sender, EventArgs e)
		{
			EndEditing(true);
		}

		private void Editor_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (e.KeyChar == (char)Keys.Return)
			{
				EndEditing(true);
				e.Handled = true;
			}
			else if (e.KeyChar == (char)Keys.Escape)
			{
				EndEditing(false);
				e.Handled = true;
			}
		}
	}
}
