/*
 * Animates two lung pictures and a heart picture for a simulated patient. UpdateAniVivals copies
 * vitals into a private cVitals and works out each lung's peak growth in pixels. Through
 * CalculateAnimationSteps it also sets the per-tick inhale and exhale steps. The timer then calls
 * AnimationTick, which walks each enabled lung through inhale and exhale and hands the sizes to
 * UpdateLungs. When live ventilation values arrive through AnimationTick(float), the timer is
 * stopped and the lungs are sized straight from the value. SetEntubationData draws the tube label
 * and sets the flags that the pressure path and resize handling read.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;


namespace SUI
{
    public partial class ucLungModel : UserControl
    {
        #region Constructor

        public ucLungModel()
        {
            InitializeComponent();
            // Base lung size that the breathing animation adds its growth to; the field
            // initializers are replaced here by DPI-scaled values.
            xStart = Evreno.Utilities.DpiPixX(24);
            yStart = Evreno.Utilities.DpiPixX(48);
            // Growth in pixels for a lung at normal compliance and zero resistance;
            // UpdateAniVivals scales it into maxPixL and maxPixR.
            MaximumPixels = Evreno.Utilities.DpiPixX(13);
        }

        #endregion

        #region Lung Animation

        /// <summary>
        /// Current compression value, scaled against CompressionDataPeak by HeartAnimationTick.
        /// </summary>
        public float CompressionData { get; set; }

        /// <summary>
        /// Divisor in PressureAnimation; while it is zero the lungs stay at their base size.
        /// </summary>
        public decimal peakPressure { get; set; }
        
        /// <summary>
        /// Pressure fed to PressureAnimation on ticks where the respiratory rate is zero.
        /// </summary>
        public float ventilationData { get; set; }

        /// <summary>
        /// Divisor in HeartPressureAnimation; zero leaves the heart at its base size.
        /// </summary>
        public int CompressionDataPeak { get; set; }
        /// <summary>
        /// A nonzero rate makes HeartAnimationTick keep the heart at its current size.
        /// </summary>
        public int CompressionRate { get; set; }

        private int xStart = 24;
        private int yStart = 48;
        /// <summary>
        /// Private copy of the vitals last passed to UpdateAniVivals; the tick methods read only
        /// this copy.
        /// </summary>
        cVitals ani = new cVitals();

        // Lung size values
        private decimal MaximumPixels = 13;
        /// <summary>
        /// Compliance that yields exactly MaximumPixels; each unit above or below it adds or
        /// removes one pixel before resistance scaling.
        /// </summary>
        private decimal normalCompliance = 8;

        // Private Maximum sizes
        private decimal maxPixL = 13;
        /// <summary>
        /// Peak growth per lung, recomputed on every UpdateAniVivals call.
        /// </summary>
        private decimal maxPixR = 13;

        // Private step sizes used when inhaling
        private decimal inspStepsL;
        /// <summary>
        /// Growth added to a lung on each timer tick while inhaling.
        /// </summary>
        private decimal inspStepsR;

        // Private Pixel size placeholder for animation
        private decimal inspPreciseL = 0;
        /// <summary>
        /// Growth reached so far in the current inhale, reset to 0 once it reaches the lung's
        /// maxPix.
        /// </summary>
        private decimal inspPreciseR = 0;

        // Private step sizes used when exhaling
        private decimal expStepsL;
        /// <summary>
        /// Shrink applied to a lung on each timer tick while exhaling.
        /// </summary>
        private decimal expStepsR;

        // Private Pixel size placeholder for animation
        private decimal expPreciseL = 0;
        /// <summary>
        /// Shrink reached so far in the current exhale, reset to 0 when the breath completes.
        /// </summary>
        private decimal expPreciseR = 0;

        // Private inhaling flag
        private bool inhalingL = true;
        /// <summary>
        /// True during the inhale half of a breath; AnimationTick flips it at the end of each
        /// phase.
        /// </summary>
        private bool inhalingR = true;

        // public NormalCompliance to allow override from setUp data
        public decimal NormalCompliance {
            get { return normalCompliance; }
            set { normalCompliance = value; }
        }

        /// <summary>
        /// Re-entry guard shared by UpdateLungs and AnimationTick(float), so a resize already in
        /// progress is not started again.
        /// </summary>
        private bool updatingLungs = false;
        /// <summary>
        /// Set for tube states 2 and 3; AnimationTick(float) then leaves the left lung unchanged,
        /// and resize handling keeps the long tube.
        /// </summary>
        private bool tubeTooDeep = false;
        /// <summary>
        /// Set for tube state 1 only; resize handling uses it to keep the short tube length.
        /// </summary>
        private bool intubated = false;

        // Called on Setup button event to relay data to this class
        // plus make sure we kick start any informations that has not been set yet.
        public void UpdateAniVivals(cVitals myVitals)
        {
            // Restarts the timer, which AnimationTick(float) stops when live ventilation values
            // arrive.
            animationTimer.Start();
            // Get values from myVital parameter
            ani.respiratoryRate = myVitals.respiratoryRate;

            ani.percentInspiration = myVitals.percentInspiration;

            ani.lungCompliance = myVitals.lungCompliance;

            ani.lungResistanceL = myVitals.lungResistanceL;
            ani.lungResistanceR = myVitals.lungResistanceR;

            ani.lungDisabledLeft = myVitals.lungDisabledLeft;
            ani.lungDisabledRight = myVitals.lungDisabledRight;

            // A resistance of 9 and the disabled toggle mean the same, so each implies the other;
            // a disabled lung gets the smallest maxPix and is skipped by PressureAnimation.
            if (ani.lungResistanceL == 9)
            {
                ani.lungDisabledLeft = Evreno.toggleState.On;
            }
            else if (myVitals.lungDisabledLeft == Evreno.toggleState.On)
            {
                ani.lungResistanceL = 9;
            }

            if (ani.lungResistanceR == 9)
            {
                ani.lungDisabledRight = Evreno.toggleState.On;
            }
            else if (myVitals.lungDisabledRight == Evreno.toggleState.On)
            {
                ani.lungResistanceR = 9;
            }

            // Example: MaximumPixels 13, compliance 10, NormalCompliance 8 and resistance 2 give
            // (13 + 10 - 8) × 8 / 10 = 12 pixels; resistance 9 gives 1.5.
            maxPixL = (MaximumPixels + Convert.ToDecimal(ani.lungCompliance) - NormalCompliance) * ((new decimal(10) - Convert.ToDecimal(ani.lungResistanceL)) / new decimal(10));
            maxPixR = (MaximumPixels + Convert.ToDecimal(ani.lungCompliance) - NormalCompliance) * ((new decimal(10) - Convert.ToDecimal(ani.lungResistanceR)) / new decimal(10));

            // A zero rate would divide by zero in CalculateAnimationSteps, so both lungs are
            // marked disabled and the old steps are kept; AnimationTick then sizes the lungs from
            // pressure.
            if (ani.respiratoryRate == 0)
            {
                ani.lungDisabledLeft = Evreno.toggleState.On;
                ani.lungDisabledRight = Evreno.toggleState.On;
            }
            else
            {
                CalculateAnimationSteps();
            }
        }

        /// <summary>
        /// Turns phase durations into per-tick steps, so each lung grows by its maxPix over one
        /// inspiration and shrinks by it over one expiration; needs a nonzero respiratoryRate.
        /// </summary>
        private void CalculateAnimationSteps()
        {
            decimal inspTimeL = 0;
            decimal expTimeL = 0;

            decimal inspTimeR = 0;
            decimal expTimeR = 0;

            // One breath lasts 60000 / rate ms, so a phase of p percent lasts 600 × p / rate ms;
            // resistance lengthens inspiration and shortens expiration by the same share. Example:
            // 33 percent, resistance 2, rate 12 give 35 × 600 / 12 = 1750 ms in and 65 × 600 / 12
            // = 3250 ms out.
            inspTimeL = (ani.percentInspiration + ani.lungResistanceL) * 600 / ani.respiratoryRate;
            // A zero duration is raised to 1 so the step division below cannot divide by zero.
            if (inspTimeL == 0)
            {
                inspTimeL = 1;
            }
            expTimeL = (100 - ani.percentInspiration - ani.lungResistanceL) * 600 / ani.respiratoryRate;
            if (expTimeL == 0)
            {
                expTimeL = 1;
            }

            inspTimeR = (ani.percentInspiration + ani.lungResistanceR) * 600 / ani.respiratoryRate;
            if (inspTimeR == 0)
            {
                inspTimeR = 1;
            }
            expTimeR = (100 - ani.percentInspiration - ani.lungResistanceR) * 600 / ani.respiratoryRate;
            if (expTimeR == 0)
            {
                expTimeR = 1;
            }

            // Duration / 100 counts 100 ms slices; with maxPixL 12 and 1750 ms the step is 12 /
            // 17.5 ≈ 0.69 pixels per tick, and 12 / 32.5 ≈ 0.37 while exhaling.
            inspStepsL = maxPixL / (inspTimeL / 100);
            expStepsL = maxPixL / (expTimeL / 100);

            inspStepsR = maxPixR / (inspTimeR / 100);
            expStepsR = maxPixR / (expTimeR / 100);
        }


        /// <summary>
        /// Advances the breathing animation by one tick and applies the resulting sizes.
        /// </summary>
        public void AnimationTick()
        {
            // Base size, kept for a disabled lung and for any lung whose phase does not advance on
            // this tick.
            int xInspLPixels = Evreno.Utilities.DpiPixX(24);
            int yInspLPixels = Evreno.Utilities.DpiPixY(48);
            int xInspRPixels = Evreno.Utilities.DpiPixX(24);
            int yInspRPixels = Evreno.Utilities.DpiPixY(48);

            bool updateL = false;
            bool updateR = false;

            bool updateF = false;

            // With no respiratory rate the lungs follow ventilationData through PressureAnimation
            // instead of the timed cycle.
            if (ani.respiratoryRate == 0)
            {
                updateF = true;
            }
            else
            {

                // Both Off and noChange count as an enabled lung.
                if (ani.lungDisabledLeft == Evreno.toggleState.Off || ani.lungDisabledLeft == Evreno.toggleState.noChange)
                {
                    // Inhale: the size is base plus growth so far; once growth reaches maxPixL the
                    // lung switches to exhaling and the inhale counter restarts.
                    if (inhalingL && inspPreciseL <= maxPixL)
                    {
                        inspPreciseL += inspStepsL;
                        // Convert.ToInt32 rounds the decimal to the nearest whole pixel, with
                        // halves going to the even value.
                        xInspLPixels = xStart + Convert.ToInt32(inspPreciseL);
                        yInspLPixels = yStart + Convert.ToInt32(inspPreciseL);
                        if (inspPreciseL >= maxPixL)
                        {
                            inhalingL = false;
                            inspPreciseL = 0;
                        }
                    }
                    else
                    {
                        // Exhale: the size falls from base plus maxPixL back toward base, and
                        // completing it marks a full breath.
                        if (expPreciseL <= maxPixL)
                        {
                            expPreciseL += expStepsL;
                            xInspLPixels = xStart + Convert.ToInt32(maxPixL) - Convert.ToInt32(expPreciseL);
                            yInspLPixels = yStart + Convert.ToInt32(maxPixL) - Convert.ToInt32(expPreciseL);
                            if (expPreciseL >= maxPixL)
                            {
                                inhalingL = true;
                                expPreciseL = 0;
                                updateL = true;
                            }
                        }
                    }
                }
                else
                {
                    xInspLPixels = Evreno.Utilities.DpiPixX(24);
                    yInspLPixels = Evreno.Utilities.DpiPixY(48);
                }

                if (ani.lungDisabledRight == Evreno.toggleState.Off || ani.lungDisabledRight == Evreno.toggleState.noChange)
                {
                    if (inhalingR && inspPreciseR <= maxPixR)
                    {
                        inspPreciseR += inspStepsR;
                        xInspRPixels = xStart + Convert.ToInt32(inspPreciseR);
                        yInspRPixels = yStart + Convert.ToInt32(inspPreciseR);
                        if (inspPreciseR >= maxPixR)
                        {
                            inhalingR = false;
                            inspPreciseR = 0;
                        }
                    }
                    else
                    {
                        if (expPreciseR <= maxPixR)
                        {
                            expPreciseR += expStepsR;
                            xInspRPixels = xStart + Convert.ToInt32(maxPixR) - Convert.ToInt32(expPreciseR);
                            yInspRPixels = yStart + Convert.ToInt32(maxPixR) - Convert.ToInt32(expPreciseR);
                            if (expPreciseR >= maxPixR)
                            {
                                inhalingR = true;
                                expPreciseR = 0;
                                updateR = true;
                            }
                        }
                    }
                }
                else
                {
                    xInspRPixels = Evreno.Utilities.DpiPixX(24);
                    yInspRPixels = Evreno.Utilities.DpiPixY(48);
                }

                // When either lung finishes a breath, both restart inhaling from zero, so the
                // lungs stay in step even when their resistance and timing differ.
                if (updateL || updateR)
                {
                    updateL = updateR = false;
                    inhalingR = true;
                    expPreciseR = 0;
                    inspPreciseR = 0;
                    inhalingL = true;
                    expPreciseL = 0;
                    inspPreciseL = 0;
                }
            }

            if (updateF)
            {
                updateF = false;
                // PressureAnimation returns left width, left height, right width and right height,
                // in that order.
                int[] mySize = PressureAnimation(Convert.ToDecimal(ventilationData));
                xInspLPixels = mySize[0];
                yInspLPixels = mySize[1];
                xInspRPixels = mySize[2];
                yInspRPixels = mySize[3];
            }

            UpdateLungs(xInspLPixels, yInspLPixels, xInspRPixels, yInspRPixels);
        }

        public delegate void UpdateLungsDelegate(int xL, int yL, int xR, int yR);

        /// <summary>
        /// Applies sizes and re-centres each lung on its quarter of the control width. A call from
        /// another thread is queued with BeginInvoke and returns at once; the work is skipped while
        /// hidden or while another update runs.
        /// </summary>
        private void UpdateLungs(int xL, int yL, int xR, int yR)
        {
            if (this.InvokeRequired)
            {
                UpdateLungsDelegate ULD = new UpdateLungsDelegate(UpdateLungs);
                object[] objParams = new object[4] { xL, yL, xR, yR };
                this.BeginInvoke(ULD, objParams);
                return;
            }

            if (!updatingLungs && Visible)
            {
                updatingLungs = true;
                this.SuspendLayout();
                try
                {
                    picLeft.Size = new System.Drawing.Size(xL, yL);
                    picRight.Size = new System.Drawing.Size(xR, yR);

                    // The right picture is centred at one quarter of the width plus a small
                    // DPI-scaled offset, and the left at three quarters minus one; only X changes.
                    picRight.Location = new System.Drawing.Point(this.Width / 4 - picRight.Width / 2  + Evreno.Utilities.DpiPixX(6), picRight.Location.Y);
                    int w2 = (this.Width / 4);
                    picLeft.Location = new System.Drawing.Point((w2) * 3 - picLeft.Width / 2 - Evreno.Utilities.DpiPixX(4), picLeft.Location.Y);
                }
                catch
                {
                }
                this.ResumeLayout();
                updatingLungs = false;
            }
        }


        #endregion 

        #region Pressure Animation

        public delegate void MyLungAnimationDelegate(float value);
        /// <summary>
        /// Sizes both lungs from a live ventilation value and stops the timer, so the timed cycle
        /// cannot overwrite these sizes until UpdateAniVivals starts it again.
        /// </summary>
        public void AnimationTick(float ventValue)
        {
            if (this.InvokeRequired)
            {
                MyLungAnimationDelegate LAD = new MyLungAnimationDelegate(AnimationTick);
                object[] objParams = new object[1] { ventValue };
                this.BeginInvoke(LAD, objParams);
                return;
            }
            animationTimer.Stop();
            if (!updatingLungs && Visible)
            {
                updatingLungs = true;
                this.SuspendLayout();
                // Example: a ventValue of 200 adds 20 pixels to the DPI-scaled 34 × 58 base.
                picRight.Size = new System.Drawing.Size(Convert.ToInt32(Evreno.Utilities.DpiPixX(34) + 0.1 * ventValue), Convert.ToInt32(Evreno.Utilities.DpiPixY(58) + 0.1 * ventValue));
                picRight.Location = new System.Drawing.Point(this.Width / 4 - picRight.Width / 2 + Evreno.Utilities.DpiPixX(6), picRight.Location.Y);
                // With the tube too deep, the left lung keeps its last size.
                if (!tubeTooDeep)
                {
                    picLeft.Size = new System.Drawing.Size(Convert.ToInt32(Evreno.Utilities.DpiPixX(34) + 0.1 * ventValue), Convert.ToInt32(Evreno.Utilities.DpiPixY(58) + 0.1 * ventValue));
                    int w2 = (this.Width / 4);
                    picLeft.Location = new System.Drawing.Point((w2) * 3 - picLeft.Width / 2 - Evreno.Utilities.DpiPixX(4), picLeft.Location.Y);
                }
                this.ResumeLayout();
                updatingLungs = false;
            }
        }

        /// <summary>
        /// Resizes the heart from CompressionData only when CompressionRate is zero; otherwise it
        /// reassigns the current size.
        /// </summary>
        private void HeartAnimationTick()
        {
            int picSizeW, picSizeH;

            bool updateF = false;

            picSizeW = picHeart.Size.Width;
            picSizeH = picHeart.Size.Height;
            updateF = false;

            if (CompressionRate == 0)
            {
                updateF = true;
            }

            if (updateF)
            {
                updateF = false;
                int[] mySizes = HeartPressureAnimation(Convert.ToDecimal(CompressionData));
                picSizeW = mySizes[0];
                picSizeH = mySizes[1];
            }

            picHeart.Size = new System.Drawing.Size(picSizeW, picSizeH);
        }

        // Comput lung size to match ventilation pressure value
        private int[] PressureAnimation(decimal myPressure)
        {
            // The base size of both lungs, returned unchanged when peakPressure is zero so it is
            // never divided by.
            int[] result = { Evreno.Utilities.DpiPixX(34), Evreno.Utilities.DpiPixY(58), Evreno.Utilities.DpiPixX(34), Evreno.Utilities.DpiPixY(58) };

            if (peakPressure != 0.0m)
            {
                // left lung size: if not disabled...
                if (ani.lungResistanceL != 9)
                {
                    // Growth is maxPixL scaled by pressure over peak; for example, maxPixL 12,
                    // pressure 10 and peak 20 add 6 pixels to both width and height.
                    result[0] = Convert.ToInt32(Evreno.Utilities.DpiPixX(34) + maxPixL * (myPressure / peakPressure));
                    result[1] = Convert.ToInt32(Evreno.Utilities.DpiPixY(58) + maxPixL * (myPressure / peakPressure));
                }
                // right lung
                if (ani.lungResistanceR != 9)
                {
                    result[2] = Convert.ToInt32(Evreno.Utilities.DpiPixX(34) + maxPixR * (myPressure / peakPressure));
                    result[3] = Convert.ToInt32(Evreno.Utilities.DpiPixY(58) + maxPixR * (myPressure / peakPressure));
                }
            }

            return result;
        }

        // Comput cardiac size to match compression pressure
        private int[] HeartPressureAnimation(decimal myPressure)
        {

            // HeartAnimationTick reads only the first two entries, width and height; the growth
            // borrows the left lung's maxPixL.
            int[] result = { Evreno.Utilities.DpiPixX(37), Evreno.Utilities.DpiPixY(41), Evreno.Utilities.DpiPixX(37), Evreno.Utilities.DpiPixY(41) };
            if (CompressionDataPeak != 0)
            {
                result[0] = Convert.ToInt32(Evreno.Utilities.DpiPixX(37) + maxPixL * (myPressure / CompressionDataPeak));
                result[1] = Convert.ToInt32(Evreno.Utilities.DpiPixY(41) + maxPixL * (myPressure / CompressionDataPeak));
            }
            return result;
        }

        private delegate void MyIntDelegate(int myScanLevels);
        /// <summary>
        /// Shows the tube state: 0 hides the tube and clears the text, 1 shows a short gray tube,
        /// and 2 and 3 show a red tube twice as long; any other value changes nothing. Calls from
        /// another thread block on Invoke.
        /// </summary>
        public void SetEntubationData(int etState)
        {
            if (this.InvokeRequired)
            {
                MyIntDelegate MYL = new MyIntDelegate(SetEntubationData);
                object[] objParams = new object[1] { etState };
                this.Invoke(MYL, objParams);
                return;
            }
            switch (etState)
            {
                case 0:
                    lblET.Appearance.BackColor = System.Drawing.Color.Gray;
                    lblETdata.Appearance.ForeColor = System.Drawing.Color.Gray;
                    // A zero size hides the tube label while it stays in the control.
                    lblET.Size = new System.Drawing.Size(0, 0);
                    lblET.Location = new System.Drawing.Point(this.Width / 2 - lblET.Width / 2, this.Height / 6);
                    lblETdata.Text = "";
                    lblET.BringToFront();
                    tubeTooDeep = false;
                    intubated = false;
                    break;

                case 1:
                    lblET.Appearance.BackColor = System.Drawing.Color.Gray;
                    lblETdata.Appearance.ForeColor = System.Drawing.Color.Gray;
                    lblET.Appearance.BorderColor = System.Drawing.Color.Gray;
                    lblET.Size = new System.Drawing.Size(Evreno.Utilities.DpiPixX(5), (this.Height / 9));
                    lblET.Location = new System.Drawing.Point(this.Width / 2 - lblET.Width / 2, this.Height / 6);
                    lblETdata.Text = SUI.Resources.GlobalStringResources.Intubated_correct;
                    lblET.BringToFront();
                    tubeTooDeep = false;
                    intubated = true;
                    break;

                case 2:
                case 3:
                    lblET.Appearance.BackColor = System.Drawing.Color.Red;
                    lblET.Appearance.BorderColor = System.Drawing.Color.Red;
                    lblETdata.Appearance.ForeColor = System.Drawing.Color.Red;
                    lblET.Size = new System.Drawing.Size(Evreno.Utilities.DpiPixX(5), 2 * (this.Height / 9));
                    lblET.Location = new System.Drawing.Point(this.Width / 2 - lblET.Width / 2, this.Height / 6);
                    lblETdata.Text = SUI.Resources.GlobalStringResources.Intubated_too_deep_LEFT_LUNG_DISABLED;
                    lblET.BringToFront();
                    // Read by AnimationTick(float), which then leaves the left lung alone.
                    tubeTooDeep = true;
                    intubated = false;
                    break;

            }
        }

        #endregion

        #region Events

        private void animationTimer_Tick(object sender, EventArgs e)
        {
            // Skips the animation while the control has no parent.
            if (Parent != null)
                AnimationTick();
        }


        private delegate void MyResizeDelegate(object sender, EventArgs e);
        /// <summary>
        /// Lays the control out again after a size change. The tube keeps its state-dependent
        /// length and is re-centred, and the heart is centred horizontally. The text moves to five
        /// sevenths of the height, and each lung is centred on its quarter and reset to a quarter
        /// of the width and half the height.
        /// </summary>
        private void ucLungModel_Resize(object sender, EventArgs e)
        {
            if (this.InvokeRequired)
            {
                MyResizeDelegate RD = new MyResizeDelegate(ucLungModel_Resize);
                object[] objParams = new object[2] { sender, e };
                this.Invoke(RD, objParams);
                return;
            }

            // In state 0 neither flag is set, so the tube stays at zero size.
            if (tubeTooDeep)
            {
                lblET.Size = new System.Drawing.Size(Evreno.Utilities.DpiPixX(5), 2 * (this.Height / 9));
            }
            else if (intubated)
            {
                lblET.Size = new System.Drawing.Size(Evreno.Utilities.DpiPixX(5), (this.Height / 9));
            }
            lblET.Location = new System.Drawing.Point(this.Width / 2 - lblET.Width / 2, this.Height / 6);
            lblET.BringToFront();

            picHeart.Location = new System.Drawing.Point(this.Width / 2 - picHeart.Width / 2, picHeart.Location.Y);
            lblETdata.Location = new System.Drawing.Point(0, 5 * (this.Height / 7));
            picRight.Location = new System.Drawing.Point(this.Width / 4 - picRight.Width / 2, picRight.Location.Y);
            picLeft.Location = new System.Drawing.Point((3*(this.Width/4)) - picLeft.Width / 2, picLeft.Location.Y);

            // The lung pictures go back to a fixed share of the control; the animation resizes
            // them again on its next update.
            picRight.Width = picLeft.Width = this.Width / 4;
            picRight.Height = picLeft.Height = this.Height / 2;
        }

        #endregion

    }
}
