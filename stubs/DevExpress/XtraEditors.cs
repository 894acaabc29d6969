// Stand-in for DevExpress.XtraEditors: small working controls built on the WinForms ones, with
// the members that the program calls.
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraEditors
{
    public enum LabelAutoSizeMode { Default, None, Horizontal, Vertical }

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

        /// <summary>Horizontal and Default grow the label with its text; None and Vertical keep its size.</summary>
        public LabelAutoSizeMode AutoSizeMode
        {
            get { return autoSizeMode; }
            set { autoSizeMode = value; AutoSize = value == LabelAutoSizeMode.Default || value == LabelAutoSizeMode.Horizontal; }
        }
    }
}
