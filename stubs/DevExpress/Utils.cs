// Stand-in for DevExpress.Utils, DevExpress.Utils.Drawing, DevExpress.LookAndFeel, DevExpress.Skins and
// DevExpress.UserSkins: appearance settings are stored (and read back where the program reads them), enums,
// PointFloat, a keyed image collection, and a skin list. Written from the program's calls; not the vendor's code.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Globalization;

namespace DevExpress.Utils
{
    public enum DefaultBoolean { Default, False }
    public enum HorzAlignment { Default, Near, Center, Far }
    public enum VertAlignment { Default, Top, Center, Bottom }
    public enum WordWrap { Default, Wrap }

    /// <summary>A float point, used for report control locations.</summary>
    public struct PointFloat
    {
        public PointFloat(float x, float y) { X = x; Y = y; }
        internal float X { get; private set; }
        internal float Y { get; private set; }
    }

    public class AppearanceOptions
    {
        public bool UseFont { get; set; }
        public bool UseTextOptions { get; set; }
        public bool UseBackColor { get; set; }
    }

    public class TextOptions
    {
        public HorzAlignment HAlignment { get; set; }
        public VertAlignment VAlignment { get; set; }
        public WordWrap WordWrap { get; set; }
    }

    /// <summary>Appearance settings of a control. Once bound to its control, the font and colours set
    /// explicitly are applied to it.</summary>
    public class AppearanceObject
    {
        private Font _font;
        private Color _foreColor = Color.Empty, _backColor = Color.Empty;
        private System.Windows.Forms.Control _owner;

        internal AppearanceObject() { Options = new AppearanceOptions(); TextOptions = new TextOptions(); }
        public AppearanceOptions Options { get; private set; }
        public TextOptions TextOptions { get; private set; }
        public Font Font { get { return _font ?? Control_DefaultFont; } set { _font = value; OnChanged(); } }
        public Color ForeColor { get { return _foreColor.IsEmpty ? SystemColors.ControlText : _foreColor; } set { _foreColor = value; OnChanged(); } }
        public Color BackColor { get { return _backColor; } set { _backColor = value; OnChanged(); } }
        public LinearGradientMode GradientMode { get; set; }
        public Image Image { get; set; }

        public StringFormat GetStringFormat()
        {
            StringFormat sf = new StringFormat();
            sf.Alignment = TextOptions.HAlignment == HorzAlignment.Near ? StringAlignment.Near
                : TextOptions.HAlignment == HorzAlignment.Far ? StringAlignment.Far : StringAlignment.Center;
            sf.LineAlignment = TextOptions.VAlignment == VertAlignment.Top ? StringAlignment.Near
                : TextOptions.VAlignment == VertAlignment.Bottom ? StringAlignment.Far : StringAlignment.Center;
            if (TextOptions.WordWrap != WordWrap.Wrap) sf.FormatFlags |= StringFormatFlags.NoWrap;
            return sf;
        }

        private static Font Control_DefaultFont { get { return System.Windows.Forms.Control.DefaultFont; } }
        /// <summary>From now on, applies the explicitly set font and colours to the control.</summary>
        internal void Bind(System.Windows.Forms.Control owner) { _owner = owner; }

        private void OnChanged()
        {
            if (_owner == null) return;
            if (_font != null) _owner.Font = _font;
            if (!_foreColor.IsEmpty) _owner.ForeColor = _foreColor;
            if (!_backColor.IsEmpty) _owner.BackColor = _backColor;
        }
    }

    /// <summary>Images stored by the designer for an <see cref="ImageCollection"/>.
    /// In a resource file it is written as "count,width,height": that many blank placeholder images.</summary>
    [TypeConverter(typeof(ImageCollectionStreamerConverter))]
    public class ImageCollectionStreamer
    {
        internal ImageCollectionStreamer(List<Image> images) { Images = images; }
        internal List<Image> Images { get; private set; }
    }

    public class ImageCollectionStreamerConverter : TypeConverter
    {
        public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
        {
            return sourceType == typeof(string) || base.CanConvertFrom(context, sourceType);
        }

        public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
        {
            string s = value as string;
            if (s == null) return base.ConvertFrom(context, culture, value);
            string[] parts = s.Split(',');
            int count = int.Parse(parts[0], CultureInfo.InvariantCulture);
            int width = int.Parse(parts[1], CultureInfo.InvariantCulture);
            int height = int.Parse(parts[2], CultureInfo.InvariantCulture);
            List<Image> images = new List<Image>();
            for (int i = 0; i < count; i++) images.Add(new Bitmap(width, height));
            return new ImageCollectionStreamer(images);
        }
    }

    /// <summary>Images of an <see cref="ImageCollection"/>, reachable by index and by key.</summary>
    public class ImageCollectionImages
    {
        private readonly List<Image> _images = new List<Image>();
        private readonly Dictionary<int, string> _keys = new Dictionary<int, string>();

        public Image this[string key]
        {
            get
            {
                foreach (KeyValuePair<int, string> k in _keys)
                    if (k.Value == key && k.Key < _images.Count) return _images[k.Key];
                return null;
            }
        }
        public void SetKeyName(int index, string key) { _keys[index] = key; }
        internal void Add(Image image) { _images.Add(image); }
        internal void Clear() { _images.Clear(); }
    }

    /// <summary>A component holding a list of keyed images.</summary>
    public class ImageCollection : Component, ISupportInitialize
    {
        public ImageCollection(IContainer container)
        {
            Images = new ImageCollectionImages();
            if (container != null) container.Add(this);
        }
        public ImageCollectionImages Images { get; private set; }
        /// <summary>Replaces the images with those the designer stored (set only).</summary>
        public ImageCollectionStreamer ImageStream
        {
            set
            {
                Images.Clear();
                if (value != null) foreach (Image i in value.Images) Images.Add(i);
            }
        }
        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace DevExpress.Utils.Drawing
{
    /// <summary>Base of drawn cell information: the bounds it occupies.</summary>
    public class GraphicsInfoArgs
    {
        public Rectangle Bounds { get; internal set; }
    }
}

namespace DevExpress.LookAndFeel
{
    public enum LookAndFeelStyle { Style3D }

    /// <summary>Look-and-feel settings; the skin name is kept so that it reads back.</summary>
    public class UserLookAndFeel
    {
        public string SkinName { get; set; }
        public bool UseDefaultLookAndFeel { get; set; }
        public LookAndFeelStyle Style { get; set; }
        /// <summary>The skin in use: the one set, else the first registered skin.</summary>
        public string ActiveSkinName
        {
            get { return string.IsNullOrEmpty(SkinName) ? DevExpress.Skins.SkinManager.Default.Skins[0].SkinName : SkinName; }
        }
    }

    /// <summary>The application-wide look and feel.</summary>
    public class DefaultLookAndFeel : Component
    {
        public DefaultLookAndFeel(IContainer container)
        {
            LookAndFeel = new UserLookAndFeel();
            if (container != null) container.Add(this);
        }
        public UserLookAndFeel LookAndFeel { get; private set; }
    }
}

namespace DevExpress.Skins
{
    public class SkinContainer
    {
        internal SkinContainer(string name) { SkinName = name; }
        public string SkinName { get; private set; }
    }

    /// <summary>The list of skins. Windows Forms draws the controls, so the skins differ only in name.</summary>
    public class SkinManager
    {
        private static readonly SkinManager _default = new SkinManager();
        private SkinManager()
        {
            Skins = new List<SkinContainer>();
            foreach (string s in new[] { "Caramel", "Money Twins", "Lilian", "iMaginary", "Black", "Blue", "Office 2007 Blue", "Office 2007 Black", "Office 2007 Silver" })
                Skins.Add(new SkinContainer(s));
        }
        public static SkinManager Default { get { return _default; } }
        public List<SkinContainer> Skins { get; private set; }
        public static void EnableFormSkins() { }
    }
}

namespace DevExpress.UserSkins
{
    public static class OfficeSkins
    {
        /// <summary>Registers the Office skins (their names are already in the skin list).</summary>
        public static void Register() { }
    }
}
