/*
 * Resets the CPR evaluation screen's value and caption labels, builds the ventilation and
 * compression tolerance grids, and configures the four bar gauges (compression rate, compression
 * depth, ventilation volume, and ventilation rate or duration) from cprOptions. SetToleranceGrid
 * stores ventTolerance and compTolerance, and UpdateBarTolerances later reads them for the good
 * ranges of the depth and volume bars, so the grid must be rebuilt first for the bars to reflect
 * the current options. The cprSession flag is read by both UpdateLabels and UpdateBarTolerances to
 * show ventilation duration instead of ventilation rate. Methods that touch controls re-post
 * themselves through BeginInvoke when called off the UI thread. The rest of the code raises the
 * control's events through protected On… helpers and exposes mostly write-only properties that
 * feed session state.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Design;
using System.Drawing.Design;
using System.Windows.Forms;
using System.Threading;
using System.Timers;
using System.Drawing;
using System.Media;
using System.Reflection;
using Microsoft.DirectX.DirectSound;
using System.Windows.Media;
using System.Windows;
using System.Windows.Threading;


using Evreno;

using DevExpress.XtraLayout;
using DevExpress.Utils;
using DevExpress.Xpf.Gauges;

using TraceControlsLib;

namespace SUI
{
    public partial class ucCPREvalV3 : UserControl
    {
        /// <summary>
        /// Puts every label back to its start-of-session look: placeholder text ("---", "0",
        /// "00:00"), font size, background and a shared dark grey font colour. It runs again each
        /// time it is called, so it also clears values left from an earlier session.
        /// </summary>
        private void UpdateLabels()
        {
            // Label setters must run on the UI thread, so a call from another thread queues a
            // fresh call on the control's thread and returns at once. The labels are therefore not
            // yet reset when a background caller gets control back.
            if (this.InvokeRequired)
            {
                this.BeginInvoke((MethodInvoker)delegate
                {
                    UpdateLabels();
                });
                return;
            }

            // A single brush (RGB 40, 40, 40) is built on each call and shared by every label
            // below, so all text uses one colour.
            SolidColorBrush fontColor = new SolidColorBrush(System.Windows.Media.Color.FromRgb(40, 40, 40));

            // The large live values use size 60 on numbersBackColor; rate, depth and volume start
            // as "---" until a first reading arrives, and the counters start at "0".
            lblNoFlowTime.SetFontSize = 60;
            lblNoFlowTime.SetLabelContent("00:00");
            lblNoFlowTime.SetBackgroundColor = numbersBackColor;
            lblNoFlowTime.SetFontColor = fontColor;

            lblCompRate.SetFontSize = 60;
            lblCompRate.SetLabelContent("---");
            lblCompRate.SetBackgroundColor = numbersBackColor;
            lblCompRate.SetFontColor = fontColor;
            
            lblCompDepthPercentage.SetFontSize = 60;
            lblCompDepthPercentage.SetLabelContent("---");
            lblCompDepthPercentage.SetBackgroundColor = numbersBackColor;
            lblCompDepthPercentage.SetFontColor = fontColor;
            
            lblVentVolPercentage.SetFontSize = 60;
            lblVentVolPercentage.SetLabelContent("---");
            lblVentVolPercentage.SetBackgroundColor = numbersBackColor;
            lblVentVolPercentage.SetFontColor = fontColor;

            lblVentRate.SetFontSize = 60;
            lblVentRate.SetLabelContent("---");
            lblVentRate.SetBackgroundColor = numbersBackColor;
            lblVentRate.SetFontColor = fontColor;
           
            lblCompCount.SetFontSize = 60;
            lblCompCount.SetLabelContent("0");
            lblCompCount.SetBackgroundColor = numbersBackColor;
            lblCompCount.SetFontColor = fontColor;
            lblCompCount.SetAlignment(2);

            lblVentCount.SetFontSize = 60;
            lblVentCount.SetLabelContent("0");
            lblVentCount.SetBackgroundColor = numbersBackColor;
            lblVentCount.SetFontColor = fontColor;
            lblVentCount.SetAlignment(1);

            // lblDots is the separator between the compression and ventilation counts, styled like
            // the counts so the pair reads as one "comp : vent" figure.
            lblDots.SetFontSize = 60;
            lblDots.SetLabelContent(":");
            lblDots.SetBackgroundColor = numbersBackColor;
            lblDots.SetFontColor = fontColor;

            // Cycle count and CPR time use size 45 on titlesBackColor, so they sit with the
            // captions rather than the live numbers.
            lblCPRCycleValue.SetFontSize = 45;
            lblCPRCycleValue.SetLabelContent("0");
            lblCPRCycleValue.SetBackgroundColor = titlesBackColor;
            lblCPRCycleValue.SetFontColor = fontColor;
            lblCPRCycleValue.AddPadding(new Thickness(15));

            lblCPRTimeValue.SetFontSize = 45;
            lblCPRTimeValue.SetLabelContent("00:00");
            lblCPRTimeValue.SetBackgroundColor = titlesBackColor;
            lblCPRTimeValue.SetFontColor = fontColor;

            // Captions use size 12 and take their text from GlobalStringResources, so the screen
            // follows the resource culture.
            lblCompRateLabel.SetFontSize = 12;
            lblCompRateLabel.SetLabelContent(SUI.Resources.GlobalStringResources.COMPRESSION_RATE);
            lblCompRateLabel.SetBackgroundColor = titlesBackColor; 
            lblCompRateLabel.AddPadding(new Thickness(5));
            lblCompRateLabel.SetFontColor = fontColor;

            lblCompDepth.SetFontSize = 12;
            lblCompDepth.SetLabelContent(SUI.Resources.GlobalStringResources.COMPRESSION_AND_RELEASE);
            lblCompDepth.SetBackgroundColor = titlesBackColor; 
            lblCompDepth.AddPadding(new Thickness(4));
            lblCompDepth.SetFontColor = fontColor;
            
            lblCompRatio.SetFontSize = 12;
            lblCompRatio.SetLabelContent(SUI.Resources.GlobalStringResources.COMPRESSION_VENTILATION_RATIO);
            lblCompRatio.SetBackgroundColor = titlesBackColor;
            lblCompRatio.AddPadding(new Thickness(4));
            lblCompRatio.SetFontColor = fontColor;
            
            lblVentVol.SetFontSize = 12;
            lblVentVol.SetLabelContent(SUI.Resources.GlobalStringResources.VENTILATION_VOLUME);
            lblVentVol.SetBackgroundColor = titlesBackColor;  
            lblVentVol.AddPadding(new Thickness(5));
            lblVentVol.SetFontColor = fontColor;

            lblVentRateLabel.SetFontSize = 12;
            // In a CPR session the ventilation caption shows duration, matching the duration scale
            // UpdateBarTolerances sets on ucCPRBarVentRate; otherwise it shows rate.
            if (cprSession)
                lblVentRateLabel.SetLabelContent(SUI.Resources.GlobalStringResources.VENTILATION_DURATION1);
            else
                lblVentRateLabel.SetLabelContent(SUI.Resources.GlobalStringResources.VENTILATION_RATE);
            lblVentRateLabel.SetBackgroundColor = titlesBackColor;
            lblVentRateLabel.AddPadding(new Thickness(5));
            lblVentRateLabel.SetFontColor = fontColor;
            
            lblCPRRatioLabel.SetFontSize = 12;
            lblCPRRatioLabel.SetLabelContent(SUI.Resources.GlobalStringResources.COMP_VENT_CYCLES);
            lblCPRRatioLabel.SetBackgroundColor = titlesBackColor;
            lblCPRRatioLabel.SetFontColor = fontColor;
            
            lblSessionTimeLabel.SetFontSize = 12;
            lblSessionTimeLabel.SetLabelContent(SUI.Resources.GlobalStringResources.CPR_TIME);
            lblSessionTimeLabel.SetBackgroundColor = titlesBackColor;
            lblSessionTimeLabel.AddIndividualPadding(0, 25, 20, 25);
            lblSessionTimeLabel.SetFontColor = fontColor;

            lblNoFlowLabel.SetFontSize = 12;
            lblNoFlowLabel.SetLabelContent(SUI.Resources.GlobalStringResources.INTERRUPTION_TIME_NO_FLOW);
            lblNoFlowLabel.SetBackgroundColor = titlesBackColor;
            lblNoFlowLabel.AddPadding(new System.Windows.Thickness(4));
            lblNoFlowLabel.SetFontColor = fontColor;

            // The three no-flow tick labels carry fixed texts ":00", ":04" and ":08" and have
            // auto-size removed so their width stays fixed.
            lblNoFlowTimer1.SetFontSize = 12;
            lblNoFlowTimer1.SetLabelContent(":00");
            lblNoFlowTimer1.SetBackgroundColor = numbersBackColor;
            lblNoFlowTimer1.SetFontColor = fontColor;
            lblNoFlowTimer1.RemoveAutoSize();

            lblNoFlowTimer2.SetFontSize = 12;
            lblNoFlowTimer2.SetLabelContent(":04");
            lblNoFlowTimer2.SetBackgroundColor = numbersBackColor;
            lblNoFlowTimer2.SetFontColor = fontColor;
            lblNoFlowTimer2.RemoveAutoSize();
            lblNoFlowTimer2.SetFontSize = 12;

            lblNoFlowTimer3.SetLabelContent(":08");
            lblNoFlowTimer3.SetBackgroundColor = numbersBackColor;
            lblNoFlowTimer3.SetFontColor = fontColor;
            lblNoFlowTimer3.RemoveAutoSize();

            // lblTime0 to lblTime6 all start at ":00" with size 11.
            lblTime0.SetFontSize = 11;
            lblTime0.SetLabelContent(":00");
            lblTime0.SetBackgroundColor = numbersBackColor;
            lblTime0.SetFontColor = fontColor;

            lblTime1.SetFontSize = 11;
            lblTime1.SetLabelContent(":00");
            lblTime1.SetBackgroundColor = numbersBackColor;
            lblTime1.SetFontColor = fontColor;

            lblTime2.SetFontSize = 11;
            lblTime2.SetLabelContent(":00");
            lblTime2.SetBackgroundColor = numbersBackColor;
            lblTime2.SetFontColor = fontColor;

            lblTime3.SetFontSize = 11;
            lblTime3.SetLabelContent(":00");
            lblTime3.SetBackgroundColor = numbersBackColor;
            lblTime3.SetFontColor = fontColor;

            lblTime4.SetFontSize = 11;
            lblTime4.SetLabelContent(":00");
            lblTime4.SetBackgroundColor = numbersBackColor;
            lblTime4.SetFontColor = fontColor;

            lblTime5.SetFontSize = 11;
            lblTime5.SetLabelContent(":00");
            lblTime5.SetBackgroundColor = numbersBackColor;
            lblTime5.SetFontColor = fontColor;

            lblTime6.SetFontSize = 11;
            lblTime6.SetLabelContent(":00");
            lblTime6.SetBackgroundColor = numbersBackColor;
            lblTime6.SetFontColor = fontColor;

        }

        /// <summary>
        /// Builds the ventilation and compression tolerance grids from the CPR options.
        /// </summary>
        private void SetToleranceGrid()
        {
            int i = 0;
            
            // Both tolerances are taken as whole numbers from the options and kept in fields,
            // because UpdateBarTolerances reuses them for the good ranges of the depth and volume
            // bars.
            ventTolerance = Convert.ToInt32(this.cprOptions.VentilationPipTol);
            compTolerance = Convert.ToInt32(this.cprOptions.CompressionDepthTol);

            // One slot per step of tolerance plus one for the centre value, which is 50 for
            // ventilation and -50 for compression.
            myGridVent = new float[ventTolerance + 1];
            myGridComp = new float[compTolerance + 1];

            myGridVent[myGridVent.Length - 1] = 50f;
            myGridComp[myGridComp.Length - 1] = -50f;
            // Fills two half-tolerance runs around 50. With ventTolerance 10 the half is 5: slots
            // 0–4 get 45..49, slots 5–9 get 55..51, and slot 10 holds 50, so after sorting the
            // grid is 45..55.
            for (i = 0; i < ventTolerance / 2; i++)
            {
                myGridVent[i] = 50 - ventTolerance / 2 + i;
                myGridVent[i + ventTolerance / 2] = 50 + ventTolerance / 2 - i;
            }
            // Mirror of the ventilation fill around -50. With compTolerance 10: slots 0–4 get
            // -45..-49, slots 5–9 get -55..-51, slot 10 holds -50, giving -55..-45 once sorted.
            for (i = 0; i < compTolerance / 2; i++)
            {
                myGridComp[i] = -50 + compTolerance / 2 - i;
                myGridComp[i + compTolerance / 2] = -50 - compTolerance / 2 + i;
            }
            // Sorting puts the values in ascending order so the first and last slots are the grid
            // ends whatever order the fill used.
            Array.Sort<float>(myGridVent);
            Array.Sort<float>(myGridComp);

            // With an odd tolerance the integer half leaves one slot unfilled at 0. For
            // ventTolerance 5 the sorted grid is 0,48,49,50,51,52, and the 0 is replaced by its
            // neighbour 48. For compression the stray 0 sorts to the top, so the last slot copies
            // the one before it. With tolerance 1 the grid becomes two equal centre values.
            if (myGridVent[0] == 0f)
                myGridVent[0] = myGridVent[1];
            if (myGridVent[myGridVent.Length - 1] == 0f)
                myGridVent[myGridVent.Length - 1] = myGridVent[myGridVent.Length - 2];
            if (myGridComp[0] == 0f)
                myGridComp[0] = myGridComp[1];
            if (myGridComp[myGridComp.Length - 1] == 0f)
                myGridComp[myGridComp.Length - 1] = myGridComp[myGridComp.Length - 2];

            // Raised only after both arrays are complete, so any code that reads plsSetGrid sees
            // finished grids.
            plsSetGrid = true;
        }

        /// <summary>
        /// This method will update the square bars on the screen with the tolerances and lables set by the CPRoptions.
        /// In a CPR session the ventilation bar shows the ventilation duration, else it shows the rate.
        /// </summary>
        public void UpdateBarTolerances()
        {
            // Same UI-thread hand-off as UpdateLabels; the gauges change only after the queued
            // call runs.
            if (this.InvokeRequired)
            {
                this.BeginInvoke((MethodInvoker)delegate 
                {
                    UpdateBarTolerances(); 
                });
                return;
            }

            // The compression rate bar gets the options' low and high tolerance rates, each passed
            // with 20. Its marker starts at low minus 20, for example 80 when the low tolerance is
            // 100, so the marker begins below the good range.
            ucCPRBarCompRate.SetLowerLimit(cprOptions.lowTolCompressionRate, 20);
            ucCPRBarCompRate.SetHigherLimit(cprOptions.highTolCompressionRate, 20);
            ucCPRBarCompRate.SetBarDirection(LinearScaleLayoutMode.LeftToRight);
            ucCPRBarCompRate.SetMarkerInitialPosition(cprOptions.lowTolCompressionRate - 20);
            ucCPRBarCompRate.SetLabelsContent(cprOptions.lowTolCompressionRate.ToString(), 
                                              cprOptions.CompressionMaxRate.ToString(), 
                                              cprOptions.highTolCompressionRate.ToString());
            ucCPRBarCompRate.SetGoodRangeLimits(cprOptions.highTolCompressionRate, 
                                                cprOptions.lowTolCompressionRate);
            ucCPRBarCompRate.ShowGoodRange();

            // The depth bar is a fixed 0–100 scale drawn right to left. The marker and progress
            // animations are set to 1 ms so the bar follows each reading almost at once.
            ucCPRBarCompDepth.SetLowerLimit(0, 0);
            ucCPRBarCompDepth.SetHigherLimit(100, 0);
            ucCPRBarCompDepth.SetBarDirection(LinearScaleLayoutMode.RightToLeft);
            ucCPRBarCompDepth.SetMarkerInitialPosition(0);
            ucCPRBarCompDepth.SetMarkerAnimationDuration(new TimeSpan(0, 0, 0, 0, 1));
            // Uses floating-point halves, so compTolerance 5 gives a good range of 47.5 to 52.5,
            // while the integer grid from SetToleranceGrid spans only 48 to 52.
            ucCPRBarCompDepth.SetGoodRangeLimits(50 + compTolerance / 2.0, 50 - compTolerance / 2.0);
            ucCPRBarCompDepth.ShowProgressBar();
            ucCPRBarCompDepth.SetProgressBarAnimationDuration(new TimeSpan(0, 0, 0, 0, 1));
            ucCPRBarCompDepth.ShowGoodRange();
            ucCPRBarCompDepth.SetAbsRangeLimits(1, 0);
            ucCPRBarCompDepth.ShowAbsRange();
            string labelToLoad;
            // Numeric depth labels are shown only when CompressionInInches is set; otherwise the
            // bar shows LOW, OK and HIGH.
            if (CompressionInInches)
            {
                labelToLoad = SUI.Resources.GlobalStringResources.cm;
                if (Globals.UnitsSI)
                {
                    // The option depths are scaled as tenths of an inch: a value of 20 becomes 20
                    // × 0.254 = 5.08, shown as 5.1 with the cm label in SI units, or 20 / 10 = 2.0
                    // with the inch label otherwise. The labels are passed high, max, low, the
                    // reverse of the left-to-right bars.
                    ucCPRBarCompDepth.SetLabelsContent((cprOptions.highTolCompressionDepth * 0.254f).ToString("#, #0.0") + " " + labelToLoad,
                                                       (cprOptions.CompressionMaxPeak * 0.254f).ToString("#, #0.0") + " " + labelToLoad,
                                                       (cprOptions.lowTolCompressionDepth * 0.254f).ToString("#, #0.0") + " " + labelToLoad);
                }
                else
                {
                    labelToLoad = SUI.Resources.GlobalStringResources.inch;
                    ucCPRBarCompDepth.SetLabelsContent((cprOptions.highTolCompressionDepth / 10.0).ToString("#, #0.0") + " " + labelToLoad,
                                                       (cprOptions.CompressionMaxPeak / 10.0).ToString("#, #0.0") + " " + labelToLoad,
                                                       (cprOptions.lowTolCompressionDepth / 10.0).ToString("#, #0.0") + " " + labelToLoad);
                }
            }
            else
            {
                ucCPRBarCompDepth.SetLabelsContent(SUI.Resources.GlobalStringResources.LOW, 
                                                          SUI.Resources.GlobalStringResources.OK, 
                                                          SUI.Resources.GlobalStringResources.HIGH);
            }

            // The ventilation volume bar uses the same 0–100 scale, but left to right, with fixed
            // LOW, OK and HIGH labels. Its good range is 50 ± ventTolerance / 2.0, centred on the
            // same 50 as the ventilation grid.
            ucCPRBarVentVol.SetLowerLimit(0, 0);
            ucCPRBarVentVol.SetHigherLimit(100, 0);
            ucCPRBarVentVol.SetBarDirection(LinearScaleLayoutMode.LeftToRight);
            ucCPRBarVentVol.SetMarkerInitialPosition(0);
            ucCPRBarVentVol.SetLabelsContent(SUI.Resources.GlobalStringResources.LOW,
                                                         SUI.Resources.GlobalStringResources.OK,
                                                         SUI.Resources.GlobalStringResources.HIGH);
            ucCPRBarVentVol.SetGoodRangeLimits(50 + ventTolerance / 2.0, 50 - ventTolerance / 2.0);
            ucCPRBarVentVol.SetMarkerAnimationDuration(new TimeSpan(0, 0, 0, 0, 1));
            ucCPRBarVentVol.ShowProgressBar();
            ucCPRBarVentVol.SetProgressBarAnimationDuration(new TimeSpan(0, 0, 0, 0, 1));
            ucCPRBarVentVol.ShowGoodRange();
            ucCPRBarVentVol.SetAbsRangeLimits(1, 0);
            ucCPRBarVentVol.ShowProgressBar();
            ucCPRBarVentVol.ShowAbsRange();

            // In a CPR session this bar shows ventilation duration instead of ventilation rate.
            if (cprSession)
            {
                string secOrMin = "";
                // Durations are divided by 60 and rounded to one decimal for the limits and
                // labels. For example, a low tolerance of 30 becomes 0.5, and a maximum of 90
                // becomes 1.5.
                double lowVentLim = Math.Round((cprOptions.lowTolVentilationDuration/60.0),1);
                double maxVentLim = Math.Round((cprOptions.VentilationMaxDuration/60.0),1);
                double highVentLim = Math.Round((cprOptions.highTolVentilationDuration / 60.0), 1);

                // The unit text depends only on whether VentilationMaxDuration reaches 60.
                if (cprOptions.VentilationMaxDuration >= 60)
                {
                    secOrMin = SUI.Resources.GlobalStringResources.minutes;
                }
                else
                {
                    secOrMin = SUI.Resources.GlobalStringResources.sec;
                }
                ucCPRBarVentRate.SetLowerLimit(lowVentLim, 1);
                ucCPRBarVentRate.SetHigherLimit(highVentLim, 1);
                ucCPRBarVentRate.SetBarDirection(LinearScaleLayoutMode.LeftToRight);
                ucCPRBarVentRate.SetMarkerInitialPosition(0);
                ucCPRBarVentRate.SetLabelsContent(lowVentLim.ToString(),
                                                 string.Format("{0} {1}", maxVentLim, secOrMin),
                                                 highVentLim.ToString());
                // The good range is set from the unrounded quotients, so its edges can differ
                // slightly from the rounded limits and labels above.
                ucCPRBarVentRate.SetGoodRangeLimits(cprOptions.highTolVentilationDuration / 60.0, cprOptions.lowTolVentilationDuration / 60.0);
                ucCPRBarVentRate.ShowGoodRange();
            }
            else
            {
                // Outside a session the bar uses the options' ventilation rates with a margin of
                // 2, and the marker starts at the low tolerance minus 2.
                ucCPRBarVentRate.SetLowerLimit(cprOptions.lowTolVentilationRate, 2);
                ucCPRBarVentRate.SetHigherLimit(cprOptions.highTolVentilationRate, 2);
                ucCPRBarVentRate.SetBarDirection(LinearScaleLayoutMode.LeftToRight);
                ucCPRBarVentRate.SetMarkerInitialPosition(cprOptions.lowTolVentilationRate - 2);
                ucCPRBarVentRate.SetLabelsContent(cprOptions.lowTolVentilationRate.ToString(),
                                                 cprOptions.VentilationMaxRate.ToString(),
                                                 cprOptions.highTolVentilationRate.ToString());
                ucCPRBarVentRate.SetGoodRangeLimits(cprOptions.highTolVentilationRate, 
                                                    cprOptions.lowTolVentilationRate);
                ucCPRBarVentRate.ShowGoodRange();
            }
        }

        /// <summary>
        /// Raised through OnCPRSessionStarted; subscribers always receive this control as the
        /// argument.
        /// </summary>
        public event CPRSessionHandler CPRSessionStarted;
        /// <summary>
        /// raises the CPRSessionStarted event to indicate that the session started.
        /// </summary>
        /// <param name="sender"></param>
        protected virtual void OnCPRSessionStarted(object sender)
        {
            // Each On… helper checks for subscribers before invoking, because raising an event
            // with no handlers would throw.
            if (CPRSessionStarted != null)
            {
                // The sender parameter is ignored and this control is passed instead.
                CPRSessionStarted(this);
            }
        }

        public event CPRLayoutHandler CPRLayout;
        /// <summary>
        /// fires off the event for the right screen setup.
        /// </summary>
        /// <param name="action"></param>
        protected virtual void OnCPRLayoutChanged(bool action)
        {
            // The bool is passed to subscribers unchanged.
            if (CPRLayout != null)
                CPRLayout(this, action);
        }

        public event CPRCycleFinishedHandler CPRCycleFinished;
        /// <summary>
        /// Passes the cycle number and CPRAction straight to subscribers, with no sender.
        /// </summary>
        protected virtual void OnCPRCycleFinished(int cycle , CPRAction action)
        {
            if (CPRCycleFinished != null)
                CPRCycleFinished(cycle, action);
        }

        /// <summary>
        /// fires off the cprprovider delegate when an action is completed so that it can be caputed by the entity which is subscribed to it.
        /// </summary>
        public event ChangedCPRProvider CPRProvider;
        /// <summary>
        /// The sender parameter is ignored; subscribers get this control and the provider-change
        /// arguments.
        /// </summary>
        protected virtual void OnCPRProvider(object sender, cProviderChangedEventArgs e)
        {
            if (CPRProvider != null)
                CPRProvider(this, e);
        }

        public event CPROptionsHandler CPROptions;
        /// <summary>
        /// Forwards the given EventArgs to CPROptions subscribers, with this control as sender.
        /// </summary>
        protected virtual void OnCPROptions(EventArgs e)
        {
            if (CPROptions != null)
                CPROptions(this, e);
        }

        public event CPRChangedEventHandler CPRChanged;
        /// <summary>
        /// performs a dalegate that is subscribed to the CPRChanged event
        /// </summary>
        /// <param name="e"></param>
        protected virtual void OnCPRChanged(cCPRChangedEventArgs e)
        {
            // Forwards the change arguments unchanged, with this control as sender.
            if (CPRChanged != null)
                CPRChanged(this, e);
        }

        /// <summary>
        /// indicates when the manual ventilation rate should be updated
        /// </summary>
        public event RateChangedEventHandler RateChanged;
        /// <summary>
        /// performes the method that is subscribed to the RateChanged event
        /// </summary>
        /// <param name="e"></param>
        protected virtual void OnRateChanged(EventArgs e)
        {
            // The EventArgs are forwarded with this control as sender.
            if (RateChanged != null)
                RateChanged(this, e);
        }

        
        /// <summary>
        /// provides the information for the correct compression provided
        /// </summary>
        public event GoodCompressionPerformedEventHanlder CompressionDelegate;
        /// <summary>
        /// performs the method that is subscribed to the CompressionDelegate event
        /// </summary>
        /// <param name="e"></param>
        protected virtual void OnCompressionPerformed(EventArgs e)
        {
            // The EventArgs parameter is not passed on; the delegate takes no arguments.
            if (CompressionDelegate != null)
                CompressionDelegate();
        }

        /// <summary>
        /// provides the information for the correct ventilation provided
        /// </summary>
        public event GoodVentilationPerformedEventHanlder VentilationDelegate;
        /// <summary>
        /// performs the method that is subscribed to the VentilationDelegate event
        /// </summary>
        /// <param name="e"></param>
        protected virtual void OnVentilationPerformed(EventArgs e)
        {
            // As with compressions, the EventArgs parameter is dropped and the delegate is called
            // with no arguments.
            if (VentilationDelegate != null)
                VentilationDelegate();
        }

        /// <summary>
        /// send the value of the session time elapsed in seconds
        /// </summary>
        public event SessionTimeEventHanlder SessionTime;
        /// <summary>
        /// performs the method that is subscribed to the SessionTime event
        /// </summary>
        /// <param name="e"></param>
        protected virtual void OnSessionTime(TimeSpan e)
        {
            // Passes the elapsed session time as a TimeSpan, with no sender.
            if (SessionTime != null)
                SessionTime(e);
        }

        #region public

        /// <summary>
        /// Removes or adds the control from the main user control
        /// </summary>
        /// <param name="removeControl"></param>
        public void AddRemoveOpenGlControl(bool removeControl)
        {
            // Passing true hides the OpenGL trace control before removing it from the main layout,
            // and passing false adds it back before showing it.
            if (removeControl)
            {
                // The two branches run their steps in opposite order, so the control is never
                // visible while it is out of layoutControlMain.
                tracesCPR.Hide();
                layoutControlMain.Controls.Remove(tracesCPR);
            }
            else
            {
                layoutControlMain.Controls.Add(tracesCPR);
                tracesCPR.Show();
            }
        }
        /// <summary>
        /// Timer that controls how its allow after a too deep warning to trigger another too deep warning
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void sndTimer_Elapsed(object sender, ElapsedEventArgs e)
        {
            // Clearing the flag lets the next too-deep compression raise a warning again.
            tooDeepWarning = false;
            return;
        }

        /// <summary>
        /// Write-only: the rhythm is recorded only while btnStartCPR is checked, and any value set
        /// outside a session is dropped.
        /// </summary>
        public cCardiacRhythm CurrentCardiacRhythm
        {
            set
            {
                if (this.btnStartCPR.Checked)
                {
                    // The rhythm and the current cycleTimeSpan are added one after the other to
                    // the same collection, so the entries alternate as rhythm, time pairs.
                    cardiacRhythmsCollection.Add(value);
                    cardiacRhythmsCollection.Add(cycleTimeSpan);
                }
            }
        }

        /// <summary>
        /// Property PlotOGL used to set the status whethere the Opengl is plotting or not.
        /// </summary>
        public bool PlotOGL
        {
            get { return this.plotOGL; }
            set { this.plotOGL = value; }
        }
        /// <summary>
        /// Property Set StartGraphButton this will gray out the start button preventing the user to start a CPR
        /// session in this user control.
        /// </summary>
        public bool StartGraphButton
        {
            // Enables or disables btnStartCPR directly, so setting false blocks starting a session
            // from this control.
            set { btnStartCPR.Enabled = value; }
        }
        /// <summary>
        /// sets whether a branching scenario is running.
        /// </summary>
        public bool RunningBranching
        {
            // The flags and counters in this region are write-only; they are only stored for use
            // by the rest of the class.
            set { this.runningBranching = value; }
        }
        /// <summary>
        /// this sets the value of the counter for the correct compressions of the CPR cycle.
        /// </summary>
        public int CorrectCompCPRCycle
        {
            // Overwrites the correct-compression count of the current CPR cycle.
            set { this.correctCompCPRCycle = value; }
        }
        /// <summary>
        /// this sets the value of the counter for the correct ventilations of the CPR cycle.
        /// </summary>
        public int CorrectVentCPRCycle
        {
            // Overwrites the correct-ventilation count of the current CPR cycle.
            set { this.correctVentCPRCycle = value; }
        }
        /// <summary>
        /// sets the simulator for the ucCPR
        /// </summary>
        public cManikin Simulator
        {
            set
            {
                // Requires a non-null manikin, since its Name is read. The manikin and its name
                // are stored before SetLungsTextVisibility runs, so that method sees the new
                // simulator.
                this.activeManikin = value;
                this.simName = value.Name;
                this.SetLungsTextVisibility();
            }
        }

        #endregion


    }

}
