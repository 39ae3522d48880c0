namespace De.Selmerex.SMC5D.Dialogs.Laser
{
    partial class MaterialSelectionControl
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.popupContainerControl1 = new DevExpress.XtraEditors.PopupContainerControl();
            this.treeListLeser = new DevExpress.XtraTreeList.TreeList();
            this.treeListColumnID = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumnCaption = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumnMaterialThickness = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumnComment = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumnColor = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.repositoryItemColorEditColor = new DevExpress.XtraEditors.Repository.RepositoryItemColorEdit();
            this.treeListColumnMaterialnumber = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumnSpeed = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.repositoryItemRadioGroupActiv = new DevExpress.XtraEditors.Repository.RepositoryItemRadioGroup();
            this.repositoryItemColorEdit = new DevExpress.XtraEditors.Repository.RepositoryItemColorEdit();
            this.simpleButtonSelect = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerControl1)).BeginInit();
            this.popupContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.treeListLeser)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemColorEditColor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRadioGroupActiv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemColorEdit)).BeginInit();
            this.SuspendLayout();
            // 
            // popupContainerControl1
            // 
            this.popupContainerControl1.Controls.Add(this.treeListLeser);
            this.popupContainerControl1.Controls.Add(this.simpleButtonSelect);
            this.popupContainerControl1.Location = new System.Drawing.Point(0, 25);
            this.popupContainerControl1.Name = "popupContainerControl1";
            this.popupContainerControl1.Size = new System.Drawing.Size(730, 359);
            this.popupContainerControl1.TabIndex = 0;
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
            this.treeListColumnColor,
            this.treeListColumnMaterialnumber,
            this.treeListColumnSpeed});
            this.treeListLeser.Location = new System.Drawing.Point(3, 5);
            this.treeListLeser.Name = "treeListLeser";
            this.treeListLeser.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemRadioGroupActiv,
            this.repositoryItemColorEdit,
            this.repositoryItemColorEditColor});
            this.treeListLeser.Size = new System.Drawing.Size(724, 303);
            this.treeListLeser.TabIndex = 1;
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
            this.treeListColumnID.Width = 54;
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
            this.treeListColumnCaption.Width = 147;
            // 
            // treeListColumnMaterialThickness
            // 
            this.treeListColumnMaterialThickness.Caption = "Thickness";
            this.treeListColumnMaterialThickness.FieldName = "Thickness";
            this.treeListColumnMaterialThickness.Name = "treeListColumnMaterialThickness";
            this.treeListColumnMaterialThickness.OptionsColumn.AllowEdit = false;
            this.treeListColumnMaterialThickness.OptionsColumn.ReadOnly = true;
            this.treeListColumnMaterialThickness.Visible = true;
            this.treeListColumnMaterialThickness.VisibleIndex = 3;
            this.treeListColumnMaterialThickness.Width = 99;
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
            this.treeListColumnComment.Width = 91;
            // 
            // treeListColumnColor
            // 
            this.treeListColumnColor.Caption = "Color";
            this.treeListColumnColor.ColumnEdit = this.repositoryItemColorEditColor;
            this.treeListColumnColor.FieldName = "Color";
            this.treeListColumnColor.Name = "treeListColumnColor";
            this.treeListColumnColor.Visible = true;
            this.treeListColumnColor.VisibleIndex = 6;
            this.treeListColumnColor.Width = 77;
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
            this.treeListColumnMaterialnumber.OptionsColumn.AllowEdit = false;
            this.treeListColumnMaterialnumber.OptionsColumn.ReadOnly = true;
            this.treeListColumnMaterialnumber.Visible = true;
            this.treeListColumnMaterialnumber.VisibleIndex = 1;
            this.treeListColumnMaterialnumber.Width = 146;
            // 
            // treeListColumnSpeed
            // 
            this.treeListColumnSpeed.Caption = "Working speed";
            this.treeListColumnSpeed.FieldName = "Speed";
            this.treeListColumnSpeed.Name = "treeListColumnSpeed";
            this.treeListColumnSpeed.Visible = true;
            this.treeListColumnSpeed.VisibleIndex = 5;
            this.treeListColumnSpeed.Width = 89;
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
            // simpleButtonSelect
            // 
            this.simpleButtonSelect.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.simpleButtonSelect.Location = new System.Drawing.Point(3, 314);
            this.simpleButtonSelect.Name = "simpleButtonSelect";
            this.simpleButtonSelect.Size = new System.Drawing.Size(178, 40);
            this.simpleButtonSelect.TabIndex = 0;
            this.simpleButtonSelect.Text = "Select";
            this.simpleButtonSelect.Click += new System.EventHandler(this.simpleButtonSelect_Click);
            // 
            // MaterialSelectionControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.popupContainerControl1);
            this.Name = "MaterialSelectionControl";
            this.Size = new System.Drawing.Size(733, 394);
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerControl1)).EndInit();
            this.popupContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.treeListLeser)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemColorEditColor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRadioGroupActiv)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemColorEdit)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.PopupContainerControl popupContainerControl1;
        private DevExpress.XtraEditors.SimpleButton simpleButtonSelect;
        private DevExpress.XtraTreeList.TreeList treeListLeser;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnID;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnCaption;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnMaterialThickness;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnComment;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnColor;
        private DevExpress.XtraEditors.Repository.RepositoryItemColorEdit repositoryItemColorEditColor;
        private DevExpress.XtraEditors.Repository.RepositoryItemRadioGroup repositoryItemRadioGroupActiv;
        private DevExpress.XtraEditors.Repository.RepositoryItemColorEdit repositoryItemColorEdit;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnMaterialnumber;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnSpeed;
    }
}
