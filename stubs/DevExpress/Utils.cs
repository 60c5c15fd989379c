// Stand-in for the DevExpress WinForms controls, because no package registry serves them.
// Written from the calls of this project's forms (002_ZenmeTixTerminaPresentation/src);
// it is not DevExpress code.

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.IO;

namespace DevExpress.Utils
{
    public enum DefaultBoolean { Default, True, False }
    public enum FormatType { None, Numeric, DateTime, Custom }
    public enum HorzAlignment { Default, Near, Center, Far }
    public enum VertAlignment { Default, Top, Center, Bottom }
    public enum ToolTipIconType { None }

    public class FormatInfo
    {
        public string FormatString { get; set; } = "";
        public FormatType FormatType { get; set; }
    }

    public class AppearanceOptions
    {
        public bool UseBackColor { get; set; }
        public bool UseForeColor { get; set; }
        public bool UseTextOptions { get; set; }
    }

    public class TextOptions
    {
        public HorzAlignment HAlignment { get; set; }
    }

    public class AppearanceObject
    {
        public Color BackColor { get; set; } = Color.Empty;
        public Color BackColor2 { get; set; } = Color.Empty;
        public Color ForeColor { get; set; } = Color.Empty;
        public Font Font { get; set; }
        public AppearanceOptions Options { get; } = new AppearanceOptions();
        public TextOptions TextOptions { get; } = new TextOptions();
    }

    // Holds the images of an ImageCollection as the designer streams them. A .resx file gives it
    // as the bytes of one image file (mimetype application/x-microsoft.net.object.bytearray.base64,
    // as for a Bitmap), which makes a streamer holding that one image.
    [Serializable]
    [TypeConverter(typeof(ImageCollectionStreamerConverter))]
    public class ImageCollectionStreamer
    {
        public List<Image> Images { get; } = new List<Image>();
    }

    // Reads an ImageCollectionStreamer from the bytes of an image file (PNG, BMP, ...).
    public class ImageCollectionStreamerConverter : TypeConverter
    {
        public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
        {
            return sourceType == typeof(byte[]) || base.CanConvertFrom(context, sourceType);
        }

        public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
        {
            byte[] bytes = value as byte[];
            if (bytes == null) return base.ConvertFrom(context, culture, value);
            ImageCollectionStreamer streamer = new ImageCollectionStreamer();
            streamer.Images.Add(Image.FromStream(new MemoryStream(bytes)));
            return streamer;
        }
    }

    // The images of an ImageCollection. Reading an index that holds no image gives null, and
    // writing past the end grows the list, so slots can be filled in any order.
    public class ImageCollectionImages
    {
        private readonly List<Image> _images = new List<Image>();
        private readonly Dictionary<int, string> _keys = new Dictionary<int, string>();

        public Image this[int index]
        {
            get { return index >= 0 && index < _images.Count ? _images[index] : null; }
            set
            {
                while (_images.Count <= index) _images.Add(null);
                _images[index] = value;
            }
        }

        public void SetKeyName(int index, string name) { _keys[index] = name; }

        internal void Load(IEnumerable<Image> images)
        {
            _images.Clear();
            _images.AddRange(images);
        }
    }

    public class ImageCollection : Component, ISupportInitialize
    {
        private ImageCollectionStreamer _stream;

        public ImageCollection() { }
        public ImageCollection(IContainer container) { if (container != null) container.Add(this); }

        public ImageCollectionImages Images { get; } = new ImageCollectionImages();
        public Size ImageSize { get; set; } = new Size(16, 16);

        public ImageCollectionStreamer ImageStream
        {
            get { return _stream; }
            set
            {
                _stream = value;
                if (value != null) Images.Load(value.Images);
            }
        }

        public void BeginInit() { }
        public void EndInit() { }
    }

    // A collection that reports every change, so the control showing it can rebuild.
    public class NotifyingCollection<T> : System.Collections.ObjectModel.Collection<T>
    {
        internal event EventHandler Changed;

        public void AddRange(T[] items)
        {
            foreach (T item in items) Items.Add(item);
            OnChanged();
        }

        internal void OnChanged() { Changed?.Invoke(this, EventArgs.Empty); }

        protected override void InsertItem(int index, T item) { base.InsertItem(index, item); OnChanged(); }
        protected override void SetItem(int index, T item) { base.SetItem(index, item); OnChanged(); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); OnChanged(); }
        protected override void ClearItems() { base.ClearItems(); OnChanged(); }
    }

    public class ToolTipControllerGetActiveObjectInfoEventArgs : EventArgs { }
    public class ToolTipControllerShowEventArgs : EventArgs { }
}

namespace DevExpress.Data
{
    public enum ColumnSortOrder { None, Ascending }
}

namespace DevExpress.LookAndFeel
{
    public enum LookAndFeelStyle { Skin, Flat }

    public class UserLookAndFeel
    {
        public static UserLookAndFeel Default { get; } = new UserLookAndFeel();

        public string SkinName { get; set; } = "";
        public LookAndFeelStyle Style { get; set; }
        public bool UseDefaultLookAndFeel { get; set; } = true;

        public void SetSkinStyle(string skinName) { SkinName = skinName; }
    }

    public class DefaultLookAndFeel : Component
    {
        public DefaultLookAndFeel() { }
        public DefaultLookAndFeel(IContainer container) { if (container != null) container.Add(this); }

        // The application-wide look and feel, the same object as UserLookAndFeel.Default.
        public UserLookAndFeel LookAndFeel { get { return UserLookAndFeel.Default; } }
    }
}

namespace DevExpress.Skins
{
    using DevExpress.Utils;

    public static class SkinCollectionHelper
    {
        public static ImageCollection SkinIconsLarge { get; } = new ImageCollection();
        public static ImageCollection SkinIconsSmall { get; } = new ImageCollection();
    }
}
