// Stand-in for DevExpress.Xpf.Gauges (WPF): the linear gauge that EVDEREL.ucCPRBar declares in
// its XAML. Plain WPF objects that keep their values (scale range, ranges, bar, marker) so that
// the XAML compiles; they draw nothing. WPF does not run under Mono, so this is never loaded here.
using System;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;
using DevExpress.Utils;

[assembly: XmlnsDefinition("http://schemas.devexpress.com/winfx/2008/xaml/gauges", "DevExpress.Xpf.Gauges")]

namespace DevExpress.Xpf.Gauges
{
    public enum LinearScaleLayoutMode { BottomToTop, TopToBottom, LeftToRight, RightToLeft }

    public struct RangeValue
    {
        public RangeValue(double value) { Value = value; }
        public double Value { get; }
    }

    public class IndicatorAnimation
    {
        public TimeSpan Duration { get; set; }
    }

    /// <summary>
    /// No template or rendering here, so the gauge draws nothing, unlike the DevExpress control,
    /// which renders its scales and indicators.
    /// </summary>
    public class LinearGaugeControl : Control
    {
        public Collection<LinearScale> Scales { get; } = new Collection<LinearScale>();
    }

    public class LinearScale : DependencyObject
    {
        public Collection<LinearScaleRange> Ranges { get; } = new Collection<LinearScaleRange>();
        public Collection<LinearScaleRangeBar> RangeBars { get; } = new Collection<LinearScaleRangeBar>();
        public Collection<LinearScaleMarker> Markers { get; } = new Collection<LinearScaleMarker>();
        /// <summary>
        /// These are plain properties here, not dependency properties as in DevExpress, so XAML
        /// bindings cannot target them.
        /// </summary>
        public double StartValue { get; set; }
        public double EndValue { get; set; } = 100;
        public LinearScaleLayoutMode LayoutMode { get; set; }
        public DefaultBoolean ShowLabels { get; set; }
        public DefaultBoolean ShowLine { get; set; }
        public DefaultBoolean ShowMajorTickmarks { get; set; }
        public DefaultBoolean ShowMinorTickmarks { get; set; }
    }

    public class LinearScaleRange : DependencyObject
    {
        public RangeValue StartValue { get; set; }
        public RangeValue EndValue { get; set; }
        public bool Visible { get; set; } = true;
    }

    public class LinearScaleRangeBarOptions : DependencyObject
    {
        public int Thickness { get; set; }
    }

    public class LinearScaleRangeBar : DependencyObject
    {
        public double Value { get; set; }
        public bool Visible { get; set; } = true;
        public LinearScaleRangeBarOptions Options { get; set; } = new LinearScaleRangeBarOptions();
        public IndicatorAnimation Animation { get; } = new IndicatorAnimation();
    }

    public class LinearScaleMarker : DependencyObject
    {
        public double Value { get; set; }
        public bool Visible { get; set; } = true;
        public IndicatorAnimation Animation { get; } = new IndicatorAnimation();
    }
}
