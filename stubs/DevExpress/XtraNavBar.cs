// Stand-in for the DevExpress WinForms controls, because no package registry serves them.
// Written from the calls of this project's forms (002_ZenmeTixTerminaPresentation/src);
// it is not DevExpress code.

using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraNavBar
{
    public class NavBarLinkEventArgs : EventArgs
    {
        public NavBarLinkEventArgs(NavBarItemLink link) { Link = link; }
        public NavBarItemLink Link { get; }
    }

    public delegate void NavBarLinkEventHandler(object sender, NavBarLinkEventArgs e);

    public class NavBarItem
    {
        public string Name { get; set; } = "";
        public string Caption { get; set; } = "";
        public event NavBarLinkEventHandler LinkClicked;

        internal void RaiseLinkClicked(NavBarItemLink link) { LinkClicked?.Invoke(this, new NavBarLinkEventArgs(link)); }
    }

    public class NavBarItemLink
    {
        public NavBarItemLink(NavBarItem item) { Item = item; }
        public NavBarItem Item { get; }
    }

    public class NavBarGroup
    {
        private bool _expanded;

        public string Name { get; set; } = "";
        public string Caption { get; set; } = "";
        public Image SmallImage { get; set; }
        public NotifyingCollection<NavBarItemLink> ItemLinks { get; } = new NotifyingCollection<NavBarItemLink>();

        public bool Expanded
        {
            get { return _expanded; }
            set { _expanded = value; Changed?.Invoke(this, EventArgs.Empty); }
        }

        internal event EventHandler Changed;
    }

    public class OptionsNavPane
    {
        /// <summary>
        /// ExpandedWidth is only stored in this stub and nothing here reads it; in DevExpress it
        /// sets the width of the navigation pane when the pane is expanded.
        /// </summary>
        public int ExpandedWidth { get; set; }
    }

    // A panel listing each group as a header button (a click folds or unfolds the group) and,
    // under an expanded group, one LinkLabel per link; a click on a link raises its item's
    // LinkClicked.
    public class NavBarControl : Panel, ISupportInitialize
    {
        private int _init;
        private bool _rebuildPending;

        public NavBarControl()
        {
            AutoScroll = true;
            Groups.Changed += OnGroupChanged;
        }

        /// <summary>
        /// Setting ActiveGroup only stores the group in this stub; in DevExpress it selects the
        /// group the navigation pane shows.
        /// </summary>
        public NavBarGroup ActiveGroup { get; set; }
        public NotifyingCollection<NavBarGroup> Groups { get; } = new NotifyingCollection<NavBarGroup>();
        public NotifyingCollection<NavBarItem> Items { get; } = new NotifyingCollection<NavBarItem>();
        public OptionsNavPane OptionsNavPane { get; } = new OptionsNavPane();

        public void BeginInit() { _init++; }
        public void EndInit() { if (--_init <= 0) { _init = 0; Rebuild(); } }

        // Once the window exists the rebuild waits for the message loop, because the click that
        // asked for it may come from one of the controls it replaces.
        private void OnGroupChanged(object sender, EventArgs e)
        {
            if (!IsHandleCreated) { Rebuild(); return; }
            if (_rebuildPending) return;
            _rebuildPending = true;
            BeginInvoke(new MethodInvoker(delegate { _rebuildPending = false; Rebuild(); }));
        }

        private void Rebuild()
        {
            if (_init > 0 || IsDisposed) return;
            foreach (NavBarGroup g in Groups)
            {
                g.Changed -= OnGroupChanged;
                g.Changed += OnGroupChanged;
                g.ItemLinks.Changed -= OnGroupChanged;
                g.ItemLinks.Changed += OnGroupChanged;
            }
            SuspendLayout();
            while (Controls.Count > 0) Controls[0].Dispose();
            int y = 0;
            foreach (NavBarGroup group in Groups)
            {
                NavBarGroup g = group;
                Button header = new Button
                {
                    Text = g.Caption,
                    Image = g.SmallImage,
                    ImageAlign = ContentAlignment.MiddleLeft,
                    TextAlign = ContentAlignment.MiddleCenter,
                    FlatStyle = FlatStyle.Flat,
                    Bounds = new Rectangle(0, y, ClientSize.Width, 24),
                    Anchor = AnchorStyles.Left | AnchorStyles.Top | AnchorStyles.Right
                };
                header.Click += delegate { ActiveGroup = g; g.Expanded = !g.Expanded; };
                Controls.Add(header);
                y += 26;
                if (!g.Expanded) continue;
                foreach (NavBarItemLink link in g.ItemLinks)
                {
                    NavBarItemLink l = link;
                    LinkLabel label = new LinkLabel
                    {
                        Text = l.Item.Caption,
                        Bounds = new Rectangle(12, y, Math.Max(10, ClientSize.Width - 16), 20),
                        Anchor = AnchorStyles.Left | AnchorStyles.Top | AnchorStyles.Right
                    };
                    label.LinkClicked += delegate { l.Item.RaiseLinkClicked(l); };
                    Controls.Add(label);
                    y += 22;
                }
                y += 4;
            }
            ResumeLayout();
        }
    }
}
