/*
 * Wraps a DevExpress linear gauge, its range bar, two scale ranges, a marker and a label behind
 * setter methods meant to be callable from any thread. Most setters check whether the caller owns
 * the element's dispatcher. If so, they write the property directly. Otherwise they queue the same
 * method through BeginInvoke with a matching protected delegate, and the re-entered call takes the
 * direct branch on the UI thread. Marshalled calls return before the value is applied, so reading
 * the gauge straight afterwards can still show the old state. Scales, ranges and markers are
 * reached by index into collections the markup defines.
 */
namespace EVDEREL
{
    using DevExpress.Xpf.Gauges;
    using System;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Media;
    using System.Windows.Threading;

    /// <summary>
    /// Interaction logic for ucCPRBar.xaml
    /// </summary>
    public partial class ucCPRBar : UserControl
    {
        public ucCPRBar()
        {
            // Builds the named elements from the XAML; every method below reads those fields, so
            // none can be used before this runs.
            this.InitializeComponent();
        }

        /// <summary>
        /// Moves the first marker of the first scale; this is the same property
        /// SetMarkerInitialPosition writes.
        /// </summary>
        public void SetGaugeValue(double value)
        {
            if (this.myLinearGaugeControl.Dispatcher.CheckAccess())
            {
                this.myLinearGaugeControl.Scales[0].Markers[0].Value = value;
            }
            else
            {
                // Off the UI thread, the value is boxed into the argument array and the method is
                // queued to run again, where CheckAccess then returns true.
                this.myLinearGaugeControl.Dispatcher.BeginInvoke(new GaugeValueDelegate(this.SetGaugeValue), new object[] { value });
            }
        }

        public void SetProgressBarValue(double value)
        {
            if (this.myLinearScaleRangeBar.Dispatcher.CheckAccess())
            {
                this.myLinearScaleRangeBar.Value = value;
            }
            else
            {
                this.myLinearScaleRangeBar.Dispatcher.BeginInvoke(new ProgressBarValueDelegate(this.SetProgressBarValue), new object[] { value });
            }
        }

        /// <summary>
        /// Arguments arrive upper first, so a call of (80, 20) makes the first range start at 20
        /// and end at 80.
        /// </summary>
        public void SetGoodRangeLimits(double upper, double lower)
        {
            if (this.linearScale1.Dispatcher.CheckAccess())
            {
                this.linearScale1.Ranges[0].StartValue = new RangeValue(lower);
                this.linearScale1.Ranges[0].EndValue = new RangeValue(upper);
            }
            else
            {
                this.linearScale1.Dispatcher.BeginInvoke(new TwoDoubleValueDelegate(this.SetGoodRangeLimits), new object[] { upper, lower });
            }
        }

        /// <summary>
        /// Pairs the arguments the other way round from SetGoodRangeLimits: start takes upper and
        /// end takes lower, so (80, 20) gives start 80 and end 20.
        /// </summary>
        public void SetAbsRangeLimits(double upper, double lower)
        {
            if (this.linearScale1.Dispatcher.CheckAccess())
            {
                this.linearScale1.Ranges[1].StartValue = new RangeValue(upper);
                this.linearScale1.Ranges[1].EndValue = new RangeValue(lower);
            }
            else
            {
                this.linearScale1.Dispatcher.BeginInvoke(new TwoDoubleValueDelegate(this.SetAbsRangeLimits), new object[] { upper, lower });
            }
        }

        /// <summary>
        /// Only sets Visible to true; no method in this class hides a range again.
        /// </summary>
        public void ShowAbsRange()
        {
            if (this.linearScale1.Dispatcher.CheckAccess())
            {
                this.linearScale1.Ranges[1].Visible = true;
            }
            else
            {
                this.linearScale1.Dispatcher.BeginInvoke(new MyMethodInvoker(this.ShowAbsRange), new object[0]);
            }
        }

        public void ShowGoodRange()
        {
            if (this.linearScale1.Dispatcher.CheckAccess())
            {
                this.linearScale1.Ranges[0].Visible = true;
            }
            else
            {
                this.linearScale1.Dispatcher.BeginInvoke(new MyMethodInvoker(this.ShowGoodRange), new object[0]);
            }
        }

        /// <summary>
        /// Uses the marker element's own dispatcher rather than the gauge's, though both belong to
        /// the same visual tree.
        /// </summary>
        public void HideMarker()
        {
            if (this.myLinearScaleMarker.Dispatcher.CheckAccess())
            {
                this.myLinearScaleMarker.Visible = false;
            }
            else
            {
                this.myLinearScaleMarker.Dispatcher.BeginInvoke(new MyMethodInvoker(this.HideMarker), new object[0]);
            }
        }

        public void ShowProgressBar()
        {
            if (this.myLinearScaleRangeBar.Dispatcher.CheckAccess())
            {
                this.myLinearScaleRangeBar.Visible = true;
            }
            else
            {
                this.myLinearScaleRangeBar.Dispatcher.BeginInvoke(new MyMethodInvoker(this.ShowProgressBar), new object[0]);
            }
        }

        /// <summary>
        /// The TimeSpan is used as given, so a caller passes something like
        /// TimeSpan.FromMilliseconds(500) rather than a bare count.
        /// </summary>
        public void SetProgressBarAnimationDuration(TimeSpan milliseconds)
        {
            if (this.myLinearScaleRangeBar.Dispatcher.CheckAccess())
            {
                this.myLinearScaleRangeBar.Animation.Duration = milliseconds;
            }
            else
            {
                this.myLinearScaleRangeBar.Dispatcher.BeginInvoke(new TimespanValueDelegate(this.SetProgressBarAnimationDuration), new object[] { milliseconds });
            }
        }

        /// <summary>
        /// Clamps the scale start at zero: minimum 10 with offset 15 gives -5, so the start becomes
        /// 0.0, while minimum 20 with offset 5 gives 15.
        /// </summary>
        public void SetLowerLimit(double minimum, double offset)
        {
            if (this.myLinearGaugeControl.Dispatcher.CheckAccess())
            {
                if ((minimum - offset) < 0.0)
                {
                    this.myLinearGaugeControl.Scales[0].StartValue = 0.0;
                }
                else
                {
                    this.myLinearGaugeControl.Scales[0].StartValue = minimum - offset;
                }
            }
            else
            {
                this.myLinearGaugeControl.Dispatcher.BeginInvoke(new LowerLimitValueDelegate(this.SetLowerLimit), new object[] { minimum, offset });
            }
        }

        /// <summary>
        /// Adds the offset with no clamp: maxima 100 with offset 10 sets the scale end to 110.
        /// </summary>
        public void SetHigherLimit(double maxima, double offset)
        {
            if (this.myLinearGaugeControl.Dispatcher.CheckAccess())
            {
                this.myLinearGaugeControl.Scales[0].EndValue = maxima + offset;
            }
            else
            {
                this.myLinearGaugeControl.Dispatcher.BeginInvoke(new HigherLimitValueDelegate(this.SetHigherLimit), new object[] { maxima, offset });
            }
        }

        /// <summary>
        /// Sets the layout direction on the first scale, which changes the orientation the bar and
        /// marker are drawn in.
        /// </summary>
        public void SetBarDirection(LinearScaleLayoutMode direction)
        {
            if (this.myLinearGaugeControl.Dispatcher.CheckAccess())
            {
                this.myLinearGaugeControl.Scales[0].LayoutMode = direction;
            }
            else
            {
                this.myLinearGaugeControl.Dispatcher.BeginInvoke(new LayoutModeValueDelegate(this.SetBarDirection), new object[] { direction });
            }
        }

        public void SetMarkerInitialPosition(double initialValue)
        {
            if (this.myLinearGaugeControl.Dispatcher.CheckAccess())
            {
                this.myLinearGaugeControl.Scales[0].Markers[0].Value = initialValue;
            }
            else
            {
                this.myLinearGaugeControl.Dispatcher.BeginInvoke(new MarkerInitialValueDelegate(this.SetMarkerInitialPosition), new object[] { initialValue });
            }
        }

        public void SetMarkerAnimationDuration(TimeSpan milliseconds)
        {
            if (this.myLinearGaugeControl.Dispatcher.CheckAccess())
            {
                this.myLinearGaugeControl.Scales[0].Markers[0].Animation.Duration = milliseconds;
            }
            else
            {
                this.myLinearGaugeControl.Dispatcher.BeginInvoke(new MarkerAnimationDurationDelegate(this.SetMarkerAnimationDuration), new object[] { milliseconds });
            }
        }

        /// <summary>
        /// Writes the bar options directly with no dispatcher check, so the caller must already be
        /// on the UI thread.
        /// </summary>
        public void SetProgressBarWidth(int size)
        {
            this.myLinearScaleRangeBarOptions.Thickness = size;
        }

        /// <summary>
        /// Turns off labels, axis line and both tick mark sets on the first scale. These properties
        /// take DefaultBoolean, which also has a Default state, rather than a plain bool.
        /// </summary>
        public void SetRangeVisibility(bool visibility)
        {
            this.myLinearGaugeControl.Scales[0].ShowLabels = DevExpress.Utils.DefaultBoolean.False;
            this.myLinearGaugeControl.Scales[0].ShowLine = DevExpress.Utils.DefaultBoolean.False;
            this.myLinearGaugeControl.Scales[0].ShowMajorTickmarks = DevExpress.Utils.DefaultBoolean.False;
            this.myLinearGaugeControl.Scales[0].ShowMinorTickmarks = DevExpress.Utils.DefaultBoolean.False;
        }

        /// <summary>
        /// Hidden keeps the label's layout space, unlike Collapsed, so surrounding elements do not
        /// move when it toggles; there is no dispatcher check, so this must run on the UI thread.
        /// </summary>
        public void HideLabels(bool hide)
        {
            if (hide)
            {
                this.lblMedium.Visibility = Visibility.Hidden;
            }
            else
            {
                this.lblMedium.Visibility = Visibility.Visible;
            }
        }

        /// <summary>
        /// Only the second string is shown, in lblMedium. The marshalled call forwards all three
        /// strings, so the re-entered method gets the same arguments.
        /// </summary>
        public void SetLabelsContent(string firstLabelContent, string secondLabelContent, string thirdLabelContent)
        {
            if (this.lblMedium.Dispatcher.CheckAccess())
            {
                this.lblMedium.Content = secondLabelContent;
            }
            else
            {
                this.lblMedium.Dispatcher.BeginInvoke(new ThreeStringValueDelegate(this.SetLabelsContent), new object[] { firstLabelContent, secondLabelContent, thirdLabelContent });
            }
        }

        /// <summary>
        /// Fill stretches the viewbox content to width and height independently, so the gauge can
        /// lose its proportions; this must run on the UI thread.
        /// </summary>
        public void SetAutoSizeToFill()
        {
            this.myViewBox.Stretch = Stretch.Fill;
        }

        /// <summary>
        /// Sets the gauge's margin directly with no dispatcher check, so the caller must be on the
        /// UI thread.
        /// </summary>
        public void SetLayoutMargin(Thickness margin)
        {
            this.myLinearGaugeControl.Margin = margin;
        }

        /// <summary>
        /// Each delegate matches the signature of one public setter, so BeginInvoke can queue that
        /// setter with its boxed arguments; MyMethodInvoker covers the parameterless ones.
        /// </summary>
        protected delegate void GaugeValueDelegate(double value);

        protected delegate void HigherLimitValueDelegate(double maxima, double offset);

        protected delegate void LayoutModeValueDelegate(LinearScaleLayoutMode direction);

        protected delegate void LowerLimitValueDelegate(double minimum, double offset);

        protected delegate void MarkerAnimationDurationDelegate(TimeSpan milliseconds);

        protected delegate void MarkerInitialValueDelegate(double initialValue);

        protected delegate void MyMethodInvoker();

        protected delegate void ProgressBarValueDelegate(double value);

        protected delegate void ThreeStringValueDelegate(string firstLabelContent, string secondLabelContent, string thirdLabelContent);

        protected delegate void TimespanValueDelegate(TimeSpan milliseconds);

        protected delegate void TwoDoubleValueDelegate(double upper, double lower);
    }
}
