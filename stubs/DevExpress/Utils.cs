// Stand-in for DevExpress.Utils (AppearanceObject, TextOptions and the alignment enums): plain
// classes that hold an appearance and tell their owner control when it changes, so that the
// control can show it with the WinForms properties it has.
using System;
using System.Drawing;

namespace DevExpress.Utils
{
    public enum HorzAlignment { Default, Near, Center, Far }
    public enum VertAlignment { Default, Top, Center, Bottom }
    public enum WordWrap { Default, Wrap, NoWrap }
    public enum DefaultBoolean { True, False, Default }

    public class TextOptions
    {
        internal AppearanceObject owner;
        HorzAlignment hAlignment;
        VertAlignment vAlignment;
        WordWrap wordWrap;

        public HorzAlignment HAlignment { get { return hAlignment; } set { hAlignment = value; owner.OnChanged(); } }
        public VertAlignment VAlignment { get { return vAlignment; } set { vAlignment = value; owner.OnChanged(); } }
        public WordWrap WordWrap { get { return wordWrap; } set { wordWrap = value; owner.OnChanged(); } }

        /// <summary>The alignment as a WinForms ContentAlignment (Default is near and top/center as given).</summary>
        public ContentAlignment ToContentAlignment(VertAlignment vDefault)
        {
            int col = hAlignment == HorzAlignment.Center ? 1 : hAlignment == HorzAlignment.Far ? 2 : 0;
            VertAlignment v = vAlignment == VertAlignment.Default ? vDefault : vAlignment;
            int row = v == VertAlignment.Center ? 1 : v == VertAlignment.Bottom ? 2 : 0;
            return (ContentAlignment)(1 << (row * 4 + col));
        }
    }

    public class AppearanceOptions
    {
        public bool UseFont { get; set; }
        public bool UseBackColor { get; set; }
        public bool UseForeColor { get; set; }
        public bool UseBorderColor { get; set; }
        public bool UseTextOptions { get; set; }
        public bool UseImage { get; set; }
    }

    public class AppearanceObject
    {
        Color backColor = Color.Empty, foreColor = Color.Empty, borderColor = Color.Empty;
        Font font;
        Image image;

        public AppearanceObject()
        {
            TextOptions = new TextOptions { owner = this };
            Options = new AppearanceOptions();
        }

        /// <summary>Raised when a value that the owner shows changes.</summary>
        public event EventHandler Changed;

        public TextOptions TextOptions { get; private set; }
        public AppearanceOptions Options { get; private set; }
        public Color BackColor { get { return backColor; } set { backColor = value; OnChanged(); } }
        public Color ForeColor { get { return foreColor; } set { foreColor = value; OnChanged(); } }
        public Color BorderColor { get { return borderColor; } set { borderColor = value; OnChanged(); } }
        public Font Font { get { return font; } set { font = value; OnChanged(); } }
        public Image Image { get { return image; } set { image = value; OnChanged(); } }

        internal void OnChanged()
        {
            if (Changed != null)
                Changed(this, EventArgs.Empty);
        }

        /// <summary>Shows the appearance on a WinForms control: the colours and font that are set.</summary>
        public void ApplyTo(System.Windows.Forms.Control control)
        {
            if (!backColor.IsEmpty) control.BackColor = backColor;
            if (!foreColor.IsEmpty) control.ForeColor = foreColor;
            if (font != null) control.Font = font;
        }
    }

    public class SerializableAppearanceObject : AppearanceObject { }
}

namespace DevExpress.Utils
{
    public enum Locations { Default, Left, Top, Right, Bottom }

    public class KeyShortcut
    {
        public KeyShortcut(System.Windows.Forms.Keys key) { Key = key; }
        public System.Windows.Forms.Keys Key { get; private set; }
    }

    public class SuperToolTip { }

    /// <summary>
    /// The images of an ImageCollection as a designer stores them. Here it holds only how many
    /// there are: the art is missing, so each image is a blank placeholder of the collection's size.
    /// </summary>
    [System.ComponentModel.TypeConverter(typeof(ImageCollectionStreamerConverter))]
    public class ImageCollectionStreamer
    {
        public ImageCollectionStreamer(int count) { Count = count; }
        public int Count { get; private set; }
    }

    public class ImageCollectionStreamerConverter : System.ComponentModel.TypeConverter
    {
        public override bool CanConvertFrom(System.ComponentModel.ITypeDescriptorContext context, Type sourceType)
        {
            return sourceType == typeof(string) || base.CanConvertFrom(context, sourceType);
        }

        public override object ConvertFrom(System.ComponentModel.ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value)
        {
            return value is string ? new ImageCollectionStreamer(int.Parse((string)value)) : base.ConvertFrom(context, culture, value);
        }
    }

    /// <summary>A list of images that hands back the same Image instance each time it is read.</summary>
    public class ImageCollection : System.ComponentModel.Component, System.ComponentModel.ISupportInitialize
    {
        public ImageCollection() { Images = new Images(); ImageSize = new Size(16, 16); }
        public ImageCollection(System.ComponentModel.IContainer container) : this() { container.Add(this); }

        public Images Images { get; private set; }
        public Size ImageSize { get; set; }

        public ImageCollectionStreamer ImageStream
        {
            get { return new ImageCollectionStreamer(Images.Count); }
            set
            {
                Images.Clear();
                for (int i = 0; value != null && i < value.Count; i++)
                    Images.Add(new Bitmap(ImageSize.Width, ImageSize.Height));
            }
        }

        public void BeginInit() { }
        public void EndInit() { }
    }

    public class Images : System.Collections.ObjectModel.Collection<Image>
    {
        readonly System.Collections.Generic.Dictionary<int, string> keys = new System.Collections.Generic.Dictionary<int, string>();

        public void SetKeyName(int index, string name)
        {
            if (index < 0 || index >= Count) throw new ArgumentOutOfRangeException("index");
            keys[index] = name;
        }
    }
}

namespace DevExpress.LookAndFeel
{
    public enum LookAndFeelStyle { Flat, UltraFlat, Style3D, Office2003, Skin }

    /// <summary>The look settings of a control; the WinForms controls here keep their own look.</summary>
    public class UserLookAndFeel
    {
        public bool UseDefaultLookAndFeel { get; set; } = true;
        public LookAndFeelStyle Style { get; set; } = LookAndFeelStyle.Skin;
        public string SkinName { get; set; }
    }
}

namespace DevExpress.Skins
{
    /// <summary>The skins' namespace, which DallaLio names; the look itself is the WinForms one.</summary>
    public static class SkinManager { }
}
