// Stand-in for the DevExpress WinForms tree list (DevExpress.XtraTreeList): a DataGridView with a
// row per node and a column per visible TreeListColumn. A node keeps its values by field name;
// cells of editable columns write back into their node. Called members only.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Data;
using DevExpress.XtraTreeList.Nodes;

namespace DevExpress.XtraTreeList.Data
{
    /// <summary>
    /// Columns and nodes belong to one TreeList. A change to a column property rebuilds every grid
    /// column and row. Adding or removing a node adds or drops its grid row, and SetValue pushes
    /// the value into the node's cell. Rebuilds and pushes set a flag, so CellValueChanged writes
    /// back only changes made outside them, converted to the type the node held.
    /// </summary>
    public enum UnboundColumnType { Bound, Integer, Decimal, DateTime, String, Boolean, Object }
}

namespace DevExpress.XtraTreeList.Columns
{
    public class TreeListOptionsColumn
    {
        private readonly TreeListColumn myColumn;
        private bool myAllowEdit = true;
        private bool myReadOnly;

        internal TreeListOptionsColumn(TreeListColumn aColumn)
        {
            myColumn = aColumn;
            AllowFocus = true;
            AllowMove = true;
            AllowMoveToCustomizationForm = true;
            AllowSize = true;
            AllowSort = true;
            ShowInCustomizationForm = true;
        }

        public bool AllowEdit
        {
            get { return myAllowEdit; }
            set { myAllowEdit = value; myColumn.Changed(); }
        }

        public bool ReadOnly
        {
            get { return myReadOnly; }
            set { myReadOnly = value; myColumn.Changed(); }
        }

        /// <summary>
        /// AllowFocus, AllowMove, AllowSize, AllowSort and ShowInCustomizationForm are stored only.
        /// Grid columns can still be resized, and text columns sorted by a header click, unlike
        /// DevExpress, where clearing these flags forbids that.
        /// </summary>
        public bool AllowFocus { get; set; }
        public bool AllowMove { get; set; }
        public bool AllowMoveToCustomizationForm { get; set; }
        public bool AllowSize { get; set; }
        public bool AllowSort { get; set; }
        public bool ShowInCustomizationForm { get; set; }
    }

    /// <summary>
    /// A column showing the nodes' values of FieldName.
    /// </summary>
    public class TreeListColumn : Component
    {
        private string myCaption;
        private string myFieldName = "";
        private bool myVisible;
        private int myVisibleIndex = -1;
        private int myWidth = 75;
        private int myMinWidth = 20;
        private RepositoryItem myColumnEdit;

        public TreeListColumn()
        {
            OptionsColumn = new TreeListOptionsColumn(this);
        }

        public string Name { get; set; }
        public TreeListOptionsColumn OptionsColumn { get; private set; }
        /// <summary>
        /// Stored only. An edited value takes the type the node held before, not this type as in
        /// DevExpress, and values set in code are not converted.
        /// </summary>
        public UnboundColumnType UnboundType { get; set; }

        public string Caption
        {
            get { return myCaption ?? myFieldName; }
            set { myCaption = value; Changed(); }
        }

        public string FieldName
        {
            get { return myFieldName; }
            set { myFieldName = value ?? ""; Changed(); }
        }

        public bool Visible
        {
            get { return myVisible; }
            set { myVisible = value; Changed(); }
        }

        /// <summary>
        /// Visible and VisibleIndex are independent here. Visible alone decides whether a column
        /// shows, and VisibleIndex only orders the shown ones. In DevExpress the two are kept in
        /// step, and a VisibleIndex of -1 means hidden.
        /// </summary>
        public int VisibleIndex
        {
            get { return myVisibleIndex; }
            set { myVisibleIndex = value; Changed(); }
        }

        public int Width
        {
            get { return myWidth; }
            set { myWidth = value; Changed(); }
        }

        public int MinWidth
        {
            get { return myMinWidth; }
            set { myMinWidth = value; Changed(); }
        }

        /// <summary>
        /// The editor of the column's cells: a check box for RepositoryItemCheckEdit, a choice
        /// for RepositoryItemComboBox, a number for RepositoryItemCalcEdit/SpinEdit, a colour for
        /// RepositoryItemColorEdit, else text.
        /// </summary>
        public RepositoryItem ColumnEdit
        {
            get { return myColumnEdit; }
            set { myColumnEdit = value; Changed(); }
        }

        internal TreeList TreeList { get; set; }

        internal void Changed()
        {
            if (TreeList != null)
            {
                TreeList.RebuildColumns();
            }
        }
    }

    public class TreeListColumnCollection : Collection<TreeListColumn>
    {
        private readonly TreeList myTreeList;

        internal TreeListColumnCollection(TreeList aTreeList)
        {
            myTreeList = aTreeList;
        }

        public void AddRange(TreeListColumn[] aColumns)
        {
            foreach (TreeListColumn column in aColumns)
            {
                Add(column);
            }
        }

        protected override void InsertItem(int index, TreeListColumn item)
        {
            base.InsertItem(index, item);
            item.TreeList = myTreeList;
            myTreeList.RebuildColumns();
        }
    }
}

namespace DevExpress.XtraTreeList.Nodes
{
    /// <summary>
    /// A row of the tree list: its values by field name.
    /// </summary>
    public class TreeListNode
    {
        private readonly Dictionary<string, object> myValues = new Dictionary<string, object>();

        internal TreeListNode(TreeList aTreeList)
        {
            TreeList = aTreeList;
        }

        internal TreeList TreeList { get; private set; }

        public bool Selected
        {
            get { return Row != null && Row.Selected; }
        }

        /// <summary>
        /// The value of a field, named or given by its column.
        /// </summary>
        public object GetValue(object aColumn)
        {
            object value;
            return myValues.TryGetValue(FieldOf(aColumn), out value) ? value : null;
        }

        public void SetValue(object aColumn, object aValue)
        {
            string field = FieldOf(aColumn);
            myValues[field] = aValue;
            TreeList.ShowValue(this, field);
        }

        internal DataGridViewRow Row { get; set; }

        private static string FieldOf(object aColumn)
        {
            TreeListColumn column = aColumn as TreeListColumn;
            return column != null ? column.FieldName : Convert.ToString(aColumn, CultureInfo.InvariantCulture);
        }
    }

    public class TreeListNodes : Collection<TreeListNode>
    {
        private readonly TreeList myTreeList;

        internal TreeListNodes(TreeList aTreeList)
        {
            myTreeList = aTreeList;
        }

        protected override void InsertItem(int index, TreeListNode item)
        {
            base.InsertItem(index, item);
            myTreeList.AddRow(index, item);
        }

        protected override void RemoveItem(int index)
        {
            myTreeList.RemoveRow(this[index]);
            base.RemoveItem(index);
        }

        protected override void ClearItems()
        {
            foreach (TreeListNode node in this)
            {
                myTreeList.RemoveRow(node);
            }
            base.ClearItems();
        }
    }
}

namespace DevExpress.XtraTreeList
{
    public class TreeList : Control, ISupportInitialize
    {
        private readonly DataGridView myGrid = new DataGridView();
        private bool myInitializing;
        private bool myShowing;

        public TreeList()
        {
            Columns = new TreeListColumnCollection(this);
            Nodes = new TreeListNodes(this);
            RepositoryItems = new RepositoryItemCollection();
            myGrid.Dock = DockStyle.Fill;
            myGrid.AllowUserToAddRows = false;
            myGrid.AllowUserToDeleteRows = false;
            myGrid.AllowUserToResizeRows = false;
            myGrid.RowHeadersVisible = false;
            myGrid.MultiSelect = false;
            myGrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            myGrid.BackgroundColor = SystemColors.Window;
            myGrid.CellFormatting += GridCellFormatting;
            myGrid.CellValueChanged += GridCellValueChanged;
            myGrid.CellDoubleClick += GridCellDoubleClick;
            // A value missing from a combo box column's items is shown as is, not reported.
            myGrid.DataError += delegate(object sender, DataGridViewDataErrorEventArgs e) { e.ThrowException = false; };
            myGrid.CurrentCellDirtyStateChanged += delegate
            {
                if (myGrid.CurrentCell is DataGridViewCheckBoxCell)
                {
                    myGrid.CommitEdit(DataGridViewDataErrorContexts.Commit);
                }
            };
            Controls.Add(myGrid);
        }

        public TreeListColumnCollection Columns { get; private set; }
        public TreeListNodes Nodes { get; private set; }
        public RepositoryItemCollection RepositoryItems { get; private set; }

        /// <summary>
        /// The node of the current row.
        /// </summary>
        public TreeListNode FocusedNode
        {
            get { return myGrid.CurrentRow == null ? null : myGrid.CurrentRow.Tag as TreeListNode; }
        }

        /// <summary>
        /// Adds a node at the end; nodeData, if an object[], holds its values in column order.
        /// The list shows its nodes flat, so a parent node is not drawn as one.
        /// </summary>
        public TreeListNode AppendNode(object nodeData, TreeListNode parentNode)
        {
            TreeListNode node = new TreeListNode(this);
            Nodes.Add(node);
            object[] values = nodeData as object[];
            if (values != null)
            {
                for (int i = 0; i < values.Length && i < Columns.Count; i++)
                {
                    node.SetValue(Columns[i], values[i]);
                }
            }
            return node;
        }

        public void DeleteNode(TreeListNode aNode)
        {
            Nodes.Remove(aNode);
        }

        public void BeginInit()
        {
            myInitializing = true;
        }

        public void EndInit()
        {
            myInitializing = false;
            RebuildColumns();
        }

        /// <summary>
        /// Makes the grid's columns from the visible TreeListColumns, in VisibleIndex order.
        /// </summary>
        internal void RebuildColumns()
        {
            if (myInitializing)
            {
                return;
            }
            List<TreeListColumn> visible = new List<TreeListColumn>();
            foreach (TreeListColumn column in Columns)
            {
                if (column.Visible)
                {
                    visible.Add(column);
                }
            }
            visible.Sort((a, b) => a.VisibleIndex.CompareTo(b.VisibleIndex));
            myShowing = true;
            myGrid.Columns.Clear();
            foreach (TreeListColumn column in visible)
            {
                DataGridViewColumn gridColumn;
                RepositoryItemComboBox comboBox = column.ColumnEdit as RepositoryItemComboBox;
                if (column.ColumnEdit is RepositoryItemCheckEdit)
                {
                    gridColumn = new DataGridViewCheckBoxColumn();
                }
                else if (comboBox != null)
                {
                    DataGridViewComboBoxColumn comboColumn = new DataGridViewComboBoxColumn();
                    // Combo items are copied when columns are rebuilt. Later changes to the
                    // repository item's Items show only after the next column change, unlike
                    // DevExpress, whose editor reads them when it opens.
                    foreach (object item in comboBox.Items)
                    {
                        comboColumn.Items.Add(item);
                    }
                    comboColumn.DisplayStyle = DataGridViewComboBoxDisplayStyle.DropDownButton;
                    gridColumn = comboColumn;
                }
                else
                {
                    gridColumn = new DataGridViewTextBoxColumn();
                }
                gridColumn.Name = column.FieldName;
                gridColumn.HeaderText = column.Caption;
                gridColumn.MinimumWidth = Math.Max(2, column.MinWidth);
                gridColumn.Width = Math.Max(gridColumn.MinimumWidth, column.Width);
                // A colour is chosen with the colour dialog, not typed.
                gridColumn.ReadOnly = !column.OptionsColumn.AllowEdit || column.OptionsColumn.ReadOnly || column.ColumnEdit is RepositoryItemColorEdit;
                if (column.ColumnEdit is RepositoryItemCalcEdit || column.ColumnEdit is RepositoryItemSpinEdit)
                {
                    gridColumn.ValueType = typeof(decimal);
                }
                gridColumn.Tag = column;
                myGrid.Columns.Add(gridColumn);
            }
            myGrid.Rows.Clear();
            foreach (TreeListNode node in Nodes)
            {
                node.Row = null;
                AddRow(myGrid.Rows.Count, node);
            }
            myShowing = false;
        }

        internal void AddRow(int aIndex, TreeListNode aNode)
        {
            if (myGrid.Columns.Count == 0)
            {
                return;
            }
            myShowing = true;
            DataGridViewRow row = new DataGridViewRow();
            row.CreateCells(myGrid);
            row.Tag = aNode;
            aNode.Row = row;
            foreach (DataGridViewColumn column in myGrid.Columns)
            {
                row.Cells[column.Index].Value = aNode.GetValue(column.Name);
            }
            myGrid.Rows.Insert(Math.Min(aIndex, myGrid.Rows.Count), row);
            myShowing = false;
        }

        internal void RemoveRow(TreeListNode aNode)
        {
            if (aNode.Row != null && aNode.Row.DataGridView == myGrid)
            {
                myGrid.Rows.Remove(aNode.Row);
            }
            aNode.Row = null;
        }

        internal void ShowValue(TreeListNode aNode, string aField)
        {
            if (aNode.Row == null || !myGrid.Columns.Contains(aField))
            {
                return;
            }
            myShowing = true;
            aNode.Row.Cells[aField].Value = aNode.GetValue(aField);
            myShowing = false;
        }

        private void GridCellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.Value is Color)
            {
                e.CellStyle.BackColor = (Color)e.Value;
                e.CellStyle.SelectionBackColor = (Color)e.Value;
                e.Value = "";
                e.FormattingApplied = true;
            }
        }

        /// <summary>
        /// An edited cell goes back into its node, as the type the node held there.
        /// </summary>
        private void GridCellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (myShowing || e.RowIndex < 0 || e.ColumnIndex < 0)
            {
                return;
            }
            TreeListNode node = (TreeListNode)myGrid.Rows[e.RowIndex].Tag;
            string field = myGrid.Columns[e.ColumnIndex].Name;
            object value = myGrid.Rows[e.RowIndex].Cells[e.ColumnIndex].Value;
            object old = node.GetValue(field);
            if (value != null && old != null && value.GetType() != old.GetType() && value is IConvertible && old is IConvertible)
            {
                try
                {
                    value = Convert.ChangeType(value, old.GetType(), CultureInfo.CurrentCulture);
                }
                catch (FormatException)
                {
                    value = old;
                }
            }
            node.SetValue(field, value);
        }

        /// <summary>
        /// A colour cell of an editable column is chosen with a colour dialog.
        /// </summary>
        private void GridCellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex < 0)
            {
                return;
            }
            TreeListColumn column = (TreeListColumn)myGrid.Columns[e.ColumnIndex].Tag;
            if (!(column.ColumnEdit is RepositoryItemColorEdit) || !column.OptionsColumn.AllowEdit || column.OptionsColumn.ReadOnly)
            {
                return;
            }
            TreeListNode node = (TreeListNode)myGrid.Rows[e.RowIndex].Tag;
            using (ColorDialog dialog = new ColorDialog())
            {
                object old = node.GetValue(column.FieldName);
                dialog.Color = old is Color ? (Color)old : Color.Black;
                if (dialog.ShowDialog(this) == DialogResult.OK)
                {
                    node.SetValue(column.FieldName, dialog.Color);
                }
            }
        }
    }
}
