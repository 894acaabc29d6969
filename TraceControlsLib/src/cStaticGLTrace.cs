/*
 * Draws an editable trace in OpenGL: a short list of points (time in dataX, amplitude in dataY,
 * plus a color and a special flag per point) spread over 0..time and vmin..vmax. The points are
 * joined by straight lines or by half-cosine curves sampled fs times per time unit, drawn over
 * optional grid lines and under an optional current-time line. Mouse input maps pixels back to
 * trace units by undoing the same padding the projection uses. A left press picks the first point
 * within a pixel tolerance, and mouse moves then drag it under ordering, spacing and snapping
 * rules; a right press opens a menu that adds or removes a point. Every edit redraws through
 * glDraw and reports to the owning StaticTrace, which also shows the dragged amplitude in its
 * BigNumber. Setting Time, Vmax or Vmin, or resizing, runs SetPlot to rebuild the projection and
 * scale factors, and glDraw paints only once the base reports Loaded and the control is visible.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using Tao.OpenGl;

namespace TraceControlsLib
{
        /// <summary>
        /// Keeps dataX, dataY, dataColors and dataSpecials as parallel arrays of equal length that
        /// AddPoint and DeletePoint replace together; drawing, hit testing and dragging index all
        /// four with one index and assume dataX rises from first to last point.
        /// </summary>
        internal class cStaticGLTrace : cGLbase
        {
                #region fields
                /// <summary>
                /// Translation applied to the model view in drawV2; SetPlot resets X to -time/2 so
                /// trace times 0..time land inside its projection, e.g. time 10 gives X -5 and a
                /// view from -5.1 to 5.1.
                /// </summary>
                float X = -2.5F; // to center trace
                float Y = 0F;
                float Z = -1F;
                float time = 10F;
                float vmax = 1F;
                float vmin = -1F;
                internal bool drawHGrid = false;
                internal bool drawVGrid = false;
                /// <summary>
                /// Each value is an amplitude; drawV2 draws a line at it from time 0 to time.
                /// </summary>
                internal float[] gridHPoints = new float[0]; // create this array to plot  horizontal grid lines
                /// <summary>
                /// Each value is a time; drawV2 draws a line at it from Vmax down to Vmin.
                /// </summary>
                internal float[] gridVPoints = new float[0]; // create this array to plot  vertical grid lines
                internal float traceWidth = 1.5F;
                internal float dotWidth = 7.5F;
                internal float gridWidth = 1F;
                float backR = 0F;
                float backG = 0F;
                float backB = 0F;
                float foreR = 1F;
                float foreG = 1F;
                float foreB = 1F;
                float gridR = 0.5F;
                float gridG = 0.5F;
                float gridB = 0.5F;
                float secR = 1F;
                float secG = 0F;
                float secB = 0F;
                float timeLineR = 0.5F;
                float timeLineG = 0.5F;
                float timeLineB = 0.5F;
                /// <summary>
                /// When false, a dragged point's amplitude must stay between its neighbours',
                /// keeping amplitudes non-decreasing from first to last point; when true it only
                /// has to stay within vmin..vmax.
                /// </summary>
                internal bool allowAnyAmp = false;
                /// <summary>
                /// While false, OnMouseDown ignores every press, so no point can be picked,
                /// dragged, added or removed with the mouse.
                /// </summary>
                internal bool active = true;
                /// <summary>
                /// Set by CurrentTime to the last point at or before the current time and the first
                /// point after it: -1 and 0 when the time precedes the first point, Length-1 and
                /// Length when it is at or past the last.
                /// </summary>
                internal int currentIndex = -1;
                internal int nextIndex = -1;
                /// <summary>
                /// AddPoint does nothing once this many points exist.
                /// </summary>
                internal int maxPointsNumber = 10;
                /// <summary>
                /// Remove Point is offered only while more points than this exist, so the menu
                /// never lets the count drop below it.
                /// </summary>
                int minPointsNumber = 2;
                /// <summary>
                /// Samples per time unit for cosine interpolation; InitCosPoints reads it only when
                /// Time is set, so a new value takes effect at the next Time assignment.
                /// </summary>
                internal int fs = 2;
                internal bool drawCurrentTimeLine = false;
                float currentTime;
                /// <summary>
                /// Time between cosine samples, 1/fs; fs 2 gives 0.5.
                /// </summary>
                float sampleSize = 0.5F;
                /// <summary>
                /// Cosine-interpolated samples, time*fs long; drawV2 refills it on every draw and
                /// cuts a segment short at its end.
                /// </summary>
                internal float[] data = new float[0];
                /// <summary>
                /// Point times in ascending order; SetDataX keeps neighbours at least one time unit
                /// apart during drags.
                /// </summary>
                internal float[] dataX = new float[0];
                internal float[] dataY = new float[0];
                internal bool useCosineInterpolation = false;
                internal bool pinEdges = false;
                internal bool snapToAmp = false;
                /// <summary>
                /// Within snapTolerance of snapTarget a dragged amplitude jumps to snapTarget, e.g.
                /// target 0 and tolerance 0.1 turn 0.07 into 0.
                /// </summary>
                internal float snapTolerance = 0.1F;
                /// <summary>
                /// Drags round the time to the nearest multiple of snapTime.
                /// </summary>
                internal bool snapToTime = false;
                internal float snapTime = 0.5F;
                internal float snapTarget = 0F;
                /// <summary>
                /// Hit radius in pixels; SetPlot converts it into dragXTolerance and dragYTolerance
                /// in trace units.
                /// </summary>
                internal int pixelDragTolerance = 15;
                internal Color[] dataColors = new Color[0];
                /// <summary>
                /// In cosine mode a segment whose end point has this flag set is drawn in the
                /// secondary segment color.
                /// </summary>
                internal bool[] dataSpecials = new bool[0];
                /// <summary>
                /// lockPointsAfter makes a drag shift every later point by the same time step and
                /// lockPointsBefore every earlier one; with pinEdges the first and last points are
                /// left out of the shift.
                /// </summary>
                internal bool lockPointsAfter = false;
                internal bool lockPointsBefore = false;
                /// <summary>
                /// Recomputed by SetPlot as Width / time, e.g. 360 pixels over time 10 gives 36.
                /// </summary>
                float pixelsPerUnitTime = 36F; // horizontal scale in pixels per unit time
                /// <summary>
                /// pixelDragTolerance / pixelsPerUnitTime, e.g. 15 / 36 gives about 0.42 time
                /// units.
                /// </summary>
                float dragXTolerance = 0.28F; // tolerance in the X direction in time units
                /// <summary>
                /// Recomputed by SetPlot as Height / (vmax - vmin), e.g. 120 pixels over a range of
                /// 2 gives 60.
                /// </summary>
                float pixelsPerUnitVolts = 60F; // vertical scale in pixels per unit amplitude
                /// <summary>
                /// pixelDragTolerance / pixelsPerUnitVolts, e.g. 15 / 60 gives 0.25 amplitude
                /// units.
                /// </summary>
                float dragYTolerance = 0.033F; // tolerance in the Y direction in amplitude units
                /// <summary>
                /// Flips only the projection and the pixel-to-amplitude mapping; values in dataY
                /// keep their meaning.
                /// </summary>
                bool invertedY = false;
                float compX; // temporary X location
                float compY; // temporary Y location
                float tempXLoc;
                float tempYLoc;
                /// <summary>
                /// Shared loop counters; OnMouseDown and AddPoint read n after its loop ends and
                /// CurrentTime reads j, so their final values carry results.
                /// </summary>
                int x;
                int n;
                int j;
                /// <summary>
                /// One menu for right presses; OnMouseDown makes exactly one of its two items
                /// visible before showing it.
                /// </summary>
                ContextMenu cMenu = new ContextMenu();
                MenuItem miAddPoint = new MenuItem("Add Point");
                MenuItem miDelPoint = new MenuItem("Remove Point");
                /// <summary>
                /// Set by a left press on a movable point and cleared on mouse up or leave;
                /// OnMouseMove drags only while it is true.
                /// </summary>
                bool movePoint = false;
                /// <summary>
                /// Index of the point last hit by a press; the Remove command, the drag and the
                /// end-of-move event all use it.
                /// </summary>
                int activePointIndex = 0;
                /// <summary>
                /// Time under a right press that did not offer Remove; Add Point uses it to choose
                /// where to insert.
                /// </summary>
                float selectedTime;

                #endregion

                StaticTrace main;
                /// <summary>
                /// Events go to theMain; the menu items are wired here, and VisibleChanged redraws
                /// because glDraw paints nothing while the control is hidden.
                /// </summary>
                internal cStaticGLTrace(StaticTrace theMain)
                        : base()
                {
                        main = theMain;
                        cMenu.MenuItems.Add(miAddPoint);
                        cMenu.MenuItems.Add(miDelPoint);
                        miDelPoint.Click += new EventHandler(miDelPoint_Click);
                        miAddPoint.Click += new EventHandler(miAddPoint_Click);
                        this.VisibleChanged += new EventHandler(cStaticGLTrace_VisibleChanged);
                }

                void cStaticGLTrace_VisibleChanged(object sender, EventArgs e)
                {
                        glDraw();
                }

                #region properties
                /// <summary>
                /// Setting it first fits the points and the cosine buffer to the new length, then
                /// goes through OnSizeChanged so SetPlot rebuilds scales and projection and the
                /// trace is redrawn once Loaded. InitDataPoints reads Parent.Width, so the control
                /// needs a parent before Time is set.
                /// </summary>
                internal float Time
                {
                        get { return time; }
                        set
                        {
                                time = value;
                                InitDataPoints();
                                InitCosPoints();
                                OnSizeChanged(new EventArgs());
                        }
                }
                /// <summary>
                /// Clamps existing amplitudes into the new range before reprojecting, so points
                /// above a lowered vmax are moved down to it.
                /// </summary>
                internal float Vmax
                {
                        get { return vmax; }
                        set
                        {
                                vmax = value;
                                CheckPointsAmps();
                                OnSizeChanged(new EventArgs());
                        }
                }
                /// <summary>
                /// Same order as Vmax: clamp amplitudes, then reproject and redraw.
                /// </summary>
                internal float Vmin
                {
                        get { return vmin; }
                        set
                        {
                                vmin = value;
                                CheckPointsAmps();
                                OnSizeChanged(new EventArgs());
                        }
                }
                /// <summary>
                /// Example: points at 0, 5 and 10 with time 3 give currentIndex 0 and nextIndex 1,
                /// and OnMouseDown then lets only points after index 1 be picked unless the time is
                /// negative. Setting it does not redraw the time line; that waits for the next
                /// glDraw.
                /// </summary>
                internal float CurrentTime
                {
                        get { return currentTime; }
                        set
                        {
                                currentTime = value;
                                for (j = 0; j < dataX.Length; j++)
                                {
                                        if (dataX[j] > currentTime)
                                                break;
                                }
                                currentIndex = j - 1;
                                nextIndex = j;
                        }
                }
                /// <summary>
                /// Calls SetPlot directly, which reprojects only while visible and does not redraw.
                /// </summary>
                internal bool InvertedY
                {
                        get { return invertedY; }
                        set
                        {
                                invertedY = value;
                                SetPlot();
                        }
                }
                #endregion

                #region colors
                public override Color ForeColor
                {
                        get
                        {
                                return base.ForeColor;
                        }
                        set
                        {
                                // Points whose color equals the old foreground follow the new one;
                                // points given other colors keep them.
                                for (int i = 0; i < dataColors.Length; i++)
                                {
                                        if (dataColors[i] == base.ForeColor)
                                                dataColors[i] = value;
                                }
                                base.ForeColor = value;
                                // Cached as 0..1 floats for glColor4f in drawV2.
                                foreR = this.ForeColor.R / 255.0F;
                                foreG = this.ForeColor.G / 255.0F;
                                foreB = this.ForeColor.B / 255.0F;
                        }
                }

                public override Color BackColor
                {
                        get
                        {
                                return base.BackColor;
                        }
                        set
                        {
                                base.BackColor = value;
                                // Cached for glClearColor on the next draw.
                                backR = this.BackColor.R / 255.0F;
                                backG = this.BackColor.G / 255.0F;
                                backB = this.BackColor.B / 255.0F;
                        }
                }
                /// <summary>
                /// Stored as 0..1 floats; the getter scales back with Convert.ToInt32, which
                /// rounds, so the default 0.5 reads as 128.
                /// </summary>
                internal Color GridColor
                {
                        get
                        {
                                return Color.FromArgb(Convert.ToInt32(gridR * 255), Convert.ToInt32(gridG * 255), Convert.ToInt32(gridB * 255));
                        }
                        set
                        {
                                gridR = value.R / 255.0F;
                                gridG = value.G / 255.0F;
                                gridB = value.B / 255.0F;
                        }
                }
                internal Color TimeLineColor
                {
                        get
                        {
                                return Color.FromArgb(Convert.ToInt32(timeLineR * 255), Convert.ToInt32(timeLineG * 255), Convert.ToInt32(timeLineB * 255));
                        }
                        set
                        {
                                timeLineR = value.R / 255.0F;
                                timeLineG = value.G / 255.0F;
                                timeLineB = value.B / 255.0F;
                        }
                }
                /// <summary>
                /// Used only in cosine mode, for segments ending at a point whose dataSpecials flag
                /// is set.
                /// </summary>
                internal Color SecondarySegmentColor
                {
                        get
                        {
                                return Color.FromArgb(Convert.ToInt32(secR * 255), Convert.ToInt32(secG * 255), Convert.ToInt32(secB * 255));
                        }
                        set
                        {
                                secR = value.R / 255.0F;
                                secG = value.G / 255.0F;
                                secB = value.B / 255.0F;
                        }
                }
                #endregion

                /// <summary>
                /// Clamps each amplitude into vmin..vmax and leaves times alone; expects dataY to
                /// be at least as long as dataX.
                /// </summary>
                private void CheckPointsAmps()
                {
                        for (n = 0; n < dataX.Length; n++)
                        {
                                if (dataY[n] > vmax)
                                {
                                        dataY[n] = vmax;
                                }
                                else if (dataY[n] < vmin)
                                {
                                        dataY[n] = vmin;
                                }
                        }
                }

                #region control methods
                /// <summary>
                /// Inserts after the first point n whose successor lies beyond t, at the midpoint
                /// of points n and n+1 in both time and amplitude, so t only chooses the segment.
                /// Example: times 0, 5, 10 with amplitudes -1, 0, 1 and t 3 give a new point at
                /// (2.5, -0.5). Expects at least one point.
                /// </summary>
                private void AddPoint(float t)
                {
                        if (dataX.Length < maxPointsNumber)
                        {
                                float[] tempX = new float[dataX.Length + 1];
                                float[] tempY = new float[dataY.Length + 1];
                                Color[] tempC = new Color[tempX.Length];
                                bool[] tempS = new bool[tempX.Length];
                                int j = 0;
                                bool addPoint = false;
                                // The loop leaves n at the last index, which the copy after it
                                // reads.
                                for (n = 0; n < dataX.Length - 1; n++)
                                {
                                        tempX[j] = dataX[n];
                                        tempY[j] = dataY[n];
                                        tempC[j] = dataColors[n];
                                        tempS[j] = dataSpecials[n];
                                        j++;
                                        if (dataX[n + 1] > t && !addPoint)
                                        {
                                                tempX[j] = (dataX[n] + dataX[n + 1]) / 2;
                                                tempY[j] = (dataY[n] + dataY[n + 1]) / 2;
                                                tempC[j] = ForeColor;
                                                tempS[j] = false;
                                                addPoint = true;
                                                j++;
                                        }
                                }
                                tempX[j] = dataX[n];
                                tempY[j] = dataY[n];
                                tempC[j] = dataColors[n];
                                tempS[j] = dataSpecials[n];
                                // When t lies at or beyond the last point, a point is appended
                                // halfway between the last point and time, with its amplitude
                                // halfway toward vmin, or toward vmax when InvertedY is set.
                                if (!addPoint)
                                {
                                        j++;
                                        tempX[j] = (dataX[n] + time) / 2;
                                        tempC[j] = ForeColor;
                                        tempS[j] = false;
                                        if (invertedY)
                                        {
                                                tempY[j] = (dataY[n] + vmax) / 2;
                                        }
                                        else
                                        {
                                                tempY[j] = (dataY[n] + vmin) / 2;
                                        }
                                }
                                dataX = tempX;
                                dataY = tempY;
                                dataColors = tempC;
                                dataSpecials = tempS;
                                glDraw();
                                // In both branches j ends as the new last index, one less than the
                                // new count.
                                main.OnTotalPointsChanged(new PointEventArgs(j, 0, 0));
                        }
                }
                /// <summary>
                /// Rebuilds all four arrays without the point at index. The limits on which points
                /// may go (minPointsNumber, pinned edges) sit in OnMouseDown, which decides whether
                /// Remove is shown; the event reports the removed index.
                /// </summary>
                private void DeletePoint(int index)
                {
                        float[] tempX = new float[dataX.Length - 1];
                        float[] tempY = new float[dataY.Length - 1];
                        Color[] tempC = new Color[tempX.Length];
                        bool[] tempS = new bool[tempX.Length];
                        int n;
                        int j = 0;
                        for (n = 0; n < dataX.Length; n++)
                        {
                                if (n != index)
                                {
                                        tempX[j] = dataX[n];
                                        tempY[j] = dataY[n];
                                        tempC[j] = dataColors[n];
                                        tempS[j] = dataSpecials[n];
                                        j++;
                                }
                        }
                        dataX = tempX;
                        dataY = tempY;
                        dataColors = tempC;
                        dataSpecials = tempS;
                        glDraw();
                        main.OnTotalPointsChanged(new PointEventArgs(index, 0, 0));
                }
                #endregion

                #region handle events
                void miDelPoint_Click(object sender, EventArgs e)
                {
                        DeletePoint(activePointIndex);
                }

                void miAddPoint_Click(object sender, EventArgs e)
                {
                        // selectedTime was set by the right press that opened the menu.
                        AddPoint(selectedTime);
                }
                #endregion

                #region Plot control

                /// <summary>
                /// Scale factors are updated even while hidden, but GL state only while visible,
                /// after MakeCurrent has selected this control's context.
                /// </summary>
                protected override void SetPlot()
                {
                        pixelsPerUnitTime = this.Width / time;
                        dragXTolerance = pixelDragTolerance / pixelsPerUnitTime;
                        pixelsPerUnitVolts = this.Height / (vmax - vmin);
                        dragYTolerance = pixelDragTolerance / pixelsPerUnitVolts;
                        X = time / -2;
                        if (Visible)
                        {
                                MakeCurrent();
                                Gl.glViewport(0, 0, Width, Height);
                                Gl.glMatrixMode(Gl.GL_PROJECTION);
                                Gl.glLoadIdentity();
                                // Pads by range/50 above and below and time/100 left and right, so
                                // the view spans 1.04 of the amplitude range and 1.02 of time; the
                                // mouse mappings in OnMouseDown and OnMouseMove undo exactly these
                                // factors.
                                float vertPad = (vmax - vmin) / 50;
                                float horzPad = time / 100;
                                // With InvertedY the bottom and top bounds are swapped, so vmax is
                                // drawn at the bottom.
                                if (invertedY)
                                        Glu.gluOrtho2D(X - horzPad, time / 2D + horzPad, vmax + vertPad, vmin - vertPad);
                                else
                                        Glu.gluOrtho2D(X - horzPad, time / 2D + horzPad, vmin - vertPad, vmax + vertPad);
                                Gl.glMatrixMode(Gl.GL_MODELVIEW); // specify transormation matrix
                                Gl.glLoadIdentity();
                        }
                }

                private void InitDataPoints()
                {
                        // Uses the parent's width rather than this control's; SetPlot later
                        // replaces both values from Width.
                        pixelsPerUnitTime = this.Parent.Width / time;
                        dragXTolerance = pixelDragTolerance / pixelsPerUnitTime;
                        // With no points yet, three are created at 0, time/2 and time; their
                        // special flags stay false.
                        if (dataX.Length == 0)
                        {
                                dataX = new float[3];
                                dataY = new float[3];
                                dataColors = new Color[3];
                                dataSpecials = new bool[3];
                                dataX[1] = time / 2;
                                dataX[2] = time;
                                // The ramp rises from vmin to vmax, the order that a drag keeps;
                                // InvertedY turns it over on the screen only, through the projection.
                                dataY[0] = Vmin;
                                dataY[1] = Vmin + (Vmax - Vmin) / 2; ;
                                dataY[2] = Vmax;
                                dataColors[0] = Color.FromArgb(ForeColor.R, ForeColor.G, ForeColor.B);
                                dataColors[1] = Color.FromArgb(ForeColor.R, ForeColor.G, ForeColor.B);
                                dataColors[2] = Color.FromArgb(ForeColor.R, ForeColor.G, ForeColor.B);
                        }
                        else
                        {
                                // Otherwise any point past a shortened time is pulled back to
                                // time; amplitudes are untouched.
                                for (n = 0; n < dataX.Length; n++)
                                {
                                        if (dataX[n] > time)
                                                dataX[n] = time;
                                }
                        }
                }
                private void InitCosPoints()
                {
                        // Example: fs 2 and time 10 give sampleSize 0.5 and 20 samples.
                        sampleSize = 1F / fs;
                        data = new float[Convert.ToInt32(time * fs)];
                }
                #endregion

                #region mouse events


                protected override void OnMouseDown(MouseEventArgs e)
                {
                        if (active)
                        {
                                if (e.Button == MouseButtons.Left || e.Button == MouseButtons.Right)
                                {
                                        // Undoes the horizontal padding: with time 10 and a parent
                                        // 500 pixels wide, e.X 249 gives 1.02 * 10 * 0.5 - 0.1 =
                                        // 5.0. Parent size is used, so this matches the projection
                                        // only while the control has its parent's size.
                                        compX = 1.02F * time * (e.X + 1) / Parent.Width - 0.01F * time;
                                        // Screen y grows downward, so without inversion the row is
                                        // measured from the bottom; with vmin -1, vmax 1 and
                                        // height 100, e.Y 49 maps to 0 either way.
                                        if (invertedY)
                                        {
                                                compY = (e.Y + 1) * 1.0F / Parent.Height * ((vmax - vmin) * 1.04F) + (vmin - (vmax - vmin) / 50);
                                        }
                                        else
                                        {
                                                compY = (Parent.Height - (e.Y + 1)) * 1.0F / Parent.Height * ((vmax - vmin) * 1.04F) + (vmin - (vmax - vmin) / 50);
                                        }
                                        // Takes the first point inside both tolerances; n equals
                                        // dataX.Length when none is hit.
                                        for (n = 0; n < dataX.Length; n++)
                                        {
                                                if (Math.Abs(dataX[n] - compX) < dragXTolerance && Math.Abs(dataY[n] - compY) < dragYTolerance)
                                                {
                                                        break;
                                                }
                                        }
                                        if (e.Button == MouseButtons.Left)
                                        {
                                                // Points up to nextIndex cannot be picked unless
                                                // currentTime is negative.
                                                if (n < dataX.Length && (n > nextIndex || currentTime < 0))
                                                {
                                                        activePointIndex = n;
                                                        // With pinEdges the first and last points are still
                                                        // reported to the owner but not dragged.
                                                        movePoint = !pinEdges || !(n == 0 || n == dataX.Length - 1);
                                                        if (movePoint)
                                                        {
                                                                // e.g. 1234.5 shows as 1,234.50.
                                                                main.BigNumber = dataY[n].ToString("#,##0.00");
                                                        }
                                                        main.OnPointMouseDown(new PointEventArgs(activePointIndex, dataX[activePointIndex],
                                                                dataY[activePointIndex], dataColors[activePointIndex], dataSpecials[activePointIndex]));
                                                }
                                        }
                                        else if (e.Button == MouseButtons.Right)
                                        {
                                                // Remove is offered for a hit point only if pinEdges
                                                // does not protect it and more than minPointsNumber
                                                // points exist; otherwise Add is offered at the
                                                // pressed time, e.X scaled by time over the parent
                                                // width, e.g. 250 of 500 pixels at time 10 gives 5.
                                                if (n < dataX.Length && (!pinEdges || (n > 0 && n < dataX.Length - 1)) && dataX.Length > minPointsNumber)
                                                {
                                                        activePointIndex = n;
                                                        miDelPoint.Visible = true;
                                                }
                                                else
                                                {
                                                        miDelPoint.Visible = false;
                                                        selectedTime = (float)e.X / this.Parent.Width * time;
                                                }
                                                miAddPoint.Visible = !miDelPoint.Visible;
                                                cMenu.Show(this, new Point(e.X, e.Y));
                                        }
                                }
                        }
                }
                /// <summary>
                /// Runs after every press, dragged or not, and reports the end of a move for the
                /// last active point. The empty catch discards any exception from the indexing or
                /// the handler, such as an activePointIndex left past the end by a deletion.
                /// </summary>
                protected override void OnMouseUp(MouseEventArgs e)
                {
                        movePoint = false;
                        main.BigNumber = "";
                        try
                        {
                                main.OnPointEndedMove(new PointEventArgs(activePointIndex, dataX[activePointIndex], dataY[activePointIndex]));
                        }
                        catch
                        {
                        }
                }
                protected override void OnMouseMove(MouseEventArgs e)
                {
                        if (movePoint)
                        {
                                // Same pixel-to-amplitude mapping as OnMouseDown.
                                if (invertedY)
                                {
                                        tempYLoc = (e.Y + 1) * 1.0F / Parent.Height * ((vmax - vmin) * 1.04F) + (vmin - (vmax - vmin) / 50);
                                }
                                else
                                {
                                        tempYLoc = (Parent.Height - (e.Y + 1)) * 1.0F / Parent.Height * ((vmax - vmin) * 1.04F) + (vmin - (vmax - vmin) / 50);
                                }
                                if (snapToAmp && Math.Abs(tempYLoc - snapTarget) <= snapTolerance)
                                {
                                        tempYLoc = snapTarget;
                                }
                                tempXLoc = 1.02F * time * (e.X + 1) / Parent.Width - 0.01F * time;
                                if (snapToTime)
                                {
                                        // Rounds to the nearest multiple of snapTime: with 0.5,
                                        // 1.3 leaves remainder 0.3, which is over half, so it
                                        // becomes 1.5.
                                        float remainder = tempXLoc % snapTime;
                                        tempXLoc -= remainder;
                                        if (remainder > snapTime / 2)
                                        {
                                                tempXLoc += snapTime;
                                        }
                                }
                                // An amplitude outside the allowed band is ignored rather than
                                // clamped, so the point keeps its last value. The first point is
                                // compared with dataY[1], so at least two points are needed.
                                if (!allowAnyAmp)
                                {
                                        if (activePointIndex == 0)
                                        {
                                                if (tempYLoc >= vmin && tempYLoc <= dataY[1])
                                                        dataY[activePointIndex] = tempYLoc;
                                        }
                                        else if (activePointIndex == dataY.Length - 1)
                                        {
                                                if (tempYLoc >= dataY[activePointIndex - 1] && tempYLoc <= vmax)
                                                        dataY[activePointIndex] = tempYLoc;
                                        }
                                        else
                                        {
                                                if (tempYLoc >= dataY[activePointIndex - 1] && tempYLoc <= dataY[activePointIndex + 1])
                                                {
                                                        dataY[activePointIndex] = tempYLoc;
                                                }
                                        }
                                }
                                else
                                {
                                        if (tempYLoc >= vmin && tempYLoc <= vmax)
                                        {
                                                dataY[activePointIndex] = tempYLoc;
                                        }
                                }
                                int startIndex;
                                int endIndex;
                                // dXDiff is the shift SetDataX actually applied, zero when it
                                // refused the new time, so locked points follow only real moves.
                                float oldX = dataX[activePointIndex];
                                SetDataX(activePointIndex, tempXLoc);
                                float dXDiff = dataX[activePointIndex] - oldX;
                                // move other points as well
                                if (lockPointsAfter)
                                        if (pinEdges)
                                                endIndex = dataX.Length - 1;
                                        else
                                                endIndex = dataX.Length;
                                else
                                        endIndex = activePointIndex;
                                // startIndex..endIndex is a half-open range over the locked
                                // earlier points, the active point and the locked later points;
                                // with neither lock it is empty (active+1 to active).
                                if (lockPointsBefore)
                                        if (pinEdges)
                                                startIndex = 1;
                                        else
                                                startIndex = 0;
                                else
                                        startIndex = activePointIndex + 1;
                                // Moving left, points shift in ascending order and moving right in
                                // descending order, so each point's neighbour in the direction of
                                // travel has already moved and SetDataX's one-unit spacing check
                                // sees the freed room.
                                if (dXDiff < 0)
                                {
                                        for (n = startIndex; n < endIndex; n++)
                                        {
                                                if (n != activePointIndex)
                                                {
                                                        SetDataX(n, dataX[n] + dXDiff);
                                                }
                                        }
                                }
                                else
                                {
                                        // Turns the half-open range into bounds for the descending
                                        // loop: start 2, end 5 becomes n = 4, 3, 2.
                                        endIndex--;
                                        startIndex--;
                                        for (n = endIndex; n > startIndex; n--)
                                        {
                                                if (n != activePointIndex)
                                                {
                                                        SetDataX(n, dataX[n] + dXDiff);
                                                }
                                        }
                                }

                                main.BigNumber = dataY[activePointIndex].ToString("#,##0.00");
                                glDraw();
                                // Raised on every mouse move during a drag, after the redraw.
                                main.OnPointMoved(new PointEventArgs(activePointIndex, dataX[activePointIndex], dataY[activePointIndex]));
                        }
                }
                /// <summary>
                /// Accepts xLoc only if the ends stay within 0..time and every point stays at least
                /// one time unit from each neighbour; otherwise the point keeps its time. Example:
                /// neighbours at 2 and 5 let a middle point take any time from 3 to 4. The spacing
                /// is one unit at any scale, and at least two points are needed.
                /// </summary>
                private void SetDataX(int index, float xLoc)
                {
                        if (index == 0)
                        {
                                if (xLoc + 1 <= dataX[index + 1] && xLoc >= 0)
                                        dataX[index] = xLoc;
                        }
                        else if (index == dataX.Length - 1)
                        {
                                if (xLoc <= time && xLoc - 1 >= dataX[index - 1])
                                        dataX[index] = xLoc;
                        }
                        else
                        {
                                if (xLoc + 1 <= dataX[index + 1] && xLoc - 1 >= dataX[index - 1])
                                        dataX[index] = xLoc;
                        }
                }
                protected override void OnMouseLeave(EventArgs e)
                {
                        // Ends a drag when the pointer leaves, without raising OnPointEndedMove or
                        // clearing BigNumber.
                        movePoint = false;
                }
                /// <summary>
                /// In Windows Forms the second press of a double click arrives before DoubleClick
                /// and before its mouse up, so movePoint tells whether that press landed on a
                /// movable point; otherwise the double click is passed to the owner.
                /// </summary>
                protected override void OnDoubleClick(EventArgs e)
                {
                        if (movePoint)
                        {
                                main.OnPointDoubleClicked(new PointEventArgs(activePointIndex, dataX[activePointIndex],
                                        dataY[activePointIndex], dataColors[activePointIndex], dataSpecials[activePointIndex]));
                        }
                        else
                        {
                                main.PerfromDoubleClick();
                        }
                }

                #endregion

                /// <summary>
                /// Paints one frame in trace units: the translation by X, Y and Z moves times
                /// 0..time into the projection set by SetPlot. Layers go grid, trace, point dots,
                /// then time line, each over the last. The caller must make the context current and
                /// swap buffers, as glDraw does.
                /// </summary>
                private void drawV2()
                {
                        Gl.glClearColor(backR, backG, backB, 0);
                        Gl.glClear(Gl.GL_COLOR_BUFFER_BIT);
                        Gl.glLoadIdentity();
                        Gl.glTranslatef(X, Y, Z);
                        Gl.glEnable(Gl.GL_BLEND);
                        if (drawHGrid || drawVGrid)
                        {
                                Gl.glLineWidth(gridWidth);
                                Gl.glColor4f(gridR, gridG, gridB, 1F);
                                Gl.glBegin(Gl.GL_LINES);
                                if (drawHGrid)
                                {
                                        for (x = 0; x < gridHPoints.Length; x++)
                                        {
                                                Gl.glVertex2f(0, gridHPoints[x]);
                                                Gl.glVertex2f(time, gridHPoints[x]);
                                        }
                                }
                                if (drawVGrid)
                                {
                                        for (x = 0; x < gridVPoints.Length; x++)
                                        {
                                                Gl.glVertex2f(gridVPoints[x], Vmax);
                                                Gl.glVertex2f(gridVPoints[x], Vmin);
                                        }
                                }
                                Gl.glEnd();
                        }
                        Gl.glLineWidth(traceWidth);
                        Gl.glBegin(Gl.GL_LINE_STRIP);
                        // Straight mode joins the points directly in the foreground color.
                        if (!useCosineInterpolation)
                        {
                                Gl.glColor4f(foreR, foreG, foreB, 1F);
                                for (x = 0; x < dataX.Length; x++)
                                {
                                        Gl.glVertex2f(dataX[x], dataY[x]);
                                }
                        }
                        else
                        {

                                int start = 0;
                                int end;
                                int k = 0;
                                int num;
                                int len = dataY.Length - 1;
                                int len2;

                                // Samples are indexed from the first point's time; each segment k
                                // to k+1 takes len2 samples of a half cosine from dataY[k] toward
                                // dataY[k+1], and the next segment starts where this one stopped.
                                start = Convert.ToInt32(dataX[0] / sampleSize);
                                for (k = 0; k < len; k++)
                                {
                                        len2 = Convert.ToInt32((dataX[k + 1] - dataX[k]) / sampleSize);
                                        end = start + len2;
                                        // Clipped to the buffer, which holds time*fs samples.
                                        if (end > data.Length)
                                                end = data.Length;
                                        if (!dataSpecials[k + 1])
                                        {
                                                Gl.glColor4f(foreR, foreG, foreB, 1F);
                                        }
                                        else
                                        {
                                                Gl.glColor4f(secR, secG, secB, 1F);
                                        }
                                        for (num = start; num < end; num++)
                                        {
                                                // At num - start = 0 this gives dataY[k] and at
                                                // len2/2 the midpoint; dataY[k+1] would fall at
                                                // len2, which is the next segment's first sample.
                                                // Example: fs 2 and points at times 0 and 3 give
                                                // len2 6, and sample 3 at time 1.5 sits halfway.
                                                data[num] = Convert.ToSingle((dataY[k] - dataY[k + 1]) / 2 * (1 + Math.Cos(Math.PI * (num - start) / len2)) + dataY[k + 1]);
                                                Gl.glVertex2f(num * sampleSize, data[num]);
                                        }
                                        start = num;
                                }
                        }
                        Gl.glEnd();
                        Gl.glPointSize(dotWidth);
                        Gl.glBegin(Gl.GL_POINTS);
                        // Dots use each point's own color, so they can differ from the line.
                        for (x = 0; x < dataX.Length; x++)
                        {
                                Gl.glColor4f(dataColors[x].R / 255.0F, dataColors[x].G / 255.0F, dataColors[x].B / 255.0F, 1F);
                                Gl.glVertex2f(dataX[x], dataY[x]);
                        }
                        Gl.glEnd();
                        // The line sits at currentTime across the full amplitude range.
                        if (drawCurrentTimeLine)
                        {
                                Gl.glLineWidth(traceWidth);
                                Gl.glColor4f(timeLineR, timeLineG, timeLineB, 1F);
                                Gl.glBegin(Gl.GL_LINES);
                                Gl.glVertex2f(currentTime, Vmax);
                                Gl.glVertex2f(currentTime, Vmin);
                                Gl.glEnd();
                        }
                }

                #region Control code

                /// <summary>
                /// Does nothing until the base reports Loaded, or while hidden; VisibleChanged
                /// redraws when the control shows again, and SwapBuffers presents the frame drawn
                /// by drawV2.
                /// </summary>
                public void glDraw()
                {
                        if (Loaded && Visible)
                        {
                                MakeCurrent();
                                drawV2();
                                SwapBuffers();
                        }
                }
                /// <summary>
                /// The property setters call this directly, so changing Time, Vmax or Vmin
                /// reapplies SetPlot and redraws just as a resize does.
                /// </summary>
                protected override void OnSizeChanged(EventArgs e)
                {
                        base.OnSizeChanged(e);
                        if (Loaded)
                        {
                                SetPlot();
                                glDraw();
                        }
                }
                /// <summary>
                /// Only redraws the current state.
                /// </summary>
                internal void CleanUp()
                {
                        glDraw();
                }

                #endregion
                private void InitializeComponent()
                {
                        this.SuspendLayout();
                        // 
                        // cStaticGLTrace
                        // 
                        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
                        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
                        this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                            ((byte)(0)));
                        this.Name = "cStaticGLTrace";
                        this.ResumeLayout(false);

                }
        }
}
