namespace De.Selmerex.SMC5D.Dialogs
{
    partial class DlgConnectorInfo
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DlgConnectorInfo));
            this.components = new System.ComponentModel.Container();
            this.barManager = new DevExpress.XtraBars.BarManager(this.components);
            this.bar3 = new DevExpress.XtraBars.Bar();
            this.barStaticItemTwText = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItemTotalWorkTime = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItemIwText = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItemInspectionWorkTime = new DevExpress.XtraBars.BarStaticItem();
            this.barButtonItemReset = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.imageCollection = new DevExpress.Utils.ImageCollection(this.components);
            this.barStaticItem1 = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItem2 = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItem3 = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItemOutputsValue = new DevExpress.XtraBars.BarStaticItem();
            this.timer = new System.Windows.Forms.Timer(this.components);
            this.labelControlOutput = new DevExpress.XtraEditors.LabelControl();
            this.labelControlInput = new DevExpress.XtraEditors.LabelControl();
            this.pictureEditOut1 = new DevExpress.XtraEditors.PictureEdit();
            this.pictureEditOut2 = new DevExpress.XtraEditors.PictureEdit();
            this.pictureEditOut3 = new DevExpress.XtraEditors.PictureEdit();
            this.pictureEditOut4 = new DevExpress.XtraEditors.PictureEdit();
            this.pictureEditOut5 = new DevExpress.XtraEditors.PictureEdit();
            this.pictureEditOut6 = new DevExpress.XtraEditors.PictureEdit();
            this.pictureEditOut7 = new DevExpress.XtraEditors.PictureEdit();
            this.pictureEditOut8 = new DevExpress.XtraEditors.PictureEdit();
            this.pictureEditOut9 = new DevExpress.XtraEditors.PictureEdit();
            this.pictureEditOut10 = new DevExpress.XtraEditors.PictureEdit();
            this.pictureEditOut11 = new DevExpress.XtraEditors.PictureEdit();
            this.pictureEditOut12 = new DevExpress.XtraEditors.PictureEdit();
            this.pictureEditOut13 = new DevExpress.XtraEditors.PictureEdit();
            this.pictureEditOut14 = new DevExpress.XtraEditors.PictureEdit();
            this.pictureEditOut15 = new DevExpress.XtraEditors.PictureEdit();
            this.pictureEditOut16 = new DevExpress.XtraEditors.PictureEdit();
            this.pictureEditOut17 = new DevExpress.XtraEditors.PictureEdit();
            this.pictureEditOut18 = new DevExpress.XtraEditors.PictureEdit();
            this.pictureEditOut19 = new DevExpress.XtraEditors.PictureEdit();
            this.pictureEditOut20 = new DevExpress.XtraEditors.PictureEdit();
            this.pictureEditOut21 = new DevExpress.XtraEditors.PictureEdit();
            this.pictureEditOut22 = new DevExpress.XtraEditors.PictureEdit();
            this.pictureEditOut23 = new DevExpress.XtraEditors.PictureEdit();
            this.pictureEditOut24 = new DevExpress.XtraEditors.PictureEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.pictureEditInput24 = new DevExpress.XtraEditors.PictureEdit();
            this.pictureEditInput23 = new DevExpress.XtraEditors.PictureEdit();
            this.pictureEditInput22 = new DevExpress.XtraEditors.PictureEdit();
            this.pictureEditInput21 = new DevExpress.XtraEditors.PictureEdit();
            this.pictureEditInput20 = new DevExpress.XtraEditors.PictureEdit();
            this.pictureEditInput19 = new DevExpress.XtraEditors.PictureEdit();
            this.pictureEditInput18 = new DevExpress.XtraEditors.PictureEdit();
            this.pictureEditInput17 = new DevExpress.XtraEditors.PictureEdit();
            this.pictureEditInput16 = new DevExpress.XtraEditors.PictureEdit();
            this.pictureEditInput15 = new DevExpress.XtraEditors.PictureEdit();
            this.pictureEditInput14 = new DevExpress.XtraEditors.PictureEdit();
            this.pictureEditInput13 = new DevExpress.XtraEditors.PictureEdit();
            this.pictureEditInput12 = new DevExpress.XtraEditors.PictureEdit();
            this.pictureEditInput11 = new DevExpress.XtraEditors.PictureEdit();
            this.pictureEditInput10 = new DevExpress.XtraEditors.PictureEdit();
            this.pictureEditInput9 = new DevExpress.XtraEditors.PictureEdit();
            this.pictureEditInput8 = new DevExpress.XtraEditors.PictureEdit();
            this.pictureEditInput7 = new DevExpress.XtraEditors.PictureEdit();
            this.pictureEditInput6 = new DevExpress.XtraEditors.PictureEdit();
            this.pictureEditInput5 = new DevExpress.XtraEditors.PictureEdit();
            this.pictureEditInput4 = new DevExpress.XtraEditors.PictureEdit();
            this.pictureEditInput3 = new DevExpress.XtraEditors.PictureEdit();
            this.pictureEditInput2 = new DevExpress.XtraEditors.PictureEdit();
            this.pictureEditInput1 = new DevExpress.XtraEditors.PictureEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl20 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl21 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl22 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl23 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl24 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl25 = new DevExpress.XtraEditors.LabelControl();
            this.barStaticItem5 = new DevExpress.XtraBars.BarStaticItem();

            ((System.ComponentModel.ISupportInitialize)(this.barManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEditOut1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEditOut2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEditOut3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEditOut4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEditOut5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEditOut6.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEditOut7.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEditOut8.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEditOut9.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEditOut10.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEditOut11.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEditOut12.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEditOut13.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEditOut14.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEditOut15.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEditOut16.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEditOut17.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEditOut18.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEditOut19.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEditOut20.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEditOut21.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEditOut22.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEditOut23.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEditOut24.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEditInput24.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEditInput23.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEditInput22.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEditInput21.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEditInput20.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEditInput19.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEditInput18.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEditInput17.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEditInput16.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEditInput15.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEditInput14.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEditInput13.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEditInput12.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEditInput11.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEditInput10.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEditInput9.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEditInput8.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEditInput7.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEditInput6.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEditInput5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEditInput4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEditInput3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEditInput2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEditInput1.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // barManager
            // 
            this.barManager.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar3});
            this.barManager.DockControls.Add(this.barDockControlTop);
            this.barManager.DockControls.Add(this.barDockControlBottom);
            this.barManager.DockControls.Add(this.barDockControlLeft);
            this.barManager.DockControls.Add(this.barDockControlRight);
            this.barManager.Form = this;
            this.barManager.Images = this.imageCollection;
            this.barManager.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barStaticItemTwText,
            this.barStaticItemTotalWorkTime,
            this.barStaticItemIwText,
            this.barStaticItemInspectionWorkTime,
            this.barStaticItem1,
            this.barStaticItem2,
            this.barStaticItem3,
            this.barStaticItemOutputsValue,
            this.barButtonItemReset});
            this.barManager.MaxItemId = 19;
            this.barManager.StatusBar = this.bar3;
            // 
            // bar3
            // 
            this.bar3.BarAppearance.Disabled.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("bar3.BarAppearance.Disabled.GradientMode")));
            this.bar3.BarAppearance.Disabled.Image = ((System.Drawing.Image)(resources.GetObject("bar3.BarAppearance.Disabled.Image")));
            this.bar3.BarName = "Status bar";
            this.bar3.CanDockStyle = ((DevExpress.XtraBars.BarCanDockStyle)(DevExpress.XtraBars.BarCanDockStyle.Bottom));
            this.bar3.DockCol = 0;
            this.bar3.DockRow = 0;
            this.bar3.DockStyle = ((DevExpress.XtraBars.BarDockStyle)(DevExpress.XtraBars.BarDockStyle.Bottom));
            this.bar3.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItemTwText),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItemTotalWorkTime),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItemIwText, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItemInspectionWorkTime),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemReset)});
            this.bar3.OptionsBar.AllowQuickCustomization = false;
            this.bar3.OptionsBar.DrawDragBorder = false;
            resources.ApplyResources(this.bar3, "bar3");
            // 
            // barStaticItemTwText
            // 
            resources.ApplyResources(this.barStaticItemTwText, "barStaticItemTwText");
            this.barStaticItemTwText.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.barStaticItemTwText.Id = 0;
            this.barStaticItemTwText.Name = "barStaticItemTwText";
            this.barStaticItemTwText.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barStaticItemTotalWorkTime
            // 
            resources.ApplyResources(this.barStaticItemTotalWorkTime, "barStaticItemTotalWorkTime");
            this.barStaticItemTotalWorkTime.AutoSize = DevExpress.XtraBars.BarStaticItemSize.None;
            this.barStaticItemTotalWorkTime.Border = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.barStaticItemTotalWorkTime.Id = 1;
            this.barStaticItemTotalWorkTime.Name = "barStaticItemTotalWorkTime";
            this.barStaticItemTotalWorkTime.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barStaticItemIwText
            // 
            resources.ApplyResources(this.barStaticItemIwText, "barStaticItemIwText");
            this.barStaticItemIwText.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.barStaticItemIwText.Id = 2;
            this.barStaticItemIwText.Name = "barStaticItemIwText";
            this.barStaticItemIwText.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barStaticItemInspectionWorkTime
            // 
            resources.ApplyResources(this.barStaticItemInspectionWorkTime, "barStaticItemInspectionWorkTime");
            this.barStaticItemInspectionWorkTime.AutoSize = DevExpress.XtraBars.BarStaticItemSize.None;
            this.barStaticItemInspectionWorkTime.Border = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.barStaticItemInspectionWorkTime.Id = 3;
            this.barStaticItemInspectionWorkTime.Name = "barStaticItemInspectionWorkTime";
            this.barStaticItemInspectionWorkTime.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barButtonItemReset
            // 
            resources.ApplyResources(this.barButtonItemReset, "barButtonItemReset");
            this.barButtonItemReset.Id = 16;
            this.barButtonItemReset.ImageIndex = 0;
            this.barButtonItemReset.Name = "barButtonItemReset";
            this.barButtonItemReset.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemReset_ItemClick);
            // 
            // barDockControlTop
            // 
            resources.ApplyResources(this.barDockControlTop, "barDockControlTop");
            this.barDockControlTop.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("barDockControlTop.Appearance.GradientMode")));
            this.barDockControlTop.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("barDockControlTop.Appearance.Image")));
            this.barDockControlTop.CausesValidation = false;
            // 
            // barDockControlBottom
            // 
            resources.ApplyResources(this.barDockControlBottom, "barDockControlBottom");
            this.barDockControlBottom.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("barDockControlBottom.Appearance.GradientMode")));
            this.barDockControlBottom.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("barDockControlBottom.Appearance.Image")));
            this.barDockControlBottom.CausesValidation = false;
            // 
            // barDockControlLeft
            // 
            resources.ApplyResources(this.barDockControlLeft, "barDockControlLeft");
            this.barDockControlLeft.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("barDockControlLeft.Appearance.GradientMode")));
            this.barDockControlLeft.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("barDockControlLeft.Appearance.Image")));
            this.barDockControlLeft.CausesValidation = false;
            // 
            // barDockControlRight
            // 
            resources.ApplyResources(this.barDockControlRight, "barDockControlRight");
            this.barDockControlRight.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("barDockControlRight.Appearance.GradientMode")));
            this.barDockControlRight.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("barDockControlRight.Appearance.Image")));
            this.barDockControlRight.CausesValidation = false;
            // 
            // imageCollection
            // 
            this.imageCollection.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection.ImageStream")));
            this.imageCollection.Images.SetKeyName(0, "ico-reset-clock.png");
            this.imageCollection.Images.SetKeyName(1, "on.ico");
            this.imageCollection.Images.SetKeyName(2, "off.ico");
            // 
            // barStaticItem1
            // 
            resources.ApplyResources(this.barStaticItem1, "barStaticItem1");
            this.barStaticItem1.AutoSize = DevExpress.XtraBars.BarStaticItemSize.None;
            this.barStaticItem1.Id = 10;
            this.barStaticItem1.Name = "barStaticItem1";
            this.barStaticItem1.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // barStaticItem2
            // 
            resources.ApplyResources(this.barStaticItem2, "barStaticItem2");
            this.barStaticItem2.AutoSize = DevExpress.XtraBars.BarStaticItemSize.None;
            this.barStaticItem2.Id = 12;
            this.barStaticItem2.Name = "barStaticItem2";
            this.barStaticItem2.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // barStaticItem3
            // 
            resources.ApplyResources(this.barStaticItem3, "barStaticItem3");
            this.barStaticItem3.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.barStaticItem3.Id = 13;
            this.barStaticItem3.Name = "barStaticItem3";
            this.barStaticItem3.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barStaticItemOutputsValue
            // 
            resources.ApplyResources(this.barStaticItemOutputsValue, "barStaticItemOutputsValue");
            this.barStaticItemOutputsValue.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.barStaticItemOutputsValue.Id = 14;
            this.barStaticItemOutputsValue.Name = "barStaticItemOutputsValue";
            this.barStaticItemOutputsValue.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // timer
            // 
            this.timer.Interval = 500;
            this.timer.Tick += new System.EventHandler(this.Timer_Tick);
            // 
            // labelControlOutput
            // 
            resources.ApplyResources(this.labelControlOutput, "labelControlOutput");
            this.labelControlOutput.Name = "labelControlOutput";
            // 
            // labelControlInput
            // 
            resources.ApplyResources(this.labelControlInput, "labelControlInput");
            this.labelControlInput.Name = "labelControlInput";
            // 
            // pictureEditOut1
            // 
            resources.ApplyResources(this.pictureEditOut1, "pictureEditOut1");
            this.pictureEditOut1.EditValue = global::De.Selmerex.SMC5D.Properties.Resources.off;
            this.pictureEditOut1.MenuManager = this.barManager;
            this.pictureEditOut1.Name = "pictureEditOut1";
            this.pictureEditOut1.Properties.AccessibleDescription = resources.GetString("pictureEditOut1.Properties.AccessibleDescription");
            this.pictureEditOut1.Properties.AccessibleName = resources.GetString("pictureEditOut1.Properties.AccessibleName");
            // 
            // pictureEditOut2
            // 
            resources.ApplyResources(this.pictureEditOut2, "pictureEditOut2");
            this.pictureEditOut2.EditValue = global::De.Selmerex.SMC5D.Properties.Resources.off;
            this.pictureEditOut2.MenuManager = this.barManager;
            this.pictureEditOut2.Name = "pictureEditOut2";
            this.pictureEditOut2.Properties.AccessibleDescription = resources.GetString("pictureEditOut2.Properties.AccessibleDescription");
            this.pictureEditOut2.Properties.AccessibleName = resources.GetString("pictureEditOut2.Properties.AccessibleName");
            // 
            // pictureEditOut3
            // 
            resources.ApplyResources(this.pictureEditOut3, "pictureEditOut3");
            this.pictureEditOut3.EditValue = global::De.Selmerex.SMC5D.Properties.Resources.off;
            this.pictureEditOut3.MenuManager = this.barManager;
            this.pictureEditOut3.Name = "pictureEditOut3";
            this.pictureEditOut3.Properties.AccessibleDescription = resources.GetString("pictureEditOut3.Properties.AccessibleDescription");
            this.pictureEditOut3.Properties.AccessibleName = resources.GetString("pictureEditOut3.Properties.AccessibleName");
            // 
            // pictureEditOut4
            // 
            resources.ApplyResources(this.pictureEditOut4, "pictureEditOut4");
            this.pictureEditOut4.EditValue = global::De.Selmerex.SMC5D.Properties.Resources.off;
            this.pictureEditOut4.MenuManager = this.barManager;
            this.pictureEditOut4.Name = "pictureEditOut4";
            this.pictureEditOut4.Properties.AccessibleDescription = resources.GetString("pictureEditOut4.Properties.AccessibleDescription");
            this.pictureEditOut4.Properties.AccessibleName = resources.GetString("pictureEditOut4.Properties.AccessibleName");
            // 
            // pictureEditOut5
            // 
            resources.ApplyResources(this.pictureEditOut5, "pictureEditOut5");
            this.pictureEditOut5.EditValue = global::De.Selmerex.SMC5D.Properties.Resources.off;
            this.pictureEditOut5.MenuManager = this.barManager;
            this.pictureEditOut5.Name = "pictureEditOut5";
            this.pictureEditOut5.Properties.AccessibleDescription = resources.GetString("pictureEditOut5.Properties.AccessibleDescription");
            this.pictureEditOut5.Properties.AccessibleName = resources.GetString("pictureEditOut5.Properties.AccessibleName");
            // 
            // pictureEditOut6
            // 
            resources.ApplyResources(this.pictureEditOut6, "pictureEditOut6");
            this.pictureEditOut6.EditValue = global::De.Selmerex.SMC5D.Properties.Resources.off;
            this.pictureEditOut6.MenuManager = this.barManager;
            this.pictureEditOut6.Name = "pictureEditOut6";
            this.pictureEditOut6.Properties.AccessibleDescription = resources.GetString("pictureEditOut6.Properties.AccessibleDescription");
            this.pictureEditOut6.Properties.AccessibleName = resources.GetString("pictureEditOut6.Properties.AccessibleName");
            // 
            // pictureEditOut7
            // 
            resources.ApplyResources(this.pictureEditOut7, "pictureEditOut7");
            this.pictureEditOut7.EditValue = global::De.Selmerex.SMC5D.Properties.Resources.off;
            this.pictureEditOut7.MenuManager = this.barManager;
            this.pictureEditOut7.Name = "pictureEditOut7";
            this.pictureEditOut7.Properties.AccessibleDescription = resources.GetString("pictureEditOut7.Properties.AccessibleDescription");
            this.pictureEditOut7.Properties.AccessibleName = resources.GetString("pictureEditOut7.Properties.AccessibleName");
            // 
            // pictureEditOut8
            // 
            resources.ApplyResources(this.pictureEditOut8, "pictureEditOut8");
            this.pictureEditOut8.EditValue = global::De.Selmerex.SMC5D.Properties.Resources.off;
            this.pictureEditOut8.MenuManager = this.barManager;
            this.pictureEditOut8.Name = "pictureEditOut8";
            this.pictureEditOut8.Properties.AccessibleDescription = resources.GetString("pictureEditOut8.Properties.AccessibleDescription");
            this.pictureEditOut8.Properties.AccessibleName = resources.GetString("pictureEditOut8.Properties.AccessibleName");
            // 
            // pictureEditOut9
            // 
            resources.ApplyResources(this.pictureEditOut9, "pictureEditOut9");
            this.pictureEditOut9.EditValue = global::De.Selmerex.SMC5D.Properties.Resources.off;
            this.pictureEditOut9.MenuManager = this.barManager;
            this.pictureEditOut9.Name = "pictureEditOut9";
            this.pictureEditOut9.Properties.AccessibleDescription = resources.GetString("pictureEditOut9.Properties.AccessibleDescription");
            this.pictureEditOut9.Properties.AccessibleName = resources.GetString("pictureEditOut9.Properties.AccessibleName");
            // 
            // pictureEditOut10
            // 
            resources.ApplyResources(this.pictureEditOut10, "pictureEditOut10");
            this.pictureEditOut10.EditValue = global::De.Selmerex.SMC5D.Properties.Resources.off;
            this.pictureEditOut10.MenuManager = this.barManager;
            this.pictureEditOut10.Name = "pictureEditOut10";
            this.pictureEditOut10.Properties.AccessibleDescription = resources.GetString("pictureEditOut10.Properties.AccessibleDescription");
            this.pictureEditOut10.Properties.AccessibleName = resources.GetString("pictureEditOut10.Properties.AccessibleName");
            // 
            // pictureEditOut11
            // 
            resources.ApplyResources(this.pictureEditOut11, "pictureEditOut11");
            this.pictureEditOut11.EditValue = global::De.Selmerex.SMC5D.Properties.Resources.off;
            this.pictureEditOut11.MenuManager = this.barManager;
            this.pictureEditOut11.Name = "pictureEditOut11";
            this.pictureEditOut11.Properties.AccessibleDescription = resources.GetString("pictureEditOut11.Properties.AccessibleDescription");
            this.pictureEditOut11.Properties.AccessibleName = resources.GetString("pictureEditOut11.Properties.AccessibleName");
            // 
            // pictureEditOut12
            // 
            resources.ApplyResources(this.pictureEditOut12, "pictureEditOut12");
            this.pictureEditOut12.EditValue = global::De.Selmerex.SMC5D.Properties.Resources.off;
            this.pictureEditOut12.MenuManager = this.barManager;
            this.pictureEditOut12.Name = "pictureEditOut12";
            this.pictureEditOut12.Properties.AccessibleDescription = resources.GetString("pictureEditOut12.Properties.AccessibleDescription");
            this.pictureEditOut12.Properties.AccessibleName = resources.GetString("pictureEditOut12.Properties.AccessibleName");
            // 
            // pictureEditOut13
            // 
            resources.ApplyResources(this.pictureEditOut13, "pictureEditOut13");
            this.pictureEditOut13.EditValue = global::De.Selmerex.SMC5D.Properties.Resources.off;
            this.pictureEditOut13.MenuManager = this.barManager;
            this.pictureEditOut13.Name = "pictureEditOut13";
            this.pictureEditOut13.Properties.AccessibleDescription = resources.GetString("pictureEditOut13.Properties.AccessibleDescription");
            this.pictureEditOut13.Properties.AccessibleName = resources.GetString("pictureEditOut13.Properties.AccessibleName");
            // 
            // pictureEditOut14
            // 
            resources.ApplyResources(this.pictureEditOut14, "pictureEditOut14");
            this.pictureEditOut14.EditValue = global::De.Selmerex.SMC5D.Properties.Resources.off;
            this.pictureEditOut14.MenuManager = this.barManager;
            this.pictureEditOut14.Name = "pictureEditOut14";
            this.pictureEditOut14.Properties.AccessibleDescription = resources.GetString("pictureEditOut14.Properties.AccessibleDescription");
            this.pictureEditOut14.Properties.AccessibleName = resources.GetString("pictureEditOut14.Properties.AccessibleName");
            // 
            // pictureEditOut15
            // 
            resources.ApplyResources(this.pictureEditOut15, "pictureEditOut15");
            this.pictureEditOut15.EditValue = global::De.Selmerex.SMC5D.Properties.Resources.off;
            this.pictureEditOut15.MenuManager = this.barManager;
            this.pictureEditOut15.Name = "pictureEditOut15";
            this.pictureEditOut15.Properties.AccessibleDescription = resources.GetString("pictureEditOut15.Properties.AccessibleDescription");
            this.pictureEditOut15.Properties.AccessibleName = resources.GetString("pictureEditOut15.Properties.AccessibleName");
            // 
            // pictureEditOut16
            // 
            resources.ApplyResources(this.pictureEditOut16, "pictureEditOut16");
            this.pictureEditOut16.EditValue = global::De.Selmerex.SMC5D.Properties.Resources.off;
            this.pictureEditOut16.MenuManager = this.barManager;
            this.pictureEditOut16.Name = "pictureEditOut16";
            this.pictureEditOut16.Properties.AccessibleDescription = resources.GetString("pictureEditOut16.Properties.AccessibleDescription");
            this.pictureEditOut16.Properties.AccessibleName = resources.GetString("pictureEditOut16.Properties.AccessibleName");
            // 
            // pictureEditOut17
            // 
            resources.ApplyResources(this.pictureEditOut17, "pictureEditOut17");
            this.pictureEditOut17.EditValue = global::De.Selmerex.SMC5D.Properties.Resources.off;
            this.pictureEditOut17.MenuManager = this.barManager;
            this.pictureEditOut17.Name = "pictureEditOut17";
            this.pictureEditOut17.Properties.AccessibleDescription = resources.GetString("pictureEditOut17.Properties.AccessibleDescription");
            this.pictureEditOut17.Properties.AccessibleName = resources.GetString("pictureEditOut17.Properties.AccessibleName");
            // 
            // pictureEditOut18
            // 
            resources.ApplyResources(this.pictureEditOut18, "pictureEditOut18");
            this.pictureEditOut18.EditValue = global::De.Selmerex.SMC5D.Properties.Resources.off;
            this.pictureEditOut18.MenuManager = this.barManager;
            this.pictureEditOut18.Name = "pictureEditOut18";
            this.pictureEditOut18.Properties.AccessibleDescription = resources.GetString("pictureEditOut18.Properties.AccessibleDescription");
            this.pictureEditOut18.Properties.AccessibleName = resources.GetString("pictureEditOut18.Properties.AccessibleName");
            // 
            // pictureEditOut19
            // 
            resources.ApplyResources(this.pictureEditOut19, "pictureEditOut19");
            this.pictureEditOut19.EditValue = global::De.Selmerex.SMC5D.Properties.Resources.off;
            this.pictureEditOut19.MenuManager = this.barManager;
            this.pictureEditOut19.Name = "pictureEditOut19";
            this.pictureEditOut19.Properties.AccessibleDescription = resources.GetString("pictureEditOut19.Properties.AccessibleDescription");
            this.pictureEditOut19.Properties.AccessibleName = resources.GetString("pictureEditOut19.Properties.AccessibleName");
            // 
            // pictureEditOut20
            // 
            resources.ApplyResources(this.pictureEditOut20, "pictureEditOut20");
            this.pictureEditOut20.EditValue = global::De.Selmerex.SMC5D.Properties.Resources.off;
            this.pictureEditOut20.MenuManager = this.barManager;
            this.pictureEditOut20.Name = "pictureEditOut20";
            this.pictureEditOut20.Properties.AccessibleDescription = resources.GetString("pictureEditOut20.Properties.AccessibleDescription");
            this.pictureEditOut20.Properties.AccessibleName = resources.GetString("pictureEditOut20.Properties.AccessibleName");
            // 
            // pictureEditOut21
            // 
            resources.ApplyResources(this.pictureEditOut21, "pictureEditOut21");
            this.pictureEditOut21.EditValue = global::De.Selmerex.SMC5D.Properties.Resources.off;
            this.pictureEditOut21.MenuManager = this.barManager;
            this.pictureEditOut21.Name = "pictureEditOut21";
            this.pictureEditOut21.Properties.AccessibleDescription = resources.GetString("pictureEditOut21.Properties.AccessibleDescription");
            this.pictureEditOut21.Properties.AccessibleName = resources.GetString("pictureEditOut21.Properties.AccessibleName");
            // 
            // pictureEditOut22
            // 
            resources.ApplyResources(this.pictureEditOut22, "pictureEditOut22");
            this.pictureEditOut22.EditValue = global::De.Selmerex.SMC5D.Properties.Resources.off;
            this.pictureEditOut22.MenuManager = this.barManager;
            this.pictureEditOut22.Name = "pictureEditOut22";
            this.pictureEditOut22.Properties.AccessibleDescription = resources.GetString("pictureEditOut22.Properties.AccessibleDescription");
            this.pictureEditOut22.Properties.AccessibleName = resources.GetString("pictureEditOut22.Properties.AccessibleName");
            // 
            // pictureEditOut23
            // 
            resources.ApplyResources(this.pictureEditOut23, "pictureEditOut23");
            this.pictureEditOut23.EditValue = global::De.Selmerex.SMC5D.Properties.Resources.off;
            this.pictureEditOut23.MenuManager = this.barManager;
            this.pictureEditOut23.Name = "pictureEditOut23";
            this.pictureEditOut23.Properties.AccessibleDescription = resources.GetString("pictureEditOut23.Properties.AccessibleDescription");
            this.pictureEditOut23.Properties.AccessibleName = resources.GetString("pictureEditOut23.Properties.AccessibleName");
            // 
            // pictureEditOut24
            // 
            resources.ApplyResources(this.pictureEditOut24, "pictureEditOut24");
            this.pictureEditOut24.EditValue = global::De.Selmerex.SMC5D.Properties.Resources.off;
            this.pictureEditOut24.MenuManager = this.barManager;
            this.pictureEditOut24.Name = "pictureEditOut24";
            this.pictureEditOut24.Properties.AccessibleDescription = resources.GetString("pictureEditOut24.Properties.AccessibleDescription");
            this.pictureEditOut24.Properties.AccessibleName = resources.GetString("pictureEditOut24.Properties.AccessibleName");
            // 
            // labelControl1
            // 
            resources.ApplyResources(this.labelControl1, "labelControl1");
            this.labelControl1.Name = "labelControl1";
            // 
            // labelControl2
            // 
            resources.ApplyResources(this.labelControl2, "labelControl2");
            this.labelControl2.Name = "labelControl2";
            // 
            // labelControl3
            // 
            resources.ApplyResources(this.labelControl3, "labelControl3");
            this.labelControl3.Name = "labelControl3";
            // 
            // labelControl4
            // 
            resources.ApplyResources(this.labelControl4, "labelControl4");
            this.labelControl4.Name = "labelControl4";
            // 
            // labelControl5
            // 
            resources.ApplyResources(this.labelControl5, "labelControl5");
            this.labelControl5.Name = "labelControl5";
            // 
            // labelControl6
            // 
            resources.ApplyResources(this.labelControl6, "labelControl6");
            this.labelControl6.Name = "labelControl6";
            // 
            // labelControl7
            // 
            resources.ApplyResources(this.labelControl7, "labelControl7");
            this.labelControl7.Name = "labelControl7";
            // 
            // labelControl8
            // 
            resources.ApplyResources(this.labelControl8, "labelControl8");
            this.labelControl8.Name = "labelControl8";
            // 
            // labelControl9
            // 
            resources.ApplyResources(this.labelControl9, "labelControl9");
            this.labelControl9.Name = "labelControl9";
            // 
            // pictureEditInput24
            // 
            resources.ApplyResources(this.pictureEditInput24, "pictureEditInput24");
            this.pictureEditInput24.EditValue = global::De.Selmerex.SMC5D.Properties.Resources.off;
            this.pictureEditInput24.MenuManager = this.barManager;
            this.pictureEditInput24.Name = "pictureEditInput24";
            this.pictureEditInput24.Properties.AccessibleDescription = resources.GetString("pictureEditInput24.Properties.AccessibleDescription");
            this.pictureEditInput24.Properties.AccessibleName = resources.GetString("pictureEditInput24.Properties.AccessibleName");
            // 
            // pictureEditInput23
            // 
            resources.ApplyResources(this.pictureEditInput23, "pictureEditInput23");
            this.pictureEditInput23.EditValue = global::De.Selmerex.SMC5D.Properties.Resources.off;
            this.pictureEditInput23.MenuManager = this.barManager;
            this.pictureEditInput23.Name = "pictureEditInput23";
            this.pictureEditInput23.Properties.AccessibleDescription = resources.GetString("pictureEditInput23.Properties.AccessibleDescription");
            this.pictureEditInput23.Properties.AccessibleName = resources.GetString("pictureEditInput23.Properties.AccessibleName");
            // 
            // pictureEditInput22
            // 
            resources.ApplyResources(this.pictureEditInput22, "pictureEditInput22");
            this.pictureEditInput22.EditValue = global::De.Selmerex.SMC5D.Properties.Resources.off;
            this.pictureEditInput22.MenuManager = this.barManager;
            this.pictureEditInput22.Name = "pictureEditInput22";
            this.pictureEditInput22.Properties.AccessibleDescription = resources.GetString("pictureEditInput22.Properties.AccessibleDescription");
            this.pictureEditInput22.Properties.AccessibleName = resources.GetString("pictureEditInput22.Properties.AccessibleName");
            // 
            // pictureEditInput21
            // 
            resources.ApplyResources(this.pictureEditInput21, "pictureEditInput21");
            this.pictureEditInput21.EditValue = global::De.Selmerex.SMC5D.Properties.Resources.off;
            this.pictureEditInput21.MenuManager = this.barManager;
            this.pictureEditInput21.Name = "pictureEditInput21";
            this.pictureEditInput21.Properties.AccessibleDescription = resources.GetString("pictureEditInput21.Properties.AccessibleDescription");
            this.pictureEditInput21.Properties.AccessibleName = resources.GetString("pictureEditInput21.Properties.AccessibleName");
            // 
            // pictureEditInput20
            // 
            resources.ApplyResources(this.pictureEditInput20, "pictureEditInput20");
            this.pictureEditInput20.EditValue = global::De.Selmerex.SMC5D.Properties.Resources.off;
            this.pictureEditInput20.MenuManager = this.barManager;
            this.pictureEditInput20.Name = "pictureEditInput20";
            this.pictureEditInput20.Properties.AccessibleDescription = resources.GetString("pictureEditInput20.Properties.AccessibleDescription");
            this.pictureEditInput20.Properties.AccessibleName = resources.GetString("pictureEditInput20.Properties.AccessibleName");
            // 
            // pictureEditInput19
            // 
            resources.ApplyResources(this.pictureEditInput19, "pictureEditInput19");
            this.pictureEditInput19.EditValue = global::De.Selmerex.SMC5D.Properties.Resources.off;
            this.pictureEditInput19.MenuManager = this.barManager;
            this.pictureEditInput19.Name = "pictureEditInput19";
            this.pictureEditInput19.Properties.AccessibleDescription = resources.GetString("pictureEditInput19.Properties.AccessibleDescription");
            this.pictureEditInput19.Properties.AccessibleName = resources.GetString("pictureEditInput19.Properties.AccessibleName");
            // 
            // pictureEditInput18
            // 
            resources.ApplyResources(this.pictureEditInput18, "pictureEditInput18");
            this.pictureEditInput18.EditValue = global::De.Selmerex.SMC5D.Properties.Resources.off;
            this.pictureEditInput18.MenuManager = this.barManager;
            this.pictureEditInput18.Name = "pictureEditInput18";
            this.pictureEditInput18.Properties.AccessibleDescription = resources.GetString("pictureEditInput18.Properties.AccessibleDescription");
            this.pictureEditInput18.Properties.AccessibleName = resources.GetString("pictureEditInput18.Properties.AccessibleName");
            // 
            // pictureEditInput17
            // 
            resources.ApplyResources(this.pictureEditInput17, "pictureEditInput17");
            this.pictureEditInput17.EditValue = global::De.Selmerex.SMC5D.Properties.Resources.off;
            this.pictureEditInput17.MenuManager = this.barManager;
            this.pictureEditInput17.Name = "pictureEditInput17";
            this.pictureEditInput17.Properties.AccessibleDescription = resources.GetString("pictureEditInput17.Properties.AccessibleDescription");
            this.pictureEditInput17.Properties.AccessibleName = resources.GetString("pictureEditInput17.Properties.AccessibleName");
            // 
            // pictureEditInput16
            // 
            resources.ApplyResources(this.pictureEditInput16, "pictureEditInput16");
            this.pictureEditInput16.EditValue = global::De.Selmerex.SMC5D.Properties.Resources.off;
            this.pictureEditInput16.MenuManager = this.barManager;
            this.pictureEditInput16.Name = "pictureEditInput16";
            this.pictureEditInput16.Properties.AccessibleDescription = resources.GetString("pictureEditInput16.Properties.AccessibleDescription");
            this.pictureEditInput16.Properties.AccessibleName = resources.GetString("pictureEditInput16.Properties.AccessibleName");
            // 
            // pictureEditInput15
            // 
            resources.ApplyResources(this.pictureEditInput15, "pictureEditInput15");
            this.pictureEditInput15.EditValue = global::De.Selmerex.SMC5D.Properties.Resources.off;
            this.pictureEditInput15.MenuManager = this.barManager;
            this.pictureEditInput15.Name = "pictureEditInput15";
            this.pictureEditInput15.Properties.AccessibleDescription = resources.GetString("pictureEditInput15.Properties.AccessibleDescription");
            this.pictureEditInput15.Properties.AccessibleName = resources.GetString("pictureEditInput15.Properties.AccessibleName");
            // 
            // pictureEditInput14
            // 
            resources.ApplyResources(this.pictureEditInput14, "pictureEditInput14");
            this.pictureEditInput14.EditValue = global::De.Selmerex.SMC5D.Properties.Resources.off;
            this.pictureEditInput14.MenuManager = this.barManager;
            this.pictureEditInput14.Name = "pictureEditInput14";
            this.pictureEditInput14.Properties.AccessibleDescription = resources.GetString("pictureEditInput14.Properties.AccessibleDescription");
            this.pictureEditInput14.Properties.AccessibleName = resources.GetString("pictureEditInput14.Properties.AccessibleName");
            // 
            // pictureEditInput13
            // 
            resources.ApplyResources(this.pictureEditInput13, "pictureEditInput13");
            this.pictureEditInput13.EditValue = global::De.Selmerex.SMC5D.Properties.Resources.off;
            this.pictureEditInput13.MenuManager = this.barManager;
            this.pictureEditInput13.Name = "pictureEditInput13";
            this.pictureEditInput13.Properties.AccessibleDescription = resources.GetString("pictureEditInput13.Properties.AccessibleDescription");
            this.pictureEditInput13.Properties.AccessibleName = resources.GetString("pictureEditInput13.Properties.AccessibleName");
            // 
            // pictureEditInput12
            // 
            resources.ApplyResources(this.pictureEditInput12, "pictureEditInput12");
            this.pictureEditInput12.EditValue = global::De.Selmerex.SMC5D.Properties.Resources.off;
            this.pictureEditInput12.MenuManager = this.barManager;
            this.pictureEditInput12.Name = "pictureEditInput12";
            this.pictureEditInput12.Properties.AccessibleDescription = resources.GetString("pictureEditInput12.Properties.AccessibleDescription");
            this.pictureEditInput12.Properties.AccessibleName = resources.GetString("pictureEditInput12.Properties.AccessibleName");
            // 
            // pictureEditInput11
            // 
            resources.ApplyResources(this.pictureEditInput11, "pictureEditInput11");
            this.pictureEditInput11.EditValue = global::De.Selmerex.SMC5D.Properties.Resources.off;
            this.pictureEditInput11.MenuManager = this.barManager;
            this.pictureEditInput11.Name = "pictureEditInput11";
            this.pictureEditInput11.Properties.AccessibleDescription = resources.GetString("pictureEditInput11.Properties.AccessibleDescription");
            this.pictureEditInput11.Properties.AccessibleName = resources.GetString("pictureEditInput11.Properties.AccessibleName");
            // 
            // pictureEditInput10
            // 
            resources.ApplyResources(this.pictureEditInput10, "pictureEditInput10");
            this.pictureEditInput10.EditValue = global::De.Selmerex.SMC5D.Properties.Resources.off;
            this.pictureEditInput10.MenuManager = this.barManager;
            this.pictureEditInput10.Name = "pictureEditInput10";
            this.pictureEditInput10.Properties.AccessibleDescription = resources.GetString("pictureEditInput10.Properties.AccessibleDescription");
            this.pictureEditInput10.Properties.AccessibleName = resources.GetString("pictureEditInput10.Properties.AccessibleName");
            // 
            // pictureEditInput9
            // 
            resources.ApplyResources(this.pictureEditInput9, "pictureEditInput9");
            this.pictureEditInput9.EditValue = global::De.Selmerex.SMC5D.Properties.Resources.off;
            this.pictureEditInput9.MenuManager = this.barManager;
            this.pictureEditInput9.Name = "pictureEditInput9";
            this.pictureEditInput9.Properties.AccessibleDescription = resources.GetString("pictureEditInput9.Properties.AccessibleDescription");
            this.pictureEditInput9.Properties.AccessibleName = resources.GetString("pictureEditInput9.Properties.AccessibleName");
            // 
            // pictureEditInput8
            // 
            resources.ApplyResources(this.pictureEditInput8, "pictureEditInput8");
            this.pictureEditInput8.EditValue = global::De.Selmerex.SMC5D.Properties.Resources.off;
            this.pictureEditInput8.MenuManager = this.barManager;
            this.pictureEditInput8.Name = "pictureEditInput8";
            this.pictureEditInput8.Properties.AccessibleDescription = resources.GetString("pictureEditInput8.Properties.AccessibleDescription");
            this.pictureEditInput8.Properties.AccessibleName = resources.GetString("pictureEditInput8.Properties.AccessibleName");
            // 
            // pictureEditInput7
            // 
            resources.ApplyResources(this.pictureEditInput7, "pictureEditInput7");
            this.pictureEditInput7.EditValue = global::De.Selmerex.SMC5D.Properties.Resources.off;
            this.pictureEditInput7.MenuManager = this.barManager;
            this.pictureEditInput7.Name = "pictureEditInput7";
            this.pictureEditInput7.Properties.AccessibleDescription = resources.GetString("pictureEditInput7.Properties.AccessibleDescription");
            this.pictureEditInput7.Properties.AccessibleName = resources.GetString("pictureEditInput7.Properties.AccessibleName");
            // 
            // pictureEditInput6
            // 
            resources.ApplyResources(this.pictureEditInput6, "pictureEditInput6");
            this.pictureEditInput6.EditValue = global::De.Selmerex.SMC5D.Properties.Resources.off;
            this.pictureEditInput6.MenuManager = this.barManager;
            this.pictureEditInput6.Name = "pictureEditInput6";
            this.pictureEditInput6.Properties.AccessibleDescription = resources.GetString("pictureEditInput6.Properties.AccessibleDescription");
            this.pictureEditInput6.Properties.AccessibleName = resources.GetString("pictureEditInput6.Properties.AccessibleName");
            // 
            // pictureEditInput5
            // 
            resources.ApplyResources(this.pictureEditInput5, "pictureEditInput5");
            this.pictureEditInput5.EditValue = global::De.Selmerex.SMC5D.Properties.Resources.off;
            this.pictureEditInput5.MenuManager = this.barManager;
            this.pictureEditInput5.Name = "pictureEditInput5";
            this.pictureEditInput5.Properties.AccessibleDescription = resources.GetString("pictureEditInput5.Properties.AccessibleDescription");
            this.pictureEditInput5.Properties.AccessibleName = resources.GetString("pictureEditInput5.Properties.AccessibleName");
            // 
            // pictureEditInput4
            // 
            resources.ApplyResources(this.pictureEditInput4, "pictureEditInput4");
            this.pictureEditInput4.EditValue = global::De.Selmerex.SMC5D.Properties.Resources.off;
            this.pictureEditInput4.MenuManager = this.barManager;
            this.pictureEditInput4.Name = "pictureEditInput4";
            this.pictureEditInput4.Properties.AccessibleDescription = resources.GetString("pictureEditInput4.Properties.AccessibleDescription");
            this.pictureEditInput4.Properties.AccessibleName = resources.GetString("pictureEditInput4.Properties.AccessibleName");
            // 
            // pictureEditInput3
            // 
            resources.ApplyResources(this.pictureEditInput3, "pictureEditInput3");
            this.pictureEditInput3.EditValue = global::De.Selmerex.SMC5D.Properties.Resources.off;
            this.pictureEditInput3.MenuManager = this.barManager;
            this.pictureEditInput3.Name = "pictureEditInput3";
            this.pictureEditInput3.Properties.AccessibleDescription = resources.GetString("pictureEditInput3.Properties.AccessibleDescription");
            this.pictureEditInput3.Properties.AccessibleName = resources.GetString("pictureEditInput3.Properties.AccessibleName");
            // 
            // pictureEditInput2
            // 
            resources.ApplyResources(this.pictureEditInput2, "pictureEditInput2");
            this.pictureEditInput2.EditValue = global::De.Selmerex.SMC5D.Properties.Resources.off;
            this.pictureEditInput2.MenuManager = this.barManager;
            this.pictureEditInput2.Name = "pictureEditInput2";
            this.pictureEditInput2.Properties.AccessibleDescription = resources.GetString("pictureEditInput2.Properties.AccessibleDescription");
            this.pictureEditInput2.Properties.AccessibleName = resources.GetString("pictureEditInput2.Properties.AccessibleName");
            // 
            // pictureEditInput1
            // 
            resources.ApplyResources(this.pictureEditInput1, "pictureEditInput1");
            this.pictureEditInput1.EditValue = global::De.Selmerex.SMC5D.Properties.Resources.off;
            this.pictureEditInput1.MenuManager = this.barManager;
            this.pictureEditInput1.Name = "pictureEditInput1";
            this.pictureEditInput1.Properties.AccessibleDescription = resources.GetString("pictureEditInput1.Properties.AccessibleDescription");
            this.pictureEditInput1.Properties.AccessibleName = resources.GetString("pictureEditInput1.Properties.AccessibleName");
            // 
            // labelControl10
            // 
            resources.ApplyResources(this.labelControl10, "labelControl10");
            this.labelControl10.Name = "labelControl10";
            // 
            // labelControl11
            // 
            resources.ApplyResources(this.labelControl11, "labelControl11");
            this.labelControl11.Name = "labelControl11";
            // 
            // labelControl12
            // 
            resources.ApplyResources(this.labelControl12, "labelControl12");
            this.labelControl12.Name = "labelControl12";
            // 
            // labelControl13
            // 
            resources.ApplyResources(this.labelControl13, "labelControl13");
            this.labelControl13.Name = "labelControl13";
            // 
            // labelControl14
            // 
            resources.ApplyResources(this.labelControl14, "labelControl14");
            this.labelControl14.Name = "labelControl14";
            // 
            // labelControl15
            // 
            resources.ApplyResources(this.labelControl15, "labelControl15");
            this.labelControl15.Name = "labelControl15";
            // 
            // labelControl16
            // 
            resources.ApplyResources(this.labelControl16, "labelControl16");
            this.labelControl16.Name = "labelControl16";
            // 
            // labelControl17
            // 
            resources.ApplyResources(this.labelControl17, "labelControl17");
            this.labelControl17.Name = "labelControl17";
            // 
            // labelControl18
            // 
            resources.ApplyResources(this.labelControl18, "labelControl18");
            this.labelControl18.Name = "labelControl18";
            // 
            // labelControl20
            // 
            resources.ApplyResources(this.labelControl20, "labelControl20");
            this.labelControl20.Name = "labelControl20";
            // 
            // labelControl21
            // 
            resources.ApplyResources(this.labelControl21, "labelControl21");
            this.labelControl21.Name = "labelControl21";
            // 
            // labelControl22
            // 
            resources.ApplyResources(this.labelControl22, "labelControl22");
            this.labelControl22.Name = "labelControl22";
            // 
            // labelControl23
            // 
            resources.ApplyResources(this.labelControl23, "labelControl23");
            this.labelControl23.Name = "labelControl23";
            // 
            // labelControl24
            // 
            resources.ApplyResources(this.labelControl24, "labelControl24");
            this.labelControl24.Name = "labelControl24";
            // 
            // labelControl25
            // 
            resources.ApplyResources(this.labelControl25, "labelControl25");
            this.labelControl25.Name = "labelControl25";
            // 
            // barStaticItem5
            // 
            resources.ApplyResources(this.barStaticItem5, "barStaticItem5");
            this.barStaticItem5.AutoSize = DevExpress.XtraBars.BarStaticItemSize.None;
            this.barStaticItem5.Border = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.barStaticItem5.Id = 3;
            this.barStaticItem5.Name = "barStaticItem5";
            this.barStaticItem5.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // DlgConnectorInfo
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.labelControl20);
            this.Controls.Add(this.labelControl21);
            this.Controls.Add(this.labelControl22);
            this.Controls.Add(this.labelControl23);
            this.Controls.Add(this.labelControl24);
            this.Controls.Add(this.labelControl25);
            this.Controls.Add(this.labelControl10);
            this.Controls.Add(this.labelControl11);
            this.Controls.Add(this.labelControl12);
            this.Controls.Add(this.labelControl13);
            this.Controls.Add(this.labelControl14);
            this.Controls.Add(this.labelControl15);
            this.Controls.Add(this.labelControl16);
            this.Controls.Add(this.labelControl17);
            this.Controls.Add(this.labelControl18);
            this.Controls.Add(this.pictureEditInput24);
            this.Controls.Add(this.pictureEditInput23);
            this.Controls.Add(this.pictureEditInput22);
            this.Controls.Add(this.pictureEditInput21);
            this.Controls.Add(this.pictureEditInput20);
            this.Controls.Add(this.pictureEditInput19);
            this.Controls.Add(this.pictureEditInput18);
            this.Controls.Add(this.pictureEditInput17);
            this.Controls.Add(this.pictureEditInput16);
            this.Controls.Add(this.pictureEditInput15);
            this.Controls.Add(this.pictureEditInput14);
            this.Controls.Add(this.pictureEditInput13);
            this.Controls.Add(this.pictureEditInput12);
            this.Controls.Add(this.pictureEditInput11);
            this.Controls.Add(this.pictureEditInput10);
            this.Controls.Add(this.pictureEditInput9);
            this.Controls.Add(this.pictureEditInput8);
            this.Controls.Add(this.pictureEditInput7);
            this.Controls.Add(this.pictureEditInput6);
            this.Controls.Add(this.pictureEditInput5);
            this.Controls.Add(this.pictureEditInput4);
            this.Controls.Add(this.pictureEditInput3);
            this.Controls.Add(this.pictureEditInput2);
            this.Controls.Add(this.pictureEditInput1);
            this.Controls.Add(this.labelControl9);
            this.Controls.Add(this.labelControl8);
            this.Controls.Add(this.labelControl7);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.pictureEditOut24);
            this.Controls.Add(this.pictureEditOut23);
            this.Controls.Add(this.pictureEditOut22);
            this.Controls.Add(this.pictureEditOut21);
            this.Controls.Add(this.pictureEditOut20);
            this.Controls.Add(this.pictureEditOut19);
            this.Controls.Add(this.pictureEditOut18);
            this.Controls.Add(this.pictureEditOut17);
            this.Controls.Add(this.pictureEditOut16);
            this.Controls.Add(this.pictureEditOut15);
            this.Controls.Add(this.pictureEditOut14);
            this.Controls.Add(this.pictureEditOut13);
            this.Controls.Add(this.pictureEditOut12);
            this.Controls.Add(this.pictureEditOut11);
            this.Controls.Add(this.pictureEditOut10);
            this.Controls.Add(this.pictureEditOut9);
            this.Controls.Add(this.pictureEditOut8);
            this.Controls.Add(this.pictureEditOut7);
            this.Controls.Add(this.pictureEditOut6);
            this.Controls.Add(this.pictureEditOut5);
            this.Controls.Add(this.pictureEditOut4);
            this.Controls.Add(this.pictureEditOut3);
            this.Controls.Add(this.pictureEditOut2);
            this.Controls.Add(this.pictureEditOut1);
            this.Controls.Add(this.labelControlInput);
            this.Controls.Add(this.labelControlOutput);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DlgConnectorInfo";
            this.ShowInTaskbar = false;
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEditOut1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEditOut2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEditOut3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEditOut4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEditOut5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEditOut6.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEditOut7.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEditOut8.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEditOut9.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEditOut10.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEditOut11.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEditOut12.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEditOut13.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEditOut14.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEditOut15.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEditOut16.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEditOut17.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEditOut18.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEditOut19.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEditOut20.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEditOut21.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEditOut22.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEditOut23.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEditOut24.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEditInput24.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEditInput23.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEditInput22.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEditInput21.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEditInput20.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEditInput19.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEditInput18.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEditInput17.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEditInput16.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEditInput15.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEditInput14.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEditInput13.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEditInput12.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEditInput11.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEditInput10.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEditInput9.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEditInput8.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEditInput7.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEditInput6.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEditInput5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEditInput4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEditInput3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEditInput2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEditInput1.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private DevExpress.XtraBars.BarManager barManager;
        private DevExpress.XtraBars.Bar bar3;
        private DevExpress.XtraBars.BarStaticItem barStaticItemTwText;
        private DevExpress.XtraBars.BarStaticItem barStaticItemTotalWorkTime;
        private DevExpress.XtraBars.BarStaticItem barStaticItemIwText;
        private DevExpress.XtraBars.BarStaticItem barStaticItemInspectionWorkTime;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private System.Windows.Forms.Timer timer;
        private DevExpress.XtraBars.BarStaticItem barStaticItem2;
        private DevExpress.XtraBars.BarStaticItem barStaticItem1;
        private DevExpress.XtraBars.BarStaticItem barStaticItemOutputsValue;
        private DevExpress.XtraBars.BarStaticItem barStaticItem3;
        private DevExpress.XtraBars.BarButtonItem barButtonItemReset;
        private DevExpress.Utils.ImageCollection imageCollection;
        private DevExpress.XtraEditors.PictureEdit pictureEditOut1;
        private DevExpress.XtraEditors.LabelControl labelControlInput;
        private DevExpress.XtraEditors.LabelControl labelControlOutput;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.PictureEdit pictureEditOut24;
        private DevExpress.XtraEditors.PictureEdit pictureEditOut23;
        private DevExpress.XtraEditors.PictureEdit pictureEditOut22;
        private DevExpress.XtraEditors.PictureEdit pictureEditOut21;
        private DevExpress.XtraEditors.PictureEdit pictureEditOut20;
        private DevExpress.XtraEditors.PictureEdit pictureEditOut19;
        private DevExpress.XtraEditors.PictureEdit pictureEditOut18;
        private DevExpress.XtraEditors.PictureEdit pictureEditOut17;
        private DevExpress.XtraEditors.PictureEdit pictureEditOut16;
        private DevExpress.XtraEditors.PictureEdit pictureEditOut15;
        private DevExpress.XtraEditors.PictureEdit pictureEditOut14;
        private DevExpress.XtraEditors.PictureEdit pictureEditOut13;
        private DevExpress.XtraEditors.PictureEdit pictureEditOut12;
        private DevExpress.XtraEditors.PictureEdit pictureEditOut11;
        private DevExpress.XtraEditors.PictureEdit pictureEditOut10;
        private DevExpress.XtraEditors.PictureEdit pictureEditOut9;
        private DevExpress.XtraEditors.PictureEdit pictureEditOut8;
        private DevExpress.XtraEditors.PictureEdit pictureEditOut7;
        private DevExpress.XtraEditors.PictureEdit pictureEditOut6;
        private DevExpress.XtraEditors.PictureEdit pictureEditOut5;
        private DevExpress.XtraEditors.PictureEdit pictureEditOut4;
        private DevExpress.XtraEditors.PictureEdit pictureEditOut3;
        private DevExpress.XtraEditors.PictureEdit pictureEditOut2;
        private DevExpress.XtraEditors.PictureEdit pictureEditInput24;
        private DevExpress.XtraEditors.PictureEdit pictureEditInput23;
        private DevExpress.XtraEditors.PictureEdit pictureEditInput22;
        private DevExpress.XtraEditors.PictureEdit pictureEditInput21;
        private DevExpress.XtraEditors.PictureEdit pictureEditInput20;
        private DevExpress.XtraEditors.PictureEdit pictureEditInput19;
        private DevExpress.XtraEditors.PictureEdit pictureEditInput18;
        private DevExpress.XtraEditors.PictureEdit pictureEditInput17;
        private DevExpress.XtraEditors.PictureEdit pictureEditInput16;
        private DevExpress.XtraEditors.PictureEdit pictureEditInput15;
        private DevExpress.XtraEditors.PictureEdit pictureEditInput14;
        private DevExpress.XtraEditors.PictureEdit pictureEditInput13;
        private DevExpress.XtraEditors.PictureEdit pictureEditInput12;
        private DevExpress.XtraEditors.PictureEdit pictureEditInput11;
        private DevExpress.XtraEditors.PictureEdit pictureEditInput10;
        private DevExpress.XtraEditors.PictureEdit pictureEditInput9;
        private DevExpress.XtraEditors.PictureEdit pictureEditInput8;
        private DevExpress.XtraEditors.PictureEdit pictureEditInput7;
        private DevExpress.XtraEditors.PictureEdit pictureEditInput6;
        private DevExpress.XtraEditors.PictureEdit pictureEditInput5;
        private DevExpress.XtraEditors.PictureEdit pictureEditInput4;
        private DevExpress.XtraEditors.PictureEdit pictureEditInput3;
        private DevExpress.XtraEditors.PictureEdit pictureEditInput2;
        private DevExpress.XtraEditors.PictureEdit pictureEditInput1;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private DevExpress.XtraEditors.LabelControl labelControl18;
        private DevExpress.XtraEditors.LabelControl labelControl20;
        private DevExpress.XtraEditors.LabelControl labelControl21;
        private DevExpress.XtraEditors.LabelControl labelControl22;
        private DevExpress.XtraEditors.LabelControl labelControl23;
        private DevExpress.XtraEditors.LabelControl labelControl24;
        private DevExpress.XtraEditors.LabelControl labelControl25;
        private DevExpress.XtraBars.BarStaticItem barStaticItem5;
    }
}
