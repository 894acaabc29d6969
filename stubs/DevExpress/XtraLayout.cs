// Stand-in for DevExpress.XtraLayout: a LayoutControl that places each item's control at the
// item's location and size inside its group, less the item's padding, scaled from the root
// group's designed size to the control's size, and hides the items whose Visibility is Never.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using LayoutVisibility = DevExpress.XtraLayout.Utils.LayoutVisibility;

namespace DevExpress.XtraLayout
{
    public enum SizeConstraintsType { Default, SupportHorzAlignment, Custom }
    public enum TextAlignModeItem { UseParentOptions, AutoSize, CustomSize }

    public class OptionsView
    {
        public bool EnableTransparentBackColor { get; set; }
        public bool ShareLookAndFeelWithChildren { get; set; }
    }

    public class OptionsCustomizationForm
    {
        public Rectangle DesignTimeCustomizationFormPositionAndSize { get; set; }
    }

    public class LayoutControl : Control, IStyleController, ISupportInitialize
    {
        LayoutControlGroup root;

        public LayoutControl()
        {
            LookAndFeel = new UserLookAndFeel();
            OptionsView = new OptionsView();
            OptionsCustomizationForm = new OptionsCustomizationForm();
        }

        public UserLookAndFeel LookAndFeel { get; private set; }
        public OptionsView OptionsView { get; private set; }
        public OptionsCustomizationForm OptionsCustomizationForm { get; private set; }
        public bool AllowCustomizationMenu { get; set; }

        public LayoutControlGroup Root
        {
            get { return root; }
            set { root = value; root.Owner = this; PerformLayout(); }
        }

        /// <summary>
        /// This stub scales each item's designed bounds by the ratio of client size to the root
        /// group's size, unlike DevExpress, which works out item sizes itself from their size
        /// constraints and text.
        /// </summary>
        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            if (root != null && root.Size.Width > 0 && root.Size.Height > 0)
                root.Arrange(Point.Empty, (float)ClientSize.Width / root.Size.Width, (float)ClientSize.Height / root.Size.Height);
        }

        public void BeginInit() { }
        public void EndInit() { PerformLayout(); }
    }

    public abstract class BaseLayoutItem : Component, ISupportInitialize
    {
        Point location;
        Size size;
        LayoutVisibility visibility;

        protected BaseLayoutItem()
        {
            Padding = new Utils.Padding(5, 5, 5, 5);
        }

        internal LayoutControl Owner;
        public string Name { get; set; }
        public string Text { get; set; }
        public string CustomizationFormText { get; set; }
        public bool TextVisible { get; set; }
        public Utils.Padding Padding { get; set; }
        public Point Location { get { return location; } set { location = value; Relayout(); } }
        public Size Size { get { return size; } set { size = value; Relayout(); } }
        public LayoutVisibility Visibility { get { return visibility; } set { visibility = value; Relayout(); } }

        internal abstract void Arrange(Point origin, float scaleX, float scaleY);

        /// <summary>The item's bounds in its group, scaled.</summary>
        protected Rectangle Scaled(Point origin, float scaleX, float scaleY)
        {
            return new Rectangle(origin.X + (int)(Location.X * scaleX), origin.Y + (int)(Location.Y * scaleY), (int)(Size.Width * scaleX), (int)(Size.Height * scaleY));
        }

        protected void Relayout()
        {
            if (Owner != null) Owner.PerformLayout();
        }

        public void BeginInit() { }
        public void EndInit() { }
    }

    public class LayoutControlItem : BaseLayoutItem
    {
        public LayoutControlItem()
        {
            AppearanceItemCaption = new AppearanceObject();
        }

        public Control Control { get; set; }
        public AppearanceObject AppearanceItemCaption { get; private set; }
        public ContentAlignment ControlAlignment { get; set; }
        public Size MaxSize { get; set; }
        public Size MinSize { get; set; }
        public SizeConstraintsType SizeConstraintsType { get; set; }
        public TextAlignModeItem TextAlignMode { get; set; }
        public Locations TextLocation { get; set; }
        public Size TextSize { get; set; }
        public int TextToControlDistance { get; set; }
        public bool FillControlToClientArea { get; set; }
        public bool ShowInCustomizationForm { get; set; }

        /// <summary>
        /// No caption is drawn here: Text, TextVisible, TextLocation, MinSize and MaxSize are kept
        /// but ignored, unlike DevExpress, where the item shows its caption and keeps to its size
        /// limits.
        /// </summary>
        internal override void Arrange(Point origin, float scaleX, float scaleY)
        {
            if (Control == null) return;
            // Only Never hides the control here; DevExpress also hides OnlyInCustomization items
            // at runtime, but this stub shows them.
            Control.Visible = Visibility != LayoutVisibility.Never;
            Rectangle bounds = Scaled(origin, scaleX, scaleY);
            Control.Bounds = new Rectangle(bounds.X + Padding.Left, bounds.Y + Padding.Top,
                Math.Max(0, bounds.Width - Padding.Left - Padding.Right), Math.Max(0, bounds.Height - Padding.Top - Padding.Bottom));
        }
    }

    public class LayoutControlGroup : BaseLayoutItem
    {
        public LayoutControlGroup()
        {
            AppearanceGroup = new AppearanceObject();
            Items = new LayoutItemCollection(this);
        }

        public AppearanceObject AppearanceGroup { get; private set; }
        public LayoutItemCollection Items { get; private set; }
        public bool GroupBordersVisible { get; set; } = true;
        public DefaultBoolean EnableIndentsWithoutBorders { get; set; }

        internal override void Arrange(Point origin, float scaleX, float scaleY)
        {
            Rectangle bounds = Scaled(origin, scaleX, scaleY);
            Point inner = new Point(bounds.X + Padding.Left, bounds.Y + Padding.Top);
            foreach (BaseLayoutItem item in Items)
            {
                item.Owner = Owner;
                item.Arrange(inner, scaleX, scaleY);
            }
        }
    }

    public class LayoutItemCollection : System.Collections.ObjectModel.Collection<BaseLayoutItem>
    {
        readonly LayoutControlGroup group;

        internal LayoutItemCollection(LayoutControlGroup group) { this.group = group; }

        public void AddRange(BaseLayoutItem[] items)
        {
            foreach (BaseLayoutItem item in items) Add(item);
        }

        protected override void InsertItem(int index, BaseLayoutItem item)
        {
            base.InsertItem(index, item);
            item.Owner = group.Owner;
        }
    }
}

namespace DevExpress.XtraLayout.Utils
{
    public enum LayoutVisibility { Always, Never, OnlyInCustomization, OnlyInRuntime }

    public struct Padding
    {
        public Padding(int left, int right, int top, int bottom) { Left = left; Right = right; Top = top; Bottom = bottom; }
        public int Left { get; set; }
        public int Right { get; set; }
        public int Top { get; set; }
        public int Bottom { get; set; }
    }
}
