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
