/*
 * Turns the live compression and ventilation signals into plots, gauges, counts, rates and grades
 * for a CPR training session. Property setters take values from the sensors (scaled data level,
 * peaks, troughs, durations, vital signs), update the labels and record statistics. PlotCPR runs
 * on the UI thread and, on each tick, draws a compression sample, a ventilation sample or a zero
 * sample. A zero sample closes an open stroke through EndOfCompression or EndOfVentilation, which
 * grade the stroke and advance the counters. The counter setters compare the counts with the
 * configured ratios to detect finished cycles, and use two switches to pass the counts from one
 * phase to the other. Rates come from the gaps between stroke ends, averaged over at most eight
 * gaps, and feed the coaching prompts and the UpdateCycleData snapshot.
 */
using System;
using System.Collections;
using System.Linq;
using System.Linq.Expressions;
using System.Threading;
using System.Timers;
using System.Windows.Forms;
using Microsoft.DirectX.DirectSound;
using TraceControlsLib;

using SUI.Resources;

namespace SUI
{
    /// <summary>
    /// Representation of the user control use to plot the flow and pressure data gathered during cardiopulmonary resuscitation practice
    /// It is divided into an upper and lower panel, and uses six traces for the three different sensors
    /// </summary>
    public partial class ucCPREvalV3 : UserControl
    {
        /// <summary>
        /// Gets or sets the counter that enables the calculation when and only when the cycle has been completed (using compressions)
        /// </summary>
        public int CompressionCounter
        {
            get { return compressionCounter; }
            set
            {
                // The setter acts only on a change, so assigning the current count again does not
                // repeat the cycle check or the label update.
                if (value != compressionCounter)
                {
                    compressionCounter = value;
                    lblCompCount.SetLabelContent(compressionCounter.ToString());

                    //Evaluates if CPR was correcty done and send message
                    if (value >= cprOptions.compressionRatio && runningBranching)
                    {
                        // Once the count reaches the configured compression ratio during a
                        // branching scenario, EvaluateCPR decides whether the cycle passes. With a
                        // ratio of 30, the check runs at 30 and at every later count until the
                        // ventilation setter clears compressionCounter.
                        if (EvaluateCPR(CPRAction.Compressions))
                        {
                            correctCompCPRCycle++;
                            // isACycle records that a compression cycle passed, so that the next
                            // passing ventilation cycle also raises the combined
                            // Compressions_Ventilations event.
                            isACycle = true;
                            OnCPRCycleFinished(correctCompCPRCycle, CPRAction.Compressions);
                            StartBranchingScenarioCPREvaluation();
                            btnStartCPR.Enabled = false; // disable the start button until the scenario finishes all the steps in the CPR Cycle
                        }
                    }

                    // The first compression after ventilations resets the ventilation counter
                    // through its setter, which also updates its label. The switch is cleared only
                    // after that assignment: the ventilation setter sets ventCycleSwitch when it
                    // is false, so clearing it first would leave it set again.
                    if (ventCycleSwitch && value != 0)
                    {
                        VentilationCounter = 0;
                        ventCycleSwitch = false;
                    }

                    //Rate of Compressions
                    if (!ventCycleSwitch && value == 1)
                    {
                        // On the first compression of a phase the cycle number is shown, padded to
                        // two digits (7 shows "07"), and then incremented. The label therefore
                        // shows the number before the increment.
                        if (cprCycleValue < 10)
                        {
                            lblCPRCycleValue.SetLabelContent("0" + cprCycleValue.ToString());
                        }
                        else
                        {
                            lblCPRCycleValue.SetLabelContent(cprCycleValue.ToString());
                        }
                        cprCycleValue++;
                    }

                    // compCycleSwitch marks that compressions are under way, so the next
                    // ventilation stores the compression count and rate for the cycle.
                    if (!compCycleSwitch)
                    {
                        compCycleSwitch = true;
                    }
                }
            }
        }

        /// <summary>
        /// Timer used to count how long it took to perform the session of CPR
        /// </summary>
        private void scenarioTimer_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            // Each tick adds SECOND to both the session span and the per-cycle span.
            // UpdateCycleData stores the per-cycle span and resets it at the end of a cycle.
            scenarioTimeSpan += SECOND;
            cycleTimeSpan += SECOND;
            lblCPRTimeValue.SetLabelContent(scenarioTimeSpan.ToString(@"mm\:ss"));
            // Listeners receive the running session total, not the time since the last tick.
            OnSessionTime(scenarioTimeSpan);
        }

        /// <summary>
        /// Updates the data arrays at the end of a CPR cycle for every graph
        /// </summary>
        private void UpdateCycleData()
        {
            // defibrillator controls outsid of the ucSelectorStrip not taken into account /// 
            StoreDefibControls();

            #region Compressions Data
            //cycle time
            compDataPerCycle.Add(cycleTimeSpan);
            // Each statistic is appended and then reset, so compDataPerCycle grows by seven
            // entries per cycle in a fixed order: cycle time, count, total time, rate, no-flow
            // time, quality count, waveform. Code that reads it has to index by this order.
            cycleTimeSpan = new TimeSpan(0, 0, 0);

            //Compression Count
            compDataPerCycle.Add(compCountPerCycle);
            compCountPerCycle = 0;

            //Compression Total Time
            compDataPerCycle.Add(totalCompressionTime);
            totalCompressionTime = 0;

            //Compression Rate
            compDataPerCycle.Add(compRatePerCycle);
            compRatePerCycle = 0;

            //Compression No Flow Fraction
            compDataPerCycle.Add(noFlowTimePerCycle);
            noFlowTimePerCycle = new TimeSpan(0, 0, 0);

            //Compression Quality Count
            compDataPerCycle.Add(qualityCompPerCycle);
            // finalQComp keeps the session total of quality compressions before the per-cycle
            // count is cleared.
            finalQComp += qualityCompPerCycle;
            qualityCompPerCycle = 0;

            //Compression waveform
            compDataPerCycle.Add(cprCompWaveform.Clone());
            // The waveform is cloned before it is cleared so the stored entry keeps this cycle's
            // samples. ArrayList.Clone is shallow, so the stored list holds the same float arrays
            // the plot appended.
            cprCompWaveform.Clear();
            #endregion

            #region Ventilations Data

            //Ventilation Count
            ventDataPerCycle.Add(ventCountPerCycle);
            // finalVentCount adds this cycle's ventilations to the session total before the
            // per-cycle count is reset.
            finalVentCount += ventCountPerCycle;
            ventCountPerCycle = 0;

            //Ventilation Total Time
            ventDataPerCycle.Add(totalVentilationTime);
            totalVentilationTime = 0;

            //Ventilation Rate
            ventDataPerCycle.Add(ventRatePerCycle);
            ventRatePerCycle = 0;

            //Ventilation Quality Count
            ventDataPerCycle.Add(qualityVentPerCycle);
            finalQVent += qualityVentPerCycle;
            qualityVentPerCycle = 0;

            //Ventilation Single Duration Count
            ventDataPerCycle.Add(singleVentDuration.Clone());
            // ventDataPerCycle also grows by seven entries per cycle: count, total time, rate,
            // quality count, durations, defib controls, waveform.
            singleVentDuration.Clear();

            //Defib data from control strip
            ArrayList tempDefibControls = (ArrayList) defibControlsPerCycle.Clone(); 
            // The defib controls are copied and the copy is cloned again, so clearing
            // tempDefibControls leaves both defibControlsPerCycle and the stored entry intact.
            ventDataPerCycle.Add(tempDefibControls.Clone());
            tempDefibControls.Clear();

            //Ventilation waveform
            ventDataPerCycle.Add(cprVentWaveform.Clone());
            cprVentWaveform.Clear();


            #endregion
        }

        public string ScenarioName
        {
            set
            {
                if (this != null)
                {
                    scenarioName = value;
                }
            }
        }

        /// <summary>
        /// Gets or sets the variable use to measure faux volumen of air inspirated doing CPR
        /// </summary>
        public int VentilationCounter
        {
            get { return ventilationCounter; }
            set
            {
                // The setter acts only on a change, which keeps the cycle check below from running
                // twice for one count.
                if (value != ventilationCounter)
                {
                    ventilationCounter = value;
                    lblVentCount.SetLabelContent(ventilationCounter.ToString());

                    //Evaluates if CPR was correcty done and send message
                    if (value >= cprOptions.ventilationRatio && runningBranching)
                    {
                        // This mirrors the compression check, using the ventilation ratio. When
                        // isACycle is set, the combined event is raised and the flag is cleared,
                        // so the combined event fires once for each pair of a passing compression
                        // cycle and a passing ventilation cycle.
                        if (EvaluateCPR(CPRAction.Ventilations))
                        {
                            correctVentCPRCycle++;                            
                            OnCPRCycleFinished(correctVentCPRCycle, CPRAction.Ventilations);
                            if (isACycle)
                            {
                                isACycle = false;
                                OnCPRCycleFinished(correctVentCPRCycle, CPRAction.Compressions_Ventilations);
                            }
                            StartBranchingScenarioCPREvaluation();
                            btnStartCPR.Enabled = false; // disable the start button until the scenario finishes all the steps in the CPR Cycle
                        }                        
                    }

                    // The first ventilation after compressions saves the compression rate and
                    // count for the cycle. It then clears compressionCounter through the field,
                    // not the setter, so the compression label keeps the last count and no cycle
                    // check runs.
                    if (compCycleSwitch && value != 0)
                    {
                        //Avoid ventilations registry as 0 in cycle if due to timer2 delay
                        compRatePerCycle = CompressionRate;
                        compCountPerCycle = compressionCounter;
                        compressionCounter = 0;
                        compCycleSwitch = false;
                    }

                    

                    // ventCycleSwitch marks the ventilation phase, so the next compression resets
                    // the ventilation counter.
                    if (!ventCycleSwitch)
                    {
                        ventCycleSwitch = true;
                    }
                }
            }
        }
        /// <summary>
        /// Gets or sets the variable that specifies the last compression rate, in compressions per minute, that the user has executed
        /// </summary>
        public int CompressionRate
        {
            get { return compressionRate; }
            set
            {
                if (value != compressionRate)
                {
                    // Any change of rate, including the reset to zero from PlotCPR, starts
                    // tmrCPREval if it is stopped. This is the timer that StartPlotting and
                    // StopPlotting control.
                    if (!tmrCPREval.Enabled)
                        tmrCPREval.Start();
                    // The chained assignment passes the same rate to the lung model.
                    compressionRate = ucLungModel1.CompressionRate = value;
                    OnRateChanged(new EventArgs());
                }
            }
        }

        
        public int CoachPeakAve
        {
            // Read-only; CalculateMeanComp updates the value from the coachPeak window.
            get {return coachPeakAve;}
        }

        /// <summary>
        /// Gets or sets the variable that specifies the last ventilation rate, in ventilations per minute, that the user has executed
        /// </summary>
        public int VentilationRate
        {
            get { return ventilationRate; }
            set
            {
                if (value != ventilationRate)
                {
                    // Same as CompressionRate, except that the ventilation rate is not passed to
                    // the lung model.
                    if (!tmrCPREval.Enabled)
                        tmrCPREval.Start();
                    ventilationRate = value;
                    OnRateChanged(new EventArgs());
                }
            }
        }

        /// <summary>
        /// Gets or sets the variable used to display the user's last ventilation data
        /// </summary>
        public int VentilationDataPeak
        {
            get { return ventilationDataPeak; }
            set
            {
                if (value != ventilationDataPeak)
                {
                    ventilationDataPeak = value;
                    // The stored value is a percentage of VentilationMaxPeak. A peak of 30 with a
                    // maximum of 40 gives 75, shown as "75%".
                    int vPip = SetAsPercentage(value, cprOptions.VentilationMaxPeak);
                    lblVentVolPercentage.SetLabelContent(vPip.ToString() + "%");     //Display percentage on Qualitycompression
                    // ventPeakCollection holds percentages, but the grading call below uses the
                    // raw peak.
                    ventPeakCollection.Add(vPip);
                    EvaluateQVentPIP(value);
                }
            }
        }
        
        /// <summary>
        /// Gets or sets time between breaths
        /// </summary>
        public double VentilationTime
        {
            get { return ventilationTime; }
            set {
                // There is no change check, so each assignment records a duration, even when it
                // repeats the previous one.
                ventilationTime = value;

                //New experiment: count the number of breaths when the user has placed a mask over the face of the victim
                if (btnStartCPR.Checked)
                {
                    // totalVentDuration grows only while the start button is checked.
                    // singleVentDuration grows on every assignment and is stored and cleared per
                    // cycle by UpdateCycleData.
                    totalVentDuration.Add(value);
                }                
                singleVentDuration.Add(value);
                totalVentilationTime += value;
                EvaluateVentilationDuration(value);

                // In a CPR session the ventilation rate label shows this duration in seconds
                // instead of a rate. ReportMeanVent leaves that label alone in a session, so the
                // two do not overwrite each other.
                if (cprSession)
                {
                    // A zero duration clears the gauge and returns before the label is set, so the
                    // label keeps its previous text.
                    if (ventilationTime == 0)
                    {
                        ucCPRBarVentRate.SetGaugeValue(0);
                        return;
                    }
                    lblVentRate.SetLabelContent(string.Format("{0} {1}",ventilationTime,GlobalStringResources.sec));
                    ucCPRBarVentRate.SetGaugeValue(ventilationTime);                    
                }
            }
        }

        /// <summary>
        /// Returns the percentage between the value and the total.
        /// </summary>
        public int SetAsPercentage(int value, int total)
        {
            // The ratio is computed in double and scaled to percent. Convert.ToInt16 rounds to the
            // nearest even integer on ties: 1/8 gives 12.5 and returns 12, while 3/8 gives 37.5
            // and returns 38. A zero total gives an infinite or NaN quotient, and Convert.ToInt16
            // rejects that with an OverflowException.
            int result = Convert.ToInt16((((double)value / (double)total) * 100.0));
            return result;
        }

        /// <summary>
        /// Gets or sets the largest last peak of the compression data.
        /// </summary>
        public int CompressionDataPeak
        {
            get { return compressionDataPeak; }
            set
            {
                if (value != compressionDataPeak)
                {
                    UpdateUnits(value);   
                }
                // The field and the lung model are updated on every assignment, including an
                // unchanged value.
                compressionDataPeak = ucLungModel1.CompressionDataPeak = value;
            }
        }

        public void UpdateUnits(int value)
        {
        }
        /// <summary>
        /// Gets or sets the largest last trough of the compression data
        /// </summary>
        public int CompressionDataTrough
        {
            get { return compressionDataTrough; }
            set
            {
                // Every assignment grades recoil through EvaluateQCompRecoil: a zero trough adds
                // the full lowGrade and a nonzero one adds half.
                compressionDataTrough = value;
                EvaluateQCompRecoil(value);
                // A nonzero trough sets incRecoil and clears goodCompressionFlag, so
                // EndOfCompression will not count the stroke as a quality compression even if its
                // depth is in range. A zero trough sets the flag instead.
                if (value != 0)
                {
                    incRecoil = true;
                    totalTroughCounter++;

                    if (noFlowTimer != null)
                        noFlowTimer.Start();
                    // In coach mode the release sound plays on every third nonzero trough set
                    // without a zero trough in between. A zero trough resets troughCounter below.
                    if (coachButtonPressed)
                    {
                        troughCounter++;
                        if (troughCounter == 3)
                        {
                            releaseSnd.Play();
                            troughCounter = 0;
                        }
                    }
                    goodCompressionFlag = false;
                }
                else
                {
                    goodCompressionFlag = true;
                }
                if (value == 0 && coachButtonPressed)
                {
                    troughCounter = 0;
                }
            }
        }

        public bool SetUnfilteredPeak
        {
            // Write-only flag: true counts one unfiltered peak, and false is ignored.
            set
            {
                if (value)
                {
                    compPeakCounter++;
                }
            }
        }

        public int CompressionPeakCalib
        {
            get { return compressionPeakCalib; }
            set { compressionPeakCalib = value; }
        }
        public int AverageCompPeak
        {
            get { return averageCompPeak; }
            set { averageCompPeak = value; }
        }
        public float CompressionTotalTime
        {
            get { return compressionTotalTime; }
            set
            {
                // Each assignment is also added to totalCompressionTime, which UpdateCycleData
                // stores and resets per cycle.
                compressionTotalTime = value;
                totalCompressionTime += value;
            }
        }
        public int CompressionCount
        {
            get { return compressionCount; }
            set { compressionCount = value; }
        }

        /// <summary>
        /// Gets or sets how many ventilations were executed
        /// </summary>
        public int VentilationCount
        {
            get { return ventilationCount; }
            set { ventilationCount = value; }
        }

        /// <summary>
        /// Gets or sets the variable use to set the depth unit, in inches or centimeters
        /// </summary>
        public bool CompressionInInches
        {
            get { return compressionInInches; }
            set { compressionInInches = value; }
        }

        public int CurrentBP
        {
            get { return systolicPressure; }
            set
            {
                // When the value changes to 60 or more while the CPR start button is checked, the
                // no-flow and no-perfusing-rhythm stopwatches stop and the no-flow fraction is
                // recalculated. Setting the same value again does not trigger this. Both branches
                // store the value.
                if (value != systolicPressure)
                {
                    if (value >= 60 && btnStartCPR.Checked)
                    {
                        noFlowStopwatch.Stop();
                        noPerfRhytmStopwatch.Stop();
                        calculateNoFlowFraction();
                    }
                    systolicPressure = value;
                }
                else
                {
                    systolicPressure = value;
                }
            }
        }
        
        public int CurrentHR
        {
            get { return currentHeartRate; }
            set
            {
                // Same rule as CurrentBP, applied to the heart rate.
                if (value != currentHeartRate)
                {
                    if (value >= 60 && btnStartCPR.Checked)
                    {
                        noFlowStopwatch.Stop();
                        noPerfRhytmStopwatch.Stop();
                        calculateNoFlowFraction();
                    }
                    currentHeartRate = value;
                }
                else
                {
                    currentHeartRate = value;
                }
            }
        }

        /// <summary>
        /// Gets or sets the gas depth level 
        /// </summary>
        public float CompressionData
        {
            get { return compressionData; }
            set
            {
                // The raw value is stored as a percentage of twice CompressionMaxPeak, so a raw
                // value equal to the maximum peak maps to 50, the centre of the depth band in
                // Compression. With a maximum of 40, a raw 30 gives 30/80*100 = 37.5.
                compressionData = (value / ((Convert.ToSingle(cprOptions.CompressionMaxPeak) * 2f))) * 100f;
                if (value > 0)
                {
                    ucLungModel1.CompressionData = compressionData;

                    // In an evaluation session, the first positive sample after ventilations
                    // closes the previous cycle. It stores the ventilation count and rate and
                    // calls UpdateCycleData. Clearing ventDone first makes this happen once per
                    // phase change.
                    if (evaluationSession)
                        if(ventDone)
                        {
                            ventDone = false;
                            ventCountPerCycle = VentilationCounter;
                            ventRatePerCycle = ventilationRate;
                            UpdateCycleData();
                        }

                    // compON records that a compression is in progress, so the next zero sample is
                    // treated as the end of the stroke.
                    compON = true;

                    //Comp Start
                    if (meanVent.Count > 0)
                    {
                        //Mean value made during vent
                        int meanVentValue = CalculateMeanAverage(meanVentTemp);

                        // The rates from the ventilation phase just ended are averaged and stored,
                        // then cleared, and the rate gauge is zeroed.
                        meanVentCollection.Add(meanVentValue);
                        meanVentTemp.Clear();
                        //Array list to calculate the current ventilations
                        meanVent.Clear();
                        ReportMeanVent(0);

                        // Setting enviVentTime to zero makes the first ventilation end of the next
                        // phase see a gap of the whole tick count. Once the system has run for
                        // more than 30 s, that gap is over 30000 ms and is not used as an
                        // interval.
                        enviVentTime = 0;
                        ventCounter = 0;
                        if (ventRatio.Count > 0)
                        {
                            // sumVentRatio becomes the number of ventilation ends in the phase and
                            // is appended to totalVentRatio before the phase lists are reset.
                            sumVentRatio = ventRatio.Count;
                        }
                        //total ventilation ratio
                        totalVentRatio.Add(sumVentRatio);

                        ventRatio.Clear();
                        ventCounter = 0;
                        sumVentRatio = 0;
                    }
                }
                else if (value == 0 && compON)
                {
                    compON = false;
                    // At the end of a compression, the time since the previous end is kept as an
                    // interval only if it is under 10000 ms.
                    if ((Environment.TickCount - enviCompTime) < 10000)
                    {
                        meanComp.Add((Environment.TickCount - enviCompTime));

                        // The window holds at most eight intervals; the oldest is dropped after
                        // the ninth is added.
                        if (meanComp.Count > 8)
                        {
                            meanComp.RemoveAt(0);
                        }

                        // compCounter counts only the compressions whose interval was accepted,
                        // and compRatio records the running numbers, so its count equals that
                        // number.
                        compCounter = compCounter + 1;

                        compRatio.Add(compCounter);
                        //mean value for nest
                        CalculateMeanComp();
                    }
                    // The timestamp is updated even when the interval is discarded, so after a
                    // pause longer than 10 s timing restarts from this stroke.
                    enviCompTime = Environment.TickCount;
                }
            }
        }

        private void CalculateMeanComp()
        {
            int meanValue = 0, idx;
            
            // compSum ends up holding the total of the intervals in the window.
            for (idx = 0; idx < meanComp.Count; idx++)
            {
                meanValue = meanValue + (int)meanComp[idx];
                compSum = meanValue;
            }
            // The rate is 60000 divided by the mean interval in ms, using integer division.
            // Intervals 600, 600 and 500 sum to 1700, giving a mean of 566 and a rate of 60000/566
            // = 106 per minute.
            meanValue = 60000 / (meanValue / meanComp.Count);

            // Going through the property raises the rate-changed event and keeps the lung model in
            // step.
            CompressionRate = meanValue;
            //savedata
            meanCompTemp.Add(meanValue);
            coach.Add(meanValue);

            beep.Add(meanValue);

            EvaluateCompressionRate(meanValue);

            // The current compression peak joins the coaching window alongside the rate, and
            // coachPeakAve is recomputed from it.
            coachPeak.Add(CompressionDataPeak); // add to list and then remove after done.

            if (coachPeak.Count > 0)
            {
                for (int i = 0; i < coachPeak.Count; i++)
                {
                    coachPeakAve = coachPeakAve + (int)coachPeak[i];
                }
                coachPeakAve /= coachPeak.Count;
            }

            // Once any of these windows holds eight values, the oldest entry is removed after use,
            // so each window stays at seven entries between calls.
            if (beep.Count > 7)
            {
                for (int idxBeep = 0; idxBeep < beep.Count; idxBeep++)
                {
                    compBeep = compBeep + (int)beep[idxBeep];
                }
                compBeep = compBeep / beep.Count;
                compBeep = 0;
                beep.RemoveAt(0);
            }
            // The average of the last eight rates goes to coachMode, which sets the high, low and
            // good rate flags read by ActivateCoachingMode. compCoach is zeroed afterwards so the
            // next sum starts from nothing.
            if (coach.Count > 7)
            {
                for (int idxCoach = 0; idxCoach < coach.Count; idxCoach++)
                {
                    compCoach = compCoach + (int)coach[idxCoach];
                }
                compCoach = compCoach / coach.Count;
                coachMode(compCoach);
                compCoach = 0;
                coach.RemoveAt(0);
            }

            // The depth average is computed and the window trimmed in any case, but the depth
            // flags are updated only while coachPressed is set.
            if (coachPeak.Count > 7)
            {
                for (int idxCoachPeak = 0; idxCoachPeak < coachPeak.Count; idxCoachPeak++)
                {
                    compPeakCoach = compPeakCoach + (int)coachPeak[idxCoachPeak];
                }
                compPeakCoach = compPeakCoach / coachPeak.Count;

                if (coachPressed)
                    coachModePeak(compPeakCoach);

                compPeakCoach = 0;
                coachPeak.RemoveAt(0);
            }

            ReportMeanComp(meanValue);
        }

        private void ReportMeanComp(int myMeanComp)
        {
            // When called off the UI thread, the call is queued with BeginInvoke and this
            // invocation returns. The gauge and label work then runs on the UI thread.
            if (this.InvokeRequired)
            {
                MyIntDelegate theseParams = ReportMeanComp;
                this.BeginInvoke(theseParams, new object[] { myMeanComp });
                return;
            }
            // Zero clears the gauge but leaves the label showing the last rate.
            if (myMeanComp == 0)
            {
                ucCPRBarCompRate.SetGaugeValue(0);
                return;
            }
            lblCompRate.SetLabelContent(myMeanComp.ToString());
            ucCPRBarCompRate.SetGaugeValue(myMeanComp);
        }

        private void OnTimedCoach(object source, ElapsedEventArgs e)
        {
            // This is a System.Timers handler, so it can run off the UI thread.
            // ActivateCoachingMode marshals itself.
            ActivateCoachingMode();
        }
        /// <summary>
        /// Gets or sets the gas depth level 
        /// </summary>
        public float VentilationData
        {
            get { return ventilationData; }
            set
            {
                // Uses the same scaling as CompressionData, against VentilationMaxPeak. The lung
                // model is animated with every sample, including zero.
                ventilationData = (value / (Convert.ToSingle(cprOptions.VentilationMaxPeak) * 2f)) * 100f;
                ucLungModel1.AnimationTick(ventilationData);

                if (value > 0)
                {
                    ventON = true;

                    // On the first positive sample after compressions, ventDone is set in an
                    // evaluation session, so the next compression closes the cycle. The
                    // compression rates of the phase are then averaged, stored and cleared.
                    if (meanComp.Count > 0)
                    {
                        if (evaluationSession)
                            ventDone = true;

                        int meanValue = CalculateMeanAverage(meanCompTemp);

                        meanCompCollection.Add(meanValue);
                        meanCompTemp.Clear();

                        meanComp.Clear();
                        ReportMeanComp(0);

                        // With enviCompTime at zero, the first compression end of the next phase
                        // sees a gap above 10000 ms once the system has run more than 10 s, so no
                        // interval is recorded for it.
                        enviCompTime = 0;
                        if (compRatio.Count > 0)
                        {
                            sumCompRatio = compRatio.Count;
                        }
                        //total compression ratio
                        totalCompRatio.Add(sumCompRatio + 1);
                        compRatio.Clear();
                        compCounter = 0;
                        sumCompRatio = 0;
                    }
                }
                else if (value == 0 && ventON)
                {
                    ventON = false;

                    //Vent Start
                    if ((Environment.TickCount - enviVentTime) < 30000)
                    {
                        //Vent Start
                        meanVent.Add((Environment.TickCount - enviVentTime));
                        if (meanVent.Count > 8)
                        {
                            meanVent.RemoveAt(0);
                        }
                        CalculateMeanVent();
                    }
                    // The timestamp is updated whether or not the gap was kept.
                    enviVentTime = Environment.TickCount;

                    //Vent Start
                    ventCounter = ventCounter + 1;
                    // Every ventilation end is counted here, including those whose gap was
                    // discarded. The compression side counts only accepted strokes.
                    ventRatio.Add(ventCounter);

                }

            }
        }

        private void CalculateMeanVent()
        {
            int meanValue = 0, idx;
            for (idx = 0; idx < meanVent.Count; idx++)
            {
                meanValue = (meanValue + (int)meanVent[idx]);
            }

            // Uses the same formula as the compression rate. Intervals of 5000 and 6000 ms give a
            // mean of 5500 and 60000/5500 = 10 per minute after truncation.
            meanValue = 60000 / (meanValue / meanVent.Count);

            VentilationRate = meanValue;
            //savedata
            meanVentTemp.Add(meanValue);
            EvaluateVentilationRate(meanValue);
            //delegate version
            ReportMeanVent(meanValue);
        }

        private void ReportMeanVent(int myMeanVent)
        {
            // When called off the UI thread, the call is queued on the UI thread with BeginInvoke
            // and this invocation returns.
            if (this.InvokeRequired)
            {
                MyIntDelegate theseParams = ReportMeanVent;
                this.BeginInvoke(theseParams, new object[] { myMeanVent });
                return;
            }

            // In a CPR session the rate label and gauge show breath durations set by
            // VentilationTime, so the mean rate is not displayed.
            if (!cprSession)
            {
                if (myMeanVent == 0)
                {
                    ucCPRBarVentRate.SetGaugeValue(0);
                    return;
                }

                lblVentRate.SetLabelContent(myMeanVent.ToString());
                ucCPRBarVentRate.SetGaugeValue(myMeanVent);
            }
        }

        /// <summary>
        /// All the work that needs to be done when a compression is received
        /// </summary>
        public void Compression(float pressure)
        {
            // PlotCPR calls this on each tick whose scaled compression value is positive.
            ucCPRBarCompDepth.SetProgressBarValue(pressure);
            ucCPRBarCompDepth.SetGaugeValue(pressure);

            // An active compression stops the idle and no-flow timers and stopwatches.
            // EndOfCompression restarts the timers, but not the stopwatches.
            if (idleTimer != null)
                idleTimer.Stop();
            if (idleStopwatch != null)
                idleStopwatch.Stop();
            if (noFlowTimer != null)
                noFlowTimer.Stop();
            if (noFlowStopwatch != null)
                noFlowStopwatch.Stop();
            // sendCompression marks an open stroke, so PlotCPR calls EndOfCompression on the next
            // zero sample.
            sendCompression = true;
            RestartCompSndTimer();

            // The depth band is centred on 50, which is CompressionMaxPeak after scaling, and is
            // CompressionDepthTol wide. A tolerance of 20 gives 40 to 60. Samples in or above the
            // band count, and OnCompressionPerformed fires only for the first such sample of a
            // stroke, since EndOfCompression resets detectedCompression. Samples below the band
            // raise nothing.
            if ((pressure >= (50f - (cprOptions.CompressionDepthTol / 2f))) && (pressure <= (50f + (cprOptions.CompressionDepthTol / 2f))))
            {

                detectedCompression++;
                if (detectedCompression == 1)
                {
                    OnCompressionPerformed(new EventArgs());
                }
            }

            else if (pressure > (50f + (cprOptions.CompressionDepthTol / 2f)))
            {
                //Check start of compression
                detectedCompression++;
                if (detectedCompression == 1)
                {
                    OnCompressionPerformed(new EventArgs());
                }
            }
            // Resetting compTime restarts the ten-step countdown in PlotCPR that zeroes the rate
            // display.
            compTime = new TimeSpan(0L);

            // Each tick draws myPointsNeeded points of the negated value on trace 1, so
            // compressions plot below the axis. Trace 0 gets as many zeros so both traces stay in
            // step.
            float[] comp = new float[myPointsNeeded];

            for (int i = 0; i < Enumerable.Count(comp); i++)
            {
                comp[i] = -1 * pressure;
            }

            tracesCPR.Traces[1].AddPoints(comp);
            tracesCPR.Traces[0].AddPoints(new float[myPointsNeeded]);
            tracesCPR.RefreshGLArea();
            // Enumerable.Count(comp) equals myPointsNeeded. The same comp array is appended that
            // many times, and the ventilation waveform gets as many zero arrays, so both waveforms
            // stay the same length.
            for (int j = 0; j < Enumerable.Count(comp); j++)
            {
                cprCompWaveform.Add(comp);
            }
            for (int k = 0; k < Enumerable.Count(comp); k++)
            {
                cprVentWaveform.Add(new float[myPointsNeeded]);
            }
            // A compression resets the no-flow spans and shows 00:00 with an empty no-flow bar.
            counterTime = new TimeSpan(0L);
            noFlowTime = new TimeSpan(0L);
            noFlowTimePerCycle = new TimeSpan(0L);
            lblNoFlowTime.SetLabelContent(noFlowTime.ToString(@"mm\:ss"));
            noFlowProgressBar.Position = 0;
        }

        private void EndOfCompression()
        {
            ucCPRBarCompDepth.SetProgressBarValue(0);
            ucCPRBarCompDepth.SetGaugeValue(0);

            // Resetting detectedCompression lets the next stroke raise OnCompressionPerformed
            // again.
            detectedCompression = 0;

            if (idleTimer != null)
                idleTimer.Start();
            if (noFlowTimer != null)
                noFlowTimer.Start();
            sendCompression = false;
            // Depth grading adds a third of highGrade below lowTolCompressionDepth, half from
            // there up to CompressionMaxPeak, the full highGrade from CompressionMaxPeak to
            // highTolCompressionDepth, and a third above that.
            if (CompressionDataPeak < cprOptions.lowTolCompressionDepth)
            {
                compDepthBool[0] = true;
                compGrade = compGrade + (highGrade / 3);
            }
            if (CompressionDataPeak >= cprOptions.lowTolCompressionDepth && CompressionDataPeak <= cprOptions.CompressionMaxPeak)
            {
                compGrade = compGrade + (highGrade / 2);
            }
            if (CompressionDataPeak >= cprOptions.CompressionMaxPeak && CompressionDataPeak <= cprOptions.highTolCompressionDepth)
            {
                compGrade = compGrade + highGrade;
            }
            if (CompressionDataPeak >= cprOptions.lowTolCompressionDepth && CompressionDataPeak <= cprOptions.highTolCompressionDepth)
            {
                compDepthBool[1] = true;
            }
            if (CompressionDataPeak > cprOptions.highTolCompressionDepth)
            {
                compDepthBool[2] = true;
                compGrade = compGrade + (highGrade / 3);
            }
            // Each peak falls into exactly one category. Only an in-range peak that had
            // goodCompressionFlag set and no incomplete recoil counts as quality: it increments
            // qualityCompPerCycle and compDepthRecoil and adds true to the quality window.
            if (compDepthBool[2])
            {
                compDepth[2]++;
                highPComp++;
                qualityComp.Add(false);
            }
            else if (compDepthBool[1])
            {
                compDepth[1]++;
                goodPComp++;
                if (goodCompressionFlag)
                {
                    if (!incRecoil)
                    {
                        goodCompressionFlag = false;
                        qualityCompPerCycle++;
                        compDepthRecoil++;
                        qualityComp.Add(true);
                    }
                    else
                    {
                        qualityComp.Add(false);
                    }
                }
                else
                {
                    qualityComp.Add(false);
                }
            }
            else if (compDepthBool[0])
            {
                compDepth[0]++;
                lowPComp++;
                qualityComp.Add(false);
            }
            compDepthBool = new bool[] { false, false, false };
            // CompressionCounter is set through its property, so this increment can complete a
            // cycle and fire the cycle events.
            CompressionCount += 1;
            totalCompressionCount += 1;
            CompressionCounter += 1;
            // incRecoil is cleared so the next stroke is judged only on its own troughs.
            incRecoil = false;
            if (compressionCount != 0)
            {
                Convert.ToInt32((((double)compDepthRecoil / (double)compressionCount)) * 100);
            }

            double qDataPercentage = 0;
                        
            // Each stroke adds one entry above, so the window holds one to eight entries and the
            // count is never zero here. If 6 of 8 entries are true, the label shows 75%.
            if (qualityComp.Count > 8)
            {
                qualityComp.RemoveAt(0);
            }
            for (int compIdx = 0; compIdx < qualityComp.Count; compIdx++)
            {
                if ((bool)qualityComp[compIdx])
                {
                    qDataPercentage++;
                }
            }

            qDataPercentage = Math.Round((qDataPercentage / qualityComp.Count) * 100, 0);
            
            lblCompDepthPercentage.SetLabelContent(qDataPercentage.ToString() + "%");

            //Add to partials collection(total comps, total vents per cycle)
            compTotalCollection.Add(CompressionTotalTime);

            //Add max compression data per cycle
            compPeakCollection.Add(CompressionDataPeak);
            // EvaluateCompQGrade stores the grade accumulated for this stroke and starts the next
            // from zero.
            EvaluateCompQGrade();

        }

        /// <summary>
        /// All the work that needs to be done when a ventilation is received
        /// </summary>
        public void Ventilation(float pressure)
        {
            // In a CPR session the gauge is zeroed while a breath is in progress. VentilationTime
            // sets it again with the duration.
            if (cprSession)
                ucCPRBarVentRate.SetGaugeValue(0);

            goodVentilationFlag = false;

            // ventDetected records a breath for coach mode.
            if (coachButtonPressed)
            {
                ventDetected = true;
            }
            ucCPRBarVentVol.SetGaugeValue(pressure);
            if (idleTimer != null)
                idleTimer.Stop();
            if (idleStopwatch != null)
                idleStopwatch.Stop();
            RestartVentSndTimer();

            // The band is centred on 50, which is VentilationMaxPeak after scaling, and is
            // VentilationPipTol wide. A tolerance of 20 gives 40 to 60. Below the band only the
            // low flag is set; in or above it, the first sample of a breath raises
            // OnVentilationPerformed. Flags from several samples can combine, and EndOfVentilation
            // takes the highest.
            if (pressure < (50f - (cprOptions.VentilationPipTol / 2f)))
            {
                ventDepthBool[0] = true;
            }
            else if ((pressure >= (50f - (cprOptions.VentilationPipTol / 2f))) && (pressure <= (50f + (cprOptions.VentilationPipTol / 2f))))
            {
                ventDepthBool[1] = true;

                detectedVentilation++;
                if (detectedVentilation == 1)
                {
                    OnVentilationPerformed(new EventArgs());
                }

            }


            else if (pressure > (50f + (cprOptions.VentilationPipTol / 2f)))
            {
                ventDepthBool[2] = true;

                detectedVentilation++;
                if (detectedVentilation == 1)
                {
                    OnVentilationPerformed(new EventArgs());
                }
            }
            // ventTime and counterTime restart, and the no-flow label is refreshed with the
            // current noFlowTime, which a ventilation does not reset.
            ventTime = new TimeSpan(0L);
            counterTime = new TimeSpan(0L);
            lblNoFlowTime.SetLabelContent(noFlowTime.ToString(@"mm\:ss"));

            // Ventilations plot upward on trace 0, with zeros on trace 1. Both waveforms grow by
            // the same amount, as in Compression.
            float[] vent = new float[myPointsNeeded];
            for (int i = 0; i < Enumerable.Count(vent); i++)
            {
                vent[i] = pressure;
            }
            tracesCPR.Traces[0].AddPoints(vent);
            tracesCPR.Traces[1].AddPoints(new float[myPointsNeeded]);
            tracesCPR.RefreshGLArea();
            for (int j = 0; j < Enumerable.Count(vent); j++)
            {
                cprVentWaveform.Add(vent);
            }
            for (int k = 0; k < Enumerable.Count(vent); k++)
            {
                cprCompWaveform.Add(new float[myPointsNeeded]);
            }
            // sendVentilation marks an open breath, so PlotCPR calls EndOfVentilation on the next
            // zero sample.
            sendVentilation = true;
        }

        private void EndOfVentilation()
        {
            ucCPRBarVentVol.SetGaugeValue(0);
            if (idleTimer != null)
                idleTimer.Start();
            sendVentilation = false;
            // A too-high flag wins over an in-range flag, which wins over a low flag. A breath
            // counts as quality only when it is in range and goodVentilationFlag is set.
            if (ventDepthBool[2])
            {
                ventDepth[2]++;
                highPVent++;
            }
            else if (ventDepthBool[1])
            {
                ventDepth[1]++;
                goodPVent++;
                if (goodVentilationFlag)
                {
                    qualityVentPerCycle++;
                }
               
            }
            else if (ventDepthBool[0])
            {
                ventDepth[0]++;
                lowPVent++;
            }
            // Flags are reset for the next breath. VentilationCounter is set through its property,
            // so the increment can complete a cycle.
            ventDepthBool = new bool[] { false, false, false };
            VentilationCount += 1;
            VentilationCounter += 1;
            // EvaluateVentQGrade stores the grade accumulated for this breath and resets it.
            EvaluateVentQGrade();
        }

        public void initialTimeLabels()
        {
            // All six time labels are reset to ":00".
            lblTime1.SetLabelContent(":00");
            lblTime2.SetLabelContent(":00");
            lblTime3.SetLabelContent(":00");
            lblTime4.SetLabelContent(":00");
            lblTime5.SetLabelContent(":00");
            lblTime6.SetLabelContent(":00");
        }

        /// <summary>
        /// Method used to update the values on the CPR graphs and labels
        /// </summary>
        private void PlotCPR()
        {
            // When called off the UI thread, a call is queued on the UI thread with BeginInvoke
            // and this invocation returns, so all plotting runs on the UI thread.
            if (InvokeRequired)
            {
                BeginInvoke((MethodInvoker)delegate { PlotCPR(); });
                return;
            }

            // StopPlotting waits on the plotting flag until a tick that is in progress finishes.
            plotting = true;

            // The point count is read on every tick and shared with Compression and Ventilation
            // through myPointsNeeded.
            myPointsNeeded = tracesCPR.Traces[0].PointsNeeded;

            // Compression has priority when both scaled values are positive. Only a tick with
            // neither value positive plots zeros and closes any open stroke.
            if (compressionData > 0)
            {
                Compression(compressionData);
            }
            else if (ventilationData > 0)
            {
                Ventilation(ventilationData);
            }
            else
            {
                float[] zero = new float[myPointsNeeded];
                tracesCPR.Traces[0].AddPoints(zero);
                tracesCPR.Traces[1].AddPoints(zero);
                tracesCPR.RefreshGLArea();
                // The single zero array is appended to both waveforms myPointsNeeded times.
                for (int w = 0; w < Enumerable.Count(zero); w++)
                {
                    cprCompWaveform.Add(zero);
                    cprVentWaveform.Add(zero);
                }
                // An open breath is closed before an open compression, and each records the time
                // at which it ended.
                if (sendVentilation)
                {
                    EndOfVentilation();
                    lastVentilationTime = Environment.TickCount;
                }

                if (sendCompression)
                {
                    EndOfCompression();
                    lastCompressionTime = Environment.TickCount;
                }
            }
            plotting = false;

            // On every 600th sample, including sample 0, while the start button is checked, the
            // vertical label offset becomes gridCounter times 60 and the counter advances.
            if (tracesCPR.Traces[0].Data.CurrentSample % 600 == 0)
            {
                if (btnStartCPR.Checked)
                {
                    tracesCPR.Traces[0].VlabelsOffset = gridCounter * 60;
                    gridCounter += 1;
                }
            }
            // If no compression has ended for over 60000 ms, the depth category counts are
            // cleared. The ventilation counts are checked only while no compression has ever
            // ended.
            if (lastCompressionTime != 0)
            {
                if ((Environment.TickCount - lastCompressionTime) > 60000)
                {
                    compDepth = new int[]{ 0, 0, 0 };
                }
            }
            else if (lastVentilationTime != 0)
            {
                if ((Environment.TickCount - lastVentilationTime) > 60000)
                {
                    ventDepth = new int[] { 0, 0, 0 };
                }
            }
            // Every tenth tick, ventTime and compTime each advance by SECOND.
            timerCounter++;
            if (timerCounter >= 10)
            {
                timerCounter = 0;
                ventTime += SECOND;
                compTime += SECOND;
                // After more than nine such steps without a compression, the compression rate
                // label, gauge and property are zeroed. The label check keeps this from repeating
                // each step.
                if ((compTime.Seconds > 9) && lblCompRate.GetLabelContent() != "0")
                {
                    lblCompRate.SetLabelContent("0");
                    ucCPRBarCompRate.SetGaugeValue(0);
                    CompressionRate = 0;
                }
                // Outside a CPR session a silent ventilation zeroes the rate once. In a session,
                // "0 sec" is written on every step.
                if ((ventTime.Seconds > 9) && lblVentRate.GetLabelContent() != "0" && !cprSession)
                {
                    lblVentRate.SetLabelContent("0");
                    ucCPRBarVentRate.SetGaugeValue(0);
                    VentilationRate = 0;
                }
                if ((ventTime.Seconds > 9) && (cprSession))
                {
                    lblVentRate.SetLabelContent("0 " + GlobalStringResources.sec);
                    ucCPRBarVentRate.SetGaugeValue(0);
                    VentilationRate = 0;
                }

                //Set the ventilation and compression grids once when requested
                if (plsSetGrid)
                {
                    plsSetGrid = false;
                    tracesCPR.Traces[0].SetTGrid(myGridVent);
                    tracesCPR.Traces[1].SetTGrid(myGridComp);                        
                    tracesCPR.Traces[0].SetVGrid(new float[] {0f, 5f, 10f, 15f, 20f,25f, 30f, 35f, 40f, 45f,50f,55f, 60f});
                }
            }
        }

        /// <summary>
        /// Stops plotting the graphs and data
        /// </summary>
        public void StopPlotting()
        {
            // The timer is stopped first, so no new tick starts. The message queue is then pumped
            // until plotting is false, which lets a PlotCPR tick that is running or queued finish
            // before this returns.
            if (tmrCPREval.Enabled)
            {
                tmrCPREval.Stop();
                while (plotting)
                {
                    Application.DoEvents();
                }
            }
        }

        /// <summary>
        /// Start plotting graphs and data
        /// </summary>
        public void StartPlotting()
        {
            // Starting is skipped when the timer is already running.
            if (!tmrCPREval.Enabled)
                tmrCPREval.Start();
        }

        /// <summary>
        /// Method used to clear the values of the labels on the CPR graphs and the ventilation and compression gauges
        /// </summary>
        public void ClearLabels()
        {
            // The labels are reset to dash placeholders and the depth and volume gauges to zero.
            lblCompRate.SetLabelContent("---");
            lblVentRate.SetLabelContent("---");
            lblVentVolPercentage.SetLabelContent("---");
            lblCompDepthPercentage.SetLabelContent("---");
            lblCompCount.SetLabelContent("---");
            lblVentCount.SetLabelContent("---");
            lblCPRCycleValue.SetLabelContent("-");
            ucCPRBarCompDepth.SetProgressBarValue(0);
            ucCPRBarVentVol.SetGaugeValue(0);
            ucCPRBarCompDepth.SetGaugeValue(0);
        }

        private void coachMode(int compCoach)
        {
            // The bounds are inclusive, so a rate equal to a bound sets both its high or low flag
            // and the good flag. With bounds of 100 and 120, a rate of 120 sets both highCompRate
            // and goodCompRate, and ActivateCoachingMode then plays the slower prompt.
            if ((cprOptions.highTolCompressionRate) <= (compCoach))
            {
                highCompRate = true;
            }
            else
            {
                highCompRate = false;
            }
            if ((cprOptions.lowTolCompressionRate) >= (compCoach))
            {
                lowCompRate = true;
            }
            else
            {
                lowCompRate = false;
            }

            if ((compCoach) >= cprOptions.lowTolCompressionRate && (compCoach) <= (cprOptions.highTolCompressionRate))
            {
                goodCompRate = true;
            }
            else
            {
                goodCompRate = false;
            }
        }

        private void coachModePeak(int compPeakCoach)
        {
            // Same inclusive-bounds logic as coachMode, applied to the averaged compression depth.
            if ((cprOptions.highTolCompressionDepth) <= (compPeakCoach))
            {
                highCompDepth = true;
            }
            else
            {
                highCompDepth = false;
            }
            if ((cprOptions.lowTolCompressionDepth) >= (compPeakCoach))
            {
                lowCompDepth = true;
            }
            else
            {
                lowCompDepth = false;
            }

            if ((compPeakCoach) <= (cprOptions.highTolCompressionDepth) && (compPeakCoach) >= (cprOptions.lowTolCompressionDepth))
            {
                goodCompDepth = true;
            }
            else
            {
                goodCompDepth = false;
            }
        }

        /// <summary>
        /// Method called when the coach wishes to activate coaching mode. This allows the CoachingMode delegate to be thread-safe.
        /// </summary>
        public void ActivateCoachingMode()
        {
            // When called off the UI thread, the call is queued on the UI thread and this
            // invocation returns.
            if (this.InvokeRequired)
            {
                ExampleDelegate theseParams = ActivateCoachingMode;
                this.BeginInvoke(theseParams);
                return;
            }
            // At most one prompt plays per call, in this order of checks: rate too high, rate too
            // low, depth too low, rate and depth both good, depth too high. Each prompt sets
            // tooDeepWarning, which this method never clears, and starts sndTimer. While the
            // warning is set, no prompt plays and the flags stay set.
            if (highCompRate && !tooDeepWarning)
            {
                tooDeepWarning = true;
                sndTimer.Start();
                slowerSnd.Play();
                highCompRate = false;
            }
            if (lowCompRate && !tooDeepWarning)
            {
                tooDeepWarning = true;
                sndTimer.Start();
                fasterSnd.Play();
                lowCompRate = false;
            }
            if (lowCompDepth && !tooDeepWarning)
            {
                tooDeepWarning = true;
                sndTimer.Start();
                pushSnd.Play();
                lowCompDepth = false;
            }
            if (goodCompRate && goodCompDepth && !tooDeepWarning)
            {
                tooDeepWarning = true;
                sndTimer.Start();
                goodCompSnd.Play();
                goodCompDepth = false;
                goodCompRate = false;
            }
            if (highCompDepth && !tooDeepWarning)
            {
                tooDeepWarning = true;
                sndTimer.Start();
                tooDeepSnd.Play();
                highCompDepth = false;
            }
        }

        private int CalculateMeanAverage(ArrayList temp)
        {

            int meanValue = 0, idx;
            // An empty list returns 0. The mean uses integer division, so {100, 101} gives 100.
            if (temp.Count > 0)
            {
                for (idx = 0; idx < temp.Count; idx++)
                {
                    meanValue = meanValue + (int)temp[idx];
                }
                meanValue = meanValue / temp.Count;
            }
            return meanValue;
        }
    




        public void EvaluateQCompRecoil(int recoil)
        {
            // A zero trough adds the full lowGrade and any other trough adds half.
            // CompressionDataTrough calls this on every assignment.
            if (recoil == 0)
            {
                compGrade = compGrade + lowGrade;
            }
            else
            {
                compGrade = compGrade + (lowGrade / 2);
            }
        }

        public void EvaluateQVentPIP(int pressure)
        {
            // Every threshold is scaled by 1.36. With a low tolerance of 10, a maximum of 20 and a
            // high tolerance of 30, the limits are 13.6, 27.2 and 40.8: a pressure of 25 adds the
            // full mediumGrade, while 12 or 45 adds half.
            if (pressure < cprOptions.lowTolVentilationPIP* 1.36f)
            {
                ventGrade = ventGrade + (mediumGrade / 2);
            }
            else if (pressure >= (cprOptions.lowTolVentilationPIP * 1.36f) && (float)pressure <= cprOptions.VentilationMaxPeak* 1.36f)
            {
                ventGrade = ventGrade + mediumGrade;
            }
            else if ((float)pressure >= cprOptions.VentilationMaxPeak* 1.36f && pressure <= cprOptions.highTolVentilationPIP* 1.36f)
            {
                ventGrade = ventGrade + mediumGrade;
            }
            else if (pressure > (cprOptions.highTolVentilationPIP * 1.36f))
            {
                ventGrade = ventGrade + (mediumGrade / 2);
            }
        }

        public void EvaluateCompQGrade()
        {
            // The grade accumulated since the last call is appended and reset. Recoil grading and
            // EndOfCompression's depth grading both add to it.
            compGradeArrayList.Add(compGrade);
            compGrade = 0;
        }
        public void EvaluateVentQGrade()
        {
            // The ventilation grade accumulated since the last call, from EvaluateQVentPIP, is
            // appended and reset.
            ventGradeArrayList.Add(ventGrade);
            ventGrade = 0;
        }

    }
}
