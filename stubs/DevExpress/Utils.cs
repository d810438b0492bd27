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
    public enum DefaultBoolean { Default, True, False }
    public enum HorzAlignment { Default, Near, Center, Far }
    public enum VertAlignment { Default, Top, Center, Bottom }
    public enum WordWrap { Default, Wrap, NoWrap }

    /// <summary>A float point, used for report control locations.</summary>
    public struct PointFloat
    {
        public PointFloat(float x, float y) { X = x; Y = y; }
        public float X { get; set; }
        public float Y { get; set; }
    }

    public class AppearanceOptions
    {
        public bool UseFont { get; set; }
        public bool UseTextOptions { get; set; }
        public bool UseBackColor { get; set; }
        public bool UseForeColor { get; set; }
    }

    public class TextOptions
    {
        public HorzAlignment HAlignment { get; set; }
        public VertAlignment VAlignment { get; set; }
        public WordWrap WordWrap { get; set; }
    }

    /// <summary>Appearance settings of a control. <see cref="Changed"/> lets the owning control apply them.</summary>
    public class AppearanceObject
    {
        private Font _font;
        private Color _foreColor = Color.Empty, _backColor = Color.Empty;
        public event EventHandler Changed;

        public AppearanceObject() { Options = new AppearanceOptions(); TextOptions = new TextOptions(); }
        public AppearanceOptions Options { get; private set; }
        public TextOptions TextOptions { get; private set; }
        public Font Font { get { return _font ?? Control_DefaultFont; } set { _font = value; OnChanged(); } }
        public Color ForeColor { get { return _foreColor.IsEmpty ? SystemColors.ControlText : _foreColor; } set { _foreColor = value; OnChanged(); } }
        public Color BackColor { get { return _backColor; } set { _backColor = value; OnChanged(); } }
        public LinearGradientMode GradientMode { get; set; }
        public Image Image { get; set; }
        /// <summary>True when a font was set explicitly.</summary>
        public bool HasFont { get { return _font != null; } }
        /// <summary>True when a fore colour was set explicitly.</summary>
        public bool HasForeColor { get { return !_foreColor.IsEmpty; } }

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
        private void OnChanged() { if (Changed != null) Changed(this, EventArgs.Empty); }
    }

    /// <summary>Images stored by the designer for an <see cref="ImageCollection"/>.
    /// In a resource file it is written as "count,width,height": that many blank placeholder images.</summary>
    [TypeConverter(typeof(ImageCollectionStreamerConverter))]
    public class ImageCollectionStreamer
    {
        public ImageCollectionStreamer(IEnumerable<Image> images) { Images = new List<Image>(images); }
        public List<Image> Images { get; private set; }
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
            int count = int.Parse(parts[0].Trim(), CultureInfo.InvariantCulture);
            int width = parts.Length > 1 ? int.Parse(parts[1].Trim(), CultureInfo.InvariantCulture) : 32;
            int height = parts.Length > 2 ? int.Parse(parts[2].Trim(), CultureInfo.InvariantCulture) : width;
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

        public int Count { get { return _images.Count; } }
        public Image this[int index] { get { return _images[index]; } }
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
        public void Add(Image image) { _images.Add(image); }
        public void Clear() { _images.Clear(); }
    }

    /// <summary>A component holding a list of keyed images.</summary>
    public class ImageCollection : Component, ISupportInitialize
    {
        public ImageCollection() { Images = new ImageCollectionImages(); }
        public ImageCollection(IContainer container) : this() { if (container != null) container.Add(this); }
        public ImageCollectionImages Images { get; private set; }
        public ImageCollectionStreamer ImageStream
        {
            get { return null; }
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
        public Rectangle Bounds { get; set; }
    }
}

namespace DevExpress.LookAndFeel
{
    public enum LookAndFeelStyle { Flat, UltraFlat, Style3D, Office2003, Skin }

    /// <summary>Look-and-feel settings; the skin name is kept so that it reads back.</summary>
    public class UserLookAndFeel
    {
        private string _skinName;
        public string SkinName { get { return _skinName; } set { _skinName = value; } }
        public bool UseDefaultLookAndFeel { get; set; }
        public LookAndFeelStyle Style { get; set; }
        /// <summary>The skin in use: the one set, else the first registered skin.</summary>
        public string ActiveSkinName
        {
            get { return string.IsNullOrEmpty(_skinName) ? DevExpress.Skins.SkinManager.Default.Skins[0].SkinName : _skinName; }
        }
    }

    /// <summary>The application-wide look and feel.</summary>
    public class DefaultLookAndFeel : Component
    {
        public DefaultLookAndFeel() { LookAndFeel = new UserLookAndFeel(); }
        public DefaultLookAndFeel(IContainer container) : this() { if (container != null) container.Add(this); }
        public UserLookAndFeel LookAndFeel { get; private set; }
    }
}

namespace DevExpress.Skins
{
    public class SkinContainer
    {
        public SkinContainer(string name) { SkinName = name; }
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
