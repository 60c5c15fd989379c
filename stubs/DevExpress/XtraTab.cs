// Stand-in for the DevExpress WinForms controls, because no package registry serves them.
// Written from the calls of this project's forms (002_ZenmeTixTerminaPresentation/src);
// it is not DevExpress code.

using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraTab
{
    public class TabPageChangedEventArgs : EventArgs
    {
        public TabPageChangedEventArgs(XtraTabPage prevPage, XtraTabPage page)
        {
            PrevPage = prevPage;
            Page = page;
        }

        public XtraTabPage PrevPage { get; }
        public XtraTabPage Page { get; }
    }

    public delegate void TabPageChangedEventHandler(object sender, TabPageChangedEventArgs e);

    // A tab control whose selected page may be set before the page is added (as the designer
    // does); the page is then selected as soon as it arrives. SelectedPageChanged is raised on
    // every change of the selected page.
    public class XtraTabControl : TabControl, ISupportInitialize
    {
        private XtraTabPage _pending;
        private XtraTabPage _current;
        private DefaultBoolean _showTabHeader = DefaultBoolean.Default;

        public new AppearanceObject Appearance { get; } = new AppearanceObject();

        public XtraTabPage SelectedTabPage
        {
            get { return _pending ?? SelectedTab as XtraTabPage; }
            set
            {
                if (value != null && !TabPages.Contains(value))
                {
                    _pending = value;
                    return;
                }
                _pending = null;
                SelectedTab = value;
                CheckSelectedPage();
            }
        }

        public DefaultBoolean ShowTabHeader
        {
            get { return _showTabHeader; }
            set
            {
                _showTabHeader = value;
                if (value == DefaultBoolean.False)
                {
                    base.Appearance = TabAppearance.FlatButtons;
                    ItemSize = new Size(0, 1);
                    SizeMode = TabSizeMode.Fixed;
                }
                else
                {
                    base.Appearance = TabAppearance.Normal;
                    SizeMode = TabSizeMode.Normal;
                }
            }
        }

        public event TabPageChangedEventHandler SelectedPageChanged;

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            if (_pending != null && e.Control == _pending) SelectedTabPage = _pending;
            else CheckSelectedPage();
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            CheckSelectedPage();
        }

        private void CheckSelectedPage()
        {
            XtraTabPage page = SelectedTab as XtraTabPage;
            if (page == _current) return;
            XtraTabPage prev = _current;
            _current = page;
            SelectedPageChanged?.Invoke(this, new TabPageChangedEventArgs(prev, page));
        }

        public void BeginInit() { }
        public void EndInit() { }
    }

    // A tab page. PageVisible false takes the page out of its tab control and true puts it back
    // at its former place.
    public class XtraTabPage : TabPage
    {
        private bool _pageVisible = true;
        private XtraTabControl _owner;
        private int _index;

        public bool PageEnabled
        {
            get { return Enabled; }
            set { Enabled = value; }
        }

        public bool PageVisible
        {
            get { return _pageVisible; }
            set
            {
                if (_pageVisible == value) return;
                _pageVisible = value;
                if (!value)
                {
                    _owner = Parent as XtraTabControl;
                    if (_owner == null) return;
                    _index = _owner.TabPages.IndexOf(this);
                    _owner.TabPages.Remove(this);
                }
                else if (_owner != null && !_owner.TabPages.Contains(this))
                {
                    _owner.TabPages.Insert(Math.Min(_index, _owner.TabPages.Count), this);
                }
            }
        }
    }
}
