using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Evreno;
using SUI;
using Xunit;

namespace Tests
{
    /// <summary>The jobs of the main window, through frmMain as Program builds it.</summary>
    public class MainWindowTests : IDisposable
    {
        static readonly string SettingsFile = SuiFILESandTEXT.Paths.ResourcesDir + "gCPR.cal";
        /// <summary>
        /// Kept so that Dispose can put the shipped settings back, because the tests save over this
        /// file and delete it.
        /// </summary>
        readonly string shippedSettings = File.ReadAllText(SettingsFile);
        readonly frmMain main = new frmMain();

        public MainWindowTests()
        {
            // Shown and pumped once so that the window's load handlers have run before any test
            // acts on it.
            main.Show();
            Application.DoEvents();
        }

        public void Dispose()
        {
            main.Close();
            main.Dispose();
            File.WriteAllText(SettingsFile, shippedSettings);
        }

        /// <summary>Hands a sample of the CPR box on, as frmComm does when it reads one.</summary>
        void Sample(float compression, float ventilation, int revision = 1)
        {
            var sample = new cCommChangedEventArgs { CompressionValue = compression, VentilationValue = ventilation, CompressionRev = revision };
            // The handler is private and is reached by its name, so renaming OnCommChanged breaks
            // every test that feeds samples.
            typeof(frmComm).GetMethod("OnCommChanged", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(main.comm, new object[] { sample });
        }

        List<string> LogLines()
        {
            // SubItems[1] holds the entry without its time column.
            return main.logBox.listViewLog.Items.Cast<ListViewItem>().Select(i => i.SubItems[1].Text).ToList();
        }

        [Fact]
        public void SettingsAreSavedAndReadBackAndDefaultWithoutTheFile()
        {
            main.inputSUI.compression.peak = 60;
            main.inputSUI.cprSettings.lowTolCompressionRate = 90;
            main.inputSUI.SaveCalibrations();
            var read = new cInputSUI(main);
            Assert.Equal(60, read.compression.peak);
            Assert.Equal(90, read.cprSettings.lowTolCompressionRate);

            // Without the file, a new cInputSUI falls back to peak 75, rate tolerance 95 and
            // threshold 0.
            File.Delete(SettingsFile);
            var defaults = new cInputSUI(main);
            Assert.Equal(75, defaults.compression.peak);
            Assert.Equal(95, defaults.cprSettings.lowTolCompressionRate);
            Assert.Equal(0m, defaults.cprSettings.CompressionThreshold);
        }

        [Fact]
        public void BoxSamplesBecomeOneCompressionAndOneVentilationInTheLog()
        {
            foreach (float pressure in new float[] { 0, 80, 120, 90, 0 })
                Sample(pressure, 0);
            // The box gives one channel at a time; the other opens half a second after a stroke.
            Ui.WaitFor(() => !Ui.Get<bool>(main.inputSUI, "compBusy"));
            foreach (float pressure in new float[] { 20, 30, 25, 0 })
                Sample(0, pressure);

            List<string> lines = LogLines();
            Assert.Equal(2, lines.Count);
            Assert.StartsWith("Chest Compression : peak = 8.1 cm, Duration = 0.3 sec.", lines[0]);
            Assert.StartsWith("Ventilation : (PIP: 41 cmH20. Inspiration time: 0.1 seconds.  Duration: 0.3 seconds).", lines[1]);
        }

        [Fact]
        public void SamplesUnderTheThresholdOfTheSettingsAreNotStrokes()
        {
            // With these thresholds, 30 and 40 are below 50, so only 60 and 80 make a stroke. The
            // ventilations 20 and 30 are below 35, so they make no line at all.
            main.inputSUI.cprSettings.CompressionThreshold = 50;
            main.inputSUI.cprSettings.VentDetectionThreshold = 35;
            foreach (float pressure in new float[] { 30, 40, 0, 60, 80, 0 })
                Sample(pressure, 0);
            Ui.WaitFor(() => !Ui.Get<bool>(main.inputSUI, "compBusy"));
            foreach (float pressure in new float[] { 20, 30, 0 })
                Sample(0, pressure);

            List<string> lines = LogLines();
            Assert.Equal(1, lines.Count);
            Assert.StartsWith("Chest Compression : peak = 5.4 cm, Duration = 0.2 sec.", lines[0]);
        }

        /// <summary>
        /// Runs the calibration wizard from the main window: compressions chosen, started, and
        /// fed strokes of 80, 120 and 90 mmHg by the box until the wizard has what it waits for or
        /// the given number has been given; then the wizard's last button, and Cancel.
        /// </summary>
        void Calibrate(int strokes, string lastButton)
        {
            Ui.OnDialog(dialog =>
            {
                var wizard = (frmCalibration)dialog;
                Ui.Get<RadioButton>(wizard, "radCompression").PerformClick();
                Ui.Get<SimpleButton>(wizard, "btnNext").PerformClick();
                var samples = new Queue<float>();
                for (int i = 0; i < strokes; i++)
                    foreach (float pressure in new float[] { 80, 120, 90, 0 })
                        samples.Enqueue(pressure);
                var ok = Ui.Get<SimpleButton>(wizard, "btnOK");
                // A stroke every 800 ms: the wizard shows each accepted one for half a second.
                var box = new Timer { Interval = 200 };
                box.Tick += delegate
                {
                    if (samples.Count > 0)
                        Sample(samples.Dequeue(), 0);
                    else if (lastButton == "Abort")
                        ok.PerformClick();
                };
                box.Start();
                // The box timer keeps ticking until this click returns. For Abort, the timer
                // clicks OK itself once its samples run out.
                ok.PerformClick();
                box.Stop();
                // Save takes a second OK.
                if (lastButton == "Save")
                    ok.PerformClick();
                Ui.Get<SimpleButton>(wizard, "btnCancel").PerformClick();
            });
            Ui.Get<SimpleButton>(main, "btnCalibration").PerformClick();
        }

        [Fact]
        public void CalibrationAveragesFiveStrokesAndSavesThemAndAnAbortSavesNothing()
        {
            Calibrate(5, "Save");
            var saved = new cInputSUI(main);
            // Five equal strokes average to themselves: peak 120, three samples above zero, and a
            // sum of 80 + 120 + 90 = 290.
            Assert.Equal(120, saved.compression.peak);
            Assert.Equal(3, saved.compression.duration);
            Assert.Equal(290, saved.compression.sum);
            Assert.NotEqual(0.0, saved.lastUserCompression);

            string before = File.ReadAllText(SettingsFile);
            // Two strokes are fewer than the wizard waits for, so the file and the peak in memory
            // stay as they were.
            Calibrate(2, "Abort");
            Assert.Equal(before, File.ReadAllText(SettingsFile));
            Assert.Equal(120, main.inputSUI.compression.peak);
        }

        [Fact]
        public void CalibrationWizardOfABoxInInchesShowsVentilationBesideItsPictureAndTheDepthTargetInCm()
        {
            // A sample of revision 7 is the box that, by the test's name, measures in inches.
            Sample(0, 0, 7);
            int radioTop = 0, pictureTop = 0, pictureBottom = 0;
            string units = null;
            Ui.OnDialog(wizard =>
            {
                radioTop = Ui.Get<RadioButton>(wizard, "radVentilation").Top;
                pictureTop = Ui.Get<PictureBox>(wizard, "picVentilationHal").Top;
                pictureBottom = Ui.Get<PictureBox>(wizard, "picVentilationHal").Bottom;
                Ui.Get<SpinEdit>(wizard, "spinCompDepthTarget").Value = 2.5m;
                units = Ui.Get<LabelControl>(wizard, "lblCompDepthUnits").Text;
                Ui.Get<SimpleButton>(wizard, "btnCancel").PerformClick();
            });
            Ui.Get<SimpleButton>(main, "btnCalibration").PerformClick();
            Assert.InRange(radioTop, pictureTop, pictureBottom);
            // 2.5 in is 6.35 cm, shown rounded to one decimal.
            Assert.Equal("in (6.4 cm)", units);
        }

        /// <summary>Hands a reply of the CPR box to frmComm, as its timer does with a whole frame.</summary>
        void Reply(string frame)
        {
            // The whole frame goes into the private receive buffer before ProcessData reads it, as
            // the timer would do.
            typeof(frmComm).GetField("receiveBuffer", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(main.comm, frame);
            typeof(frmComm).GetMethod("ProcessData", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(main.comm, null);
        }

        [Fact]
        public void FirstReadingOfTheBoxZeroesTheSensorAndShiftsItsCalibration()
        {
            // Null 2000, compressions from 2200 to 2600 and ventilations from 1800 down to 1400.
            foreach (string frame in new[] { ">SBCI5=0A28<", ">SBCI4=0898<", ">SBCI3=0578<", ">SBCI2=0708<", ">SBCI1=07D0<" })
                Reply(frame);
            // The sensor rests ten counts below its null, and so do the calibration points.
            Reply(">07C6<");
            Assert.Equal(0f, Ui.Get<float>(main.comm, "compVal"));
            Assert.Equal(0f, Ui.Get<float>(main.comm, "ventVal"));
            // Halfway between the shifted points reads 20 kPa.
            Reply(">0956<");
            // compVal is in mmHg: 20 kPa times 7.50062 mmHg per kPa, compared to three decimals.
            Assert.Equal(20 * 7.50062f, Ui.Get<float>(main.comm, "compVal"), 3);
        }

        [Fact]
        public void CommunicationWindowOpensSwitchesItsTimerAndFindsNoBox()
        {
            // No serial box answers under the tests, so the main window reports none.
            Assert.Equal("CPR box not found", Ui.Get<Label>(main, "lblBox").Text);
            Ui.Get<SimpleButton>(main, "btnComm").PerformClick();
            Assert.True(main.comm.Visible);
            var timer = Ui.Get<System.Timers.Timer>(main.comm, "timerComm");
            var start = Ui.Get<SimpleButton>(main.comm, "btnStartComm");
            // The timer runs as soon as the window opens, and each click of the start button flips
            // it and its caption.
            Assert.True(timer.Enabled);
            start.PerformClick();
            Assert.False(timer.Enabled);
            Assert.Equal("Timer OFF", start.Text);
            start.PerformClick();
            Assert.True(timer.Enabled);
            Assert.Equal("Timer ON", start.Text);
        }
    }
}
