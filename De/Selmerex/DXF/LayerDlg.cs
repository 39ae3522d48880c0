/*
 * Shows one row per DXF layer name together with the tool assigned to it. A combo box built from
 * the tool list is used to edit the tool column in place. The caller sets LayerToolList and then
 * calls fillList. OK parses the leading number of each row's tool text into the ToolSet, in row
 * order, and then closes the dialog. The tool struct only pairs a tool number with a code.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using De.Selmerex.Utility.CNC;

namespace De.Selmerex.DXF
{
	public struct tool
	{
		public int ToolNumber;
		public int ToolCode;
		public tool(int toolNumber, int toolCode)
		{
			this.ToolNumber = toolNumber;
			this.ToolCode = toolCode;
		}
	}

	public class LayerDlg : System.Windows.Forms.Form
	{
		
		ArrayList layerToolList = null;
		ToolList toollist;
		DXFProperties myDXFProperties;
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.Button buttonOK;
		private System.Windows.Forms.ComboBox comboBoxTools;
		private De.Selmerex.List.ListViewEx listViewExLayers;
		private System.Windows.Forms.ColumnHeader columnHeaderLayer;
		private System.Windows.Forms.ColumnHeader columnHeaderTool;
		private DevExpress.XtraEditors.PanelControl panelControlIcon;
		private DevExpress.Utils.Frames.NotePanel notePanel3;
		/// <summary>
		/// This is the next tool slot to give a layer that no tool name matches. It starts at 1 and
		/// keeps counting across all fillList calls made while the dialog lives.
		/// </summary>
		int myCounter = 1;


		public LayerDlg(DXFProperties aDXFProperties)
		{

			InitializeComponent();
			this.myDXFProperties = aDXFProperties;
			MyToolList = this.myDXFProperties.ToolList;
			InitEvents();
			InitComboBox();
		}

		private void InitEvents()
		{
			listViewExLayers.SubItemClicked += new De.Selmerex.List.SubItemEventHandler(listViewExMotorLevel_SubItemClicked);
		}

		private void InitComboBox()
		{
			int i=0;
			foreach(ToolProperty  property in MyToolList.List)
			{
				// Each entry starts with its position in the list, while GetTool starts its text
				// with property.T. SetToolSet takes whichever number comes first.
				comboBoxTools.Items.Add(i + "  ->  Ø: " + property.Diameter + " mm, " + property.Name);
				i++;
			}
			// If the tool list is empty, this throws ArgumentOutOfRangeException.
			comboBoxTools.SelectedIndex = 0;
		}

		private void listViewExMotorLevel_SubItemClicked(object sender, De.Selmerex.List.SubItemEventArgs e)
		{
			// Only sub-item 1, the tool column, opens the combo editor, so layer names cannot be
			// edited.
			if (e.SubItem == 1)
			{
				listViewExLayers.StartEditing(comboBoxTools, e.Item, e.SubItem);
			}

		}



		public ArrayList LayerToolList
		{
			set { layerToolList = value; }
			get { return layerToolList; }
		}

		public ToolList MyToolList
		{
			set { toollist = value; }
			get { return toollist; }
		}

		/// <summary>
		/// LayerToolList must be set and must hold only strings. Each call adds its rows after the
		/// rows already in the list.
		/// </summary>
		public void fillList()
		{
			System.Windows.Forms.ListViewItem it = null;
			foreach (string layerName in LayerToolList)
			{
				it = new System.Windows.Forms.ListViewItem(layerName, 0);
				it.SubItems.Add(GetTool(layerName));
				listViewExLayers.Items.Add(it);
			}

		}

		/// <summary>
		/// A tool named like the layer wins. Otherwise unmatched layers take slots 1, 2, 3 in call
		/// order, and when that slot is empty or after slot 99 they take slot 0.
		/// </summary>
		private string GetTool(string layerName)
		{
			ToolProperty property = null;
			// The name search covers slots 0 to 98 and returns the first match.
			for (int i = 0; i < 99; i++)
			{
				property = MyToolList.GetTool(i);
				if (property != null && property.Name == layerName)
				{
					return property.T + "  ->  Ø: " + property.Diameter + " mm, " + property.Name;
				}
			}
			// For example, three unmatched layers get slots 1, 2 and 3, and myCounter ends at 4.
			if (myCounter < 100)
			{
				property = MyToolList.GetTool(myCounter++);
			}
			else
			{
				property = MyToolList.GetTool(0);
			}
			if (property == null)
			{
				property = MyToolList.GetTool(0);
			}
			return (property.T + "  ->  Ø: " + property.Diameter + " mm, " + property.Name);
		}

		private void buttonOK_Click(object sender, System.EventArgs e)
		{
			SetToolSet();
			Close();
		}

		private void SetToolSet()
		{
			System.Windows.Forms.ListView.ListViewItemCollection items = listViewExLayers.Items;
			System.Windows.Forms.ListViewItem.ListViewSubItemCollection sub = null;
			string ss = null;
			// The ToolSet is cleared first, so after this it holds exactly one entry per row, in
			// row order.
			this.myDXFProperties.ToolSet.Clear();
			if (items != null && items.Count > 0)
			{
				foreach (System.Windows.Forms.ListViewItem item in items)
				{
					sub = item.SubItems;
					ss = sub[1].Text;
					// For example, "5  ->  Ø: 6 mm, Mill" becomes "5" and then byte 5. A number
					// above 255 makes byte.Parse throw.
					ss = ss.Substring(0, ss.IndexOf(' '));
					this.myDXFProperties.ToolSet.Add(byte.Parse(ss));
				}
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LayerDlg));
			this.buttonOK = new System.Windows.Forms.Button();
			this.comboBoxTools = new System.Windows.Forms.ComboBox();
			this.listViewExLayers = new De.Selmerex.List.ListViewEx();
			this.columnHeaderLayer = new System.Windows.Forms.ColumnHeader();
			this.columnHeaderTool = new System.Windows.Forms.ColumnHeader();
			this.panelControlIcon = new DevExpress.XtraEditors.PanelControl();
			this.notePanel3 = new DevExpress.Utils.Frames.NotePanel();
			((System.ComponentModel.ISupportInitialize)(this.panelControlIcon)).BeginInit();
			this.SuspendLayout();
			// 
			// buttonOK
			// 
			resources.ApplyResources(this.buttonOK, "buttonOK");
			this.buttonOK.Name = "buttonOK";
			this.buttonOK.UseVisualStyleBackColor = true;
			this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
			// 
			// comboBoxTools
			// 
			resources.ApplyResources(this.comboBoxTools, "comboBoxTools");
			this.comboBoxTools.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxTools.FormattingEnabled = true;
			this.comboBoxTools.Name = "comboBoxTools";
			// 
			// listViewExLayers
			// 
			resources.ApplyResources(this.listViewExLayers, "listViewExLayers");
			this.listViewExLayers.AllowColumnReorder = true;
			this.listViewExLayers.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
			this.columnHeaderLayer,
			this.columnHeaderTool});
			this.listViewExLayers.DoubleClickActivation = false;
			this.listViewExLayers.FullRowSelect = true;
			this.listViewExLayers.GridLines = true;
			this.listViewExLayers.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
			this.listViewExLayers.Name = "listViewExLayers";
			this.listViewExLayers.UseCompatibleStateImageBehavior = false;
			this.listViewExLayers.View = System.Windows.Forms.View.Details;
			// 
			// columnHeaderLayer
			// 
			resources.ApplyResources(this.columnHeaderLayer, "columnHeaderLayer");
			// 
			// columnHeaderTool
			// 
			resources.ApplyResources(this.columnHeaderTool, "columnHeaderTool");
			// 
			// panelControlIcon
			// 
			resources.ApplyResources(this.panelControlIcon, "panelControlIcon");
			this.panelControlIcon.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.panelControlIcon.ContentImage = ((System.Drawing.Image)(resources.GetObject("panelControlIcon.ContentImage")));
			this.panelControlIcon.Name = "panelControlIcon";
			// 
			// notePanel3
			// 
			resources.ApplyResources(this.notePanel3, "notePanel3");
			this.notePanel3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
			this.notePanel3.ForeColor = System.Drawing.Color.Black;
			this.notePanel3.Name = "notePanel3";
			this.notePanel3.TabStop = false;
			// 
			// LayerDlg
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ControlBox = false;
			this.Controls.Add(this.panelControlIcon);
			this.Controls.Add(this.notePanel3);
			this.Controls.Add(this.comboBoxTools);
			this.Controls.Add(this.listViewExLayers);
			this.Controls.Add(this.buttonOK);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "LayerDlg";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
			((System.ComponentModel.ISupportInitialize)(this.panelControlIcon)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion

	}
}
