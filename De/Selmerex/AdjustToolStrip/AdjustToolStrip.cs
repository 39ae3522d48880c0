/*
 * The code lets a user choose which buttons of a DevExpress bar are shown. AdjustToolStrip fills a
 * checkbox list from the bar's links, checking each item from an AdjustToolStripSettings object,
 * and SaveAdjustToolStrip writes the checks back into that object's SymbolSequence as
 * ToolStripSettings entries. AdjustToolStripSettings applies the stored visibility to a bar with
 * SetAdjustToolStrip, or shows every button again with Reset. Entries are matched to buttons only
 * by caption text. InitAdjustToolStrip has to run before SaveAdjustToolStrip, because saving an
 * empty list clears every stored setting.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.Xml.Serialization;
using DevExpress.XtraBars;
using DevExpress.LookAndFeel;
using DevExpress.Utils;

namespace De.Selmerex.AdjustToolStrip
{
    public class AdjustToolStrip : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Holds the bar given to InitAdjustToolStrip and stays null until then.
        /// </summary>
        DevExpress.XtraBars.Bar myToolStrip = null;
        private System.ComponentModel.IContainer components;

        private System.Windows.Forms.ListView listViewSymbols;
        /// <summary>
        /// Read by InitAdjustToolStrip and rebuilt by SaveAdjustToolStrip. Replacing it through the
        /// property after initialisation does not update the checks already shown.
        /// </summary>
        private AdjustToolStripSettings myAdjustToolStripSettings = new AdjustToolStripSettings();
        private System.Windows.Forms.ImageList imageList;
        #region "Constructor"

        public AdjustToolStrip()
        {
            InitializeComponent();
        }

        #endregion "Constructor"

        #region "Properties"

        public AdjustToolStripSettings AdjustToolStripSettings
        {
            get
            {
                return myAdjustToolStripSettings;
            }
            set
            {
                myAdjustToolStripSettings = value;
            }
        }

        #endregion "Properties"

        #region "Functions"

        /// <summary>
        /// Appends one list item per link on every call, so a second call duplicates the items. A
        /// caption with no stored entry comes up checked, because IsTrue defaults to true.
        /// </summary>
        public void InitAdjustToolStrip(Bar aToolStrip)
        {
            myToolStrip = aToolStrip;
            int imageIndex = 0;
            foreach (LinkPersistInfo myLinkPersistInfo in myToolStrip.LinksPersistInfo)
            {
                ListViewItem myListViewItems = new ListViewItem(myLinkPersistInfo.Item.Caption);

                myListViewItems.Checked = myAdjustToolStripSettings.IsTrue(myListViewItems.Text);
                myListViewItems.ImageIndex = imageIndex++;

                // SubItem1
                myListViewItems.SubItems.Add(myLinkPersistInfo.UserCaption);
                // An image is added only when the item has an image collection and reports an
                // existing image.
                object myImages = myLinkPersistInfo.Item.Images;
                  if ((myImages != null) && (myLinkPersistInfo.Item.IsImageExist))
                    {
                        listViewSymbols.LargeImageList.Images.Add(((DevExpress.Utils.ImageCollection)myImages).Images[myLinkPersistInfo.Item.ImageIndex]);
                    }

                  listViewSymbols.Items.Add(myListViewItems);
                
            }
        }

        /// <summary>
        /// Rebuilds the sequence in list order, storing unchecked items as not visible. Entries
        /// whose captions are no longer in the list are dropped.
        /// </summary>
        public void SaveAdjustToolStrip()
        {
            myAdjustToolStripSettings.SymbolSequence.Clear();
            foreach (ListViewItem myListViewItem in listViewSymbols.Items)
            {
                ToolStripSettings myToolStripSettings = new ToolStripSettings(myListViewItem.Checked, myListViewItem.Text);
                myAdjustToolStripSettings.SymbolSequence.Add(myToolStripSettings);
            }
        }
        #endregion "Functions"


        #region Vom Komponenten-Designer generierter Code

        /// <summary>
        /// Die verwendeten Ressourcen bereinigen.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode kann nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.listViewSymbols = new System.Windows.Forms.ListView();
            this.imageList = new System.Windows.Forms.ImageList();
            this.SuspendLayout();
            // 
            // listViewSymbols
            // 
            this.listViewSymbols.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.listViewSymbols.CheckBoxes = true;
            this.listViewSymbols.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listViewSymbols.FullRowSelect = true;
            this.listViewSymbols.GridLines = true;
            this.listViewSymbols.LargeImageList = this.imageList;
            this.listViewSymbols.Location = new System.Drawing.Point(0, 0);
            this.listViewSymbols.Name = "listViewSymbols";
            this.listViewSymbols.Size = new System.Drawing.Size(205, 197);
            this.listViewSymbols.TabIndex = 0;
            this.listViewSymbols.UseCompatibleStateImageBehavior = false;
            // 
            // imageList
            // 
            this.imageList.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            this.imageList.ImageSize = new System.Drawing.Size(24, 24);
            this.imageList.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // AdjustToolStrip
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.listViewSymbols);
            this.Name = "AdjustToolStrip";
            this.Size = new System.Drawing.Size(205, 197);
            this.ResumeLayout(false);

        }
        #endregion
    }

    [Serializable()]
    public class AdjustToolStripSettings
    {
        #region "Members"

        /// <summary>
        /// Holds only ToolStripSettings objects. Every loop below casts each element to that type.
        /// </summary>
        private ArrayList mySymbolSequence = new ArrayList();

        #endregion "Members"

        #region "Properties"

        /// <summary>
        /// Makes the XML serializer write each entry as a ToolStripSettings element.
        /// </summary>
        [XmlElement("ToolStripSettings", typeof(ToolStripSettings))]
        public ArrayList SymbolSequence
        {
            get { return mySymbolSequence; }
            set { mySymbolSequence = value; }
        }

        #endregion "Properties"

        #region "Functions"
        /// <summary>
        /// Setzt die Button auf sichtbar oder nicht.
        /// </summary>
        public void SetAdjustToolStrip(DevExpress.XtraBars.Bar aToolStrip)
        {
            bool myVisible;
            // Sets both the link's Visible flag and its item's Visibility. For example, a stored
            // entry for "Print" with Visible false gives Never, while a caption with no entry
            // gives Always.
            foreach (LinkPersistInfo myLinkPersistInfo in aToolStrip.LinksPersistInfo)
            {
                
                myVisible = IsTrue(myLinkPersistInfo.Item.Caption);
                myLinkPersistInfo.Visible = myVisible;
                if (myVisible)
                {
                    myLinkPersistInfo.Item.Visibility = BarItemVisibility.Always;
                }
                else
                {
                    myLinkPersistInfo.Item.Visibility = BarItemVisibility.Never;
                }
            }
        }

        /// <summary>
        /// Alle Buttons am Toolstrip auf sichtbar setzen
        /// </summary>
        public void Reset(DevExpress.XtraBars.Bar aToolStrip)
        {
            // Shows every link and marks matching entries visible. Entries for captions that are
            // not on this bar keep their stored value.
            foreach (LinkPersistInfo myLinkPersistInfo in aToolStrip.LinksPersistInfo)
            {
                myLinkPersistInfo.Visible = true;
                myLinkPersistInfo.Item.Visibility = BarItemVisibility.Always;
                // The list item is built only to read back the caption as its Text.
                ListViewItem myListViewItems = new ListViewItem(myLinkPersistInfo.Item.Caption);
                Reset(myListViewItems.Text);
            }
        }

        /// <summary>
        /// Die Einstellung des Buttons mit diesem Text wird auf sichtbar gesetzt.
        /// </summary>
        private void Reset(string aText)
        {
            // Updates every entry with this caption, not only the first, so duplicate entries all
            // become visible.
            for (int i = 0; i < mySymbolSequence.Count; i++)
            {
                if (((ToolStripSettings)mySymbolSequence[i]).Text.Equals(aText))
                {
                    ((ToolStripSettings)mySymbolSequence[i]).Visible = true;
                }
            }
        }

        /// <summary>
        /// Prüft, ob ein Button am Toolstrip sichtbar ist.
        /// </summary>
        public bool IsTrue(string aText)
        {
            // Returns the first entry whose text equals the caption, using a case-sensitive
            // comparison. It falls through to true when nothing matches, so new buttons show by
            // default.
            for (int i = 0; i < mySymbolSequence.Count; i++)
            {
                if (((ToolStripSettings)mySymbolSequence[i]).Text.Equals(aText))
                {
                    return ((ToolStripSettings)mySymbolSequence[i]).Visible;
                }
            }
            return true;
        }

        #endregion "Functions"
    }

    [Serializable()]
    public class ToolStripSettings
    {
        #region "Private Members"

        /// <summary>
        /// These defaults mean the parameterless constructor, which XML serialization uses, gives a
        /// visible entry with empty text.
        /// </summary>
        private bool myVisible = true;
        private string myText = "";

        #endregion "Private Members"

        #region "Constructor"

        public ToolStripSettings()
        {
        }

        public ToolStripSettings(bool aVisible, string aText)
        {
            myVisible = aVisible;
            myText = aText;
        }

        #endregion "Constructor"

        #region "Properties"

        public bool Visible
        {
            get
            {
                return myVisible;
            }
            set
            {
                myVisible = value;
            }
        }

        public string Text
        {
            get
            {
                return myText;
            }
            set
            {
                myText = value;
            }
        }

        #endregion "Properties"
    }
}
