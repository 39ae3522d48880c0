// Stand-in for the DevExpress bar manager (DevExpress.XtraBars): a Bar is a ToolStrip on the
// manager's form, each linked item a button on it. Called members only.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.XtraBars
{
    public enum BarItemVisibility { Always, Never, OnlyInCustomizing, OnlyInRuntime }

    public enum BarDockStyle { None, Left, Top, Right, Bottom, Standalone }

    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    public class ItemClickEventArgs : EventArgs
    {
        public ItemClickEventArgs(BarItem item)
        {
            Item = item;
        }

        public BarItem Item { get; private set; }
    }

    public class BarManager : Component
    {
        private Form myForm;

        public BarManager()
        {
            Bars = new BarsCollection(this);
        }

        public BarManager(IContainer container) : this()
        {
            if (container != null)
            {
                container.Add(this);
            }
        }

        public BarsCollection Bars { get; private set; }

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

        internal void Place(Bar aBar)
        {
            if (myForm != null && aBar.ToolStrip.Parent != myForm)
            {
                myForm.Controls.Add(aBar.ToolStrip);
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

    public class Bar
    {
        internal readonly ToolStrip ToolStrip = new ToolStrip();

        public Bar()
        {
            LinksPersistInfo = new LinksInfo(this);
            DockStyle = BarDockStyle.Top;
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
            set { ToolStrip.Dock = value == BarDockStyle.Standalone ? System.Windows.Forms.DockStyle.None : (DockStyle)Enum.Parse(typeof(DockStyle), value.ToString()); }
        }

        public LinksInfo LinksPersistInfo { get; private set; }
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

        protected override void InsertItem(int index, LinkPersistInfo item)
        {
            base.InsertItem(index, item);
            myBar.ToolStrip.Items.Insert(index, item.Item.ToolStripItem);
        }
    }

    public class LinkPersistInfo
    {
        public LinkPersistInfo(BarItem aItem)
        {
            Item = aItem;
        }

        public LinkPersistInfo(BarItem aItem, bool aBeginGroup) : this(aItem)
        {
        }

        public BarItem Item { get; private set; }
    }

    public class BarItem : Component
    {
        internal readonly ToolStripItem ToolStripItem;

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

        public BarItemVisibility Visibility
        {
            get { return ToolStripItem.Available ? BarItemVisibility.Always : BarItemVisibility.Never; }
            set { ToolStripItem.Available = value != BarItemVisibility.Never && value != BarItemVisibility.OnlyInCustomizing; }
        }

        public void PerformClick()
        {
            ToolStripItem.PerformClick();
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
        }
    }
}
