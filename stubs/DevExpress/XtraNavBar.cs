// Stand-in for the DevExpress WinForms navigation bar (DevExpress.XtraNavBar): a scrolling panel
// listing its visible groups, each a header that folds its links in and out, each link a
// LinkLabel raising its item's LinkClicked. Called members only.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils.Controls;

namespace DevExpress.XtraNavBar
{
    /// <summary>
    /// Groups and items added to their collections learn their owner bar. From then on, a change to
    /// a caption, visibility or expansion, or a new link, makes the bar clear its child controls
    /// and lay out headers and links again. This layout is put off between BeginInit and EndInit.
    /// </summary>
    [Flags]
    public enum NavBarDragDrop { None = 0, Default = 1, AllowDrag = 2, AllowDrop = 4, AllowOuterDrop = 8 }

    public delegate void NavBarLinkEventHandler(object sender, NavBarLinkEventArgs e);

    public class NavBarLinkEventArgs : EventArgs
    {
        public NavBarLinkEventArgs(NavBarItemLink aLink)
        {
            Link = aLink;
        }

        public NavBarItemLink Link { get; private set; }
    }

    /// <summary>
    /// Navigation pane settings; kept, this bar shows its groups one below the other.
    /// </summary>
    public class NavPaneOptions
    {
        public ExpandButtonMode ExpandButtonMode { get; set; }
        public int ExpandedWidth { get; set; }
        public bool ShowExpandButton { get; set; }
        public bool ShowOverflowPanel { get; set; }
        public bool ShowSplitter { get; set; }
    }

    public class NavBarControl : Panel, ISupportInitialize
    {
        private NavBarItemLink mySelectedLink;
        private bool myInitializing;

        public NavBarControl()
        {
            AutoScroll = true;
            BorderStyle = BorderStyle.FixedSingle;
            Groups = new NavBarGroupCollection(this);
            Items = new NavBarItemCollection(this);
            OptionsNavPane = new NavPaneOptions();
        }

        public NavBarGroupCollection Groups { get; private set; }
        public NavBarItemCollection Items { get; private set; }
        public NavPaneOptions OptionsNavPane { get; private set; }
        public NavBarGroup ActiveGroup { get; set; }
        public bool AllowSelectedLink { get; set; }
        public string ContentButtonHint { get; set; }
        /// <summary>
        /// Drag and drop flags are stored only, and links here cannot be dragged, unlike
        /// DevExpress, where these flags let users drag and drop links.
        /// </summary>
        public NavBarDragDrop DragDropFlags { get; set; }
        public bool StoreDefaultPaintStyleName { get; set; }

        /// <summary>
        /// The link shown as chosen.
        /// </summary>
        public NavBarItemLink SelectedLink
        {
            get { return mySelectedLink; }
            set
            {
                mySelectedLink = value;
                Rebuild();
            }
        }

        public void BeginInit()
        {
            myInitializing = true;
        }

        public void EndInit()
        {
            myInitializing = false;
            Rebuild();
        }

        protected override void OnResize(EventArgs eventargs)
        {
            base.OnResize(eventargs);
            foreach (Control control in Controls)
            {
                control.Width = ClientSize.Width - control.Left;
            }
        }

        /// <summary>
        /// Lays out the group headers and the links of the expanded groups again.
        /// </summary>
        internal void Rebuild()
        {
            if (myInitializing)
            {
                return;
            }
            SuspendLayout();
            Controls.Clear();
            int y = AutoScrollPosition.Y;
            foreach (NavBarGroup group in Groups)
            {
                if (!group.Visible)
                {
                    continue;
                }
                NavBarGroup clickedGroup = group;
                Label header = new Label();
                header.Text = group.Caption;
                header.Font = new Font(Font, FontStyle.Bold);
                header.BackColor = SystemColors.ControlDark;
                header.ForeColor = SystemColors.ControlLightLight;
                header.TextAlign = ContentAlignment.MiddleLeft;
                header.Cursor = Cursors.Hand;
                header.SetBounds(0, y, ClientSize.Width, 24);
                header.Click += delegate { clickedGroup.Expanded = !clickedGroup.Expanded; };
                Controls.Add(header);
                y += header.Height;
                if (!group.Expanded)
                {
                    continue;
                }
                foreach (NavBarItemLink link in group.ItemLinks)
                {
                    if (!link.Item.Visible)
                    {
                        continue;
                    }
                    NavBarItemLink clickedLink = link;
                    LinkLabel label = new LinkLabel();
                    label.Text = link.Item.Caption;
                    label.TextAlign = ContentAlignment.MiddleLeft;
                    label.LinkBehavior = LinkBehavior.HoverUnderline;
                    if (link == mySelectedLink)
                    {
                        label.BackColor = SystemColors.Highlight;
                        label.LinkColor = SystemColors.HighlightText;
                    }
                    label.SetBounds(16, y, ClientSize.Width - 16, 22);
                    label.LinkClicked += delegate { OnLinkClicked(clickedLink); };
                    Controls.Add(label);
                    y += label.Height;
                }
            }
            ResumeLayout();
        }

        private void OnLinkClicked(NavBarItemLink aLink)
        {
            if (AllowSelectedLink)
            {
                SelectedLink = aLink;
            }
            aLink.Item.RaiseLinkClicked(aLink);
        }
    }

    public class NavBarGroupCollection : Collection<NavBarGroup>
    {
        private readonly NavBarControl myNavBar;

        internal NavBarGroupCollection(NavBarControl aNavBar)
        {
            myNavBar = aNavBar;
        }

        public void AddRange(NavBarGroup[] aGroups)
        {
            foreach (NavBarGroup group in aGroups)
            {
                Add(group);
            }
        }

        /// <summary>
        /// Only insertion rebuilds the bar in this stub. Removing or clearing groups leaves their
        /// headers shown until some other change rebuilds it, whereas DevExpress updates the bar at
        /// once.
        /// </summary>
        protected override void InsertItem(int index, NavBarGroup item)
        {
            base.InsertItem(index, item);
            item.NavBar = myNavBar;
            myNavBar.Rebuild();
        }
    }

    public class NavBarItemCollection : Collection<NavBarItem>
    {
        private readonly NavBarControl myNavBar;

        internal NavBarItemCollection(NavBarControl aNavBar)
        {
            myNavBar = aNavBar;
        }

        public void AddRange(NavBarItem[] aItems)
        {
            foreach (NavBarItem item in aItems)
            {
                Add(item);
            }
        }

        protected override void InsertItem(int index, NavBarItem item)
        {
            base.InsertItem(index, item);
            item.NavBar = myNavBar;
            myNavBar.Rebuild();
        }
    }

    public class NavBarItemLinkCollection : Collection<NavBarItemLink>
    {
        private readonly NavBarGroup myGroup;

        internal NavBarItemLinkCollection(NavBarGroup aGroup)
        {
            myGroup = aGroup;
        }

        public void AddRange(NavBarItemLink[] aLinks)
        {
            foreach (NavBarItemLink link in aLinks)
            {
                Add(link);
            }
        }

        /// <summary>
        /// As with groups, removing a link here does not rebuild the bar, unlike DevExpress.
        /// </summary>
        protected override void InsertItem(int index, NavBarItemLink item)
        {
            base.InsertItem(index, item);
            myGroup.Changed();
        }
    }

    /// <summary>
    /// A group of links under a header.
    /// </summary>
    public class NavBarGroup : Component
    {
        private string myCaption = "";
        private bool myExpanded;
        private bool myVisible = true;

        public NavBarGroup()
        {
            ItemLinks = new NavBarItemLinkCollection(this);
        }

        public string Name { get; set; }
        public NavBarItemLinkCollection ItemLinks { get; private set; }

        public string Caption
        {
            get { return myCaption; }
            set { myCaption = value; Changed(); }
        }

        public bool Expanded
        {
            get { return myExpanded; }
            set { myExpanded = value; Changed(); }
        }

        public bool Visible
        {
            get { return myVisible; }
            set { myVisible = value; Changed(); }
        }

        /// <summary>
        /// Chooses the link at this place in the group.
        /// </summary>
        public int SelectedLinkIndex
        {
            get { return NavBar == null ? -1 : ItemLinks.IndexOf(NavBar.SelectedLink); }
            set
            {
                if (NavBar != null && value >= 0 && value < ItemLinks.Count)
                {
                    NavBar.SelectedLink = ItemLinks[value];
                }
            }
        }

        internal NavBarControl NavBar { get; set; }

        internal void Changed()
        {
            if (NavBar != null)
            {
                NavBar.Rebuild();
            }
        }
    }

    /// <summary>
    /// An entry of the bar; it shows through its links in the groups.
    /// </summary>
    public class NavBarItem : Component
    {
        private string myCaption = "";
        private bool myVisible = true;

        public event NavBarLinkEventHandler LinkClicked;

        public NavBarItem()
        {
            Links = new Collection<NavBarItemLink>();
        }

        public string Name { get; set; }
        public Collection<NavBarItemLink> Links { get; private set; }

        public string Caption
        {
            get { return myCaption; }
            set { myCaption = value; Changed(); }
        }

        public bool Visible
        {
            get { return myVisible; }
            set { myVisible = value; Changed(); }
        }

        internal NavBarControl NavBar { get; set; }

        internal void RaiseLinkClicked(NavBarItemLink aLink)
        {
            if (LinkClicked != null)
            {
                LinkClicked(this, new NavBarLinkEventArgs(aLink));
            }
        }

        private void Changed()
        {
            if (NavBar != null)
            {
                NavBar.Rebuild();
            }
        }
    }

    /// <summary>
    /// The place of an item in a group.
    /// </summary>
    public class NavBarItemLink
    {
        public NavBarItemLink(NavBarItem aItem)
        {
            Item = aItem;
            aItem.Links.Add(this);
        }

        public NavBarItem Item { get; private set; }
    }
}
