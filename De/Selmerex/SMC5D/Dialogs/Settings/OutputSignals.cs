/*
 * Shows the connector's output-signal settings in an editable tree list and writes edits back. The
 * constructor builds the designer controls, then fills one row per stored signal. If the stored
 * list does not hold exactly two entries, it is first replaced with two defaults. UpdateOutputs
 * must be called to copy the edited rows back, since the rows are not bound to the settings. Rows
 * and settings are matched only by the column field names set in InitializeComponent.
 */
#region Using directives

using De.Selmerex.SMC5D.Basics;
using De.Selmerex.SMC5D.Settings;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text;
using System.Windows.Forms;

#endregion

namespace De.Selmerex.SMC5D.Dialogs.Settings
{
    public class OutputSignals : UserControl
    {
        /// <summary>
        /// Supplies SMCSettings.OutputSignals.Outputs, which InitList reads and may reset, and
        /// which UpdateOutputs replaces.
        /// </summary>
        Connector myConnector;
        DevExpress.XtraTreeList.TreeList treeListOutputs;
        DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnName;
        DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnOutput;
        DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnInvert;
        DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBoxPins;
        DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEditStatus;
        DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnStatus;
        DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEditInvert;
        DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnID;
        DevExpress.XtraEditors.GroupControl groupControlOutputs;
        IContainer components;

        public OutputSignals(Connector aConnector)
        {
            myConnector = aConnector;

            // Must run before InitList, because treeListOutputs is only created here.
            InitializeComponent();
            InitList();
        }

        private void InitList()
        {
            // signals not initiated ?
            if (myConnector.SMCSettings.OutputSignals.Outputs.Count != 2)
            {
                // yes, so init defaults
                myConnector.SMCSettings.OutputSignals.Outputs.Clear();
                // Any count other than two, such as zero or three, discards every existing entry,
                // custom ones included, and keeps only these defaults.
                myConnector.SMCSettings.OutputSignals.Outputs.Add(new OutputSignal("After Reference", Output.Con2Pin4, OutputSignal.OutputType.Reference));
                myConnector.SMCSettings.OutputSignals.Outputs.Add(new OutputSignal("After Parkposition", Output.Con3Pin5, OutputSignal.OutputType.Park));
            }

            // create new list
            foreach (OutputSignal nOS in myConnector.SMCSettings.OutputSignals.Outputs)
            {
                TreeListNode nNode = treeListOutputs.AppendNode(null, null);
                nNode.SetValue("Status", nOS.ON);
                nNode.SetValue("Name", nOS.Name);
                // The pin is stored as a number string so it matches the combo box text items;
                // UpdateOutputs turns it back with int.Parse.
                nNode.SetValue("Output", OutputConverter.GetOutputNumber(nOS.Output).ToString());
                nNode.SetValue("Invert", nOS.Invert);
                // The type is kept as an int in a read-only, non-focusable column, so it passes
                // unchanged into UpdateOutputs.
                nNode.SetValue("ID", (int)nOS.Type);
            }
        }

        public void UpdateOutputs()
        {
            // The list is rebuilt in row order. If a cast or int.Parse throws partway through, the
            // settings list is left partly filled.
            myConnector.SMCSettings.OutputSignals.Outputs.Clear();

            foreach (TreeListNode nNode in treeListOutputs.Nodes)
            {
                // Name
                string nName = (string)nNode.GetValue("Name");
                // Output
                string nOutput = (string)nNode.GetValue("Output");
                // Typ
                int nOSType = (int)nNode.GetValue("ID");
                // add output
                OutputSignal nOS = new OutputSignal(nName, OutputConverter.GetOutput(int.Parse(nOutput)));
                // Status
                nOS.ON = (bool)nNode.GetValue("Status");
                // Invert
                nOS.Invert = (bool)nNode.GetValue("Invert");
                // ID
                nOS.Type = (OutputSignal.OutputType)nOSType;

                myConnector.SMCSettings.OutputSignals.Outputs.Add(nOS);
            }
        }

        #region Disposing
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OutputSignals));
            this.treeListOutputs = new DevExpress.XtraTreeList.TreeList();
            this.treeListColumnName = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumnOutput = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.repositoryItemComboBoxPins = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.treeListColumnInvert = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.repositoryItemCheckEditInvert = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.treeListColumnStatus = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.repositoryItemCheckEditStatus = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.treeListColumnID = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.groupControlOutputs = new DevExpress.XtraEditors.GroupControl();
            ((System.ComponentModel.ISupportInitialize)(this.treeListOutputs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBoxPins)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEditInvert)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEditStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlOutputs)).BeginInit();
            this.groupControlOutputs.SuspendLayout();
            this.SuspendLayout();
            // 
            // treeListOutputs
            // 
            resources.ApplyResources(this.treeListOutputs, "treeListOutputs");
            this.treeListOutputs.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.treeListColumnName,
            this.treeListColumnOutput,
            this.treeListColumnInvert,
            this.treeListColumnStatus,
            this.treeListColumnID});
            this.treeListOutputs.Name = "treeListOutputs";
            this.treeListOutputs.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemComboBoxPins,
            this.repositoryItemCheckEditStatus,
            this.repositoryItemCheckEditInvert});
            // 
            // treeListColumnName
            // 
            resources.ApplyResources(this.treeListColumnName, "treeListColumnName");
            this.treeListColumnName.FieldName = "Name";
            this.treeListColumnName.Name = "treeListColumnName";
            this.treeListColumnName.OptionsColumn.AllowSort = false;
            this.treeListColumnName.OptionsColumn.ReadOnly = true;
            this.treeListColumnName.UnboundType = DevExpress.XtraTreeList.Data.UnboundColumnType.String;
            // 
            // treeListColumnOutput
            // 
            resources.ApplyResources(this.treeListColumnOutput, "treeListColumnOutput");
            this.treeListColumnOutput.ColumnEdit = this.repositoryItemComboBoxPins;
            this.treeListColumnOutput.FieldName = "Output";
            this.treeListColumnOutput.Name = "treeListColumnOutput";
            this.treeListColumnOutput.OptionsColumn.AllowMove = false;
            this.treeListColumnOutput.OptionsColumn.AllowMoveToCustomizationForm = false;
            this.treeListColumnOutput.OptionsColumn.AllowSort = false;
            this.treeListColumnOutput.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // repositoryItemComboBoxPins
            // 
            resources.ApplyResources(this.repositoryItemComboBoxPins, "repositoryItemComboBoxPins");
            this.repositoryItemComboBoxPins.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemComboBoxPins.Buttons"))))});
            this.repositoryItemComboBoxPins.Items.AddRange(new object[] {
            resources.GetString("repositoryItemComboBoxPins.Items"),
            resources.GetString("repositoryItemComboBoxPins.Items1"),
            resources.GetString("repositoryItemComboBoxPins.Items2"),
            resources.GetString("repositoryItemComboBoxPins.Items3"),
            resources.GetString("repositoryItemComboBoxPins.Items4"),
            resources.GetString("repositoryItemComboBoxPins.Items5"),
            resources.GetString("repositoryItemComboBoxPins.Items6"),
            resources.GetString("repositoryItemComboBoxPins.Items7"),
            resources.GetString("repositoryItemComboBoxPins.Items8"),
            resources.GetString("repositoryItemComboBoxPins.Items9"),
            resources.GetString("repositoryItemComboBoxPins.Items10"),
            resources.GetString("repositoryItemComboBoxPins.Items11"),
            resources.GetString("repositoryItemComboBoxPins.Items12"),
            resources.GetString("repositoryItemComboBoxPins.Items13"),
            resources.GetString("repositoryItemComboBoxPins.Items14"),
            resources.GetString("repositoryItemComboBoxPins.Items15"),
            resources.GetString("repositoryItemComboBoxPins.Items16"),
            resources.GetString("repositoryItemComboBoxPins.Items17"),
            resources.GetString("repositoryItemComboBoxPins.Items18"),
            resources.GetString("repositoryItemComboBoxPins.Items19"),
            resources.GetString("repositoryItemComboBoxPins.Items20"),
            resources.GetString("repositoryItemComboBoxPins.Items21"),
            resources.GetString("repositoryItemComboBoxPins.Items22"),
            resources.GetString("repositoryItemComboBoxPins.Items23")});
            this.repositoryItemComboBoxPins.Name = "repositoryItemComboBoxPins";
            this.repositoryItemComboBoxPins.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // treeListColumnInvert
            // 
            resources.ApplyResources(this.treeListColumnInvert, "treeListColumnInvert");
            this.treeListColumnInvert.ColumnEdit = this.repositoryItemCheckEditInvert;
            this.treeListColumnInvert.FieldName = "Invert";
            this.treeListColumnInvert.Name = "treeListColumnInvert";
            this.treeListColumnInvert.OptionsColumn.AllowSort = false;
            // 
            // repositoryItemCheckEditInvert
            // 
            resources.ApplyResources(this.repositoryItemCheckEditInvert, "repositoryItemCheckEditInvert");
            this.repositoryItemCheckEditInvert.Name = "repositoryItemCheckEditInvert";
            // 
            // treeListColumnStatus
            // 
            resources.ApplyResources(this.treeListColumnStatus, "treeListColumnStatus");
            this.treeListColumnStatus.ColumnEdit = this.repositoryItemCheckEditStatus;
            this.treeListColumnStatus.FieldName = "Status";
            this.treeListColumnStatus.Name = "treeListColumnStatus";
            this.treeListColumnStatus.OptionsColumn.AllowSort = false;
            // 
            // repositoryItemCheckEditStatus
            // 
            resources.ApplyResources(this.repositoryItemCheckEditStatus, "repositoryItemCheckEditStatus");
            this.repositoryItemCheckEditStatus.Name = "repositoryItemCheckEditStatus";
            // 
            // treeListColumnID
            // 
            resources.ApplyResources(this.treeListColumnID, "treeListColumnID");
            this.treeListColumnID.FieldName = "ID";
            this.treeListColumnID.Name = "treeListColumnID";
            this.treeListColumnID.OptionsColumn.AllowEdit = false;
            this.treeListColumnID.OptionsColumn.AllowFocus = false;
            this.treeListColumnID.OptionsColumn.AllowMove = false;
            this.treeListColumnID.OptionsColumn.AllowMoveToCustomizationForm = false;
            this.treeListColumnID.OptionsColumn.AllowSize = false;
            this.treeListColumnID.OptionsColumn.AllowSort = false;
            this.treeListColumnID.OptionsColumn.ReadOnly = true;
            this.treeListColumnID.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // groupControlOutputs
            // 
            resources.ApplyResources(this.groupControlOutputs, "groupControlOutputs");
            this.groupControlOutputs.Controls.Add(this.treeListOutputs);
            this.groupControlOutputs.Name = "groupControlOutputs";
            // 
            // $this
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.groupControlOutputs);
            this.Name = "OutputSignals";
            ((System.ComponentModel.ISupportInitialize)(this.treeListOutputs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBoxPins)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEditInvert)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEditStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlOutputs)).EndInit();
            this.groupControlOutputs.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
