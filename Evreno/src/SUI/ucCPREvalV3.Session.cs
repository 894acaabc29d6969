using System;
using System.Collections;
using System.Diagnostics;
using System.IO;
using System.Timers;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Evreno;
using SUI.Resources;

namespace SUI
{
    public partial class ucCPREvalV3 : UserControl
    {
        #region Settings

        /// <summary>
        /// Takes the CPR settings in place of the defaults, then sets the tolerance grid and the
        /// bars from them.
        /// </summary>
        internal void SetCPRValues(cprOptions options)
        {
            this.cprOptions = options;
            SetToleranceGrid();
            UpdateBarTolerances();
        }

        #endregion

        #region Session start and stop

        private void btnStartCPR_CheckedChanged(object sender, EventArgs e)
        {
            if (btnStartCPR.Checked)
            {
                StartCPRSession();
            }
            else
            {
                StopCPRSession();
            }
        }

        /// <summary>
        /// Clears the counters, labels, per-cycle data and traces, then starts the session clock,
        /// the plotting and the metronome.
        /// </summary>
        private void StartCPRSession()
        {
            if (running)
                return;
            running = true;
            falseStart = true;
            evaluationSession = true;

            CompressionCounter = 0;
            VentilationCounter = 0;
            compressionCount = 0;
            ventilationCount = 0;
            totalCompressionCount = 0;
            totalTroughCounter = 0;
            cprCycleValue = 1;
            compCycleSwitch = true;
            ventCycleSwitch = true;
            ventDone = false;
            scenarioTimeSpan = new TimeSpan(0, 0, 0);
            cycleTimeSpan = new TimeSpan(0, 0, 0);
            noFlowTime = new TimeSpan(0, 0, 0);
            noFlowTimePerCycle = new TimeSpan(0, 0, 0);
            finalNoFlowTime = new TimeSpan(0, 0, 0);
            noFlowFraction = 0;
            finalQComp = 0;
            finalQVent = 0;
            finalVentCount = 0;
            lowRComp = highRComp = goodRComp = 0;
            lowRVent = highRVent = goodRVent = 0;
            lowPComp = highPComp = goodPComp = 0;
            lowPVent = highPVent = goodPVent = 0;
            compDataPerCycle.Clear();
            ventDataPerCycle.Clear();
            defibControlsPerCycle.Clear();
            controls.Clear();
            tempControls.Clear();
            cprCompWaveform.Clear();
            cprVentWaveform.Clear();
            singleVentDuration.Clear();
            totalVentDuration.Clear();
            compPeakCollection.Clear();
            ventPeakCollection.Clear();
            compTotalCollection.Clear();
            meanCompCollection.Clear();
            meanVentCollection.Clear();
            totalCompRatio.Clear();
            totalVentRatio.Clear();
            compGradeArrayList.Clear();
            ventGradeArrayList.Clear();
            cardiacRhythmsCollection.Clear();
            intubationData.Clear();

            ClearLabels();
            initialTimeLabels();
            lblCPRTimeValue.SetLabelContent("00:00");
            tracesCPR.Traces[0].Data.SetCurrentSample(0, true);
            tracesCPR.Traces[1].Data.SetCurrentSample(0, true);
            tracesCPR.Traces[0].VlabelsOffset = 0;
            gridCounter = 1;

            // The time labels under the traces start again from zero.
            tmrCPREvalTime.Stop();
            tracesGrid.Clear();
            tracesCounter = 0;
            tracesCounter2 = 1;
            minute = 0;
            tmrCPREvalTime.Interval = 1000;
            tmrCPREvalTime.Start();

            // Until the first compression the session has no flow.
            noFlowStopwatch.Reset();
            noFlowStopwatch.Start();

            plotOGL = true;
            scenarioTimer.Start();
            StartPlotting();

            // The pacing beat runs at the target rate; the tones wait for the trainee's strokes.
            playComp = false;
            playVent = false;
            ventSnd.Loop = true;
            beepTimer.Interval = 60000.0 / cprOptions.ventCompCPM;
            beepTimer.Start();

            OnCPRSessionStarted(this);
            OnCPRLayoutChanged(true);
            OnCPRChanged(NewLogEntry(GlobalStringResources.CPR_TIME, "00:00"));
        }

        /// <summary>
        /// Stops the timers, stores the last cycle, computes the session summary and builds the
        /// session's report.
        /// </summary>
        private void StopCPRSession()
        {
            if (!running)
                return;
            running = false;

            scenarioTimer.Stop();
            StopPlotting();
            beepTimer.Stop();
            compSndTimer.Stop();
            ventSndTimer.Stop();
            ventSnd.Stop();
            noFlowTimer.Stop();
            noFlowStopwatch.Stop();
            plotOGL = false;

            // The cycle in progress is stored as the session's last one.
            if (compressionCounter > 0 || ventilationCounter > 0)
            {
                if (compCycleSwitch)
                {
                    compRatePerCycle = CompressionRate;
                    compCountPerCycle = compressionCounter;
                }
                ventCountPerCycle = ventilationCounter;
                ventRatePerCycle = ventilationRate;
                UpdateCycleData();
            }
            evaluationSession = false;
            numberOfCyclesCopy = compDataPerCycle.Count / 7;

            // A session in which nothing was performed has no summary and no report.
            falseStart = totalCompressionCount == 0 && ventilationCount == 0;
            calculateNoFlowFraction();
            if (!falseStart)
            {
                CalculateSessionSummary();
                SaveSessionReport();
            }
            OnCPRLayoutChanged(false);
            OnCPRChanged(NewLogEntry(GlobalStringResources.CPR_TIME, scenarioTimeSpan.ToString(@"mm\:ss") + SessionSummaryText()));
        }

        /// <summary>
        /// The session's final values, from the counters gathered while it ran.
        /// </summary>
        private void CalculateSessionSummary()
        {
            finalCompRate = CalculateMeanAverage(meanCompCollection);
            finalVentRate = CalculateMeanAverage(meanVentCollection);
            finalCompRatio = CalculateMeanAverage(totalCompRatio);
            finalVentRatio = CalculateMeanAverage(totalVentRatio);
            finalCompPressure = CalculateMeanAverage(compPeakCollection);
            finalVentPressure = CalculateMeanAverage(ventPeakCollection);
            finalCompTime = 0;
            foreach (float time in compTotalCollection)
            {
                finalCompTime += time;
            }
            if (compTotalCollection.Count > 0)
            {
                finalCompTime /= compTotalCollection.Count;
            }
            finalVentDuration = 0;
            foreach (double duration in totalVentDuration)
            {
                finalVentDuration += duration;
            }
            if (totalVentDuration.Count > 0)
            {
                finalVentDuration /= totalVentDuration.Count;
            }

            int compRates = lowRComp + goodRComp + highRComp;
            int ventRates = lowRVent + goodRVent + highRVent;
            int compDepths = lowPComp + goodPComp + highPComp;
            int ventDepths = lowPVent + goodPVent + highPVent;
            compRateAboveRange = compRates > 0 ? SetAsPercentage(highRComp, compRates) : 0;
            compRateInRange = compRates > 0 ? SetAsPercentage(goodRComp, compRates) : 0;
            compRateBelowRange = compRates > 0 ? SetAsPercentage(lowRComp, compRates) : 0;
            ventRateAboveRange = ventRates > 0 ? SetAsPercentage(highRVent, ventRates) : 0;
            ventRateInRange = ventRates > 0 ? SetAsPercentage(goodRVent, ventRates) : 0;
            ventRateBelowRange = ventRates > 0 ? SetAsPercentage(lowRVent, ventRates) : 0;
            compDepthAboveRange = compDepths > 0 ? SetAsPercentage(highPComp, compDepths) : 0;
            compDepthInRange = compDepths > 0 ? SetAsPercentage(goodPComp, compDepths) : 0;
            compDepthBelowRange = compDepths > 0 ? SetAsPercentage(lowPComp, compDepths) : 0;
            ventDepthAboveRange = ventDepths > 0 ? SetAsPercentage(highPVent, ventDepths) : 0;
            ventDepthInRange = ventDepths > 0 ? SetAsPercentage(goodPVent, ventDepths) : 0;
            ventDepthBelowRange = ventDepths > 0 ? SetAsPercentage(lowPVent, ventDepths) : 0;

            // The user's values: rates per minute, depth in the units of the settings' target, PIP
            // as a share of the set peak, and the ratio of compressions to ventilations.
            userCompRate = finalCompRate;
            userVentRate = finalVentRate;
            userCompDepth = cprOptions.CompressionMaxPeak > 0 ? finalCompPressure * cprOptions.UserCompDepthTarget / cprOptions.CompressionMaxPeak : 0;
            userVentPIP = finalVentPressure;
            userCompRatio = finalCompRatio;
            userVentRatio = finalVentRatio;
            userVentDuration = Math.Round(finalVentDuration, 1);
        }

        private string SessionSummaryText()
        {
            if (falseStart)
                return "";
            return string.Format(", {0} {1} ({2}% {3}), {4} {5}% ({6}), {7} {8}:{9}, {10} {11} {12}, {13} {14}%",
                GlobalStringResources.COMPRESSION_RATE, userCompRate, compRateInRange, GlobalStringResources.OK,
                GlobalStringResources.COMPRESSION_AND_RELEASE, compDepthInRange, userCompDepth.ToString("#,#0.0"),
                GlobalStringResources.COMPRESSION_VENTILATION_RATIO, userCompRatio, userVentRatio,
                GlobalStringResources.VENTILATION_DURATION1, userVentDuration, GlobalStringResources.sec,
                GlobalStringResources.VENTILATION_VOLUME, userVentPIP);
        }

        private cCPRChangedEventArgs NewLogEntry(string eventType, string data)
        {
            cCPRChangedEventArgs args = new cCPRChangedEventArgs();
            args.LogEntry = new cLogEntry(scenarioTimeSpan, new TimeSpan(0, 0, 0), compProviderName == "" ? "" : compProviderName + " - ", eventType, "", data);
            return args;
        }

        private void tmrCPREval_Elapsed(object sender, ElapsedEventArgs e)
        {
            PlotCPR();
        }

        /// <summary>
        /// Starts the evaluation of the next cycle of a branching scenario, after a correct one.
        /// </summary>
        private void StartBranchingScenarioCPREvaluation()
        {
            evaluationSession = true;
            if (!scenarioTimer.Enabled)
                scenarioTimer.Start();
            StartPlotting();
            OnCPRChanged(NewLogEntry(GlobalStringResources.COMP_VENT_CYCLES, string.Format("{0} / {1}", correctCompCPRCycle, correctVentCPRCycle)));
        }

        /// <summary>
        /// The shocks given during the cycle, five entries each, go with the cycle's data; the
        /// session keeps them all in controls.
        /// </summary>
        private void StoreDefibControls()
        {
            defibControlsPerCycle.Clear();
            defibControlsPerCycle.AddRange(tempControls);
            controls.AddRange(tempControls);
            tempControls.Clear();
        }

        #endregion

        #region Evaluation

        /// <summary>
        /// Whether the cycle just done meets the settings: for compressions the rate, the depth
        /// and the number of compressions; for ventilations the volume, the duration or rate and
        /// the number of ventilations.
        /// </summary>
        private bool EvaluateCPR(CPRAction action)
        {
            switch (action)
            {
                case CPRAction.Compressions:
                    return compressionCounter == cprOptions.compressionRatio
                        && compressionRate >= cprOptions.lowTolCompressionRate && compressionRate <= cprOptions.highTolCompressionRate
                        && compressionDataPeak >= cprOptions.lowTolCompressionDepth && compressionDataPeak <= cprOptions.highTolCompressionDepth;
                case CPRAction.Ventilations:
                    bool timing = cprSession
                        ? ventilationTime >= cprOptions.lowTolVentilationDuration / 60.0 && ventilationTime <= cprOptions.highTolVentilationDuration / 60.0
                        : ventilationRate >= cprOptions.lowTolVentilationRate && ventilationRate <= cprOptions.highTolVentilationRate;
                    return ventilationCounter == cprOptions.ventilationRatio && timing
                        && ventilationDataPeak >= cprOptions.lowTolVentilationPIP * 1.36f && ventilationDataPeak <= cprOptions.highTolVentilationPIP * 1.36f;
                case CPRAction.Compressions_Ventilations:
                    return EvaluateCPR(CPRAction.Compressions) && EvaluateCPR(CPRAction.Ventilations);
                default:
                    return false;
            }
        }

        private void EvaluateCompressionRate(int rate)
        {
            if (rate < cprOptions.lowTolCompressionRate)
                lowRComp++;
            else if (rate > cprOptions.highTolCompressionRate)
                highRComp++;
            else
                goodRComp++;
        }

        /// <summary>
        /// Outside a CPR session the ventilations are graded by their rate.
        /// </summary>
        private void EvaluateVentilationRate(int rate)
        {
            if (cprSession)
                return;
            if (rate < cprOptions.lowTolVentilationRate)
                lowRVent++;
            else if (rate > cprOptions.highTolVentilationRate)
                highRVent++;
            else
                goodRVent++;
        }

        /// <summary>
        /// In a CPR session the ventilations are graded by their duration, whose tolerances the
        /// settings keep in sixtieths of a second, as the bar shows them.
        /// </summary>
        private void EvaluateVentilationDuration(double duration)
        {
            if (!cprSession || duration == 0)
                return;
            if (duration < cprOptions.lowTolVentilationDuration / 60.0)
                lowRVent++;
            else if (duration > cprOptions.highTolVentilationDuration / 60.0)
                highRVent++;
            else
                goodRVent++;
        }

        /// <summary>
        /// The share of the session spent with no flow before the first compression.
        /// </summary>
        private void calculateNoFlowFraction()
        {
            if (InvokeRequired)
            {
                BeginInvoke((MethodInvoker)calculateNoFlowFraction);
                return;
            }
            finalNoFlowTime = noFlowStopwatch.Elapsed;
            noFlowFraction = scenarioTimeSpan.TotalSeconds > 0 ? Math.Min(1, finalNoFlowTime.TotalSeconds / scenarioTimeSpan.TotalSeconds) : 0;
        }

        /// <summary>
        /// One more second with no flow: the interruption time and its 0 to 9 s bar advance.
        /// </summary>
        private void noFlowTimer_Elapsed(object sender, ElapsedEventArgs e)
        {
            noFlowTime += SECOND;
            noFlowTimePerCycle += SECOND;
            lblNoFlowTime.SetLabelContent(noFlowTime.ToString(@"mm\:ss"));
            noFlowProgressBar.Position = Math.Min((int)noFlowTime.TotalSeconds, noFlowProgressBar.Properties.Maximum);
        }

        #endregion

        #region Coaching and metronome

        private void btnCoachMode_CheckedChanged(object sender, EventArgs e)
        {
            coachButtonPressed = coachModeButton.Checked;
            coachPressed = coachModeButton.Checked;
            if (coachButtonPressed)
            {
                if (aTimerCoach == null)
                {
                    aTimerCoach = new System.Timers.Timer(sndTimer.Interval);
                    aTimerCoach.Elapsed += new ElapsedEventHandler(OnTimedCoach);
                }
                aTimerCoach.Start();
            }
            else
            {
                if (aTimerCoach != null)
                    aTimerCoach.Stop();
                troughCounter = 0;
            }
        }

        /// <summary>
        /// The pacing beat at the target rate: it sounds the compression tone while compressions
        /// keep coming.
        /// </summary>
        private void beepTimer_Elapsed(object sender, ElapsedEventArgs e)
        {
            if (running && playComp)
                compSnd.Play();
        }

        /// <summary>
        /// Each compression of a session restarts the compression tone's timer.
        /// </summary>
        private void RestartCompSndTimer()
        {
            if (!running)
                return;
            playComp = true;
            compSndTimer.Stop();
            compSndTimer.Start();
        }

        private void compSndTimer_Elapsed(object sender, ElapsedEventArgs e)
        {
            playComp = false;
        }

        /// <summary>
        /// Each ventilation of a session sounds the ventilation tone and restarts its timer.
        /// </summary>
        private void RestartVentSndTimer()
        {
            if (!running)
                return;
            if (!playVent)
            {
                playVent = true;
                ventSnd.Play();
            }
            ventSndTimer.Stop();
            ventSndTimer.Start();
        }

        private void ventSndTimer_Elapsed(object sender, ElapsedEventArgs e)
        {
            playVent = false;
            ventSnd.Stop();
        }

        #endregion

        #region Reports

        /// <summary>
        /// Writes the report of each cycle of the session to a file of its own in the evaluations
        /// folder.
        /// </summary>
        private void SaveSessionReport()
        {
            if (numberOfCyclesCopy == 0)
                return;
            ArrayList shocks = new ArrayList();
            for (int cycle = 0; cycle < numberOfCyclesCopy; cycle++)
            {
                shocks.Add(ventDataPerCycle[cycle * 7 + 5]);
            }
            Directory.CreateDirectory(SuiFILESandTEXT.Paths.EvaluationDir);
            string session = SuiFILESandTEXT.Paths.EvaluationDir + "CPR " + DateTime.Now.ToString("yyyy-MM-dd HH-mm-ss");
            for (int cycle = 0; cycle < numberOfCyclesCopy; cycle++)
            {
                using (FileStream file = new FileStream(session + " cycle " + (cycle + 1).ToString("00") + ".pdf", FileMode.Create))
                {
                    reportCPRSubreport report = new reportCPRSubreport(cycle, compDataPerCycle, ventDataPerCycle, cprCompWaveform, cprVentWaveform, myGridComp, myGridVent, shocks);
                    report.ExportToPdf(file);
                    report.Dispose();
                }
            }
        }

        /// <summary>
        /// Lists the saved session reports, newest first, each with a button to open it or, in
        /// delete mode, to delete it.
        /// </summary>
        private void reportButton_Click(object sender, EventArgs e)
        {
            pnlReportList.Controls.Clear();
            reportEntries = Directory.Exists(SuiFILESandTEXT.Paths.EvaluationDir)
                ? Directory.GetFiles(SuiFILESandTEXT.Paths.EvaluationDir, "*.pdf")
                : new string[0];
            Array.Sort(reportEntries);
            Array.Reverse(reportEntries);
            for (int i = 0; i < reportEntries.Length; i++)
            {
                ButtonEdit entry = new ButtonEdit();
                entry.Text = Path.GetFileNameWithoutExtension(reportEntries[i]);
                entry.Tag = reportEntries[i];
                entry.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
                entry.Properties.Buttons.Clear();
                EditorButton button = new EditorButton(ButtonPredefines.Glyph);
                button.Image = imgBtns.Images[btnDeleteReport.Checked ? 1 : 0];
                entry.Properties.Buttons.Add(button);
                entry.Width = pnlReportList.Width - 20;
                entry.Location = new System.Drawing.Point(0, i * (entry.Height + 2));
                entry.ButtonClick += new ButtonPressedEventHandler(reportEntry_ButtonClick);
                pnlReportList.Controls.Add(entry);
            }
            btnReport.ShowPopup();
        }

        private void reportEntry_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            btnReportSelected = (ButtonEdit)sender;
            pdfSelected = (string)btnReportSelected.Tag;
            if (btnDeleteReport.Checked)
            {
                File.Delete(pdfSelected);
                pnlReportList.Controls.Remove(btnReportSelected);
                pdfSelected = string.Empty;
            }
            else
            {
                Process.Start(pdfSelected);
            }
        }

        /// <summary>
        /// In delete mode each entry's button deletes its report instead of opening it.
        /// </summary>
        private void btnDeleteReport_CheckedChanged(object sender, EventArgs e)
        {
            foreach (Control control in pnlReportList.Controls)
            {
                ((ButtonEdit)control).Properties.Buttons[0].Image = imgBtns.Images[btnDeleteReport.Checked ? 1 : 0];
            }
        }

        #endregion
    }
}
