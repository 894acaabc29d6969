/*
 * Main window that routes each CPR box sample through cInputSUI's stroke detection and passes the
 * resulting strokes, peaks and times on to the CPR evaluation panel. Log entries from the panel
 * and the session log go into the log box, stamped with the session time that the panel reports.
 * The box link starts on Load and is shut down on FormClosed. Every access to the panel passes a
 * null check on cprPanel, so the window keeps running if the panel fails to load.
 */
using System;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Evreno;

namespace SUI
{
    /// <summary>
    /// The main window: it holds the CPR evaluation panel, the session log and the provider strip,
    /// turns the CPR box's samples into strokes through cInputSUI and opens the communication
    /// window and the calibration wizard.
    /// Every use of the CPR panel stays in the methods of the region "CPR panel", which run only
    /// where the panel loaded: the panel hosts WPF, and where WPF is missing (Mono) even naming
    /// one of its members makes the calling method fail.
    /// </summary>
    public class frmMain : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Created in the constructor after the panel attempt, because its constructor calls back
        /// into SetCPRValues, which needs cprPanel already set or null.
        /// </summary>
        public cInputSUI inputSUI;
        /// <summary>
        /// Defaults until SetCPRValues replaces it; its thresholds are read on every sample in
        /// comm_CommChanged.
        /// </summary>
        private cprOptions cprSettings = new cprOptions();
        /// <summary>
        /// Built with the form's fields, so its events can be subscribed in the constructor even
        /// though its ports are only opened on Load.
        /// </summary>
        internal frmComm comm = new frmComm();
        private ucCPREvalV3 cprPanel;
        internal ucLogBox logBox;
        internal ucProviders providers;
        private DevExpress.XtraEditors.SimpleButton btnComm;
        private DevExpress.XtraEditors.SimpleButton btnCalibration;
        private Label lblBox;
        private Panel pnlTop;

        /// <summary>
        /// Session clock, as the CPR panel reports it; the time at which the stroke in progress
        /// began; and whether the box gives compression depth in inches.
        /// </summary>
        private TimeSpan sessionTime = new TimeSpan(0, 0, 0);
        /// <summary>
        /// Shared by compressions and ventilations, so it holds the start of whichever stroke began
        /// last.
        /// </summary>
        private TimeSpan eventTime = new TimeSpan(0, 0, 0);
        /// <summary>
        /// Last unit reported by the box; compared on each sample so the panel is only told when
        /// the unit changes.
        /// </summary>
        private bool compressionInInches = false;
        /// <summary>
        /// Edge flags: a stroke starts on the first sample above zero after a zero one.
        /// </summary>
        private bool compressing = false;
        private bool ventilating = false;

        public frmMain()
        {
            InitializeComponent();
            // A failure here leaves cprPanel null, and every later panel access is skipped on that
            // check.
            try
            {
                LoadCPRPanel();
            }
            catch (Exception ex)
            {
                // Without WPF the panel cannot be built; the rest of the window works without it.
                cprPanel = null;
                Console.WriteLine("CPR evaluation panel not available: " + ex.Message);
            }
            // The constructor already hands the settings on through SetCPRValues.
            inputSUI = new cInputSUI(this);

            // The handlers are wired in the constructor, before Load starts the link, so no box
            // sample or log event arrives unhandled.
            logBox.StringMethod += new ucLogBox.StringHandler(logBox_StringMethod);
            comm.CommChanged += new frmComm.CommChangedEventHandler(comm_CommChanged);
            comm.BoxIDChanged += new frmComm.BoxIDChangedEventHandler(comm_BoxIDChanged);
            if (cprPanel != null)
            {
                // The panel's events are joined only when it exists, because the joining names its
                // members.
                JoinCPRPanel();
            }
            // The provider chosen on the strip is selected in the session log.
            providers.ProviderChanged += delegate (object sender, cProviderChangedEventArgs e) { logBox.SelectProvider(e); };
        }

        private void InitializeComponent()
        {
            this.pnlTop = new Panel();
            this.btnComm = new DevExpress.XtraEditors.SimpleButton();
            this.btnCalibration = new DevExpress.XtraEditors.SimpleButton();
            this.lblBox = new Label();
            this.providers = new ucProviders();
            this.logBox = new ucLogBox();
            this.pnlTop.SuspendLayout();
            this.SuspendLayout();
            //
            // btnComm
            //
            this.btnComm.Location = new Point(8, 8);
            this.btnComm.Name = "btnComm";
            this.btnComm.Size = new Size(120, 30);
            this.btnComm.Text = "Communication";
            this.btnComm.Click += new EventHandler(this.btnComm_Click);
            //
            // btnCalibration
            //
            this.btnCalibration.Location = new Point(136, 8);
            this.btnCalibration.Name = "btnCalibration";
            this.btnCalibration.Size = new Size(120, 30);
            this.btnCalibration.Text = "Calibration";
            this.btnCalibration.Click += new EventHandler(this.btnCalibration_Click);
            //
            // lblBox
            //
            this.lblBox.AutoSize = true;
            this.lblBox.Location = new Point(264, 16);
            this.lblBox.Name = "lblBox";
            this.lblBox.Text = "Searching for the CPR box...";
            //
            // providers
            //
            this.providers.Location = new Point(8, 44);
            this.providers.Name = "providers";
            this.providers.Size = new Size(808, 49);
            //
            // pnlTop
            //
            this.pnlTop.Controls.Add(this.btnComm);
            this.pnlTop.Controls.Add(this.btnCalibration);
            this.pnlTop.Controls.Add(this.lblBox);
            this.pnlTop.Controls.Add(this.providers);
            this.pnlTop.Dock = DockStyle.Top;
            this.pnlTop.Height = 100;
            this.pnlTop.Name = "pnlTop";
            //
            // logBox
            //
            this.logBox.Dock = DockStyle.Bottom;
            this.logBox.Name = "logBox";
            this.logBox.Height = 210;
            //
            // frmMain
            //
            this.ClientSize = new Size(1200, 800);
            this.Controls.Add(this.logBox);
            this.Controls.Add(this.pnlTop);
            this.Name = "frmMain";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "CPR Evaluation";
            this.Load += new EventHandler(this.frmMain_Load);
            this.FormClosed += new FormClosedEventHandler(this.frmMain_FormClosed);
            this.pnlTop.ResumeLayout(false);
            this.pnlTop.PerformLayout();
            this.ResumeLayout(false);
        }

        #region CPR box, strokes and log

        /// <summary>
        /// AssignComPorts runs before StartComm so there are ports to poll.
        /// </summary>
        private void frmMain_Load(object sender, EventArgs e)
        {
            // Looks for the box now, and keeps looking on the communication timer.
            comm.AssignComPorts();
            comm.StartComm();
        }

        /// <summary>
        /// The link is stopped first so no sample arrives while the ports close, and comm is
        /// disposed last because it is no longer used.
        /// </summary>
        private void frmMain_FormClosed(object sender, FormClosedEventArgs e)
        {
            comm.StopComm();
            comm.ClosePorts();
            comm.Dispose();
        }

        private void btnComm_Click(object sender, EventArgs e)
        {
            comm.Show();
            comm.BringToFront();
        }

        private void btnCalibration_Click(object sender, EventArgs e)
        {
            OpenCalibration();
        }

        /// <summary>
        /// The dialog is modal, so the using code waits here until it closes, and it is disposed at
        /// once afterwards.
        /// </summary>
        private void OpenCalibration()
        {
            frmCalibration calibration = new frmCalibration(this);
            // The unit comes from the last box sample, or false if no sample has arrived yet.
            calibration.CompressionInInches = compressionInInches;
            calibration.ShowDialog(this);
            calibration.Dispose();
        }

        /// <summary>
        /// Each sample of the box, in mmHg, goes to the stroke detection with the thresholds of
        /// the settings.
        /// </summary>
        private void comm_CommChanged(object sender, cCommChangedEventArgs e)
        {
            if (e.CompressionInInches != compressionInInches)
            {
                compressionInInches = e.CompressionInInches;
                if (cprPanel != null)
                {
                    // Re-applies the settings in the new unit only on an actual change, not on
                    // every sample.
                    SetPanelInches();
                }
            }
            // Compression uses the box's unit flag as it arrived; the threshold is converted to
            // int because cInputSUI takes whole values.
            inputSUI.Compression(Convert.ToInt32(e.CompressionValue), Convert.ToInt32(cprSettings.CompressionThreshold), e.CompressionInInches);
            inputSUI.Ventilation(Convert.ToInt32(e.VentilationValue), cprSettings.VentDetectionThreshold);
        }

        /// <summary>
        /// BoxStatus is 1 for a CPRLink, 3 for an OMNI and 2 when no box answered.
        /// </summary>
        private void comm_BoxIDChanged(object sender, cBoxIDChangedEventArgs e)
        {
            // Any status other than 1 or 3, not only 2, shows "not found".
            lblBox.Text = e.BoxStatus == 1 ? "CPR box: CPRLink" : e.BoxStatus == 3 ? "CPR box: OMNI" : "CPR box not found";
            if (cprPanel != null)
            {
                // The panel gets the current unit again whenever the box identity changes.
                SetPanelInches();
            }
        }

        /// <summary>
        /// Events, notes and evaluations of the session log are written to it with the session
        /// time.
        /// </summary>
        private void logBox_StringMethod(string type, string providerName, string data)
        {
            // A provider "Medic 1" becomes the prefix "Medic 1 - "; an empty name gives no prefix
            // and no dash.
            string provider = providerName == "" ? "" : providerName + " - ";
            // The second time is always zero for these entries; only the session time is stamped.
            AddLogEntry(new cLogEntry(MySessionTime, new TimeSpan(0, 0, 0), provider, type, "", data));
        }

        public void AddLogEntry(cLogEntry entry)
        {
            logBox.AddLogEntry(entry.ToListViewItem());
        }

        public TimeSpan MySessionTime
        {
            // Only the panel's SessionTime event updates this, so without the panel it stays
            // 00:00.
            get { return sessionTime; }
        }

        public TimeSpan MyEventTime
        {
            get { return eventTime; }
        }

        public void SetCPRValues(cprOptions options, int compDuration, int ventDuration)
        {
            // The next sample in comm_CommChanged already uses the new thresholds.
            cprSettings = options;
            if (cprPanel != null)
            {
                SetPanelCPRValues();
            }
        }

        public void Compression(int value)
        {
            // The first sample of a stroke marks the time of the event.
            if (value > 0 && !compressing)
            {
                eventTime = sessionTime;
            }
            // The flag is updated even without the panel, so the stroke-start edge is still
            // tracked.
            compressing = value > 0;
            if (cprPanel != null)
            {
                SetPanelCompression(value);
            }
        }

        public void Ventilation(int value)
        {
            if (value > 0 && !ventilating)
            {
                eventTime = sessionTime;
            }
            ventilating = value > 0;
            if (cprPanel != null)
            {
                SetPanelVentilation(value);
            }
        }

        public void getCompDataPeak(int peak)
        {
            if (cprPanel != null)
            {
                SetPanelCompPeak(peak);
            }
        }

        public void getCompTotalTime(float seconds)
        {
            if (cprPanel != null)
            {
                SetPanelCompTime(seconds);
            }
        }

        public void SetCompTrough(int trough)
        {
            if (cprPanel != null)
            {
                SetPanelCompTrough(trough);
            }
        }

        public void getVentDataPeak(int peak)
        {
            if (cprPanel != null)
            {
                SetPanelVentPeak(peak);
            }
        }

        public void VentilatorParameters(float inspirationSeconds, int pip, double durationSeconds)
        {
            if (cprPanel != null)
            {
                SetPanelVentTime(durationSeconds);
            }
        }

        #endregion

        #region CPR panel

        /// <summary>
        /// NoInlining keeps the JIT from pulling the panel's members into the calling method, so a
        /// missing WPF makes only this call throw, where the constructor's catch handles it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void LoadCPRPanel()
        {
            ucCPREvalV3 panel = new ucCPREvalV3();
            panel.Dock = DockStyle.Fill;
            // Added after pnlTop and logBox and brought to the front so Fill docking gives it the
            // space left between them.
            this.Controls.Add(panel);
            panel.BringToFront();
            cprPanel = panel;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void JoinCPRPanel()
        {
            // The panel's clock drives the window's session time for log entries and event times.
            cprPanel.SessionTime += delegate (TimeSpan time) { sessionTime = time; };
            cprPanel.CPRChanged += delegate (object sender, cCPRChangedEventArgs e) { AddLogEntry(e.LogEntry); };
            cprPanel.CPROptions += delegate { OpenCalibration(); };
            cprPanel.CPRProvider += delegate (object sender, cProviderChangedEventArgs e) { logBox.SelectProvider(e); };
            logBox.ProviderAdded += delegate (object sender, cProviderUpdatedEventArgs e) { cprPanel.AddProvider(e); };
            // A removal is passed to the panel as an update with false and "Deleted", since the
            // panel receives every provider change through AddProvider.
            logBox.ProviderRemoved += delegate (object sender, string name) { cprPanel.AddProvider(new cProviderUpdatedEventArgs(name, false, "Deleted")); };
            logBox.AllProvidersRemoved += delegate { cprPanel.ClearProviders(); };
            providers.ProviderUpdated += delegate (object sender, cProviderUpdatedEventArgs e) { cprPanel.AddProvider(e); };
            // Pushes the settings the constructor already stored, because cInputSUI set them
            // before the panel's events were joined.
            SetPanelCPRValues();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SetPanelCPRValues()
        {
            cprPanel.SetCPRValues(cprSettings);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SetPanelInches()
        {
            // The unit is set before the settings are re-applied, so the panel applies them with
            // the new unit already in place.
            cprPanel.CompressionInInches = compressionInInches;
            cprPanel.SetCPRValues(cprSettings);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SetPanelCompression(int value)
        {
            cprPanel.CompressionData = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SetPanelVentilation(int value)
        {
            cprPanel.VentilationData = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SetPanelCompPeak(int peak)
        {
            cprPanel.CompressionDataPeak = peak;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SetPanelCompTime(float seconds)
        {
            cprPanel.CompressionTotalTime = seconds;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SetPanelCompTrough(int trough)
        {
            cprPanel.CompressionDataTrough = trough;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SetPanelVentPeak(int peak)
        {
            cprPanel.VentilationDataPeak = peak;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SetPanelVentTime(double seconds)
        {
            cprPanel.VentilationTime = seconds;
        }

        #endregion
    }
}
