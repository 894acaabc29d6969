// Stand-in for DevExpress.XtraEditors (and its Controls and Repository namespaces): small working
// controls built on the WinForms ones, with the members that the program calls. Appearance sets
// the colours and font; buttons click, check buttons toggle, button edits show their buttons and
// raise ButtonClick, message boxes show.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    /// <summary>
    /// Imitates DevExpress editor controls on top of the WinForms ones. Appearance changes reach
    /// each control through Changed handlers, and BaseEdit keeps EditValue and an inner TextBox in
    /// step. ButtonEdit rebuilds its WinForms buttons when its button collection changes, or when a
    /// button's kind, image, visibility, enabled state or side changes.
    /// </summary>
    public enum LabelAutoSizeMode { Default, None, Horizontal, Vertical }
    public enum ImageLocation { Default, TopLeft, TopCenter, TopRight, MiddleLeft, MiddleCenter, MiddleRight, BottomLeft, BottomCenter, BottomRight }
    public enum HighlightStyle { Default, Standard, Skinned }

    /// <summary>What an editor's StyleController may be: a StyleController or a LayoutControl.</summary>
    public interface IStyleController { }

    /// <summary>Holds a shared border style for the editors that name it.</summary>
    public class StyleController : Component, IStyleController
    {
        public BorderStyles BorderStyle { get; set; }
        public BorderStyles ButtonsStyle { get; set; }
    }

    /// <summary>A Label whose Appearance sets its colours, font and text alignment.</summary>
    public class LabelControl : Label
    {
        LabelAutoSizeMode autoSizeMode;

        public LabelControl()
        {
            Appearance = new AppearanceObject();
            Appearance.Changed += delegate { Appearance.ApplyTo(this); TextAlign = Appearance.TextOptions.ToContentAlignment(VertAlignment.Top); };
            AutoSize = true;
        }

        public AppearanceObject Appearance { get; private set; }
        public bool ShowToolTips { get; set; }
        public IStyleController StyleController { get; set; }

        /// <summary>Horizontal and Default grow the label with its text; None and Vertical keep its size.</summary>
        public LabelAutoSizeMode AutoSizeMode
        {
            get { return autoSizeMode; }
            set { autoSizeMode = value; AutoSize = value == LabelAutoSizeMode.Default || value == LabelAutoSizeMode.Horizontal; }
        }
    }

    /// <summary>A Button whose Appearance sets its colours and font.</summary>
    public class SimpleButton : Button, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }

        ImageLocation imageLocation;
        string toolTip;
        ToolTip tip;

        public SimpleButton()
        {
            Appearance = new AppearanceObject();
            Appearance.Changed += delegate { Appearance.ApplyTo(this); };
            LookAndFeel = new UserLookAndFeel();
        }

        public AppearanceObject Appearance { get; private set; }
        public UserLookAndFeel LookAndFeel { get; private set; }
        public IStyleController StyleController { get; set; }
        public bool AllowFocus { get { return TabStop; } set { TabStop = value; } }
        public bool AutoWidthInLayoutControl { get; set; }

        public ImageLocation ImageLocation
        {
            get { return imageLocation; }
            set
            {
                imageLocation = value;
                if (value != ImageLocation.Default)
                    ImageAlign = (ContentAlignment)Enum.Parse(typeof(ContentAlignment), value.ToString());
            }
        }

        public string ToolTip
        {
            get { return toolTip; }
            set
            {
                toolTip = value;
                if (tip == null) tip = new ToolTip();
                tip.SetToolTip(this, value);
            }
        }
    }

    /// <summary>A SimpleButton that toggles Checked on each click and raises CheckedChanged.</summary>
    public class CheckButton : SimpleButton
    {
        bool isChecked;

        public event EventHandler CheckedChanged;

        public BorderStyles ButtonStyle { get; set; }

        public bool Checked
        {
            get { return isChecked; }
            set
            {
                if (isChecked == value) return;
                isChecked = value;
                FlatStyle = value ? FlatStyle.Flat : FlatStyle.Standard;
                if (CheckedChanged != null) CheckedChanged(this, EventArgs.Empty);
            }
        }

        protected override void OnClick(EventArgs e)
        {
            Checked = !Checked;
            base.OnClick(e);
        }
    }

    public class XtraForm : Form
    {
        public XtraForm()
        {
            LookAndFeel = new UserLookAndFeel();
        }

        public UserLookAndFeel LookAndFeel { get; private set; }
    }

    public class XtraUserControl : UserControl
    {
        public XtraUserControl()
        {
            LookAndFeel = new UserLookAndFeel();
            Appearance = new AppearanceObject();
            Appearance.Changed += delegate { Appearance.ApplyTo(this); };
        }

        public UserLookAndFeel LookAndFeel { get; private set; }
        public AppearanceObject Appearance { get; private set; }
    }

    /// <summary>A scrolling panel whose Appearance sets its back colour.</summary>
    public class XtraScrollableControl : Panel
    {
        public XtraScrollableControl()
        {
            AutoScroll = true;
            Appearance = new AppearanceObject();
            Appearance.Changed += delegate { Appearance.ApplyTo(this); };
        }

        public AppearanceObject Appearance { get; private set; }
        public bool AlwaysScrollActiveControlIntoView { get; set; }
    }

    public class GroupControl : GroupBox, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }

        public bool ShowCaption { get; set; } = true;
    }

    public class PopupContainerControl : Panel, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>
    /// Each overload shows the plain WinForms MessageBox with the same arguments, not the skinned
    /// DevExpress dialog.
    /// </summary>
    public static class XtraMessageBox
    {
        public static DialogResult Show(string text) { return MessageBox.Show(text); }
        public static DialogResult Show(string text, string caption) { return MessageBox.Show(text, caption); }
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons) { return MessageBox.Show(text, caption, buttons); }
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon) { return MessageBox.Show(text, caption, buttons, icon); }
        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon) { return MessageBox.Show(owner, text, caption, buttons, icon); }
    }

    /// <summary>
    /// Base of the editors: a control with an inner TextBox, an EditValue and Properties that hold
    /// its appearance and settings.
    /// </summary>
    public class BaseEdit : UserControl
    {
        internal readonly TextBox textBox = new TextBox { BorderStyle = System.Windows.Forms.BorderStyle.None, Dock = DockStyle.Fill };
        object editValue;
        bool settingValue;

        public event EventHandler EditValueChanged;

        internal BaseEdit(RepositoryItem properties)
        {
            PropertiesCore = properties;
            properties.Appearance.Changed += delegate { properties.Appearance.ApplyTo(this); properties.Appearance.ApplyTo(textBox); };
            LookAndFeel = new UserLookAndFeel();
            Height = 20;
            Controls.Add(textBox);
            textBox.TextChanged += delegate { if (!settingValue) editValue = textBox.Text; OnTextChanged(EventArgs.Empty); if (!settingValue) OnEditValueChanged(); };
            textBox.KeyPress += delegate (object s, KeyPressEventArgs e) { OnKeyPress(e); };
            textBox.Click += delegate { OnClick(EventArgs.Empty); };
        }

        internal RepositoryItem PropertiesCore { get; private set; }
        public UserLookAndFeel LookAndFeel { get; private set; }
        public IStyleController StyleController { get; set; }

        [Browsable(true)]
        public override string Text
        {
            get { return textBox.Text; }
            set { textBox.Text = value; }
        }

        public virtual object EditValue
        {
            get { return editValue; }
            set { editValue = value; settingValue = true; textBox.Text = value == null ? "" : value.ToString(); settingValue = false; OnEditValueChanged(); }
        }

        protected void OnEditValueChanged()
        {
            if (EditValueChanged != null) EditValueChanged(this, EventArgs.Empty);
        }
    }

    public class TextEdit : BaseEdit
    {
        public TextEdit() : this(new RepositoryItemTextEdit()) { }
        internal TextEdit(RepositoryItemTextEdit properties) : base(properties) { }

        public RepositoryItemTextEdit Properties { get { return (RepositoryItemTextEdit)PropertiesCore; } }
    }

    /// <summary>A TextEdit with a row of buttons on its right; a click on one raises ButtonClick.</summary>
    public class ButtonEdit : TextEdit
    {
        readonly FlowLayoutPanel buttonPanel = new FlowLayoutPanel { Dock = DockStyle.Right, AutoSize = true, WrapContents = false, Margin = Padding.Empty };
        readonly FlowLayoutPanel leftPanel = new FlowLayoutPanel { Dock = DockStyle.Left, AutoSize = true, WrapContents = false, Margin = Padding.Empty };

        public event ButtonPressedEventHandler ButtonClick;

        public ButtonEdit() : this(new RepositoryItemButtonEdit()) { }

        internal ButtonEdit(RepositoryItemButtonEdit properties) : base(properties)
        {
            Controls.Add(buttonPanel);
            Controls.Add(leftPanel);
            properties.Buttons.Changed += delegate { ShowButtons(); };
            properties.TextEditStyleChanged += delegate
            {
                textBox.ReadOnly = properties.TextEditStyle == TextEditStyles.DisableTextEditor;
                textBox.Visible = properties.TextEditStyle != TextEditStyles.HideTextEditor;
            };
        }

        public new RepositoryItemButtonEdit Properties { get { return (RepositoryItemButtonEdit)PropertiesCore; } }

        /// <summary>Raises ButtonClick for the button, as a click on it does.</summary>
        public void PerformClick(EditorButton button)
        {
            if (ButtonClick != null) ButtonClick(this, new ButtonPressedEventArgs(button));
        }

        void ShowButtons()
        {
            buttonPanel.Controls.Clear();
            leftPanel.Controls.Clear();
            foreach (EditorButton button in Properties.Buttons)
            {
                if (!button.Visible) continue;
                EditorButton editorButton = button;
                Button shown = new Button
                {
                    Tag = button,
                    Image = button.Image,
                    Text = button.Image == null ? button.CaptionOrSymbol : "",
                    Enabled = button.Enabled,
                    Width = button.Width > 0 ? button.Width + 6 : 22,
                    Height = Math.Max(16, Height - 2),
                    Margin = Padding.Empty,
                };
                shown.Click += delegate { PerformClick(editorButton); };
                (button.IsLeft ? leftPanel : buttonPanel).Controls.Add(shown);
            }
        }
    }

    /// <summary>A ButtonEdit holding a number, kept within Properties.MaxValue.</summary>
    public class SpinEdit : ButtonEdit
    {
        /// <summary>
        /// No spin buttons are added here and Increment is never read, unlike DevExpress, whose
        /// SpinEdit shows up and down buttons that step the value by Increment.
        /// </summary>
        public SpinEdit() : base(new RepositoryItemSpinEdit()) { Value = 0; }

        public new RepositoryItemSpinEdit Properties { get { return (RepositoryItemSpinEdit)PropertiesCore; } }

        public decimal Value
        {
            get { decimal value; return decimal.TryParse(Text, out value) ? value : 0; }
            // Only an upper cap applies, and only when MaxValue is positive. There is no MinValue,
            // so negative numbers pass through. DevExpress instead keeps the value between
            // MinValue and MaxValue unless both are zero. Text that does not parse reads back as
            // 0.
            set { EditValue = Properties.MaxValue > 0 && value > Properties.MaxValue ? Properties.MaxValue : value; }
        }

        public override object EditValue
        {
            get { return Value; }
            set { base.EditValue = value; }
        }
    }

    /// <summary>A drop-down list of items with check boxes; EditValue is the checked values, comma separated.</summary>
    public class CheckedComboBoxEdit : ButtonEdit
    {
        readonly ToolStripDropDown dropDown = new ToolStripDropDown();

        public CheckedComboBoxEdit() : base(new RepositoryItemCheckedComboBoxEdit())
        {
            textBox.ReadOnly = true;
            Properties.Items.CheckChanged += delegate { EditValue = Properties.Items.CheckedValues(); };
            ButtonClick += delegate { ShowPopup(); };
            textBox.Click += delegate { ShowPopup(); };
        }

        public new RepositoryItemCheckedComboBoxEdit Properties { get { return (RepositoryItemCheckedComboBoxEdit)PropertiesCore; } }

        public void ShowPopup()
        {
            dropDown.Items.Clear();
            foreach (CheckedListBoxItem item in Properties.Items)
            {
                CheckedListBoxItem listItem = item;
                ToolStripMenuItem menuItem = new ToolStripMenuItem(Convert.ToString(item.Value)) { CheckOnClick = true, Checked = item.CheckState == CheckState.Checked };
                menuItem.CheckedChanged += delegate { listItem.CheckState = menuItem.Checked ? CheckState.Checked : CheckState.Unchecked; };
                dropDown.Items.Add(menuItem);
            }
            dropDown.Show(this, new Point(0, Height));
        }
    }

    /// <summary>A ButtonEdit that opens its Properties.PopupControl below itself.</summary>
    public class PopupContainerEdit : ButtonEdit
    {
        public PopupContainerEdit() : base(new RepositoryItemPopupContainerEdit())
        {
            ButtonClick += delegate { ShowPopup(); };
        }

        public new RepositoryItemPopupContainerEdit Properties { get { return (RepositoryItemPopupContainerEdit)PropertiesCore; } }

        public void ShowPopup()
        {
            if (Properties.PopupControl == null) return;
            ToolStripDropDown dropDown = new ToolStripDropDown();
            dropDown.Items.Add(new ToolStripControlHost(Properties.PopupControl));
            dropDown.Show(this, new Point(0, Height));
        }
    }

    /// <summary>A ProgressBar whose Properties give its range.</summary>
    public class ProgressBarControl : ProgressBar
    {
        public ProgressBarControl()
        {
            Properties = new RepositoryItemProgressBar(this);
            LookAndFeel = new UserLookAndFeel();
        }

        public RepositoryItemProgressBar Properties { get; private set; }
        public UserLookAndFeel LookAndFeel { get; private set; }
        public IStyleController StyleController { get; set; }
        public bool ShowToolTips { get; set; }
        public int Position { get { return Value; } set { Value = Math.Max(Minimum, Math.Min(Maximum, value)); } }
        public object EditValue { get { return Position; } set { Position = Convert.ToInt32(value); } }
    }

    /// <summary>A PictureBox whose Properties set its back colour and size mode.</summary>
    public class PictureEdit : PictureBox
    {
        public PictureEdit()
        {
            Properties = new RepositoryItemPictureEdit(this);
        }

        public RepositoryItemPictureEdit Properties { get; private set; }
        public bool ShowToolTips { get; set; }
        public object EditValue { get { return Image; } set { Image = value as Image; } }
    }
}

namespace DevExpress.XtraEditors.Controls
{
    public enum ButtonPredefines { Glyph, Close, Right, Left, Up, Down, Ellipsis, Undo, Redo, Delete, Plus, Minus, OK, SpinUp, SpinDown, SpinLeft, SpinRight, Combo, DropDown, Search, Clear, Separator }
    public enum BorderStyles { Default, NoBorder, Simple, Flat, HotFlat, UltraFlat, Style3D, Office2003 }
    public enum TextEditStyles { Standard, DisableTextEditor, HideTextEditor }
    public enum PictureSizeMode { Clip, Stretch, Zoom, StretchHorizontal, StretchVertical, Squeeze }
    public enum ProgressViewStyle { Broken, Solid }

    public delegate void ButtonPressedEventHandler(object sender, ButtonPressedEventArgs e);

    public class ButtonPressedEventArgs : EventArgs
    {
        public ButtonPressedEventArgs(EditorButton button) { Button = button; }
        public EditorButton Button { get; private set; }
    }

    /// <summary>One button of a ButtonEdit; a change to it redraws the editor's buttons.</summary>
    public class EditorButton
    {
        ButtonPredefines kind;
        Image image;
        bool visible = true, enabled = true, isLeft;
        internal EventHandler Changed;

        public EditorButton() : this(ButtonPredefines.Ellipsis) { }
        public EditorButton(ButtonPredefines kind) { this.kind = kind; }

        /// <summary>
        /// Image location, shortcut, appearance, super tip and image transparency are dropped here,
        /// and the tool tip is stored but never shown. DevExpress uses these to draw the button and
        /// to handle its shortcut.
        /// </summary>
        public EditorButton(ButtonPredefines kind, string caption, int width, bool enabled, bool visible, bool isLeft, ImageLocation imageLocation, Image image, KeyShortcut shortcut, AppearanceObject appearance, string toolTip, object tag, SuperToolTip superTip, bool enableImageTransparency)
            : this(kind, caption, width, enabled, visible, isLeft, HorzAlignment.Center, image, shortcut, appearance, toolTip)
        {
            Tag = tag;
        }

        public EditorButton(ButtonPredefines kind, string caption, int width, bool enabled, bool visible, bool isLeft, HorzAlignment imageAlignment, Image image, KeyShortcut shortcut, AppearanceObject appearance, string toolTip)
        {
            this.kind = kind;
            this.image = image;
            this.enabled = enabled;
            this.visible = visible;
            Caption = caption;
            Width = width;
            this.isLeft = isLeft;
            ToolTip = toolTip;
        }

        public ButtonPredefines Kind { get { return kind; } set { kind = value; OnChanged(); } }
        public Image Image { get { return image; } set { image = value; OnChanged(); } }
        public bool Visible { get { return visible; } set { visible = value; OnChanged(); } }
        public bool Enabled { get { return enabled; } set { enabled = value; OnChanged(); } }
        /// <summary>
        /// The Caption, Width, ToolTip and Tag setters raise no Changed. A caption or width set
        /// after the buttons are shown therefore stays unseen until some other change rebuilds
        /// them, whereas in DevExpress such a change repaints the editor.
        /// </summary>
        public string Caption { get; set; }
        public int Width { get; set; }
        public bool IsLeft { get { return isLeft; } set { isLeft = value; OnChanged(); } }
        public string ToolTip { get; set; }
        public object Tag { get; set; }

        internal string CaptionOrSymbol
        {
            get
            {
                if (!string.IsNullOrEmpty(Caption)) return Caption;
                switch (kind)
                {
                    case ButtonPredefines.Plus: return "+";
                    case ButtonPredefines.Delete: return "x";
                    case ButtonPredefines.Ellipsis: return "...";
                    case ButtonPredefines.Combo:
                    case ButtonPredefines.DropDown: return "v";
                    default: return kind.ToString();
                }
            }
        }

        void OnChanged()
        {
            if (Changed != null) Changed(this, EventArgs.Empty);
        }
    }

    public class EditorButtonCollection : System.Collections.ObjectModel.Collection<EditorButton>
    {
        internal event EventHandler Changed;

        public void AddRange(EditorButton[] buttons)
        {
            foreach (EditorButton button in buttons) Add(button);
        }

        protected override void InsertItem(int index, EditorButton item)
        {
            base.InsertItem(index, item);
            item.Changed += OnChanged;
            OnChanged(this, EventArgs.Empty);
        }

        protected override void RemoveItem(int index)
        {
            this[index].Changed -= OnChanged;
            base.RemoveItem(index);
            OnChanged(this, EventArgs.Empty);
        }

        protected override void ClearItems()
        {
            foreach (EditorButton button in this) button.Changed -= OnChanged;
            base.ClearItems();
            OnChanged(this, EventArgs.Empty);
        }

        void OnChanged(object sender, EventArgs e)
        {
            if (Changed != null) Changed(this, e);
        }
    }

    public class CheckedListBoxItem
    {
        CheckState checkState;
        internal EventHandler CheckChanged;

        public CheckedListBoxItem(object value, bool isChecked)
        {
            Value = value;
            checkState = isChecked ? CheckState.Checked : CheckState.Unchecked;
        }

        public object Value { get; set; }

        public CheckState CheckState
        {
            get { return checkState; }
            set { if (checkState == value) return; checkState = value; if (CheckChanged != null) CheckChanged(this, EventArgs.Empty); }
        }
    }

    public class CheckedListBoxItemCollection : System.Collections.ObjectModel.Collection<CheckedListBoxItem>
    {
        internal event EventHandler CheckChanged;

        public void Add(object value, bool isChecked)
        {
            CheckedListBoxItem item = new CheckedListBoxItem(value, isChecked);
            item.CheckChanged += delegate { if (CheckChanged != null) CheckChanged(this, EventArgs.Empty); };
            Add(item);
        }

        internal string CheckedValues()
        {
            List<string> values = new List<string>();
            foreach (CheckedListBoxItem item in this)
                if (item.CheckState == CheckState.Checked) values.Add(Convert.ToString(item.Value));
            return string.Join(", ", values);
        }
    }
}

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItem : System.ComponentModel.ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }

        public RepositoryItem() { Appearance = new AppearanceObject(); }

        public AppearanceObject Appearance { get; private set; }
        public bool AutoHeight { get; set; }
        public BorderStyles BorderStyle { get; set; }
        /// <summary>
        /// ReadOnly and AllowFocused are only stored and no editor here reads them, so the inner
        /// TextBox stays editable. In DevExpress, ReadOnly blocks editing.
        /// </summary>
        public bool ReadOnly { get; set; }
        public AccessibleRole AccessibleRole { get; set; }
        public bool AllowFocused { get; set; }
    }

    public class RepositoryItemTextEdit : RepositoryItem { }

    public class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        TextEditStyles textEditStyle;
        internal event EventHandler TextEditStyleChanged;

        public RepositoryItemButtonEdit() { Buttons = new EditorButtonCollection(); }

        public EditorButtonCollection Buttons { get; private set; }
        public BorderStyles ButtonsStyle { get; set; }

        public TextEditStyles TextEditStyle
        {
            get { return textEditStyle; }
            set { textEditStyle = value; if (TextEditStyleChanged != null) TextEditStyleChanged(this, EventArgs.Empty); }
        }
    }

    public class RepositoryItemSpinEdit : RepositoryItemButtonEdit
    {
        public decimal Increment { get; set; } = 1;
        public decimal MaxValue { get; set; }
    }

    public class RepositoryItemCheckedComboBoxEdit : RepositoryItemButtonEdit
    {
        public RepositoryItemCheckedComboBoxEdit() { Items = new CheckedListBoxItemCollection(); }

        public CheckedListBoxItemCollection Items { get; private set; }
        public DefaultBoolean AllowGlyphSkinning { get; set; }
        public HighlightStyle HighlightedItemStyle { get; set; }
        public bool SelectAllItemVisible { get; set; }
    }

    public class RepositoryItemPopupContainerEdit : RepositoryItemButtonEdit
    {
        public PopupContainerControl PopupControl { get; set; }
        public DefaultBoolean AllowDropDownWhenReadOnly { get; set; }
    }

    public class RepositoryItemProgressBar : RepositoryItem
    {
        readonly ProgressBarControl owner;

        internal RepositoryItemProgressBar(ProgressBarControl owner) { this.owner = owner; }

        public int Maximum { get { return owner.Maximum; } set { owner.Maximum = value; } }
        public int Minimum { get { return owner.Minimum; } set { owner.Minimum = value; } }
        public int Step { get { return owner.Step; } set { owner.Step = value; } }
        public Color StartColor { get; set; }
        public Color EndColor { get { return owner.ForeColor; } set { owner.ForeColor = value; } }
        public ProgressViewStyle ProgressViewStyle { get; set; }
    }

    public class RepositoryItemPictureEdit : RepositoryItem
    {
        readonly PictureEdit owner;
        PictureSizeMode sizeMode;

        internal RepositoryItemPictureEdit(PictureEdit owner)
        {
            this.owner = owner;
            Appearance.Changed += delegate { Appearance.ApplyTo(owner); };
        }

        public bool ShowMenu { get; set; }
        public DefaultBoolean AllowScrollOnMouseWheel { get; set; }
        public bool AllowScrollViaMouseDrag { get; set; }
        public DefaultBoolean AllowZoomOnMouseWheel { get; set; }

        public PictureSizeMode SizeMode
        {
            get { return sizeMode; }
            set
            {
                sizeMode = value;
                // Squeeze maps to Zoom, which also enlarges small images, whereas DevExpress
                // Squeeze shows an image at its own size when it fits. StretchHorizontal and
                // StretchVertical stretch both ways here.
                owner.SizeMode = value == PictureSizeMode.Clip ? PictureBoxSizeMode.Normal
                    : value == PictureSizeMode.Zoom || value == PictureSizeMode.Squeeze ? PictureBoxSizeMode.Zoom
                    : PictureBoxSizeMode.StretchImage;
            }
        }
    }
}
