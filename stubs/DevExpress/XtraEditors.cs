// Stand-in for the DevExpress WinForms controls, because no package registry serves them.
// Written from the calls of this project's forms (002_ZenmeTixTerminaPresentation/src);
// it is not DevExpress code.

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors.Controls
{
    public enum BorderStyles { Default, NoBorder }
    public enum ButtonPredefines { Combo }
    public enum EditValueChangedFiringMode { Default }

    public class ChangingEventArgs : CancelEventArgs
    {
        public ChangingEventArgs(object oldValue, object newValue)
        {
            OldValue = oldValue;
            NewValue = newValue;
        }

        public object OldValue { get; }
        public object NewValue { get; }
    }

    public delegate void ChangingEventHandler(object sender, ChangingEventArgs e);

    public class EditorButton
    {
        public EditorButton() : this(ButtonPredefines.Combo) { }
        public EditorButton(ButtonPredefines kind) { Kind = kind; }

        public ButtonPredefines Kind { get; }
    }

    public class EditorButtonCollection : List<EditorButton> { }

    public class RadioGroupItem
    {
        public RadioGroupItem(object value, string description)
        {
            Value = value;
            Description = description;
        }

        public object Value { get; }
        public string Description { get; }
    }

    public class RadioGroupItemCollection : NotifyingCollection<RadioGroupItem> { }
}

namespace DevExpress.XtraEditors.Mask
{
    public enum MaskType { None, DateTime, Numeric }

    public class MaskProperties
    {
        public string EditMask { get; set; } = "";
        public bool IgnoreMaskBlank { get; set; } = true;
        public MaskType MaskType { get; set; }
        public bool SaveLiteral { get; set; } = true;
        public bool ShowPlaceHolders { get; set; } = true;
    }
}

namespace DevExpress.XtraEditors.Repository
{
    using DevExpress.XtraEditors.Mask;

    public enum ScrollThumbStyle { Rectangle, ArrowDownRight }

    // The settings of an editor. A control editor owns one as its Properties; a bar edit item or
    // a grid column shares one with every editor made from it. Its events are raised by those
    // editors when the user changes their value, with the editor as sender.
    public class RepositoryItem : Component, ISupportInitialize
    {
        private bool _readOnly;

        public string Name { get; set; } = "";
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public AppearanceObject AppearanceFocused { get; } = new AppearanceObject();
        public BorderStyles BorderStyle { get; set; }
        public bool AllowFocused { get; set; } = true;
        public bool AutoHeight { get; set; } = true;
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public FormatInfo EditFormat { get; } = new FormatInfo();
        public EditValueChangedFiringMode EditValueChangedFiringMode { get; set; }

        public bool ReadOnly
        {
            get { return _readOnly; }
            set { _readOnly = value; OnPropertiesChanged(); }
        }

        public event ChangingEventHandler EditValueChanging;
        public event EventHandler Modified;

        // Lets the owning editor apply the settings it shows (read-only state, caption, items).
        internal event EventHandler PropertiesChanged;
        internal void OnPropertiesChanged() { PropertiesChanged?.Invoke(this, EventArgs.Empty); }

        internal void RaiseEditValueChanging(object sender, ChangingEventArgs e) { EditValueChanging?.Invoke(sender, e); }
        internal void RaiseModified(object sender) { Modified?.Invoke(sender, EventArgs.Empty); }

        public void BeginInit() { }
        public void EndInit() { }
    }

    public class RepositoryItemCollection : List<RepositoryItem> { }

    public class RepositoryItemTextEdit : RepositoryItem
    {
        /// <summary>
        /// No editor in this stub applies the mask or NullValuePrompt, so typed text is never
        /// checked against EditMask, unlike DevExpress, where a text editor enforces its mask while
        /// the user types.
        /// </summary>
        public MaskProperties Mask { get; } = new MaskProperties();
        public string NullValuePrompt { get; set; } = "";
    }

    public class RepositoryItemMemoEdit : RepositoryItemTextEdit { }

    public class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        public EditorButtonCollection Buttons { get; } = new EditorButtonCollection();
    }

    public class RepositoryItemSpinEdit : RepositoryItemButtonEdit { }

    public class RepositoryItemTimeEdit : RepositoryItemButtonEdit { }

    public class RepositoryItemComboBox : RepositoryItemButtonEdit
    {
        public List<object> Items { get; } = new List<object>();
    }

    public class RepositoryItemLookUpEdit : RepositoryItemButtonEdit
    {
        public object DataSource { get; set; }
        public string DisplayMember { get; set; } = "";
        public string ValueMember { get; set; } = "";
    }

    public class RepositoryItemCheckEdit : RepositoryItem
    {
        private string _caption = "";

        public string Caption
        {
            get { return _caption; }
            set { _caption = value; OnPropertiesChanged(); }
        }

        public object ValueChecked { get; set; } = true;
        public object ValueUnchecked { get; set; } = false;
    }

    public class RepositoryItemRadioGroup : RepositoryItem
    {
        private int _columns;

        public RepositoryItemRadioGroup() { Items.Changed += delegate { OnPropertiesChanged(); }; }

        public RadioGroupItemCollection Items { get; } = new RadioGroupItemCollection();

        public int Columns
        {
            get { return _columns; }
            set { _columns = value; OnPropertiesChanged(); }
        }

        public event EventHandler SelectedIndexChanged;
        internal void RaiseSelectedIndexChanged(object sender) { SelectedIndexChanged?.Invoke(sender, EventArgs.Empty); }
    }

    public class RepositoryItemPictureEdit : RepositoryItem { }

    public class RepositoryItemZoomTrackBar : RepositoryItem
    {
        public int LargeChange { get; set; } = 5;
        public int Maximum { get; set; } = 10;
        public int Minimum { get; set; }
        public ScrollThumbStyle ScrollThumbStyle { get; set; }
        public bool UseParentBackground { get; set; }
        public VertAlignment Alignment { get; set; }
    }

    public class RepositoryItemProgressBar : RepositoryItem { }

    public class RepositoryItemMarqueeProgressBar : RepositoryItemProgressBar
    {
        public bool ShowTitle { get; set; }
    }
}

namespace DevExpress.XtraEditors
{
    public enum LabelAutoSizeMode { Default, None }
    public enum NavigatorButtonsTextLocation { None, Center }

    public class XtraForm : Form { }

    public class PanelControl : Panel, ISupportInitialize
    {
        public new BorderStyles BorderStyle { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();

        public void BeginInit() { }
        public void EndInit() { }
    }

    public class GroupControl : GroupBox, ISupportInitialize
    {
        public AppearanceObject Appearance { get; } = new AppearanceObject();

        public void BeginInit() { }
        public void EndInit() { }
    }

    public class SimpleButton : Button { }

    // Sized to its text unless AutoSizeMode is None.
    public class LabelControl : Label
    {
        private LabelAutoSizeMode _autoSizeMode;

        public LabelControl() { AutoSize = true; }

        public AppearanceObject Appearance { get; } = new AppearanceObject();

        public LabelAutoSizeMode AutoSizeMode
        {
            get { return _autoSizeMode; }
            set { _autoSizeMode = value; AutoSize = value != LabelAutoSizeMode.None; }
        }
    }

    public class SplitterControl : Splitter { }

    // A multiline text box. EditValue gives back the object last assigned while the text still

    // A one-line text box whose EditValue is its text.
    public class TextEdit : TextBox
    {
        public object EditValue
        {
            // EditValue always gives back a string here, even after a number or date was assigned,
            // unlike DevExpress, where TextEdit keeps the assigned object as its EditValue until
            // the user edits the text.
            get { return Text; }
            set { Text = Convert.ToString(value); }
        }
    }

    // A colour picker: the button shows the colour and opens a ColorDialog; EditValue is the
    // colour as an ARGB int.
    public class ColorEdit : Button
    {
        public ColorEdit()
        {
            Text = "...";
        }

        public object EditValue
        {
            // EditValue is always the colour as an int here, whereas DevExpress gives a Color
            // unless Properties.StoreColorAsInteger is set.
            get { return BackColor.ToArgb(); }
            set { BackColor = Color.FromArgb(Convert.ToInt32(value)); }
        }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            // A click opens the standard WinForms ColorDialog, where DevExpress drops down its own
            // colour palette from the editor's button.
            using (ColorDialog dialog = new ColorDialog())
            {
                dialog.Color = BackColor;
                if (dialog.ShowDialog(this) == DialogResult.OK)
                    BackColor = dialog.Color;
            }
        }
    }
    // shows it, and the typed text once the user has changed it.
    public class MemoEdit : TextBox
    {
        private object _editValue;

        public MemoEdit()
        {
            Multiline = true;
            ScrollBars = ScrollBars.Vertical;
            Properties.PropertiesChanged += delegate { ReadOnly = Properties.ReadOnly; };
        }

        public RepositoryItemMemoEdit Properties { get; } = new RepositoryItemMemoEdit();
        public object MenuManager { get; set; }

        public object EditValue
        {
            get { return Text == ToText(_editValue) ? _editValue : Text; }
            set
            {
                _editValue = value;
                Text = ToText(value);
            }
        }

        public event EventHandler EditValueChanged;

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            // Only EditValueChanged is raised here, and it fires for each text change, including
            // one made by assigning EditValue. Properties.EditValueChanging and
            // Properties.Modified are never raised, unlike DevExpress, which raises them when the
            // user edits the memo.
            EditValueChanged?.Invoke(this, EventArgs.Empty);
        }

        private static string ToText(object value)
        {
            return value == null || value == DBNull.Value ? "" : Convert.ToString(value);
        }
    }

    // A check box. EditValue is checked when it equals Properties.ValueChecked; it gives back
    // the object last assigned while the box still shows that state, else ValueChecked or
    // ValueUnchecked.
    public class CheckEdit : CheckBox
    {
        private object _editValue;

        public CheckEdit()
        {
            // Only the caption is copied from Properties, so Properties.ReadOnly does not stop the
            // user from toggling this box, unlike DevExpress, where a read-only CheckEdit cannot
            // be changed.
            Properties.PropertiesChanged += delegate { Text = Properties.Caption; };
        }

        public RepositoryItemCheckEdit Properties { get; } = new RepositoryItemCheckEdit();

        public object EditValue
        {
            get { return _editValue != null && IsChecked(_editValue) == Checked ? _editValue : Checked ? Properties.ValueChecked : Properties.ValueUnchecked; }
            set
            {
                _editValue = value;
                Checked = IsChecked(value);
            }
        }

        private bool IsChecked(object value)
        {
            object on = Properties.ValueChecked;
            return Equals(value, on) || (value != null && on != null && value.ToString() == on.ToString());
        }
    }

    // A numeric spinner. EditValue gives back the object last assigned while the spinner still
    // shows that number, and the spinner's decimal once the user has changed it.
    public class SpinEdit : NumericUpDown
    {
        private object _editValue = 0m;

        public SpinEdit()
        {
            // The range is fixed at plus or minus 999999999 here, whereas DevExpress SpinEdit has
            // no limit while Properties.MinValue and MaxValue are both 0.
            Minimum = -999999999m;
            Maximum = 999999999m;
        }

        /// <summary>
        /// Nothing here listens to these settings, so setting Properties.ReadOnly leaves the
        /// spinner editable, unlike DevExpress.
        /// </summary>
        public RepositoryItemSpinEdit Properties { get; } = new RepositoryItemSpinEdit();

        public object EditValue
        {
            get { return _editValue != null && Convert.ToDecimal(_editValue) == Value ? _editValue : (object)Value; }
            set
            {
                _editValue = value;
                Value = value == null || value == DBNull.Value ? 0m : Convert.ToDecimal(value);
            }
        }
    }

    // A picture box whose EditValue is an Image or the bytes of one.
    public class PictureEdit : PictureBox
    {
        private object _editValue;

        public PictureEdit() { SizeMode = PictureBoxSizeMode.Zoom; }

        public RepositoryItemPictureEdit Properties { get; } = new RepositoryItemPictureEdit();

        public object EditValue
        {
            get { return _editValue; }
            set
            {
                _editValue = value;
                byte[] bytes = value as byte[];
                if (bytes != null && bytes.Length > 0)
                    Image = Image.FromStream(new MemoryStream(bytes));
                else
                    Image = value as Image;
            }
        }
    }

    // A panel of radio buttons, one for each item of Properties, laid out in Properties.Columns
    // columns (all in one row when it is 0). SelectedIndexChanged is raised here and on
    // Properties whenever the selection changes, except while a bar edit item copies its value in.
    public class RadioGroup : Control
    {
        private readonly List<RadioButton> _buttons = new List<RadioButton>();
        private int _selectedIndex = -1;
        internal bool Syncing;

        public RadioGroup() : this(new RepositoryItemRadioGroup()) { }

        internal RadioGroup(RepositoryItemRadioGroup properties)
        {
            Properties = properties;
            Properties.PropertiesChanged += OnPropertiesChanged;
            BuildButtons();
        }

        public RepositoryItemRadioGroup Properties { get; }

        public int SelectedIndex
        {
            get { return _selectedIndex; }
            set
            {
                if (value < -1 || value >= Properties.Items.Count) value = -1;
                if (_selectedIndex == value) return;
                _selectedIndex = value;
                for (int i = 0; i < _buttons.Count; i++) _buttons[i].Checked = i == value;
                if (Syncing) return;
                SelectedIndexChanged?.Invoke(this, EventArgs.Empty);
                Properties.RaiseSelectedIndexChanged(this);
            }
        }

        public object EditValue
        {
            get { return _selectedIndex >= 0 ? Properties.Items[_selectedIndex].Value : null; }
            set { SelectedIndex = IndexOfValue(value); }
        }

        public event EventHandler SelectedIndexChanged;

        private int IndexOfValue(object value)
        {
            for (int i = 0; i < Properties.Items.Count; i++)
            {
                object v = Properties.Items[i].Value;
                if (Equals(v, value) || (v != null && value != null && v.ToString() == value.ToString())) return i;
            }
            return -1;
        }

        private void OnPropertiesChanged(object sender, EventArgs e)
        {
            if (IsDisposed) return;
            BuildButtons();
        }

        private void BuildButtons()
        {
            foreach (RadioButton b in _buttons) b.Dispose();
            _buttons.Clear();
            for (int i = 0; i < Properties.Items.Count; i++)
            {
                int index = i;
                RadioButton b = new RadioButton { Text = Properties.Items[i].Description, AutoCheck = false, Checked = i == _selectedIndex };
                b.Click += delegate
                {
                    if (SelectedIndex == index) return;
                    SelectedIndex = index;
                    Properties.RaiseModified(this);
                };
                _buttons.Add(b);
                Controls.Add(b);
            }
            LayoutButtons();
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            LayoutButtons();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) Properties.PropertiesChanged -= OnPropertiesChanged;
            base.Dispose(disposing);
        }

        private void LayoutButtons()
        {
            if (_buttons.Count == 0) return;
            int columns = Properties.Columns > 0 ? Properties.Columns : _buttons.Count;
            int rows = (_buttons.Count + columns - 1) / columns;
            int w = Math.Max(1, ClientSize.Width / columns);
            int h = Math.Max(1, ClientSize.Height / rows);
            for (int i = 0; i < _buttons.Count; i++)
                _buttons[i].Bounds = new Rectangle((i % columns) * w, (i / columns) * h, w, h);
        }
    }
}
