/*
 * Builds a settings panel where the user picks a direct or a network connection and, for a network
 * connection, an address from a list. The owner reads and writes these choices through Connection,
 * IP and ConnectPort. The constructor first creates the designer controls. It then fills the
 * address list with a hostname entry, a fixed entry, the passed address and whatever DNS returns
 * for the host smc5d. Changing the connection type toggles the LAN group, and the Connection
 * setter does the same so the group stays in step even when the index does not change.
 */
#region Using directives

using De.Selmerex.SMC5D.Settings;
using System.Windows.Forms;
using System;
using System.ComponentModel;
using System.Text;
using System.Collections.Generic;
using System.Net;

#endregion

namespace De.Selmerex.SMC5D.Dialogs.Settings
{
    /// <summary>
    /// Panel for choosing a direct or a network connection. The LAN group is enabled only for the
    /// network choice (index 1).
    /// </summary>
    public class ConnectorType : UserControl
    {
        IContainer components;
        DevExpress.XtraEditors.LabelControl labelControlIP;
        DevExpress.XtraEditors.LabelControl labelControlPort;
        DevExpress.XtraEditors.GroupControl groupControlLanSettings;
        DevExpress.XtraEditors.SpinEdit spinEditConnectPort;
        DevExpress.XtraEditors.ComboBoxEdit comboBoxEditConType;
        DevExpress.XtraEditors.LabelControl labelControlConnectionsTyp;
        DevExpress.XtraEditors.ComboBoxEdit comboBoxEditIP;

        /// <summary>
        /// InitIPList fills comboBoxEditIP, so the designer controls must exist first.
        /// </summary>
        public ConnectorType(string aIPn)
        {
            InitializeComponent();
            InitIPList(aIPn);
        }

        /// <summary>
        /// Entry 0 is always "by Hostname", which IP reports as an empty string. aIPn must not be
        /// null, since its Length is read outside the try.
        /// </summary>
        private void InitIPList(string aIPn)
        {
            comboBoxEditIP.Properties.Items.Clear();
            comboBoxEditIP.Properties.Items.Add("by Hostname");
            comboBoxEditIP.Properties.Items.Add("192.168.0.99");

            if (aIPn.Length > 0)
            {
                comboBoxEditIP.Properties.Items.Add(aIPn);
            }
            // Any lookup failure is swallowed and also skips the fallback below, so the selection
            // can stay at -1.
            try
            {
                // Resolved addresses are appended after the fixed entries, so when aIPn is
                // non-empty the first resolved address lands at index 3, otherwise at index 2.
                IPHostEntry nIPs = Dns.GetHostByName("smc5d");
                foreach (IPAddress nIP in nIPs.AddressList)
                {
                    string nIPString = nIP.ToString();
                    comboBoxEditIP.Properties.Items.Add(nIPString);

                    // Selects the resolved address equal to aIPn, if there is one.
                    if (aIPn == nIPString)
                    {
                        // If aIPn was also added above, the list holds it twice and this selects
                        // the later, resolved copy. An aIPn that DNS does not return stays listed
                        // but unselected, and the fallback then picks index 0.
                        comboBoxEditIP.SelectedIndex = comboBoxEditIP.Properties.Items.Count - 1;
                    }
                }
                // No resolved address matched, so fall back to "by Hostname".
                if (comboBoxEditIP.SelectedIndex == -1)
                {
                    comboBoxEditIP.SelectedIndex = 0;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// True means index 0, the direct connection.
        /// </summary>
        public bool Connection
        {
            get
            {
                // An unset index of -1 also reads as false, the network choice.
                if (this.comboBoxEditConType.SelectedIndex == 0)
                    return true;
                return false;
            }
            set
            {
                if (value == true)
                {
                    this.comboBoxEditConType.SelectedIndex = 0;
                }
                else
                {
                    this.comboBoxEditConType.SelectedIndex = 1;
                }

                // Set here too, because assigning an unchanged index raises no
                // SelectedIndexChanged.
                this.groupControlLanSettings.Enabled = !value;
            }
        }

        /// <summary>
        /// Returns "" for "by Hostname" or for no selection. An empty value is ignored on set, so
        /// the previous entry stays.
        /// </summary>
        public string IP
        {
            get
            {
                // Any index above 0 returns the entry text, and EditValue is cast, so it must hold
                // a string.
                if (this.comboBoxEditIP.SelectedIndex > 0)
                    return (string)this.comboBoxEditIP.EditValue;
                else
                    return "";
            }
            set
            {
                if (value != "")
                    this.comboBoxEditIP.EditValue = value;
            }
        }

        public int ConnectPort
        {
            // The getter expects a decimal from the spin editor. The editor caps the value at
            // 10000.
            get { return (int)((decimal)this.spinEditConnectPort.EditValue); }
            // The spin editor is read-only, so the user cannot type a port and the value comes
            // from this setter. Reading before any set casts whatever EditValue holds.
            set { this.spinEditConnectPort.EditValue = (decimal)value; }
        }

        #region Events
        /// <summary>
        /// Index 0 is the direct connection, which needs no address or port.
        /// </summary>
        private void comboBoxEditConType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A selection of -1 falls into the else branch and enables the group.
            if (comboBoxEditConType.SelectedIndex == 0)
            {
                groupControlLanSettings.Enabled = false;
            }
            else
            {
                groupControlLanSettings.Enabled = true;
            }
        }

        #endregion

        #region Disposing
        protected override void Dispose(bool disposing)
        {
            // components is never assigned here, so it stays null. The child controls added to
            // Controls are disposed by base.Dispose.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Both combo boxes disable typing, so their values come only from the item lists. The two
        /// connection type items and all captions are loaded from the resources, and the handler
        /// that toggles the LAN group is attached here.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ConnectorType));
            this.labelControlIP = new DevExpress.XtraEditors.LabelControl();
            this.labelControlPort = new DevExpress.XtraEditors.LabelControl();
            this.groupControlLanSettings = new DevExpress.XtraEditors.GroupControl();
            this.comboBoxEditIP = new DevExpress.XtraEditors.ComboBoxEdit();
            this.spinEditConnectPort = new DevExpress.XtraEditors.SpinEdit();
            this.comboBoxEditConType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControlConnectionsTyp = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlLanSettings)).BeginInit();
            this.groupControlLanSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditIP.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditConnectPort.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditConType.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControlIP
            // 
            resources.ApplyResources(this.labelControlIP, "labelControlIP");
            this.labelControlIP.Name = "labelControlIP";
            // 
            // labelControlPort
            // 
            resources.ApplyResources(this.labelControlPort, "labelControlPort");
            this.labelControlPort.Name = "labelControlPort";
            // 
            // groupControlLanSettings
            // 
            resources.ApplyResources(this.groupControlLanSettings, "groupControlLanSettings");
            this.groupControlLanSettings.Controls.Add(this.comboBoxEditIP);
            this.groupControlLanSettings.Controls.Add(this.spinEditConnectPort);
            this.groupControlLanSettings.Controls.Add(this.labelControlPort);
            this.groupControlLanSettings.Controls.Add(this.labelControlIP);
            this.groupControlLanSettings.Name = "groupControlLanSettings";
            // 
            // comboBoxEditIP
            // 
            resources.ApplyResources(this.comboBoxEditIP, "comboBoxEditIP");
            this.comboBoxEditIP.Name = "comboBoxEditIP";
            this.comboBoxEditIP.Properties.AccessibleDescription = resources.GetString("comboBoxEditIP.Properties.AccessibleDescription");
            this.comboBoxEditIP.Properties.AccessibleName = resources.GetString("comboBoxEditIP.Properties.AccessibleName");
            this.comboBoxEditIP.Properties.AutoHeight = ((bool)(resources.GetObject("comboBoxEditIP.Properties.AutoHeight")));
            this.comboBoxEditIP.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxEditIP.Properties.Buttons"))))});
            this.comboBoxEditIP.Properties.NullValuePrompt = resources.GetString("comboBoxEditIP.Properties.NullValuePrompt");
            this.comboBoxEditIP.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("comboBoxEditIP.Properties.NullValuePromptShowForEmptyValue")));
            this.comboBoxEditIP.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // spinEditConnectPort
            // 
            resources.ApplyResources(this.spinEditConnectPort, "spinEditConnectPort");
            this.spinEditConnectPort.Name = "spinEditConnectPort";
            this.spinEditConnectPort.Properties.AccessibleDescription = resources.GetString("spinEditConnectPort.Properties.AccessibleDescription");
            this.spinEditConnectPort.Properties.AccessibleName = resources.GetString("spinEditConnectPort.Properties.AccessibleName");
            this.spinEditConnectPort.Properties.AutoHeight = ((bool)(resources.GetObject("spinEditConnectPort.Properties.AutoHeight")));
            this.spinEditConnectPort.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("spinEditConnectPort.Properties.Mask.AutoComplete")));
            this.spinEditConnectPort.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("spinEditConnectPort.Properties.Mask.BeepOnError")));
            this.spinEditConnectPort.Properties.Mask.EditMask = resources.GetString("spinEditConnectPort.Properties.Mask.EditMask");
            this.spinEditConnectPort.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("spinEditConnectPort.Properties.Mask.IgnoreMaskBlank")));
            this.spinEditConnectPort.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("spinEditConnectPort.Properties.Mask.MaskType")));
            this.spinEditConnectPort.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("spinEditConnectPort.Properties.Mask.PlaceHolder")));
            this.spinEditConnectPort.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("spinEditConnectPort.Properties.Mask.SaveLiteral")));
            this.spinEditConnectPort.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("spinEditConnectPort.Properties.Mask.ShowPlaceHolders")));
            this.spinEditConnectPort.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("spinEditConnectPort.Properties.Mask.UseMaskAsDisplayFormat")));
            this.spinEditConnectPort.Properties.MaxValue = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.spinEditConnectPort.Properties.NullValuePrompt = resources.GetString("spinEditConnectPort.Properties.NullValuePrompt");
            this.spinEditConnectPort.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("spinEditConnectPort.Properties.NullValuePromptShowForEmptyValue")));
            this.spinEditConnectPort.Properties.ReadOnly = true;
            // 
            // comboBoxEditConType
            // 
            resources.ApplyResources(this.comboBoxEditConType, "comboBoxEditConType");
            this.comboBoxEditConType.Name = "comboBoxEditConType";
            this.comboBoxEditConType.Properties.AccessibleDescription = resources.GetString("comboBoxEditConType.Properties.AccessibleDescription");
            this.comboBoxEditConType.Properties.AccessibleName = resources.GetString("comboBoxEditConType.Properties.AccessibleName");
            this.comboBoxEditConType.Properties.AutoHeight = ((bool)(resources.GetObject("comboBoxEditConType.Properties.AutoHeight")));
            this.comboBoxEditConType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxEditConType.Properties.Buttons"))))});
            this.comboBoxEditConType.Properties.Items.AddRange(new object[] {
            resources.GetString("comboBoxEditConType.Properties.Items"),
            resources.GetString("comboBoxEditConType.Properties.Items1")});
            this.comboBoxEditConType.Properties.NullValuePrompt = resources.GetString("comboBoxEditConType.Properties.NullValuePrompt");
            this.comboBoxEditConType.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("comboBoxEditConType.Properties.NullValuePromptShowForEmptyValue")));
            this.comboBoxEditConType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEditConType.SelectedIndexChanged += new System.EventHandler(this.comboBoxEditConType_SelectedIndexChanged);
            // 
            // labelControlConnectionsTyp
            // 
            resources.ApplyResources(this.labelControlConnectionsTyp, "labelControlConnectionsTyp");
            this.labelControlConnectionsTyp.Name = "labelControlConnectionsTyp";
            // 
            // $this
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.labelControlConnectionsTyp);
            this.Controls.Add(this.comboBoxEditConType);
            this.Controls.Add(this.groupControlLanSettings);
            this.Name = "ConnectorType";
            ((System.ComponentModel.ISupportInitialize)(this.groupControlLanSettings)).EndInit();
            this.groupControlLanSettings.ResumeLayout(false);
            this.groupControlLanSettings.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditIP.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditConnectPort.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditConType.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
