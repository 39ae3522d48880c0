/*
 * Dialog in which the user chooses whether bridges are sized by the tool diameter or by a
 * millimetre value typed into a text box. Callers set and read that choice through two properties
 * and may subscribe to a start event that the start handler raises. The dialog does no bridge work
 * itself. Its close button only closes the form.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace De.Selmerex.Editor.Dialogs
{
	public class DlgBridge : System.Windows.Forms.Form
	{
		/// <summary>
		/// Eventhandler für das Starten des Brückenbildens
		/// </summary>
		public delegate void StartedEventHandler();
		public event StartedEventHandler OnStartedEventHandler;

		private System.Windows.Forms.Button buttonClose;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.RadioButton radioButtonMM;
		private System.Windows.Forms.RadioButton radioButtonToolDiameter;
		private System.Windows.Forms.Label labelBridge;
		private De.Selmerex.TextBox.TextBoxEx textBoxExIntersectMM;
		private System.Windows.Forms.Label labelMM;
		private System.Windows.Forms.LabelWithDivider labelWithDividerInfo;
		private DevExpress.XtraEditors.PanelControl panelControlIcon;
		private DevExpress.Utils.Frames.NotePanel notePanel3;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// Konstruktor
		/// </summary>
		public DlgBridge()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		/// <summary>
		/// Eventhandler für Schließen-Bitton
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void buttonClose_Click(object sender, System.EventArgs e)
		{
			// The button's DialogResult is OK, so a caller that shows this form modally gets OK
			// back when it closes.
			Close();
		}
		
		/// <summary>
		/// True -> Werkzeugdurchmesser
		/// </summary>
		public bool BridgeIsToolDiameter
		{
			// The two radio buttons share one group box, so checking one clears the other and
			// exactly one option stays selected.
			set
			{
				if(value)
					radioButtonToolDiameter.Checked = true;
				else
					radioButtonMM.Checked = true;
			
			}
			get
			{
				// Only the tool-diameter button is read; false means the millimetre option is
				// selected. The designer checks the tool-diameter option by default.
				return radioButtonToolDiameter.Checked;
			}
			
		}
		
		/// <summary>
		/// The millimetre text is passed through unparsed, so converting it to a number is left to
		/// the caller.
		/// </summary>
		public string BridgeIsMM
		{
			set{ this.textBoxExIntersectMM.Text = value;}
			get{ return this.textBoxExIntersectMM.Text;}
		}

		
		/// <summary>
		/// Eventhandler für das Starten
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void buttonStart_Click(object sender, System.EventArgs e)
		{
			// The event is raised only when someone has subscribed, because invoking a null
			// delegate would throw.
			if(this.OnStartedEventHandler != null)
			{
				this.OnStartedEventHandler();
			}
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DlgBridge));
			this.buttonClose = new System.Windows.Forms.Button();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.panelControlIcon = new DevExpress.XtraEditors.PanelControl();
			this.notePanel3 = new DevExpress.Utils.Frames.NotePanel();
			this.textBoxExIntersectMM = new De.Selmerex.TextBox.TextBoxEx();
			this.labelMM = new System.Windows.Forms.Label();
			this.radioButtonMM = new System.Windows.Forms.RadioButton();
			this.radioButtonToolDiameter = new System.Windows.Forms.RadioButton();
			this.labelBridge = new System.Windows.Forms.Label();
			this.labelWithDividerInfo = new System.Windows.Forms.LabelWithDivider();
			this.groupBox1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.panelControlIcon)).BeginInit();
			this.SuspendLayout();
			// 
			// buttonClose
			// 
			resources.ApplyResources(this.buttonClose, "buttonClose");
			this.buttonClose.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.buttonClose.Name = "buttonClose";
			this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
			// 
			// groupBox1
			// 
			resources.ApplyResources(this.groupBox1, "groupBox1");
			this.groupBox1.Controls.Add(this.panelControlIcon);
			this.groupBox1.Controls.Add(this.notePanel3);
			this.groupBox1.Controls.Add(this.textBoxExIntersectMM);
			this.groupBox1.Controls.Add(this.labelMM);
			this.groupBox1.Controls.Add(this.radioButtonMM);
			this.groupBox1.Controls.Add(this.radioButtonToolDiameter);
			this.groupBox1.Controls.Add(this.labelBridge);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.TabStop = false;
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
			// textBoxExIntersectMM
			// 
			resources.ApplyResources(this.textBoxExIntersectMM, "textBoxExIntersectMM");
			this.textBoxExIntersectMM.DecimalOnly = true;
			this.textBoxExIntersectMM.DefaultText = true;
			this.textBoxExIntersectMM.DigitOnly = false;
			this.textBoxExIntersectMM.Name = "textBoxExIntersectMM";
			this.textBoxExIntersectMM.SignDecimalOnly = false;
			// 
			// labelMM
			// 
			resources.ApplyResources(this.labelMM, "labelMM");
			this.labelMM.Name = "labelMM";
			// 
			// radioButtonMM
			// 
			resources.ApplyResources(this.radioButtonMM, "radioButtonMM");
			this.radioButtonMM.Name = "radioButtonMM";
			this.radioButtonMM.UseVisualStyleBackColor = true;
			// 
			// radioButtonToolDiameter
			// 
			resources.ApplyResources(this.radioButtonToolDiameter, "radioButtonToolDiameter");
			this.radioButtonToolDiameter.Checked = true;
			this.radioButtonToolDiameter.Name = "radioButtonToolDiameter";
			this.radioButtonToolDiameter.TabStop = true;
			this.radioButtonToolDiameter.UseVisualStyleBackColor = true;
			// 
			// labelBridge
			// 
			resources.ApplyResources(this.labelBridge, "labelBridge");
			this.labelBridge.Name = "labelBridge";
			// 
			// labelWithDividerInfo
			// 
			resources.ApplyResources(this.labelWithDividerInfo, "labelWithDividerInfo");
			this.labelWithDividerInfo.Name = "labelWithDividerInfo";
			// 
			// DlgBridge
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.labelWithDividerInfo);
			this.Controls.Add(this.buttonClose);
			this.Controls.Add(this.groupBox1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.Name = "DlgBridge";
			this.ShowInTaskbar = false;
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.panelControlIcon)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion
	}
}
