/*
 * Builds one report section for a single CPR cycle. The constructor runs the designer setup, then
 * UpdateCycle. UpdateCycle reads flat ArrayLists in which each cycle takes seven slots. It fills
 * labels with compression and ventilation figures and plots both waveforms with shaded range
 * strips. It also lists the cycle's shocks, puts an image annotation on the chart for each one,
 * and can raise CPRCycleShock. The lastDefibTime field carries the previous cycle's final shock
 * time into the interval text.
 */
using System;
using System.Collections;
using System.ComponentModel;
using DevExpress.XtraCharts;
using DevExpress.XtraReports.UI;
using SUI.Resources;
using System.Drawing;
using DevExpress.Utils;

namespace SUI
{

    public class reportCPRSubreport : XtraReport
    {
        #region declarations
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private XRLabel lblVentDurationCycle;
        private XRLabel lblCompCountLabel;
        private XRLabel lblCompCountCycle;
        private XRLabel xrLabel16;
        private XRLabel lblCompDurationCycle;
        private XRLabel xrLabel18;
        private XRLabel lblCompRate;
        private XRLabel xrLabel22;
        private XRLabel lblNoFlow;
        private XRLabel xrLabel36;
        private XRLabel lblVentCountCycle;
        private XRLabel xrLabel38;
        private XRLabel lblDefibValue;
        private XRLabel xrLabel44;
        private XRLabel lblVentRateCycle;
        private XRLabel xrLabel46;
        private XRLabel lblVentDurCycle;
        private XRLabel lblDefibLabel;
        private XRLabel lblCycleDuration;
        private XRLabel lblCycleNumber;
        private XRChart xrChart1;
        /// <summary>
        /// Holds the previous cycle's last shock time. Zero means no earlier shock is known, and
        /// the interval text is then skipped.
        /// </summary>
        private TimeSpan lastDefibTime = new TimeSpan(0, 0, 0);
        #endregion

        #region custom event delegate and event
        /// <summary>
        /// The sender is this report. UpdateCycle passes true for shockDetected and the last
        /// shock's slot-4 time for timeOfDefib.
        /// </summary>
        public delegate void CPRCycleShockHandler(object sender, int cycle, bool shockDetected, TimeSpan timeOfDefib);
        public event CPRCycleShockHandler CPRCycleShock;
        protected virtual void OnCPRCycleShock(int cycle, bool shockDetected, TimeSpan timeOfDefib)
        {
            // The event is null when nothing has subscribed, so invoking it without this check
            // would throw.
            if (CPRCycleShock != null)
            {
                CPRCycleShock(this, cycle, shockDetected, timeOfDefib);
            }
        }
        #endregion

        /// <summary>
        /// InitializeComponent must run first because UpdateCycle writes into the labels, chart and
        /// image list that it creates.
        /// </summary>
        public reportCPRSubreport(int cycle, ArrayList compData, ArrayList ventData, ArrayList finalCompWaveform, ArrayList finalVentWaveform, float[] compGrid, float[] ventGrid, ArrayList shocks)
        {
            InitializeComponent();
            UpdateCycle(cycle, compData, ventData, finalCompWaveform, finalVentWaveform, compGrid, ventGrid, shocks);
        }

        /// <summary>
        /// Does nothing unless cycle is below compData.Count / 7. For example, 21 entries allow
        /// cycles 0 to 2. ventData must hold the same seven-slot block, and shocks needs an entry
        /// at index cycle.
        /// </summary>
        private void UpdateCycle(int cycle, ArrayList compData, ArrayList ventData, ArrayList finalCompWaveform, ArrayList finalVentWaveform, float[] compGrid, float[] ventGrid, ArrayList shocks)
        {
            // If we are dealing with a valid CPR cycle, fill it in

            if (cycle < compData.Count / 7)
            {
                // Update cycle data
                lblCycleNumber.Text = SUI.Resources.GlobalStringResources.CYCLE.ToUpper()+(cycle + 1);
                // Compression slots are: 0 a TimeSpan duration, 1 an int count, 2 a float, 3 an
                // int rate, 4 a TimeSpan no-flow time and 6 the waveform. Unboxing casts need
                // these exact types or they throw. The escaped colon keeps "mm\:ss" a valid
                // TimeSpan format, so 65 seconds prints "01:05".
                lblCycleDuration.Text = ((TimeSpan)compData[cycle * 7 + 0]).ToString("mm\\:ss");
                lblCompCountCycle.Text = ((int)compData[cycle * 7 + 1]).ToString();
                lblCompDurationCycle.Text = Math.Round((float)compData[cycle * 7 + 2], 2).ToString();
                lblCompRate.Text = ((int)compData[cycle * 7 + 3]).ToString();
                lblNoFlow.Text = ((TimeSpan)compData[cycle * 7 + 4]).ToString("mm\\:ss");

                // Populate chart
                Series ventilationSeries = xrChart1.Series[0];
                // Series 0 is ventilation and series 1 is compression, as created in
                // InitializeComponent. Shock annotations anchor to series 0.
                Series compressionSeries = xrChart1.Series[1];
                ventilationSeries.Points.Clear();
                compressionSeries.Points.Clear();

                // Add ventilation and compression strips to show the healthy ranges of ventilation and compression
                XYDiagram diagram = (XYDiagram)xrChart1.Diagram;
                // Each strip spans the first to last value of its grid array, so both arrays need
                // at least one element. On a freshly built chart these become strips 0 and 1,
                // which the next lines colour.
                diagram.AxisY.Strips.Add(new Strip(GlobalStringResources.Ventilation_Upper_Case, (double)ventGrid[0], (double)ventGrid[ventGrid.Length-1]));
                diagram.AxisY.Strips.Add(new Strip(GlobalStringResources.Compression_Capitalized, (double)compGrid[0], (double)compGrid[compGrid.Length-1]));
                diagram.AxisY.Strips[0].Color = Color.FromArgb(143, 197, 71);
                diagram.AxisY.Strips[0].FillStyle.FillMode = FillMode.Solid;
                diagram.AxisY.Strips[1].Color = Color.FromArgb(143, 197, 71);
                diagram.AxisY.Strips[1].FillStyle.FillMode = FillMode.Solid;

                // Slot 6 is an ArrayList of float arrays, and only element 0 of each array is
                // plotted. The X value is the sample index, which the axis label handler reads as
                // tenths of a second.
                SeriesPoint[] points = new SeriesPoint[((ArrayList)ventData[cycle * 7 + 6]).Count];
                for (int timeIndex = 0; timeIndex < ((ArrayList)ventData[cycle * 7 + 6]).Count; timeIndex++)
                {
                    points[timeIndex] = new SeriesPoint(timeIndex, new double[] { ((float[])((ArrayList)ventData[cycle * 7 + 6])[timeIndex])[0] });
                }
                ventilationSeries.Points.AddRange(points);

                points = new SeriesPoint[((ArrayList)compData[cycle * 7 + 6]).Count];
                for (int timeIndex = 0; timeIndex < ((ArrayList)compData[cycle * 7 + 6]).Count; timeIndex++)
                {
                    points[timeIndex] = new SeriesPoint(timeIndex, new double[] { ((float[])((ArrayList)compData[cycle * 7 + 6])[timeIndex])[0] });
                }
                compressionSeries.Points.AddRange(points);

                // Update Ventilation data
                lblVentCountCycle.Text = ((int)ventData[cycle * 7 + 0]).ToString();
                // Ventilation slot 1 is unboxed as a double, while compression slot 2 is unboxed
                // as a float, so the producer must store matching types.
                lblVentDurationCycle.Text = Math.Round((double)ventData[cycle * 7 + 1], 2).ToString();
                lblVentRateCycle.Text = ((int)ventData[cycle * 7 + 2]).ToString();

                // List ventilation durations
                string durations = "";
                ArrayList ventilationDurations = (ArrayList)ventData[cycle * 7 + 4];
                // Slot 4 holds double durations. Each one is written as "value, sec text, |", so
                // the text keeps a trailing separator.
                for (int i = 0; i < ventilationDurations.Count; i++)
                {
                    durations += string.Format("{0} {1} | ", (double)ventilationDurations[i], GlobalStringResources.sec);
                }
                lblVentDurCycle.Text = durations;

                // Update defib values
                ArrayList shockArray = (ArrayList)shocks[cycle];
                // Each shock takes five entries. The last element of the previous cycle's list is
                // its final shock's slot-4 time. If that cycle had no shocks, lastDefibTime keeps
                // its earlier value.
                if (cycle > 0)
                {
                    ArrayList prevShockArray = (ArrayList)shocks[cycle - 1];
                    int numPrevDefibs = prevShockArray.Count / 5;

                    for (int index = 0; index < numPrevDefibs; index++)
                    {
                        if (index == numPrevDefibs - 1)
                        {
                            lastDefibTime = (TimeSpan)prevShockArray[prevShockArray.Count - 1];
                        }
                    }
                }

                if (shockArray.Count > 0)
                {
                    // Update defib values
                    int numDefibs = shockArray.Count / 5;
                    lblDefibLabel.Text = GlobalStringResources.Defibrillation_Capitalized;
                    string defibText = "";
                    for (int index = 0; index < numDefibs; index++)
                    {
                        // The interval appears only before the cycle's first shock, and only when
                        // an earlier shock time is known. A 1:30 gap prints "01:30" with the
                        // minutes text, and 0:45 prints "00:45" with the seconds text.
                        if (index == 0 && cycle > 0 && lastDefibTime != new TimeSpan(0, 0, 0))
                        {
                            // Calculate time interval between last defibrillation from previous cycle and defibrillation in current cycle
                            TimeSpan timeSincePrevDefib = (TimeSpan)shockArray[4 + 5 * index] - lastDefibTime;
                            string units = "";
                            if (timeSincePrevDefib.TotalMinutes >= 1)
                            {
                                units = GlobalStringResources.minutes;
                            }

                            else
                            {
                                units = GlobalStringResources.sec;
                            }
                            defibText += string.Format("{0} {1} {2}| ", GlobalStringResources.Last_shock_time_interval, timeSincePrevDefib.ToString("mm\\:ss"), units);
                        }
                        defibText += string.Format(" {0}{1} @ ", shockArray[1 + 5 * index], GlobalStringResources.Joules);

                        // A true flag selects image 1 and the Synchronized caption. A false flag
                        // selects image 0 and the Unsynchronized caption.
                        if ((bool)shockArray[3 + 5 * index])
                        {
                            defibText += ((TimeSpan)shockArray[4 + 5 * index]).ToString("mm\\:ss") + " |";
                            ImageAnnotation annotation = new ImageAnnotation(GlobalStringResources.Synchronized, imgListDefib.Images[1]);
                            TimeSpan annoTimeSpan = (TimeSpan)shockArray[5 * index];
                            // Converts the offset to a sample index at 10 per second, truncating,
                            // so 12.34 s becomes 123. The ventilation series must have a point at
                            // that index or the lookup throws.
                            int index1 = (int)(annoTimeSpan.TotalSeconds * 10);
                            annotation.AnchorPoint = new SeriesPointAnchorPoint(xrChart1.Series[0].Points[index1]);
                            annotation.ShapePosition = new RelativePosition();
                            RelativePosition shapePosition = annotation.ShapePosition as RelativePosition;
                            // A 25-unit connector at 90 degrees places the bolt image directly
                            // above its anchor point.
                            shapePosition.ConnectorLength = 25;
                            shapePosition.Angle = 90;
                            xrChart1.AnnotationRepository.Add(annotation);
                        }

                        else
                        {
                            defibText += ((TimeSpan)shockArray[4 + 5 * index]).ToString("mm\\:ss") + " |";
                            ImageAnnotation annotation = new ImageAnnotation(GlobalStringResources.Unsynchronized, imgListDefib.Images[0]);
                            int index2 = (int)(((TimeSpan)shockArray[5 * index]).TotalSeconds * 10);
                            annotation.AnchorPoint = new SeriesPointAnchorPoint(xrChart1.Series[0].Points[index2]);
                            annotation.ShapePosition = new RelativePosition();
                            RelativePosition shapePosition = annotation.ShapePosition as RelativePosition;
                            shapePosition.ConnectorLength = 25;
                            shapePosition.Angle = 90;
                            xrChart1.AnnotationRepository.Add(annotation);
                        }

                        // Raised once per cycle, after the final shock, with that shock's slot-4
                        // time.
                        if (index == numDefibs - 1)
                        {
                            OnCPRCycleShock(cycle, true, (TimeSpan)shockArray[4 + 5 * index]);
                        }
                    }
                    lblDefibValue.Text = defibText;
                }
                else
                {
                    // With no shocks only the caption is blanked, and lblDefibValue keeps its
                    // designer text.
                    lblDefibLabel.Text = "";
                }

            }

        }

        /// <summary>
        /// X values are sample indexes at 10 per second, so they are relabelled as m:s. For
        /// example, 125 is 12.5 s and prints as "0:12.5", with the tenths after a point. Whole
        /// seconds print without the extra digit, so 120 prints as "0:12".
        /// </summary>
        private void xrChart1_CustomDrawAxisLabel(object sender, CustomDrawAxisLabelEventArgs e)
        {
            CustomDrawAxisLabelEventArgs customArgs = e;
            AxisBase axisBase = customArgs.Item.Axis;
            // Y axis labels are hidden in InitializeComponent, so only X labels need relabelling.
            if (axisBase is AxisX)
            {
                double index = (double)(object)customArgs.Item.AxisValue;
                TimeSpan timespan = TimeSpan.FromSeconds((index / 10));
                string label = "";
                if (timespan.Milliseconds > 0)
                {
                    label = string.Format("{0}:{1:D0}.{2:D0}", timespan.Minutes, timespan.Seconds, timespan.Milliseconds / 100);
                }
                else
                {
                    label = string.Format("{0}:{1:D0}", timespan.Minutes, timespan.Seconds);
                }
                customArgs.Item.Text = label;
            }
        }
        #region component designer generated code
        /// <summary>
        /// components owns imgListDefib, which was created with the container, so disposing it
        /// releases the bolt images.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the chart with two line series and hooks the axis label handler. Control
        /// positions and texts come from the resource file.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SUI.reportCPRSubreport));
			DevExpress.XtraCharts.XYDiagram xyDiagram1 = new DevExpress.XtraCharts.XYDiagram();
            DevExpress.XtraCharts.Series series1 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.LineSeriesView lineSeriesView3 = new DevExpress.XtraCharts.LineSeriesView();
            DevExpress.XtraCharts.Series series2 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.LineSeriesView lineSeriesView4 = new DevExpress.XtraCharts.LineSeriesView();
            DevExpress.XtraCharts.LineSeriesView lineSeriesView5 = new DevExpress.XtraCharts.LineSeriesView();
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.xrLine1 = new DevExpress.XtraReports.UI.XRLine();
            this.xrChart1 = new DevExpress.XtraReports.UI.XRChart();
            this.lblVentDurationCycle = new DevExpress.XtraReports.UI.XRLabel();
            this.lblCompCountLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.lblCompCountCycle = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel16 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblCompDurationCycle = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel18 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblCompRate = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel22 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblNoFlow = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel36 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblVentCountCycle = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel38 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblDefibValue = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel44 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblVentRateCycle = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel46 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblVentDurCycle = new DevExpress.XtraReports.UI.XRLabel();
            this.lblDefibLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.lblCycleDuration = new DevExpress.XtraReports.UI.XRLabel();
            this.lblCycleNumber = new DevExpress.XtraReports.UI.XRLabel();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.imgListDefib = new DevExpress.Utils.ImageCollection(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.xrChart1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(xyDiagram1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lineSeriesView3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lineSeriesView4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lineSeriesView5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgListDefib)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLine1,
            this.xrChart1,
            this.lblVentDurationCycle,
            this.lblCompCountLabel,
            this.lblCompCountCycle,
            this.xrLabel16,
            this.lblCompDurationCycle,
            this.xrLabel18,
            this.lblCompRate,
            this.xrLabel22,
            this.lblNoFlow,
            this.xrLabel36,
            this.lblVentCountCycle,
            this.xrLabel38,
            this.lblDefibValue,
            this.xrLabel44,
            this.lblVentRateCycle,
            this.xrLabel46,
            this.lblVentDurCycle,
            this.lblDefibLabel,
            this.lblCycleDuration,
            this.lblCycleNumber});
            resources.ApplyResources(this.Detail, "Detail");
            this.Detail.KeepTogether = true;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            // 
            // xrLine1
            // 
            this.xrLine1.LineWidth = 2;
            resources.ApplyResources(this.xrLine1, "xrLine1");
            this.xrLine1.Name = "xrLine1";
            // 
            // xrChart1
            // 
            resources.ApplyResources(this.xrChart1, "xrChart1");
            this.xrChart1.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xyDiagram1.AxisX.Alignment = ((DevExpress.XtraCharts.AxisAlignment)(resources.GetObject("resource.Alignment")));
            xyDiagram1.AxisX.GridLines.Visible = true;
            xyDiagram1.AxisX.Interlaced = true;
            xyDiagram1.AxisX.Label.Font = ((System.Drawing.Font)(resources.GetObject("resource.Font")));
            xyDiagram1.AxisX.ScaleBreakOptions.Style = DevExpress.XtraCharts.ScaleBreakStyle.None;
            xyDiagram1.AxisX.Tickmarks.MinorVisible = false;
            xyDiagram1.AxisX.Tickmarks.Visible = false;
            xyDiagram1.AxisX.VisibleInPanesSerializable = "-1";
            xyDiagram1.AxisY.Label.Visible = false;
            xyDiagram1.AxisY.Tickmarks.MinorVisible = false;
            xyDiagram1.AxisY.Tickmarks.Visible = false;
            xyDiagram1.AxisY.VisibleInPanesSerializable = "-1";
            xyDiagram1.AxisY.WholeRange.AutoSideMargins = false;
            xyDiagram1.AxisY.WholeRange.SideMarginsValue = 1.92;
            xyDiagram1.DefaultPane.EnableAxisXScrolling = DevExpress.Utils.DefaultBoolean.True;
            xyDiagram1.DefaultPane.EnableAxisXZooming = DevExpress.Utils.DefaultBoolean.True;
            xyDiagram1.DefaultPane.EnableAxisYScrolling = DevExpress.Utils.DefaultBoolean.True;
            xyDiagram1.DefaultPane.EnableAxisYZooming = DevExpress.Utils.DefaultBoolean.True;
            this.xrChart1.Diagram = xyDiagram1;
            this.xrChart1.Legend.Visible = false;
            this.xrChart1.Name = "xrChart1";
            series1.LabelsVisibility = DevExpress.Utils.DefaultBoolean.True;
            resources.ApplyResources(series1, "series1");
            lineSeriesView3.MarkerVisibility = DevExpress.Utils.DefaultBoolean.True;
            series1.View = lineSeriesView3;
            series2.LabelsVisibility = DevExpress.Utils.DefaultBoolean.True;
            resources.ApplyResources(series2, "series2");
            lineSeriesView4.MarkerVisibility = DevExpress.Utils.DefaultBoolean.True;
            series2.View = lineSeriesView4;
            this.xrChart1.SeriesSerializable = new DevExpress.XtraCharts.Series[] {
        series1,
        series2};
            this.xrChart1.SeriesTemplate.View = lineSeriesView5;
            this.xrChart1.CustomDrawAxisLabel += new DevExpress.XtraCharts.CustomDrawAxisLabelEventHandler(this.xrChart1_CustomDrawAxisLabel);
            // 
            // lblVentDurationCycle
            // 
            this.lblVentDurationCycle.Borders = DevExpress.XtraPrinting.BorderSide.None;
            resources.ApplyResources(this.lblVentDurationCycle, "lblVentDurationCycle");
            this.lblVentDurationCycle.Name = "lblVentDurationCycle";
            this.lblVentDurationCycle.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblVentDurationCycle.StylePriority.UseBorders = false;
            this.lblVentDurationCycle.StylePriority.UseFont = false;
            this.lblVentDurationCycle.StylePriority.UseTextAlignment = false;
            // 
            // lblCompCountLabel
            // 
            this.lblCompCountLabel.Borders = DevExpress.XtraPrinting.BorderSide.None;
            resources.ApplyResources(this.lblCompCountLabel, "lblCompCountLabel");
            this.lblCompCountLabel.Name = "lblCompCountLabel";
            this.lblCompCountLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblCompCountLabel.StylePriority.UseBorders = false;
            this.lblCompCountLabel.StylePriority.UseFont = false;
            this.lblCompCountLabel.StylePriority.UseForeColor = false;
            this.lblCompCountLabel.StylePriority.UseTextAlignment = false;
            // 
            // lblCompCountCycle
            // 
            this.lblCompCountCycle.Borders = DevExpress.XtraPrinting.BorderSide.None;
            resources.ApplyResources(this.lblCompCountCycle, "lblCompCountCycle");
            this.lblCompCountCycle.Name = "lblCompCountCycle";
            this.lblCompCountCycle.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblCompCountCycle.StylePriority.UseBorders = false;
            this.lblCompCountCycle.StylePriority.UseFont = false;
            this.lblCompCountCycle.StylePriority.UseTextAlignment = false;
            // 
            // xrLabel16
            // 
            this.xrLabel16.Borders = DevExpress.XtraPrinting.BorderSide.None;
            resources.ApplyResources(this.xrLabel16, "xrLabel16");
            this.xrLabel16.Name = "xrLabel16";
            this.xrLabel16.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel16.StylePriority.UseBorders = false;
            this.xrLabel16.StylePriority.UseFont = false;
            this.xrLabel16.StylePriority.UseForeColor = false;
            this.xrLabel16.StylePriority.UseTextAlignment = false;
            // 
            // lblCompDurationCycle
            // 
            this.lblCompDurationCycle.Borders = DevExpress.XtraPrinting.BorderSide.None;
            resources.ApplyResources(this.lblCompDurationCycle, "lblCompDurationCycle");
            this.lblCompDurationCycle.Name = "lblCompDurationCycle";
            this.lblCompDurationCycle.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblCompDurationCycle.StylePriority.UseBorders = false;
            this.lblCompDurationCycle.StylePriority.UseFont = false;
            this.lblCompDurationCycle.StylePriority.UseTextAlignment = false;
            // 
            // xrLabel18
            // 
            this.xrLabel18.Borders = DevExpress.XtraPrinting.BorderSide.None;
            resources.ApplyResources(this.xrLabel18, "xrLabel18");
            this.xrLabel18.Name = "xrLabel18";
            this.xrLabel18.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel18.StylePriority.UseBorders = false;
            this.xrLabel18.StylePriority.UseFont = false;
            this.xrLabel18.StylePriority.UseForeColor = false;
            this.xrLabel18.StylePriority.UseTextAlignment = false;
            // 
            // lblCompRate
            // 
            this.lblCompRate.Borders = DevExpress.XtraPrinting.BorderSide.None;
            resources.ApplyResources(this.lblCompRate, "lblCompRate");
            this.lblCompRate.Name = "lblCompRate";
            this.lblCompRate.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblCompRate.StylePriority.UseBorders = false;
            this.lblCompRate.StylePriority.UseFont = false;
            this.lblCompRate.StylePriority.UseTextAlignment = false;
            // 
            // xrLabel22
            // 
            this.xrLabel22.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom)));
            resources.ApplyResources(this.xrLabel22, "xrLabel22");
            this.xrLabel22.Name = "xrLabel22";
            this.xrLabel22.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel22.StylePriority.UseBorders = false;
            this.xrLabel22.StylePriority.UseFont = false;
            this.xrLabel22.StylePriority.UseForeColor = false;
            this.xrLabel22.StylePriority.UseTextAlignment = false;
            // 
            // lblNoFlow
            // 
            this.lblNoFlow.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom)));
            resources.ApplyResources(this.lblNoFlow, "lblNoFlow");
            this.lblNoFlow.Name = "lblNoFlow";
            this.lblNoFlow.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblNoFlow.StylePriority.UseBorders = false;
            this.lblNoFlow.StylePriority.UseFont = false;
            this.lblNoFlow.StylePriority.UseTextAlignment = false;
            // 
            // xrLabel36
            // 
            this.xrLabel36.Borders = DevExpress.XtraPrinting.BorderSide.None;
            resources.ApplyResources(this.xrLabel36, "xrLabel36");
            this.xrLabel36.Name = "xrLabel36";
            this.xrLabel36.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel36.StylePriority.UseBorders = false;
            this.xrLabel36.StylePriority.UseFont = false;
            this.xrLabel36.StylePriority.UseForeColor = false;
            this.xrLabel36.StylePriority.UseTextAlignment = false;
            // 
            // lblVentCountCycle
            // 
            this.lblVentCountCycle.Borders = DevExpress.XtraPrinting.BorderSide.None;
            resources.ApplyResources(this.lblVentCountCycle, "lblVentCountCycle");
            this.lblVentCountCycle.Name = "lblVentCountCycle";
            this.lblVentCountCycle.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblVentCountCycle.StylePriority.UseBorders = false;
            this.lblVentCountCycle.StylePriority.UseFont = false;
            this.lblVentCountCycle.StylePriority.UseTextAlignment = false;
            // 
            // xrLabel38
            // 
            this.xrLabel38.Borders = DevExpress.XtraPrinting.BorderSide.None;
            resources.ApplyResources(this.xrLabel38, "xrLabel38");
            this.xrLabel38.Name = "xrLabel38";
            this.xrLabel38.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel38.StylePriority.UseBorders = false;
            this.xrLabel38.StylePriority.UseFont = false;
            this.xrLabel38.StylePriority.UseForeColor = false;
            this.xrLabel38.StylePriority.UseTextAlignment = false;
            // 
            // lblDefibValue
            // 
            this.lblDefibValue.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom)));
            resources.ApplyResources(this.lblDefibValue, "lblDefibValue");
            this.lblDefibValue.Name = "lblDefibValue";
            this.lblDefibValue.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblDefibValue.StylePriority.UseBorders = false;
            this.lblDefibValue.StylePriority.UseFont = false;
            this.lblDefibValue.StylePriority.UseForeColor = false;
            this.lblDefibValue.StylePriority.UseTextAlignment = false;
            // 
            // xrLabel44
            // 
            this.xrLabel44.Borders = DevExpress.XtraPrinting.BorderSide.None;
            resources.ApplyResources(this.xrLabel44, "xrLabel44");
            this.xrLabel44.Name = "xrLabel44";
            this.xrLabel44.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel44.StylePriority.UseBorders = false;
            this.xrLabel44.StylePriority.UseFont = false;
            this.xrLabel44.StylePriority.UseForeColor = false;
            this.xrLabel44.StylePriority.UseTextAlignment = false;
            // 
            // lblVentRateCycle
            // 
            this.lblVentRateCycle.Borders = DevExpress.XtraPrinting.BorderSide.None;
            resources.ApplyResources(this.lblVentRateCycle, "lblVentRateCycle");
            this.lblVentRateCycle.Name = "lblVentRateCycle";
            this.lblVentRateCycle.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblVentRateCycle.StylePriority.UseBorders = false;
            this.lblVentRateCycle.StylePriority.UseFont = false;
            this.lblVentRateCycle.StylePriority.UseTextAlignment = false;
            // 
            // xrLabel46
            // 
            this.xrLabel46.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom)));
            resources.ApplyResources(this.xrLabel46, "xrLabel46");
            this.xrLabel46.Name = "xrLabel46";
            this.xrLabel46.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel46.StylePriority.UseBorders = false;
            this.xrLabel46.StylePriority.UseFont = false;
            this.xrLabel46.StylePriority.UseForeColor = false;
            this.xrLabel46.StylePriority.UseTextAlignment = false;
            // 
            // lblVentDurCycle
            // 
            this.lblVentDurCycle.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom)));
            resources.ApplyResources(this.lblVentDurCycle, "lblVentDurCycle");
            this.lblVentDurCycle.Name = "lblVentDurCycle";
            this.lblVentDurCycle.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblVentDurCycle.StylePriority.UseBorders = false;
            this.lblVentDurCycle.StylePriority.UseFont = false;
            this.lblVentDurCycle.StylePriority.UseTextAlignment = false;
            // 
            // lblDefibLabel
            // 
            this.lblDefibLabel.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom)));
            resources.ApplyResources(this.lblDefibLabel, "lblDefibLabel");
            this.lblDefibLabel.Name = "lblDefibLabel";
            this.lblDefibLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblDefibLabel.StylePriority.UseBorders = false;
            this.lblDefibLabel.StylePriority.UseFont = false;
            this.lblDefibLabel.StylePriority.UseForeColor = false;
            this.lblDefibLabel.StylePriority.UseTextAlignment = false;
            // 
            // lblCycleDuration
            // 
            this.lblCycleDuration.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom)));
            resources.ApplyResources(this.lblCycleDuration, "lblCycleDuration");
            this.lblCycleDuration.Name = "lblCycleDuration";
            this.lblCycleDuration.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblCycleDuration.StylePriority.UseBorders = false;
            this.lblCycleDuration.StylePriority.UseFont = false;
            this.lblCycleDuration.StylePriority.UseTextAlignment = false;
            // 
            // lblCycleNumber
            // 
            this.lblCycleNumber.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom)));
            resources.ApplyResources(this.lblCycleNumber, "lblCycleNumber");
            this.lblCycleNumber.Name = "lblCycleNumber";
            this.lblCycleNumber.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblCycleNumber.StylePriority.UseBorders = false;
            this.lblCycleNumber.StylePriority.UseFont = false;
            this.lblCycleNumber.StylePriority.UseTextAlignment = false;
            // 
            // TopMargin
            // 
            resources.ApplyResources(this.TopMargin, "TopMargin");
            this.TopMargin.Name = "TopMargin";
            this.TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            // 
            // BottomMargin
            // 
            resources.ApplyResources(this.BottomMargin, "BottomMargin");
            this.BottomMargin.Name = "BottomMargin";
            this.BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            // 
            // imgListDefib
            // 
            this.imgListDefib.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imgListDefib.ImageStream")));
            this.imgListDefib.Images.SetKeyName(0, "UBolt2.png");
            this.imgListDefib.Images.SetKeyName(1, "SBolt1.png");
            // 
            // reportCPRSubreport
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin});
            resources.ApplyResources(this, "$this");
            this.Version = "14.1";
			((System.ComponentModel.ISupportInitialize)(xyDiagram1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lineSeriesView3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lineSeriesView4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lineSeriesView5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrChart1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgListDefib)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
        #endregion
        private XRLine xrLine1;
        /// <summary>
        /// Index 0 holds the unsynchronized bolt and index 1 the synchronized bolt. UpdateCycle
        /// picks between them by these indexes.
        /// </summary>
        private DevExpress.Utils.ImageCollection imgListDefib;
    }
}
