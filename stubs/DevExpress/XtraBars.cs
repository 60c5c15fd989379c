// Stand-in for the DevExpress WinForms controls, because no package registry serves them.
// Written from the calls of this project's forms (002_ZenmeTixTerminaPresentation/src);
// it is not DevExpress code.

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars.Localization;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraBars
{
    public enum BarItemVisibility { Always, Never, OnlyInRuntime }
    public enum BarItemLinkAlignment { Default, Left, Right }
    public enum BarButtonStyle { Default, DropDown, Check }
    public enum BarItemPaintStyle { Standard, CaptionInMenu }
    public enum BarStaticItemSize { Content, None }
    public enum MenuDrawMode { Default, SmartCaption }

    public class ItemClickEventArgs : EventArgs
    {
        public ItemClickEventArgs(BarItem item, BarItemLink link)
        {
            Item = item;
            Link = link;
        }

        public BarItem Item { get; }
        public BarItemLink Link { get; }
    }

    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    // An item of a ribbon, status bar or menu. Each place that shows it holds a link to it and
    // makes its own control, which follows the item through the internal Changed event.
    public class BarItem : Component
    {
        private string _caption = "";
        private Image _glyph;
        private Image _largeGlyph;
        private int _imageIndex = -1;
        private bool _enabled = true;
        private BarItemVisibility _visibility;

        public string Name { get; set; } = "";
        public int Id { get; set; }
        public int LargeImageIndex { get; set; } = -1;
        public BarItemLinkAlignment Alignment { get; set; }
        public BarItemPaintStyle PaintStyle { get; set; }
        public object Tag { get; set; }

        public string Caption { get { return _caption; } set { _caption = value; OnChanged(); } }
        public Image Glyph { get { return _glyph; } set { _glyph = value; OnChanged(); } }
        public Image LargeGlyph { get { return _largeGlyph; } set { _largeGlyph = value; OnChanged(); } }
        public int ImageIndex { get { return _imageIndex; } set { _imageIndex = value; OnChanged(); } }
        public bool Enabled { get { return _enabled; } set { _enabled = value; OnChanged(); } }
        public BarItemVisibility Visibility { get { return _visibility; } set { _visibility = value; OnChanged(); } }

        public event ItemClickEventHandler ItemClick;

        internal event EventHandler Changed;
        internal void OnChanged() { Changed?.Invoke(this, EventArgs.Empty); }

        internal bool IsShown { get { return _visibility != BarItemVisibility.Never; } }

        // A click on one of the item's controls.
        internal bool HasItemClick { get { return ItemClick != null; } }

        internal virtual void OnLinkClicked(BarItemLink link)
        {
            if (!Enabled) return;
            ItemClick?.Invoke(this, new ItemClickEventArgs(this, link));
        }
    }

    public class BarItemLink
    {
        internal BarItemLink(BarItem item, bool beginGroup)
        {
            Item = item;
            BeginGroup = beginGroup;
        }

        public BarItem Item { get; }
        public bool BeginGroup { get; }
    }

    public class BarItemLinkCollection : NotifyingCollection<BarItemLink>
    {
        public BarItemLink Add(BarItem item) { return Add(item, false); }

        public BarItemLink Add(BarItem item, bool beginGroup)
        {
            BarItemLink link = new BarItemLink(item, beginGroup);
            Add(link);
            return link;
        }
    }

    public class BarItems : List<BarItem> { }

    public class BarBaseButtonItem : BarItem
    {
        public bool CloseSubMenuOnClick { get; set; } = true;
    }

    // A button. With ButtonStyle Check a click toggles Down before ItemClick is raised; with a
    // DropDownControl its arrow opens that popup menu.
    public class BarButtonItem : BarBaseButtonItem
    {
        private bool _down;

        public BarButtonStyle ButtonStyle { get; set; }
        public PopupMenu DropDownControl { get; set; }

        public bool Down { get { return _down; } set { _down = value; OnChanged(); } }

        internal override void OnLinkClicked(BarItemLink link)
        {
            if (!Enabled) return;
            if (ButtonStyle == BarButtonStyle.Check) Down = !Down;
            base.OnLinkClicked(link);
        }
    }

    // A check box. A click toggles Checked; every change of Checked raises CheckedChanged.
    public class BarCheckItem : BarBaseButtonItem
    {
        private bool _checked;

        public bool Checked
        {
            get { return _checked; }
            set
            {
                if (_checked == value) return;
                _checked = value;
                OnChanged();
                CheckedChanged?.Invoke(this, new ItemClickEventArgs(this, null));
            }
        }

        public event ItemClickEventHandler CheckedChanged;

        internal override void OnLinkClicked(BarItemLink link)
        {
            if (!Enabled) return;
            Checked = !Checked;
            base.OnLinkClicked(link);
        }
    }

    public class BarStaticItem : BarItem
    {
        public StringAlignment TextAlignment { get; set; }
        public BarStaticItemSize AutoSize { get; set; }
        public int LeftIndent { get; set; }
        public int RightIndent { get; set; }
    }

    public class LinkPersistInfo
    {
        public LinkPersistInfo(BarItem item) { Item = item; }
        public BarItem Item { get; }
    }

    // A button that opens a menu of the items in LinksPersistInfo.
    public class BarSubItem : BarItem
    {
        public List<LinkPersistInfo> LinksPersistInfo { get; } = new List<LinkPersistInfo>();
    }

    public class BarButtonGroup : BarItem { }

    // An item that shows an editor made from Edit. EditValueChanged is raised on every change of
    // EditValue, whether made in code or in the editor.
    public class BarEditItem : BarItem
    {
        private object _editValue;

        public RepositoryItem Edit { get; set; }
        public int EditHeight { get; set; }

        public object EditValue
        {
            get { return _editValue; }
            set
            {
                if (Equals(_editValue, value)) return;
                _editValue = value;
                OnChanged();
                EditValueChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public event EventHandler EditValueChanged;
    }

    // An item whose drop-down lists the items of Gallery. Before it opens,
    // GalleryInitDropDownGallery lets the form fill the popup gallery (when left empty it is
    // filled from Gallery); a click on an entry raises GalleryItemClick with that entry.
    public class RibbonGalleryBarItem : BarItem
    {
        public Gallery Gallery { get; } = new Gallery();

        public event GalleryItemClickEventHandler GalleryItemClick;
        public event InplaceGalleryEventHandler GalleryInitDropDownGallery;

        internal Gallery CreatePopupGallery()
        {
            Gallery popup = new Gallery();
            GalleryInitDropDownGallery?.Invoke(this, new InplaceGalleryEventArgs(popup));
            if (popup.Groups.Count == 0) popup.CreateFrom(Gallery);
            return popup;
        }

        internal void RaiseGalleryItemClick(GalleryItem item) { GalleryItemClick?.Invoke(this, new GalleryItemClickEventArgs(item)); }
    }

    // A context menu of ItemLinks. CloseUp is raised when it closes; a click on an item whose
    // CloseSubMenuOnClick is false leaves it open.
    public class PopupMenu : Component, ISupportInitialize
    {
        public PopupMenu() { }
        public PopupMenu(IContainer container) { if (container != null) container.Add(this); }

        public string Name { get; set; } = "";
        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();
        public string MenuCaption { get; set; } = "";
        public MenuDrawMode MenuDrawMode { get; set; }
        public RibbonControl Ribbon { get; set; }
        public bool ShowCaption { get; set; }

        public event EventHandler CloseUp;

        internal void ShowAt(Control control, Point location)
        {
            ContextMenuStrip menu = BarControls.CreateMenu(ItemLinks, ShowCaption ? MenuCaption : null);
            // Mono hides the menu even when its closing is cancelled (an item that keeps it open):
            // it is shown again.
            menu.Closing += delegate(object sender, ToolStripDropDownClosingEventArgs e)
            {
                if (e.Cancel) control.BeginInvoke(new MethodInvoker(delegate { if (!menu.IsDisposed && !menu.Visible) menu.Show(control, location); }));
            };
            // CloseUp comes after the click that closed the menu has been handled. A number typed
            // into a spin editor is taken first, as when the editor is left (reading Value does so).
            menu.Closed += delegate
            {
                foreach (ToolStripItem entry in menu.Items)
                {
                    ToolStripControlHost host = entry as ToolStripControlHost;
                    if (host != null)
                        foreach (Control c in host.Control.Controls)
                            if (c is NumericUpDown) _ = ((NumericUpDown)c).Value;
                }
                control.BeginInvoke(new MethodInvoker(delegate { CloseUp?.Invoke(this, EventArgs.Empty); }));
                BarControls.DisposeLater(control, new Component[] { menu });
            };
            menu.Show(control, location);
        }

        public void BeginInit() { }
        public void EndInit() { }
    }

    // Makes the controls and menu entries that show bar items.
    internal static class BarControls
    {
        // The control for a link in a ribbon group, the quick access toolbar or the status bar.
        internal static Control Create(BarItemLink link, bool large)
        {
            BarItem item = link.Item;
            Control control;
            Action sync;
            BarEditItem edit = item as BarEditItem;
            BarCheckItem check = item as BarCheckItem;
            BarButtonItem button = item as BarButtonItem;
            if (edit != null)
            {
                control = CreateEditPanel(edit, out sync);
            }
            else if (check != null)
            {
                CheckBox box = new CheckBox { AutoSize = true, AutoCheck = false };
                box.Click += delegate { item.OnLinkClicked(link); };
                control = box;
                sync = delegate { box.Text = item.Caption; box.Checked = check.Checked; };
            }
            else if (item is BarStaticItem)
            {
                Label label = new Label { AutoSize = true, Padding = new Padding(4, 4, 4, 0) };
                control = label;
                sync = delegate { label.Text = item.Caption; };
            }
            else if (button != null && button.ButtonStyle == BarButtonStyle.Check)
            {
                CheckBox toggle = new CheckBox { Appearance = Appearance.Button, AutoSize = true, AutoCheck = false };
                toggle.Click += delegate { item.OnLinkClicked(link); };
                control = toggle;
                sync = delegate { toggle.Text = item.Caption; toggle.Checked = button.Down; SetImage(toggle, item, large); };
            }
            else
            {
                Button main = new Button { AutoSize = true, AutoSizeMode = AutoSizeMode.GrowAndShrink };
                main.Click += delegate { item.OnLinkClicked(link); };
                // A clickable button with neither caption nor image shows "OK" to be found.
                sync = delegate { SetImage(main, item, large); main.Text = string.IsNullOrEmpty(item.Caption) && main.Image == null && item.HasItemClick ? "OK" : item.Caption; };
                Button arrow = null;
                RibbonGalleryBarItem gallery = item as RibbonGalleryBarItem;
                BarSubItem sub = item as BarSubItem;
                if (button != null && button.DropDownControl != null)
                {
                    arrow = new Button { Text = "\u25BE", Width = 18 };
                    arrow.Click += delegate { if (button.DropDownControl != null) button.DropDownControl.ShowAt(arrow, new Point(0, arrow.Height)); };
                }
                else if (gallery != null)
                {
                    // In DevExpress a ribbon gallery item shows its entries inside the ribbon. In
                    // this stub it is a plain button whose click opens the entries as a drop-down.
                    main.Click += delegate { ShowGallery(gallery, main); };
                }
                else if (sub != null)
                {
                    main.Click += delegate { ShowSubMenu(sub, main); };
                }
                if (arrow == null)
                {
                    control = main;
                }
                else
                {
                    FlowLayoutPanel pair = new FlowLayoutPanel { AutoSize = true, AutoSizeMode = AutoSizeMode.GrowAndShrink, WrapContents = false, Margin = new Padding(0) };
                    main.Margin = new Padding(3, 3, 0, 3);
                    arrow.Margin = new Padding(0, 3, 3, 3);
                    pair.Controls.Add(main);
                    pair.Controls.Add(arrow);
                    control = pair;
                    Action inner = sync;
                    sync = delegate { inner(); arrow.Height = main.Height; arrow.Enabled = item.Enabled; };
                }
            }
            Follow(item, control, delegate
            {
                sync();
                control.Enabled = item.Enabled;
                control.Visible = item.IsShown;
            });
            return control;
        }

        // A context menu of the links, headed by the caption when there is one.
        internal static ContextMenuStrip CreateMenu(IEnumerable<BarItemLink> links, string caption)
        {
            ContextMenuStrip menu = new ContextMenuStrip();
            if (!string.IsNullOrEmpty(caption)) menu.Items.Add(new ToolStripLabel(caption) { Font = new Font(menu.Font, FontStyle.Bold) });
            foreach (BarItemLink link in links)
            {
                if (link.BeginGroup && menu.Items.Count > 0) menu.Items.Add(new ToolStripSeparator());
                menu.Items.Add(CreateMenuItem(link));
            }
            BarBaseButtonItem clicked = null;
            menu.ItemClicked += delegate(object s, ToolStripItemClickedEventArgs e) { clicked = e.ClickedItem.Tag as BarBaseButtonItem; };
            menu.Closing += delegate(object s, ToolStripDropDownClosingEventArgs e)
            {
                if (e.CloseReason == ToolStripDropDownCloseReason.ItemClicked && clicked != null && !clicked.CloseSubMenuOnClick) e.Cancel = true;
                clicked = null;
            };
            return menu;
        }

        // The menu entry for a link: a menu item (checked for a checked BarCheckItem or a pressed
        // check-style button), a label for a static item or the editor of an edit item.
        internal static ToolStripItem CreateMenuItem(BarItemLink link)
        {
            BarItem item = link.Item;
            BarEditItem edit = item as BarEditItem;
            ToolStripItem entry;
            Action sync;
            if (edit != null)
            {
                Control panel = CreateEditPanel(edit, out sync);
                entry = new ToolStripControlHost(panel);
            }
            else if (item is BarStaticItem)
            {
                entry = new ToolStripLabel();
                sync = delegate { entry.Text = item.Caption; };
            }
            else
            {
                ToolStripMenuItem menuItem = new ToolStripMenuItem();
                menuItem.Click += delegate { item.OnLinkClicked(link); };
                entry = menuItem;
                BarCheckItem check = item as BarCheckItem;
                BarButtonItem button = item as BarButtonItem;
                sync = delegate
                {
                    menuItem.Text = item.Caption;
                    menuItem.Image = item.Glyph;
                    menuItem.Checked = check != null ? check.Checked : button != null && button.ButtonStyle == BarButtonStyle.Check && button.Down;
                };
            }
            entry.Tag = item;
            Follow(item, entry, delegate
            {
                sync();
                entry.Enabled = item.Enabled;
                entry.Visible = item.IsShown;
            });
            return entry;
        }

        private static void ShowSubMenu(BarSubItem sub, Control at)
        {
            List<BarItemLink> links = new List<BarItemLink>();
            foreach (LinkPersistInfo info in sub.LinksPersistInfo) links.Add(new BarItemLink(info.Item, false));
            ContextMenuStrip menu = CreateMenu(links, null);
            menu.Closed += delegate { DisposeLater(at, new Component[] { menu }); };
            menu.Show(at, new Point(0, at.Height));
        }

        private static void ShowGallery(RibbonGalleryBarItem item, Control at)
        {
            Gallery popup = item.CreatePopupGallery();
            // The entries stand in ColumnCount columns, each group's caption across them.
            ToolStripDropDown menu = new ToolStripDropDown { LayoutStyle = ToolStripLayoutStyle.Table };
            TableLayoutSettings table = (TableLayoutSettings)menu.LayoutSettings;
            table.ColumnCount = Math.Max(1, popup.ColumnCount);
            if (popup.ImageSize.Width > 0 && popup.ImageSize.Height > 0) menu.ImageScalingSize = popup.ImageSize;
            foreach (GalleryItemGroup group in popup.Groups)
            {
                if (popup.ShowGroupCaption && !string.IsNullOrEmpty(group.Caption))
                {
                    ToolStripLabel caption = new ToolStripLabel(group.Caption) { Font = new Font(menu.Font, FontStyle.Bold) };
                    menu.Items.Add(caption);
                    table.SetColumnSpan(caption, table.ColumnCount);
                }
                foreach (GalleryItem galleryItem in group.Items)
                {
                    GalleryItem g = galleryItem;
                    ToolStripButton entry = new ToolStripButton(popup.ShowItemText ? g.Caption : "", g.Image) { ImageAlign = ContentAlignment.MiddleLeft, TextAlign = ContentAlignment.MiddleLeft };
                    entry.Click += delegate { item.RaiseGalleryItemClick(g); };
                    menu.Items.Add(entry);
                }
            }
            menu.Closed += delegate { DisposeLater(at, new Component[] { menu }); };
            menu.Show(at, new Point(0, at.Height));
        }

        // Disposes the components once the messages now queued are handled, so a control may ask
        // for its own replacement from one of its events.
        internal static void DisposeLater(Control owner, IEnumerable<Component> components)
        {
            List<Component> list = new List<Component>(components);
            MethodInvoker dispose = delegate { foreach (Component c in list) c.Dispose(); };
            if (owner != null && owner.IsHandleCreated && !owner.IsDisposed) owner.BeginInvoke(dispose);
            else dispose();
        }

        // Calls sync now and whenever the item changes, until the control is disposed.
        private static void Follow(BarItem item, Component control, Action sync)
        {
            EventHandler handler = delegate { sync(); };
            item.Changed += handler;
            control.Disposed += delegate { item.Changed -= handler; };
            sync();
        }

        private static void SetImage(ButtonBase button, BarItem item, bool large)
        {
            // Only Glyph and LargeGlyph are shown here, and ImageIndex and LargeImageIndex are not
            // read. DevExpress uses those indexes to take the item's image from the ribbon's or
            // bar manager's image collections.
            Image image = large ? item.LargeGlyph ?? item.Glyph : item.Glyph;
            button.Image = image;
            button.TextImageRelation = large ? TextImageRelation.ImageAboveText : TextImageRelation.ImageBeforeText;
        }

        private static Control CreateEditPanel(BarEditItem item, out Action sync)
        {
            FlowLayoutPanel panel = new FlowLayoutPanel { AutoSize = true, AutoSizeMode = AutoSizeMode.GrowAndShrink, WrapContents = false, Margin = new Padding(2) };
            Label label = new Label { AutoSize = true, Padding = new Padding(0, 5, 0, 0) };
            Action syncEditor;
            Control editor = CreateEditor(item, out syncEditor);
            panel.Controls.Add(label);
            panel.Controls.Add(editor);
            sync = delegate
            {
                label.Text = item.Caption;
                label.Visible = !string.IsNullOrEmpty(item.Caption);
                syncEditor();
            };
            return panel;
        }

        // Joins a bar edit item and the editor that shows it. A change made in the editor raises
        // the repository item's EditValueChanging (a cancel puts the old value back) and then
        // stores the new value in the bar item; a change of the bar item's value is copied into
        // the editor without raising the editor's events.
        private sealed class EditorBinding
        {
            private readonly BarEditItem _item;
            private readonly Action _copy;
            private bool _syncing;

            internal EditorBinding(BarEditItem item, Action copy)
            {
                _item = item;
                _copy = copy;
            }

            internal void Changed(object sender, object value)
            {
                if (_syncing) return;
                ChangingEventArgs args = new ChangingEventArgs(_item.EditValue, value);
                if (_item.Edit != null) _item.Edit.RaiseEditValueChanging(sender, args);
                if (args.Cancel) Sync();
                else _item.EditValue = value;
            }

            internal void Sync()
            {
                _syncing = true;
                try { _copy(); }
                finally { _syncing = false; }
            }
        }

        internal static Control CreateEditor(BarEditItem item, out Action sync)
        {
            RepositoryItem rep = item.Edit;
            EditorBinding binding;

            RepositoryItemZoomTrackBar zoom = rep as RepositoryItemZoomTrackBar;
            if (zoom != null)
            {
                TrackBar bar = new TrackBar { Minimum = zoom.Minimum, Maximum = Math.Max(zoom.Minimum, zoom.Maximum), LargeChange = zoom.LargeChange, TickStyle = TickStyle.None, AutoSize = false, Size = new Size(120, 24) };
                binding = new EditorBinding(item, delegate { bar.Value = Clamp(ToInt(item.EditValue, bar.Minimum), bar.Minimum, bar.Maximum); });
                bar.ValueChanged += delegate { binding.Changed(bar, bar.Value); };
                sync = binding.Sync;
                return bar;
            }
            RepositoryItemSpinEdit spin = rep as RepositoryItemSpinEdit;
            if (spin != null)
            {
                // This stub fixes the range and does not apply the repository item's limits. A
                // DevExpress spin editor keeps its value within MinValue and MaxValue.
                NumericUpDown box = new NumericUpDown { Minimum = -999999999m, Maximum = 999999999m, Width = 70 };
                binding = new EditorBinding(item, delegate { box.Value = ToInt(item.EditValue, 0); });
                box.ValueChanged += delegate { binding.Changed(box, box.Value); };
                sync = binding.Sync;
                return box;
            }
            RepositoryItemTimeEdit time = rep as RepositoryItemTimeEdit;
            if (time != null)
            {
                DateTimePicker picker = new DateTimePicker { Format = DateTimePickerFormat.Custom, CustomFormat = "HH:mm", ShowUpDown = true, Width = 80 };
                binding = new EditorBinding(item, delegate { picker.Value = ToDateTime(item.EditValue); });
                picker.ValueChanged += delegate { binding.Changed(picker, picker.Value); };
                sync = binding.Sync;
                return picker;
            }
            RepositoryItemComboBox combo = rep as RepositoryItemComboBox;
            if (combo != null)
            {
                ComboBox box = new ComboBox { Width = 120 };
                box.Items.AddRange(combo.Items.ToArray());
                binding = new EditorBinding(item, delegate { box.Text = Convert.ToString(item.EditValue); });
                box.TextChanged += delegate { binding.Changed(box, box.SelectedItem ?? box.Text); };
                sync = binding.Sync;
                return box;
            }
            RepositoryItemRadioGroup radio = rep as RepositoryItemRadioGroup;
            if (radio != null)
            {
                RadioGroup group = new RadioGroup(radio) { Size = new Size(180, item.EditHeight > 0 ? item.EditHeight : 60) };
                binding = new EditorBinding(item, delegate
                {
                    group.Syncing = true;
                    try { group.EditValue = item.EditValue; }
                    finally { group.Syncing = false; }
                });
                group.SelectedIndexChanged += delegate { if (!group.Syncing) binding.Changed(group, group.EditValue); };
                sync = binding.Sync;
                return group;
            }
            TextBox text = new TextBox { Width = 100 };
            binding = new EditorBinding(item, delegate { text.Text = Convert.ToString(item.EditValue); });
            text.TextChanged += delegate { binding.Changed(text, text.Text); };
            sync = binding.Sync;
            return text;
        }

        private static DateTime ToDateTime(object value)
        {
            if (value is DateTime) return (DateTime)value;
            DateTime parsed;
            if (value != null && DateTime.TryParse(Convert.ToString(value), out parsed)) return parsed;
            // In this stub an empty or unreadable value shows as 00:00 of today. A DevExpress time
            // editor shows its null text instead.
            return DateTime.Today;
        }

        private static int ToInt(object value, int fallback)
        {
            try { return value == null || value == DBNull.Value ? fallback : Convert.ToInt32(value); }
            catch (FormatException) { return fallback; }
            catch (InvalidCastException) { return fallback; }
            catch (OverflowException) { return fallback; }
        }

        private static int Clamp(int value, int min, int max) { return Math.Max(min, Math.Min(max, value)); }
    }
}

namespace DevExpress.XtraBars.Localization
{
    public enum BarString { SkinCaptions }

    // Gives the texts of the bars. SkinCaptions is the list of skin captions, each one with a
    // pipe on both sides ("|Caramel|Blue|...|"), in the order of the skins the gallery offers.
    public class BarLocalizer
    {
        internal static readonly string[] SkinNames =
        {
            "DevExpress Style", "Caramel", "Money Twins", "Lilian", "The Asphalt World", "iMaginary", "Black", "Blue",
            "Office 2007 Blue", "Office 2007 Black", "Office 2007 Silver", "Office 2007 Green", "Office 2007 Pink",
            "Office 2010 Blue", "Office 2010 Black", "Office 2010 Silver", "Coffee", "Liquid Sky", "London Liquid Sky",
            "Glass Oceans", "Stardust", "Xmas (Blue)", "Valentine", "McSkin", "Summer", "Pumpkin", "Dark Side",
            "Springtime", "Darkroom", "Foggy", "High Contrast", "Seven", "Seven Classic", "Sharp", "Sharp Plus",
            "Whiteprint", "Blueprint", "DevExpress Dark Style", "VS2010"
        };

        public static BarLocalizer Active { get; set; } = new BarLocalizer();

        public virtual string GetLocalizedString(BarString id)
        {
            if (id == BarString.SkinCaptions) return "|" + string.Join("|", SkinNames) + "|";
            return id.ToString();
        }
    }
}

namespace DevExpress.XtraBars.Helpers
{
    using DevExpress.Skins;
    using DevExpress.XtraBars.Localization;
    using DevExpress.XtraBars.Ribbon;

    public static class SkinHelper
    {
        // Fills the item's gallery (its first group, made when there is none) with one entry per
        // skin: the caption from BarLocalizer.Active, the skin name as Tag, and the images at the
        // skin's index in SkinCollectionHelper.SkinIconsSmall (Image) and SkinIconsLarge
        // (HoverImage). The second argument is accepted and not used.
        public static void InitSkinGallery(RibbonGalleryBarItem item, bool option)
        {
            string[] names = BarLocalizer.SkinNames;
            string[] captions = BarLocalizer.Active.GetLocalizedString(BarString.SkinCaptions)
                .Split(new[] { '|' }, StringSplitOptions.RemoveEmptyEntries);
            if (captions.Length != names.Length) captions = names;
            if (item.Gallery.Groups.Count == 0) item.Gallery.Groups.Add(new GalleryItemGroup());
            GalleryItemGroup group = item.Gallery.Groups[0];
            group.Items.Clear();
            for (int i = 0; i < names.Length; i++)
            {
                group.Items.Add(new GalleryItem
                {
                    Caption = captions[i],
                    Tag = names[i],
                    Image = SkinCollectionHelper.SkinIconsSmall.Images[i],
                    HoverImage = SkinCollectionHelper.SkinIconsLarge.Images[i]
                });
            }
        }
    }
}

namespace DevExpress.XtraPrinting.Preview
{
    using DevExpress.XtraBars;

    public class PrintPreviewStaticItem : BarStaticItem
    {
        public string Type { get; set; } = "";
    }
}
