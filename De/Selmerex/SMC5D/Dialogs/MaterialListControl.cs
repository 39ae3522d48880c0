/*
 * Shows a list of laser material settings in a DevExpress tree list and lets the user add, edit,
 * delete, import and export entries. Init loads the settings from a configuration file and fills
 * the grid. Each later change is applied first to the settings list, then copied into the grid
 * rows, and then saved back to that same file. A row is tied to its list entry only through the
 * text in the row's ID cell, which the edit and delete handlers parse back into a number. Init
 * must run before any button is used, because every handler works on the settings object that Init
 * creates.
 */
using System;
using DevExpress.XtraEditors;
using System.Windows.Forms;
using De.Selmerex.SMC5D.Settings.Laser;
using DevExpress.XtraTreeList.Nodes;
using De.Selmerex.SMC5D.Core;
using De.Selmerex.SMC5D.Basics;

namespace De.Selmerex.SMC5D.Dialogs 
{
    public class MaterialListControl : XtraUserControl 
    {
        private DevExpress.XtraEditors.GroupControl groupControlIniLaser;
        private DevExpress.XtraEditors.SimpleButton simpleButtonDeleteMaterial;
        private DevExpress.XtraEditors.SimpleButton simpleButtonAddMaterial;
        private DevExpress.XtraTreeList.TreeList treeListLeser;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnID;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnCaption;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnMaterialThickness;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnComment;
        private DevExpress.XtraEditors.Repository.RepositoryItemRadioGroup repositoryItemRadioGroupActiv;
        private DevExpress.XtraEditors.Repository.RepositoryItemColorEdit repositoryItemColorEdit;
        /// <summary>
        /// The settings object behind the grid. Get returns this same instance, so a caller sees
        /// every change the handlers make.
        /// </summary>
        private LaserListSettings myLaserPowerListSettings;
        private SimpleButton simpleButtonEditMaterial;
        private SimpleButton simpleButtonExport;
        private SimpleButton simpleButtonImport;
        /// <summary>
        /// The path passed to Init. Add, edit, delete and import save to this path, while export
        /// writes to a file the user picks and leaves this path unchanged.
        /// </summary>
        private string myConfigFile ="";
        private string myErrorWattFileMessage = "";
        private Connector myConnector;

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnPeriod;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnMin;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnMax;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnSpeed;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnColor;
        private DevExpress.XtraEditors.Repository.RepositoryItemColorEdit repositoryItemColorEditColor;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnMaterialnumber;
        public MaterialListControl() 
        {
            InitializeComponent();
        }

        public void Init(Connector aConnector, string aConfigFile)
        {
            myConnector = aConnector;
            myConfigFile = aConfigFile;

            try
            {
                myLaserPowerListSettings = LaserListSettings.Load(myConfigFile);
                // If Load returns null, the control starts with an empty list instead of a null
                // one.
                if (myLaserPowerListSettings == null) myLaserPowerListSettings = new LaserListSettings();
            }
            catch (Exception e)
            {
                // On any load error the list is still replaced with an empty one, so the grid and
                // the handlers have a list to work on.
                myLaserPowerListSettings = new LaserListSettings();
                MessageBox.Show(this, "Error: " + e.Message + " InnerException: " + e.InnerException);
            }
            CreateMaterialList();
        }

        private void CreateMaterialList()
        {
            // Clearing first means the list can be rebuilt after an import without doubling the
            // rows.
            treeListLeser.Nodes.Clear();
            TreeListNode mytTreeListNode = null;
            foreach (LaserMaterial myLaserPower in myLaserPowerListSettings.List)
            {
                AddTooList(myLaserPower, mytTreeListNode);
            }
        }

        public LaserListSettings Get()
        {
            return myLaserPowerListSettings;
        }

        private void simpleButtonAddMaterial_Click(object sender, EventArgs e)
        {
            DlgAddMaterial dlgAddMaterial = new DlgAddMaterial();
            dlgAddMaterial.Init(myLaserPowerListSettings, null);
            if (dlgAddMaterial.ShowDialog(this) == DialogResult.OK)
            {
                LaserMaterial myLaserPowerSettings = dlgAddMaterial.AddMaterialControl.Get();
                myLaserPowerListSettings.List.Add(myLaserPowerSettings);
                TreeListNode mytTreeListNode = null;
                AddTooList(myLaserPowerSettings, mytTreeListNode);

                myLaserPowerListSettings.Save(myConfigFile);
            }
        }

        private void AddTooList(LaserMaterial aLaserPowerSettings, TreeListNode aNode)
        {
            // Appends a top-level row. The string keys below must match the FieldName of the
            // columns set up in InitializeComponent; a key that matches no FieldName leaves its
            // value out of every visible column.
            aNode = treeListLeser.AppendNode(null, null);
            // The ID is stored as text because the edit and delete handlers cast the cell to
            // string before parsing it as UInt16.
            aNode.SetValue("ID", aLaserPowerSettings.ID.ToString());
            // The stored ARGB integer becomes a Color, so the read-only color editor on the Color
            // column can draw it as a swatch.
            aNode.SetValue("Color", System.Drawing.Color.FromArgb(aLaserPowerSettings.Argb));
            aNode.SetValue("Material", aLaserPowerSettings.Material);
            aNode.SetValue("Material number", aLaserPowerSettings.MaterialNumber);
            aNode.SetValue("Thickness", aLaserPowerSettings.MaterialThickness);
            aNode.SetValue("Comment", aLaserPowerSettings.Comment);

            aNode.SetValue("Period", aLaserPowerSettings.Period);
            aNode.SetValue("Min.", aLaserPowerSettings.StartPower);
            aNode.SetValue("Max.", aLaserPowerSettings.MaxPower);
            aNode.SetValue("Speed", aLaserPowerSettings.WorkingSpeedXY);
        }

        /// <summary>
        /// Works like AddTooList but leaves out the ID cell, because an edit keeps the entry's ID.
        /// When a field changes, change both methods in the same way.
        /// </summary>
        private void UpdateFocusetNode(LaserMaterial aLaserPowerSettings, TreeListNode aFocusedNode)
        {
            aFocusedNode.SetValue("Color", System.Drawing.Color.FromArgb(aLaserPowerSettings.Argb));
            aFocusedNode.SetValue("Material", aLaserPowerSettings.Material);
            aFocusedNode.SetValue("Material number", aLaserPowerSettings.MaterialNumber);
            aFocusedNode.SetValue("Thickness", aLaserPowerSettings.MaterialThickness);
            aFocusedNode.SetValue("Comment", aLaserPowerSettings.Comment);

            aFocusedNode.SetValue("Period", aLaserPowerSettings.Period);
            aFocusedNode.SetValue("Min.", aLaserPowerSettings.StartPower);
            aFocusedNode.SetValue("Max.", aLaserPowerSettings.MaxPower);
            aFocusedNode.SetValue("Speed", aLaserPowerSettings.WorkingSpeedXY);
        }

        private void simpleButtonEditMaterial_Click(object sender, EventArgs e)
        {
            // Acts only when the focused row is also selected.
            if (treeListLeser.FocusedNode != null && treeListLeser.FocusedNode.Selected)
            {
                string idString = (string)treeListLeser.FocusedNode.GetValue("ID");
                if (idString != null)
                {
                    // For example, a row showing "7" gives id 7, which is used both to fetch the
                    // entry shown in the dialog and to overwrite it afterwards.
                    UInt16 id = UInt16.Parse(idString);
                    LaserID laserID = new LaserID();
                    LaserMaterial aLaserPowerSettings = laserID.GetLaserPowerSettings(myLaserPowerListSettings.List, id);
                    DlgAddMaterial dlgAddMaterial = new DlgAddMaterial();
                    dlgAddMaterial.Init(myLaserPowerListSettings, aLaserPowerSettings);

                    if (dlgAddMaterial.ShowDialog(this) == DialogResult.OK)
                    {
                        LaserMaterial myLaserPowerSettings = dlgAddMaterial.AddMaterialControl.Get();
                        // The list entry is replaced first, then the focused row is refreshed from
                        // the same object, and then the file is saved, so the list, the grid and
                        // the file match.
                        laserID.Override(myLaserPowerListSettings.List, myLaserPowerSettings, id);

                        UpdateFocusetNode(myLaserPowerSettings, treeListLeser.FocusedNode);
                        myLaserPowerListSettings.Save(myConfigFile);
                    }
                }
            }
        }

        private void simpleButtonDeleteMaterial_Click(object sender, EventArgs e)
        {
            if (treeListLeser.FocusedNode != null && treeListLeser.FocusedNode.Selected)
            {
                string idString = (string)treeListLeser.FocusedNode.GetValue("ID");
                if (idString != null)
                {
                    DlgDelMaterial mydlgDelMaterial = new DlgDelMaterial();
                    // Nothing is removed unless the confirmation dialog returns OK.
                    if (mydlgDelMaterial.ShowDialog(this) == DialogResult.OK)
                    {
                        UInt16 id = UInt16.Parse(idString);
                        LaserID laserID = new LaserID();
                        // The entry is removed from the settings list, using the ID parsed from
                        // the row, before the row itself is deleted.
                        laserID.Remove(myLaserPowerListSettings.List, id);
                        treeListLeser.DeleteNode(treeListLeser.FocusedNode);
                        myLaserPowerListSettings.Save(myConfigFile);
                    }
                }
            }
        }

        private void simpleButtonExport_Click(object sender, EventArgs e)
        {
            SaveFileDialog sfd = new SaveFileDialog();

            // The default name and the xml filter are only suggestions; the user can choose any
            // path.
            sfd.FileName = "lasersettings.xml";
            sfd.Filter = "Laser settings (*.xml)|*.xml";
            sfd.CheckPathExists = true;
            sfd.AddExtension = true;

            DialogResult result = sfd.ShowDialog(this);
            if (result.Equals(DialogResult.OK))
            {
                // Writes the whole current list to the chosen file, leaving the list in memory
                // unchanged.
                myLaserPowerListSettings.Save(sfd.FileName);
            }
        }

        private void simpleButtonImport_Click(object sender, EventArgs e)
        {
            OpenFileDialog ofd = new OpenFileDialog();
            ofd.Multiselect = false;
            ofd.FileName = "lasersettings.xml";
            ofd.Filter = "Laser settings (*.xml)|*.xml";
            // Only an existing file can be picked, so Load is not called on a missing path.
            ofd.CheckFileExists = true;

            DialogResult result = ofd.ShowDialog(this);
            if (result.Equals(DialogResult.OK))
            {
                try
                {
                    LaserListSettings newSettings = LaserListSettings.Load(ofd.FileName);

                    // A null result or an empty list changes nothing and saves nothing.
                    if (newSettings != null && newSettings.List.Count > 0)
                    {
                        LaserID laserID = new LaserID();
                        foreach (LaserMaterial newLaserPowerSettings in newSettings.List)
                        {
                            // Each imported entry's own ID is replaced with a new one. Because
                            // every entry is added before the next GetNewID call, each call also
                            // sees the entries already imported in this loop.
                            newLaserPowerSettings.ID = laserID.GetNewID(myLaserPowerListSettings.List);
                            myLaserPowerListSettings.List.Add(newLaserPowerSettings);
                        }

                        // The grid is rebuilt from the whole list instead of having rows appended,
                        // so its rows follow the list's order.
                        CreateMaterialList();
                        myLaserPowerListSettings.Save(myConfigFile);
                    }
                }
                catch (Exception e1)
                {
                    // Errors from loading or merging are shown in a message box and not rethrown.
                    MessageBox.Show(this, "Error: " + e1.Message + " InnerException: " + e1.InnerException);
                }
            }
        }
        #region Component Designer generated code
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // True when called through Dispose instead of a finalizer; only then are the designer
            // components released.
            if( disposing )
            {
                if (components != null) 
                {
                    components.Dispose();
                }
            }
            // The base class must release its own resources in both cases.
            base.Dispose( disposing );
        }

        /// <summary>
        /// Builds the group box, the buttons and the tree list columns. Each column's FieldName is
        /// the key that AddTooList, UpdateFocusetNode and GetValue("ID") use, so renaming a
        /// FieldName needs the same change in those calls.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupControlIniLaser = new DevExpress.XtraEditors.GroupControl();
            this.simpleButtonExport = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonImport = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonEditMaterial = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonDeleteMaterial = new DevExpress.XtraEditors.SimpleButton();
            this.treeListLeser = new DevExpress.XtraTreeList.TreeList();
            this.treeListColumnID = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumnCaption = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumnMaterialThickness = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumnComment = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumnPeriod = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumnMin = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumnMax = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumnSpeed = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumnColor = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.repositoryItemColorEditColor = new DevExpress.XtraEditors.Repository.RepositoryItemColorEdit();
            this.treeListColumnMaterialnumber = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.repositoryItemRadioGroupActiv = new DevExpress.XtraEditors.Repository.RepositoryItemRadioGroup();
            this.repositoryItemColorEdit = new DevExpress.XtraEditors.Repository.RepositoryItemColorEdit();
            this.simpleButtonAddMaterial = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlIniLaser)).BeginInit();
            this.groupControlIniLaser.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.treeListLeser)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemColorEditColor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRadioGroupActiv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemColorEdit)).BeginInit();
            this.SuspendLayout();
            // 
            // groupControlIniLaser
            // 
            this.groupControlIniLaser.Controls.Add(this.simpleButtonExport);
            this.groupControlIniLaser.Controls.Add(this.simpleButtonImport);
            this.groupControlIniLaser.Controls.Add(this.simpleButtonEditMaterial);
            this.groupControlIniLaser.Controls.Add(this.simpleButtonDeleteMaterial);
            this.groupControlIniLaser.Controls.Add(this.treeListLeser);
            this.groupControlIniLaser.Controls.Add(this.simpleButtonAddMaterial);
            this.groupControlIniLaser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControlIniLaser.Location = new System.Drawing.Point(0, 0);
            this.groupControlIniLaser.Name = "groupControlIniLaser";
            this.groupControlIniLaser.Size = new System.Drawing.Size(838, 415);
            this.groupControlIniLaser.TabIndex = 1;
            this.groupControlIniLaser.Text = "Material list";
            // 
            // simpleButtonExport
            // 
            this.simpleButtonExport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButtonExport.Location = new System.Drawing.Point(706, 25);
            this.simpleButtonExport.Name = "simpleButtonExport";
            this.simpleButtonExport.Size = new System.Drawing.Size(128, 37);
            this.simpleButtonExport.TabIndex = 4;
            this.simpleButtonExport.Text = "Export";
            this.simpleButtonExport.Click += new System.EventHandler(this.simpleButtonExport_Click);
            // 
            // simpleButtonImport
            // 
            this.simpleButtonImport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButtonImport.Location = new System.Drawing.Point(706, 68);
            this.simpleButtonImport.Name = "simpleButtonImport";
            this.simpleButtonImport.Size = new System.Drawing.Size(128, 37);
            this.simpleButtonImport.TabIndex = 3;
            this.simpleButtonImport.Text = "Import";
            this.simpleButtonImport.Click += new System.EventHandler(this.simpleButtonImport_Click);
            // 
            // simpleButtonEditMaterial
            // 
            this.simpleButtonEditMaterial.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButtonEditMaterial.Location = new System.Drawing.Point(706, 205);
            this.simpleButtonEditMaterial.Name = "simpleButtonEditMaterial";
            this.simpleButtonEditMaterial.Size = new System.Drawing.Size(128, 37);
            this.simpleButtonEditMaterial.TabIndex = 2;
            this.simpleButtonEditMaterial.Text = "Edit material";
            this.simpleButtonEditMaterial.Click += new System.EventHandler(this.simpleButtonEditMaterial_Click);
            // 
            // simpleButtonDeleteMaterial
            // 
            this.simpleButtonDeleteMaterial.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButtonDeleteMaterial.Location = new System.Drawing.Point(706, 344);
            this.simpleButtonDeleteMaterial.Name = "simpleButtonDeleteMaterial";
            this.simpleButtonDeleteMaterial.Size = new System.Drawing.Size(128, 37);
            this.simpleButtonDeleteMaterial.TabIndex = 0;
            this.simpleButtonDeleteMaterial.Text = "Delete material";
            this.simpleButtonDeleteMaterial.Click += new System.EventHandler(this.simpleButtonDeleteMaterial_Click);
            // 
            // treeListLeser
            // 
            this.treeListLeser.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.treeListLeser.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.treeListColumnID,
            this.treeListColumnCaption,
            this.treeListColumnMaterialThickness,
            this.treeListColumnComment,
            this.treeListColumnPeriod,
            this.treeListColumnMin,
            this.treeListColumnMax,
            this.treeListColumnSpeed,
            this.treeListColumnColor,
            this.treeListColumnMaterialnumber});
            this.treeListLeser.Location = new System.Drawing.Point(5, 25);
            this.treeListLeser.Name = "treeListLeser";
            this.treeListLeser.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemRadioGroupActiv,
            this.repositoryItemColorEdit,
            this.repositoryItemColorEditColor});
            this.treeListLeser.Size = new System.Drawing.Size(698, 356);
            this.treeListLeser.TabIndex = 0;
            // 
            // treeListColumnID
            // 
            this.treeListColumnID.Caption = "ID";
            this.treeListColumnID.FieldName = "ID";
            this.treeListColumnID.MinWidth = 38;
            this.treeListColumnID.Name = "treeListColumnID";
            this.treeListColumnID.OptionsColumn.AllowEdit = false;
            this.treeListColumnID.OptionsColumn.ReadOnly = true;
            this.treeListColumnID.Visible = true;
            this.treeListColumnID.VisibleIndex = 0;
            this.treeListColumnID.Width = 51;
            // 
            // treeListColumnCaption
            // 
            this.treeListColumnCaption.Caption = "Material name";
            this.treeListColumnCaption.FieldName = "Material";
            this.treeListColumnCaption.Name = "treeListColumnCaption";
            this.treeListColumnCaption.OptionsColumn.AllowEdit = false;
            this.treeListColumnCaption.OptionsColumn.ReadOnly = true;
            this.treeListColumnCaption.Visible = true;
            this.treeListColumnCaption.VisibleIndex = 2;
            this.treeListColumnCaption.Width = 79;
            // 
            // treeListColumnMaterialThickness
            // 
            this.treeListColumnMaterialThickness.Caption = "Material thickness";
            this.treeListColumnMaterialThickness.FieldName = "Thickness";
            this.treeListColumnMaterialThickness.Name = "treeListColumnMaterialThickness";
            this.treeListColumnMaterialThickness.OptionsColumn.AllowEdit = false;
            this.treeListColumnMaterialThickness.OptionsColumn.ReadOnly = true;
            this.treeListColumnMaterialThickness.Visible = true;
            this.treeListColumnMaterialThickness.VisibleIndex = 3;
            this.treeListColumnMaterialThickness.Width = 108;
            // 
            // treeListColumnComment
            // 
            this.treeListColumnComment.Caption = "Comment";
            this.treeListColumnComment.FieldName = "Comment";
            this.treeListColumnComment.Name = "treeListColumnComment";
            this.treeListColumnComment.OptionsColumn.AllowEdit = false;
            this.treeListColumnComment.OptionsColumn.ReadOnly = true;
            this.treeListColumnComment.Visible = true;
            this.treeListColumnComment.VisibleIndex = 4;
            this.treeListColumnComment.Width = 85;
            // 
            // treeListColumnPeriod
            // 
            this.treeListColumnPeriod.Caption = "Period";
            this.treeListColumnPeriod.FieldName = "Period";
            this.treeListColumnPeriod.Name = "treeListColumnPeriod";
            this.treeListColumnPeriod.Visible = true;
            this.treeListColumnPeriod.VisibleIndex = 7;
            this.treeListColumnPeriod.Width = 54;
            // 
            // treeListColumnMin
            // 
            this.treeListColumnMin.Caption = "Min.";
            this.treeListColumnMin.FieldName = "Min.";
            this.treeListColumnMin.Name = "treeListColumnMin";
            this.treeListColumnMin.Visible = true;
            this.treeListColumnMin.VisibleIndex = 8;
            this.treeListColumnMin.Width = 41;
            // 
            // treeListColumnMax
            // 
            this.treeListColumnMax.Caption = "Max.";
            this.treeListColumnMax.FieldName = "Max.";
            this.treeListColumnMax.Name = "treeListColumnMax";
            this.treeListColumnMax.Visible = true;
            this.treeListColumnMax.VisibleIndex = 9;
            this.treeListColumnMax.Width = 37;
            // 
            // treeListColumnSpeed
            // 
            this.treeListColumnSpeed.Caption = "Working speed";
            this.treeListColumnSpeed.FieldName = "Speed";
            this.treeListColumnSpeed.Name = "treeListColumnSpeed";
            this.treeListColumnSpeed.Visible = true;
            this.treeListColumnSpeed.VisibleIndex = 5;
            this.treeListColumnSpeed.Width = 92;
            // 
            // treeListColumnColor
            // 
            this.treeListColumnColor.Caption = "Color";
            this.treeListColumnColor.ColumnEdit = this.repositoryItemColorEditColor;
            this.treeListColumnColor.FieldName = "Color";
            this.treeListColumnColor.Name = "treeListColumnColor";
            this.treeListColumnColor.Visible = true;
            this.treeListColumnColor.VisibleIndex = 6;
            this.treeListColumnColor.Width = 40;
            // 
            // repositoryItemColorEditColor
            // 
            this.repositoryItemColorEditColor.AllowFocused = false;
            this.repositoryItemColorEditColor.AutoHeight = false;
            this.repositoryItemColorEditColor.ColorAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.repositoryItemColorEditColor.Name = "repositoryItemColorEditColor";
            this.repositoryItemColorEditColor.ReadOnly = true;
            this.repositoryItemColorEditColor.ShowPopupShadow = false;
            // 
            // treeListColumnMaterialnumber
            // 
            this.treeListColumnMaterialnumber.Caption = "Material number";
            this.treeListColumnMaterialnumber.FieldName = "Material number";
            this.treeListColumnMaterialnumber.Name = "treeListColumnMaterialnumber";
            this.treeListColumnMaterialnumber.Visible = true;
            this.treeListColumnMaterialnumber.VisibleIndex = 1;
            this.treeListColumnMaterialnumber.Width = 90;
            // 
            // repositoryItemRadioGroupActiv
            // 
            this.repositoryItemRadioGroupActiv.Name = "repositoryItemRadioGroupActiv";
            // 
            // repositoryItemColorEdit
            // 
            this.repositoryItemColorEdit.AutoHeight = false;
            this.repositoryItemColorEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemColorEdit.Name = "repositoryItemColorEdit";
            // 
            // simpleButtonAddMaterial
            // 
            this.simpleButtonAddMaterial.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButtonAddMaterial.Location = new System.Drawing.Point(706, 155);
            this.simpleButtonAddMaterial.Name = "simpleButtonAddMaterial";
            this.simpleButtonAddMaterial.Size = new System.Drawing.Size(128, 37);
            this.simpleButtonAddMaterial.TabIndex = 1;
            this.simpleButtonAddMaterial.Text = "Add material";
            this.simpleButtonAddMaterial.Click += new System.EventHandler(this.simpleButtonAddMaterial_Click);
            // 
            // MaterialListControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupControlIniLaser);
            this.Name = "MaterialListControl";
            this.Size = new System.Drawing.Size(838, 415);
            ((System.ComponentModel.ISupportInitialize)(this.groupControlIniLaser)).EndInit();
            this.groupControlIniLaser.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.treeListLeser)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemColorEditColor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRadioGroupActiv)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemColorEdit)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
