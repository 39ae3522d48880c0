namespace De.Selmerex.SMC5D.Dialogs.Settings
{
    partial class Pins
    {
        #region Vom Komponenten-Designer generierter Code

        /// <summary> 
        /// Erforderliche Methode für die Designerunterstützung. 
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Pins));
            this.checkBoxElectricInvert = new DevExpress.XtraEditors.CheckEdit();
            this.checkBoxAReferenceSwitchInvert = new DevExpress.XtraEditors.CheckEdit();
            this.checkBoxZReferenceSwitchInvert = new DevExpress.XtraEditors.CheckEdit();
            this.checkBoxYReferenceSwitchInvert = new DevExpress.XtraEditors.CheckEdit();
            this.checkBoxXReferenceSwitchInvert = new DevExpress.XtraEditors.CheckEdit();
            this.checkBoxADriveDirectionInvert = new DevExpress.XtraEditors.CheckEdit();
            this.checkBoxZDriveDirectionInvert = new DevExpress.XtraEditors.CheckEdit();
            this.checkBoxYDriveDirectionInvert = new DevExpress.XtraEditors.CheckEdit();
            this.checkBoxXDriveDirectionInvert = new DevExpress.XtraEditors.CheckEdit();
            this.checkBoxAReferenceDriveDirectionInvert = new DevExpress.XtraEditors.CheckEdit();
            this.checkBoxZReferenceDriveDirectionInvert = new DevExpress.XtraEditors.CheckEdit();
            this.checkBoxYReferenceDriveDirectionInvert = new DevExpress.XtraEditors.CheckEdit();
            this.checkBoxXReferenceDriveDirectionInvert = new DevExpress.XtraEditors.CheckEdit();
            this.groupControlReferencSwitchInvert = new DevExpress.XtraEditors.GroupControl();
            this.checkBoxBReferenceSwitchInvert = new DevExpress.XtraEditors.CheckEdit();
            this.simpleButtonReferenceAssist = new DevExpress.XtraEditors.SimpleButton();
            this.groupControlReferenceMoveDirection = new DevExpress.XtraEditors.GroupControl();
            this.checkEditBReferenceDriveDirectionInvert = new DevExpress.XtraEditors.CheckEdit();
            this.groupControlMoveDirection = new DevExpress.XtraEditors.GroupControl();
            this.checkEditBDriveDirectionInvert = new DevExpress.XtraEditors.CheckEdit();
            this.groupControlInputReferenceMove = new DevExpress.XtraEditors.GroupControl();
            this.checkEditX2Y2Inver = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxEditPinNumberX2Y2 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControlNumberB = new DevExpress.XtraEditors.LabelControl();
            this.labelControlNumberA = new DevExpress.XtraEditors.LabelControl();
            this.labelControlNumberZ = new DevExpress.XtraEditors.LabelControl();
            this.labelControlNumberY = new DevExpress.XtraEditors.LabelControl();
            this.labelControlNumberX = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxEditPinNumberB = new DevExpress.XtraEditors.ComboBoxEdit();
            this.comboBoxEditPinNumberA = new DevExpress.XtraEditors.ComboBoxEdit();
            this.comboBoxEditPinNumberZ = new DevExpress.XtraEditors.ComboBoxEdit();
            this.comboBoxEditPinNumberY = new DevExpress.XtraEditors.ComboBoxEdit();
            this.comboBoxEditPinNumberX = new DevExpress.XtraEditors.ComboBoxEdit();
            this.groupControlMotorCurrent = new DevExpress.XtraEditors.GroupControl();
            this.labelControlTime = new DevExpress.XtraEditors.LabelControl();
            this.spinEditMotorCurrentTime = new DevExpress.XtraEditors.SpinEdit();
            this.labelMS = new System.Windows.Forms.Label();
            this.labelControllabelLimitingMotorCurrent = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxEditLimitingMotorCurrent = new DevExpress.XtraEditors.ComboBoxEdit();
            this.groupControlReferenceMoveSequence = new DevExpress.XtraEditors.GroupControl();
            this.checkEditRefXY = new DevExpress.XtraEditors.CheckEdit();
            this.radioGroupReferenceSequence = new DevExpress.XtraEditors.RadioGroup();
            this.groupControlCon2 = new DevExpress.XtraEditors.GroupControl();
            this.checkEditOut4 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditOut3 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditOut2 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditOut1 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditTact = new DevExpress.XtraEditors.CheckEdit();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.checkEditOut24 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditOut23 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditOut22 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditOut21 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditOut20 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditOut19 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditOut18 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditOut17 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditOut16 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditOut15 = new DevExpress.XtraEditors.CheckEdit();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.checkEditOut14 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditOut13 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditOut12 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditOut11 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditOut10 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditOut9 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditOut8 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditOut7 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditOut6 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditOut5 = new DevExpress.XtraEditors.CheckEdit();
            this.groupControlTact = new DevExpress.XtraEditors.GroupControl();
            this.groupControlZHeightForZeroPointMeasure = new DevExpress.XtraEditors.GroupControl();
            this.comboBoxEditMeasureZAutomaticallyPin = new DevExpress.XtraEditors.ComboBoxEdit();
            this.checkBoxMeasureZAutomaticallyPinInvert = new DevExpress.XtraEditors.CheckEdit();
            this.labelControlZHeightForZeroPoint = new DevExpress.XtraEditors.LabelControl();
            this.groupControlMaterialHeightSensor = new DevExpress.XtraEditors.GroupControl();
            this.labelControlMaterialHeightSensor = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxEditScanAreaPin = new DevExpress.XtraEditors.ComboBoxEdit();
            this.checkBoxScanAreaInvert = new DevExpress.XtraEditors.CheckEdit();
            this.groupControlToolLengthSensor = new DevExpress.XtraEditors.GroupControl();
            this.comboBoxEditMeasureToolPin = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControlToolLengthSensor = new DevExpress.XtraEditors.LabelControl();
            this.checkBoxMeasurePinInvert = new DevExpress.XtraEditors.CheckEdit();
            this.groupControlPump = new DevExpress.XtraEditors.GroupControl();
            this.labelControlPumpPinNumber = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxEditPumpPinNumber = new DevExpress.XtraEditors.ComboBoxEdit();
            this.groupControlSpindle = new DevExpress.XtraEditors.GroupControl();
            this.comboBoxEditSpindlePinNumber = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControlSpindlePinNumber = new DevExpress.XtraEditors.LabelControl();
            this.groupControlClampingDevice = new DevExpress.XtraEditors.GroupControl();
            this.checkEditClampingDeviceOnOff = new DevExpress.XtraEditors.CheckEdit();
            this.comboBoxEditClampingDevicePinNumber = new DevExpress.XtraEditors.ComboBoxEdit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxElectricInvert.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxAReferenceSwitchInvert.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxZReferenceSwitchInvert.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxYReferenceSwitchInvert.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxXReferenceSwitchInvert.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxADriveDirectionInvert.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxZDriveDirectionInvert.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxYDriveDirectionInvert.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxXDriveDirectionInvert.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxAReferenceDriveDirectionInvert.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxZReferenceDriveDirectionInvert.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxYReferenceDriveDirectionInvert.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxXReferenceDriveDirectionInvert.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlReferencSwitchInvert)).BeginInit();
            this.groupControlReferencSwitchInvert.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxBReferenceSwitchInvert.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlReferenceMoveDirection)).BeginInit();
            this.groupControlReferenceMoveDirection.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditBReferenceDriveDirectionInvert.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlMoveDirection)).BeginInit();
            this.groupControlMoveDirection.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditBDriveDirectionInvert.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlInputReferenceMove)).BeginInit();
            this.groupControlInputReferenceMove.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditX2Y2Inver.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditPinNumberX2Y2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditPinNumberB.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditPinNumberA.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditPinNumberZ.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditPinNumberY.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditPinNumberX.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlMotorCurrent)).BeginInit();
            this.groupControlMotorCurrent.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditMotorCurrentTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditLimitingMotorCurrent.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlReferenceMoveSequence)).BeginInit();
            this.groupControlReferenceMoveSequence.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditRefXY.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupReferenceSequence.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlCon2)).BeginInit();
            this.groupControlCon2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditOut4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditOut3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditOut2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditOut1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditTact.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditOut24.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditOut23.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditOut22.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditOut21.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditOut20.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditOut19.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditOut18.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditOut17.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditOut16.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditOut15.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditOut14.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditOut13.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditOut12.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditOut11.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditOut10.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditOut9.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditOut8.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditOut7.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditOut6.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditOut5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlTact)).BeginInit();
            this.groupControlTact.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlZHeightForZeroPointMeasure)).BeginInit();
            this.groupControlZHeightForZeroPointMeasure.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditMeasureZAutomaticallyPin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxMeasureZAutomaticallyPinInvert.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlMaterialHeightSensor)).BeginInit();
            this.groupControlMaterialHeightSensor.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditScanAreaPin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxScanAreaInvert.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlToolLengthSensor)).BeginInit();
            this.groupControlToolLengthSensor.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditMeasureToolPin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxMeasurePinInvert.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlPump)).BeginInit();
            this.groupControlPump.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditPumpPinNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlSpindle)).BeginInit();
            this.groupControlSpindle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditSpindlePinNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlClampingDevice)).BeginInit();
            this.groupControlClampingDevice.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditClampingDeviceOnOff.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditClampingDevicePinNumber.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // checkBoxElectricInvert
            // 
            resources.ApplyResources(this.checkBoxElectricInvert, "checkBoxElectricInvert");
            this.checkBoxElectricInvert.Name = "checkBoxElectricInvert";
            this.checkBoxElectricInvert.Properties.AccessibleDescription = resources.GetString("checkBoxElectricInvert.Properties.AccessibleDescription");
            this.checkBoxElectricInvert.Properties.AccessibleName = resources.GetString("checkBoxElectricInvert.Properties.AccessibleName");
            ((DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit)(this.checkBoxElectricInvert.Properties)).AutoHeight = ((bool)(resources.GetObject("checkBoxElectricInvert.Properties.AutoHeight")));
            this.checkBoxElectricInvert.Properties.Caption = resources.GetString("checkBoxElectricInvert.Properties.Caption");
            this.checkBoxElectricInvert.Properties.DisplayValueChecked = resources.GetString("checkBoxElectricInvert.Properties.DisplayValueChecked");
            this.checkBoxElectricInvert.Properties.DisplayValueGrayed = resources.GetString("checkBoxElectricInvert.Properties.DisplayValueGrayed");
            this.checkBoxElectricInvert.Properties.DisplayValueUnchecked = resources.GetString("checkBoxElectricInvert.Properties.DisplayValueUnchecked");
            // 
            // checkBoxAReferenceSwitchInvert
            // 
            resources.ApplyResources(this.checkBoxAReferenceSwitchInvert, "checkBoxAReferenceSwitchInvert");
            this.checkBoxAReferenceSwitchInvert.Name = "checkBoxAReferenceSwitchInvert";
            this.checkBoxAReferenceSwitchInvert.Properties.AccessibleDescription = resources.GetString("checkBoxAReferenceSwitchInvert.Properties.AccessibleDescription");
            this.checkBoxAReferenceSwitchInvert.Properties.AccessibleName = resources.GetString("checkBoxAReferenceSwitchInvert.Properties.AccessibleName");
            ((DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit)(this.checkBoxAReferenceSwitchInvert.Properties)).AutoHeight = ((bool)(resources.GetObject("checkBoxAReferenceSwitchInvert.Properties.AutoHeight")));
            this.checkBoxAReferenceSwitchInvert.Properties.Caption = resources.GetString("checkBoxAReferenceSwitchInvert.Properties.Caption");
            this.checkBoxAReferenceSwitchInvert.Properties.DisplayValueChecked = resources.GetString("checkBoxAReferenceSwitchInvert.Properties.DisplayValueChecked");
            this.checkBoxAReferenceSwitchInvert.Properties.DisplayValueGrayed = resources.GetString("checkBoxAReferenceSwitchInvert.Properties.DisplayValueGrayed");
            this.checkBoxAReferenceSwitchInvert.Properties.DisplayValueUnchecked = resources.GetString("checkBoxAReferenceSwitchInvert.Properties.DisplayValueUnchecked");
            // 
            // checkBoxZReferenceSwitchInvert
            // 
            resources.ApplyResources(this.checkBoxZReferenceSwitchInvert, "checkBoxZReferenceSwitchInvert");
            this.checkBoxZReferenceSwitchInvert.Name = "checkBoxZReferenceSwitchInvert";
            this.checkBoxZReferenceSwitchInvert.Properties.AccessibleDescription = resources.GetString("checkBoxZReferenceSwitchInvert.Properties.AccessibleDescription");
            this.checkBoxZReferenceSwitchInvert.Properties.AccessibleName = resources.GetString("checkBoxZReferenceSwitchInvert.Properties.AccessibleName");
            ((DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit)(this.checkBoxZReferenceSwitchInvert.Properties)).AutoHeight = ((bool)(resources.GetObject("checkBoxZReferenceSwitchInvert.Properties.AutoHeight")));
            this.checkBoxZReferenceSwitchInvert.Properties.Caption = resources.GetString("checkBoxZReferenceSwitchInvert.Properties.Caption");
            this.checkBoxZReferenceSwitchInvert.Properties.DisplayValueChecked = resources.GetString("checkBoxZReferenceSwitchInvert.Properties.DisplayValueChecked");
            this.checkBoxZReferenceSwitchInvert.Properties.DisplayValueGrayed = resources.GetString("checkBoxZReferenceSwitchInvert.Properties.DisplayValueGrayed");
            this.checkBoxZReferenceSwitchInvert.Properties.DisplayValueUnchecked = resources.GetString("checkBoxZReferenceSwitchInvert.Properties.DisplayValueUnchecked");
            // 
            // checkBoxYReferenceSwitchInvert
            // 
            resources.ApplyResources(this.checkBoxYReferenceSwitchInvert, "checkBoxYReferenceSwitchInvert");
            this.checkBoxYReferenceSwitchInvert.Name = "checkBoxYReferenceSwitchInvert";
            this.checkBoxYReferenceSwitchInvert.Properties.AccessibleDescription = resources.GetString("checkBoxYReferenceSwitchInvert.Properties.AccessibleDescription");
            this.checkBoxYReferenceSwitchInvert.Properties.AccessibleName = resources.GetString("checkBoxYReferenceSwitchInvert.Properties.AccessibleName");
            ((DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit)(this.checkBoxYReferenceSwitchInvert.Properties)).AutoHeight = ((bool)(resources.GetObject("checkBoxYReferenceSwitchInvert.Properties.AutoHeight")));
            this.checkBoxYReferenceSwitchInvert.Properties.Caption = resources.GetString("checkBoxYReferenceSwitchInvert.Properties.Caption");
            this.checkBoxYReferenceSwitchInvert.Properties.DisplayValueChecked = resources.GetString("checkBoxYReferenceSwitchInvert.Properties.DisplayValueChecked");
            this.checkBoxYReferenceSwitchInvert.Properties.DisplayValueGrayed = resources.GetString("checkBoxYReferenceSwitchInvert.Properties.DisplayValueGrayed");
            this.checkBoxYReferenceSwitchInvert.Properties.DisplayValueUnchecked = resources.GetString("checkBoxYReferenceSwitchInvert.Properties.DisplayValueUnchecked");
            // 
            // checkBoxXReferenceSwitchInvert
            // 
            resources.ApplyResources(this.checkBoxXReferenceSwitchInvert, "checkBoxXReferenceSwitchInvert");
            this.checkBoxXReferenceSwitchInvert.Name = "checkBoxXReferenceSwitchInvert";
            this.checkBoxXReferenceSwitchInvert.Properties.AccessibleDescription = resources.GetString("checkBoxXReferenceSwitchInvert.Properties.AccessibleDescription");
            this.checkBoxXReferenceSwitchInvert.Properties.AccessibleName = resources.GetString("checkBoxXReferenceSwitchInvert.Properties.AccessibleName");
            ((DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit)(this.checkBoxXReferenceSwitchInvert.Properties)).AutoHeight = ((bool)(resources.GetObject("checkBoxXReferenceSwitchInvert.Properties.AutoHeight")));
            this.checkBoxXReferenceSwitchInvert.Properties.Caption = resources.GetString("checkBoxXReferenceSwitchInvert.Properties.Caption");
            this.checkBoxXReferenceSwitchInvert.Properties.DisplayValueChecked = resources.GetString("checkBoxXReferenceSwitchInvert.Properties.DisplayValueChecked");
            this.checkBoxXReferenceSwitchInvert.Properties.DisplayValueGrayed = resources.GetString("checkBoxXReferenceSwitchInvert.Properties.DisplayValueGrayed");
            this.checkBoxXReferenceSwitchInvert.Properties.DisplayValueUnchecked = resources.GetString("checkBoxXReferenceSwitchInvert.Properties.DisplayValueUnchecked");
            // 
            // checkBoxADriveDirectionInvert
            // 
            resources.ApplyResources(this.checkBoxADriveDirectionInvert, "checkBoxADriveDirectionInvert");
            this.checkBoxADriveDirectionInvert.Name = "checkBoxADriveDirectionInvert";
            this.checkBoxADriveDirectionInvert.Properties.AccessibleDescription = resources.GetString("checkBoxADriveDirectionInvert.Properties.AccessibleDescription");
            this.checkBoxADriveDirectionInvert.Properties.AccessibleName = resources.GetString("checkBoxADriveDirectionInvert.Properties.AccessibleName");
            ((DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit)(this.checkBoxADriveDirectionInvert.Properties)).AutoHeight = ((bool)(resources.GetObject("checkBoxADriveDirectionInvert.Properties.AutoHeight")));
            this.checkBoxADriveDirectionInvert.Properties.Caption = resources.GetString("checkBoxADriveDirectionInvert.Properties.Caption");
            this.checkBoxADriveDirectionInvert.Properties.DisplayValueChecked = resources.GetString("checkBoxADriveDirectionInvert.Properties.DisplayValueChecked");
            this.checkBoxADriveDirectionInvert.Properties.DisplayValueGrayed = resources.GetString("checkBoxADriveDirectionInvert.Properties.DisplayValueGrayed");
            this.checkBoxADriveDirectionInvert.Properties.DisplayValueUnchecked = resources.GetString("checkBoxADriveDirectionInvert.Properties.DisplayValueUnchecked");
            // 
            // checkBoxZDriveDirectionInvert
            // 
            resources.ApplyResources(this.checkBoxZDriveDirectionInvert, "checkBoxZDriveDirectionInvert");
            this.checkBoxZDriveDirectionInvert.Name = "checkBoxZDriveDirectionInvert";
            this.checkBoxZDriveDirectionInvert.Properties.AccessibleDescription = resources.GetString("checkBoxZDriveDirectionInvert.Properties.AccessibleDescription");
            this.checkBoxZDriveDirectionInvert.Properties.AccessibleName = resources.GetString("checkBoxZDriveDirectionInvert.Properties.AccessibleName");
            ((DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit)(this.checkBoxZDriveDirectionInvert.Properties)).AutoHeight = ((bool)(resources.GetObject("checkBoxZDriveDirectionInvert.Properties.AutoHeight")));
            this.checkBoxZDriveDirectionInvert.Properties.Caption = resources.GetString("checkBoxZDriveDirectionInvert.Properties.Caption");
            this.checkBoxZDriveDirectionInvert.Properties.DisplayValueChecked = resources.GetString("checkBoxZDriveDirectionInvert.Properties.DisplayValueChecked");
            this.checkBoxZDriveDirectionInvert.Properties.DisplayValueGrayed = resources.GetString("checkBoxZDriveDirectionInvert.Properties.DisplayValueGrayed");
            this.checkBoxZDriveDirectionInvert.Properties.DisplayValueUnchecked = resources.GetString("checkBoxZDriveDirectionInvert.Properties.DisplayValueUnchecked");
            // 
            // checkBoxYDriveDirectionInvert
            // 
            resources.ApplyResources(this.checkBoxYDriveDirectionInvert, "checkBoxYDriveDirectionInvert");
            this.checkBoxYDriveDirectionInvert.Name = "checkBoxYDriveDirectionInvert";
            this.checkBoxYDriveDirectionInvert.Properties.AccessibleDescription = resources.GetString("checkBoxYDriveDirectionInvert.Properties.AccessibleDescription");
            this.checkBoxYDriveDirectionInvert.Properties.AccessibleName = resources.GetString("checkBoxYDriveDirectionInvert.Properties.AccessibleName");
            ((DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit)(this.checkBoxYDriveDirectionInvert.Properties)).AutoHeight = ((bool)(resources.GetObject("checkBoxYDriveDirectionInvert.Properties.AutoHeight")));
            this.checkBoxYDriveDirectionInvert.Properties.Caption = resources.GetString("checkBoxYDriveDirectionInvert.Properties.Caption");
            this.checkBoxYDriveDirectionInvert.Properties.DisplayValueChecked = resources.GetString("checkBoxYDriveDirectionInvert.Properties.DisplayValueChecked");
            this.checkBoxYDriveDirectionInvert.Properties.DisplayValueGrayed = resources.GetString("checkBoxYDriveDirectionInvert.Properties.DisplayValueGrayed");
            this.checkBoxYDriveDirectionInvert.Properties.DisplayValueUnchecked = resources.GetString("checkBoxYDriveDirectionInvert.Properties.DisplayValueUnchecked");
            // 
            // checkBoxXDriveDirectionInvert
            // 
            resources.ApplyResources(this.checkBoxXDriveDirectionInvert, "checkBoxXDriveDirectionInvert");
            this.checkBoxXDriveDirectionInvert.Name = "checkBoxXDriveDirectionInvert";
            this.checkBoxXDriveDirectionInvert.Properties.AccessibleDescription = resources.GetString("checkBoxXDriveDirectionInvert.Properties.AccessibleDescription");
            this.checkBoxXDriveDirectionInvert.Properties.AccessibleName = resources.GetString("checkBoxXDriveDirectionInvert.Properties.AccessibleName");
            ((DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit)(this.checkBoxXDriveDirectionInvert.Properties)).AutoHeight = ((bool)(resources.GetObject("checkBoxXDriveDirectionInvert.Properties.AutoHeight")));
            this.checkBoxXDriveDirectionInvert.Properties.Caption = resources.GetString("checkBoxXDriveDirectionInvert.Properties.Caption");
            this.checkBoxXDriveDirectionInvert.Properties.DisplayValueChecked = resources.GetString("checkBoxXDriveDirectionInvert.Properties.DisplayValueChecked");
            this.checkBoxXDriveDirectionInvert.Properties.DisplayValueGrayed = resources.GetString("checkBoxXDriveDirectionInvert.Properties.DisplayValueGrayed");
            this.checkBoxXDriveDirectionInvert.Properties.DisplayValueUnchecked = resources.GetString("checkBoxXDriveDirectionInvert.Properties.DisplayValueUnchecked");
            // 
            // checkBoxAReferenceDriveDirectionInvert
            // 
            resources.ApplyResources(this.checkBoxAReferenceDriveDirectionInvert, "checkBoxAReferenceDriveDirectionInvert");
            this.checkBoxAReferenceDriveDirectionInvert.Name = "checkBoxAReferenceDriveDirectionInvert";
            this.checkBoxAReferenceDriveDirectionInvert.Properties.AccessibleDescription = resources.GetString("checkBoxAReferenceDriveDirectionInvert.Properties.AccessibleDescription");
            this.checkBoxAReferenceDriveDirectionInvert.Properties.AccessibleName = resources.GetString("checkBoxAReferenceDriveDirectionInvert.Properties.AccessibleName");
            ((DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit)(this.checkBoxAReferenceDriveDirectionInvert.Properties)).AutoHeight = ((bool)(resources.GetObject("checkBoxAReferenceDriveDirectionInvert.Properties.AutoHeight")));
            this.checkBoxAReferenceDriveDirectionInvert.Properties.Caption = resources.GetString("checkBoxAReferenceDriveDirectionInvert.Properties.Caption");
            this.checkBoxAReferenceDriveDirectionInvert.Properties.DisplayValueChecked = resources.GetString("checkBoxAReferenceDriveDirectionInvert.Properties.DisplayValueChecked");
            this.checkBoxAReferenceDriveDirectionInvert.Properties.DisplayValueGrayed = resources.GetString("checkBoxAReferenceDriveDirectionInvert.Properties.DisplayValueGrayed");
            this.checkBoxAReferenceDriveDirectionInvert.Properties.DisplayValueUnchecked = resources.GetString("checkBoxAReferenceDriveDirectionInvert.Properties.DisplayValueUnchecked");
            // 
            // checkBoxZReferenceDriveDirectionInvert
            // 
            resources.ApplyResources(this.checkBoxZReferenceDriveDirectionInvert, "checkBoxZReferenceDriveDirectionInvert");
            this.checkBoxZReferenceDriveDirectionInvert.Name = "checkBoxZReferenceDriveDirectionInvert";
            this.checkBoxZReferenceDriveDirectionInvert.Properties.AccessibleDescription = resources.GetString("checkBoxZReferenceDriveDirectionInvert.Properties.AccessibleDescription");
            this.checkBoxZReferenceDriveDirectionInvert.Properties.AccessibleName = resources.GetString("checkBoxZReferenceDriveDirectionInvert.Properties.AccessibleName");
            ((DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit)(this.checkBoxZReferenceDriveDirectionInvert.Properties)).AutoHeight = ((bool)(resources.GetObject("checkBoxZReferenceDriveDirectionInvert.Properties.AutoHeight")));
            this.checkBoxZReferenceDriveDirectionInvert.Properties.Caption = resources.GetString("checkBoxZReferenceDriveDirectionInvert.Properties.Caption");
            this.checkBoxZReferenceDriveDirectionInvert.Properties.DisplayValueChecked = resources.GetString("checkBoxZReferenceDriveDirectionInvert.Properties.DisplayValueChecked");
            this.checkBoxZReferenceDriveDirectionInvert.Properties.DisplayValueGrayed = resources.GetString("checkBoxZReferenceDriveDirectionInvert.Properties.DisplayValueGrayed");
            this.checkBoxZReferenceDriveDirectionInvert.Properties.DisplayValueUnchecked = resources.GetString("checkBoxZReferenceDriveDirectionInvert.Properties.DisplayValueUnchecked");
            // 
            // checkBoxYReferenceDriveDirectionInvert
            // 
            resources.ApplyResources(this.checkBoxYReferenceDriveDirectionInvert, "checkBoxYReferenceDriveDirectionInvert");
            this.checkBoxYReferenceDriveDirectionInvert.Name = "checkBoxYReferenceDriveDirectionInvert";
            this.checkBoxYReferenceDriveDirectionInvert.Properties.AccessibleDescription = resources.GetString("checkBoxYReferenceDriveDirectionInvert.Properties.AccessibleDescription");
            this.checkBoxYReferenceDriveDirectionInvert.Properties.AccessibleName = resources.GetString("checkBoxYReferenceDriveDirectionInvert.Properties.AccessibleName");
            ((DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit)(this.checkBoxYReferenceDriveDirectionInvert.Properties)).AutoHeight = ((bool)(resources.GetObject("checkBoxYReferenceDriveDirectionInvert.Properties.AutoHeight")));
            this.checkBoxYReferenceDriveDirectionInvert.Properties.Caption = resources.GetString("checkBoxYReferenceDriveDirectionInvert.Properties.Caption");
            this.checkBoxYReferenceDriveDirectionInvert.Properties.DisplayValueChecked = resources.GetString("checkBoxYReferenceDriveDirectionInvert.Properties.DisplayValueChecked");
            this.checkBoxYReferenceDriveDirectionInvert.Properties.DisplayValueGrayed = resources.GetString("checkBoxYReferenceDriveDirectionInvert.Properties.DisplayValueGrayed");
            this.checkBoxYReferenceDriveDirectionInvert.Properties.DisplayValueUnchecked = resources.GetString("checkBoxYReferenceDriveDirectionInvert.Properties.DisplayValueUnchecked");
            // 
            // checkBoxXReferenceDriveDirectionInvert
            // 
            resources.ApplyResources(this.checkBoxXReferenceDriveDirectionInvert, "checkBoxXReferenceDriveDirectionInvert");
            this.checkBoxXReferenceDriveDirectionInvert.Name = "checkBoxXReferenceDriveDirectionInvert";
            this.checkBoxXReferenceDriveDirectionInvert.Properties.AccessibleDescription = resources.GetString("checkBoxXReferenceDriveDirectionInvert.Properties.AccessibleDescription");
            this.checkBoxXReferenceDriveDirectionInvert.Properties.AccessibleName = resources.GetString("checkBoxXReferenceDriveDirectionInvert.Properties.AccessibleName");
            ((DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit)(this.checkBoxXReferenceDriveDirectionInvert.Properties)).AutoHeight = ((bool)(resources.GetObject("checkBoxXReferenceDriveDirectionInvert.Properties.AutoHeight")));
            this.checkBoxXReferenceDriveDirectionInvert.Properties.Caption = resources.GetString("checkBoxXReferenceDriveDirectionInvert.Properties.Caption");
            this.checkBoxXReferenceDriveDirectionInvert.Properties.DisplayValueChecked = resources.GetString("checkBoxXReferenceDriveDirectionInvert.Properties.DisplayValueChecked");
            this.checkBoxXReferenceDriveDirectionInvert.Properties.DisplayValueGrayed = resources.GetString("checkBoxXReferenceDriveDirectionInvert.Properties.DisplayValueGrayed");
            this.checkBoxXReferenceDriveDirectionInvert.Properties.DisplayValueUnchecked = resources.GetString("checkBoxXReferenceDriveDirectionInvert.Properties.DisplayValueUnchecked");
            // 
            // groupControlReferencSwitchInvert
            // 
            resources.ApplyResources(this.groupControlReferencSwitchInvert, "groupControlReferencSwitchInvert");
            this.groupControlReferencSwitchInvert.Controls.Add(this.checkBoxBReferenceSwitchInvert);
            this.groupControlReferencSwitchInvert.Controls.Add(this.simpleButtonReferenceAssist);
            this.groupControlReferencSwitchInvert.Controls.Add(this.checkBoxXReferenceSwitchInvert);
            this.groupControlReferencSwitchInvert.Controls.Add(this.checkBoxAReferenceSwitchInvert);
            this.groupControlReferencSwitchInvert.Controls.Add(this.checkBoxYReferenceSwitchInvert);
            this.groupControlReferencSwitchInvert.Controls.Add(this.checkBoxZReferenceSwitchInvert);
            this.groupControlReferencSwitchInvert.Name = "groupControlReferencSwitchInvert";
            // 
            // checkBoxBReferenceSwitchInvert
            // 
            resources.ApplyResources(this.checkBoxBReferenceSwitchInvert, "checkBoxBReferenceSwitchInvert");
            this.checkBoxBReferenceSwitchInvert.Name = "checkBoxBReferenceSwitchInvert";
            this.checkBoxBReferenceSwitchInvert.Properties.AccessibleDescription = resources.GetString("checkBoxBReferenceSwitchInvert.Properties.AccessibleDescription");
            this.checkBoxBReferenceSwitchInvert.Properties.AccessibleName = resources.GetString("checkBoxBReferenceSwitchInvert.Properties.AccessibleName");
            ((DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit)(this.checkBoxBReferenceSwitchInvert.Properties)).AutoHeight = ((bool)(resources.GetObject("checkBoxBReferenceSwitchInvert.Properties.AutoHeight")));
            this.checkBoxBReferenceSwitchInvert.Properties.Caption = resources.GetString("checkBoxBReferenceSwitchInvert.Properties.Caption");
            this.checkBoxBReferenceSwitchInvert.Properties.DisplayValueChecked = resources.GetString("checkBoxBReferenceSwitchInvert.Properties.DisplayValueChecked");
            this.checkBoxBReferenceSwitchInvert.Properties.DisplayValueGrayed = resources.GetString("checkBoxBReferenceSwitchInvert.Properties.DisplayValueGrayed");
            this.checkBoxBReferenceSwitchInvert.Properties.DisplayValueUnchecked = resources.GetString("checkBoxBReferenceSwitchInvert.Properties.DisplayValueUnchecked");
            // 
            // simpleButtonReferenceAssist
            // 
            resources.ApplyResources(this.simpleButtonReferenceAssist, "simpleButtonReferenceAssist");
            this.simpleButtonReferenceAssist.Name = "simpleButtonReferenceAssist";
            this.simpleButtonReferenceAssist.Click += new System.EventHandler(this.simpleButtonReferenceAssist_Click);
            // 
            // groupControlReferenceMoveDirection
            // 
            resources.ApplyResources(this.groupControlReferenceMoveDirection, "groupControlReferenceMoveDirection");
            this.groupControlReferenceMoveDirection.Controls.Add(this.checkEditBReferenceDriveDirectionInvert);
            this.groupControlReferenceMoveDirection.Controls.Add(this.checkBoxAReferenceDriveDirectionInvert);
            this.groupControlReferenceMoveDirection.Controls.Add(this.checkBoxXReferenceDriveDirectionInvert);
            this.groupControlReferenceMoveDirection.Controls.Add(this.checkBoxYReferenceDriveDirectionInvert);
            this.groupControlReferenceMoveDirection.Controls.Add(this.checkBoxZReferenceDriveDirectionInvert);
            this.groupControlReferenceMoveDirection.Name = "groupControlReferenceMoveDirection";
            // 
            // checkEditBReferenceDriveDirectionInvert
            // 
            resources.ApplyResources(this.checkEditBReferenceDriveDirectionInvert, "checkEditBReferenceDriveDirectionInvert");
            this.checkEditBReferenceDriveDirectionInvert.Name = "checkEditBReferenceDriveDirectionInvert";
            this.checkEditBReferenceDriveDirectionInvert.Properties.AccessibleDescription = resources.GetString("checkEditBReferenceDriveDirectionInvert.Properties.AccessibleDescription");
            this.checkEditBReferenceDriveDirectionInvert.Properties.AccessibleName = resources.GetString("checkEditBReferenceDriveDirectionInvert.Properties.AccessibleName");
            ((DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit)(this.checkEditBReferenceDriveDirectionInvert.Properties)).AutoHeight = ((bool)(resources.GetObject("checkEditBReferenceDriveDirectionInvert.Properties.AutoHeight")));
            this.checkEditBReferenceDriveDirectionInvert.Properties.Caption = resources.GetString("checkEditBReferenceDriveDirectionInvert.Properties.Caption");
            this.checkEditBReferenceDriveDirectionInvert.Properties.DisplayValueChecked = resources.GetString("checkEditBReferenceDriveDirectionInvert.Properties.DisplayValueChecked");
            this.checkEditBReferenceDriveDirectionInvert.Properties.DisplayValueGrayed = resources.GetString("checkEditBReferenceDriveDirectionInvert.Properties.DisplayValueGrayed");
            this.checkEditBReferenceDriveDirectionInvert.Properties.DisplayValueUnchecked = resources.GetString("checkEditBReferenceDriveDirectionInvert.Properties.DisplayValueUnchecked");
            // 
            // groupControlMoveDirection
            // 
            resources.ApplyResources(this.groupControlMoveDirection, "groupControlMoveDirection");
            this.groupControlMoveDirection.Controls.Add(this.checkEditBDriveDirectionInvert);
            this.groupControlMoveDirection.Controls.Add(this.checkBoxADriveDirectionInvert);
            this.groupControlMoveDirection.Controls.Add(this.checkBoxZDriveDirectionInvert);
            this.groupControlMoveDirection.Controls.Add(this.checkBoxXDriveDirectionInvert);
            this.groupControlMoveDirection.Controls.Add(this.checkBoxYDriveDirectionInvert);
            this.groupControlMoveDirection.Name = "groupControlMoveDirection";
            // 
            // checkEditBDriveDirectionInvert
            // 
            resources.ApplyResources(this.checkEditBDriveDirectionInvert, "checkEditBDriveDirectionInvert");
            this.checkEditBDriveDirectionInvert.Name = "checkEditBDriveDirectionInvert";
            this.checkEditBDriveDirectionInvert.Properties.AccessibleDescription = resources.GetString("checkEditBDriveDirectionInvert.Properties.AccessibleDescription");
            this.checkEditBDriveDirectionInvert.Properties.AccessibleName = resources.GetString("checkEditBDriveDirectionInvert.Properties.AccessibleName");
            ((DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit)(this.checkEditBDriveDirectionInvert.Properties)).AutoHeight = ((bool)(resources.GetObject("checkEditBDriveDirectionInvert.Properties.AutoHeight")));
            this.checkEditBDriveDirectionInvert.Properties.Caption = resources.GetString("checkEditBDriveDirectionInvert.Properties.Caption");
            this.checkEditBDriveDirectionInvert.Properties.DisplayValueChecked = resources.GetString("checkEditBDriveDirectionInvert.Properties.DisplayValueChecked");
            this.checkEditBDriveDirectionInvert.Properties.DisplayValueGrayed = resources.GetString("checkEditBDriveDirectionInvert.Properties.DisplayValueGrayed");
            this.checkEditBDriveDirectionInvert.Properties.DisplayValueUnchecked = resources.GetString("checkEditBDriveDirectionInvert.Properties.DisplayValueUnchecked");
            // 
            // groupControlInputReferenceMove
            // 
            resources.ApplyResources(this.groupControlInputReferenceMove, "groupControlInputReferenceMove");
            this.groupControlInputReferenceMove.Controls.Add(this.checkEditX2Y2Inver);
            this.groupControlInputReferenceMove.Controls.Add(this.labelControl1);
            this.groupControlInputReferenceMove.Controls.Add(this.comboBoxEditPinNumberX2Y2);
            this.groupControlInputReferenceMove.Controls.Add(this.labelControlNumberB);
            this.groupControlInputReferenceMove.Controls.Add(this.labelControlNumberA);
            this.groupControlInputReferenceMove.Controls.Add(this.labelControlNumberZ);
            this.groupControlInputReferenceMove.Controls.Add(this.labelControlNumberY);
            this.groupControlInputReferenceMove.Controls.Add(this.labelControlNumberX);
            this.groupControlInputReferenceMove.Controls.Add(this.comboBoxEditPinNumberB);
            this.groupControlInputReferenceMove.Controls.Add(this.comboBoxEditPinNumberA);
            this.groupControlInputReferenceMove.Controls.Add(this.comboBoxEditPinNumberZ);
            this.groupControlInputReferenceMove.Controls.Add(this.comboBoxEditPinNumberY);
            this.groupControlInputReferenceMove.Controls.Add(this.comboBoxEditPinNumberX);
            this.groupControlInputReferenceMove.Name = "groupControlInputReferenceMove";
            // 
            // checkEditX2Y2Inver
            // 
            resources.ApplyResources(this.checkEditX2Y2Inver, "checkEditX2Y2Inver");
            this.checkEditX2Y2Inver.Name = "checkEditX2Y2Inver";
            this.checkEditX2Y2Inver.Properties.AccessibleDescription = resources.GetString("checkEditX2Y2Inver.Properties.AccessibleDescription");
            this.checkEditX2Y2Inver.Properties.AccessibleName = resources.GetString("checkEditX2Y2Inver.Properties.AccessibleName");
            ((DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit)(this.checkEditX2Y2Inver.Properties)).AutoHeight = ((bool)(resources.GetObject("checkEditX2Y2Inver.Properties.AutoHeight")));
            this.checkEditX2Y2Inver.Properties.Caption = resources.GetString("checkEditX2Y2Inver.Properties.Caption");
            this.checkEditX2Y2Inver.Properties.DisplayValueChecked = resources.GetString("checkEditX2Y2Inver.Properties.DisplayValueChecked");
            this.checkEditX2Y2Inver.Properties.DisplayValueGrayed = resources.GetString("checkEditX2Y2Inver.Properties.DisplayValueGrayed");
            this.checkEditX2Y2Inver.Properties.DisplayValueUnchecked = resources.GetString("checkEditX2Y2Inver.Properties.DisplayValueUnchecked");
            // 
            // labelControl1
            // 
            resources.ApplyResources(this.labelControl1, "labelControl1");
            this.labelControl1.Name = "labelControl1";
            // 
            // comboBoxEditPinNumberX2Y2
            // 
            resources.ApplyResources(this.comboBoxEditPinNumberX2Y2, "comboBoxEditPinNumberX2Y2");
            this.comboBoxEditPinNumberX2Y2.Name = "comboBoxEditPinNumberX2Y2";
            this.comboBoxEditPinNumberX2Y2.Properties.AccessibleDescription = resources.GetString("comboBoxEditPinNumberX2Y2.Properties.AccessibleDescription");
            this.comboBoxEditPinNumberX2Y2.Properties.AccessibleName = resources.GetString("comboBoxEditPinNumberX2Y2.Properties.AccessibleName");
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)(this.comboBoxEditPinNumberX2Y2.Properties)).AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            ((DevExpress.XtraEditors.Repository.RepositoryItemComboBox)(this.comboBoxEditPinNumberX2Y2.Properties)).AutoHeight = ((bool)(resources.GetObject("comboBoxEditPinNumberX2Y2.Properties.AutoHeight")));
            this.comboBoxEditPinNumberX2Y2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxEditPinNumberX2Y2.Properties.Buttons"))))}
            );
            this.comboBoxEditPinNumberX2Y2.Properties.Items.AddRange(new object[] {
            resources.GetString("comboBoxEditPinNumberX2Y2.Properties.Items"),
            resources.GetString("comboBoxEditPinNumberX2Y2.Properties.Items1"),
            resources.GetString("comboBoxEditPinNumberX2Y2.Properties.Items2"),
            resources.GetString("comboBoxEditPinNumberX2Y2.Properties.Items3"),
            resources.GetString("comboBoxEditPinNumberX2Y2.Properties.Items4"),
            resources.GetString("comboBoxEditPinNumberX2Y2.Properties.Items5"),
            resources.GetString("comboBoxEditPinNumberX2Y2.Properties.Items6"),
            resources.GetString("comboBoxEditPinNumberX2Y2.Properties.Items7"),
            resources.GetString("comboBoxEditPinNumberX2Y2.Properties.Items8"),
            resources.GetString("comboBoxEditPinNumberX2Y2.Properties.Items9"),
            resources.GetString("comboBoxEditPinNumberX2Y2.Properties.Items10"),
            resources.GetString("comboBoxEditPinNumberX2Y2.Properties.Items11"),
            resources.GetString("comboBoxEditPinNumberX2Y2.Properties.Items12"),
            resources.GetString("comboBoxEditPinNumberX2Y2.Properties.Items13"),
            resources.GetString("comboBoxEditPinNumberX2Y2.Properties.Items14"),
            resources.GetString("comboBoxEditPinNumberX2Y2.Properties.Items15"),
            resources.GetString("comboBoxEditPinNumberX2Y2.Properties.Items16"),
            resources.GetString("comboBoxEditPinNumberX2Y2.Properties.Items17"),
            resources.GetString("comboBoxEditPinNumberX2Y2.Properties.Items18"),
            resources.GetString("comboBoxEditPinNumberX2Y2.Properties.Items19"),
            resources.GetString("comboBoxEditPinNumberX2Y2.Properties.Items20"),
            resources.GetString("comboBoxEditPinNumberX2Y2.Properties.Items21"),
            resources.GetString("comboBoxEditPinNumberX2Y2.Properties.Items22"),
            resources.GetString("comboBoxEditPinNumberX2Y2.Properties.Items23")});
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)(this.comboBoxEditPinNumberX2Y2.Properties)).NullValuePrompt = resources.GetString("comboBoxEditPinNumberX2Y2.Properties.NullValuePrompt");
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)(this.comboBoxEditPinNumberX2Y2.Properties)).NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("comboBoxEditPinNumberX2Y2.Properties.NullValuePromptShowForEmptyValue")));
            ((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)(this.comboBoxEditPinNumberX2Y2.Properties)).TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // labelControlNumberB
            // 
            resources.ApplyResources(this.labelControlNumberB, "labelControlNumberB");
            this.labelControlNumberB.Name = "labelControlNumberB";
            // 
            // labelControlNumberA
            // 
            resources.ApplyResources(this.labelControlNumberA, "labelControlNumberA");
            this.labelControlNumberA.Name = "labelControlNumberA";
            // 
            // labelControlNumberZ
            // 
            resources.ApplyResources(this.labelControlNumberZ, "labelControlNumberZ");
            this.labelControlNumberZ.Name = "labelControlNumberZ";
            // 
            // labelControlNumberY
            // 
            resources.ApplyResources(this.labelControlNumberY, "labelControlNumberY");
            this.labelControlNumberY.Name = "labelControlNumberY";
            // 
            // labelControlNumberX
            // 
            resources.ApplyResources(this.labelControlNumberX, "labelControlNumberX");
            this.labelControlNumberX.Name = "labelControlNumberX";
            // 
            // comboBoxEditPinNumberB
            // 
            resources.ApplyResources(this.comboBoxEditPinNumberB, "comboBoxEditPinNumberB");
            this.comboBoxEditPinNumberB.Name = "comboBoxEditPinNumberB";
            this.comboBoxEditPinNumberB.Properties.AccessibleDescription = resources.GetString("comboBoxEditPinNumberB.Properties.AccessibleDescription");
            this.comboBoxEditPinNumberB.Properties.AccessibleName = resources.GetString("comboBoxEditPinNumberB.Properties.AccessibleName");
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)(this.comboBoxEditPinNumberB.Properties)).AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            ((DevExpress.XtraEditors.Repository.RepositoryItemComboBox)(this.comboBoxEditPinNumberB.Properties)).AutoHeight = ((bool)(resources.GetObject("comboBoxEditPinNumberB.Properties.AutoHeight")));
            this.comboBoxEditPinNumberB.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxEditPinNumberB.Properties.Buttons"))))}
            );
            this.comboBoxEditPinNumberB.Properties.Items.AddRange(new object[] {
            resources.GetString("comboBoxEditPinNumberB.Properties.Items"),
            resources.GetString("comboBoxEditPinNumberB.Properties.Items1"),
            resources.GetString("comboBoxEditPinNumberB.Properties.Items2"),
            resources.GetString("comboBoxEditPinNumberB.Properties.Items3"),
            resources.GetString("comboBoxEditPinNumberB.Properties.Items4"),
            resources.GetString("comboBoxEditPinNumberB.Properties.Items5"),
            resources.GetString("comboBoxEditPinNumberB.Properties.Items6"),
            resources.GetString("comboBoxEditPinNumberB.Properties.Items7"),
            resources.GetString("comboBoxEditPinNumberB.Properties.Items8"),
            resources.GetString("comboBoxEditPinNumberB.Properties.Items9"),
            resources.GetString("comboBoxEditPinNumberB.Properties.Items10"),
            resources.GetString("comboBoxEditPinNumberB.Properties.Items11"),
            resources.GetString("comboBoxEditPinNumberB.Properties.Items12"),
            resources.GetString("comboBoxEditPinNumberB.Properties.Items13"),
            resources.GetString("comboBoxEditPinNumberB.Properties.Items14"),
            resources.GetString("comboBoxEditPinNumberB.Properties.Items15"),
            resources.GetString("comboBoxEditPinNumberB.Properties.Items16"),
            resources.GetString("comboBoxEditPinNumberB.Properties.Items17"),
            resources.GetString("comboBoxEditPinNumberB.Properties.Items18"),
            resources.GetString("comboBoxEditPinNumberB.Properties.Items19"),
            resources.GetString("comboBoxEditPinNumberB.Properties.Items20"),
            resources.GetString("comboBoxEditPinNumberB.Properties.Items21"),
            resources.GetString("comboBoxEditPinNumberB.Properties.Items22"),
            resources.GetString("comboBoxEditPinNumberB.Properties.Items23")});
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)(this.comboBoxEditPinNumberB.Properties)).NullValuePrompt = resources.GetString("comboBoxEditPinNumberB.Properties.NullValuePrompt");
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)(this.comboBoxEditPinNumberB.Properties)).NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("comboBoxEditPinNumberB.Properties.NullValuePromptShowForEmptyValue")));
            ((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)(this.comboBoxEditPinNumberB.Properties)).TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // comboBoxEditPinNumberA
            // 
            resources.ApplyResources(this.comboBoxEditPinNumberA, "comboBoxEditPinNumberA");
            this.comboBoxEditPinNumberA.Name = "comboBoxEditPinNumberA";
            this.comboBoxEditPinNumberA.Properties.AccessibleDescription = resources.GetString("comboBoxEditPinNumberA.Properties.AccessibleDescription");
            this.comboBoxEditPinNumberA.Properties.AccessibleName = resources.GetString("comboBoxEditPinNumberA.Properties.AccessibleName");
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)(this.comboBoxEditPinNumberA.Properties)).AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            ((DevExpress.XtraEditors.Repository.RepositoryItemComboBox)(this.comboBoxEditPinNumberA.Properties)).AutoHeight = ((bool)(resources.GetObject("comboBoxEditPinNumberA.Properties.AutoHeight")));
            this.comboBoxEditPinNumberA.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxEditPinNumberA.Properties.Buttons"))))}
            );
            this.comboBoxEditPinNumberA.Properties.Items.AddRange(new object[] {
            resources.GetString("comboBoxEditPinNumberA.Properties.Items"),
            resources.GetString("comboBoxEditPinNumberA.Properties.Items1"),
            resources.GetString("comboBoxEditPinNumberA.Properties.Items2"),
            resources.GetString("comboBoxEditPinNumberA.Properties.Items3"),
            resources.GetString("comboBoxEditPinNumberA.Properties.Items4"),
            resources.GetString("comboBoxEditPinNumberA.Properties.Items5"),
            resources.GetString("comboBoxEditPinNumberA.Properties.Items6"),
            resources.GetString("comboBoxEditPinNumberA.Properties.Items7"),
            resources.GetString("comboBoxEditPinNumberA.Properties.Items8"),
            resources.GetString("comboBoxEditPinNumberA.Properties.Items9"),
            resources.GetString("comboBoxEditPinNumberA.Properties.Items10"),
            resources.GetString("comboBoxEditPinNumberA.Properties.Items11"),
            resources.GetString("comboBoxEditPinNumberA.Properties.Items12"),
            resources.GetString("comboBoxEditPinNumberA.Properties.Items13"),
            resources.GetString("comboBoxEditPinNumberA.Properties.Items14"),
            resources.GetString("comboBoxEditPinNumberA.Properties.Items15"),
            resources.GetString("comboBoxEditPinNumberA.Properties.Items16"),
            resources.GetString("comboBoxEditPinNumberA.Properties.Items17"),
            resources.GetString("comboBoxEditPinNumberA.Properties.Items18"),
            resources.GetString("comboBoxEditPinNumberA.Properties.Items19"),
            resources.GetString("comboBoxEditPinNumberA.Properties.Items20"),
            resources.GetString("comboBoxEditPinNumberA.Properties.Items21"),
            resources.GetString("comboBoxEditPinNumberA.Properties.Items22"),
            resources.GetString("comboBoxEditPinNumberA.Properties.Items23")});
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)(this.comboBoxEditPinNumberA.Properties)).NullValuePrompt = resources.GetString("comboBoxEditPinNumberA.Properties.NullValuePrompt");
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)(this.comboBoxEditPinNumberA.Properties)).NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("comboBoxEditPinNumberA.Properties.NullValuePromptShowForEmptyValue")));
            ((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)(this.comboBoxEditPinNumberA.Properties)).TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // comboBoxEditPinNumberZ
            // 
            resources.ApplyResources(this.comboBoxEditPinNumberZ, "comboBoxEditPinNumberZ");
            this.comboBoxEditPinNumberZ.Name = "comboBoxEditPinNumberZ";
            this.comboBoxEditPinNumberZ.Properties.AccessibleDescription = resources.GetString("comboBoxEditPinNumberZ.Properties.AccessibleDescription");
            this.comboBoxEditPinNumberZ.Properties.AccessibleName = resources.GetString("comboBoxEditPinNumberZ.Properties.AccessibleName");
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)(this.comboBoxEditPinNumberZ.Properties)).AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            ((DevExpress.XtraEditors.Repository.RepositoryItemComboBox)(this.comboBoxEditPinNumberZ.Properties)).AutoHeight = ((bool)(resources.GetObject("comboBoxEditPinNumberZ.Properties.AutoHeight")));
            this.comboBoxEditPinNumberZ.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxEditPinNumberZ.Properties.Buttons"))))}
            );
            this.comboBoxEditPinNumberZ.Properties.Items.AddRange(new object[] {
            resources.GetString("comboBoxEditPinNumberZ.Properties.Items"),
            resources.GetString("comboBoxEditPinNumberZ.Properties.Items1"),
            resources.GetString("comboBoxEditPinNumberZ.Properties.Items2"),
            resources.GetString("comboBoxEditPinNumberZ.Properties.Items3"),
            resources.GetString("comboBoxEditPinNumberZ.Properties.Items4"),
            resources.GetString("comboBoxEditPinNumberZ.Properties.Items5"),
            resources.GetString("comboBoxEditPinNumberZ.Properties.Items6"),
            resources.GetString("comboBoxEditPinNumberZ.Properties.Items7"),
            resources.GetString("comboBoxEditPinNumberZ.Properties.Items8"),
            resources.GetString("comboBoxEditPinNumberZ.Properties.Items9"),
            resources.GetString("comboBoxEditPinNumberZ.Properties.Items10"),
            resources.GetString("comboBoxEditPinNumberZ.Properties.Items11"),
            resources.GetString("comboBoxEditPinNumberZ.Properties.Items12"),
            resources.GetString("comboBoxEditPinNumberZ.Properties.Items13"),
            resources.GetString("comboBoxEditPinNumberZ.Properties.Items14"),
            resources.GetString("comboBoxEditPinNumberZ.Properties.Items15"),
            resources.GetString("comboBoxEditPinNumberZ.Properties.Items16"),
            resources.GetString("comboBoxEditPinNumberZ.Properties.Items17"),
            resources.GetString("comboBoxEditPinNumberZ.Properties.Items18"),
            resources.GetString("comboBoxEditPinNumberZ.Properties.Items19"),
            resources.GetString("comboBoxEditPinNumberZ.Properties.Items20"),
            resources.GetString("comboBoxEditPinNumberZ.Properties.Items21"),
            resources.GetString("comboBoxEditPinNumberZ.Properties.Items22"),
            resources.GetString("comboBoxEditPinNumberZ.Properties.Items23")});
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)(this.comboBoxEditPinNumberZ.Properties)).NullValuePrompt = resources.GetString("comboBoxEditPinNumberZ.Properties.NullValuePrompt");
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)(this.comboBoxEditPinNumberZ.Properties)).NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("comboBoxEditPinNumberZ.Properties.NullValuePromptShowForEmptyValue")));
            ((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)(this.comboBoxEditPinNumberZ.Properties)).TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // comboBoxEditPinNumberY
            // 
            resources.ApplyResources(this.comboBoxEditPinNumberY, "comboBoxEditPinNumberY");
            this.comboBoxEditPinNumberY.Name = "comboBoxEditPinNumberY";
            this.comboBoxEditPinNumberY.Properties.AccessibleDescription = resources.GetString("comboBoxEditPinNumberY.Properties.AccessibleDescription");
            this.comboBoxEditPinNumberY.Properties.AccessibleName = resources.GetString("comboBoxEditPinNumberY.Properties.AccessibleName");
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)(this.comboBoxEditPinNumberY.Properties)).AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            ((DevExpress.XtraEditors.Repository.RepositoryItemComboBox)(this.comboBoxEditPinNumberY.Properties)).AutoHeight = ((bool)(resources.GetObject("comboBoxEditPinNumberY.Properties.AutoHeight")));
            this.comboBoxEditPinNumberY.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxEditPinNumberY.Properties.Buttons"))))}
            );
            this.comboBoxEditPinNumberY.Properties.Items.AddRange(new object[] {
            resources.GetString("comboBoxEditPinNumberY.Properties.Items"),
            resources.GetString("comboBoxEditPinNumberY.Properties.Items1"),
            resources.GetString("comboBoxEditPinNumberY.Properties.Items2"),
            resources.GetString("comboBoxEditPinNumberY.Properties.Items3"),
            resources.GetString("comboBoxEditPinNumberY.Properties.Items4"),
            resources.GetString("comboBoxEditPinNumberY.Properties.Items5"),
            resources.GetString("comboBoxEditPinNumberY.Properties.Items6"),
            resources.GetString("comboBoxEditPinNumberY.Properties.Items7"),
            resources.GetString("comboBoxEditPinNumberY.Properties.Items8"),
            resources.GetString("comboBoxEditPinNumberY.Properties.Items9"),
            resources.GetString("comboBoxEditPinNumberY.Properties.Items10"),
            resources.GetString("comboBoxEditPinNumberY.Properties.Items11"),
            resources.GetString("comboBoxEditPinNumberY.Properties.Items12"),
            resources.GetString("comboBoxEditPinNumberY.Properties.Items13"),
            resources.GetString("comboBoxEditPinNumberY.Properties.Items14"),
            resources.GetString("comboBoxEditPinNumberY.Properties.Items15"),
            resources.GetString("comboBoxEditPinNumberY.Properties.Items16"),
            resources.GetString("comboBoxEditPinNumberY.Properties.Items17"),
            resources.GetString("comboBoxEditPinNumberY.Properties.Items18"),
            resources.GetString("comboBoxEditPinNumberY.Properties.Items19"),
            resources.GetString("comboBoxEditPinNumberY.Properties.Items20"),
            resources.GetString("comboBoxEditPinNumberY.Properties.Items21"),
            resources.GetString("comboBoxEditPinNumberY.Properties.Items22"),
            resources.GetString("comboBoxEditPinNumberY.Properties.Items23")});
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)(this.comboBoxEditPinNumberY.Properties)).NullValuePrompt = resources.GetString("comboBoxEditPinNumberY.Properties.NullValuePrompt");
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)(this.comboBoxEditPinNumberY.Properties)).NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("comboBoxEditPinNumberY.Properties.NullValuePromptShowForEmptyValue")));
            ((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)(this.comboBoxEditPinNumberY.Properties)).TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // comboBoxEditPinNumberX
            // 
            resources.ApplyResources(this.comboBoxEditPinNumberX, "comboBoxEditPinNumberX");
            this.comboBoxEditPinNumberX.Name = "comboBoxEditPinNumberX";
            this.comboBoxEditPinNumberX.Properties.AccessibleDescription = resources.GetString("comboBoxEditPinNumberX.Properties.AccessibleDescription");
            this.comboBoxEditPinNumberX.Properties.AccessibleName = resources.GetString("comboBoxEditPinNumberX.Properties.AccessibleName");
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)(this.comboBoxEditPinNumberX.Properties)).AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            ((DevExpress.XtraEditors.Repository.RepositoryItemComboBox)(this.comboBoxEditPinNumberX.Properties)).AutoHeight = ((bool)(resources.GetObject("comboBoxEditPinNumberX.Properties.AutoHeight")));
            this.comboBoxEditPinNumberX.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxEditPinNumberX.Properties.Buttons"))))}
            );
            this.comboBoxEditPinNumberX.Properties.Items.AddRange(new object[] {
            resources.GetString("comboBoxEditPinNumberX.Properties.Items"),
            resources.GetString("comboBoxEditPinNumberX.Properties.Items1"),
            resources.GetString("comboBoxEditPinNumberX.Properties.Items2"),
            resources.GetString("comboBoxEditPinNumberX.Properties.Items3"),
            resources.GetString("comboBoxEditPinNumberX.Properties.Items4"),
            resources.GetString("comboBoxEditPinNumberX.Properties.Items5"),
            resources.GetString("comboBoxEditPinNumberX.Properties.Items6"),
            resources.GetString("comboBoxEditPinNumberX.Properties.Items7"),
            resources.GetString("comboBoxEditPinNumberX.Properties.Items8"),
            resources.GetString("comboBoxEditPinNumberX.Properties.Items9"),
            resources.GetString("comboBoxEditPinNumberX.Properties.Items10"),
            resources.GetString("comboBoxEditPinNumberX.Properties.Items11"),
            resources.GetString("comboBoxEditPinNumberX.Properties.Items12"),
            resources.GetString("comboBoxEditPinNumberX.Properties.Items13"),
            resources.GetString("comboBoxEditPinNumberX.Properties.Items14"),
            resources.GetString("comboBoxEditPinNumberX.Properties.Items15"),
            resources.GetString("comboBoxEditPinNumberX.Properties.Items16"),
            resources.GetString("comboBoxEditPinNumberX.Properties.Items17"),
            resources.GetString("comboBoxEditPinNumberX.Properties.Items18"),
            resources.GetString("comboBoxEditPinNumberX.Properties.Items19"),
            resources.GetString("comboBoxEditPinNumberX.Properties.Items20"),
            resources.GetString("comboBoxEditPinNumberX.Properties.Items21"),
            resources.GetString("comboBoxEditPinNumberX.Properties.Items22"),
            resources.GetString("comboBoxEditPinNumberX.Properties.Items23")});
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)(this.comboBoxEditPinNumberX.Properties)).NullValuePrompt = resources.GetString("comboBoxEditPinNumberX.Properties.NullValuePrompt");
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)(this.comboBoxEditPinNumberX.Properties)).NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("comboBoxEditPinNumberX.Properties.NullValuePromptShowForEmptyValue")));
            ((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)(this.comboBoxEditPinNumberX.Properties)).TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // groupControlMotorCurrent
            // 
            resources.ApplyResources(this.groupControlMotorCurrent, "groupControlMotorCurrent");
            this.groupControlMotorCurrent.Controls.Add(this.labelControlTime);
            this.groupControlMotorCurrent.Controls.Add(this.spinEditMotorCurrentTime);
            this.groupControlMotorCurrent.Controls.Add(this.labelMS);
            this.groupControlMotorCurrent.Controls.Add(this.labelControllabelLimitingMotorCurrent);
            this.groupControlMotorCurrent.Controls.Add(this.comboBoxEditLimitingMotorCurrent);
            this.groupControlMotorCurrent.Name = "groupControlMotorCurrent";
            // 
            // labelControlTime
            // 
            resources.ApplyResources(this.labelControlTime, "labelControlTime");
            this.labelControlTime.Name = "labelControlTime";
            // 
            // spinEditMotorCurrentTime
            // 
            resources.ApplyResources(this.spinEditMotorCurrentTime, "spinEditMotorCurrentTime");
            this.spinEditMotorCurrentTime.Name = "spinEditMotorCurrentTime";
            this.spinEditMotorCurrentTime.Properties.AccessibleDescription = resources.GetString("spinEditMotorCurrentTime.Properties.AccessibleDescription");
            this.spinEditMotorCurrentTime.Properties.AccessibleName = resources.GetString("spinEditMotorCurrentTime.Properties.AccessibleName");
            ((DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit)(this.spinEditMotorCurrentTime.Properties)).AutoHeight = ((bool)(resources.GetObject("spinEditMotorCurrentTime.Properties.AutoHeight")));
            this.spinEditMotorCurrentTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditMotorCurrentTime.Properties.Increment = new decimal(new int[] {
            500,
            0,
            0,
            0});
            this.spinEditMotorCurrentTime.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("spinEditMotorCurrentTime.Properties.Mask.AutoComplete")));
            this.spinEditMotorCurrentTime.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("spinEditMotorCurrentTime.Properties.Mask.BeepOnError")));
            this.spinEditMotorCurrentTime.Properties.Mask.EditMask = resources.GetString("spinEditMotorCurrentTime.Properties.Mask.EditMask");
            this.spinEditMotorCurrentTime.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("spinEditMotorCurrentTime.Properties.Mask.IgnoreMaskBlank")));
            this.spinEditMotorCurrentTime.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("spinEditMotorCurrentTime.Properties.Mask.MaskType")));
            this.spinEditMotorCurrentTime.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("spinEditMotorCurrentTime.Properties.Mask.PlaceHolder")));
            this.spinEditMotorCurrentTime.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("spinEditMotorCurrentTime.Properties.Mask.SaveLiteral")));
            this.spinEditMotorCurrentTime.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("spinEditMotorCurrentTime.Properties.Mask.ShowPlaceHolders")));
            this.spinEditMotorCurrentTime.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("spinEditMotorCurrentTime.Properties.Mask.UseMaskAsDisplayFormat")));
            this.spinEditMotorCurrentTime.Properties.MaxValue = new decimal(new int[] {
            5000,
            0,
            0,
            0});
            this.spinEditMotorCurrentTime.Properties.MinValue = new decimal(new int[] {
            500,
            0,
            0,
            0});
            this.spinEditMotorCurrentTime.Properties.NullValuePrompt = resources.GetString("spinEditMotorCurrentTime.Properties.NullValuePrompt");
            this.spinEditMotorCurrentTime.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("spinEditMotorCurrentTime.Properties.NullValuePromptShowForEmptyValue")));
            // 
            // labelMS
            // 
            resources.ApplyResources(this.labelMS, "labelMS");
            this.labelMS.Name = "labelMS";
            // 
            // labelControllabelLimitingMotorCurrent
            // 
            resources.ApplyResources(this.labelControllabelLimitingMotorCurrent, "labelControllabelLimitingMotorCurrent");
            this.labelControllabelLimitingMotorCurrent.Name = "labelControllabelLimitingMotorCurrent";
            // 
            // comboBoxEditLimitingMotorCurrent
            // 
            resources.ApplyResources(this.comboBoxEditLimitingMotorCurrent, "comboBoxEditLimitingMotorCurrent");
            this.comboBoxEditLimitingMotorCurrent.Name = "comboBoxEditLimitingMotorCurrent";
            this.comboBoxEditLimitingMotorCurrent.Properties.AccessibleDescription = resources.GetString("comboBoxEditLimitingMotorCurrent.Properties.AccessibleDescription");
            this.comboBoxEditLimitingMotorCurrent.Properties.AccessibleName = resources.GetString("comboBoxEditLimitingMotorCurrent.Properties.AccessibleName");
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)(this.comboBoxEditLimitingMotorCurrent.Properties)).AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            ((DevExpress.XtraEditors.Repository.RepositoryItemComboBox)(this.comboBoxEditLimitingMotorCurrent.Properties)).AutoHeight = ((bool)(resources.GetObject("comboBoxEditLimitingMotorCurrent.Properties.AutoHeight")));
            this.comboBoxEditLimitingMotorCurrent.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxEditLimitingMotorCurrent.Properties.Buttons"))))}
            );
            this.comboBoxEditLimitingMotorCurrent.Properties.Items.AddRange(new object[] {
            resources.GetString("comboBoxEditLimitingMotorCurrent.Properties.Items"),
            resources.GetString("comboBoxEditLimitingMotorCurrent.Properties.Items1")});
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)(this.comboBoxEditLimitingMotorCurrent.Properties)).NullValuePrompt = resources.GetString("comboBoxEditLimitingMotorCurrent.Properties.NullValuePrompt");
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)(this.comboBoxEditLimitingMotorCurrent.Properties)).NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("comboBoxEditLimitingMotorCurrent.Properties.NullValuePromptShowForEmptyValue")));
            ((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)(this.comboBoxEditLimitingMotorCurrent.Properties)).TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // groupControlReferenceMoveSequence
            // 
            resources.ApplyResources(this.groupControlReferenceMoveSequence, "groupControlReferenceMoveSequence");
            this.groupControlReferenceMoveSequence.Controls.Add(this.checkEditRefXY);
            this.groupControlReferenceMoveSequence.Controls.Add(this.radioGroupReferenceSequence);
            this.groupControlReferenceMoveSequence.Name = "groupControlReferenceMoveSequence";
            // 
            // checkEditRefXY
            // 
            resources.ApplyResources(this.checkEditRefXY, "checkEditRefXY");
            this.checkEditRefXY.Name = "checkEditRefXY";
            this.checkEditRefXY.Properties.AccessibleDescription = resources.GetString("checkEditRefXY.Properties.AccessibleDescription");
            this.checkEditRefXY.Properties.AccessibleName = resources.GetString("checkEditRefXY.Properties.AccessibleName");
            ((DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit)(this.checkEditRefXY.Properties)).AutoHeight = ((bool)(resources.GetObject("checkEditRefXY.Properties.AutoHeight")));
            this.checkEditRefXY.Properties.Caption = resources.GetString("checkEditRefXY.Properties.Caption");
            this.checkEditRefXY.Properties.DisplayValueChecked = resources.GetString("checkEditRefXY.Properties.DisplayValueChecked");
            this.checkEditRefXY.Properties.DisplayValueGrayed = resources.GetString("checkEditRefXY.Properties.DisplayValueGrayed");
            this.checkEditRefXY.Properties.DisplayValueUnchecked = resources.GetString("checkEditRefXY.Properties.DisplayValueUnchecked");
            // 
            // radioGroupReferenceSequence
            // 
            resources.ApplyResources(this.radioGroupReferenceSequence, "radioGroupReferenceSequence");
            this.radioGroupReferenceSequence.Name = "radioGroupReferenceSequence";
            this.radioGroupReferenceSequence.Properties.AccessibleDescription = resources.GetString("radioGroupReferenceSequence.Properties.AccessibleDescription");
            this.radioGroupReferenceSequence.Properties.AccessibleName = resources.GetString("radioGroupReferenceSequence.Properties.AccessibleName");
            this.radioGroupReferenceSequence.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("radioGroupReferenceSequence.Properties.Items"), resources.GetString("radioGroupReferenceSequence.Properties.Items1")),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("radioGroupReferenceSequence.Properties.Items2"), resources.GetString("radioGroupReferenceSequence.Properties.Items3")),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("radioGroupReferenceSequence.Properties.Items4"), resources.GetString("radioGroupReferenceSequence.Properties.Items5")),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("radioGroupReferenceSequence.Properties.Items6"), resources.GetString("radioGroupReferenceSequence.Properties.Items7")),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("radioGroupReferenceSequence.Properties.Items8"), resources.GetString("radioGroupReferenceSequence.Properties.Items9"))});
            // 
            // groupControlCon2
            // 
            resources.ApplyResources(this.groupControlCon2, "groupControlCon2");
            this.groupControlCon2.Controls.Add(this.checkEditOut4);
            this.groupControlCon2.Controls.Add(this.checkEditOut3);
            this.groupControlCon2.Controls.Add(this.checkEditOut2);
            this.groupControlCon2.Controls.Add(this.checkEditOut1);
            this.groupControlCon2.Controls.Add(this.checkBoxElectricInvert);
            this.groupControlCon2.Name = "groupControlCon2";
            // 
            // checkEditOut4
            // 
            resources.ApplyResources(this.checkEditOut4, "checkEditOut4");
            this.checkEditOut4.Name = "checkEditOut4";
            this.checkEditOut4.Properties.AccessibleDescription = resources.GetString("checkEditOut4.Properties.AccessibleDescription");
            this.checkEditOut4.Properties.AccessibleName = resources.GetString("checkEditOut4.Properties.AccessibleName");
            ((DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit)(this.checkEditOut4.Properties)).AutoHeight = ((bool)(resources.GetObject("checkEditOut4.Properties.AutoHeight")));
            this.checkEditOut4.Properties.Caption = resources.GetString("checkEditOut4.Properties.Caption");
            this.checkEditOut4.Properties.DisplayValueChecked = resources.GetString("checkEditOut4.Properties.DisplayValueChecked");
            this.checkEditOut4.Properties.DisplayValueGrayed = resources.GetString("checkEditOut4.Properties.DisplayValueGrayed");
            this.checkEditOut4.Properties.DisplayValueUnchecked = resources.GetString("checkEditOut4.Properties.DisplayValueUnchecked");
            // 
            // checkEditOut3
            // 
            resources.ApplyResources(this.checkEditOut3, "checkEditOut3");
            this.checkEditOut3.Name = "checkEditOut3";
            this.checkEditOut3.Properties.AccessibleDescription = resources.GetString("checkEditOut3.Properties.AccessibleDescription");
            this.checkEditOut3.Properties.AccessibleName = resources.GetString("checkEditOut3.Properties.AccessibleName");
            ((DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit)(this.checkEditOut3.Properties)).AutoHeight = ((bool)(resources.GetObject("checkEditOut3.Properties.AutoHeight")));
            this.checkEditOut3.Properties.Caption = resources.GetString("checkEditOut3.Properties.Caption");
            this.checkEditOut3.Properties.DisplayValueChecked = resources.GetString("checkEditOut3.Properties.DisplayValueChecked");
            this.checkEditOut3.Properties.DisplayValueGrayed = resources.GetString("checkEditOut3.Properties.DisplayValueGrayed");
            this.checkEditOut3.Properties.DisplayValueUnchecked = resources.GetString("checkEditOut3.Properties.DisplayValueUnchecked");
            // 
            // checkEditOut2
            // 
            resources.ApplyResources(this.checkEditOut2, "checkEditOut2");
            this.checkEditOut2.Name = "checkEditOut2";
            this.checkEditOut2.Properties.AccessibleDescription = resources.GetString("checkEditOut2.Properties.AccessibleDescription");
            this.checkEditOut2.Properties.AccessibleName = resources.GetString("checkEditOut2.Properties.AccessibleName");
            ((DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit)(this.checkEditOut2.Properties)).AutoHeight = ((bool)(resources.GetObject("checkEditOut2.Properties.AutoHeight")));
            this.checkEditOut2.Properties.Caption = resources.GetString("checkEditOut2.Properties.Caption");
            this.checkEditOut2.Properties.DisplayValueChecked = resources.GetString("checkEditOut2.Properties.DisplayValueChecked");
            this.checkEditOut2.Properties.DisplayValueGrayed = resources.GetString("checkEditOut2.Properties.DisplayValueGrayed");
            this.checkEditOut2.Properties.DisplayValueUnchecked = resources.GetString("checkEditOut2.Properties.DisplayValueUnchecked");
            // 
            // checkEditOut1
            // 
            resources.ApplyResources(this.checkEditOut1, "checkEditOut1");
            this.checkEditOut1.Name = "checkEditOut1";
            this.checkEditOut1.Properties.AccessibleDescription = resources.GetString("checkEditOut1.Properties.AccessibleDescription");
            this.checkEditOut1.Properties.AccessibleName = resources.GetString("checkEditOut1.Properties.AccessibleName");
            ((DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit)(this.checkEditOut1.Properties)).AutoHeight = ((bool)(resources.GetObject("checkEditOut1.Properties.AutoHeight")));
            this.checkEditOut1.Properties.Caption = resources.GetString("checkEditOut1.Properties.Caption");
            this.checkEditOut1.Properties.DisplayValueChecked = resources.GetString("checkEditOut1.Properties.DisplayValueChecked");
            this.checkEditOut1.Properties.DisplayValueGrayed = resources.GetString("checkEditOut1.Properties.DisplayValueGrayed");
            this.checkEditOut1.Properties.DisplayValueUnchecked = resources.GetString("checkEditOut1.Properties.DisplayValueUnchecked");
            // 
            // checkEditTact
            // 
            resources.ApplyResources(this.checkEditTact, "checkEditTact");
            this.checkEditTact.Name = "checkEditTact";
            this.checkEditTact.Properties.AccessibleDescription = resources.GetString("checkEditTact.Properties.AccessibleDescription");
            this.checkEditTact.Properties.AccessibleName = resources.GetString("checkEditTact.Properties.AccessibleName");
            ((DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit)(this.checkEditTact.Properties)).AutoHeight = ((bool)(resources.GetObject("checkEditTact.Properties.AutoHeight")));
            this.checkEditTact.Properties.Caption = resources.GetString("checkEditTact.Properties.Caption");
            this.checkEditTact.Properties.DisplayValueChecked = resources.GetString("checkEditTact.Properties.DisplayValueChecked");
            this.checkEditTact.Properties.DisplayValueGrayed = resources.GetString("checkEditTact.Properties.DisplayValueGrayed");
            this.checkEditTact.Properties.DisplayValueUnchecked = resources.GetString("checkEditTact.Properties.DisplayValueUnchecked");
            // 
            // groupControl1
            // 
            resources.ApplyResources(this.groupControl1, "groupControl1");
            this.groupControl1.Controls.Add(this.checkEditOut24);
            this.groupControl1.Controls.Add(this.checkEditOut23);
            this.groupControl1.Controls.Add(this.checkEditOut22);
            this.groupControl1.Controls.Add(this.checkEditOut21);
            this.groupControl1.Controls.Add(this.checkEditOut20);
            this.groupControl1.Controls.Add(this.checkEditOut19);
            this.groupControl1.Controls.Add(this.checkEditOut18);
            this.groupControl1.Controls.Add(this.checkEditOut17);
            this.groupControl1.Controls.Add(this.checkEditOut16);
            this.groupControl1.Controls.Add(this.checkEditOut15);
            this.groupControl1.Name = "groupControl1";
            // 
            // checkEditOut24
            // 
            resources.ApplyResources(this.checkEditOut24, "checkEditOut24");
            this.checkEditOut24.Name = "checkEditOut24";
            this.checkEditOut24.Properties.AccessibleDescription = resources.GetString("checkEditOut24.Properties.AccessibleDescription");
            this.checkEditOut24.Properties.AccessibleName = resources.GetString("checkEditOut24.Properties.AccessibleName");
            ((DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit)(this.checkEditOut24.Properties)).AutoHeight = ((bool)(resources.GetObject("checkEditOut24.Properties.AutoHeight")));
            this.checkEditOut24.Properties.Caption = resources.GetString("checkEditOut24.Properties.Caption");
            this.checkEditOut24.Properties.DisplayValueChecked = resources.GetString("checkEditOut24.Properties.DisplayValueChecked");
            this.checkEditOut24.Properties.DisplayValueGrayed = resources.GetString("checkEditOut24.Properties.DisplayValueGrayed");
            this.checkEditOut24.Properties.DisplayValueUnchecked = resources.GetString("checkEditOut24.Properties.DisplayValueUnchecked");
            // 
            // checkEditOut23
            // 
            resources.ApplyResources(this.checkEditOut23, "checkEditOut23");
            this.checkEditOut23.Name = "checkEditOut23";
            this.checkEditOut23.Properties.AccessibleDescription = resources.GetString("checkEditOut23.Properties.AccessibleDescription");
            this.checkEditOut23.Properties.AccessibleName = resources.GetString("checkEditOut23.Properties.AccessibleName");
            ((DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit)(this.checkEditOut23.Properties)).AutoHeight = ((bool)(resources.GetObject("checkEditOut23.Properties.AutoHeight")));
            this.checkEditOut23.Properties.Caption = resources.GetString("checkEditOut23.Properties.Caption");
            this.checkEditOut23.Properties.DisplayValueChecked = resources.GetString("checkEditOut23.Properties.DisplayValueChecked");
            this.checkEditOut23.Properties.DisplayValueGrayed = resources.GetString("checkEditOut23.Properties.DisplayValueGrayed");
            this.checkEditOut23.Properties.DisplayValueUnchecked = resources.GetString("checkEditOut23.Properties.DisplayValueUnchecked");
            // 
            // checkEditOut22
            // 
            resources.ApplyResources(this.checkEditOut22, "checkEditOut22");
            this.checkEditOut22.Name = "checkEditOut22";
            this.checkEditOut22.Properties.AccessibleDescription = resources.GetString("checkEditOut22.Properties.AccessibleDescription");
            this.checkEditOut22.Properties.AccessibleName = resources.GetString("checkEditOut22.Properties.AccessibleName");
            ((DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit)(this.checkEditOut22.Properties)).AutoHeight = ((bool)(resources.GetObject("checkEditOut22.Properties.AutoHeight")));
            this.checkEditOut22.Properties.Caption = resources.GetString("checkEditOut22.Properties.Caption");
            this.checkEditOut22.Properties.DisplayValueChecked = resources.GetString("checkEditOut22.Properties.DisplayValueChecked");
            this.checkEditOut22.Properties.DisplayValueGrayed = resources.GetString("checkEditOut22.Properties.DisplayValueGrayed");
            this.checkEditOut22.Properties.DisplayValueUnchecked = resources.GetString("checkEditOut22.Properties.DisplayValueUnchecked");
            // 
            // checkEditOut21
            // 
            resources.ApplyResources(this.checkEditOut21, "checkEditOut21");
            this.checkEditOut21.Name = "checkEditOut21";
            this.checkEditOut21.Properties.AccessibleDescription = resources.GetString("checkEditOut21.Properties.AccessibleDescription");
            this.checkEditOut21.Properties.AccessibleName = resources.GetString("checkEditOut21.Properties.AccessibleName");
            ((DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit)(this.checkEditOut21.Properties)).AutoHeight = ((bool)(resources.GetObject("checkEditOut21.Properties.AutoHeight")));
            this.checkEditOut21.Properties.Caption = resources.GetString("checkEditOut21.Properties.Caption");
            this.checkEditOut21.Properties.DisplayValueChecked = resources.GetString("checkEditOut21.Properties.DisplayValueChecked");
            this.checkEditOut21.Properties.DisplayValueGrayed = resources.GetString("checkEditOut21.Properties.DisplayValueGrayed");
            this.checkEditOut21.Properties.DisplayValueUnchecked = resources.GetString("checkEditOut21.Properties.DisplayValueUnchecked");
            // 
            // checkEditOut20
            // 
            resources.ApplyResources(this.checkEditOut20, "checkEditOut20");
            this.checkEditOut20.Name = "checkEditOut20";
            this.checkEditOut20.Properties.AccessibleDescription = resources.GetString("checkEditOut20.Properties.AccessibleDescription");
            this.checkEditOut20.Properties.AccessibleName = resources.GetString("checkEditOut20.Properties.AccessibleName");
            ((DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit)(this.checkEditOut20.Properties)).AutoHeight = ((bool)(resources.GetObject("checkEditOut20.Properties.AutoHeight")));
            this.checkEditOut20.Properties.Caption = resources.GetString("checkEditOut20.Properties.Caption");
            this.checkEditOut20.Properties.DisplayValueChecked = resources.GetString("checkEditOut20.Properties.DisplayValueChecked");
            this.checkEditOut20.Properties.DisplayValueGrayed = resources.GetString("checkEditOut20.Properties.DisplayValueGrayed");
            this.checkEditOut20.Properties.DisplayValueUnchecked = resources.GetString("checkEditOut20.Properties.DisplayValueUnchecked");
            // 
            // checkEditOut19
            // 
            resources.ApplyResources(this.checkEditOut19, "checkEditOut19");
            this.checkEditOut19.Name = "checkEditOut19";
            this.checkEditOut19.Properties.AccessibleDescription = resources.GetString("checkEditOut19.Properties.AccessibleDescription");
            this.checkEditOut19.Properties.AccessibleName = resources.GetString("checkEditOut19.Properties.AccessibleName");
            ((DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit)(this.checkEditOut19.Properties)).AutoHeight = ((bool)(resources.GetObject("checkEditOut19.Properties.AutoHeight")));
            this.checkEditOut19.Properties.Caption = resources.GetString("checkEditOut19.Properties.Caption");
            this.checkEditOut19.Properties.DisplayValueChecked = resources.GetString("checkEditOut19.Properties.DisplayValueChecked");
            this.checkEditOut19.Properties.DisplayValueGrayed = resources.GetString("checkEditOut19.Properties.DisplayValueGrayed");
            this.checkEditOut19.Properties.DisplayValueUnchecked = resources.GetString("checkEditOut19.Properties.DisplayValueUnchecked");
            // 
            // checkEditOut18
            // 
            resources.ApplyResources(this.checkEditOut18, "checkEditOut18");
            this.checkEditOut18.Name = "checkEditOut18";
            this.checkEditOut18.Properties.AccessibleDescription = resources.GetString("checkEditOut18.Properties.AccessibleDescription");
            this.checkEditOut18.Properties.AccessibleName = resources.GetString("checkEditOut18.Properties.AccessibleName");
            ((DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit)(this.checkEditOut18.Properties)).AutoHeight = ((bool)(resources.GetObject("checkEditOut18.Properties.AutoHeight")));
            this.checkEditOut18.Properties.Caption = resources.GetString("checkEditOut18.Properties.Caption");
            this.checkEditOut18.Properties.DisplayValueChecked = resources.GetString("checkEditOut18.Properties.DisplayValueChecked");
            this.checkEditOut18.Properties.DisplayValueGrayed = resources.GetString("checkEditOut18.Properties.DisplayValueGrayed");
            this.checkEditOut18.Properties.DisplayValueUnchecked = resources.GetString("checkEditOut18.Properties.DisplayValueUnchecked");
            // 
            // checkEditOut17
            // 
            resources.ApplyResources(this.checkEditOut17, "checkEditOut17");
            this.checkEditOut17.Name = "checkEditOut17";
            this.checkEditOut17.Properties.AccessibleDescription = resources.GetString("checkEditOut17.Properties.AccessibleDescription");
            this.checkEditOut17.Properties.AccessibleName = resources.GetString("checkEditOut17.Properties.AccessibleName");
            ((DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit)(this.checkEditOut17.Properties)).AutoHeight = ((bool)(resources.GetObject("checkEditOut17.Properties.AutoHeight")));
            this.checkEditOut17.Properties.Caption = resources.GetString("checkEditOut17.Properties.Caption");
            this.checkEditOut17.Properties.DisplayValueChecked = resources.GetString("checkEditOut17.Properties.DisplayValueChecked");
            this.checkEditOut17.Properties.DisplayValueGrayed = resources.GetString("checkEditOut17.Properties.DisplayValueGrayed");
            this.checkEditOut17.Properties.DisplayValueUnchecked = resources.GetString("checkEditOut17.Properties.DisplayValueUnchecked");
            // 
            // checkEditOut16
            // 
            resources.ApplyResources(this.checkEditOut16, "checkEditOut16");
            this.checkEditOut16.Name = "checkEditOut16";
            this.checkEditOut16.Properties.AccessibleDescription = resources.GetString("checkEditOut16.Properties.AccessibleDescription");
            this.checkEditOut16.Properties.AccessibleName = resources.GetString("checkEditOut16.Properties.AccessibleName");
            ((DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit)(this.checkEditOut16.Properties)).AutoHeight = ((bool)(resources.GetObject("checkEditOut16.Properties.AutoHeight")));
            this.checkEditOut16.Properties.Caption = resources.GetString("checkEditOut16.Properties.Caption");
            this.checkEditOut16.Properties.DisplayValueChecked = resources.GetString("checkEditOut16.Properties.DisplayValueChecked");
            this.checkEditOut16.Properties.DisplayValueGrayed = resources.GetString("checkEditOut16.Properties.DisplayValueGrayed");
            this.checkEditOut16.Properties.DisplayValueUnchecked = resources.GetString("checkEditOut16.Properties.DisplayValueUnchecked");
            // 
            // checkEditOut15
            // 
            resources.ApplyResources(this.checkEditOut15, "checkEditOut15");
            this.checkEditOut15.Name = "checkEditOut15";
            this.checkEditOut15.Properties.AccessibleDescription = resources.GetString("checkEditOut15.Properties.AccessibleDescription");
            this.checkEditOut15.Properties.AccessibleName = resources.GetString("checkEditOut15.Properties.AccessibleName");
            ((DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit)(this.checkEditOut15.Properties)).AutoHeight = ((bool)(resources.GetObject("checkEditOut15.Properties.AutoHeight")));
            this.checkEditOut15.Properties.Caption = resources.GetString("checkEditOut15.Properties.Caption");
            this.checkEditOut15.Properties.DisplayValueChecked = resources.GetString("checkEditOut15.Properties.DisplayValueChecked");
            this.checkEditOut15.Properties.DisplayValueGrayed = resources.GetString("checkEditOut15.Properties.DisplayValueGrayed");
            this.checkEditOut15.Properties.DisplayValueUnchecked = resources.GetString("checkEditOut15.Properties.DisplayValueUnchecked");
            // 
            // groupControl2
            // 
            resources.ApplyResources(this.groupControl2, "groupControl2");
            this.groupControl2.Controls.Add(this.checkEditOut14);
            this.groupControl2.Controls.Add(this.checkEditOut13);
            this.groupControl2.Controls.Add(this.checkEditOut12);
            this.groupControl2.Controls.Add(this.checkEditOut11);
            this.groupControl2.Controls.Add(this.checkEditOut10);
            this.groupControl2.Controls.Add(this.checkEditOut9);
            this.groupControl2.Controls.Add(this.checkEditOut8);
            this.groupControl2.Controls.Add(this.checkEditOut7);
            this.groupControl2.Controls.Add(this.checkEditOut6);
            this.groupControl2.Controls.Add(this.checkEditOut5);
            this.groupControl2.Name = "groupControl2";
            // 
            // checkEditOut14
            // 
            resources.ApplyResources(this.checkEditOut14, "checkEditOut14");
            this.checkEditOut14.Name = "checkEditOut14";
            this.checkEditOut14.Properties.AccessibleDescription = resources.GetString("checkEditOut14.Properties.AccessibleDescription");
            this.checkEditOut14.Properties.AccessibleName = resources.GetString("checkEditOut14.Properties.AccessibleName");
            ((DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit)(this.checkEditOut14.Properties)).AutoHeight = ((bool)(resources.GetObject("checkEditOut14.Properties.AutoHeight")));
            this.checkEditOut14.Properties.Caption = resources.GetString("checkEditOut14.Properties.Caption");
            this.checkEditOut14.Properties.DisplayValueChecked = resources.GetString("checkEditOut14.Properties.DisplayValueChecked");
            this.checkEditOut14.Properties.DisplayValueGrayed = resources.GetString("checkEditOut14.Properties.DisplayValueGrayed");
            this.checkEditOut14.Properties.DisplayValueUnchecked = resources.GetString("checkEditOut14.Properties.DisplayValueUnchecked");
            // 
            // checkEditOut13
            // 
            resources.ApplyResources(this.checkEditOut13, "checkEditOut13");
            this.checkEditOut13.Name = "checkEditOut13";
            this.checkEditOut13.Properties.AccessibleDescription = resources.GetString("checkEditOut13.Properties.AccessibleDescription");
            this.checkEditOut13.Properties.AccessibleName = resources.GetString("checkEditOut13.Properties.AccessibleName");
            ((DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit)(this.checkEditOut13.Properties)).AutoHeight = ((bool)(resources.GetObject("checkEditOut13.Properties.AutoHeight")));
            this.checkEditOut13.Properties.Caption = resources.GetString("checkEditOut13.Properties.Caption");
            this.checkEditOut13.Properties.DisplayValueChecked = resources.GetString("checkEditOut13.Properties.DisplayValueChecked");
            this.checkEditOut13.Properties.DisplayValueGrayed = resources.GetString("checkEditOut13.Properties.DisplayValueGrayed");
            this.checkEditOut13.Properties.DisplayValueUnchecked = resources.GetString("checkEditOut13.Properties.DisplayValueUnchecked");
            // 
            // checkEditOut12
            // 
            resources.ApplyResources(this.checkEditOut12, "checkEditOut12");
            this.checkEditOut12.Name = "checkEditOut12";
            this.checkEditOut12.Properties.AccessibleDescription = resources.GetString("checkEditOut12.Properties.AccessibleDescription");
            this.checkEditOut12.Properties.AccessibleName = resources.GetString("checkEditOut12.Properties.AccessibleName");
            ((DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit)(this.checkEditOut12.Properties)).AutoHeight = ((bool)(resources.GetObject("checkEditOut12.Properties.AutoHeight")));
            this.checkEditOut12.Properties.Caption = resources.GetString("checkEditOut12.Properties.Caption");
            this.checkEditOut12.Properties.DisplayValueChecked = resources.GetString("checkEditOut12.Properties.DisplayValueChecked");
            this.checkEditOut12.Properties.DisplayValueGrayed = resources.GetString("checkEditOut12.Properties.DisplayValueGrayed");
            this.checkEditOut12.Properties.DisplayValueUnchecked = resources.GetString("checkEditOut12.Properties.DisplayValueUnchecked");
            // 
            // checkEditOut11
            // 
            resources.ApplyResources(this.checkEditOut11, "checkEditOut11");
            this.checkEditOut11.Name = "checkEditOut11";
            this.checkEditOut11.Properties.AccessibleDescription = resources.GetString("checkEditOut11.Properties.AccessibleDescription");
            this.checkEditOut11.Properties.AccessibleName = resources.GetString("checkEditOut11.Properties.AccessibleName");
            ((DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit)(this.checkEditOut11.Properties)).AutoHeight = ((bool)(resources.GetObject("checkEditOut11.Properties.AutoHeight")));
            this.checkEditOut11.Properties.Caption = resources.GetString("checkEditOut11.Properties.Caption");
            this.checkEditOut11.Properties.DisplayValueChecked = resources.GetString("checkEditOut11.Properties.DisplayValueChecked");
            this.checkEditOut11.Properties.DisplayValueGrayed = resources.GetString("checkEditOut11.Properties.DisplayValueGrayed");
            this.checkEditOut11.Properties.DisplayValueUnchecked = resources.GetString("checkEditOut11.Properties.DisplayValueUnchecked");
            // 
            // checkEditOut10
            // 
            resources.ApplyResources(this.checkEditOut10, "checkEditOut10");
            this.checkEditOut10.Name = "checkEditOut10";
            this.checkEditOut10.Properties.AccessibleDescription = resources.GetString("checkEditOut10.Properties.AccessibleDescription");
            this.checkEditOut10.Properties.AccessibleName = resources.GetString("checkEditOut10.Properties.AccessibleName");
            ((DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit)(this.checkEditOut10.Properties)).AutoHeight = ((bool)(resources.GetObject("checkEditOut10.Properties.AutoHeight")));
            this.checkEditOut10.Properties.Caption = resources.GetString("checkEditOut10.Properties.Caption");
            this.checkEditOut10.Properties.DisplayValueChecked = resources.GetString("checkEditOut10.Properties.DisplayValueChecked");
            this.checkEditOut10.Properties.DisplayValueGrayed = resources.GetString("checkEditOut10.Properties.DisplayValueGrayed");
            this.checkEditOut10.Properties.DisplayValueUnchecked = resources.GetString("checkEditOut10.Properties.DisplayValueUnchecked");
            // 
            // checkEditOut9
            // 
            resources.ApplyResources(this.checkEditOut9, "checkEditOut9");
            this.checkEditOut9.Name = "checkEditOut9";
            this.checkEditOut9.Properties.AccessibleDescription = resources.GetString("checkEditOut9.Properties.AccessibleDescription");
            this.checkEditOut9.Properties.AccessibleName = resources.GetString("checkEditOut9.Properties.AccessibleName");
            ((DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit)(this.checkEditOut9.Properties)).AutoHeight = ((bool)(resources.GetObject("checkEditOut9.Properties.AutoHeight")));
            this.checkEditOut9.Properties.Caption = resources.GetString("checkEditOut9.Properties.Caption");
            this.checkEditOut9.Properties.DisplayValueChecked = resources.GetString("checkEditOut9.Properties.DisplayValueChecked");
            this.checkEditOut9.Properties.DisplayValueGrayed = resources.GetString("checkEditOut9.Properties.DisplayValueGrayed");
            this.checkEditOut9.Properties.DisplayValueUnchecked = resources.GetString("checkEditOut9.Properties.DisplayValueUnchecked");
            // 
            // checkEditOut8
            // 
            resources.ApplyResources(this.checkEditOut8, "checkEditOut8");
            this.checkEditOut8.Name = "checkEditOut8";
            this.checkEditOut8.Properties.AccessibleDescription = resources.GetString("checkEditOut8.Properties.AccessibleDescription");
            this.checkEditOut8.Properties.AccessibleName = resources.GetString("checkEditOut8.Properties.AccessibleName");
            ((DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit)(this.checkEditOut8.Properties)).AutoHeight = ((bool)(resources.GetObject("checkEditOut8.Properties.AutoHeight")));
            this.checkEditOut8.Properties.Caption = resources.GetString("checkEditOut8.Properties.Caption");
            this.checkEditOut8.Properties.DisplayValueChecked = resources.GetString("checkEditOut8.Properties.DisplayValueChecked");
            this.checkEditOut8.Properties.DisplayValueGrayed = resources.GetString("checkEditOut8.Properties.DisplayValueGrayed");
            this.checkEditOut8.Properties.DisplayValueUnchecked = resources.GetString("checkEditOut8.Properties.DisplayValueUnchecked");
            // 
            // checkEditOut7
            // 
            resources.ApplyResources(this.checkEditOut7, "checkEditOut7");
            this.checkEditOut7.Name = "checkEditOut7";
            this.checkEditOut7.Properties.AccessibleDescription = resources.GetString("checkEditOut7.Properties.AccessibleDescription");
            this.checkEditOut7.Properties.AccessibleName = resources.GetString("checkEditOut7.Properties.AccessibleName");
            ((DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit)(this.checkEditOut7.Properties)).AutoHeight = ((bool)(resources.GetObject("checkEditOut7.Properties.AutoHeight")));
            this.checkEditOut7.Properties.Caption = resources.GetString("checkEditOut7.Properties.Caption");
            this.checkEditOut7.Properties.DisplayValueChecked = resources.GetString("checkEditOut7.Properties.DisplayValueChecked");
            this.checkEditOut7.Properties.DisplayValueGrayed = resources.GetString("checkEditOut7.Properties.DisplayValueGrayed");
            this.checkEditOut7.Properties.DisplayValueUnchecked = resources.GetString("checkEditOut7.Properties.DisplayValueUnchecked");
            // 
            // checkEditOut6
            // 
            resources.ApplyResources(this.checkEditOut6, "checkEditOut6");
            this.checkEditOut6.Name = "checkEditOut6";
            this.checkEditOut6.Properties.AccessibleDescription = resources.GetString("checkEditOut6.Properties.AccessibleDescription");
            this.checkEditOut6.Properties.AccessibleName = resources.GetString("checkEditOut6.Properties.AccessibleName");
            ((DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit)(this.checkEditOut6.Properties)).AutoHeight = ((bool)(resources.GetObject("checkEditOut6.Properties.AutoHeight")));
            this.checkEditOut6.Properties.Caption = resources.GetString("checkEditOut6.Properties.Caption");
            this.checkEditOut6.Properties.DisplayValueChecked = resources.GetString("checkEditOut6.Properties.DisplayValueChecked");
            this.checkEditOut6.Properties.DisplayValueGrayed = resources.GetString("checkEditOut6.Properties.DisplayValueGrayed");
            this.checkEditOut6.Properties.DisplayValueUnchecked = resources.GetString("checkEditOut6.Properties.DisplayValueUnchecked");
            // 
            // checkEditOut5
            // 
            resources.ApplyResources(this.checkEditOut5, "checkEditOut5");
            this.checkEditOut5.Name = "checkEditOut5";
            this.checkEditOut5.Properties.AccessibleDescription = resources.GetString("checkEditOut5.Properties.AccessibleDescription");
            this.checkEditOut5.Properties.AccessibleName = resources.GetString("checkEditOut5.Properties.AccessibleName");
            ((DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit)(this.checkEditOut5.Properties)).AutoHeight = ((bool)(resources.GetObject("checkEditOut5.Properties.AutoHeight")));
            this.checkEditOut5.Properties.Caption = resources.GetString("checkEditOut5.Properties.Caption");
            this.checkEditOut5.Properties.DisplayValueChecked = resources.GetString("checkEditOut5.Properties.DisplayValueChecked");
            this.checkEditOut5.Properties.DisplayValueGrayed = resources.GetString("checkEditOut5.Properties.DisplayValueGrayed");
            this.checkEditOut5.Properties.DisplayValueUnchecked = resources.GetString("checkEditOut5.Properties.DisplayValueUnchecked");
            // 
            // groupControlTact
            // 
            resources.ApplyResources(this.groupControlTact, "groupControlTact");
            this.groupControlTact.Controls.Add(this.checkEditTact);
            this.groupControlTact.Name = "groupControlTact";
            // 
            // groupControlZHeightForZeroPointMeasure
            // 
            resources.ApplyResources(this.groupControlZHeightForZeroPointMeasure, "groupControlZHeightForZeroPointMeasure");
            this.groupControlZHeightForZeroPointMeasure.CaptionImage = global::De.Selmerex.SMC5D.Properties.Resources.MeasureZauto1;
            this.groupControlZHeightForZeroPointMeasure.Controls.Add(this.comboBoxEditMeasureZAutomaticallyPin);
            this.groupControlZHeightForZeroPointMeasure.Controls.Add(this.checkBoxMeasureZAutomaticallyPinInvert);
            this.groupControlZHeightForZeroPointMeasure.Controls.Add(this.labelControlZHeightForZeroPoint);
            this.groupControlZHeightForZeroPointMeasure.Name = "groupControlZHeightForZeroPointMeasure";
            // 
            // comboBoxEditMeasureZAutomaticallyPin
            // 
            resources.ApplyResources(this.comboBoxEditMeasureZAutomaticallyPin, "comboBoxEditMeasureZAutomaticallyPin");
            this.comboBoxEditMeasureZAutomaticallyPin.Name = "comboBoxEditMeasureZAutomaticallyPin";
            this.comboBoxEditMeasureZAutomaticallyPin.Properties.AccessibleDescription = resources.GetString("comboBoxEditMeasureZAutomaticallyPin.Properties.AccessibleDescription");
            this.comboBoxEditMeasureZAutomaticallyPin.Properties.AccessibleName = resources.GetString("comboBoxEditMeasureZAutomaticallyPin.Properties.AccessibleName");
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)(this.comboBoxEditMeasureZAutomaticallyPin.Properties)).AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            ((DevExpress.XtraEditors.Repository.RepositoryItemComboBox)(this.comboBoxEditMeasureZAutomaticallyPin.Properties)).AutoHeight = ((bool)(resources.GetObject("comboBoxEditMeasureZAutomaticallyPin.Properties.AutoHeight")));
            this.comboBoxEditMeasureZAutomaticallyPin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxEditMeasureZAutomaticallyPin.Properties.Buttons"))))}
            );
            this.comboBoxEditMeasureZAutomaticallyPin.Properties.Items.AddRange(new object[] {
            resources.GetString("comboBoxEditMeasureZAutomaticallyPin.Properties.Items"),
            resources.GetString("comboBoxEditMeasureZAutomaticallyPin.Properties.Items1"),
            resources.GetString("comboBoxEditMeasureZAutomaticallyPin.Properties.Items2"),
            resources.GetString("comboBoxEditMeasureZAutomaticallyPin.Properties.Items3"),
            resources.GetString("comboBoxEditMeasureZAutomaticallyPin.Properties.Items4"),
            resources.GetString("comboBoxEditMeasureZAutomaticallyPin.Properties.Items5"),
            resources.GetString("comboBoxEditMeasureZAutomaticallyPin.Properties.Items6"),
            resources.GetString("comboBoxEditMeasureZAutomaticallyPin.Properties.Items7"),
            resources.GetString("comboBoxEditMeasureZAutomaticallyPin.Properties.Items8"),
            resources.GetString("comboBoxEditMeasureZAutomaticallyPin.Properties.Items9"),
            resources.GetString("comboBoxEditMeasureZAutomaticallyPin.Properties.Items10"),
            resources.GetString("comboBoxEditMeasureZAutomaticallyPin.Properties.Items11"),
            resources.GetString("comboBoxEditMeasureZAutomaticallyPin.Properties.Items12"),
            resources.GetString("comboBoxEditMeasureZAutomaticallyPin.Properties.Items13"),
            resources.GetString("comboBoxEditMeasureZAutomaticallyPin.Properties.Items14"),
            resources.GetString("comboBoxEditMeasureZAutomaticallyPin.Properties.Items15"),
            resources.GetString("comboBoxEditMeasureZAutomaticallyPin.Properties.Items16"),
            resources.GetString("comboBoxEditMeasureZAutomaticallyPin.Properties.Items17"),
            resources.GetString("comboBoxEditMeasureZAutomaticallyPin.Properties.Items18"),
            resources.GetString("comboBoxEditMeasureZAutomaticallyPin.Properties.Items19"),
            resources.GetString("comboBoxEditMeasureZAutomaticallyPin.Properties.Items20"),
            resources.GetString("comboBoxEditMeasureZAutomaticallyPin.Properties.Items21"),
            resources.GetString("comboBoxEditMeasureZAutomaticallyPin.Properties.Items22"),
            resources.GetString("comboBoxEditMeasureZAutomaticallyPin.Properties.Items23")});
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)(this.comboBoxEditMeasureZAutomaticallyPin.Properties)).NullValuePrompt = resources.GetString("comboBoxEditMeasureZAutomaticallyPin.Properties.NullValuePrompt");
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)(this.comboBoxEditMeasureZAutomaticallyPin.Properties)).NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("comboBoxEditMeasureZAutomaticallyPin.Properties.NullValuePromptShowForEmptyValue")));
            ((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)(this.comboBoxEditMeasureZAutomaticallyPin.Properties)).TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // checkBoxMeasureZAutomaticallyPinInvert
            // 
            resources.ApplyResources(this.checkBoxMeasureZAutomaticallyPinInvert, "checkBoxMeasureZAutomaticallyPinInvert");
            this.checkBoxMeasureZAutomaticallyPinInvert.Name = "checkBoxMeasureZAutomaticallyPinInvert";
            this.checkBoxMeasureZAutomaticallyPinInvert.Properties.AccessibleDescription = resources.GetString("checkBoxMeasureZAutomaticallyPinInvert.Properties.AccessibleDescription");
            this.checkBoxMeasureZAutomaticallyPinInvert.Properties.AccessibleName = resources.GetString("checkBoxMeasureZAutomaticallyPinInvert.Properties.AccessibleName");
            ((DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit)(this.checkBoxMeasureZAutomaticallyPinInvert.Properties)).AutoHeight = ((bool)(resources.GetObject("checkBoxMeasureZAutomaticallyPinInvert.Properties.AutoHeight")));
            this.checkBoxMeasureZAutomaticallyPinInvert.Properties.Caption = resources.GetString("checkBoxMeasureZAutomaticallyPinInvert.Properties.Caption");
            this.checkBoxMeasureZAutomaticallyPinInvert.Properties.DisplayValueChecked = resources.GetString("checkBoxMeasureZAutomaticallyPinInvert.Properties.DisplayValueChecked");
            this.checkBoxMeasureZAutomaticallyPinInvert.Properties.DisplayValueGrayed = resources.GetString("checkBoxMeasureZAutomaticallyPinInvert.Properties.DisplayValueGrayed");
            this.checkBoxMeasureZAutomaticallyPinInvert.Properties.DisplayValueUnchecked = resources.GetString("checkBoxMeasureZAutomaticallyPinInvert.Properties.DisplayValueUnchecked");
            // 
            // labelControlZHeightForZeroPoint
            // 
            resources.ApplyResources(this.labelControlZHeightForZeroPoint, "labelControlZHeightForZeroPoint");
            this.labelControlZHeightForZeroPoint.Name = "labelControlZHeightForZeroPoint";
            // 
            // groupControlMaterialHeightSensor
            // 
            resources.ApplyResources(this.groupControlMaterialHeightSensor, "groupControlMaterialHeightSensor");
            this.groupControlMaterialHeightSensor.CaptionImage = global::De.Selmerex.SMC5D.Properties.Resources.scanarea24;
            this.groupControlMaterialHeightSensor.Controls.Add(this.labelControlMaterialHeightSensor);
            this.groupControlMaterialHeightSensor.Controls.Add(this.comboBoxEditScanAreaPin);
            this.groupControlMaterialHeightSensor.Controls.Add(this.checkBoxScanAreaInvert);
            this.groupControlMaterialHeightSensor.Name = "groupControlMaterialHeightSensor";
            // 
            // labelControlMaterialHeightSensor
            // 
            resources.ApplyResources(this.labelControlMaterialHeightSensor, "labelControlMaterialHeightSensor");
            this.labelControlMaterialHeightSensor.Name = "labelControlMaterialHeightSensor";
            // 
            // comboBoxEditScanAreaPin
            // 
            resources.ApplyResources(this.comboBoxEditScanAreaPin, "comboBoxEditScanAreaPin");
            this.comboBoxEditScanAreaPin.Name = "comboBoxEditScanAreaPin";
            this.comboBoxEditScanAreaPin.Properties.AccessibleDescription = resources.GetString("comboBoxEditScanAreaPin.Properties.AccessibleDescription");
            this.comboBoxEditScanAreaPin.Properties.AccessibleName = resources.GetString("comboBoxEditScanAreaPin.Properties.AccessibleName");
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)(this.comboBoxEditScanAreaPin.Properties)).AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            ((DevExpress.XtraEditors.Repository.RepositoryItemComboBox)(this.comboBoxEditScanAreaPin.Properties)).AutoHeight = ((bool)(resources.GetObject("comboBoxEditScanAreaPin.Properties.AutoHeight")));
            this.comboBoxEditScanAreaPin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxEditScanAreaPin.Properties.Buttons"))))}
            );
            this.comboBoxEditScanAreaPin.Properties.Items.AddRange(new object[] {
            resources.GetString("comboBoxEditScanAreaPin.Properties.Items"),
            resources.GetString("comboBoxEditScanAreaPin.Properties.Items1"),
            resources.GetString("comboBoxEditScanAreaPin.Properties.Items2"),
            resources.GetString("comboBoxEditScanAreaPin.Properties.Items3"),
            resources.GetString("comboBoxEditScanAreaPin.Properties.Items4"),
            resources.GetString("comboBoxEditScanAreaPin.Properties.Items5"),
            resources.GetString("comboBoxEditScanAreaPin.Properties.Items6"),
            resources.GetString("comboBoxEditScanAreaPin.Properties.Items7"),
            resources.GetString("comboBoxEditScanAreaPin.Properties.Items8"),
            resources.GetString("comboBoxEditScanAreaPin.Properties.Items9"),
            resources.GetString("comboBoxEditScanAreaPin.Properties.Items10"),
            resources.GetString("comboBoxEditScanAreaPin.Properties.Items11"),
            resources.GetString("comboBoxEditScanAreaPin.Properties.Items12"),
            resources.GetString("comboBoxEditScanAreaPin.Properties.Items13"),
            resources.GetString("comboBoxEditScanAreaPin.Properties.Items14"),
            resources.GetString("comboBoxEditScanAreaPin.Properties.Items15"),
            resources.GetString("comboBoxEditScanAreaPin.Properties.Items16"),
            resources.GetString("comboBoxEditScanAreaPin.Properties.Items17"),
            resources.GetString("comboBoxEditScanAreaPin.Properties.Items18"),
            resources.GetString("comboBoxEditScanAreaPin.Properties.Items19"),
            resources.GetString("comboBoxEditScanAreaPin.Properties.Items20"),
            resources.GetString("comboBoxEditScanAreaPin.Properties.Items21"),
            resources.GetString("comboBoxEditScanAreaPin.Properties.Items22"),
            resources.GetString("comboBoxEditScanAreaPin.Properties.Items23")});
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)(this.comboBoxEditScanAreaPin.Properties)).NullValuePrompt = resources.GetString("comboBoxEditScanAreaPin.Properties.NullValuePrompt");
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)(this.comboBoxEditScanAreaPin.Properties)).NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("comboBoxEditScanAreaPin.Properties.NullValuePromptShowForEmptyValue")));
            ((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)(this.comboBoxEditScanAreaPin.Properties)).TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // checkBoxScanAreaInvert
            // 
            resources.ApplyResources(this.checkBoxScanAreaInvert, "checkBoxScanAreaInvert");
            this.checkBoxScanAreaInvert.Name = "checkBoxScanAreaInvert";
            this.checkBoxScanAreaInvert.Properties.AccessibleDescription = resources.GetString("checkBoxScanAreaInvert.Properties.AccessibleDescription");
            this.checkBoxScanAreaInvert.Properties.AccessibleName = resources.GetString("checkBoxScanAreaInvert.Properties.AccessibleName");
            ((DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit)(this.checkBoxScanAreaInvert.Properties)).AutoHeight = ((bool)(resources.GetObject("checkBoxScanAreaInvert.Properties.AutoHeight")));
            this.checkBoxScanAreaInvert.Properties.Caption = resources.GetString("checkBoxScanAreaInvert.Properties.Caption");
            this.checkBoxScanAreaInvert.Properties.DisplayValueChecked = resources.GetString("checkBoxScanAreaInvert.Properties.DisplayValueChecked");
            this.checkBoxScanAreaInvert.Properties.DisplayValueGrayed = resources.GetString("checkBoxScanAreaInvert.Properties.DisplayValueGrayed");
            this.checkBoxScanAreaInvert.Properties.DisplayValueUnchecked = resources.GetString("checkBoxScanAreaInvert.Properties.DisplayValueUnchecked");
            // 
            // groupControlToolLengthSensor
            // 
            resources.ApplyResources(this.groupControlToolLengthSensor, "groupControlToolLengthSensor");
            this.groupControlToolLengthSensor.CaptionImage = global::De.Selmerex.SMC5D.Properties.Resources.measuretool2;
            this.groupControlToolLengthSensor.Controls.Add(this.comboBoxEditMeasureToolPin);
            this.groupControlToolLengthSensor.Controls.Add(this.labelControlToolLengthSensor);
            this.groupControlToolLengthSensor.Controls.Add(this.checkBoxMeasurePinInvert);
            this.groupControlToolLengthSensor.Name = "groupControlToolLengthSensor";
            // 
            // comboBoxEditMeasureToolPin
            // 
            resources.ApplyResources(this.comboBoxEditMeasureToolPin, "comboBoxEditMeasureToolPin");
            this.comboBoxEditMeasureToolPin.Name = "comboBoxEditMeasureToolPin";
            this.comboBoxEditMeasureToolPin.Properties.AccessibleDescription = resources.GetString("comboBoxEditMeasureToolPin.Properties.AccessibleDescription");
            this.comboBoxEditMeasureToolPin.Properties.AccessibleName = resources.GetString("comboBoxEditMeasureToolPin.Properties.AccessibleName");
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)(this.comboBoxEditMeasureToolPin.Properties)).AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            ((DevExpress.XtraEditors.Repository.RepositoryItemComboBox)(this.comboBoxEditMeasureToolPin.Properties)).AutoHeight = ((bool)(resources.GetObject("comboBoxEditMeasureToolPin.Properties.AutoHeight")));
            this.comboBoxEditMeasureToolPin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxEditMeasureToolPin.Properties.Buttons"))))}
            );
            this.comboBoxEditMeasureToolPin.Properties.Items.AddRange(new object[] {
            resources.GetString("comboBoxEditMeasureToolPin.Properties.Items"),
            resources.GetString("comboBoxEditMeasureToolPin.Properties.Items1"),
            resources.GetString("comboBoxEditMeasureToolPin.Properties.Items2"),
            resources.GetString("comboBoxEditMeasureToolPin.Properties.Items3"),
            resources.GetString("comboBoxEditMeasureToolPin.Properties.Items4"),
            resources.GetString("comboBoxEditMeasureToolPin.Properties.Items5"),
            resources.GetString("comboBoxEditMeasureToolPin.Properties.Items6"),
            resources.GetString("comboBoxEditMeasureToolPin.Properties.Items7"),
            resources.GetString("comboBoxEditMeasureToolPin.Properties.Items8"),
            resources.GetString("comboBoxEditMeasureToolPin.Properties.Items9"),
            resources.GetString("comboBoxEditMeasureToolPin.Properties.Items10"),
            resources.GetString("comboBoxEditMeasureToolPin.Properties.Items11"),
            resources.GetString("comboBoxEditMeasureToolPin.Properties.Items12"),
            resources.GetString("comboBoxEditMeasureToolPin.Properties.Items13"),
            resources.GetString("comboBoxEditMeasureToolPin.Properties.Items14"),
            resources.GetString("comboBoxEditMeasureToolPin.Properties.Items15"),
            resources.GetString("comboBoxEditMeasureToolPin.Properties.Items16"),
            resources.GetString("comboBoxEditMeasureToolPin.Properties.Items17"),
            resources.GetString("comboBoxEditMeasureToolPin.Properties.Items18"),
            resources.GetString("comboBoxEditMeasureToolPin.Properties.Items19"),
            resources.GetString("comboBoxEditMeasureToolPin.Properties.Items20"),
            resources.GetString("comboBoxEditMeasureToolPin.Properties.Items21"),
            resources.GetString("comboBoxEditMeasureToolPin.Properties.Items22"),
            resources.GetString("comboBoxEditMeasureToolPin.Properties.Items23")});
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)(this.comboBoxEditMeasureToolPin.Properties)).NullValuePrompt = resources.GetString("comboBoxEditMeasureToolPin.Properties.NullValuePrompt");
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)(this.comboBoxEditMeasureToolPin.Properties)).NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("comboBoxEditMeasureToolPin.Properties.NullValuePromptShowForEmptyValue")));
            ((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)(this.comboBoxEditMeasureToolPin.Properties)).TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // labelControlToolLengthSensor
            // 
            resources.ApplyResources(this.labelControlToolLengthSensor, "labelControlToolLengthSensor");
            this.labelControlToolLengthSensor.Name = "labelControlToolLengthSensor";
            // 
            // checkBoxMeasurePinInvert
            // 
            resources.ApplyResources(this.checkBoxMeasurePinInvert, "checkBoxMeasurePinInvert");
            this.checkBoxMeasurePinInvert.Name = "checkBoxMeasurePinInvert";
            this.checkBoxMeasurePinInvert.Properties.AccessibleDescription = resources.GetString("checkBoxMeasurePinInvert.Properties.AccessibleDescription");
            this.checkBoxMeasurePinInvert.Properties.AccessibleName = resources.GetString("checkBoxMeasurePinInvert.Properties.AccessibleName");
            ((DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit)(this.checkBoxMeasurePinInvert.Properties)).AutoHeight = ((bool)(resources.GetObject("checkBoxMeasurePinInvert.Properties.AutoHeight")));
            this.checkBoxMeasurePinInvert.Properties.Caption = resources.GetString("checkBoxMeasurePinInvert.Properties.Caption");
            this.checkBoxMeasurePinInvert.Properties.DisplayValueChecked = resources.GetString("checkBoxMeasurePinInvert.Properties.DisplayValueChecked");
            this.checkBoxMeasurePinInvert.Properties.DisplayValueGrayed = resources.GetString("checkBoxMeasurePinInvert.Properties.DisplayValueGrayed");
            this.checkBoxMeasurePinInvert.Properties.DisplayValueUnchecked = resources.GetString("checkBoxMeasurePinInvert.Properties.DisplayValueUnchecked");
            // 
            // groupControlPump
            // 
            resources.ApplyResources(this.groupControlPump, "groupControlPump");
            this.groupControlPump.CaptionImage = global::De.Selmerex.SMC5D.Properties.Resources.cool_on24;
            this.groupControlPump.Controls.Add(this.labelControlPumpPinNumber);
            this.groupControlPump.Controls.Add(this.comboBoxEditPumpPinNumber);
            this.groupControlPump.Name = "groupControlPump";
            // 
            // labelControlPumpPinNumber
            // 
            resources.ApplyResources(this.labelControlPumpPinNumber, "labelControlPumpPinNumber");
            this.labelControlPumpPinNumber.Name = "labelControlPumpPinNumber";
            // 
            // comboBoxEditPumpPinNumber
            // 
            resources.ApplyResources(this.comboBoxEditPumpPinNumber, "comboBoxEditPumpPinNumber");
            this.comboBoxEditPumpPinNumber.Name = "comboBoxEditPumpPinNumber";
            this.comboBoxEditPumpPinNumber.Properties.AccessibleDescription = resources.GetString("comboBoxEditPumpPinNumber.Properties.AccessibleDescription");
            this.comboBoxEditPumpPinNumber.Properties.AccessibleName = resources.GetString("comboBoxEditPumpPinNumber.Properties.AccessibleName");
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)(this.comboBoxEditPumpPinNumber.Properties)).AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            ((DevExpress.XtraEditors.Repository.RepositoryItemComboBox)(this.comboBoxEditPumpPinNumber.Properties)).AutoHeight = ((bool)(resources.GetObject("comboBoxEditPumpPinNumber.Properties.AutoHeight")));
            this.comboBoxEditPumpPinNumber.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxEditPumpPinNumber.Properties.Buttons"))))}
            );
            this.comboBoxEditPumpPinNumber.Properties.Items.AddRange(new object[] {
            resources.GetString("comboBoxEditPumpPinNumber.Properties.Items"),
            resources.GetString("comboBoxEditPumpPinNumber.Properties.Items1"),
            resources.GetString("comboBoxEditPumpPinNumber.Properties.Items2"),
            resources.GetString("comboBoxEditPumpPinNumber.Properties.Items3"),
            resources.GetString("comboBoxEditPumpPinNumber.Properties.Items4"),
            resources.GetString("comboBoxEditPumpPinNumber.Properties.Items5"),
            resources.GetString("comboBoxEditPumpPinNumber.Properties.Items6"),
            resources.GetString("comboBoxEditPumpPinNumber.Properties.Items7"),
            resources.GetString("comboBoxEditPumpPinNumber.Properties.Items8"),
            resources.GetString("comboBoxEditPumpPinNumber.Properties.Items9"),
            resources.GetString("comboBoxEditPumpPinNumber.Properties.Items10"),
            resources.GetString("comboBoxEditPumpPinNumber.Properties.Items11"),
            resources.GetString("comboBoxEditPumpPinNumber.Properties.Items12"),
            resources.GetString("comboBoxEditPumpPinNumber.Properties.Items13"),
            resources.GetString("comboBoxEditPumpPinNumber.Properties.Items14"),
            resources.GetString("comboBoxEditPumpPinNumber.Properties.Items15"),
            resources.GetString("comboBoxEditPumpPinNumber.Properties.Items16"),
            resources.GetString("comboBoxEditPumpPinNumber.Properties.Items17"),
            resources.GetString("comboBoxEditPumpPinNumber.Properties.Items18"),
            resources.GetString("comboBoxEditPumpPinNumber.Properties.Items19"),
            resources.GetString("comboBoxEditPumpPinNumber.Properties.Items20"),
            resources.GetString("comboBoxEditPumpPinNumber.Properties.Items21")});
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)(this.comboBoxEditPumpPinNumber.Properties)).NullValuePrompt = resources.GetString("comboBoxEditPumpPinNumber.Properties.NullValuePrompt");
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)(this.comboBoxEditPumpPinNumber.Properties)).NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("comboBoxEditPumpPinNumber.Properties.NullValuePromptShowForEmptyValue")));
            ((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)(this.comboBoxEditPumpPinNumber.Properties)).TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // groupControlSpindle
            // 
            resources.ApplyResources(this.groupControlSpindle, "groupControlSpindle");
            this.groupControlSpindle.CaptionImage = global::De.Selmerex.SMC5D.Properties.Resources.spin_on24;
            this.groupControlSpindle.Controls.Add(this.comboBoxEditSpindlePinNumber);
            this.groupControlSpindle.Controls.Add(this.labelControlSpindlePinNumber);
            this.groupControlSpindle.Name = "groupControlSpindle";
            // 
            // comboBoxEditSpindlePinNumber
            // 
            resources.ApplyResources(this.comboBoxEditSpindlePinNumber, "comboBoxEditSpindlePinNumber");
            this.comboBoxEditSpindlePinNumber.Name = "comboBoxEditSpindlePinNumber";
            this.comboBoxEditSpindlePinNumber.Properties.AccessibleDescription = resources.GetString("comboBoxEditSpindlePinNumber.Properties.AccessibleDescription");
            this.comboBoxEditSpindlePinNumber.Properties.AccessibleName = resources.GetString("comboBoxEditSpindlePinNumber.Properties.AccessibleName");
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)(this.comboBoxEditSpindlePinNumber.Properties)).AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            ((DevExpress.XtraEditors.Repository.RepositoryItemComboBox)(this.comboBoxEditSpindlePinNumber.Properties)).AutoHeight = ((bool)(resources.GetObject("comboBoxEditSpindlePinNumber.Properties.AutoHeight")));
            this.comboBoxEditSpindlePinNumber.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxEditSpindlePinNumber.Properties.Buttons"))))}
            );
            this.comboBoxEditSpindlePinNumber.Properties.Items.AddRange(new object[] {
            resources.GetString("comboBoxEditSpindlePinNumber.Properties.Items"),
            resources.GetString("comboBoxEditSpindlePinNumber.Properties.Items1"),
            resources.GetString("comboBoxEditSpindlePinNumber.Properties.Items2"),
            resources.GetString("comboBoxEditSpindlePinNumber.Properties.Items3"),
            resources.GetString("comboBoxEditSpindlePinNumber.Properties.Items4"),
            resources.GetString("comboBoxEditSpindlePinNumber.Properties.Items5"),
            resources.GetString("comboBoxEditSpindlePinNumber.Properties.Items6"),
            resources.GetString("comboBoxEditSpindlePinNumber.Properties.Items7"),
            resources.GetString("comboBoxEditSpindlePinNumber.Properties.Items8"),
            resources.GetString("comboBoxEditSpindlePinNumber.Properties.Items9"),
            resources.GetString("comboBoxEditSpindlePinNumber.Properties.Items10"),
            resources.GetString("comboBoxEditSpindlePinNumber.Properties.Items11"),
            resources.GetString("comboBoxEditSpindlePinNumber.Properties.Items12"),
            resources.GetString("comboBoxEditSpindlePinNumber.Properties.Items13"),
            resources.GetString("comboBoxEditSpindlePinNumber.Properties.Items14"),
            resources.GetString("comboBoxEditSpindlePinNumber.Properties.Items15"),
            resources.GetString("comboBoxEditSpindlePinNumber.Properties.Items16"),
            resources.GetString("comboBoxEditSpindlePinNumber.Properties.Items17"),
            resources.GetString("comboBoxEditSpindlePinNumber.Properties.Items18"),
            resources.GetString("comboBoxEditSpindlePinNumber.Properties.Items19"),
            resources.GetString("comboBoxEditSpindlePinNumber.Properties.Items20"),
            resources.GetString("comboBoxEditSpindlePinNumber.Properties.Items21")});
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)(this.comboBoxEditSpindlePinNumber.Properties)).NullValuePrompt = resources.GetString("comboBoxEditSpindlePinNumber.Properties.NullValuePrompt");
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)(this.comboBoxEditSpindlePinNumber.Properties)).NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("comboBoxEditSpindlePinNumber.Properties.NullValuePromptShowForEmptyValue")));
            ((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)(this.comboBoxEditSpindlePinNumber.Properties)).TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // labelControlSpindlePinNumber
            // 
            resources.ApplyResources(this.labelControlSpindlePinNumber, "labelControlSpindlePinNumber");
            this.labelControlSpindlePinNumber.Name = "labelControlSpindlePinNumber";
            // 
            // groupControlClampingDevice
            // 
            resources.ApplyResources(this.groupControlClampingDevice, "groupControlClampingDevice");
            this.groupControlClampingDevice.CaptionImage = global::De.Selmerex.SMC5D.Properties.Resources.clanping_on_24;
            this.groupControlClampingDevice.Controls.Add(this.checkEditClampingDeviceOnOff);
            this.groupControlClampingDevice.Controls.Add(this.comboBoxEditClampingDevicePinNumber);
            this.groupControlClampingDevice.Name = "groupControlClampingDevice";
            // 
            // checkEditClampingDeviceOnOff
            // 
            resources.ApplyResources(this.checkEditClampingDeviceOnOff, "checkEditClampingDeviceOnOff");
            this.checkEditClampingDeviceOnOff.Name = "checkEditClampingDeviceOnOff";
            this.checkEditClampingDeviceOnOff.Properties.AccessibleDescription = resources.GetString("checkEditClampingDeviceOnOff.Properties.AccessibleDescription");
            this.checkEditClampingDeviceOnOff.Properties.AccessibleName = resources.GetString("checkEditClampingDeviceOnOff.Properties.AccessibleName");
            ((DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit)(this.checkEditClampingDeviceOnOff.Properties)).AutoHeight = ((bool)(resources.GetObject("checkEditClampingDeviceOnOff.Properties.AutoHeight")));
            this.checkEditClampingDeviceOnOff.Properties.Caption = resources.GetString("checkEditClampingDeviceOnOff.Properties.Caption");
            this.checkEditClampingDeviceOnOff.Properties.DisplayValueChecked = resources.GetString("checkEditClampingDeviceOnOff.Properties.DisplayValueChecked");
            this.checkEditClampingDeviceOnOff.Properties.DisplayValueGrayed = resources.GetString("checkEditClampingDeviceOnOff.Properties.DisplayValueGrayed");
            this.checkEditClampingDeviceOnOff.Properties.DisplayValueUnchecked = resources.GetString("checkEditClampingDeviceOnOff.Properties.DisplayValueUnchecked");
            this.checkEditClampingDeviceOnOff.CheckedChanged += new System.EventHandler(this.checkEditClampingDeviceOnOff_CheckedChanged);
            // 
            // comboBoxEditClampingDevicePinNumber
            // 
            resources.ApplyResources(this.comboBoxEditClampingDevicePinNumber, "comboBoxEditClampingDevicePinNumber");
            this.comboBoxEditClampingDevicePinNumber.Name = "comboBoxEditClampingDevicePinNumber";
            this.comboBoxEditClampingDevicePinNumber.Properties.AccessibleDescription = resources.GetString("comboBoxEditClampingDevicePinNumber.Properties.AccessibleDescription");
            this.comboBoxEditClampingDevicePinNumber.Properties.AccessibleName = resources.GetString("comboBoxEditClampingDevicePinNumber.Properties.AccessibleName");
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)(this.comboBoxEditClampingDevicePinNumber.Properties)).AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            ((DevExpress.XtraEditors.Repository.RepositoryItemComboBox)(this.comboBoxEditClampingDevicePinNumber.Properties)).AutoHeight = ((bool)(resources.GetObject("comboBoxEditClampingDevicePinNumber.Properties.AutoHeight")));
            this.comboBoxEditClampingDevicePinNumber.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxEditClampingDevicePinNumber.Properties.Buttons"))))}
            );
            this.comboBoxEditClampingDevicePinNumber.Properties.Items.AddRange(new object[] {
            resources.GetString("comboBoxEditClampingDevicePinNumber.Properties.Items"),
            resources.GetString("comboBoxEditClampingDevicePinNumber.Properties.Items1"),
            resources.GetString("comboBoxEditClampingDevicePinNumber.Properties.Items2"),
            resources.GetString("comboBoxEditClampingDevicePinNumber.Properties.Items3"),
            resources.GetString("comboBoxEditClampingDevicePinNumber.Properties.Items4"),
            resources.GetString("comboBoxEditClampingDevicePinNumber.Properties.Items5"),
            resources.GetString("comboBoxEditClampingDevicePinNumber.Properties.Items6"),
            resources.GetString("comboBoxEditClampingDevicePinNumber.Properties.Items7"),
            resources.GetString("comboBoxEditClampingDevicePinNumber.Properties.Items8"),
            resources.GetString("comboBoxEditClampingDevicePinNumber.Properties.Items9"),
            resources.GetString("comboBoxEditClampingDevicePinNumber.Properties.Items10"),
            resources.GetString("comboBoxEditClampingDevicePinNumber.Properties.Items11"),
            resources.GetString("comboBoxEditClampingDevicePinNumber.Properties.Items12"),
            resources.GetString("comboBoxEditClampingDevicePinNumber.Properties.Items13"),
            resources.GetString("comboBoxEditClampingDevicePinNumber.Properties.Items14"),
            resources.GetString("comboBoxEditClampingDevicePinNumber.Properties.Items15"),
            resources.GetString("comboBoxEditClampingDevicePinNumber.Properties.Items16"),
            resources.GetString("comboBoxEditClampingDevicePinNumber.Properties.Items17"),
            resources.GetString("comboBoxEditClampingDevicePinNumber.Properties.Items18"),
            resources.GetString("comboBoxEditClampingDevicePinNumber.Properties.Items19"),
            resources.GetString("comboBoxEditClampingDevicePinNumber.Properties.Items20"),
            resources.GetString("comboBoxEditClampingDevicePinNumber.Properties.Items21"),
            resources.GetString("comboBoxEditClampingDevicePinNumber.Properties.Items22")});
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)(this.comboBoxEditClampingDevicePinNumber.Properties)).NullValuePrompt = resources.GetString("comboBoxEditClampingDevicePinNumber.Properties.NullValuePrompt");
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)(this.comboBoxEditClampingDevicePinNumber.Properties)).NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("comboBoxEditClampingDevicePinNumber.Properties.NullValuePromptShowForEmptyValue")));
            ((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)(this.comboBoxEditClampingDevicePinNumber.Properties)).TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // Pins
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.groupControlTact);
            this.Controls.Add(this.groupControl2);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.groupControlCon2);
            this.Controls.Add(this.groupControlZHeightForZeroPointMeasure);
            this.Controls.Add(this.groupControlMaterialHeightSensor);
            this.Controls.Add(this.groupControlToolLengthSensor);
            this.Controls.Add(this.groupControlPump);
            this.Controls.Add(this.groupControlSpindle);
            this.Controls.Add(this.groupControlReferenceMoveSequence);
            this.Controls.Add(this.groupControlMotorCurrent);
            this.Controls.Add(this.groupControlClampingDevice);
            this.Controls.Add(this.groupControlInputReferenceMove);
            this.Controls.Add(this.groupControlMoveDirection);
            this.Controls.Add(this.groupControlReferenceMoveDirection);
            this.Controls.Add(this.groupControlReferencSwitchInvert);
            this.Name = "Pins";
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxElectricInvert.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxAReferenceSwitchInvert.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxZReferenceSwitchInvert.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxYReferenceSwitchInvert.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxXReferenceSwitchInvert.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxADriveDirectionInvert.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxZDriveDirectionInvert.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxYDriveDirectionInvert.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxXDriveDirectionInvert.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxAReferenceDriveDirectionInvert.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxZReferenceDriveDirectionInvert.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxYReferenceDriveDirectionInvert.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxXReferenceDriveDirectionInvert.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlReferencSwitchInvert)).EndInit();
            this.groupControlReferencSwitchInvert.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxBReferenceSwitchInvert.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlReferenceMoveDirection)).EndInit();
            this.groupControlReferenceMoveDirection.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkEditBReferenceDriveDirectionInvert.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlMoveDirection)).EndInit();
            this.groupControlMoveDirection.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkEditBDriveDirectionInvert.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlInputReferenceMove)).EndInit();
            this.groupControlInputReferenceMove.ResumeLayout(false);
            this.groupControlInputReferenceMove.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditX2Y2Inver.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditPinNumberX2Y2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditPinNumberB.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditPinNumberA.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditPinNumberZ.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditPinNumberY.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditPinNumberX.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlMotorCurrent)).EndInit();
            this.groupControlMotorCurrent.ResumeLayout(false);
            this.groupControlMotorCurrent.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditMotorCurrentTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditLimitingMotorCurrent.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlReferenceMoveSequence)).EndInit();
            this.groupControlReferenceMoveSequence.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkEditRefXY.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupReferenceSequence.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlCon2)).EndInit();
            this.groupControlCon2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkEditOut4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditOut3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditOut2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditOut1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditTact.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkEditOut24.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditOut23.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditOut22.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditOut21.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditOut20.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditOut19.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditOut18.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditOut17.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditOut16.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditOut15.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkEditOut14.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditOut13.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditOut12.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditOut11.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditOut10.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditOut9.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditOut8.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditOut7.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditOut6.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditOut5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlTact)).EndInit();
            this.groupControlTact.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControlZHeightForZeroPointMeasure)).EndInit();
            this.groupControlZHeightForZeroPointMeasure.ResumeLayout(false);
            this.groupControlZHeightForZeroPointMeasure.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditMeasureZAutomaticallyPin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxMeasureZAutomaticallyPinInvert.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlMaterialHeightSensor)).EndInit();
            this.groupControlMaterialHeightSensor.ResumeLayout(false);
            this.groupControlMaterialHeightSensor.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditScanAreaPin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxScanAreaInvert.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlToolLengthSensor)).EndInit();
            this.groupControlToolLengthSensor.ResumeLayout(false);
            this.groupControlToolLengthSensor.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditMeasureToolPin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxMeasurePinInvert.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlPump)).EndInit();
            this.groupControlPump.ResumeLayout(false);
            this.groupControlPump.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditPumpPinNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlSpindle)).EndInit();
            this.groupControlSpindle.ResumeLayout(false);
            this.groupControlSpindle.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditSpindlePinNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlClampingDevice)).EndInit();
            this.groupControlClampingDevice.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkEditClampingDeviceOnOff.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditClampingDevicePinNumber.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.GroupControl groupControlClampingDevice;
        private DevExpress.XtraEditors.GroupControl groupControlSpindle;
        private DevExpress.XtraEditors.GroupControl groupControlPump;
        private DevExpress.XtraEditors.GroupControl groupControlTact;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.GroupControl groupControlCon2;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.GroupControl groupControlInputReferenceMove;
        private DevExpress.XtraEditors.GroupControl groupControlZHeightForZeroPointMeasure;
        private DevExpress.XtraEditors.GroupControl groupControlMaterialHeightSensor;
        private DevExpress.XtraEditors.GroupControl groupControlToolLengthSensor;
        private DevExpress.XtraEditors.GroupControl groupControlMotorCurrent;
        private DevExpress.XtraEditors.GroupControl groupControlReferenceMoveDirection;
        private DevExpress.XtraEditors.GroupControl groupControlMoveDirection;
        private DevExpress.XtraEditors.GroupControl groupControlReferenceMoveSequence;
        private DevExpress.XtraEditors.GroupControl groupControlReferencSwitchInvert;
        private DevExpress.XtraEditors.CheckEdit checkBoxElectricInvert;
        private DevExpress.XtraEditors.CheckEdit checkBoxAReferenceSwitchInvert;
        private DevExpress.XtraEditors.CheckEdit checkBoxZReferenceSwitchInvert;
        private DevExpress.XtraEditors.CheckEdit checkBoxYReferenceSwitchInvert;
        private DevExpress.XtraEditors.CheckEdit checkBoxXReferenceSwitchInvert;
        private DevExpress.XtraEditors.CheckEdit checkBoxADriveDirectionInvert;
        private DevExpress.XtraEditors.CheckEdit checkBoxZDriveDirectionInvert;
        private DevExpress.XtraEditors.CheckEdit checkBoxYDriveDirectionInvert;
        private DevExpress.XtraEditors.CheckEdit checkBoxXDriveDirectionInvert;
        private DevExpress.XtraEditors.CheckEdit checkBoxAReferenceDriveDirectionInvert;
        private DevExpress.XtraEditors.CheckEdit checkBoxZReferenceDriveDirectionInvert;
        private DevExpress.XtraEditors.CheckEdit checkBoxYReferenceDriveDirectionInvert;
        private DevExpress.XtraEditors.CheckEdit checkBoxXReferenceDriveDirectionInvert;
        private DevExpress.XtraEditors.CheckEdit checkEditBReferenceDriveDirectionInvert;
        private DevExpress.XtraEditors.CheckEdit checkBoxBReferenceSwitchInvert;
        private DevExpress.XtraEditors.CheckEdit checkEditBDriveDirectionInvert;

        private DevExpress.XtraEditors.LabelControl labelControlNumberB;
        private DevExpress.XtraEditors.LabelControl labelControlNumberA;
        private DevExpress.XtraEditors.LabelControl labelControlNumberZ;
        private DevExpress.XtraEditors.LabelControl labelControlNumberY;
        private DevExpress.XtraEditors.LabelControl labelControlNumberX;
        
        private DevExpress.XtraEditors.SimpleButton simpleButtonReferenceAssist;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditScanAreaPin;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditMeasureToolPin;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditMeasureZAutomaticallyPin;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditPinNumberB;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditPinNumberA;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditPinNumberZ;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditPinNumberY;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditPinNumberX;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditLimitingMotorCurrent;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditClampingDevicePinNumber;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditSpindlePinNumber;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditPumpPinNumber;


        private DevExpress.XtraEditors.CheckEdit checkEditRefXY;
        private DevExpress.XtraEditors.RadioGroup radioGroupReferenceSequence;
        private DevExpress.XtraEditors.CheckEdit checkBoxScanAreaInvert;
        private DevExpress.XtraEditors.CheckEdit checkBoxMeasurePinInvert;
        private DevExpress.XtraEditors.CheckEdit checkBoxMeasureZAutomaticallyPinInvert;
        private DevExpress.XtraEditors.CheckEdit checkEditOut24;
        private DevExpress.XtraEditors.CheckEdit checkEditOut23;
        private DevExpress.XtraEditors.CheckEdit checkEditOut22;
        private DevExpress.XtraEditors.CheckEdit checkEditOut21;
        private DevExpress.XtraEditors.CheckEdit checkEditOut20;
        private DevExpress.XtraEditors.CheckEdit checkEditOut19;
        private DevExpress.XtraEditors.CheckEdit checkEditOut18;
        private DevExpress.XtraEditors.CheckEdit checkEditOut17;
        private DevExpress.XtraEditors.CheckEdit checkEditOut16;
        private DevExpress.XtraEditors.CheckEdit checkEditOut15;
        private DevExpress.XtraEditors.CheckEdit checkEditOut14;
        private DevExpress.XtraEditors.CheckEdit checkEditOut13;
        private DevExpress.XtraEditors.CheckEdit checkEditOut12;
        private DevExpress.XtraEditors.CheckEdit checkEditOut11;
        private DevExpress.XtraEditors.CheckEdit checkEditOut10;
        private DevExpress.XtraEditors.CheckEdit checkEditOut9;
        private DevExpress.XtraEditors.CheckEdit checkEditOut8;
        private DevExpress.XtraEditors.CheckEdit checkEditOut7;
        private DevExpress.XtraEditors.CheckEdit checkEditOut6;
        private DevExpress.XtraEditors.CheckEdit checkEditOut5;
        private DevExpress.XtraEditors.CheckEdit checkEditOut4;
        private DevExpress.XtraEditors.CheckEdit checkEditOut3;
        private DevExpress.XtraEditors.CheckEdit checkEditOut2;
        private DevExpress.XtraEditors.CheckEdit checkEditOut1;
        private DevExpress.XtraEditors.CheckEdit checkEditTact;
        private DevExpress.XtraEditors.LabelControl labelControlToolLengthSensor;
        private DevExpress.XtraEditors.LabelControl labelControlSpindlePinNumber;
        private DevExpress.XtraEditors.LabelControl labelControlPumpPinNumber;
        private DevExpress.XtraEditors.LabelControl labelControlTime;
        private DevExpress.XtraEditors.SpinEdit spinEditMotorCurrentTime;
        private System.Windows.Forms.Label labelMS;
        private DevExpress.XtraEditors.LabelControl labelControllabelLimitingMotorCurrent;
        private DevExpress.XtraEditors.LabelControl labelControlMaterialHeightSensor;

        private DevExpress.XtraEditors.CheckEdit checkEditClampingDeviceOnOff;

        private DevExpress.XtraEditors.LabelControl labelControlZHeightForZeroPoint;
        private DevExpress.XtraEditors.CheckEdit checkEditX2Y2Inver;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditPinNumberX2Y2;
    }
}
