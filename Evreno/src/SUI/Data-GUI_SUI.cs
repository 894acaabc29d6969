/*
 * Turns incoming compression and ventilation pressure samples into scored stroke events. While
 * pressure stays at or above a threshold, each sample is gathered. When pressure falls back, the
 * stroke's sum, peak and sample count are logged to the main form and graded against calibrated
 * peaks and durations. Compression and Ventilation block each other through busy flags, which a
 * one-shot 500 ms timer clears after each event. When a calibration type is set, samples go
 * instead to CalibrateCompression or CalibrateVentilation, which append reference strokes to
 * calibrationPoints. ReadCalibrations and SaveCalibrations keep tolerances, reference strokes and
 * CPR settings in a "name : value" text file, and both push the result to the main form.
 */
using System;
using System.Collections;
using System.Windows;
using System.IO;
using Evreno;
using static SUI.SuiFILESandTEXT;
using SUI.Resources;
using System.Threading;
using System.Timers;

namespace SUI {

    /// <summary>
    /// Keeps the running state of both sample streams between calls, so Compression and Ventilation
    /// must be fed one sample at a time, in order, for each stream.
    /// </summary>
    public class cInputSUI {

        private frmMain main;
        /// <summary>
        /// One instance is refilled and passed to main.AddLogEntry for every compression and
        /// ventilation event, so its fields always hold the latest event.
        /// </summary>
        private Evreno.cLogEntry logEntry = new cLogEntry();
        public cprOptions cprSettings = new cprOptions();
        /// <summary>
        /// Receives reference strokes from both CalibrateCompression and CalibrateVentilation;
        /// which kind is added depends only on nowCalibrating at the time.
        /// </summary>
        public ArrayList calibrationPoints = new ArrayList();

        private bool userCalibrating;
        /// <summary>
        /// Only eventType.Compression and eventType.Ventilation divert samples into calibration;
        /// any other value, including the initial None, sends them to normal scoring.
        /// </summary>
        private eventType nowCalibrating = eventType.None;
        private byte tolCompression = 10;
        /// <summary>
        /// Samples of the compression stroke in progress, shared by the scoring path and
        /// CalibrateCompression and cleared once a stroke is closed.
        /// </summary>
        private ArrayList compressionPoints = new ArrayList();
        /// <summary>
        /// Reference compression stroke loaded from the calibration file: its peak is the divisor
        /// when depth is scaled, and its duration is the centre of the duration grading.
        /// </summary>
        public pressureData compression = new pressureData();
        private ArrayList VentForModelBuffer = new ArrayList();
        private byte tolVentilation = 10;
        private ArrayList ventilationPoints = new ArrayList();
        public pressureData ventilation = new pressureData();
        /// <summary>
        /// Depth, in inches, that a stroke equal to the calibrated peak represents when raw
        /// pressure is scaled to a depth.
        /// </summary>
        private double userCompDepthTarget = 2.0;
        /// <summary>
        /// Only its peak is used, by EvaluateCompression, to remember the last peak found; once set
        /// it stays nonzero and enables trough detection.
        /// </summary>
        private pressureData compDataNoT = new pressureData();
        private pressureData ventDataNoT = new pressureData();
        /// <summary>
        /// One-shot timer that ends the lockout between compression and ventilation 500 ms after a
        /// stroke finishes.
        /// </summary>
        private System.Timers.Timer tmrAfterCompVent;

        /// <summary>
        /// Set while a compression stroke is above threshold; while true, Ventilation ignores its
        /// samples, and only the timer clears it.
        /// </summary>
        private bool compBusy;
        /// <summary>
        /// A nonzero value turns on depth and duration grading in the compression log text; zero
        /// logs only peak and duration.
        /// </summary>
        public double lastUserCompression;
        public bool gotUserCalibration = false;
        private int maxCompressionPoints;
        private double lastAdvCompression;
        private int ventilatorPEEP;

        /// <summary>
        /// Set while a ventilation is above threshold; while true, Compression ignores its samples.
        /// </summary>
        private bool ventBusy;
        /// <summary>
        /// A nonzero value turns on PIP and duration grading in the ventilation log text.
        /// </summary>
        public double lastUserVentilation;
        private int maxVentilationPoints;
        private double lastAdvVentilation;

        public cInputSUI(frmMain myMain) {
            // Must be set before ReadCalibrations, because that call ends by pushing the settings
            // to the main form.
            this.main = myMain;
            // Number of samples that fit in 3000 and 10000 units of Globals.QueryTime; for
            // example, a QueryTime of 100 gives 30 and 100.
            maxCompressionPoints = System.Convert.ToInt32(3000 / Globals.QueryTime);
            maxVentilationPoints = System.Convert.ToInt32(10000 / Globals.QueryTime);

            ReadCalibrations();

            // AutoReset is false, so each Start gives exactly one Elapsed, 500 ms later, unless
            // Stop is called first.
            tmrAfterCompVent = new System.Timers.Timer(500);
            tmrAfterCompVent.Elapsed += new ElapsedEventHandler(tmrAfterCompVent_Elapsed);
            tmrAfterCompVent.AutoReset = false;
        }

        #region event emit

        /// <summary>
        /// Calibrated compression peak as an int, used as the divisor when a raw peak is turned
        /// into a depth.
        /// </summary>
        public int CompressionPeak { 
            get { return System.Convert.ToInt32(System.Convert.ToSingle(this.compression.peak)); } 
        }
        
        public int VentilationPeak { 
            get { return System.Convert.ToInt32(System.Convert.ToSingle(this.ventilation.peak)); } 
        }
        
        public double UserCompDepthTarget { 
            get { return this.userCompDepthTarget; } 
            set { this.userCompDepthTarget = value; } 
        }
        /// <summary>
        /// Handlers return an int; the class raises the event only through OnCompRateCalculated,
        /// which skips the call when no handler is attached.
        /// </summary>
        public delegate int CompRateEventHandler(int x);
        public event CompRateEventHandler CompRateCalculated;
        
        protected virtual void OnCompRateCalculated(int x) {
            if (CompRateCalculated != null) {
                CompRateCalculated(x);
            }
        }

        #endregion
        
        /// <summary>
        /// Clears both lockouts at once. Elapsed runs on a thread-pool thread, so these flags
        /// change outside the sampling calls.
        /// </summary>
        private void tmrAfterCompVent_Elapsed(object sender, ElapsedEventArgs e) {
            compBusy = false;
            ventBusy = false;
        }

        /// <summary>
        /// When the file is missing, defaults are used; when it exists, only the tags found
        /// overwrite fields, and the rest keep their initializers. Both paths end by sending the
        /// settings to the main form.
        /// </summary>
        public void ReadCalibrations() {

            if (System.IO.File.Exists(Paths.ResourcesDir + "gCPR" + Extensions.Calibration)) {
                string tagName;
                string tagValue;
                string textLine = "";
                int tagPos;
                System.IO.StreamReader calibFile = System.IO.File.OpenText((Paths.ResourcesDir + "gCPR" + Extensions.Calibration));

                // Stops when ReadLine returns null at end of file.
                while (textLine != null) {
                    textLine = calibFile.ReadLine();
                    // Lines that are empty or a single character are skipped without ending the
                    // loop.
                    if ((textLine != null) && (textLine.Length > 1)) {
                        tagPos = textLine.IndexOf(":", 0, textLine.Length);
						// A line without a colon ends reading, so later lines in the file are
						// ignored.
						if (tagPos == -1) {
                            break;
                        }
                        // Expects the "name : value" layout written by SaveCalibrations: the name
                        // ends one character before the colon, and the value starts two after it.
                        // For "tolCompression : 12", the colon is at 15, so the name is characters
                        // 0 to 13 and the value is "12".
                        tagName = textLine.Substring(0, tagPos - 1);
                        tagValue = textLine.Substring(tagPos + 2);
                        // Tag names not listed here are read and ignored, so the order of lines in
                        // the file does not matter.
                        switch (tagName) {
                            case "lastAdvVentilation":
                                lastAdvVentilation = System.Convert.ToDouble(tagValue);
                                break;
                            case "lastUserVentilation":
                                lastUserVentilation = System.Convert.ToDouble(tagValue);
                                break;
                            case "ventilationSum":
                                ventilation.sum = System.Convert.ToInt32(tagValue);
                                break;
                            case "ventilationPeak":
                                ventilation.peak = System.Convert.ToUInt16(tagValue);
                                break;
                            case "ventilationDuration":
                                ventilation.duration = System.Convert.ToInt32(tagValue);
                                break;
                            case "tolVentilation":
                                tolVentilation = System.Convert.ToByte(tagValue);
                                break;
                            case "lastAdvCompression":
                                lastAdvCompression = System.Convert.ToDouble(tagValue);
                                break;
                            case "lastUserCompression":
                                lastUserCompression = System.Convert.ToDouble(tagValue);
                                break;
                            case "compressionSum":
                                compression.sum = System.Convert.ToInt32(tagValue);
                                break;
                            case "compressionPeak":
                                compression.peak = System.Convert.ToUInt16(tagValue);
                                break;
                            case "compressionDuration":
                                compression.duration = System.Convert.ToInt32(tagValue);
                                break;
                            case "tolCompression":
                                tolCompression = System.Convert.ToByte(tagValue);
                                break;
                            case "VentCompCPM":
                                this.cprSettings.ventCompCPM = System.Convert.ToInt32(tagValue);
                                break;
                            case "CompressionRatio":
                                this.cprSettings.compressionRatio = System.Convert.ToInt32(tagValue);
                                break;
                            case "VentilationRatio":
                                this.cprSettings.ventilationRatio = System.Convert.ToInt32(tagValue);
                                break;
                            case "OnlyVentVPM":
                                this.cprSettings.onlyVentVPM = System.Convert.ToInt32(tagValue);
                                break;
                            case "OnlyVents":
                                this.cprSettings.onlyVents = System.Convert.ToBoolean(tagValue);
                                break;
                            case "lowTolCompressionRate":
                                this.cprSettings.lowTolCompressionRate = System.Convert.ToByte(tagValue); 
                                break;
                            case "highTolCompressionRate":
                                this.cprSettings.highTolCompressionRate = System.Convert.ToByte(tagValue);
                                break;
                            case "lowTolVentilationRate":
                                this.cprSettings.lowTolVentilationRate = System.Convert.ToByte(tagValue);
                                break;
                            case "highTolVentilationRate":
                                this.cprSettings.highTolVentilationRate = System.Convert.ToByte(tagValue);
                                break;
                            case "lowTolCompressionDepth":
                                this.cprSettings.lowTolCompressionDepth = System.Convert.ToInt32(tagValue); 
                                break;
                            case "highTolCompressionDepth":
                                this.cprSettings.highTolCompressionDepth = System.Convert.ToInt32(tagValue);
                                break;
                            case "lowTolVentilationPIP":
                                this.cprSettings.lowTolVentilationPIP = System.Convert.ToInt32(tagValue);
                                break;
                            case "highTolVentilationPIP":
                                this.cprSettings.highTolVentilationPIP = System.Convert.ToInt32(tagValue);
                                break;
                            // Sets both this class's target and the copy in cprSettings, so depth
                            // scaling here and the settings sent to the main form agree.
                            case "userCompDepthTarget":
                                this.UserCompDepthTarget = System.Convert.ToDouble(tagValue);
                                this.cprSettings.UserCompDepthTarget = userCompDepthTarget;
                                break;
                            case "compressionThreshold":
                                this.cprSettings.CompressionThreshold = System.Convert.ToDecimal(tagValue);
                                break;
                            case "ventDetectionThreshold":
                                this.cprSettings.VentDetectionThreshold = System.Convert.ToInt32(tagValue);
                                break;
                            case "SIUnits":
                                this.cprSettings.isSIUnit = System.Convert.ToBoolean(tagValue);
                                break;
                        }
                    }
                }
                calibFile.Close();
            } else {
                // Runs only when the file is absent; a file that exists but lacks some tags does
                // not get these values.
                SetDefaultValues();
            }
            UpdateCPRDetails();
        }

        /// <summary>
        /// Replaces the rate ranges with 95–105 and 5–7, which differ from the cprOptions
        /// initializers. The depth and PIP ranges and the ratio settings keep their initializers.
        /// </summary>
        private void SetDefaultValues() {
            lastUserVentilation = 0;
            ventilation.sum = 0;
            // These peaks become the divisors for depth scaling until a calibration is saved; the
            // durations of 0 make the grading margins 1 sample.
            ventilation.peak = 25;
            ventilation.duration = 0;
            tolVentilation = 10;
            lastUserCompression = 0;
            compression.sum = 0;
            compression.peak = 75;
            compression.duration = 0;
            tolCompression = 10;
            cprSettings.lowTolCompressionRate = 95;
            cprSettings.highTolCompressionRate = 105;
            cprSettings.lowTolVentilationRate = 5;
            cprSettings.highTolVentilationRate = 7;
            cprSettings.UserCompDepthTarget = 2;
            cprSettings.CompressionThreshold = 0;
            cprSettings.VentDetectionThreshold = 0;
            cprSettings.isSIUnit = false;
        }

        /// <summary>
        /// Opening a StreamWriter on the path overwrites any earlier file, so every saved value is
        /// replaced together.
        /// </summary>
        public void SaveCalibrations() {
            System.IO.StreamWriter calibFile = new System.IO.StreamWriter((Paths.ResourcesDir + "gCPR" + Extensions.Calibration));
            // Each line uses " : " between name and value, the exact spacing ReadCalibrations cuts
            // on.
            calibFile.WriteLine("lastAdvVentilation : " + lastAdvVentilation.ToString());
            calibFile.WriteLine("lastUserVentilation : " + lastUserVentilation.ToString());
            calibFile.WriteLine("ventilationSum : " + ventilation.sum.ToString());
            calibFile.WriteLine("ventilationPeak : " + ventilation.peak.ToString());
            calibFile.WriteLine("ventilationDuration : " + ventilation.duration.ToString());
            calibFile.WriteLine("tolVentilation : " + tolVentilation.ToString());
            calibFile.WriteLine("lastAdvCompression : " + lastAdvCompression.ToString());
            calibFile.WriteLine("lastUserCompression : " + lastUserCompression.ToString());
            calibFile.WriteLine("compressionSum : " + compression.sum.ToString());
            calibFile.WriteLine("compressionPeak : " + compression.peak.ToString());
            calibFile.WriteLine("compressionDuration : " + compression.duration.ToString());
            calibFile.WriteLine("tolCompression : " + tolCompression.ToString());
            calibFile.WriteLine("VentCompCPM : " + this.cprSettings.ventCompCPM.ToString()); 
            calibFile.WriteLine("CompressionRatio : " + this.cprSettings.compressionRatio.ToString());
            calibFile.WriteLine("VentilationRatio : " + this.cprSettings.ventilationRatio.ToString());
            calibFile.WriteLine("OnlyVentVPM : " + this.cprSettings.onlyVentVPM.ToString());
            calibFile.WriteLine("OnlyVents : " + this.cprSettings.onlyVents.ToString());
            calibFile.WriteLine("lowTolCompressionRate : " + this.cprSettings.lowTolCompressionRate.ToString());
            calibFile.WriteLine("highTolCompressionRate : " + this.cprSettings.highTolCompressionRate.ToString());
            calibFile.WriteLine("lowTolVentilationRate : " + this.cprSettings.lowTolVentilationRate.ToString());
            calibFile.WriteLine("highTolVentilationRate : " + this.cprSettings.highTolVentilationRate.ToString());
            calibFile.WriteLine("lowTolCompressionDepth : " + this.cprSettings.lowTolCompressionDepth.ToString());
            calibFile.WriteLine("highTolCompressionDepth : " + this.cprSettings.highTolCompressionDepth.ToString());
            calibFile.WriteLine("lowTolVentilationPIP : " + this.cprSettings.lowTolVentilationPIP.ToString());
            calibFile.WriteLine("highTolVentilationPIP : " + this.cprSettings.highTolVentilationPIP.ToString());
            calibFile.WriteLine("userCompDepthTarget : " + this.userCompDepthTarget);
            calibFile.WriteLine("compressionThreshold : " + this.cprSettings.CompressionThreshold.ToString());
            calibFile.WriteLine("ventDetectionThreshold : " + this.cprSettings.VentDetectionThreshold.ToString());
            calibFile.WriteLine("SIUnits : " + this.cprSettings.isSIUnit);
            calibFile.Close();
            // Sends the saved settings to the main form, just as loading does.
            UpdateCPRDetails();
        }

        /// <summary>
        /// Passes the calibrated durations as sample counts, not seconds.
        /// </summary>
        private void UpdateCPRDetails() {
            main.SetCPRValues(this.cprSettings, compression.duration, ventilation.duration);
        }

        /// <summary>
        /// Only calibType changes how samples are routed; see nowCalibrating.
        /// </summary>
        public void SetUserNowCalibrating(bool doUserCalibration, eventType calibType) {
            userCalibrating = doUserCalibration;
            nowCalibrating = calibType;
        }

        /// <summary>
        /// Called once per sample. While not calibrating and no ventilation is active, samples at
        /// or above compThreshold build a stroke, and the first sample below closes it. Closing
        /// logs peak and duration, grades them, clears the buffer and starts the 500 ms lockout.
        /// inInches selects whether the peak is already in tenths of an inch or is raw pressure to
        /// scale by the calibration.
        /// </summary>
        public void Compression(int pressure, int compThreshold, bool inInches) {
            // In calibration mode, negative samples are dropped and no scoring, logging or lockout
            // takes place.
            if ((nowCalibrating == eventType.Compression)) { 
                if (pressure >= 0)
                    CalibrateCompression(pressure);
            } else {
                // While a ventilation is active, the sample is dropped entirely, including peak
                // and trough tracking.
                if (ventBusy == false) {
                    // Zeroing a below-threshold sample means the display and EvaluateCompression
                    // see 0, not the raw value.
                    if (pressure < compThreshold) {
                        pressure = 0;
                        main.Compression(0);
                    }
                    if (pressure >= compThreshold) {
                        compBusy = true;
                        // Stopping a pending timer keeps an old lockout from clearing compBusy in
                        // the middle of this new stroke.
                        if (tmrAfterCompVent.Enabled) {
                            tmrAfterCompVent.Stop();
                        }
                        main.Compression(pressure);
                        compressionPoints.Add(pressure);
                    } else {
                        // Closing happens only on the first below-threshold sample after a stroke;
                        // later ones find the buffer empty and only update the display.
                        if (compressionPoints.Count > 0) {
                            // The pressure sent here is already 0.
                            main.Compression(pressure);
                            pressureData tempVC = new pressureData();
                            for (int i = 0; i <= compressionPoints.Count - 1; i++) {
                                tempVC.sum += (int)compressionPoints[i];
                            }
                            // The sum is taken before sorting, and the sort only serves to put the
                            // maximum last, since the buffer is cleared afterwards.
                            compressionPoints.Sort();
                            tempVC.peak = (int)compressionPoints[compressionPoints.Count - 1];
                            main.getCompDataPeak(tempVC.peak);
                            tempVC.duration = compressionPoints.Count;
                            // Each sample counts as a tenth of a second; 14 samples log as 1.4
                            // sec.
                            float mydur = System.Convert.ToSingle(tempVC.duration) / 10;
                            main.getCompTotalTime(mydur);
                            logEntry.time = main.MySessionTime;
                            logEntry.eventTime = main.MyEventTime;
                            logEntry.eventParameter = "Chest Compression";
                            // When inInches is set, the peak is taken as tenths of an inch. For a
                            // peak of 20, the log shows 2 inch, or 20 × 0.254 = 5.08, shown as 5.1
                            // cm.
                            if (inInches) {
                                if (Globals.UnitsSI) {
                                    logEntry.data = "peak = " + (System.Convert.ToSingle(tempVC.peak) * 0.254f).ToString("#,#0.0") + " " + GlobalStringResources.cm 
                                        + ", duration = " + mydur.ToString() + " " + GlobalStringResources.sec + ". ";     
                                } else {
                                    logEntry.data = "peak = " + ((System.Convert.ToSingle(tempVC.peak) / 10).ToString()) + " " + GlobalStringResources.inch 
                                        + ", duration = " + mydur.ToString() + " " + GlobalStringResources.sec + ". ";  
                                }
                            } else {
                                if (Globals.UnitsSI) {
                                    double inchTocm = 2.54f;
                                    // Scales the raw peak by the calibrated peak: a peak of 60
                                    // with a target of 2.0 and a calibrated peak of 75 gives 1.6
                                    // inch, and 1.6 × 2.54 ≈ 4.1 cm.
                                    double finalResult = System.Convert.ToDouble(tempVC.peak) * this.userCompDepthTarget / CompressionPeak * (inchTocm);
                                    logEntry.data = GlobalStringResources.peak + " = " + finalResult.ToString("#,#0.0") + " " + GlobalStringResources.cm 
                                        + ", " + GlobalStringResources.Duration_Capitalized + " = " + mydur.ToString() + " " + GlobalStringResources.sec + ". ";     
                                } else {
                                    double var =  System.Convert.ToDouble(tempVC.peak) * this.userCompDepthTarget / CompressionPeak;
                                    logEntry.data = GlobalStringResources.peak + " = " + var.ToString("#,#0.0") + " " + GlobalStringResources.inch 
                                        + ", " + GlobalStringResources.Duration_Capitalized + " = " + mydur.ToString() + " " + GlobalStringResources.sec + ". ";         
                                }
                            }
                            // Grading compares raw peaks with the cprOptions depth range, not with
                            // the converted depth written above.
                            if (lastUserCompression != 0) {
                                // A peak at the high limit already counts as deep, and one at the
                                // low limit as shallow; with the 50–100 defaults, 100 is deep, 50
                                // is shallow and 51–99 are correct.
                                if (cprSettings.highTolCompressionDepth <= tempVC.peak) {
                                    logEntry.data += "(" + GlobalStringResources.depth + " = " + GlobalStringResources.deep + ", "; 
                                } else {
                                    if (cprSettings.lowTolCompressionDepth >= tempVC.peak) {
                                        logEntry.data += "(" + GlobalStringResources.depth + " = " + GlobalStringResources.shallow + ", ";
                                    } else {
                                        logEntry.data += "(" + GlobalStringResources.depth + " = " + GlobalStringResources.correct + ", ";  
                                    }
                                }                  
                                // The margin is 20% of the calibrated duration plus one sample, in
                                // integer math. For a duration of 10, the margin is 3, so 13 or
                                // more samples is long, 7 or fewer is short, and 8–12 is correct.
                                if (compression.duration + (compression.duration * 20 / 100 + 1) <= tempVC.duration) {
                                    logEntry.data += GlobalStringResources.Duration_Capitalized + " = " + GlobalStringResources._long + ")"; 
                                } else {
                                    if (compression.duration - (compression.duration * 20 / 100 + 1) >= tempVC.duration) {
                                        logEntry.data += GlobalStringResources.Duration_Capitalized + " = " + GlobalStringResources.short_lowercase + ")"; 
                                    } else {
                                        logEntry.data += GlobalStringResources.Duration_Capitalized + " = " + GlobalStringResources.correct + ")"; 
                                    }
                                }
                            }
                            main.AddLogEntry(logEntry);
                            // Clearing here lets the next above-threshold sample start a fresh
                            // stroke.
                            compressionPoints.Clear();
                            if (tmrAfterCompVent.Enabled) {
                                tmrAfterCompVent.Stop();
                            }
                            // compBusy stays true until this timer fires 500 ms later, unless a
                            // new compression stops it first.
                            tmrAfterCompVent.Start();
                        }
                    }
                    // Runs for every non-calibration sample while no ventilation is active,
                    // whether or not a stroke just closed.
                    EvaluateCompression(pressure);
                }
            }
        }
        
        /// <summary>
        /// A sample above 5 extends the reference stroke, and any sample of 5 or less closes it. A
        /// stroke of even one sample is kept, unlike CalibrateVentilation, which needs more than
        /// three.
        /// </summary>
        public void CalibrateCompression(int pressure) {
            if (pressure > 5) {
                compressionPoints.Add(pressure);
            } else {
                if (compressionPoints.Count > 0) {
                    pressureData tempVC = new pressureData();
                    for (int i = 0; i <= compressionPoints.Count - 1; i++) {
                        tempVC.sum += (int)compressionPoints[i];
                    }
                    compressionPoints.Sort();
                    tempVC.peak = (int)compressionPoints[compressionPoints.Count - 1];
                    tempVC.duration = compressionPoints.Count;
                    // Each closed stroke appends one entry; entries build up until something
                    // outside this class removes them.
                    calibrationPoints.Add(tempVC);
                    gotUserCalibration = true;
                    compressionPoints.Clear();
                }
            }
        }

        /// <summary>
        /// Finds turning points in the compression signal by comparing each sample with the
        /// previous one in tempCompPressure. counterPeak and counterNew make each turn act once:
        /// the first falling step records a peak, and the first later non-falling step reports a
        /// trough.
        /// </summary>
        public void EvaluateCompression(int pressure) {
            // Trough detection stays off until the first peak has been recorded. A drop to 0 meets
            // this test and the falling test below, so both counters advance on that sample.
            if (((pressure.CompareTo(tempCompPressure) == 1) && (compDataNoT.peak != 0)) || 
                ((pressure == tempCompPressure) && (compDataNoT.peak != 0)) || 
                ((pressure == 0) && (compDataNoT.peak != 0))) {
                    counterNew ++;
                    if (counterNew == 1) {
                        counterPeak = 0;
                        // Reports the current sample, the first one that stops falling, not the
                        // lowest one seen. For 0,5,9,7,4,6, the peak 9 is recorded at the 7, and
                        // the trough is reported as 6.
                        main.SetCompTrough(pressure);
                    }
            }
            // Only the first of a run of falling samples records a peak; the previous sample, the
            // top of the rise, is stored.
            if (pressure.CompareTo(tempCompPressure) == -1) {
                counterPeak ++;
                if (counterPeak == 1) {
                    counterNew = 0;
                    compDataNoT.peak = tempCompPressure;
                }
            }
            // Must run last, so that both tests above compare with the earlier sample.
            tempCompPressure = pressure;
        }

		#region variables declaration

		/// <summary>
		/// Previous samples and turn counters for EvaluateCompression and EvaluateVentilation;
		/// these hold state between calls.
		/// </summary>
		int tempCompPressure = 0;
		int counterPeak = 0, counterNew = 0;
		int tempVentPressure = 0;
		int counterVPeak = 0, counterVNew = 0;

		#endregion


        /// <summary>
        /// Works like Compression but with its own buffer: samples at or above ventThreshold build
        /// a breath. The first lower sample closes it and logs PIP, inspiration time and duration,
        /// then passes them on through main.VentilatorParameters. Below-threshold samples are not
        /// zeroed, so EvaluateVentilation sees raw pressure.
        /// </summary>
        public void Ventilation(int pressure, int ventThreshold) {
            if (nowCalibrating == eventType.Ventilation) {
                if (pressure >= 0) {
                    CalibrateVentilation(pressure);
                }
            } else {
                // While a compression is active, the sample is dropped entirely.
                if (compBusy == false) {
                    if (pressure >= ventThreshold) {
                        ventBusy = true;
                        if (tmrAfterCompVent.Enabled) {
                            tmrAfterCompVent.Stop();
                        }
                        main.Ventilation(pressure);
                        ventilationPoints.Add(pressure);
                    } else {
                        // A breath of one sample is discarded without a log entry, but it still
                        // starts the lockout.
                        if (ventilationPoints.Count > 1) {
                            main.Ventilation(0);
                            // Keeps the samples in time order, because the sort below is needed
                            // for the peak but would lose the index the inspiration time is taken
                            // from.
                            ArrayList holder = new ArrayList();
                            int acuH = 0, j = 0, f = 0;
                            pressureData tempVC = new pressureData();
                            for (j = 0; j <= ventilationPoints.Count - 1; j++) {
                                tempVC.sum += (int)ventilationPoints[j];
                                holder.Add((int)ventilationPoints[j]);
                            }
                            // The sum is taken before this sort; the sorted list is only used for
                            // its last element.
                            ventilationPoints.Sort();
                            tempVC.peak = (int)ventilationPoints[ventilationPoints.Count - 1];
                            main.getVentDataPeak(tempVC.peak);
                            // Finds the first index of the peak in the unsorted copy. The loop
                            // then moves to the last later sample that is within 1 of that peak,
                            // the end of the peak plateau. For [3,8,12,12,9,4] the peak is at
                            // index 2, the search ends at index 3, and inspiration logs as 0.3 s.
                            f = acuH = holder.IndexOf(tempVC.peak);
                            for (j = acuH; j <= holder.Count - 1; j++) {
                                if ((int)holder[j] + 1 >= (int)holder[acuH]) {
                                    f = j;
                                }
                            }
                            acuH = f;
                            tempVC.duration = ventilationPoints.Count;
                            logEntry.time = main.MySessionTime;
                            logEntry.eventTime = main.MyEventTime;
                            logEntry.eventParameter = "Ventilation";
                            // Scales the raw peak by 1.36 and rounds it for the "cmH20" text, so
                            // 15 becomes 20. Grading below still uses the raw peak.
                            int finalPeak = System.Convert.ToInt32(System.Convert.ToSingle(tempVC.peak) * 1.36f);
                            double myDuration = System.Convert.ToDouble(tempVC.duration) / 10;
                            // The sample index of the end of the peak plateau, at a tenth of a
                            // second per sample.
                            float myPIPT = System.Convert.ToSingle(acuH) / 10;
                            logEntry.data = "(PIP: " + finalPeak.ToString() + " cmH20. Inspiration time: " + myPIPT.ToString()
                                + " seconds.  Duration: " + (System.Convert.ToDouble(tempVC.duration) / 10).ToString() + " seconds). ";
                            if (lastUserVentilation != 0) {
                                // Uses the same depth/deep/shallow wording as compressions,
                                // compared with the PIP range; with the 14–22 defaults, 22 is
                                // deep, 14 is shallow and 15–21 are correct.
                                if (cprSettings.highTolVentilationPIP <= tempVC.peak) {
                                    logEntry.data += "(" + GlobalStringResources.depth + " = " + GlobalStringResources.deep + ", ";     
                                } else {
                                    if (cprSettings.lowTolVentilationPIP >= tempVC.peak) {
                                        logEntry.data += "(" + GlobalStringResources.depth + " = " + GlobalStringResources.shallow + ", ";
                                    } else {
                                        logEntry.data += "(" + GlobalStringResources.depth + " = " + GlobalStringResources.correct + ", ";  
                                    }
                                }
                                // The same ±(20% + 1 sample) rule as compressions, centred on the
                                // calibrated ventilation duration.
                                if (ventilation.duration + (ventilation.duration * 20 / 100 + 1) <= tempVC.duration) {
                                    logEntry.data += GlobalStringResources.Duration_Capitalized + " = " + GlobalStringResources._long + ")"; 
                                } else {
                                    if (ventilation.duration - (ventilation.duration * 20 / 100 + 1) >= tempVC.duration) {
                                        logEntry.data += GlobalStringResources.Duration_Capitalized + " = " + GlobalStringResources.short_lowercase + ")"; 
                                    } else {
                                        logEntry.data += GlobalStringResources.Duration_Capitalized + " = " + GlobalStringResources.correct + ")"; 
                                    }
                                }
                            }
                            main.AddLogEntry(logEntry);
                            ventilationPoints.Clear();          
                            
                            
                            // Sends the rounded, scaled PIP and the times in seconds, after the
                            // log entry has been added.
                            main.VentilatorParameters(myPIPT, finalPeak, myDuration);
                            
                            
                            if (tmrAfterCompVent.Enabled) {
                                tmrAfterCompVent.Stop();
                            }
                            // ventBusy stays true until this fires 500 ms later.
                            tmrAfterCompVent.Start();
                        } else {
                            // This branch is reached only with exactly one sample in the buffer.
                            if (ventilationPoints.Count > 0) {
                                main.Ventilation(0);
                                ventilationPoints.Clear();
                                if (tmrAfterCompVent.Enabled) {
                                    tmrAfterCompVent.Stop();
                                }
                                tmrAfterCompVent.Start();
                            }
                        }
                    }
                    // Runs for every non-calibration sample while no compression is active.
                    EvaluateVentilation(pressure);
                }
            }
        }

        /// <summary>
        /// Mirrors EvaluateCompression, recording peaks into ventDataNoT, but it makes no trough
        /// callback; the counters only keep each turn from acting twice.
        /// </summary>
        public void EvaluateVentilation(int pressure) {
            if (((pressure.CompareTo(tempVentPressure) == 1) && (ventDataNoT.peak != 0)) || 
                ((pressure == tempVentPressure) && (ventDataNoT.peak != 0)) || 
                ((pressure == 0) && (ventDataNoT.peak != 0))) {
                counterVNew ++;
                if (counterVNew == 1) {
                    counterVPeak = 0;
                }
            }
            if (pressure.CompareTo(tempVentPressure) == -1) {
                counterVPeak ++;
                if (counterVPeak == 1) {
                    counterVNew = 0;
                    ventDataNoT.peak = tempVentPressure;
                }
            }
            tempVentPressure = pressure;
        }

        /// <summary>
        /// Any positive sample extends the reference breath. The caller passes only non-negative
        /// samples, so a 0 closes it.
        /// </summary>
        public void CalibrateVentilation(int pressure) {
            if (pressure > 0) {
                ventilationPoints.Add(pressure);
                return;
            }
            // Breaths of three or fewer samples are dropped, so short spikes do not become
            // references.
            if (ventilationPoints.Count > 3) {
                pressureData tempVC = new pressureData();
                for (int i = 0; i <= ventilationPoints.Count - 1; i++) {
                    tempVC.sum += (int)ventilationPoints[i];
                }
                ventilationPoints.Sort();
                tempVC.peak = (int)ventilationPoints[ventilationPoints.Count - 1];
                tempVC.duration = ventilationPoints.Count;
                calibrationPoints.Add(tempVC);
                gotUserCalibration = true;
                ventilationPoints.Clear();
            } else {
                ventilationPoints.Clear();
            }
        }        

    }

    
    #region paramethers declaration

    /// <summary>
    /// Figures for one stroke: sum and peak in raw sample units, and duration as a sample count.
    /// </summary>
    public class pressureData {

        public int sum;
        public int peak;
        public int duration;

        /// <summary>
        /// Integer mean per sample, so a sum of 250 over 4 samples gives 62; returns 0 when there
        /// are no samples.
        /// </summary>
        public int Average {
            get { 
                if (duration > 0) { 
                    return sum / duration; 
                } else { 
                    return 0; 
                } 
            }
        }

    }
    
    /// <summary>
    /// Rate, depth, PIP and duration ranges and CPR targets. Each range is a low/high pair that the
    /// properties below turn into a centre value or a percentage.
    /// </summary>
    public class cprOptions {

        public bool onlyVents;
        private decimal compressionThreshold = 0;
        private int ventDetectionThreshold;
        public bool isSIUnit;

        /// <summary>
        /// Half-width of the range as a percentage of its centre: for 30–60, the centre is 45, and
        /// 60/45 × 100 − 100 ≈ 33.3.
        /// </summary>
        public float VentilationDurationTol { 
            get { 
                return System.Convert.ToSingle(highTolVentilationDuration) / (System.Convert.ToSingle(highTolVentilationDuration + lowTolVentilationDuration) / 2) * 100 - 100;
            } 
        } 
        
        /// <summary>
        /// With the 50–100 defaults, the centre is 75 and the result is ≈ 33.3; SetCompressionPeak
        /// does the reverse.
        /// </summary>
        public float CompressionDepthTol { 
            get { 
                return System.Convert.ToSingle(highTolCompressionDepth) / (System.Convert.ToSingle(highTolCompressionDepth + lowTolCompressionDepth) / 2) * 100 - 100;
            }
        } 
        
        public float VentilationPipTol { 
            get { 
                return System.Convert.ToSingle(highTolVentilationPIP) / (System.Convert.ToSingle(highTolVentilationPIP + lowTolVentilationPIP) / 2) * 100 - 100;
            } 
        } 

        /// <summary>
        /// Builds a range symmetric around myPeak: for a peak of 75 and a tolerance of 33.3, high
        /// is 99.975, rounded to 100, and low is 50.025, rounded to 50.
        /// </summary>
        public void SetCompressionPeak(float myTol, float myPeak) {
            this.highTolCompressionDepth = System.Convert.ToInt32(myPeak * (1 + myTol / 100));
            this.lowTolCompressionDepth = System.Convert.ToInt32(myPeak * (1 - myTol / 100));
        }
        
        /// <summary>
        /// Same as SetCompressionPeak, for the PIP range; for a peak of 18 and a tolerance of 20,
        /// high is 21.6, rounded to 22, and low is 14.4, rounded to 14.
        /// </summary>
        public void SetVentilationPeak(float myTol, float myPeak) {
            this.highTolVentilationPIP = System.Convert.ToInt32(myPeak * (1 + myTol / 100));
            this.lowTolVentilationPIP = System.Convert.ToInt32(myPeak * (1 - myTol / 100));
        }
        
        /// <summary>
        /// Returns the centre of the range, not its top: 75 for the 50–100 defaults. Odd sums lose
        /// the half in integer division.
        /// </summary>
        public int CompressionMaxPeak { 
            get { return (highTolCompressionDepth + lowTolCompressionDepth) / 2; }
        } 
        
        public int VentilationMaxPeak { 
            get { return (highTolVentilationPIP + lowTolVentilationPIP) / 2; } 
        } 
        
        /// <summary>
        /// The centre of the rate range: 100 with the initializers, also 100 after SetDefaultValues
        /// sets 95–105.
        /// </summary>
        public int CompressionMaxRate { 
            get { return (highTolCompressionRate + lowTolCompressionRate) / 2; } 
        } 
        
        public int VentilationMaxRate { 
            get { return (highTolVentilationRate + lowTolVentilationRate) / 2; } 
        } 
        
        public int VentilationMaxDuration { 
            get { return (highTolVentilationDuration + lowTolVentilationDuration) / 2; } 
        }

        /// <summary>
        /// Read and saved under VentCompCPM, CompressionRatio, VentilationRatio and OnlyVentVPM, so
        /// a loaded file overrides these initializers.
        /// </summary>
        public int ventCompCPM = 100;
        public int compressionRatio = 30;
        public int ventilationRatio = 2; 
        public int onlyVentVPM = 12;
        public int colorCompression = -7667712;
        public int colorVentilation = -16777077;
        
        public int lowTolVentilationRate = 10;
        public int highTolVentilationRate = 20;
        public int lowTolCompressionRate = 90;
        public int highTolCompressionRate = 110;
        public int lowTolCompressionDepth = 50;
        public int highTolCompressionDepth = 100;
        
        private double userCompDepthTarget = 2;
        private double calibMaxCompPeak = 85;
        
        public int lowTolVentilationPIP = 14;
        public int highTolVentilationPIP = 22;
        /// <summary>
        /// Duration range in samples, used only by VentilationDurationTol and
        /// VentilationMaxDuration; these are not stored in the calibration file.
        /// </summary>
        public int lowTolVentilationDuration = 30;
        public int highTolVentilationDuration = 60;

        public double UserCompDepthTarget {
            get { return userCompDepthTarget; } 
            set { userCompDepthTarget = value; } 
        }

        public decimal CompressionThreshold {
            get { return compressionThreshold; }
            set { compressionThreshold = value; }
        }

        public double CalibMaxCompPeak {
            get { return calibMaxCompPeak; }
            set { calibMaxCompPeak = value; }
        }

        public int VentDetectionThreshold { 
            get { return ventDetectionThreshold; } 
            set { ventDetectionThreshold = value; } 
        }

    }
    #endregion
}
