namespace De.Selmerex.SMC5D.Dialogs {

    partial class DlgPicTester {

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.timer = new System.Windows.Forms.Timer();
            this.labelValuePosition = new System.Windows.Forms.Label();
            this.labelFirmware = new System.Windows.Forms.Label();
            this.checkBoxAutoOff = new DevExpress.XtraEditors.CheckEdit();
            this.labelValueHandrad = new System.Windows.Forms.Label();
            this.labelPosition = new System.Windows.Forms.Label();
            this.labelValueSpeed = new System.Windows.Forms.Label();
            this.labelHandrad = new System.Windows.Forms.Label();
            this.labelOut = new System.Windows.Forms.Label();
            this.labelOutputs = new System.Windows.Forms.Label();
            this.labelBValue = new System.Windows.Forms.Label();
            this.labelB = new System.Windows.Forms.Label();
            this.labelAValue = new System.Windows.Forms.Label();
            this.labelA = new System.Windows.Forms.Label();
            this.labelIn = new System.Windows.Forms.Label();
            this.labelSpeed = new System.Windows.Forms.Label();
            this.labelInputs = new System.Windows.Forms.Label();
            this.labelZValue = new System.Windows.Forms.Label();
            this.labelYValue = new System.Windows.Forms.Label();
            this.labelXValue = new System.Windows.Forms.Label();
            this.labelZ = new System.Windows.Forms.Label();
            this.labelY = new System.Windows.Forms.Label();
            this.labelX = new System.Windows.Forms.Label();
            this.labelValueUpdate = new System.Windows.Forms.Label();
            this.labelError = new System.Windows.Forms.Label();
            this.labelValueAcceleration = new System.Windows.Forms.Label();
            this.labelAcceleration = new System.Windows.Forms.Label();
            this.labelValueBrakes = new System.Windows.Forms.Label();
            this.labelBrakes = new System.Windows.Forms.Label();
            this.listBoxControlComands = new DevExpress.XtraEditors.ListBoxControl();
            this.simpleButtonReset = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonCopy = new DevExpress.XtraEditors.SimpleButton();
            this.labelControlCacheText = new DevExpress.XtraEditors.LabelControl();
            this.labelControlJobCacheSize = new DevExpress.XtraEditors.LabelControl();
            this.labelJobModeValue = new System.Windows.Forms.Label();
            this.labelJobMode = new System.Windows.Forms.Label();
            this.checkBoxJobCompress = new DevExpress.XtraEditors.CheckEdit();
            this.checkBoxCreateJobTestFiles = new DevExpress.XtraEditors.CheckEdit();
            this.textEditWorkDirecrory = new DevExpress.XtraEditors.TextEdit();
            this.labelControlWorkDir = new DevExpress.XtraEditors.LabelControl();
            this.checkEditWriteCommandsTofile = new DevExpress.XtraEditors.CheckEdit();
            this.checkBoxCreateJobinBackGround = new DevExpress.XtraEditors.CheckEdit();
            this.labelControlFileInfo = new DevExpress.XtraEditors.LabelControl();
            this.labelValuesPWM = new System.Windows.Forms.Label();
            this.labelPWM = new System.Windows.Forms.Label();
            this.checkEditLaser = new DevExpress.XtraEditors.CheckEdit();
            this.simpleButtonReboot = new DevExpress.XtraEditors.SimpleButton();
            this.textEditError = new DevExpress.XtraEditors.TextEdit();
            this.checkBoxDebugJob = new DevExpress.XtraEditors.CheckEdit();
            this.labelControlTimeValue = new DevExpress.XtraEditors.LabelControl();
            this.labelControlTime = new DevExpress.XtraEditors.LabelControl();
            this.groupControlTime = new DevExpress.XtraEditors.GroupControl();
            this.labelControlInspectionTime = new DevExpress.XtraEditors.LabelControl();
            this.labelControlInspectionTimeValue = new DevExpress.XtraEditors.LabelControl();
            this.simpleButtonReserInspectionTime = new DevExpress.XtraEditors.SimpleButton();
            this.labelWorkingSpeedValue = new System.Windows.Forms.Label();
            this.labelWorkingSpeed = new System.Windows.Forms.Label();
            this.labellabelHandWheel = new System.Windows.Forms.Label();
            this.labelHandWheel = new System.Windows.Forms.Label();
            this.labelJobSpeed = new System.Windows.Forms.Label();
            this.labelJobPercentSpeed = new System.Windows.Forms.Label();
            this.checkEditJobTestMode = new DevExpress.XtraEditors.CheckEdit();
            this.simpleButtonStartStopRead = new DevExpress.XtraEditors.SimpleButton();
            this.labelWait = new System.Windows.Forms.Label();
            this.labelWaitTxt = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxAutoOff.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControlComands)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxJobCompress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxCreateJobTestFiles.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditWorkDirecrory.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditWriteCommandsTofile.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxCreateJobinBackGround.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditLaser.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditError.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxDebugJob.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlTime)).BeginInit();
            this.groupControlTime.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditJobTestMode.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // timer
            // 
            this.timer.Tick += new System.EventHandler(this.TimerTick);
            // 
            // labelValuePosition
            // 
            this.labelValuePosition.AutoSize = true;
            this.labelValuePosition.Font = new System.Drawing.Font("Tahoma", 12.25F);
            this.labelValuePosition.Location = new System.Drawing.Point(325, 77);
            this.labelValuePosition.Name = "labelValuePosition";
            this.labelValuePosition.Size = new System.Drawing.Size(18, 21);
            this.labelValuePosition.TabIndex = 94;
            this.labelValuePosition.Text = "?";
            // 
            // labelFirmware
            // 
            this.labelFirmware.AutoSize = true;
            this.labelFirmware.Font = new System.Drawing.Font("Tahoma", 12.25F);
            this.labelFirmware.Location = new System.Drawing.Point(145, 123);
            this.labelFirmware.Name = "labelFirmware";
            this.labelFirmware.Size = new System.Drawing.Size(138, 21);
            this.labelFirmware.TabIndex = 93;
            this.labelFirmware.Text = "Firmware version";
            // 
            // checkBoxAutoOff
            // 
            this.checkBoxAutoOff.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.checkBoxAutoOff.Location = new System.Drawing.Point(646, 589);
            this.checkBoxAutoOff.Name = "checkBoxAutoOff";
            this.checkBoxAutoOff.Properties.Caption = "auto connect off";
            this.checkBoxAutoOff.Size = new System.Drawing.Size(106, 19);
            this.checkBoxAutoOff.TabIndex = 92;
            this.checkBoxAutoOff.CheckedChanged += new System.EventHandler(this.CheckBoxAutoOffCheckedChanged);
            // 
            // labelValueHandrad
            // 
            this.labelValueHandrad.AutoSize = true;
            this.labelValueHandrad.Font = new System.Drawing.Font("Tahoma", 12.25F);
            this.labelValueHandrad.Location = new System.Drawing.Point(325, 100);
            this.labelValueHandrad.Name = "labelValueHandrad";
            this.labelValueHandrad.Size = new System.Drawing.Size(18, 21);
            this.labelValueHandrad.TabIndex = 91;
            this.labelValueHandrad.Text = "?";
            // 
            // labelPosition
            // 
            this.labelPosition.AutoSize = true;
            this.labelPosition.Font = new System.Drawing.Font("Tahoma", 12.25F);
            this.labelPosition.Location = new System.Drawing.Point(145, 77);
            this.labelPosition.Name = "labelPosition";
            this.labelPosition.Size = new System.Drawing.Size(68, 21);
            this.labelPosition.TabIndex = 83;
            this.labelPosition.Text = "Position";
            // 
            // labelValueSpeed
            // 
            this.labelValueSpeed.AutoSize = true;
            this.labelValueSpeed.Font = new System.Drawing.Font("Tahoma", 12.25F);
            this.labelValueSpeed.Location = new System.Drawing.Point(325, 54);
            this.labelValueSpeed.Name = "labelValueSpeed";
            this.labelValueSpeed.Size = new System.Drawing.Size(18, 21);
            this.labelValueSpeed.TabIndex = 81;
            this.labelValueSpeed.Text = "?";
            // 
            // labelHandrad
            // 
            this.labelHandrad.AutoSize = true;
            this.labelHandrad.Font = new System.Drawing.Font("Tahoma", 12.25F);
            this.labelHandrad.Location = new System.Drawing.Point(145, 100);
            this.labelHandrad.Name = "labelHandrad";
            this.labelHandrad.Size = new System.Drawing.Size(67, 21);
            this.labelHandrad.TabIndex = 80;
            this.labelHandrad.Text = "Options";
            // 
            // labelOut
            // 
            this.labelOut.AutoSize = true;
            this.labelOut.Font = new System.Drawing.Font("Tahoma", 12.25F);
            this.labelOut.Location = new System.Drawing.Point(325, 31);
            this.labelOut.Name = "labelOut";
            this.labelOut.Size = new System.Drawing.Size(18, 21);
            this.labelOut.TabIndex = 82;
            this.labelOut.Text = "?";
            // 
            // labelOutputs
            // 
            this.labelOutputs.AutoSize = true;
            this.labelOutputs.Font = new System.Drawing.Font("Tahoma", 12.25F);
            this.labelOutputs.Location = new System.Drawing.Point(145, 31);
            this.labelOutputs.Name = "labelOutputs";
            this.labelOutputs.Size = new System.Drawing.Size(43, 21);
            this.labelOutputs.TabIndex = 78;
            this.labelOutputs.Text = "OUT";
            // 
            // labelBValue
            // 
            this.labelBValue.AutoSize = true;
            this.labelBValue.Font = new System.Drawing.Font("Tahoma", 12.25F);
            this.labelBValue.Location = new System.Drawing.Point(30, 104);
            this.labelBValue.Name = "labelBValue";
            this.labelBValue.Size = new System.Drawing.Size(18, 21);
            this.labelBValue.TabIndex = 77;
            this.labelBValue.Text = "?";
            // 
            // labelB
            // 
            this.labelB.AutoSize = true;
            this.labelB.Font = new System.Drawing.Font("Tahoma", 12.25F);
            this.labelB.Location = new System.Drawing.Point(4, 104);
            this.labelB.Name = "labelB";
            this.labelB.Size = new System.Drawing.Size(20, 21);
            this.labelB.TabIndex = 76;
            this.labelB.Text = "B";
            // 
            // labelAValue
            // 
            this.labelAValue.AutoSize = true;
            this.labelAValue.Font = new System.Drawing.Font("Tahoma", 12.25F);
            this.labelAValue.Location = new System.Drawing.Point(30, 80);
            this.labelAValue.Name = "labelAValue";
            this.labelAValue.Size = new System.Drawing.Size(18, 21);
            this.labelAValue.TabIndex = 75;
            this.labelAValue.Text = "?";
            // 
            // labelA
            // 
            this.labelA.AutoSize = true;
            this.labelA.Font = new System.Drawing.Font("Tahoma", 12.25F);
            this.labelA.Location = new System.Drawing.Point(4, 80);
            this.labelA.Name = "labelA";
            this.labelA.Size = new System.Drawing.Size(21, 21);
            this.labelA.TabIndex = 74;
            this.labelA.Text = "A";
            // 
            // labelIn
            // 
            this.labelIn.AutoSize = true;
            this.labelIn.Font = new System.Drawing.Font("Tahoma", 12.25F);
            this.labelIn.Location = new System.Drawing.Point(325, 8);
            this.labelIn.Name = "labelIn";
            this.labelIn.Size = new System.Drawing.Size(18, 21);
            this.labelIn.TabIndex = 73;
            this.labelIn.Text = "?";
            // 
            // labelSpeed
            // 
            this.labelSpeed.AutoSize = true;
            this.labelSpeed.Font = new System.Drawing.Font("Tahoma", 12.25F);
            this.labelSpeed.Location = new System.Drawing.Point(145, 54);
            this.labelSpeed.Name = "labelSpeed";
            this.labelSpeed.Size = new System.Drawing.Size(55, 21);
            this.labelSpeed.TabIndex = 72;
            this.labelSpeed.Text = "Speed";
            // 
            // labelInputs
            // 
            this.labelInputs.AutoSize = true;
            this.labelInputs.Font = new System.Drawing.Font("Tahoma", 12.25F);
            this.labelInputs.Location = new System.Drawing.Point(145, 8);
            this.labelInputs.Name = "labelInputs";
            this.labelInputs.Size = new System.Drawing.Size(27, 21);
            this.labelInputs.TabIndex = 70;
            this.labelInputs.Text = "IN";
            // 
            // labelZValue
            // 
            this.labelZValue.AutoSize = true;
            this.labelZValue.Font = new System.Drawing.Font("Tahoma", 12.25F);
            this.labelZValue.Location = new System.Drawing.Point(30, 56);
            this.labelZValue.Name = "labelZValue";
            this.labelZValue.Size = new System.Drawing.Size(18, 21);
            this.labelZValue.TabIndex = 69;
            this.labelZValue.Text = "?";
            // 
            // labelYValue
            // 
            this.labelYValue.AutoSize = true;
            this.labelYValue.Font = new System.Drawing.Font("Tahoma", 12.25F);
            this.labelYValue.Location = new System.Drawing.Point(30, 32);
            this.labelYValue.Name = "labelYValue";
            this.labelYValue.Size = new System.Drawing.Size(18, 21);
            this.labelYValue.TabIndex = 68;
            this.labelYValue.Text = "?";
            // 
            // labelXValue
            // 
            this.labelXValue.AutoSize = true;
            this.labelXValue.Font = new System.Drawing.Font("Tahoma", 12.25F);
            this.labelXValue.Location = new System.Drawing.Point(30, 8);
            this.labelXValue.Name = "labelXValue";
            this.labelXValue.Size = new System.Drawing.Size(18, 21);
            this.labelXValue.TabIndex = 67;
            this.labelXValue.Text = "?";
            // 
            // labelZ
            // 
            this.labelZ.AutoSize = true;
            this.labelZ.Font = new System.Drawing.Font("Tahoma", 12.25F);
            this.labelZ.Location = new System.Drawing.Point(4, 56);
            this.labelZ.Name = "labelZ";
            this.labelZ.Size = new System.Drawing.Size(20, 21);
            this.labelZ.TabIndex = 66;
            this.labelZ.Text = "Z";
            // 
            // labelY
            // 
            this.labelY.AutoSize = true;
            this.labelY.Font = new System.Drawing.Font("Tahoma", 12.25F);
            this.labelY.Location = new System.Drawing.Point(4, 32);
            this.labelY.Name = "labelY";
            this.labelY.Size = new System.Drawing.Size(20, 21);
            this.labelY.TabIndex = 65;
            this.labelY.Text = "Y";
            // 
            // labelX
            // 
            this.labelX.AutoSize = true;
            this.labelX.Font = new System.Drawing.Font("Tahoma", 12.25F);
            this.labelX.Location = new System.Drawing.Point(4, 8);
            this.labelX.Name = "labelX";
            this.labelX.Size = new System.Drawing.Size(20, 21);
            this.labelX.TabIndex = 64;
            this.labelX.Text = "X";
            // 
            // labelValueUpdate
            // 
            this.labelValueUpdate.AutoSize = true;
            this.labelValueUpdate.Font = new System.Drawing.Font("Tahoma", 12.25F);
            this.labelValueUpdate.Location = new System.Drawing.Point(325, 123);
            this.labelValueUpdate.Name = "labelValueUpdate";
            this.labelValueUpdate.Size = new System.Drawing.Size(18, 21);
            this.labelValueUpdate.TabIndex = 96;
            this.labelValueUpdate.Text = "?";
            // 
            // labelError
            // 
            this.labelError.AutoSize = true;
            this.labelError.Font = new System.Drawing.Font("Tahoma", 12.25F);
            this.labelError.Location = new System.Drawing.Point(145, 147);
            this.labelError.Name = "labelError";
            this.labelError.Size = new System.Drawing.Size(47, 21);
            this.labelError.TabIndex = 97;
            this.labelError.Text = "Error";
            // 
            // labelValueAcceleration
            // 
            this.labelValueAcceleration.AutoSize = true;
            this.labelValueAcceleration.Font = new System.Drawing.Font("Tahoma", 12.25F);
            this.labelValueAcceleration.Location = new System.Drawing.Point(325, 171);
            this.labelValueAcceleration.Name = "labelValueAcceleration";
            this.labelValueAcceleration.Size = new System.Drawing.Size(18, 21);
            this.labelValueAcceleration.TabIndex = 100;
            this.labelValueAcceleration.Text = "?";
            // 
            // labelAcceleration
            // 
            this.labelAcceleration.AutoSize = true;
            this.labelAcceleration.Font = new System.Drawing.Font("Tahoma", 12.25F);
            this.labelAcceleration.Location = new System.Drawing.Point(145, 171);
            this.labelAcceleration.Name = "labelAcceleration";
            this.labelAcceleration.Size = new System.Drawing.Size(102, 21);
            this.labelAcceleration.TabIndex = 99;
            this.labelAcceleration.Text = "Acceleration";
            // 
            // labelValueBrakes
            // 
            this.labelValueBrakes.AutoSize = true;
            this.labelValueBrakes.Font = new System.Drawing.Font("Tahoma", 12.25F);
            this.labelValueBrakes.Location = new System.Drawing.Point(325, 194);
            this.labelValueBrakes.Name = "labelValueBrakes";
            this.labelValueBrakes.Size = new System.Drawing.Size(18, 21);
            this.labelValueBrakes.TabIndex = 102;
            this.labelValueBrakes.Text = "?";
            // 
            // labelBrakes
            // 
            this.labelBrakes.AutoSize = true;
            this.labelBrakes.Font = new System.Drawing.Font("Tahoma", 12.25F);
            this.labelBrakes.Location = new System.Drawing.Point(145, 194);
            this.labelBrakes.Name = "labelBrakes";
            this.labelBrakes.Size = new System.Drawing.Size(60, 21);
            this.labelBrakes.TabIndex = 101;
            this.labelBrakes.Text = "Brakes";
            // 
            // listBoxControlComands
            // 
            this.listBoxControlComands.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.listBoxControlComands.Location = new System.Drawing.Point(2, 338);
            this.listBoxControlComands.Name = "listBoxControlComands";
            this.listBoxControlComands.Size = new System.Drawing.Size(752, 250);
            this.listBoxControlComands.TabIndex = 103;
            // 
            // simpleButtonReset
            // 
            this.simpleButtonReset.Location = new System.Drawing.Point(8, 200);
            this.simpleButtonReset.Name = "simpleButtonReset";
            this.simpleButtonReset.Size = new System.Drawing.Size(75, 23);
            this.simpleButtonReset.TabIndex = 104;
            this.simpleButtonReset.Text = "Reset list";
            this.simpleButtonReset.Click += new System.EventHandler(this.SimpleButtonResetClick);
            // 
            // simpleButtonCopy
            // 
            this.simpleButtonCopy.Location = new System.Drawing.Point(8, 172);
            this.simpleButtonCopy.Name = "simpleButtonCopy";
            this.simpleButtonCopy.Size = new System.Drawing.Size(75, 23);
            this.simpleButtonCopy.TabIndex = 105;
            this.simpleButtonCopy.Text = "Copy";
            this.simpleButtonCopy.Click += new System.EventHandler(this.SimpleButtonCopyClick);
            // 
            // labelControlCacheText
            // 
            this.labelControlCacheText.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelControlCacheText.Location = new System.Drawing.Point(12, 592);
            this.labelControlCacheText.Name = "labelControlCacheText";
            this.labelControlCacheText.Size = new System.Drawing.Size(50, 13);
            this.labelControlCacheText.TabIndex = 106;
            this.labelControlCacheText.Text = "Job puffer";
            // 
            // labelControlJobCacheSize
            // 
            this.labelControlJobCacheSize.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelControlJobCacheSize.Location = new System.Drawing.Point(66, 592);
            this.labelControlJobCacheSize.Name = "labelControlJobCacheSize";
            this.labelControlJobCacheSize.Size = new System.Drawing.Size(5, 13);
            this.labelControlJobCacheSize.TabIndex = 107;
            this.labelControlJobCacheSize.Text = "?";
            // 
            // labelJobModeValue
            // 
            this.labelJobModeValue.AutoSize = true;
            this.labelJobModeValue.Font = new System.Drawing.Font("Tahoma", 12.25F);
            this.labelJobModeValue.Location = new System.Drawing.Point(578, 217);
            this.labelJobModeValue.Name = "labelJobModeValue";
            this.labelJobModeValue.Size = new System.Drawing.Size(18, 21);
            this.labelJobModeValue.TabIndex = 109;
            this.labelJobModeValue.Text = "?";
            // 
            // labelJobMode
            // 
            this.labelJobMode.AutoSize = true;
            this.labelJobMode.Font = new System.Drawing.Font("Tahoma", 12.25F);
            this.labelJobMode.Location = new System.Drawing.Point(502, 217);
            this.labelJobMode.Name = "labelJobMode";
            this.labelJobMode.Size = new System.Drawing.Size(75, 21);
            this.labelJobMode.TabIndex = 108;
            this.labelJobMode.Text = "JobMode";
            // 
            // checkBoxJobCompress
            // 
            this.checkBoxJobCompress.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.checkBoxJobCompress.Location = new System.Drawing.Point(532, 589);
            this.checkBoxJobCompress.Name = "checkBoxJobCompress";
            this.checkBoxJobCompress.Properties.Caption = "job compression";
            this.checkBoxJobCompress.Size = new System.Drawing.Size(103, 19);
            this.checkBoxJobCompress.TabIndex = 110;
            this.checkBoxJobCompress.CheckedChanged += new System.EventHandler(this.CheckBoxJobCompressCheckedChanged);
            // 
            // checkBoxCreateJobTestFiles
            // 
            this.checkBoxCreateJobTestFiles.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.checkBoxCreateJobTestFiles.Location = new System.Drawing.Point(168, 611);
            this.checkBoxCreateJobTestFiles.Name = "checkBoxCreateJobTestFiles";
            this.checkBoxCreateJobTestFiles.Properties.Caption = "create job test files";
            this.checkBoxCreateJobTestFiles.Size = new System.Drawing.Size(119, 19);
            this.checkBoxCreateJobTestFiles.TabIndex = 111;
            this.checkBoxCreateJobTestFiles.CheckedChanged += new System.EventHandler(this.CheckBoxCreateJobTestFilesCheckedChanged);
            // 
            // textEditWorkDirecrory
            // 
            this.textEditWorkDirecrory.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.textEditWorkDirecrory.Location = new System.Drawing.Point(418, 610);
            this.textEditWorkDirecrory.Name = "textEditWorkDirecrory";
            this.textEditWorkDirecrory.Size = new System.Drawing.Size(334, 20);
            this.textEditWorkDirecrory.TabIndex = 112;
            // 
            // labelControlWorkDir
            // 
            this.labelControlWorkDir.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelControlWorkDir.Location = new System.Drawing.Point(322, 613);
            this.labelControlWorkDir.Name = "labelControlWorkDir";
            this.labelControlWorkDir.Size = new System.Drawing.Size(92, 13);
            this.labelControlWorkDir.TabIndex = 113;
            this.labelControlWorkDir.Text = "Test data directory";
            // 
            // checkEditWriteCommandsTofile
            // 
            this.checkEditWriteCommandsTofile.Location = new System.Drawing.Point(147, 293);
            this.checkEditWriteCommandsTofile.Name = "checkEditWriteCommandsTofile";
            this.checkEditWriteCommandsTofile.Properties.Caption = "write commands to file";
            this.checkEditWriteCommandsTofile.Size = new System.Drawing.Size(128, 19);
            this.checkEditWriteCommandsTofile.TabIndex = 114;
            // 
            // checkBoxCreateJobinBackGround
            // 
            this.checkBoxCreateJobinBackGround.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.checkBoxCreateJobinBackGround.EditValue = true;
            this.checkBoxCreateJobinBackGround.Location = new System.Drawing.Point(10, 611);
            this.checkBoxCreateJobinBackGround.Name = "checkBoxCreateJobinBackGround";
            this.checkBoxCreateJobinBackGround.Properties.Caption = "create job in background";
            this.checkBoxCreateJobinBackGround.Size = new System.Drawing.Size(145, 19);
            this.checkBoxCreateJobinBackGround.TabIndex = 115;
            this.checkBoxCreateJobinBackGround.CheckedChanged += new System.EventHandler(this.CheckBoxCreateJobinBackGroundCheckedChanged);
            // 
            // labelControlFileInfo
            // 
            this.labelControlFileInfo.Location = new System.Drawing.Point(297, 296);
            this.labelControlFileInfo.Name = "labelControlFileInfo";
            this.labelControlFileInfo.Size = new System.Drawing.Size(5, 13);
            this.labelControlFileInfo.TabIndex = 116;
            this.labelControlFileInfo.Text = "?";
            // 
            // labelValuesPWM
            // 
            this.labelValuesPWM.AutoSize = true;
            this.labelValuesPWM.Font = new System.Drawing.Font("Tahoma", 12.25F);
            this.labelValuesPWM.Location = new System.Drawing.Point(325, 217);
            this.labelValuesPWM.Name = "labelValuesPWM";
            this.labelValuesPWM.Size = new System.Drawing.Size(18, 21);
            this.labelValuesPWM.TabIndex = 118;
            this.labelValuesPWM.Text = "?";
            // 
            // labelPWM
            // 
            this.labelPWM.AutoSize = true;
            this.labelPWM.Font = new System.Drawing.Font("Tahoma", 12.25F);
            this.labelPWM.Location = new System.Drawing.Point(145, 217);
            this.labelPWM.Name = "labelPWM";
            this.labelPWM.Size = new System.Drawing.Size(165, 21);
            this.labelPWM.TabIndex = 117;
            this.labelPWM.Text = "PWM spindle (1-255)";
            // 
            // checkEditLaser
            // 
            this.checkEditLaser.EditValue = true;
            this.checkEditLaser.Location = new System.Drawing.Point(147, 273);
            this.checkEditLaser.Name = "checkEditLaser";
            this.checkEditLaser.Properties.Caption = "Laser main switch (on/off)";
            this.checkEditLaser.Size = new System.Drawing.Size(158, 19);
            this.checkEditLaser.TabIndex = 119;
            this.checkEditLaser.CheckedChanged += new System.EventHandler(this.checkEditLaser_CheckedChanged);
            // 
            // simpleButtonReboot
            // 
            this.simpleButtonReboot.Location = new System.Drawing.Point(8, 143);
            this.simpleButtonReboot.Name = "simpleButtonReboot";
            this.simpleButtonReboot.Size = new System.Drawing.Size(75, 23);
            this.simpleButtonReboot.TabIndex = 120;
            this.simpleButtonReboot.Text = "Reboot";
            this.simpleButtonReboot.Click += new System.EventHandler(this.SimpleButtonRebootClick);
            // 
            // textEditError
            // 
            this.textEditError.Location = new System.Drawing.Point(198, 148);
            this.textEditError.Name = "textEditError";
            this.textEditError.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.textEditError.Properties.ReadOnly = true;
            this.textEditError.Size = new System.Drawing.Size(540, 18);
            this.textEditError.TabIndex = 121;
            // 
            // checkBoxDebugJob
            // 
            this.checkBoxDebugJob.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.checkBoxDebugJob.Location = new System.Drawing.Point(416, 589);
            this.checkBoxDebugJob.Name = "checkBoxDebugJob";
            this.checkBoxDebugJob.Properties.Caption = "job debug mode";
            this.checkBoxDebugJob.Size = new System.Drawing.Size(103, 19);
            this.checkBoxDebugJob.TabIndex = 122;
            this.checkBoxDebugJob.CheckedChanged += new System.EventHandler(this.CheckBoxDebugJobCheckedChanged);
            // 
            // labelControlTimeValue
            // 
            this.labelControlTimeValue.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelControlTimeValue.Location = new System.Drawing.Point(57, 34);
            this.labelControlTimeValue.Name = "labelControlTimeValue";
            this.labelControlTimeValue.Size = new System.Drawing.Size(5, 13);
            this.labelControlTimeValue.TabIndex = 124;
            this.labelControlTimeValue.Text = "?";
            // 
            // labelControlTime
            // 
            this.labelControlTime.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelControlTime.Location = new System.Drawing.Point(5, 34);
            this.labelControlTime.Name = "labelControlTime";
            this.labelControlTime.Size = new System.Drawing.Size(47, 13);
            this.labelControlTime.TabIndex = 123;
            this.labelControlTime.Text = "Time total";
            // 
            // groupControlTime
            // 
            this.groupControlTime.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupControlTime.Controls.Add(this.labelControlInspectionTime);
            this.groupControlTime.Controls.Add(this.labelControlInspectionTimeValue);
            this.groupControlTime.Controls.Add(this.simpleButtonReserInspectionTime);
            this.groupControlTime.Controls.Add(this.labelControlTime);
            this.groupControlTime.Controls.Add(this.labelControlTimeValue);
            this.groupControlTime.Location = new System.Drawing.Point(501, 260);
            this.groupControlTime.Name = "groupControlTime";
            this.groupControlTime.Size = new System.Drawing.Size(251, 74);
            this.groupControlTime.TabIndex = 125;
            this.groupControlTime.Text = "Time";
            // 
            // labelControlInspectionTime
            // 
            this.labelControlInspectionTime.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelControlInspectionTime.Location = new System.Drawing.Point(5, 53);
            this.labelControlInspectionTime.Name = "labelControlInspectionTime";
            this.labelControlInspectionTime.Size = new System.Drawing.Size(73, 13);
            this.labelControlInspectionTime.TabIndex = 126;
            this.labelControlInspectionTime.Text = "Inspection time";
            // 
            // labelControlInspectionTimeValue
            // 
            this.labelControlInspectionTimeValue.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelControlInspectionTimeValue.Location = new System.Drawing.Point(84, 53);
            this.labelControlInspectionTimeValue.Name = "labelControlInspectionTimeValue";
            this.labelControlInspectionTimeValue.Size = new System.Drawing.Size(5, 13);
            this.labelControlInspectionTimeValue.TabIndex = 127;
            this.labelControlInspectionTimeValue.Text = "?";
            // 
            // simpleButtonReserInspectionTime
            // 
            this.simpleButtonReserInspectionTime.Location = new System.Drawing.Point(164, 43);
            this.simpleButtonReserInspectionTime.Name = "simpleButtonReserInspectionTime";
            this.simpleButtonReserInspectionTime.Size = new System.Drawing.Size(75, 23);
            this.simpleButtonReserInspectionTime.TabIndex = 125;
            this.simpleButtonReserInspectionTime.Text = "Reset";
            this.simpleButtonReserInspectionTime.Click += new System.EventHandler(this.SimpleButtonReserInspectionTimeClick);
            // 
            // labelWorkingSpeedValue
            // 
            this.labelWorkingSpeedValue.AutoSize = true;
            this.labelWorkingSpeedValue.Font = new System.Drawing.Font("Tahoma", 12.25F);
            this.labelWorkingSpeedValue.Location = new System.Drawing.Point(325, 240);
            this.labelWorkingSpeedValue.Name = "labelWorkingSpeedValue";
            this.labelWorkingSpeedValue.Size = new System.Drawing.Size(18, 21);
            this.labelWorkingSpeedValue.TabIndex = 128;
            this.labelWorkingSpeedValue.Text = "?";
            // 
            // labelWorkingSpeed
            // 
            this.labelWorkingSpeed.AutoSize = true;
            this.labelWorkingSpeed.Font = new System.Drawing.Font("Tahoma", 12.25F);
            this.labelWorkingSpeed.Location = new System.Drawing.Point(145, 240);
            this.labelWorkingSpeed.Name = "labelWorkingSpeed";
            this.labelWorkingSpeed.Size = new System.Drawing.Size(175, 21);
            this.labelWorkingSpeed.TabIndex = 127;
            this.labelWorkingSpeed.Text = "Working speed(1-255)";
            // 
            // labellabelHandWheel
            // 
            this.labellabelHandWheel.AutoSize = true;
            this.labellabelHandWheel.Font = new System.Drawing.Font("Tahoma", 12.25F);
            this.labellabelHandWheel.Location = new System.Drawing.Point(578, 194);
            this.labellabelHandWheel.Name = "labellabelHandWheel";
            this.labellabelHandWheel.Size = new System.Drawing.Size(18, 21);
            this.labellabelHandWheel.TabIndex = 130;
            this.labellabelHandWheel.Text = "?";
            // 
            // labelHandWheel
            // 
            this.labelHandWheel.AutoSize = true;
            this.labelHandWheel.Font = new System.Drawing.Font("Tahoma", 12.25F);
            this.labelHandWheel.Location = new System.Drawing.Point(483, 194);
            this.labelHandWheel.Name = "labelHandWheel";
            this.labelHandWheel.Size = new System.Drawing.Size(94, 21);
            this.labelHandWheel.TabIndex = 129;
            this.labelHandWheel.Text = "HandWheel";
            // 
            // labelJobSpeed
            // 
            this.labelJobSpeed.AutoSize = true;
            this.labelJobSpeed.Font = new System.Drawing.Font("Tahoma", 12.25F);
            this.labelJobSpeed.Location = new System.Drawing.Point(578, 54);
            this.labelJobSpeed.Name = "labelJobSpeed";
            this.labelJobSpeed.Size = new System.Drawing.Size(18, 21);
            this.labelJobSpeed.TabIndex = 136;
            this.labelJobSpeed.Text = "?";
            // 
            // labelJobPercentSpeed
            // 
            this.labelJobPercentSpeed.AutoSize = true;
            this.labelJobPercentSpeed.Font = new System.Drawing.Font("Tahoma", 12.25F);
            this.labelJobPercentSpeed.Location = new System.Drawing.Point(497, 54);
            this.labelJobPercentSpeed.Name = "labelJobPercentSpeed";
            this.labelJobPercentSpeed.Size = new System.Drawing.Size(80, 21);
            this.labelJobPercentSpeed.TabIndex = 135;
            this.labelJobPercentSpeed.Text = "JobSpeed";
            // 
            // checkEditJobTestMode
            // 
            this.checkEditJobTestMode.Location = new System.Drawing.Point(147, 313);
            this.checkEditJobTestMode.Name = "checkEditJobTestMode";
            this.checkEditJobTestMode.Properties.Caption = "job-test-mode";
            this.checkEditJobTestMode.Size = new System.Drawing.Size(128, 19);
            this.checkEditJobTestMode.TabIndex = 137;
            this.checkEditJobTestMode.CheckedChanged += new System.EventHandler(this.checkEditJobTestMode_CheckedChanged);
            // 
            // simpleButtonStartStopRead
            // 
            this.simpleButtonStartStopRead.Location = new System.Drawing.Point(8, 309);
            this.simpleButtonStartStopRead.Name = "simpleButtonStartStopRead";
            this.simpleButtonStartStopRead.Size = new System.Drawing.Size(133, 23);
            this.simpleButtonStartStopRead.TabIndex = 138;
            this.simpleButtonStartStopRead.Text = "Read position: YES";
            this.simpleButtonStartStopRead.Click += new System.EventHandler(this.simpleButtonStartStopRead_Click);
            // 
            // labelWait
            // 
            this.labelWait.AutoSize = true;
            this.labelWait.Font = new System.Drawing.Font("Tahoma", 12.25F);
            this.labelWait.Location = new System.Drawing.Point(578, 80);
            this.labelWait.Name = "labelWait";
            this.labelWait.Size = new System.Drawing.Size(18, 21);
            this.labelWait.TabIndex = 140;
            this.labelWait.Text = "?";
            // 
            // labelWaitTxt
            // 
            this.labelWaitTxt.AutoSize = true;
            this.labelWaitTxt.Font = new System.Drawing.Font("Tahoma", 12.25F);
            this.labelWaitTxt.Location = new System.Drawing.Point(533, 80);
            this.labelWaitTxt.Name = "labelWaitTxt";
            this.labelWaitTxt.Size = new System.Drawing.Size(44, 21);
            this.labelWaitTxt.TabIndex = 139;
            this.labelWaitTxt.Text = "Wait";
            // 
            // DlgPicTester
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(756, 637);
            this.Controls.Add(this.labelWait);
            this.Controls.Add(this.labelWaitTxt);
            this.Controls.Add(this.simpleButtonStartStopRead);
            this.Controls.Add(this.checkEditJobTestMode);
            this.Controls.Add(this.labelJobSpeed);
            this.Controls.Add(this.labelJobPercentSpeed);
            this.Controls.Add(this.labellabelHandWheel);
            this.Controls.Add(this.labelHandWheel);
            this.Controls.Add(this.labelWorkingSpeedValue);
            this.Controls.Add(this.labelWorkingSpeed);
            this.Controls.Add(this.groupControlTime);
            this.Controls.Add(this.checkBoxDebugJob);
            this.Controls.Add(this.textEditError);
            this.Controls.Add(this.simpleButtonReboot);
            this.Controls.Add(this.checkEditLaser);
            this.Controls.Add(this.labelValuesPWM);
            this.Controls.Add(this.labelPWM);
            this.Controls.Add(this.labelControlFileInfo);
            this.Controls.Add(this.checkBoxCreateJobinBackGround);
            this.Controls.Add(this.checkEditWriteCommandsTofile);
            this.Controls.Add(this.labelControlWorkDir);
            this.Controls.Add(this.textEditWorkDirecrory);
            this.Controls.Add(this.checkBoxCreateJobTestFiles);
            this.Controls.Add(this.checkBoxJobCompress);
            this.Controls.Add(this.labelJobModeValue);
            this.Controls.Add(this.labelJobMode);
            this.Controls.Add(this.labelControlJobCacheSize);
            this.Controls.Add(this.labelControlCacheText);
            this.Controls.Add(this.simpleButtonCopy);
            this.Controls.Add(this.simpleButtonReset);
            this.Controls.Add(this.listBoxControlComands);
            this.Controls.Add(this.labelValueBrakes);
            this.Controls.Add(this.labelBrakes);
            this.Controls.Add(this.labelValueAcceleration);
            this.Controls.Add(this.labelAcceleration);
            this.Controls.Add(this.labelError);
            this.Controls.Add(this.labelValueUpdate);
            this.Controls.Add(this.labelValuePosition);
            this.Controls.Add(this.labelFirmware);
            this.Controls.Add(this.checkBoxAutoOff);
            this.Controls.Add(this.labelValueHandrad);
            this.Controls.Add(this.labelPosition);
            this.Controls.Add(this.labelValueSpeed);
            this.Controls.Add(this.labelHandrad);
            this.Controls.Add(this.labelOut);
            this.Controls.Add(this.labelOutputs);
            this.Controls.Add(this.labelBValue);
            this.Controls.Add(this.labelB);
            this.Controls.Add(this.labelAValue);
            this.Controls.Add(this.labelA);
            this.Controls.Add(this.labelIn);
            this.Controls.Add(this.labelSpeed);
            this.Controls.Add(this.labelInputs);
            this.Controls.Add(this.labelZValue);
            this.Controls.Add(this.labelYValue);
            this.Controls.Add(this.labelXValue);
            this.Controls.Add(this.labelZ);
            this.Controls.Add(this.labelY);
            this.Controls.Add(this.labelX);
            this.Name = "DlgPicTester";
            this.ShowIcon = false;
            this.Text = "PIC Tester";
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxAutoOff.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControlComands)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxJobCompress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxCreateJobTestFiles.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditWorkDirecrory.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditWriteCommandsTofile.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxCreateJobinBackGround.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditLaser.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditError.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxDebugJob.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlTime)).EndInit();
            this.groupControlTime.ResumeLayout(false);
            this.groupControlTime.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditJobTestMode.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Timer timer;
        private System.Windows.Forms.Label labelValuePosition;
        private System.Windows.Forms.Label labelFirmware;
        private DevExpress.XtraEditors.CheckEdit checkBoxAutoOff;
        private System.Windows.Forms.Label labelValueHandrad;
        private System.Windows.Forms.Label labelPosition;
        private System.Windows.Forms.Label labelValueSpeed;
        private System.Windows.Forms.Label labelHandrad;
        private System.Windows.Forms.Label labelOut;
        private System.Windows.Forms.Label labelOutputs;
        private System.Windows.Forms.Label labelBValue;
        private System.Windows.Forms.Label labelB;
        private System.Windows.Forms.Label labelAValue;
        private System.Windows.Forms.Label labelA;
        private System.Windows.Forms.Label labelIn;
        private System.Windows.Forms.Label labelSpeed;
        private System.Windows.Forms.Label labelInputs;
        private System.Windows.Forms.Label labelZValue;
        private System.Windows.Forms.Label labelYValue;
        private System.Windows.Forms.Label labelXValue;
        private System.Windows.Forms.Label labelZ;
        private System.Windows.Forms.Label labelY;
        private System.Windows.Forms.Label labelX;
        private System.Windows.Forms.Label labelValueUpdate;
        private System.Windows.Forms.Label labelError;
        private System.Windows.Forms.Label labelValueAcceleration;
        private System.Windows.Forms.Label labelAcceleration;
        private System.Windows.Forms.Label labelValueBrakes;
        private System.Windows.Forms.Label labelBrakes;
        private DevExpress.XtraEditors.ListBoxControl listBoxControlComands;
        private DevExpress.XtraEditors.SimpleButton simpleButtonReset;
        private DevExpress.XtraEditors.SimpleButton simpleButtonCopy;
        private DevExpress.XtraEditors.LabelControl labelControlCacheText;
        private DevExpress.XtraEditors.LabelControl labelControlJobCacheSize;
        private System.Windows.Forms.Label labelJobModeValue;
        private System.Windows.Forms.Label labelJobMode;
        private DevExpress.XtraEditors.CheckEdit checkBoxJobCompress;
        private DevExpress.XtraEditors.CheckEdit checkBoxCreateJobTestFiles;
        private DevExpress.XtraEditors.TextEdit textEditWorkDirecrory;
        private DevExpress.XtraEditors.LabelControl labelControlWorkDir;
        private DevExpress.XtraEditors.CheckEdit checkEditWriteCommandsTofile;
        private DevExpress.XtraEditors.CheckEdit checkBoxCreateJobinBackGround;
        private DevExpress.XtraEditors.LabelControl labelControlFileInfo;
        private System.Windows.Forms.Label labelValuesPWM;
        private System.Windows.Forms.Label labelPWM;
        private DevExpress.XtraEditors.CheckEdit checkEditLaser;
        private DevExpress.XtraEditors.SimpleButton simpleButtonReboot;
        private DevExpress.XtraEditors.TextEdit textEditError;
        private DevExpress.XtraEditors.CheckEdit checkBoxDebugJob;
        private DevExpress.XtraEditors.LabelControl labelControlTimeValue;
        private DevExpress.XtraEditors.LabelControl labelControlTime;
        private DevExpress.XtraEditors.GroupControl groupControlTime;
        private DevExpress.XtraEditors.LabelControl labelControlInspectionTime;
        private DevExpress.XtraEditors.LabelControl labelControlInspectionTimeValue;
        private DevExpress.XtraEditors.SimpleButton simpleButtonReserInspectionTime;
        private System.Windows.Forms.Label labelWorkingSpeedValue;
        private System.Windows.Forms.Label labelWorkingSpeed;
        private System.Windows.Forms.Label labellabelHandWheel;
        private System.Windows.Forms.Label labelHandWheel;
        private System.Windows.Forms.Label labelJobSpeed;
        private System.Windows.Forms.Label labelJobPercentSpeed;
        private DevExpress.XtraEditors.CheckEdit checkEditJobTestMode;
        private DevExpress.XtraEditors.SimpleButton simpleButtonStartStopRead;
        private System.Windows.Forms.Label labelWait;
        private System.Windows.Forms.Label labelWaitTxt;
    }
}
