// Stand-in for the DevExpress WinForms controls, because no package registry serves them.
// Written from the calls of this project's forms (002_ZenmeTixTerminaPresentation/src);
// it is not DevExpress code.

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraBars.Ribbon
{
    public enum RibbonControlColorScheme { Default, Yellow }
    public enum RibbonPageCategoryAlignment { Default, Right }
    public enum RibbonMdiMergeStyle { Default, Always }
    public enum GallerySizeMode { Default, Both }

    public class GalleryItem
    {
        public string Caption { get; set; } = "";
        public Image Image { get; set; }
        public Image HoverImage { get; set; }
        public object Tag { get; set; }
    }

    public class GalleryItemGroup
    {
        public string Caption { get; set; } = "";
        public List<GalleryItem> Items { get; } = new List<GalleryItem>();
    }

    // The entries of a gallery and how its drop-down shows them.
    public class Gallery
    {
        public List<GalleryItemGroup> Groups { get; } = new List<GalleryItemGroup>();
        public bool AllowFilter { get; set; } = true;
        public bool ShowItemText { get; set; }
        public bool ShowGroupCaption { get; set; }
        public bool AllowHoverImages { get; set; }
        public int ColumnCount { get; set; }
        public GallerySizeMode AutoSize { get; set; }
        public Size ImageSize { get; set; }

        // Replaces the groups by copies of the source's groups and entries, so changing the
        // copies leaves the source as it is.
        public void CreateFrom(Gallery source)
        {
            Groups.Clear();
            foreach (GalleryItemGroup group in source.Groups)
            {
                GalleryItemGroup copy = new GalleryItemGroup { Caption = group.Caption };
                foreach (GalleryItem item in group.Items)
                    copy.Items.Add(new GalleryItem { Caption = item.Caption, Image = item.Image, HoverImage = item.HoverImage, Tag = item.Tag });
                Groups.Add(copy);
            }
        }
    }

    public class GalleryItemClickEventArgs : EventArgs
    {
        public GalleryItemClickEventArgs(GalleryItem item) { Item = item; }
        public GalleryItem Item { get; }
    }

    public delegate void GalleryItemClickEventHandler(object sender, GalleryItemClickEventArgs e);

    public class InplaceGalleryEventArgs : EventArgs
    {
        public InplaceGalleryEventArgs(Gallery popupGallery) { PopupGallery = popupGallery; }
        public Gallery PopupGallery { get; }
    }

    public delegate void InplaceGalleryEventHandler(object sender, InplaceGalleryEventArgs e);

    public class RibbonPageGroup : Component
    {
        private string _text = "";
        private bool _visible = true;

        public string Name { get; set; } = "";
        public bool ShowCaptionButton { get; set; } = true;
        public bool AllowTextClipping { get; set; } = true;
        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();

        public string Text { get { return _text; } set { _text = value; OnChanged(); } }
        public bool Visible { get { return _visible; } set { _visible = value; OnChanged(); } }

        internal event EventHandler Changed;
        private void OnChanged() { Changed?.Invoke(this, EventArgs.Empty); }
    }

    public class RibbonPageGroupCollection : NotifyingCollection<RibbonPageGroup> { }

    public class RibbonPage : Component
    {
        private string _text = "";
        private bool _visible = true;

        public string Name { get; set; } = "";
        public RibbonPageGroupCollection Groups { get; } = new RibbonPageGroupCollection();

        public string Text { get { return _text; } set { _text = value; OnChanged(); } }
        public bool Visible { get { return _visible; } set { _visible = value; OnChanged(); } }

        internal event EventHandler Changed;
        private void OnChanged() { Changed?.Invoke(this, EventArgs.Empty); }
    }

    public class RibbonPageCollection : NotifyingCollection<RibbonPage> { }

    public class RibbonPageCategory : Component
    {
        public string Name { get; set; } = "";
        public string Text { get; set; } = "";
        public RibbonPageCollection Pages { get; } = new RibbonPageCollection();
    }

    public class RibbonPageCategoryCollection : NotifyingCollection<RibbonPageCategory> { }

    public class RibbonQuickAccessToolbar
    {
        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();
        public bool ShowCustomizeItem { get; set; } = true;
    }

    // A ribbon drawn with plain controls. The top strip holds the quick access toolbar's links
    // and one button per visible page (the pages of Pages, then those of the PageCategories); a
    // click on a page button selects that page and raises SelectedPageChanged. Below it each
    // visible group of the selected page is a GroupBox captioned with the group's Text, holding
    // one control per item link: a Button for a BarButtonItem (raising ItemClick, with an arrow
    // that opens its DropDownControl), a toggle for a check-style button (Down), a CheckBox for
    // a BarCheckItem (Checked), a Label for a static item, a caption and editor for an edit item,
    // a menu button for a sub item or a gallery. Each control follows its item's Caption,
    // Enabled and Visibility. A change of pages, groups, links or their Visible flags rebuilds
    // the ribbon (between BeginInit and EndInit only once, at EndInit).
    public class RibbonControl : Control, ISupportInitialize
    {
        private readonly FlowLayoutPanel _strip;
        private readonly FlowLayoutPanel _groups;
        private readonly List<object> _watched = new List<object>();
        private RibbonPage _selectedPage;
        private int _init;

        public RibbonControl()
        {
            Dock = DockStyle.Top;
            Height = 160;
            _groups = new FlowLayoutPanel { Dock = DockStyle.Fill, WrapContents = false, AutoScroll = true };
            _strip = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 30, WrapContents = false };
            Controls.Add(_groups);
            Controls.Add(_strip);
            ExpandCollapseItem = new BarButtonItem();
            Pages.Changed += OnStructureChanged;
            PageCategories.Changed += OnStructureChanged;
            Toolbar.ItemLinks.Changed += OnStructureChanged;
        }

        public RibbonControlColorScheme ColorScheme { get; set; }
        public BarItem ExpandCollapseItem { get; }
        public object Images { get; set; }
        public object LargeImages { get; set; }
        public BarItems Items { get; } = new BarItems();
        public int MaxItemId { get; set; }
        public RibbonPageCategoryCollection PageCategories { get; } = new RibbonPageCategoryCollection();
        public RibbonPageCategoryAlignment PageCategoryAlignment { get; set; }
        public RibbonPageCollection Pages { get; } = new RibbonPageCollection();
        public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();
        public bool ShowCategoryInCaption { get; set; } = true;
        public bool ShowToolbarCustomizeItem { get; set; } = true;
        public RibbonStatusBar StatusBar { get; set; }
        public RibbonQuickAccessToolbar Toolbar { get; } = new RibbonQuickAccessToolbar();
        public bool TransparentEditors { get; set; }
        public RibbonMdiMergeStyle MdiMergeStyle { get; set; }

        public RibbonPage SelectedPage
        {
            get { return _selectedPage; }
            set
            {
                if (_selectedPage == value) return;
                _selectedPage = value;
                Rebuild();
                SelectedPageChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public event EventHandler SelectedPageChanged;

        public void BeginInit() { _init++; }
        public void EndInit() { if (--_init <= 0) { _init = 0; Rebuild(); } }

        // The shown pages: those of Pages, then those of the categories, that are Visible.
        private List<RibbonPage> VisiblePages()
        {
            return Pages.Concat(PageCategories.SelectMany(c => c.Pages)).Where(p => p.Visible).ToList();
        }

        private void OnStructureChanged(object sender, EventArgs e) { Rebuild(); }

        private void Rebuild()
        {
            if (_init > 0 || IsDisposed) return;
            Watch();
            List<RibbonPage> pages = VisiblePages();
            if (_selectedPage == null || !pages.Contains(_selectedPage))
            {
                RibbonPage previous = _selectedPage;
                _selectedPage = pages.FirstOrDefault();
                if (previous != null && previous != _selectedPage) SelectedPageChanged?.Invoke(this, EventArgs.Empty);
            }

            List<Component> old = _strip.Controls.Cast<Component>().Concat(_groups.Controls.Cast<Component>()).ToList();
            _strip.Controls.Clear();
            _groups.Controls.Clear();
            BarControls.DisposeLater(this, old);

            _strip.SuspendLayout();
            foreach (BarItemLink link in Toolbar.ItemLinks) _strip.Controls.Add(BarControls.Create(link, false));
            foreach (RibbonPage page in pages)
            {
                RibbonPage p = page;
                Button tab = new Button
                {
                    Text = string.IsNullOrEmpty(p.Text) ? p.Name : p.Text,
                    AutoSize = true,
                    FlatStyle = FlatStyle.Flat,
                    Font = new Font(Font, p == _selectedPage ? FontStyle.Bold : FontStyle.Regular)
                };
                tab.Click += delegate { SelectedPage = p; };
                _strip.Controls.Add(tab);
            }
            _strip.ResumeLayout();

            _groups.SuspendLayout();
            if (_selectedPage != null)
            {
                foreach (RibbonPageGroup group in _selectedPage.Groups.Where(g => g.Visible))
                {
                    GroupBox box = new GroupBox { Text = group.Text };
                    FlowLayoutPanel flow = new FlowLayoutPanel { AutoSize = true, AutoSizeMode = AutoSizeMode.GrowAndShrink, WrapContents = false, Location = new Point(4, 16) };
                    foreach (BarItemLink link in group.ItemLinks) flow.Controls.Add(BarControls.Create(link, true));
                    box.Controls.Add(flow);
                    FitGroup(box, flow);
                    flow.SizeChanged += delegate { FitGroup(box, flow); };
                    _groups.Controls.Add(box);
                }
            }
            _groups.ResumeLayout();
        }

        // A group box wraps its items, and is at least wide enough for its caption.
        private void FitGroup(GroupBox box, FlowLayoutPanel flow)
        {
            Size items = flow.GetPreferredSize(Size.Empty);
            int caption = TextRenderer.MeasureText(box.Text, box.Font).Width + 16;
            box.Size = new Size(Math.Max(Math.Max(items.Width + 8, caption), 40), Math.Max(items.Height + 22, 60));
        }

        // Follows every page, group and link list the ribbon shows, so a change rebuilds it.
        private void Watch()
        {
            foreach (object o in _watched) Unwatch(o);
            _watched.Clear();
            foreach (RibbonPageCategory c in PageCategories) WatchOne(c.Pages);
            foreach (RibbonPage p in Pages.Concat(PageCategories.SelectMany(c => c.Pages)))
            {
                WatchOne(p);
                WatchOne(p.Groups);
                foreach (RibbonPageGroup g in p.Groups)
                {
                    WatchOne(g);
                    WatchOne(g.ItemLinks);
                }
            }
        }

        private void WatchOne(object o)
        {
            Unwatch(o);
            if (o is RibbonPage) ((RibbonPage)o).Changed += OnStructureChanged;
            else if (o is RibbonPageGroup) ((RibbonPageGroup)o).Changed += OnStructureChanged;
            else if (o is RibbonPageCollection) ((RibbonPageCollection)o).Changed += OnStructureChanged;
            else if (o is RibbonPageGroupCollection) ((RibbonPageGroupCollection)o).Changed += OnStructureChanged;
            else if (o is BarItemLinkCollection) ((BarItemLinkCollection)o).Changed += OnStructureChanged;
            _watched.Add(o);
        }

        private void Unwatch(object o)
        {
            if (o is RibbonPage) ((RibbonPage)o).Changed -= OnStructureChanged;
            else if (o is RibbonPageGroup) ((RibbonPageGroup)o).Changed -= OnStructureChanged;
            else if (o is RibbonPageCollection) ((RibbonPageCollection)o).Changed -= OnStructureChanged;
            else if (o is RibbonPageGroupCollection) ((RibbonPageGroupCollection)o).Changed -= OnStructureChanged;
            else if (o is BarItemLinkCollection) ((BarItemLinkCollection)o).Changed -= OnStructureChanged;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                foreach (object o in _watched) Unwatch(o);
                _watched.Clear();
            }
            base.Dispose(disposing);
        }
    }

    // A status bar showing its item links: static items as labels, edit items with their editor,
    // buttons as buttons; links whose item is aligned Right sit at the right end.
    public class RibbonStatusBar : Control
    {
        private readonly FlowLayoutPanel _left;
        private readonly FlowLayoutPanel _right;

        public RibbonStatusBar()
        {
            Dock = DockStyle.Bottom;
            Height = 30;
            _left = new FlowLayoutPanel { Dock = DockStyle.Fill, WrapContents = false };
            _right = new FlowLayoutPanel { Dock = DockStyle.Right, AutoSize = true, AutoSizeMode = AutoSizeMode.GrowAndShrink, WrapContents = false };
            Controls.Add(_left);
            Controls.Add(_right);
            ItemLinks.Changed += delegate { Rebuild(); };
        }

        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();
        public RibbonControl Ribbon { get; set; }

        private void Rebuild()
        {
            if (IsDisposed) return;
            List<Component> old = _left.Controls.Cast<Component>().Concat(_right.Controls.Cast<Component>()).ToList();
            _left.Controls.Clear();
            _right.Controls.Clear();
            BarControls.DisposeLater(this, old);
            foreach (BarItemLink link in ItemLinks)
            {
                Control c = BarControls.Create(link, false);
                (link.Item.Alignment == BarItemLinkAlignment.Right ? _right : _left).Controls.Add(c);
            }
        }
    }

    public class RibbonForm : Form
    {
        public RibbonControl Ribbon { get; set; }
        public RibbonStatusBar StatusBar { get; set; }
    }
}
