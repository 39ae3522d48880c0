/*
 * Lets the user pick a laser material preset and set maximum and start power on two sliders,
 * writing each change straight into the connector's SMCSettings.INIT_LASER. The constructor loads
 * the sliders from the current settings and then fills the material list from the config file.
 * Selecting a material copies that entry's powers onto the sliders and into the settings. Slider
 * values are in tenths of a percent and are shown as value/10 with a percent sign, so 755 reads as
 * 75.5%. The slider handlers and the duty steppers change INIT_LASER by reading it, changing it
 * and assigning it back as a whole, under one static lock.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using De.Selmerex.SMC5D.Core;


namespace De.Selmerex.SMC5D.Dialogs
{
    internal partial class DlgLaserDutyMax : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Static, so all instances of the dialog share this one lock. It keeps the
        /// read-change-write steps on INIT_LASER from interleaving.
        /// </summary>
        private static readonly object myThisLock = new object();

        private De.Selmerex.SMC5D.Basics.Connector myConnector;

        /// <summary>
        /// Loaded in UpdateMaterialList. Its List order matches the order of the combo box items,
        /// so a SelectedIndex indexes it directly.
        /// </summary>
        private De.Selmerex.SMC5D.Settings.Laser.LaserListSettings myLaserPowerListSettings;

        private string myMaterialConfigFile = "";


        public DlgLaserDutyMax(De.Selmerex.SMC5D.Basics.Connector aConnector, string aMaterialConfigFile)
        {
            this.InitializeComponent();
            this.myConnector = aConnector;

            // The change handlers are not attached yet, so the labels are set by hand here. The
            // sliders run from 1 to 1000 for max power and from 1 to 600 for start power.
            this.trackBarControlMaxPower.Value = aConnector.SMCSettings.INIT_LASER.MaxPower;
            this.labelMaxPower.Text = (((float)(aConnector.SMCSettings.INIT_LASER.MaxPower)) / 10.0).ToString() + "%";

            this.trackBarControlStartPower.Value = aConnector.SMCSettings.INIT_LASER.StartPower;
            this.labelStartPower.Text = (((float)(aConnector.SMCSettings.INIT_LASER.StartPower)) / 10.0).ToString() + "%";

            this.myMaterialConfigFile = aMaterialConfigFile;
            this.UpdateMaterialList();
        }


        public void UpdateMaterialList()
        {
            // The handlers are detached while the list is rebuilt, so that clearing, adding and
            // selecting items writes nothing into the settings. They are attached again once the
            // selection is settled. Removing a handler that was never attached, as on the first
            // call from the constructor, has no effect.
            this.comboBoxEditMaterialList.EditValueChanged -= new System.EventHandler(this.comboBoxEditMaterialList_EditValueChanged);
            this.trackBarControlMaxPower.EditValueChanged -= new System.EventHandler(this.trackBarControlMaxPower_EditValueChanged);
            this.trackBarControlStartPower.EditValueChanged -= new System.EventHandler(this.trackBarControlStartPower_EditValueChanged);
            this.comboBoxEditMaterialList.Properties.Items.Clear();
            this.myLaserPowerListSettings = De.Selmerex.SMC5D.Settings.Laser.LaserListSettings.Load(this.myMaterialConfigFile);
            // A null result falls back to an empty list. With no entries nothing is selected, and
            // nothing is applied.
            if (this.myLaserPowerListSettings == null)
            {
                this.myLaserPowerListSettings = new De.Selmerex.SMC5D.Settings.Laser.LaserListSettings();
            }
            foreach (De.Selmerex.SMC5D.Settings.Laser.LaserMaterial l in this.myLaserPowerListSettings.List)
            {
                this.comboBoxEditMaterialList.Properties.Items.Add(l.ID + "," + l.Material + " " + l.MaterialThickness);
                // The first entry is selected by default. A later entry replaces it only when its
                // ID equals the current laser ID, so with duplicate IDs the last match wins.
                // Example: with IDs 3, 5, 7 and current ID 5, index 1 ends up selected.
                if (this.comboBoxEditMaterialList.Properties.Items.Count == 1)
                {
                    this.comboBoxEditMaterialList.SelectedIndex =this.comboBoxEditMaterialList.Properties.Items.Count - 1;
                }
                else
                {
                    if (l.ID == this.myConnector.SMCSettings.INIT_LASER.ID)
                    {
                        this.comboBoxEditMaterialList.SelectedIndex = this.comboBoxEditMaterialList.Properties.Items.Count - 1;
                    }
                }
            }
            this.comboBoxEditMaterialList.EditValueChanged += new System.EventHandler(this.comboBoxEditMaterialList_EditValueChanged);
            this.trackBarControlMaxPower.EditValueChanged += new System.EventHandler(this.trackBarControlMaxPower_EditValueChanged);
            this.trackBarControlStartPower.EditValueChanged += new System.EventHandler(this.trackBarControlStartPower_EditValueChanged);
            // Where the current laser ID is none of the list's, the selected first entry applies.
            if (this.comboBoxEditMaterialList.SelectedIndex >= 0 && this.myLaserPowerListSettings.List[this.comboBoxEditMaterialList.SelectedIndex].ID != this.myConnector.SMCSettings.INIT_LASER.ID)
            {
                // Called after the handlers are attached again, so the slider handlers it triggers
                // also refresh the labels.
                this.comboBoxEditMaterialList_EditValueChanged(this, EventArgs.Empty);
            }
        }
        

        /// <summary>
        /// The slider value, from 1 to 1000, of the same type as INIT_LASER.MaxPower.
        /// </summary>
        public ushort Speed
        {
            get
            {
                return (ushort)(this.trackBarControlMaxPower.Value);
            }
            set
            {
                // Values outside the slider's 1 to 1000 range are ignored without notice. An
                // accepted value fires the slider's change handler, which stores it as MaxPower.
                if ((this.trackBarControlMaxPower.Properties.Maximum >= value) && 
                    (this.trackBarControlMaxPower.Properties.Minimum <= value))
                {
                    this.trackBarControlMaxPower.Value = value;
                }
            }
        }

        private void comboBoxEditMaterialList_EditValueChanged(Object sender, EventArgs e)
        {
            // Items were added in List order, so SelectedIndex picks the matching material. Get
            // builds the INIT_LASER for it from the current settings.
            De.Selmerex.SMC5D.Core.INIT_LASER l = this.myLaserPowerListSettings.List[this.comboBoxEditMaterialList.SelectedIndex].Get(this.myConnector.SMCSettings);
            // Setting the sliders fires their handlers, which write the old setting with the new
            // power and refresh the labels. The assignment below then replaces INIT_LASER with l
            // as a whole, so l is what remains.
            this.trackBarControlStartPower.Value = l.StartPower;
            this.trackBarControlMaxPower.Value = l.MaxPower;
            this.myConnector.SMCSettings.INIT_LASER = l;
        }

        private void trackBarControlMaxPower_EditValueChanged(Object sender, EventArgs e)
        {
            lock (myThisLock)
            {
                // INIT_LASER is read, changed and assigned back as a whole. The lock keeps the
                // other slider handler or a duty step from writing between the read and the write.
                De.Selmerex.SMC5D.Core.INIT_LASER lINIT_LASER = this.myConnector.SMCSettings.INIT_LASER;

                lINIT_LASER.MaxPower = (ushort)this.trackBarControlMaxPower.Value;
                this.labelMaxPower.Text = (((float)(lINIT_LASER.MaxPower)) / 10.0).ToString() + "%";

                this.myConnector.SMCSettings.INIT_LASER = lINIT_LASER;
            }
        }
        private void trackBarControlStartPower_EditValueChanged(Object sender, EventArgs e)
        {
            lock (myThisLock)
            {
                // Same read-change-write as for max power, applied to StartPower. The slider caps
                // it at 600, which shows as 60%.
                De.Selmerex.SMC5D.Core.INIT_LASER lINIT_LASER = this.myConnector.SMCSettings.INIT_LASER;

                lINIT_LASER.StartPower = (ushort)this.trackBarControlStartPower.Value;
                this.labelStartPower.Text = (((float)(lINIT_LASER.StartPower)) / 10.0).ToString() + "%";

                this.myConnector.SMCSettings.INIT_LASER = lINIT_LASER;
            }
        }

        /// <summary>
        /// Raises Manual_Duty_max by one, up to the max-power slider's maximum of 1000. At 999 one
        /// call gives 1000, and further calls do nothing. Neither slider nor label changes.
        /// </summary>
        public void SpindleSpeedPlus()
        {
            lock (myThisLock)
            {
                if (this.myConnector.SMCSettings.INIT_LASER.Manual_Duty_max < this.trackBarControlMaxPower.Properties.Maximum)
                {
                    Core.INIT_LASER lINIT_LASER = this.myConnector.SMCSettings.INIT_LASER;
                    lINIT_LASER.Manual_Duty_max = (short)(lINIT_LASER.Manual_Duty_max + 1);
                    this.myConnector.SMCSettings.INIT_LASER = lINIT_LASER;
                }
            }
        }

        /// <summary>
        /// Lowers Manual_Duty_max by one, but not below 1. At 2 a call gives 1; at 1 nothing
        /// happens.
        /// </summary>
        public void SpindleSpeedMinus()
        {
            lock (myThisLock)
            {
                if (myConnector.SMCSettings.INIT_LASER.Manual_Duty_max > 1)
                {
                    Core.INIT_LASER lINIT_LASER = this.myConnector.SMCSettings.INIT_LASER;
                    lINIT_LASER.Manual_Duty_max = (short)(lINIT_LASER.Manual_Duty_max - 1);
                    myConnector.SMCSettings.INIT_LASER = lINIT_LASER;
                }
            }
        }
    }


}
