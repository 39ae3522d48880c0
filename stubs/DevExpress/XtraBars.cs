// Stand-in for the DevExpress WinForms bar manager (DevExpress.XtraBars): a Bar is a ToolStrip on
// the manager's form, each linked item a button or text on it, its image taken from the
// manager's image collection. Called members only.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraBars
{
    /// <summary>
    /// Bars become ToolStrips on the manager's Form, whether a bar is added before or after Form is
    /// set. Items added to the manager take their images by ImageIndex from its ImageCollection and
    /// update when Images, the index or EndInit comes. A link added to a bar's LinksPersistInfo
    /// inserts its item's ToolStripItem before the next link's item, with a separator if it begins
    /// a group. The item and that separator are shown only while both the item's Visibility and the
    /// link's Visible allow it.
    /// </summary>
    public enum BarItemVisibility { Always, Never, OnlyInCustomizing, OnlyInRuntime }

    public enum BarDockStyle { None, Left, Top, Right, Bottom, Standalone }

    [Flags]
    public enum BarCanDockStyle { None = 0, Floating = 1, Left = 2, Top = 4, Right = 8, Bottom = 16, Standalone = 32, All = 63 }

    public enum BarStaticItemSize { None, Content, Spring }

    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    public class ItemClickEventArgs : EventArgs
    {
        public ItemClickEventArgs(BarItem item)
        {
            Item = item;
        }

        public BarItem Item { get; private set; }
    }

    public class BarManager : Component, ISupportInitialize
    {
        private Form myForm;
        private object myImages;

        public BarManager()
        {
            Bars = new BarsCollection(this);
            Items = new BarManagerItems(this);
            DockControls = new Collection<BarDockControl>();
        }

        public BarManager(IContainer container) : this()
        {
            if (container != null)
            {
                container.Add(this);
            }
        }

        public BarsCollection Bars { get; private set; }
        public BarManagerItems Items { get; private set; }
        public Collection<BarDockControl> DockControls { get; private set; }
        public int MaxItemId { get; set; }

        public Form Form
        {
            get { return myForm; }
            set
            {
                myForm = value;
                foreach (Bar bar in Bars)
                {
                    Place(bar);
                }
            }
        }

        /// <summary>
        /// The image collection (DevExpress.Utils.ImageCollection) the items' ImageIndex points into.
        /// </summary>
        public object Images
        {
            get { return myImages; }
            set
            {
                myImages = value;
                UpdateImages();
            }
        }

        /// <summary>
        /// The bar shown as the form's status bar, at its bottom.
        /// </summary>
        public Bar StatusBar
        {
            get
            {
                foreach (Bar bar in Bars)
                {
                    if (bar.IsStatusBar)
                    {
                        return bar;
                    }
                }
                return null;
            }
            set
            {
                foreach (Bar bar in Bars)
                {
                    bar.IsStatusBar = bar == value;
                }
                if (value != null)
                {
                    value.DockStyle = BarDockStyle.Bottom;
                }
            }
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
            UpdateImages();
        }

        internal void Place(Bar aBar)
        {
            if (myForm != null && aBar.ToolStrip.Parent != myForm)
            {
                myForm.Controls.Add(aBar.ToolStrip);
            }
        }

        private void UpdateImages()
        {
            foreach (BarItem item in Items)
            {
                item.UpdateImage();
            }
        }
    }

    public class BarsCollection : Collection<Bar>
    {
        private readonly BarManager myManager;

        internal BarsCollection(BarManager aManager)
        {
            myManager = aManager;
        }

        public void AddRange(Bar[] aBars)
        {
            foreach (Bar bar in aBars)
            {
                Add(bar);
            }
        }

        protected override void InsertItem(int index, Bar item)
        {
            base.InsertItem(index, item);
            myManager.Place(item);
        }
    }

    /// <summary>
    /// The items a manager holds; each takes its images from the manager.
    /// </summary>
    public class BarManagerItems : Collection<BarItem>
    {
        private readonly BarManager myManager;

        internal BarManagerItems(BarManager aManager)
        {
            myManager = aManager;
        }

        public void AddRange(BarItem[] aItems)
        {
            foreach (BarItem item in aItems)
            {
                Add(item);
            }
        }

        protected override void InsertItem(int index, BarItem item)
        {
            base.InsertItem(index, item);
            item.Manager = myManager;
        }
    }

    public class BarOptions
    {
        private readonly Bar myBar;

        internal BarOptions(Bar aBar)
        {
            myBar = aBar;
        }

        /// <summary>
        /// Kept only in this stub; DevExpress shows a quick-customization button at the bar's end
        /// while this is on.
        /// </summary>
        public bool AllowQuickCustomization { get; set; }

        /// <summary>
        /// A multi-line bar wraps its buttons into further rows instead of hiding them.
        /// </summary>
        public bool MultiLine
        {
            get { return myBar.ToolStrip.LayoutStyle == ToolStripLayoutStyle.Flow; }
            set { myBar.ToolStrip.LayoutStyle = value ? ToolStripLayoutStyle.Flow : ToolStripLayoutStyle.HorizontalStackWithOverflow; }
        }

        /// <summary>
        /// Without a drag border the bar shows no grip.
        /// </summary>
        public bool DrawDragBorder
        {
            get { return myBar.ToolStrip.GripStyle == ToolStripGripStyle.Visible; }
            set { myBar.ToolStrip.GripStyle = value ? ToolStripGripStyle.Visible : ToolStripGripStyle.Hidden; }
        }
    }

    public class BarAppearances
    {
        public BarAppearances()
        {
            Disabled = new AppearanceObject();
        }

        public AppearanceObject Disabled { get; private set; }
    }

    public class Bar
    {
        internal readonly ToolStrip ToolStrip = new ToolStrip();

        public Bar()
        {
            LinksPersistInfo = new LinksInfo(this);
            OptionsBar = new BarOptions(this);
            BarAppearance = new BarAppearances();
            DockStyle = BarDockStyle.Top;
            CanDockStyle = BarCanDockStyle.All;
        }

        public Bar(BarManager aManager, string aName) : this()
        {
            BarName = aName;
            aManager.Bars.Add(this);
        }

        public string BarName
        {
            get { return ToolStrip.Name; }
            set { ToolStrip.Name = value; }
        }

        public string Text
        {
            get { return ToolStrip.Text; }
            set { ToolStrip.Text = value; }
        }

        public BarDockStyle DockStyle
        {
            get { return (BarDockStyle)Enum.Parse(typeof(BarDockStyle), ToolStrip.Dock.ToString()); }
            // Standalone leaves the ToolStrip undocked on the form here and reads back as None,
            // unlike DevExpress, where the bar sits in a standalone dock control and stays
            // Standalone.
            set { ToolStrip.Dock = value == BarDockStyle.Standalone ? System.Windows.Forms.DockStyle.None : (DockStyle)Enum.Parse(typeof(DockStyle), value.ToString()); }
        }

        /// <summary>
        /// CanDockStyle, DockCol and DockRow are kept only in this stub; DevExpress uses them to
        /// limit where the bar may dock and to order bars within a dock.
        /// </summary>
        public BarCanDockStyle CanDockStyle { get; set; }
        public int DockCol { get; set; }
        public int DockRow { get; set; }
        public BarOptions OptionsBar { get; private set; }
        public BarAppearances BarAppearance { get; private set; }
        public LinksInfo LinksPersistInfo { get; private set; }

        internal bool IsStatusBar { get; set; }
    }

    public class LinksInfo : Collection<LinkPersistInfo>
    {
        private readonly Bar myBar;

        internal LinksInfo(Bar aBar)
        {
            myBar = aBar;
        }

        public void AddRange(LinkPersistInfo[] aLinks)
        {
            foreach (LinkPersistInfo link in aLinks)
            {
                Add(link);
            }
        }

        /// <summary>
        /// The link's item goes on the bar before the next link's item; a link beginning a
        /// group gets a separator before it.
        /// </summary>
        protected override void InsertItem(int index, LinkPersistInfo item)
        {
            base.InsertItem(index, item);
            item.Item.Link = item;
            ToolStripItemCollection items = myBar.ToolStrip.Items;
            int position = index + 1 < Count ? items.IndexOf(this[index + 1].Item.ToolStripItem) : items.Count;
            if (position < 0)
            {
                position = items.Count;
            }
            items.Insert(position, item.Item.ToolStripItem);
            if (item.BeginGroup)
            {
                items.Insert(position, item.Separator);
            }
            // a link hidden before it came on the bar stays hidden
            item.Item.UpdateAvailable();
        }
    }

    public class LinkPersistInfo
    {
        private bool myVisible = true;

        public LinkPersistInfo(BarItem aItem)
        {
            Item = aItem;
            UserCaption = "";
        }

        public LinkPersistInfo(BarItem aItem, bool aBeginGroup) : this(aItem)
        {
            BeginGroup = aBeginGroup;
        }

        public BarItem Item { get; private set; }

        /// <summary>
        /// The caption the user gave the link; empty for the item's own.
        /// </summary>
        public string UserCaption { get; set; }

        public bool Visible
        {
            get { return myVisible; }
            set
            {
                myVisible = value;
                Item.UpdateAvailable();
            }
        }

        internal bool BeginGroup { get; private set; }

        internal readonly ToolStripSeparator Separator = new ToolStripSeparator();
    }

    public class BarItem : Component
    {
        internal readonly ToolStripItem ToolStripItem;
        private BarItemVisibility myVisibility = BarItemVisibility.Always;
        private int myImageIndex = -1;
        private BarManager myManager;

        public event ItemClickEventHandler ItemClick;

        protected BarItem(ToolStripItem aToolStripItem)
        {
            ToolStripItem = aToolStripItem;
            ToolStripItem.Click += delegate
            {
                if (ItemClick != null)
                {
                    ItemClick(this, new ItemClickEventArgs(this));
                }
            };
        }

        public string Caption
        {
            get { return ToolStripItem.Text; }
            set { ToolStripItem.Text = value; }
        }

        public string Name
        {
            get { return ToolStripItem.Name; }
            set { ToolStripItem.Name = value; }
        }

        public int Id { get; set; }

        public BarItemVisibility Visibility
        {
            get { return myVisibility; }
            set
            {
                myVisibility = value;
                UpdateAvailable();
            }
        }

        public int ImageIndex
        {
            get { return myImageIndex; }
            set
            {
                myImageIndex = value;
                UpdateImage();
            }
        }

        /// <summary>
        /// The manager's image collection.
        /// </summary>
        public object Images
        {
            get { return myManager == null ? null : myManager.Images; }
        }

        /// <summary>
        /// True when ImageIndex points at an image of Images.
        /// </summary>
        public bool IsImageExist
        {
            get
            {
                // Only an ImageCollection counts in this stub; DevExpress also takes a WinForms
                // ImageList as Images.
                ImageCollection images = Images as ImageCollection;
                return images != null && myImageIndex >= 0 && myImageIndex < images.Images.Count;
            }
        }

        public void PerformClick()
        {
            ToolStripItem.PerformClick();
        }

        internal BarManager Manager
        {
            get { return myManager; }
            set
            {
                myManager = value;
                UpdateImage();
            }
        }

        internal LinkPersistInfo Link { get; set; }

        internal void UpdateImage()
        {
            ToolStripItem.Image = IsImageExist ? ((ImageCollection)Images).Images[myImageIndex] : null;
        }

        internal void UpdateAvailable()
        {
            bool available = myVisibility != BarItemVisibility.Never && myVisibility != BarItemVisibility.OnlyInCustomizing
                && (Link == null || Link.Visible);
            ToolStripItem.Available = available;
            if (Link != null)
            {
                Link.Separator.Available = available;
            }
        }
    }

    public class BarButtonItem : BarItem
    {
        public BarButtonItem() : base(new ToolStripButton())
        {
        }

        public BarButtonItem(BarManager aManager, string aCaption) : this()
        {
            Caption = aCaption;
            aManager.Items.Add(this);
        }
    }

    /// <summary>
    /// A text on a bar, e.g. a status bar field.
    /// </summary>
    public class BarStaticItem : BarItem
    {
        private BorderStyles myBorder = BorderStyles.Default;

        public BarStaticItem() : base(new ToolStripStatusLabel())
        {
        }

        private ToolStripStatusLabel Label
        {
            get { return (ToolStripStatusLabel)ToolStripItem; }
        }

        /// <summary>
        /// None keeps the item's width, Content fits its text, Spring fills the bar.
        /// </summary>
        public BarStaticItemSize AutoSize
        {
            get { return Label.Spring ? BarStaticItemSize.Spring : Label.AutoSize ? BarStaticItemSize.Content : BarStaticItemSize.None; }
            set
            {
                Label.AutoSize = value == BarStaticItemSize.Content;
                Label.Spring = value == BarStaticItemSize.Spring;
            }
        }

        /// <summary>
        /// The width the item keeps with AutoSize None.
        /// </summary>
        public int Width
        {
            get { return Label.Width; }
            set { Label.Width = value; }
        }

        public BorderStyles Border
        {
            get { return myBorder; }
            set
            {
                myBorder = value;
                Label.BorderSides = value == BorderStyles.NoBorder ? ToolStripStatusLabelBorderSides.None : ToolStripStatusLabelBorderSides.All;
                Label.BorderStyle = value == BorderStyles.Style3D ? Border3DStyle.Sunken : Border3DStyle.Flat;
            }
        }

        public StringAlignment TextAlignment
        {
            get { return Label.TextAlign == ContentAlignment.MiddleCenter ? StringAlignment.Center : Label.TextAlign == ContentAlignment.MiddleRight ? StringAlignment.Far : StringAlignment.Near; }
            set { Label.TextAlign = value == StringAlignment.Center ? ContentAlignment.MiddleCenter : value == StringAlignment.Far ? ContentAlignment.MiddleRight : ContentAlignment.MiddleLeft; }
        }
    }

    /// <summary>
    /// The form edge the bars dock at. The bars here are placed on the form itself, so a dock
    /// control takes no room.
    /// </summary>
    public class BarDockControl : Control
    {
        public BarDockControl()
        {
            Appearance = new AppearanceObject(this);
        }

        public AppearanceObject Appearance { get; private set; }

        protected override void SetBoundsCore(int x, int y, int width, int height, BoundsSpecified specified)
        {
            base.SetBoundsCore(x, y, 0, 0, specified);
        }
    }
}
