/*
 * Loads laser materials from a settings file, shows them in a tree list inside a popup container,
 * and hands the chosen entry back to the owner. Init loads the list, falling back to an empty one,
 * and adds one root node per material. The Select button reads the focused node's ID, looks that
 * ID up in the same loaded list, stores the result for GetSelectedMaterial and closes the owning
 * popup editor. Init must run before Select, because the click handler searches the loaded list.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using System.Drawing;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using De.Selmerex.SMC5D.Settings.Laser;
using De.Selmerex.SMC5D.Core;
using DevExpress.XtraEditors.Repository;

namespace De.Selmerex.SMC5D.Dialogs.Laser
{
    public partial class MaterialSelectionControl : XtraUserControl
    {
        LaserListSettings myLaserPowerListSettings;
        /// <summary>
        /// Reset to null on every Select click, so it stays null when no node is both focused and
        /// selected.
        /// </summary>
        De.Selmerex.SMC5D.Settings.Laser.LaserMaterial myLaserPowerSettings;

        public MaterialSelectionControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// A popup editor hosts this container; ClosePopup reaches that editor through OwnerEdit.
        /// </summary>
        public PopupContainerControl GetPopupContainerControl()
        {
            return this.popupContainerControl1;
        }

        public De.Selmerex.SMC5D.Settings.Laser.LaserMaterial GetSelectedMaterial()
        {
            return this.myLaserPowerSettings;
        }


        /// <summary>
        /// Initializer
        /// </summary>
        /// <param name="aConfigFile">Configuration file</param>
        public void Init(string aConfigFile)
        {
            try
            {
                myLaserPowerListSettings = LaserListSettings.Load(aConfigFile);
                // A null result and a thrown exception both end with an empty list object, so
                // CreateMaterialList still has a list to iterate.
                if (myLaserPowerListSettings == null)
                    myLaserPowerListSettings = new LaserListSettings();
            }
            catch (System.Exception ex)
            {
                myLaserPowerListSettings = new LaserListSettings();
                MessageBox.Show(this, "Error: " + ex.Message + " InnerException: " + ex.InnerException);
            }

            CreateMaterialList();
        }

        private void CreateMaterialList()
        {
            // Liste Leer machen
            this.treeListLeser.Nodes.Clear();

            DevExpress.XtraTreeList.Nodes.TreeListNode node = null;
            foreach (De.Selmerex.SMC5D.Settings.Laser.LaserMaterial item in myLaserPowerListSettings.List)
            {
                AddTooList(item, node);
            }
        }

        void AddTooList(De.Selmerex.SMC5D.Settings.Laser.LaserMaterial aLaserPowerSettings, TreeListNode aNode)
        {
            // Each material becomes a root node; the passed node is replaced, so the caller's
            // variable stays null.
            aNode = this.treeListLeser.AppendNode(null, null);
            // The ID is stored as text; the click handler casts it back to string and parses it,
            // e.g. ID 12 is stored as "12" and parsed to 12.
            aNode.SetValue("ID", aLaserPowerSettings.ID.ToString());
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

        private void simpleButtonSelect_Click(object sender, EventArgs e)
        {
            myLaserPowerSettings = null;
            // A focused node alone is not enough; it must also be selected.
            if (this.treeListLeser.FocusedNode != null 
                && this.treeListLeser.FocusedNode.Selected)
            {
                // ID read from list
                string _id = (string)this.treeListLeser.FocusedNode.GetValue("ID");
                if (_id != null)
                {
                    // Parse throws if the text is not a whole number from 0 to 65535.
                    ushort _myID = ushort.Parse(_id);
                    // Get settings from id
                    De.Selmerex.SMC5D.Core.LaserID _getLaserid = new LaserID();                    
                    this.myLaserPowerSettings = _getLaserid.GetLaserPowerSettings(myLaserPowerListSettings.List, _myID);
                    ClosePopup();
                }
            }
        }

        private void ClosePopup()
        {
            // OwnerEdit is null when no editor currently hosts the popup; then the call is
            // skipped.
            if (this.popupContainerControl1.OwnerEdit != null)
                (this.popupContainerControl1.OwnerEdit).ClosePopup();
        }

    }
}
