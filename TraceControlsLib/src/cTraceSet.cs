using System;
using System.Drawing;
using System.Collections;
using System.Windows.Forms;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.ComponentModel.Design.Serialization;


namespace TraceControlsLib
{
    /// <summary>
    /// One trace on a MultipleTraces surface: its data, grid labels, readout and menu buttons.
    /// Hidden from the designer tray.
    /// </summary>
    [DesignTimeVisible(false)]
    [TypeConverter(typeof(cTraceSetConverter))]
    public class cTraceSet : Component
    {
        #region ATTRIBUTES
        private int extrasHeight = 20;
        private bool showBigNumber = true;
        private bool showMenuButton = true;
        private bool active = true;
        private int bigNumberWidth = 168;
        private float[] gridHPoints = new float[0];
        private float[] gridVPoints = new float[0];
        private cDataSet data = new cDataSet();
        private string accessibleName = "";
        private string yUnits = "";
        private string xUnits = "";
        private string menuButtonText = "<";
        private string menuButtonTextInactive = "<";
        private object tag;
        private MultipleTraces parent;
        private cMenuStripButton btnMenu = new cMenuStripButton();
        private cMenuStripButton btnMenuInactive = new cMenuStripButton();
        private Label lblTop = new Label();
        private Label lblBottom = new Label();
        private Label lblNumber = new Label();
        private Label[] gridHLabelsL = new Label[0];
        private Label[] gridHLabelsM = new Label[0];
        private Label[] gridHLabelsR = new Label[0];
        private Label[] gridVLabels = new Label[0];
        private float warpFactor = 1;
        private int pointsNeeded;
        private int gapTime;
        private int lastTime;
        private int remainingTime;
        private int remainingTimeAcc;
        private float vlabelsOffset;
        #endregion

        /// <summary>
        /// Controls are made now but are only added to a parent when Parent is assigned.
        /// </summary>
        public cTraceSet()
        {
            InitControls();
        }

        #region TraceSet Control PROPETIES

        #region Active

        /// <summary>
        /// If the Trace Set is not active, it will not refresh and its data
        /// will not display.  Additionally some controls (such as the MenuStrip) will
        /// not work while it is inactive.
        /// </summary>
        public bool Active
        {
            get
            {
                return active;
            }
            set
            {
                // A repeated value does nothing, so visibility is only recomputed on a real
                // change.
                if (value != active)
                {
                    active = value;
                    data.Active = active;
                    UpdateActiveStatus();
                }
            }
        }

        #endregion

        #region ForeColor

        /// <summary>
        /// Returns the current ForeColor of the data set.
        /// Setting this will set not only the data set's but also the
        /// all the markings and labels of the trace graph.
        /// </summary>
        public Color ForeColor
        {
            get
            {
                return data.ForeColor;
            }
            set
            {
                data.ForeColor = value;
            }
        }

        #endregion

        #region VerticalGridColor

        /// <summary>
        /// Returns the color of the vertical gridlines of the trace.
        /// </summary>
        public Color VerticalGridColor
        {
            get
            {
                return data.VerticalGridColor;
            }
            set
            {
                data.VerticalGridColor = value;
            }
        }


        #endregion

        #region HorizontalGridColor

        /// <summary>
        /// Returns the color of the horizontal gridlines of the trace.
        /// </summary>
        public Color HorizontalGridColor
        {
            get
            {
                return data.HorizontalGridColor;
            }
            set
            {
                data.HorizontalGridColor = value;
            }
        }

        #endregion

        #region ToleranceGridColor

        /// <summary>
        /// Returns the color of the tolerance gridlines of the trace.
        /// </summary>
        public Color ToleranceGridColor
        {
            get
            {
                return data.ToleranceGridColor;
            }
            set
            {
                data.ToleranceGridColor = value;
            }
        }

        #endregion

        #region InactiveColor

        /// <summary>
        /// Returns the current ForeColor of the inactive menu button.
        /// </summary>
        public Color InactiveColor
        {
            get
            {
                return btnMenuInactive.ForeColor;
            }
            set
            {
                btnMenuInactive.ForeColor = value;
            }
        }

        #endregion

        #region AutoCenterTolerance

        /// <summary>
        /// Get / Set the Auto Center Tolerance of the data set.
        /// </summary>
        public float SetAutoCenterTolerance
        {
            get
            {
                return data.AutoCenterTolerance;
            }
            set
            {
                data.AutoCenterTolerance = value;
            }
        }

        #endregion

        #region Data

        /// <summary>
        /// The underlying data used to plot the data
        /// </summary>
        [Description("Contains information regarding the plot.")]
        public cDataSet Data
        {
            get
            {
                return data;
            }
            set
            {
                // IMPORTANT: THE ORDER OF THIS PROPERTY ASSIGMENT IS CRITICAL!~

                //important to assign these before parenting him.
                value.ForeColor = data.ForeColor;
                value.HorizontalGridColor = data.HorizontalGridColor;
                value.VerticalGridColor = data.VerticalGridColor;
                value.Active = active;
                value.AutoCenterTolerance = data.AutoCenterTolerance;
                //important to do this before changing the parent to force vertical
                //grid to re-calculate, before drawing the labels.
                data = value;
                data.Parent = this;
                //now we have the default MultipleTrace Width
                RepositionControls();
                //We have to assign the new color after the parent is assgned because
                //we need the Parent's Width to reposition the controls.
                ChangeControlsColors(data.ForeColor);
            }
        }

        #endregion

        #region CaptionTop

        /// <summary>
        /// The upper most text of the top right hand corner of the trace.
        /// </summary>
        [Description("Text above the big number.")]
        public string CaptionTop
        {
            get
            {
                return lblTop.Text;
            }
            set
            {
                lblTop.Text = value;
            }
        }

        #endregion

        #region CaptionBottom

        /// <summary>
        /// The lower text of the top right hand corner of the trace.
        /// </summary>
        [Description("Text below the big number.")]
        public string CaptionBottom
        {
            get
            {
                return lblBottom.Text;
            }
            set
            {
                lblBottom.Text = value;
            }
        }

        #endregion

        #region BigNumber

        /// <summary>
        /// The big number of the top right hand corner of the trace.
        /// </summary>
        [Description("Large text to the left of the menu button.")]
        public string BigNumber
        {
            get
            {
                return lblNumber.Text;
            }
            set
            {
                lblNumber.Text = value;

                // Resize the font
                if (lblNumber.Text.Length > 0)
                {
                    lblNumber.Font = FontSizer.GetFont(lblNumber.Font, lblNumber.Text, lblNumber.Size, 60, 2);
                }
            }
        }

        #endregion

        #region BigNumber Font

        /// <summary>
        /// Gets or sets the font to diplay the big number.
        /// </summary>
        [Description("Font of the big number")]
        public System.Drawing.Font BigNumberFont
        {
            get
            {
                return lblNumber.Font;
            }
            set
            {
                lblNumber.Font = value;
            }
        }

        #endregion

        #region ShowMenuButton

        /// <summary>
        /// Hides the button which brings up the contextmenu associated with this trace.
        /// </summary>
        [Description("True to show the menu button, false otherwise.")]
        public bool ShowMenuButton
        {
            get
            {
                return showMenuButton;
            }
            set
            {
                showMenuButton = value;

                // Only the button for the current state is touched. UpdateActiveStatus applies
                // showMenuButton when the state flips.
                if (active)
                    btnMenu.Visible = showMenuButton;
                else
                    btnMenuInactive.Visible = showMenuButton;
            }
        }

        #endregion

        #region EnableMenuButtonInactive

        /// <summary>
        /// Enable inactive Menu button
        /// i.e. the button will be dimmed when inactive and ignore mouse clicks.
        /// </summary>
        [Description("True to enable the menu button inactive, false otherwise.")]
        public bool EnableMenuButtonInactive
        {
            get
            {
                return btnMenuInactive.Enabled;
            }
            set
            {
                btnMenuInactive.Enabled = value;
            }
        }

        #endregion

        #region DrawHLabelsL

        /// <summary>
        /// Gets or sets whether or not to show the horizontal labels to the LEFT of the trace.
        /// </summary>
        [Description("True to show the labels on the LEFT of the trace, false otherwise.")]
        public bool DrawHLabelsL
        {
            get
            {
                return data.DrawHLabelsL;
            }
            set
            {
                data.DrawHLabelsL = value;
            }
        }

        #endregion

        #region DrawHLabelsM

        /// <summary>
        /// Gets or sets whether or not to show the horizontal labels
        /// in the MIDDLE of the trace.
        /// </summary>
        [Description("True to show the labels on the MIDDLE of the trace, false otherwise.")]
        public bool DrawHLabelsM
        {
            get
            {
                return data.DrawHLabelsM;
            }
            set
            {
                data.DrawHLabelsM = value;
            }
        }

        #endregion

        #region DrawHLabelsR

        /// <summary>
        /// Gets or sets whether or not to show the labels on the RIGHT of the trace.
        /// </summary>
        [Description("True to show the labels on the Right of the Trace, false otherwise.")]
        public bool DrawHLabelsR
        {
            get
            {
                return data.DrawHLabelsR;
            }
            set
            {
                data.DrawHLabelsR = value;
            }
        }

        #endregion

        #region ShowGridYLabels

        /// <summary>
        /// Toggle the Y Labels On/Off
        /// </summary>
        [Description("True to show the labels on the Y axis, false otherwise.")]
        public bool ShowGridYLabels
        {
            get
            {
                return data.ShowGridYLabels;
            }
            set
            {
                data.ShowGridYLabels = value;
            }
        }

        #endregion

        #region ShowGridYUnits

        /// <summary>
        /// Toggle the Y Units On/Off
        /// </summary>
        [Description("True to show the Units on the Y axis, false otherwise.")]
        public bool ShowGridYUnits
        {
            get
            {
                return data.ShowGridYUnits;
            }
            set
            {
                data.ShowGridYUnits = value;
            }
        }

        #endregion

        #region SkipGridYLabels

        /// <summary>
        /// Skips Y labels while plotting by x.
        /// </summary>
        [Description("0 = continous, otherwise skip every Y value.")]
        public int SkipGridYLabels
        {
            get
            {
                return data.SkipGridYLabels;
            }
            set
            {
                data.SkipGridYLabels = value;
            }
        }

        #endregion

        #region ShowGridXLabels

        /// <summary>
        /// Toggle the X Labels On/Off
        /// </summary>
        [Description("True to show the labels on the X axis, false otherwise.")]
        public bool ShowGridXLabels
        {
            get
            {
                return data.ShowGridXLabels;
            }
            set
            {
                // The guard compares against the stored value, but the stored value can differ
                // from what was asked. With MovingVGrid on, true is stored as false, and the
                // labels are hidden.
                if (value != data.ShowGridXLabels)
                {
                    data.ShowGridXLabels = value && !data.MovingVGrid;

                    // Apply the stored flag, not the requested value, so label visibility matches
                    // what data reports.
                    for (int i = 0; i < gridVLabels.Length; i++)
                    {
                        gridVLabels[i].Visible = data.ShowGridXLabels;
                    }
                }
            }
        }

        #endregion

        #region ShowGridXUnits

        /// <summary>
        /// Toggle the X Units On/Off
        /// </summary>
        [Description("True to show the Units on the Y axis, false otherwise.")]
        public bool ShowGridXUnits
        {
            get
            {
                return data.ShowGridXUnits;
            }
            set
            {
                data.ShowGridXUnits = value;
            }
        }

        #endregion

        #region SkipGridXLabels

        /// <summary>
        /// Skips x labels while plotting by x.
        /// </summary>
        [Description("0 = continous, otherwise skip every X value.")]
        public int SkipGridXLabels
        {
            get
            {
                return data.SkipGridXLabels;
            }
            set
            {
                data.SkipGridXLabels = value;
            }
        }

        #endregion

        #region YUnits

        /// <summary>
        /// Gets or sets the units appended to the bottom of the Y grid labels
        /// </summary>
        public string YUnits
        {
            get
            {
                return yUnits;
            }
            set
            {
                yUnits = value;
            }
        }

        #endregion

        #region XUnits

        /// <summary>
        /// Gets or sets the units appended to the bottom of the X grid labels
        /// </summary>
        public string XUnits
        {
            get
            {
                return xUnits;
            }
            set
            {
                xUnits = value;
            }
        }

        #endregion

        #region MenuButtonText

        /// <summary>
        /// Gets or sets the text to be displayed on the MenuButton, '\n' will be inserted between each character.
        /// </summary>
        [Description("Text on the menu button.")]
        public string MenuButtonText
        {
            get
            {
                return menuButtonText;
            }
            set
            {
                menuButtonText = value;
                // Build a vertical caption: each character except the last is followed by a
                // newline. Example: "ECG" becomes "E\nC\nG". Empty text clears the button and
                // skips the indexing below.
                string menuTxt = "";
                if (menuButtonText.Length == 0)
                {
                    btnMenu.Text = menuTxt;
                    return;
                }
                for (int i = 0; i < menuButtonText.Length - 1; i++)
                {
                    menuTxt += menuButtonText[i] + "\n";
                }
                btnMenu.Text = menuTxt + menuButtonText[menuButtonText.Length - 1];
            }
        }
        #endregion

        #region MenuButtonTextInactive
        public string MenuButtonTextInactive
        {
            get
            {
                return menuButtonTextInactive;
            }
            set
            {
                menuButtonTextInactive = value;
                // Same vertical layout as MenuButtonText, applied to the ghosted button used while
                // inactive.
                string menuTxt = "";
                if (menuButtonTextInactive.Length == 0)
                {
                    btnMenuInactive.Text = menuTxt;
                    return;
                }
                for (int i = 0; i < menuButtonTextInactive.Length - 1; i++)
                {
                    menuTxt += menuButtonTextInactive[i] + "\n";
                }
                btnMenuInactive.Text = menuTxt + menuButtonTextInactive[menuButtonTextInactive.Length - 1];
            }
        }
        #endregion

        #region AccessibleName

        /// <summary>
        /// Gets or sets the readable name which will appear on the menu,
        /// as well as serve as a unique identifier for this trace set for tools such as the color picker.
        /// </summary>
        public string AccessibleName
        {
            get
            {
                return accessibleName;
            }
            set
            {
                accessibleName = value;
            }
        }
        #endregion

        #region Note

        /// <summary>
        /// If set throws a marquee on the bottom of the trace.
        /// </summary>
        public string Note
        {
            get
            {
                return data.Note.Text;
            }
            set
            {
                data.Note.Text = value;
            }
        }

        #endregion

        #region Title

        /// <summary>
        /// If set throws a title on the top left hand corner of the trace. (under the menu button)
        /// </summary>
        public string Title
        {
            get
            {
                return data.Title.Text;
            }
            set
            {
                data.Title.Text = value;
            }
        }
        #endregion

        #region TitleLocationYOffset

        /// <summary>
        /// Move the title a little up or down so it wont collide with labels inside the trace.
        /// </summary>
        public float TitleLocationYOffset
        {
            get
            {
                return data.Title.TextYLocOffset;
            }
            set
            {
                data.Title.TextYLocOffset = value;
            }

        }
        #endregion

        #region ExtrasHeight

        /// <summary>
        /// Gets or sets the height taken by the extra controls on the right hand side of the trace.
        /// Max = 100;
        /// </summary>
        public int ExtrasHeight
        {
            get
            {
                return extrasHeight;
            }
            set
            {
                // Values outside 1..100 are ignored without notice. The height is a percentage of
                // the parent height in RepositionControls.
                if (value > 0 && value <= 100)
                {
                    extrasHeight = value;
                    RepositionControls();
                    data.UpdateMarginPercent(extrasHeight);

                }
            }
        }

        #endregion

        #region MenuStrip

        /// <summary>
        /// Gets or sets the MenuStrip to be shown when MenuButton is clicked.  It will be changed to trace colors automatically.
        /// </summary>
        [Description("MenuStip to be shown when MenuButton is clicked.  It will be changed to trace colors automatically.")]
        public ContextMenuStrip MenuStrip
        {
            get
            {
                return btnMenu.MenuStrip;
            }
            set
            {
                btnMenu.MenuStrip = value;
            }
        }

        #endregion

        #region MenuStripInactive

        /// <summary>
        /// Gets or sets the MenuStrip to be shown when MenuButton is clicked.  It will be changed to trace colors automatically.
        /// </summary>
        public ContextMenuStrip MenuStripInactive
        {
            get
            {
                return btnMenuInactive.MenuStrip;
            }
            set
            {
                btnMenuInactive.MenuStrip = value;
            }
        }

        #endregion

        #region PointsNeeded

        /// <summary>
        /// Keeps track of time to account for variable refresh rates.  In the
        /// event the DAQ unit is late supply the old plot with new points.
        /// </summary>
        [Browsable(false)]
        public int PointsNeeded
        {
            get
            {
                // Zero marks "never sampled", so the first read only stamps the clock and reports
                // no points. A later read always sees a nonzero lastTime unless TickCount itself
                // lands on zero.
                if (lastTime == 0)
                {
                    //The first call in from the timer to the DAQ unit
                    //as the timer is not started until after this is called.
                    lastTime = Environment.TickCount;
                    return 0;
                }
                /***********************************************
                 * We are missing points if:
                 * The individual refresh rates of the traces
                 * done add up to the total loop time.
                 * Why? Because the last time the datURq was taken, and update was called,
                 * and since each trace will hereon have thier own timers
                 * this is unavoidable
                 *
                 * How many DAQ samples in the milliseconds since the last update
                 ***********************************************/

                gapTime = Environment.TickCount - lastTime;
                // Advance by exactly the measured gap so the next gap starts where this one ended.
                // Any time not turned into points is carried in remainingTimeAcc, not dropped.
                lastTime += gapTime;

                //In case we hit break point or get out to de bugger, don't
                //try and Add in 1000 points or something silly that will
                //mess up the trace forever.
                if (gapTime > 5000)
                {
                    return 0;
                }
                //We have the option to go slower, usually this is
                //unneeded it is here though for trace's in the GLUPLOT environment.

                // gapTime * data.Fs / 1000 is integer division, done before the float conversion.
                // Example: gap 10 at 300 Hz gives 3 points, then it is scaled by warpFactor and
                // rounded.
                pointsNeeded = Convert.ToInt32(warpFactor * (Convert.ToSingle(gapTime * data.Fs / 1000)));

                //Since the timer resolution is imperfect we must do corrections
                // when calculating delays, so calc the remainder time
                remainingTime = gapTime * data.Fs % 1000;
                //keep tally of how many thousandths of a sample are missing from not
                //refreshing in full sampling intervals
                remainingTimeAcc += remainingTime;
                //once we have catchup 1 DAQ sample
                if (remainingTimeAcc >= 1000)
                {
                    //add a point;
                    pointsNeeded++;
                    //extract the leftover time.
                    remainingTimeAcc %= 1000;
                }

                return pointsNeeded;
            }
        }

        #endregion

        #region Warp Factor

        public float WarpFactor
        {
            get
            {
                return warpFactor;
            }
            set
            {
                warpFactor = value;
            }
        }

        #endregion

        #region Tag

        /// <summary>
        /// Tagged object accessor
        /// </summary>
        public object Tag
        {
            get
            {
                return tag;
            }
            set
            {
                tag = value;
            }
        }
        #endregion

        #endregion TraceSet Control PROPETIES

        #region INTERNAL METHODS

        #region Parent ACCESSOR

        /// <summary>
        /// The OwnerControl is set internally
        /// </summary>
        internal MultipleTraces Parent
        {
            set
            {
                // Order matters. The parent must be stored before AddControls and the width math
                // below, since both read it.
                parent = value;
                data.Parent = this;
                AddControls();

                // The big-number panel is kept 8 pixels narrower than the width the parent
                // reports.
                bigNumberWidth = parent.BigNumberPanelsWidth - 8;
                UpdateNumberPanelWidth();
                RepositionControls();

                ChangeControlsColors(data.ForeColor);
            }
        }
        #endregion

        #region BigNumberPanels

        /// <summary>
        /// Set the width of the big number panels
        /// </summary>
        internal bool ShowBigNumber
        {
            get
            {
                return showBigNumber;
            }
            set
            {
                showBigNumber = value;
                lblNumber.Visible = lblTop.Visible = lblBottom.Visible = showBigNumber;
            }
        }
        #endregion

        #region Set BigNumberPanels width

        /// <summary>
        /// Set the width of the big number panels
        /// </summary>
        internal int BigNumberWidth
        {
            get
            {
                return bigNumberWidth;
            }
            set
            {
                if (value != bigNumberWidth)
                {
                    bigNumberWidth = value;
                    UpdateNumberPanelWidth();
                    RepositionControls();
                }
            }
        }
        #endregion

        #region WasClicked Accessor

        /// <summary>
        /// Causes the TraceClicked property of the parent to be set to this instance.
        /// </summary>
        internal void WasClicked()
        {
            // Only valid after Parent has been assigned.
            parent.TraceClicked = this;
        }

        #endregion

        #region RepositionControls

        /// <summary>
        /// Called when tracesets are added to the multiple trace.
        /// </summary>
        internal void RepositionControls()
        {
            // the comtrol might not have a parent yet.
            if (parent != null)
            {

                // pixels wide determined by percentage * height of the user control;

                int newHeight = (extrasHeight * parent.Height) / 100;

                // The readout band is never shorter than twice the top caption plus the bottom
                // caption, so the number label keeps at least one caption height. Example: 24*2 +
                // 16 = 64 pixels.
                if (newHeight < ((2 * lblTop.Height) + lblBottom.Height))
                {
                    newHeight = (2 * lblTop.Height) + lblBottom.Height;
                }

                // YPosition is in plot units up to glLimit.Ymax. Scale it to pixels, then center
                // the band on it. Example: YPosition at half of Ymax on a 400 px parent with a 64
                // px band gives a top of 200 - 32 = 168.
                int newTop = (Convert.ToInt32((data.YPosition * parent.Height) / glLimit.Ymax)) - (newHeight / 2);


                btnMenu.Size = new Size(btnMenu.Width, newHeight);
                //Get at 0, 0 of UserControl;
                btnMenu.Location = new Point(parent.Width - btnMenu.Width, newTop);

                // For the ghosted menu button
                btnMenuInactive.Size = new Size(btnMenuInactive.Width, newHeight);
                btnMenuInactive.Location = new Point(parent.Width - btnMenuInactive.Width, newTop);

                // The captions sit left of the menu button with an 8 pixel gap, right-aligned to
                // the parent's right edge.
                lblTop.Location = new Point(parent.Width - (lblTop.Width + btnMenu.Width + 8), newTop);
                // The number fills whatever height is left between the two captions.
                lblNumber.Size = new Size(lblNumber.Width, newHeight - lblTop.Height - lblBottom.Height);
                lblNumber.Location = new Point(lblTop.Location.X, newTop + lblTop.Height);

                // Resize the font
                lblNumber.Font = FontSizer.GetFont(lblNumber.Font, lblNumber.Text, lblNumber.Size, 60, 2);

                lblBottom.Location = new Point(parent.Width - (lblBottom.Width + btnMenu.Width + 8), newTop + lblTop.Height + lblNumber.Height);


                // The label arrays are indexed by gridHPoints. They were created together in
                // CreateGridHLabels for each side flag that was on at that time.
                for (int i = 0; i < gridHPoints.Length; i++)
                {
                    if (data.DrawHLabelsL)
                    {
                        parent.PositionLabel(data, gridHLabelsL[i], 0, gridHPoints[i], false);
                    }
                    if (data.DrawHLabelsM)
                    {
                        // Middle labels go halfway to the readout; right labels stop 25 pixels
                        // short of it.
                        parent.PositionLabel(data, gridHLabelsM[i], lblTop.Location.X/2, gridHPoints[i], false);
                    }
                    if (data.DrawHLabelsR)
                    {
                        parent.PositionLabel(data, gridHLabelsR[i], lblTop.Location.X - 25, gridHPoints[i], false);
                    }
                }

                for (int i = 0; i < gridVLabels.Length; i++)
                {
                    // Vertical-grid labels sit on the bottom of the value range, at each grid x
                    // value.
                    parent.PositionLabel(data, gridVLabels[i], gridVPoints[i], data.Vmin, true);
                }
            }
        }
        #endregion

        #region ChangeControlsColors
        /// <summary>
        /// Change the forecolor of the top-right and bottom-left labels and menu button.
        /// </summary>
        /// <param name="newColor">The new forecolor</param>
        internal void ChangeControlsColors(Color newColor)
        {
            btnMenu.ForeColor = newColor;
            lblTop.ForeColor = newColor;
            lblBottom.ForeColor = newColor;
            lblNumber.ForeColor = newColor;
        }
        #endregion

        #region ChangeVerticalGridLabelsColors
        /// <summary>
        /// Change the forecolor of the vertical labels.
        /// </summary>
        /// <param name="newColor">The new forecolor</param>
        internal void ChangeVerticalGridLabelsColor(Color newColor)
        {
            for (int i = 0; i < gridVLabels.Length; i++)
            {
                gridVLabels[i].ForeColor = newColor;
            }
        }
        #endregion

        #region ChangeHorizontalGridLabelsColors
        /// <summary>
        /// Change the forecolor of the horizontal labels.
        /// </summary>
        /// <param name="newColor">The new forecolor</param>
        internal void ChangeHorizontalGridLabelsColor(Color newColor)
        {
            for (int i = 0; i < gridHLabelsL.Length; i++)
            {
                gridHLabelsL[i].ForeColor = newColor;
            }
        }
        #endregion

        #region ChangeControlsBackColor
        /// <summary>
        /// Change the backcolor of the top-right and bottom-left labels and menu button.
        /// </summary>
        /// <param name="newColor">The new backcolor</param>
        internal void ChangeControlsBackColor(Color newColor)
        {
            btnMenu.BackColor = newColor;
            btnMenuInactive.BackColor = newColor;
            lblTop.BackColor = newColor;
            lblBottom.BackColor = newColor;
            lblNumber.BackColor = newColor;
            for (int i = 0; i < gridHLabelsL.Length; i++)
            {
                gridHLabelsL[i].BackColor = newColor;
            }
            for (int i = 0; i < gridVLabels.Length; i++)
            {
                gridVLabels[i].BackColor = newColor;
            }

        }
        #endregion

        #region UpdateHGrid

        /// <summary>
        /// Calculates the values of the horizontal gridlines according to
        /// their GridHGap, their Vmin, and their Vmax property.
        /// </summary>
        /// <param name="numberOfPoints">The number of horizontal labels.</param>
        internal void UpdateHGrid(int numberOfPoints)
        {
            //Create range of gridHPoints
            gridHPoints = new float[numberOfPoints];

            // With zero points the array stays empty and no labels are made.
            if (gridHPoints.Length > 0)
            {
                gridHPoints[0] = data.Vmin;
            }
            // Evenly spaced from Vmin. Example: Vmin -2 and GridHGap 1 with 5 points gives -2, -1,
            // 0, 1, 2.
            for (int i = 1; i < gridHPoints.Length; i++)
            {
                gridHPoints[i] = gridHPoints[i - 1] + data.GridHGap;
            }

            //Plot labels
            CreateGridHLabels();
        }


        #endregion

        #endregion INTERNAL METHODS

        /// <summary>
        /// As you know, the number of points that your video card can display in any given time
        /// is finite.  This method allows you to add points to the trace.  If the amount of points
        /// to be plotted exceeds that of the trace (that is determined by its width), the window will
        /// slide over to the right. Also, no event will be raised (such as OnSlide()) when the window
        /// slides.  If you must deal with such an event, use cDataSet.Points = XXX instead.
        /// Note that it is more efficient to use the MultipleTraces.PointsNeeded to refresh
        /// your trace.
        /// </summary>
        /// <param name="points">The points to be added</param>
        public void AddPoints(float[] points)
        {
            data.AddPoints(points);
        }

        #region HORIZONTAL GRID METHODS

        #region SetGridHPoints
        /// <summary>
        /// Set the values for the horizontal gridlines
        /// </summary>
        /// <param name="yValues">The values</param>
        public void SetHGrid(float[] yValues)
        {
            data.SetGridHPoints(yValues);
            SetHLabels(yValues);
        }
        #endregion

        #region SetGridTPoints
        /// <summary>
        /// Set the values for the tolerance gridlines
        /// </summary>
        /// <param name="yValues">The values</param>
        public void SetTGrid(float[] yValues)
        {
            data.SetGridTPoints(yValues);
        }
        #endregion

        #region FUNCTION SetHLabels()
        /// <summary>
        /// Set the values for the horizontal labels
        /// </summary>
        /// <param name="yValues">The values</param>
        public void SetHLabels(float[] yValues)
        {
            // The caller's array is kept, not copied, and later layout reads it.
            gridHPoints = yValues;
            CreateGridHLabels();
        }
        #endregion

        #endregion HORIZONTAL GRID METHODS

        #region VERTICAL GRID METHODS

        #region SetGridVPoints
        /// <summary>
        /// Set the gridlines in the verticle directions
        /// </summary>
        /// <param name="xValues">The values</param>
        public void SetVGrid(float[] xValues)
        {
            data.SetGridVPoints(xValues);
            SetVLabels(xValues);
        }
        #endregion


        #region SetVLabels
        /// <summary>
        /// A all data points get shifted to the right by a constant value
        /// this allows you to update using a fixed time scale.  Default = 0
        /// </summary>
        public float VlabelsOffset
        {
            get
            {
                return vlabelsOffset;
            }
            set
            {
                //store the period to be displayed. used when setting Fs
                vlabelsOffset = value;
                UpdateVlabelsData();

            }
        }

        private void UpdateVlabelsData()
        {
            int i=0;
            for (i = 0; i < gridVPoints.Length; i++)
            {
                // Labels show the grid x value plus the offset, while their positions stay the
                // same. Example: grid 0, 5, 10 with offset 100 reads 100, 105, 110.
                gridVLabels[i].Text = ((float)(gridVPoints[i] + vlabelsOffset)).ToString();
                gridVLabels[i].Visible = data.ShowGridXLabels;
            }
            //Add units to the last point only
            if (i > 0)
            {
                gridVLabels[i - 1].Text += (" " + xUnits);
            }
        }

        /// <summary>
        /// Set the values for the Vertical labels 
        /// </summary>
        /// <param name="xValues">The values</param>
        public void SetVLabels(float[] xValues)
        {
            // The caller's array is kept as it is; labels are rebuilt from it.
            gridVPoints = xValues;
            CreateGridVLabels();
        }
        #endregion
        #endregion VERTICAL GRID METHODS

        #region FUNCTION CreateGridHLabels()
        /// <summary>
        /// Creates the Horizontal labels on the left hand side of the trace,
        /// according to their values.
        /// </summary>
        private void CreateGridHLabels()
        {
            int offsetAmt = 0;

            // Only the arrays for enabled sides are rebuilt. A disabled side keeps its previous
            // array.
            if (data.DrawHLabelsL)
            {
                foreach (Label lbl in gridHLabelsL) lbl.Dispose();
                gridHLabelsL = new Label[gridHPoints.Length];
            }
            if (data.DrawHLabelsM)
            {
                foreach (Label lbl in gridHLabelsM) lbl.Dispose();
                gridHLabelsM = new Label[gridHPoints.Length];
            }
            if (data.DrawHLabelsR)
            {
                foreach (Label lbl in gridHLabelsR) lbl.Dispose();
                gridHLabelsR = new Label[gridHPoints.Length];
            }
            for (int i = 0; i < gridHPoints.Length; i++)
            {
                if (data.DrawHLabelsL)
                {
                    gridHLabelsL[i] = parent.CreateLabel(this, 0, gridHPoints[i], gridHPoints[i].ToString(), false);
                }
                if (data.DrawHLabelsM)
                {
                    gridHLabelsM[i] = parent.CreateLabel(this, 0, gridHPoints[i], gridHPoints[i].ToString(), false);
                }

                if (data.DrawHLabelsR)
                {
                    // The right-hand labels start at x 200; RepositionControls moves them to their
                    // final place.
                    gridHLabelsR[i] = parent.CreateLabel(this, 200, gridHPoints[i], gridHPoints[i].ToString(), false);
                }

                // Show one label, then hide the rest of the group. Example: SkipGridYLabels 3
                // shows indexes 0, 3, 6. A value of 0 or 1 shows every label.
                if (offsetAmt == 0)
                {
                    if (data.DrawHLabelsL)
                    {
                        gridHLabelsL[i].Visible = data.ShowGridYLabels;
                    }

                    if (data.DrawHLabelsM)
                    {
                        gridHLabelsM[i].Visible = data.ShowGridYLabels;
                    }

                    if (data.DrawHLabelsR)
                    {
                        gridHLabelsR[i].Visible = data.ShowGridYLabels;
                    }
                }
                else
                {
                    if (data.DrawHLabelsL)
                    {
                        gridHLabelsL[i].Visible = false;
                    }

                    if (data.DrawHLabelsM)
                    {
                        gridHLabelsM[i].Visible = false;
                    }

                    if (data.DrawHLabelsR)
                    {
                        gridHLabelsR[i].Visible = false;
                    }
                }
                offsetAmt++;
                if (offsetAmt >= data.SkipGridYLabels)
                {
                    offsetAmt = 0;
                }
            }
            // Y units are added only to the last left-side label.
            if (gridHPoints.Length > 0 && data.ShowGridYUnits)
            {
                if (data.DrawHLabelsL)
                {
                    gridHLabelsL[gridHLabelsL.Length - 1].Text = gridHLabelsL[gridHLabelsL.Length - 1].Text + " " + yUnits;
                }
            }
        }

        #endregion

        #region FUNCTION CreateGridVLabels()

        /// <summary>
        /// Creates the Verticle labels on the left hand side of the trace, 
        /// according to their new coordinates (in time).
        /// </summary>
        private void CreateGridVLabels()
        {
            // The old vertical labels are disposed before the array is replaced, so they do not
            // stay on the parent.
            for (int i = 0; i < gridVLabels.Length; i++)
            {
                gridVLabels[i].Dispose();
            }
            gridVLabels = new Label[gridVPoints.Length];
            for (int i = 0; i < gridVPoints.Length; i++)
            {
                gridVLabels[i] = parent.CreateLabel(this, gridVPoints[i], data.Vmin, gridVPoints[i].ToString(), true);
                gridVLabels[i].Visible = data.ShowGridXLabels;
            }

            // X units are added only to the last label, and only when there is at least one.
            if (gridVPoints.Length > 0 && data.ShowGridXUnits)
            {
                gridVLabels[gridVLabels.Length - 1].Text = gridVLabels[gridVLabels.Length - 1].Text + " " + xUnits;
            }
        }

        #endregion

        #region UpdateActiveStatus()

        private void UpdateActiveStatus()
        {
            // With the menu button hidden neither button is shown. When shown, exactly one of the
            // pair is visible.
            if (showMenuButton)
            {
                btnMenu.Visible = active;
                btnMenuInactive.Visible = !active;
            }

            // Inactive sets hide their labels and readout. Active ones go back to their own show
            // flags.
            for (int i = 0; i < gridHLabelsL.Length; i++)
            {
                gridHLabelsL[i].Visible = active && data.ShowGridYLabels;
            }
            for (int i = 0; i < gridVLabels.Length; i++)
            {
                gridVLabels[i].Visible = active && data.ShowGridXLabels;
            }

            lblNumber.Visible = lblTop.Visible = lblBottom.Visible = active && showBigNumber;
        }

        #endregion

        #region FUNCTION AddControl(...)

        private void AddControls()
        {
            // Both buttons share one spot; only visibility decides which one is seen.
            parent.Controls.Add(btnMenuInactive);
            parent.Controls.Add(btnMenu);

            parent.Controls.Add(lblTop);
            parent.Controls.Add(lblBottom);
            parent.Controls.Add(lblNumber);

            // This order is important so buttons will be in front of the 
            // highly conspicuous labels.
            btnMenuInactive.BringToFront();
            btnMenu.BringToFront();

            lblTop.BringToFront();
            lblBottom.BringToFront();
            lblNumber.BringToFront();

            // Goes through the property so the three readout labels get their visibility.
            ShowBigNumber = parent.ShowBigNumberPanels;
        }
        #endregion

        #region FUNCTION InitControls()
        private void InitControls()
        {
            btnMenu.Size = new Size(32, 32);
            btnMenu.TextAlign = ContentAlignment.MiddleCenter;
            btnMenu.Font = new System.Drawing.Font("Tahoma", 13F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            btnMenu.FlatStyle = FlatStyle.Flat;
            btnMenu.Click += new EventHandler(btnMenu_Click);

            btnMenuInactive.Size = new Size(32, 32);
            btnMenuInactive.TextAlign = ContentAlignment.MiddleCenter;
            btnMenuInactive.Font = new System.Drawing.Font("Tahoma", 13F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            btnMenuInactive.FlatStyle = FlatStyle.Flat;
            // Both buttons share one handler; it reads the strip from the sender.
            btnMenuInactive.Click += new EventHandler(btnMenu_Click);
            // A new set starts active, so only the normal button shows.
            btnMenuInactive.Hide();

            // 168, 24 and 16 are the default heights; UpdateNumberPanelWidth reuses them when only
            // the width changes.
            lblNumber.Size = new Size(bigNumberWidth, 168);
            lblNumber.TextAlign = ContentAlignment.MiddleCenter;
            lblNumber.Font = new System.Drawing.Font("Tahoma", 36F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));

            lblTop.Size = new Size(bigNumberWidth, 24);
            lblTop.TextAlign = ContentAlignment.MiddleLeft;
            lblTop.Font = new System.Drawing.Font("Tahoma", 14F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));

            lblBottom.Size = new Size(bigNumberWidth, 16);
            lblBottom.TextAlign = ContentAlignment.MiddleRight;
            lblBottom.Font = new System.Drawing.Font("Tahoma", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        }
        #endregion

        #region FUNCTION UpdateNumberPanelWidth()
        private void UpdateNumberPanelWidth()
        {
            lblNumber.Size = new Size(bigNumberWidth, 168);
            lblTop.Size = new Size(bigNumberWidth, 24);
            lblBottom.Size = new Size(bigNumberWidth, 16);
        }
        #endregion

        #region FUNCTION btnMenu_Click(object sender, EventArgs e)

        private void btnMenu_Click(object sender, EventArgs e)
        {
            // The sender is one of the two menu buttons wired in InitControls, so the cast holds
            // for those.
            ContextMenuStrip cms = ((cMenuStripButton)sender).MenuStrip;

            // Without a strip the click is ignored and the parent's clicked trace does not change.
            if (cms != null)
            {
                WasClicked();
                // The strip is shared, so its Tag records which trace opened it for the item
                // handlers.
                cms.Tag = this;
            }
        }

        #endregion
    }

    #region cTraceSetConverter class
    public class cTraceSetConverter : ExpandableObjectConverter
    {
        /// <summary>
        /// Lets the designer write this component as code.
        /// </summary>
        public override bool CanConvertTo(ITypeDescriptorContext context, Type destType)
        {
            if (destType == typeof(InstanceDescriptor))
            {
                return true;
            }
            return base.CanConvertTo(context, destType);
        }


        // This code produces code for an initialized component.
        public override object ConvertTo(ITypeDescriptorContext context, System.Globalization.CultureInfo info, object value, System.Type destType)
        {
            if (destType == typeof(InstanceDescriptor))
            {
                // The generated code calls the parameterless constructor. Property values must be
                // written out separately.
                return new InstanceDescriptor(typeof(cTraceSet).GetConstructor(new System.Type[0]), null, false);
            }
            return base.ConvertTo(context, info, value, destType);
        }
    }
    #endregion

    #region cTraceSetCollection

    public class cTraceSetCollection : CollectionBase
    {
        private MultipleTraces parent;

        public cTraceSet this[int i]
        {
            get
            {
                return (cTraceSet)InnerList[i];
            }
            set
            {
                InnerList[i] = value;
            }
        }

        public int Length
        {
            get
            {
                return InnerList.Count;
            }
        }

        public cTraceSet Add(cTraceSet itemAdded)
        {
            // Sets added before the collection has a parent get no parent here and stay without
            // controls.
            if (parent != null)
            {
                itemAdded.Parent = parent;
                // Assigning the color to itself pushes it through data to every place that uses
                // it, now that a parent exists.
                itemAdded.ForeColor = itemAdded.ForeColor;
            }

            InnerList.Add(itemAdded);
            return itemAdded;
        }

        public void AddRange(cTraceSet[] items)
        {
            if (parent != null)
            {
                for (int i = 0; i < items.Length; i++)
                    items[i].Parent = parent;
            }

            InnerList.AddRange(items);
        }

        public void Remove(int index)
        {
            // Check to see if there is a DataPoint at the supplied index.
            if (index > Count - 1 || index < 0)
            {
                MessageBox.Show("Index not valid!");
            }
            else
                InnerList.RemoveAt(index);
        }

        public void Remove(cTraceSet item)
        {
            InnerList.Remove(item);
        }


        public cTraceSetCollection(MultipleTraces prnt)
        {
            parent = prnt;
        }

        public cTraceSetCollection()
        {
        }


        public int GetIndexOf(cTraceSet item)
        {
            return InnerList.IndexOf(item);
        }
    }
    #endregion

    #region cTraceUserProperties class
    /// <summary>
    /// Plain public fields so the settings can be saved and restored. Colors are kept as ARGB ints,
    /// which serialize where Color does not.
    /// </summary>
    public class cTraceUserProperties
    {
        /// <summary>
        /// The default name applies only when no trace has been read.
        /// </summary>
        public string traceName = "Unknown";
        public float YPos;
        public int ForeColor;
        public int HorizontalGridColor;
        public int VerticalGridColor;
        public int ToleranceGridColor;
        public bool ShowHGrid;
        public bool ShowVGrid;
        public bool ShowTGrid;
        public bool ShowXLabels;
        public bool ShowYLabels;
        public float Amp;
        public float Intensity;
        /// <summary>
        /// Matches cTraceSet's default extras height.
        /// </summary>
        public int ExtrasHeight = 20;
        public bool Visible;
        public bool Active = true;

        public cTraceUserProperties()
        {

        }
        /// <summary>
        /// ExtrasHeight is checked by the trace's own setter, so values outside 1..100 leave the
        /// trace unchanged.
        /// </summary>
        public void UpdatePropertiesToTrace(cTraceSet trace)
        {
            trace.Data.YPosition = YPos;
            trace.ForeColor = Color.FromArgb(ForeColor);
            trace.HorizontalGridColor = Color.FromArgb(HorizontalGridColor);
            trace.VerticalGridColor = Color.FromArgb(VerticalGridColor);
            trace.ToleranceGridColor = Color.FromArgb(ToleranceGridColor);
            trace.Data.SpanOnPlotY = Amp;
            trace.Data.TraceWidth = Intensity;
            trace.ExtrasHeight = ExtrasHeight;
            trace.Data.HorizontalGrid = ShowHGrid;
            trace.Data.VerticalGrid = ShowVGrid;
            trace.Data.ToleranceGrid = ShowTGrid;
            // This goes through the checked setter, so X labels can still end up off when the
            // vertical grid moves.
            trace.ShowGridXLabels = ShowXLabels;
            trace.ShowGridYLabels = ShowYLabels;
            trace.ShowMenuButton = Visible;
            trace.Active = Active;
        }

        public static cTraceUserProperties FromTrace(cTraceSet trace)
        {
            cTraceUserProperties props = new cTraceUserProperties();
            // A title equal to the button text is not repeated in the name.
            if (trace.MenuButtonText == trace.Title)
            {
                props.traceName = trace.MenuButtonText;
            }
            else
            {
                props.traceName = trace.MenuButtonText + " " + trace.Title;
            }
            props.YPos = trace.Data.YPosition;
            // ToArgb keeps alpha, so Color.FromArgb restores the same color.
            props.ForeColor = trace.ForeColor.ToArgb();
            props.HorizontalGridColor = trace.HorizontalGridColor.ToArgb();
            props.VerticalGridColor = trace.VerticalGridColor.ToArgb();
            props.ToleranceGridColor = trace.ToleranceGridColor.ToArgb();
            props.Amp = trace.Data.SpanOnPlotY;
            props.Intensity = trace.Data.TraceWidth;
            props.ExtrasHeight = trace.ExtrasHeight;
            props.ShowHGrid = trace.Data.HorizontalGrid;
            props.ShowVGrid = trace.Data.VerticalGrid;
            props.ShowTGrid = trace.Data.ToleranceGrid;
            props.ShowXLabels = trace.ShowGridXLabels;
            props.ShowYLabels = trace.ShowGridYLabels;
            props.Visible = trace.ShowMenuButton;
            props.Active = trace.Active;

            return props;
        }
    }
    #endregion
}
