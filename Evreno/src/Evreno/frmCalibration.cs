/*
 * Runs a two-page wizard that calibrates either chest compressions or ventilations through the
 * main form's inputSUI object. The integer status field drives every button. The radio Tag picks 1
 * or 2, Next turns that into 110 or 210, and Start moves it to 111 or 211 and runs
 * UserCalibration, which polls a flag that code elsewhere sets while it fills calibrationPoints.
 * After five accepted points the sums are averaged and status becomes 113 or 213, where OK writes
 * the values back and saves them; Abort sets 112 or 212, and the run falls back to the ready
 * state.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Evreno
{
    public class frmCalibration : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Number of accepted points one run needs; the loop stops at this count and the averages
        /// divide by it, so peaks of 100, 110, 120, 130 and 140 sum to 600 and average 120.
        /// </summary>
        private const int reqUserCalibPts = 5;

        private SUI.frmMain main;
        /// <summary>
        /// Wizard state: the hundreds digit is 1 for compressions and 2 for ventilations, and the
        /// rest means ready (10), running (11), abort requested (12) or averaged and waiting for
        /// Save (13); the bare values 1 and 2 are a menu choice.
        /// </summary>
        private int status;
        /// <summary>
        /// Points accepted in the current run; reset to 0 by Next and when a run ends short.
        /// </summary>
        private int numCalibCount;
        /// <summary>
        /// Running sums while a run collects points, then replaced in place by the integer averages
        /// that Save writes out.
        /// </summary>
        private int peaks;
        private int durations;
        private int integrals;

        /// <summary>
        /// Built once when the form is created, so the count in the text matches reqUserCalibPts.
        /// </summary>
        private string compUserIntro = "The values from the last compressions user calibration are shown below.  "
                + "Press START and do " + reqUserCalibPts.ToString() + " correct chest compressions "
                + "(one at a time) following the text cue.";
        private string ventUserIntro = "The values from the last ventilations user calibration are shown below.  "
                + "Press START and do " + reqUserCalibPts.ToString() + " correct artificial ventilations "
                + "(one at a time) following the text cue.";

        public frmCalibration(SUI.frmMain isMain)
        {
            // Kept so the handlers can reach main.inputSUI, which holds the calibration flag, the
            // point list and the saved values.
            main = isMain;
            InitializeComponent();
            picOutcome.Image = imgOutcome.Images[3];
        }

        // THREAD-SAFE SO LABEL TEXT CAN BE UPDATED FROM ANY THREAD
        private delegate void ChangeLabelTextDelegate(
            DevExpress.XtraEditors.LabelControl ctrl, string str);
        /// <summary>
        /// Off the UI thread the call posts itself with BeginInvoke and returns at once, so the
        /// text changes later on the thread that owns the control; on the UI thread it sets the
        /// text directly.
        /// </summary>
        private void ChangeLabelText(DevExpress.XtraEditors.LabelControl ctrl, string str)
        {
            if (ctrl.InvokeRequired)
            {
                ChangeLabelTextDelegate c = new ChangeLabelTextDelegate(ChangeLabelText);
                ctrl.BeginInvoke(c, new object[] { ctrl, str });
            }
            else
            {
                ctrl.Text = str;
            }
        }

        public bool CompressionInInches
        {
            set
            {
                // Only true acts; setting false leaves the layout as it is and does not undo an
                // earlier move.
                if (value)
                {
                    // HIDE THE COMPRESSIONS PICTURE AND RADIO BUTTON
                    picCompressionHal.Hide();
                    radCompression.Hide();

                    // MOVE VENTILATION PICTURE AND RADIO BUTTON, AND MOVE
                    // UP TO WHERE COMPRESSIONS WERE LOCATED
                    picVentilationHal.Location = new Point(picCompressionHal.Location.X,
                        picCompressionHal.Location.Y + picCompressionHal.Height);
                    // RADIO Y IS THE PICTURE TOP PLUS HALF ITS HEIGHT. WITH THE 67 PX PICTURE AT
                    // Y 116 THE PICTURE MOVES TO 183 AND THE RADIO TO 216, BESIDE IT.
                    radVentilation.Location = new Point(radCompression.Location.X,
                        picVentilationHal.Location.Y + picVentilationHal.Height / 2);
                }
            }
        }

        /// <summary>
        /// Blocks the UI thread in a polling loop but keeps the form live with
        /// Application.DoEvents, so an Abort click re-enters btnOK_Click, which moves status from
        /// 111 to 112 (or 211 to 212) and ends the loop. Each accepted point is signalled by
        /// gotUserCalibration and read from calibrationPoints at index numCalibCount - 1, so the
        /// list must grow by one entry for each flag.
        /// </summary>
        private void UserCalibration()
        {
            peaks = 0;
            durations = 0;
            integrals = 0;
            lblValue.Text = "# " + (numCalibCount + 1).ToString();
            // btnOK_Click disabled the button before calling here; it is enabled again so it can
            // act as Abort while the loop runs.
            btnOK.Enabled = true;
            // The loop ends when enough points are in, or when status leaves the running values,
            // which here only an Abort click during DoEvents does.
            while ((numCalibCount < reqUserCalibPts) &&
                   ((status == 111) || (status == 211)))
            {
                if (main.inputSUI.gotUserCalibration)
                {
                    // Cleared first so that the next point needs the flag to be set again.
                    main.inputSUI.gotUserCalibration = false;
                    numCalibCount++;
                    picOutcome.Image = imgOutcome.Images[1];
                    lblValue.Text += " ..OK";

                    // MAKE SURE GOOD CHECK MARK STAYS SHOWN FOR HALF A SECOND
                    int tick = System.Environment.TickCount;
                    while (tick + 500 > System.Environment.TickCount)
                    {
                        Application.DoEvents();
                    }

                    picOutcome.Image = imgOutcome.Images[3];
                    lblValue.Text = "# " + (numCalibCount + 1).ToString();
                    // Read after numCalibCount was raised, so the first point comes from index 0.
                    peaks += ((SUI.pressureData)main.inputSUI.calibrationPoints[numCalibCount - 1]).peak;
                    durations += ((SUI.pressureData)main.inputSUI.calibrationPoints[numCalibCount - 1]).duration;
                    integrals += ((SUI.pressureData)main.inputSUI.calibrationPoints[numCalibCount - 1]).sum;
                }
                else
                {
                    // MAKE SURE MODELESS LOOP IS USER FRIENDLY
                    int tick = System.Environment.TickCount;
                    while (tick + 100 > System.Environment.TickCount)
                    {
                        Application.DoEvents();
                    }
                }
            }
            // Calibrating is switched off and the points are cleared on both outcomes, so a later
            // run starts with an empty list and indexes from 0 again.
            main.inputSUI.SetUserNowCalibrating(false, eventType.None);
            main.inputSUI.calibrationPoints.Clear();
            if (numCalibCount == reqUserCalibPts)
            {
                // Integer division drops the remainder: durations 12, 12, 13, 13 and 13 sum to 63
                // and average 12, shown as 1.2 after the division by 10.
                peaks /= numCalibCount;
                durations /= numCalibCount;
                integrals /= numCalibCount;
                lblValue.Text = "Sum = " + integrals.ToString() + "\nPeak = " + peaks.ToString()
                    + "\nDuration = " + (Convert.ToDouble(durations) / 10.0).ToString();
                lblNumInstructions.Text = "Press SAVE if you are satisfied with "
                    + "these values or BACK to re-do calibration";
                btnOK.Text = "Save";
                // Keeps the mode digit, so Save in btnOK_Click knows whether to write compression
                // or ventilation values.
                if (status == 111)
                {
                    status = 113;
                }
                else
                {
                    status = 213;
                }
            }
            else
            {
                btnOK.Text = "Restart";
                numCalibCount = 0;
                // After Abort, status is 112 or 212, so the test on 112 alone picks compressions
                // and everything else falls to ventilations.
                if (status == 112)
                {
                    status = 110;
                }
                else
                {
                    status = 210;
                }
            }
            btnOK.Enabled = true;
            btnBack.Enabled = true;
        }

        private void RadBtnSelected(object sender, EventArgs e)
        {
            // The Tag strings are "1" and "2", so status becomes the menu choice; pics_Click
            // reaches this too through PerformClick.
            status = Convert.ToInt32(((RadioButton)sender).Tag);
            // Both pictures get a plain border first so that only the chosen one is shown raised.
            if (status < 10)
            {
                picCompressionHal.BorderStyle = BorderStyle.FixedSingle;
                picVentilationHal.BorderStyle = BorderStyle.FixedSingle;
            }
            switch (status)
            {
                case 1:
                    picCompressionHal.BorderStyle = BorderStyle.Fixed3D;
                    break;
                case 2:
                    picVentilationHal.BorderStyle = BorderStyle.Fixed3D;
                    break;
            }
            btnNext.Enabled = true;
        }

        private void btnNext_Click(object sender, EventArgs e)
        {
            // The depth target controls are hidden first and shown again only for compressions.
            btnNext.Enabled = false;
            btnBack.Enabled = true;

            lblCompDepthInfo.Visible = false;
            spinCompDepthTarget.Visible = false;
            lblCompDepthUnits.Visible = false;

            // Status 1 or 2 opens that calibration page; any other value, such as 110 or 113 when
            // the button reads Finish, closes the form.
            switch (status)
            {
                case 1:
                    // CHEST COMPRESSIONS
                    grpMenu.Hide();
                    grpNumCalib.Text = "Chest Compressions";
                    status = 110;
                    numCalibCount = 0;
                    lblNumInstructions.Text = compUserIntro;
                    // A stored time of 0.0 marks values never set; Save stores the current time as
                    // an OLE Automation date.
                    if (main.inputSUI.lastUserCompression == 0.0)
                    {
                        lblValue.Text = "Never Calibrated";
                    }
                    else
                    {
                        // Duration is kept in tenths of a second, so a stored 15 is shown as 1.5
                        // sec.
                        lblValue.Text = "Sum = " + main.inputSUI.compression.sum.ToString()
                            + "\nPeak = " + main.inputSUI.compression.peak.ToString()
                            + " mmHg\nDuration = "
                            + (Convert.ToDouble(main.inputSUI.compression.duration) / 10.0).ToString()
                            + " sec.";
                    }
                    btnOK.Text = "Start";
                    btnOK.Visible = true;
                    btnNext.Text = "Finish";
                    
                    lblCompDepthInfo.Visible = true;
                    spinCompDepthTarget.Visible = true;
                    lblCompDepthUnits.Visible = true;

                    grpNumCalib.Show();
                    break;
                case 2:
                    // VENTILATIONS
                    grpMenu.Hide();
                    grpNumCalib.Text = "Artificial Ventilations";
                    status = 210;
                    numCalibCount = 0;
                    lblNumInstructions.Text = ventUserIntro;
                    if (main.inputSUI.lastUserVentilation == 0.0)
                    {
                        lblValue.Text = "Never Calibrated";
                    }
                    else
                    {
                        lblValue.Text = "Sum = " + main.inputSUI.ventilation.sum.ToString()
                            + "\nPeak = " + main.inputSUI.ventilation.peak.ToString()
                            + " mmHg\nDuration = "
                            + (Convert.ToDouble(main.inputSUI.ventilation.duration) / 10.0).ToString()
                            + " sec.";
                    }
                    btnOK.Text = "Start";
                    btnOK.Visible = true;
                    btnNext.Text = "Finish";
                    grpNumCalib.Show();
                    break;
                default:
                    this.Close();
                    break;
            }
        }

        private void btnBack_Click(object sender, EventArgs e)
        {
            lblCompDepthInfo.Visible = false;
            spinCompDepthTarget.Visible = false;
            lblCompDepthUnits.Visible = false;

            // Only ready or finished states lead back; 111 and 211 do not reach here because Start
            // disables Back. Status returns to the menu choice, so Next opens the same page again.
            switch (status)
            {
                case 110:
                case 113:
                    btnNext.Text = "Next >";
                    grpMenu.Show();
                    btnBack.Enabled = false;
                    status = 1;
                    grpNumCalib.Hide();
                    btnOK.Enabled = true;
                    break;
                case 210:
                case 213:
                    btnNext.Text = "Next >";
                    grpMenu.Show();
                    btnBack.Enabled = false;
                    status = 2;
                    grpNumCalib.Hide();
                    btnOK.Enabled = true;
                    break;
            }
            btnNext.Enabled = true;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Disabled on every click; after a run, UserCalibration enables it again when the loop
            // ends.
            btnOK.Enabled = false;
            switch (status)
            {
                case 110:
                    btnOK.Text = "Abort";
                    btnBack.Enabled = false;
                    status = 111;
                    main.inputSUI.SetUserNowCalibrating(true, eventType.Compression);
                    UserCalibration();
                    break;
                case 111:
                    status = 112;
                    break;
                // Writes the averages, stamps the time and the depth target, then persists them.
                // OK stays disabled and Next, reading Finish with status still 113, closes the
                // form. Convert.ToUInt16 throws OverflowException if the average peak is above
                // 65535.
                case 113:
                    main.inputSUI.compression.sum = integrals;
                    main.inputSUI.compression.peak = Convert.ToUInt16(peaks);
                    main.inputSUI.compression.duration = durations;
                    main.inputSUI.lastUserCompression = DateTime.Now.ToOADate();
                    main.inputSUI.UserCompDepthTarget = UserCompDepthTarget;
                    main.inputSUI.SaveCalibrations();

                    btnNext.Enabled = true;
                    break;
                case 210:
                    btnOK.Text = "Abort";
                    btnBack.Enabled = false;
                    status = 211;
                    main.inputSUI.SetUserNowCalibrating(true, eventType.Ventilation);
                    UserCalibration();
                    break;
                case 211:
                    status = 212;
                    break;
                // Same as 113 but for ventilations, which store no depth target.
                case 213:
                    main.inputSUI.ventilation.sum = integrals;
                    main.inputSUI.ventilation.peak = Convert.ToUInt16(peaks);
                    main.inputSUI.ventilation.duration = durations;
                    main.inputSUI.lastUserVentilation = DateTime.Now.ToOADate();
                    main.inputSUI.SaveCalibrations();

                    btnNext.Enabled = true;
                    break;
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Clicking a picture clicks its radio button, so selection goes through RadBtnSelected in
        /// one place; any sender other than the compression picture maps to ventilation.
        /// </summary>
        private void pics_Click(object sender, EventArgs e)
        {
            (sender == picCompressionHal ? radCompression : radVentilation).PerformClick();
        }

        private void spinCompDepthTarget_EditValueChanged(object sender, EventArgs e)
        {
            // The spin edit holds inches; the starting value 2 gives 5.08 cm, rounded to 5.1,
            // which matches the label's designer text.
            double numInches = Convert.ToDouble(spinCompDepthTarget.Value);

            // USE IN-METRIC (2.54) TO CONVERT TO CM AND ROUND TO ONE DECIMAL
            double numCM = numInches * 2.54;
            numCM = Math.Round(numCM, 1);

            ChangeLabelText(lblCompDepthUnits, String.Format("{0} ({1} {2})",
                SUI.Resources.GlobalStringResources.inch, numCM,
                SUI.Resources.GlobalStringResources.cm));
        }

        public double UserCompDepthTarget
        {
            get
            {
                // Read by Save in btnOK_Click and stored only with a compression calibration.
                return Convert.ToDouble(spinCompDepthTarget.Value);
            }
        }

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// grpMenu and grpNumCalib share one place and size, and grpNumCalib starts hidden, so the
        /// wizard shows one page at a time by hiding one group and showing the other. The radio
        /// Tags set here are the status values RadBtnSelected reads.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCalibration));
            this.grpMenu = new System.Windows.Forms.GroupBox();
            this.picVentilationHal = new System.Windows.Forms.PictureBox();
            this.picCompressionHal = new System.Windows.Forms.PictureBox();
            this.radVentilation = new System.Windows.Forms.RadioButton();
            this.radCompression = new System.Windows.Forms.RadioButton();
            this.lblMenuDescription = new System.Windows.Forms.Label();
            this.imgOutcome = new System.Windows.Forms.ImageList(this.components);
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnNext = new DevExpress.XtraEditors.SimpleButton();
            this.btnBack = new DevExpress.XtraEditors.SimpleButton();
            this.lblNumInstructions = new System.Windows.Forms.Label();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.picOutcome = new System.Windows.Forms.PictureBox();
            this.picNumCalib = new System.Windows.Forms.PictureBox();
            this.lblValue = new System.Windows.Forms.Label();
            this.grpNumCalib = new System.Windows.Forms.GroupBox();
            this.lblCompDepthUnits = new DevExpress.XtraEditors.LabelControl();
            this.spinCompDepthTarget = new DevExpress.XtraEditors.SpinEdit();
            this.lblCompDepthInfo = new DevExpress.XtraEditors.LabelControl();
            this.grpMenu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picVentilationHal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picCompressionHal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picOutcome)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picNumCalib)).BeginInit();
            this.grpNumCalib.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinCompDepthTarget.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // grpMenu
            // 
            this.grpMenu.Controls.Add(this.picVentilationHal);
            this.grpMenu.Controls.Add(this.picCompressionHal);
            this.grpMenu.Controls.Add(this.radVentilation);
            this.grpMenu.Controls.Add(this.radCompression);
            this.grpMenu.Controls.Add(this.lblMenuDescription);
            this.grpMenu.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpMenu.Location = new System.Drawing.Point(12, 12);
            this.grpMenu.Name = "grpMenu";
            this.grpMenu.Size = new System.Drawing.Size(416, 312);
            this.grpMenu.TabIndex = 2;
            this.grpMenu.TabStop = false;
            this.grpMenu.Text = "Calibration Wizard";
            // 
            // picVentilationHal
            // 
            this.picVentilationHal.Image = ((System.Drawing.Image)(resources.GetObject("picVentilationHal.Image")));
            this.picVentilationHal.Location = new System.Drawing.Point(87, 216);
            this.picVentilationHal.Name = "picVentilationHal";
            this.picVentilationHal.Size = new System.Drawing.Size(68, 67);
            this.picVentilationHal.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picVentilationHal.TabIndex = 2;
            this.picVentilationHal.TabStop = false;
            this.picVentilationHal.Click += new System.EventHandler(this.pics_Click);
            // 
            // picCompressionHal
            // 
            this.picCompressionHal.Image = ((System.Drawing.Image)(resources.GetObject("picCompressionHal.Image")));
            this.picCompressionHal.Location = new System.Drawing.Point(87, 116);
            this.picCompressionHal.Name = "picCompressionHal";
            this.picCompressionHal.Size = new System.Drawing.Size(68, 67);
            this.picCompressionHal.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picCompressionHal.TabIndex = 1;
            this.picCompressionHal.TabStop = false;
            this.picCompressionHal.Click += new System.EventHandler(this.pics_Click);
            // 
            // radVentilation
            // 
            this.radVentilation.AutoSize = true;
            this.radVentilation.Location = new System.Drawing.Point(184, 240);
            this.radVentilation.Name = "radVentilation";
            this.radVentilation.Size = new System.Drawing.Size(136, 21);
            this.radVentilation.TabIndex = 0;
            this.radVentilation.Tag = "2";
            this.radVentilation.Text = "Artificial Ventilation";
            this.radVentilation.Click += new System.EventHandler(this.RadBtnSelected);
            // 
            // radCompression
            // 
            this.radCompression.AutoSize = true;
            this.radCompression.Location = new System.Drawing.Point(184, 143);
            this.radCompression.Name = "radCompression";
            this.radCompression.Size = new System.Drawing.Size(150, 21);
            this.radCompression.TabIndex = 0;
            this.radCompression.Tag = "1";
            this.radCompression.Text = "Chest Compressions";
            this.radCompression.Click += new System.EventHandler(this.RadBtnSelected);
            // 
            // lblMenuDescription
            // 
            this.lblMenuDescription.Location = new System.Drawing.Point(2, 22);
            this.lblMenuDescription.Name = "lblMenuDescription";
            this.lblMenuDescription.Size = new System.Drawing.Size(412, 57);
            this.lblMenuDescription.TabIndex = 0;
            this.lblMenuDescription.Text = "Welcome to the calibration wizard.  Proceed only after you have reviewed the calibration section in the user manual.  Please select the function you would like to calibrate:";
            // 
            // imgOutcome
            // 
            this.imgOutcome.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgOutcome.ImageStream")));
            this.imgOutcome.TransparentColor = System.Drawing.Color.Transparent;
            this.imgOutcome.Images.SetKeyName(0, "");
            this.imgOutcome.Images.SetKeyName(1, "");
            this.imgOutcome.Images.SetKeyName(2, "");
            this.imgOutcome.Images.SetKeyName(3, "");
            // 
            // btnCancel
            // 
            this.btnCancel.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCancel.Appearance.Options.UseFont = true;
            this.btnCancel.Appearance.Options.UseTextOptions = true;
            this.btnCancel.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(353, 330);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 25);
            this.btnCancel.TabIndex = 13;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnNext
            // 
            this.btnNext.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnNext.Appearance.Options.UseFont = true;
            this.btnNext.Appearance.Options.UseTextOptions = true;
            this.btnNext.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnNext.Enabled = false;
            this.btnNext.Location = new System.Drawing.Point(225, 330);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(75, 25);
            this.btnNext.TabIndex = 12;
            this.btnNext.Text = "Next >";
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // btnBack
            // 
            this.btnBack.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnBack.Appearance.Options.UseFont = true;
            this.btnBack.Appearance.Options.UseTextOptions = true;
            this.btnBack.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnBack.Enabled = false;
            this.btnBack.Location = new System.Drawing.Point(144, 330);
            this.btnBack.Name = "btnBack";
            this.btnBack.Size = new System.Drawing.Size(75, 25);
            this.btnBack.TabIndex = 11;
            this.btnBack.Text = "< Back";
            this.btnBack.Click += new System.EventHandler(this.btnBack_Click);
            // 
            // lblNumInstructions
            // 
            this.lblNumInstructions.Location = new System.Drawing.Point(6, 22);
            this.lblNumInstructions.Name = "lblNumInstructions";
            this.lblNumInstructions.Size = new System.Drawing.Size(325, 72);
            this.lblNumInstructions.TabIndex = 0;
            this.lblNumInstructions.Text = "Instructions";
            this.lblNumInstructions.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnOK
            // 
            this.btnOK.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnOK.Appearance.Options.UseFont = true;
            this.btnOK.Appearance.Options.UseTextOptions = true;
            this.btnOK.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnOK.Location = new System.Drawing.Point(216, 248);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(104, 40);
            this.btnOK.TabIndex = 0;
            this.btnOK.TabStop = false;
            this.btnOK.Text = "OK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // picOutcome
            // 
            this.picOutcome.Location = new System.Drawing.Point(120, 244);
            this.picOutcome.Name = "picOutcome";
            this.picOutcome.Size = new System.Drawing.Size(70, 50);
            this.picOutcome.TabIndex = 2;
            this.picOutcome.TabStop = false;
            // 
            // picNumCalib
            // 
            this.picNumCalib.Location = new System.Drawing.Point(337, 40);
            this.picNumCalib.Name = "picNumCalib";
            this.picNumCalib.Size = new System.Drawing.Size(72, 40);
            this.picNumCalib.TabIndex = 9;
            this.picNumCalib.TabStop = false;
            this.picNumCalib.Tag = "";
            // 
            // lblValue
            // 
            this.lblValue.Font = new System.Drawing.Font("Tahoma", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblValue.Location = new System.Drawing.Point(32, 121);
            this.lblValue.Name = "lblValue";
            this.lblValue.Size = new System.Drawing.Size(376, 120);
            this.lblValue.TabIndex = 0;
            this.lblValue.Text = "300";
            this.lblValue.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // grpNumCalib
            // 
            this.grpNumCalib.Controls.Add(this.lblCompDepthUnits);
            this.grpNumCalib.Controls.Add(this.spinCompDepthTarget);
            this.grpNumCalib.Controls.Add(this.lblCompDepthInfo);
            this.grpNumCalib.Controls.Add(this.lblValue);
            this.grpNumCalib.Controls.Add(this.picNumCalib);
            this.grpNumCalib.Controls.Add(this.picOutcome);
            this.grpNumCalib.Controls.Add(this.btnOK);
            this.grpNumCalib.Controls.Add(this.lblNumInstructions);
            this.grpNumCalib.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpNumCalib.Location = new System.Drawing.Point(12, 12);
            this.grpNumCalib.Name = "grpNumCalib";
            this.grpNumCalib.Size = new System.Drawing.Size(416, 312);
            this.grpNumCalib.TabIndex = 3;
            this.grpNumCalib.TabStop = false;
            this.grpNumCalib.Text = "Pressure";
            this.grpNumCalib.Visible = false;
            // 
            // lblCompDepthUnits
            // 
            this.lblCompDepthUnits.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCompDepthUnits.Location = new System.Drawing.Point(309, 97);
            this.lblCompDepthUnits.Name = "lblCompDepthUnits";
            this.lblCompDepthUnits.Size = new System.Drawing.Size(61, 14);
            this.lblCompDepthUnits.TabIndex = 23;
            this.lblCompDepthUnits.Text = "in (5.1 cm)";
            this.lblCompDepthUnits.Visible = false;
            // 
            // spinCompDepthTarget
            // 
            this.spinCompDepthTarget.EditValue = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.spinCompDepthTarget.Location = new System.Drawing.Point(257, 94);
            this.spinCompDepthTarget.Name = "spinCompDepthTarget";
            this.spinCompDepthTarget.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.spinCompDepthTarget.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinCompDepthTarget.Properties.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.spinCompDepthTarget.Properties.MaxValue = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.spinCompDepthTarget.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.spinCompDepthTarget.Size = new System.Drawing.Size(46, 22);
            this.spinCompDepthTarget.TabIndex = 22;
            this.spinCompDepthTarget.Visible = false;
            this.spinCompDepthTarget.EditValueChanged += new System.EventHandler(this.spinCompDepthTarget_EditValueChanged);
            // 
            // lblCompDepthInfo
            // 
            this.lblCompDepthInfo.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCompDepthInfo.Location = new System.Drawing.Point(9, 96);
            this.lblCompDepthInfo.Name = "lblCompDepthInfo";
            this.lblCompDepthInfo.Size = new System.Drawing.Size(243, 18);
            this.lblCompDepthInfo.TabIndex = 21;
            this.lblCompDepthInfo.Text = "The target compression depth is:";
            this.lblCompDepthInfo.Visible = false;
            // 
            // frmCalibration
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(434, 361);
            this.ControlBox = false;
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnNext);
            this.Controls.Add(this.btnBack);
            this.Controls.Add(this.grpMenu);
            this.Controls.Add(this.grpNumCalib);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmCalibration";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Calibration";
            this.grpMenu.ResumeLayout(false);
            this.grpMenu.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picVentilationHal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picCompressionHal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picOutcome)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picNumCalib)).EndInit();
            this.grpNumCalib.ResumeLayout(false);
            this.grpNumCalib.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinCompDepthTarget.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.GroupBox grpMenu;
        private System.Windows.Forms.PictureBox picVentilationHal;
        private System.Windows.Forms.PictureBox picCompressionHal;
        private System.Windows.Forms.RadioButton radVentilation;
        private System.Windows.Forms.RadioButton radCompression;
        private System.Windows.Forms.Label lblMenuDescription;
        /// <summary>
        /// Used by index: image 3 while waiting and image 1 for half a second after each accepted
        /// point.
        /// </summary>
        private System.Windows.Forms.ImageList imgOutcome;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.SimpleButton btnNext;
        private DevExpress.XtraEditors.SimpleButton btnBack;
        private System.Windows.Forms.Label lblNumInstructions;
        private DevExpress.XtraEditors.SimpleButton btnOK;
        private System.Windows.Forms.PictureBox picOutcome;
        private System.Windows.Forms.PictureBox picNumCalib;
        private System.Windows.Forms.Label lblValue;
        private System.Windows.Forms.GroupBox grpNumCalib;
        private DevExpress.XtraEditors.LabelControl lblCompDepthUnits;
        private DevExpress.XtraEditors.SpinEdit spinCompDepthTarget;
        private DevExpress.XtraEditors.LabelControl lblCompDepthInfo;
    }
}
