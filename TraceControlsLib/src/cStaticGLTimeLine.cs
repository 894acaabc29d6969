/*
 * Draws an editable piecewise-linear trace with OpenGL through Tao, over a horizontal span of Time
 * data units and a vertical range Vmin..Vmax, with optional grid lines and a vertical marker at
 * CurrentTime. The points live in three parallel arrays, dataX, dataY and dataColors, that are
 * read and rebuilt together, and InitDataPoints seeds them with two end points at -100000 and
 * 100000. Mouse presses are mapped from pixels to data units with the same margins SetPlot gives
 * the projection, then hit-tested. A left press starts a horizontal drag, and a right press opens
 * a context menu that adds, removes or edits points. Each change redraws through glDraw and is
 * reported to the owning cStaticTimeLine.
 */
namespace TraceControlsLib {
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    internal class cStaticGLTimeLine : TraceControlsLib.cGLbase {
        /// <summary>
        /// Width of the visible time axis in data units; InitDataPoints and the drag limits keep
        /// inner points at or below it.
        /// </summary>
        private float time = 10f;

        /// <summary>
        /// Vertical range; CheckPointsAmps clamps every point into it whenever either bound is set.
        /// </summary>
        private float vmax = 1f;

        private float vmin = -1f;

        internal bool drawHGrid;

        internal bool drawVGrid;

        internal bool drawCurrentTimeLine;

        /// <summary>
        /// Data-unit y values of horizontal grid lines, each drawn from x 0 to time.
        /// </summary>
        internal float[] gridHPoints = new float[0];

        /// <summary>
        /// Data-unit x values of vertical grid lines, each drawn from Vmax down to Vmin.
        /// </summary>
        internal float[] gridVPoints = new float[0];

        internal float traceWidth = 1.5f;

        internal float dotWidth = 7.5f;

        internal float gridWidth = 1f;

        internal bool active = true;

        private float currentTime;

        /// <summary>
        /// currentIndex and nextIndex are the last point at or before currentTime and the first
        /// point after it, set together by the CurrentTime setter; both start at -1.
        /// </summary>
        internal int currentIndex = -1;

        internal int nextIndex = -1;

        /// <summary>
        /// Cap checked by AddPoint; it counts the two end points too.
        /// </summary>
        internal int maxPointsNumber = 10;

        /// <summary>
        /// Right-click edit and delete are offered only while more than this many points exist.
        /// </summary>
        private int minPointsNumber = 2;

        private bool showEditMenu = true;

        private bool showEditTransition = false;

        internal uint test;

        /// <summary>
        /// Translation applied before drawing; SetPlot resets X to -time/2 so data x 0 lands at the
        /// left of the projection.
        /// </summary>
        private float X = -2.5f;

        private float Y;

        private float Z = -1f;

        /// <summary>
        /// Colour channels cached as 0..1 floats for glColor4f by the colour setters.
        /// </summary>
        private float foreR = 1f;

        private float foreG = 1f;

        private float foreB = 1f;

        private float backR;
        private float backG;
        private float backB;
        private float gridR = 0.5f;
        private float gridG = 0.5f;
        private float gridB = 0.5f;
        private float timeLineR = 0.5f;
        private float timeLineG = 0.5f;
        private float timeLineB = 0.5f;
        internal float[] dataX = new float[0];
        internal float[] dataY = new float[0];
        internal Color[] dataColors = new Color[0];
        /// <summary>
        /// Hit radius in pixels; SetPlot and InitDataPoints turn it into dragXTolerance and
        /// dragYTolerance in data units using the pixels-per-unit scales.
        /// </summary>
        private int pixelDragTolerance = 15;
        private float pixelsPerUnitTime = 36f;
        private float compX;
        private float dragXTolerance = 0.28f;
        private float pixelsPerUnitVolts = 60f;
        private float compY;
        private float dragYTolerance = 0.033f;
        private float tempXLoc;
        private float tempYLoc;
        /// <summary>
        /// Loop counters kept as fields and shared by methods: x by drawing, n by hit tests and
        /// clamping, j by CurrentTime.
        /// </summary>
        private int x;
        private int n;
        private int j;
        /// <summary>
        /// True from a left press on a draggable point until mouse up or leave; gates OnMouseMove
        /// and OnDoubleClick.
        /// </summary>
        private bool movePoint;
        /// <summary>
        /// Index of the point last hit by a press; the menu handlers and the mouse-up report act on
        /// it.
        /// </summary>
        private int activePointIndex;
        /// <summary>
        /// Data time under the last right press on empty space, used by the Add menu item.
        /// </summary>
        private float selectedTime;
        private ContextMenu cMenu = new ContextMenu();
        private MenuItem miAddPoint = new MenuItem("Add Item");
        private MenuItem miDelPoint = new MenuItem("Remove Item");
        private MenuItem miEditPoint = new MenuItem("Edit Item");
        private MenuItem miEditTransition = new MenuItem("Edit Transition");
        private MenuItem miDashPoint = new MenuItem("-");
        private cStaticTimeLine main;
        /// <summary>
        /// Builds the menu in the order Add, Edit, Edit Transition, separator, Remove; which items
        /// show is decided at each right press in OnMouseDown.
        /// </summary>
        internal cStaticGLTimeLine(cStaticTimeLine theMain) {
            main = theMain;
            cMenu.MenuItems.Add(miAddPoint);
            cMenu.MenuItems.Add(miEditPoint);
            cMenu.MenuItems.Add(miEditTransition);
            cMenu.MenuItems.Add(miDashPoint);
            cMenu.MenuItems.Add(miDelPoint);
            miDelPoint.Click += new EventHandler(miDelPoint_Click);
            miAddPoint.Click += new EventHandler(miAddPoint_Click);
            miEditPoint.Click += new EventHandler(miEditPoint_Click);
            miEditTransition.Click += new EventHandler(miEditTransition_Click);
        }
        /// <summary>
        /// Renames items only when showPalette is false; of the three, just the Add text differs
        /// from the constructor's, and passing true leaves the current texts untouched.
        /// </summary>
        public void ModifyMenuText(bool showPalette)
        {

            if (!showPalette)
            {

                miAddPoint.Text = "Add Glucose/Insulin Item";
                miDelPoint.Text = "Remove Item";
                miEditPoint.Text = "Edit Item";
            }

        }
        /// <summary>
        /// Read at each right press on a point to show or hide the Edit item and the separator.
        /// </summary>
        internal bool ShowEditMenu {
            get {
                return  showEditMenu;
            }
            set {
                showEditMenu = value;
            }
        }
        /// <summary>
        /// Read at each right press on a point to show or hide the Edit Transition item.
        /// </summary>
        internal bool ShowEditTransition {
            get {
                return  showEditTransition;
            }
            set {
               showEditTransition = value;           
            }
        }
        /// <summary>
        /// Setting Time pulls inner point times back into the new span and rebuilds the projection;
        /// InitDataPoints reads Parent.Width, so the control needs a parent first.
        /// </summary>
        internal float Time {
            get {
                return  time;
            }
            set {
                time = value;
                InitDataPoints();
                OnSizeChanged(new EventArgs());
            }
        }
        /// <summary>
        /// Changing either bound clamps all points into the new range, then recomputes scales and
        /// redraws through OnSizeChanged.
        /// </summary>
        internal float Vmax {
            get {
                return  vmax;
            }
            set {
                vmax = value;
                CheckPointsAmps();
                OnSizeChanged(new EventArgs());
            }
        }
        internal float Vmin {
            get {
                return  vmin;
            }
            set {
                vmin = value;
                CheckPointsAmps();
                OnSizeChanged(new EventArgs());
            }
        }
        /// <summary>
        /// Finds the first point whose time is strictly greater than the value: with dataX =
        /// [-100000, 2, 5, 100000] and a value of 3 the scan stops at j = 2, giving currentIndex 1
        /// and nextIndex 2; a value of exactly 5 gives 2 and 3.
        /// </summary>
        internal float CurrentTime {
            get {
                return  currentTime;
            }
            set {
                currentTime = value;
                j = 0;
                while (j < dataX.Length) {
                    if (dataX[j] > currentTime) {
                        break;
                    }
                    j++;
                }
                currentIndex = j - 1;
                nextIndex = j;
            }
        }
        /// <summary>
        /// Keeps the cached channel floats in sync; points added later take this colour.
        /// </summary>
        public override Color ForeColor {
            get {
                return  base.ForeColor;
            }
            set {
                base.ForeColor = value;
                foreR = ForeColor.R / 255f;
                foreG = ForeColor.G / 255f;
                foreB = ForeColor.B / 255f;
            }
        }
        public override Color BackColor {
            get {
                return  base.BackColor;
            }
            set {
                base.BackColor = value;
                backR = BackColor.R / 255f;
                backG = BackColor.G / 255f;
                backB = BackColor.B / 255f;
            }
        }
        /// <summary>
        /// The getter rebuilds a Color with Convert.ToInt32, which rounds half to even: the default
        /// 0.5 gives 127.5 and so 128.
        /// </summary>
        internal Color GridColor {
            get {
                return  Color.FromArgb(Convert.ToInt32(gridR * 255f), Convert.ToInt32(gridG * 255f), Convert.ToInt32(gridB * 255f));
            }
            set {
                gridR = value.R / 255f;
                gridG = value.G / 255f;
                gridB = value.B / 255f;
            }
        }
        internal Color TimeLineColor {
            get {
                return  Color.FromArgb(Convert.ToInt32(timeLineR * 255f), Convert.ToInt32(timeLineG * 255f), Convert.ToInt32(timeLineB * 255f));
            }
            set {
                timeLineR = value.R / 255f;
                timeLineG = value.G / 255f;
                timeLineB = value.B / 255f;
            }
        }
        /// <summary>
        /// Clamps each dataY into [vmin, vmax] in place; it walks dataX's length, relying on the
        /// arrays staying the same size.
        /// </summary>
        private void CheckPointsAmps() {
            n = 0;
            while (n < dataX.Length) {
                if (dataY[n] > vmax) {
                    dataY[n] = vmax;
                }
                else if (dataY[n] < vmin) {
                    dataY[n] = vmin;
                }
                n++;
            }
        }
        /// <summary>
        /// Inserts only after the current time and under the cap, rebuilding all three arrays one
        /// element longer. The new point goes before the first later point, from index 1 on, whose
        /// time exceeds t, at mid-range height in the foreground colour. With dataX = [-100000,
        /// 100000] and t = 4 the result is [-100000, 4, 100000] and index 1 is reported.
        /// </summary>
        public void AddPoint(float t) {
            if (t > CurrentTime && dataX.Length < maxPointsNumber) {
                float[] X = new float[dataX.Length + 1];
                float[] Y = new float[dataY.Length + 1];
                Color[] colors = new Color[dataColors.Length + 1];
                int i;
                int counter = 0;
                int index = 0;
                bool found = false;
                i = 0;
                // Copies every point but the last, and dataX[i] is read after the loop, so at
                // least one point must exist.
                while (i < dataX.Length - 1) {
                    X[counter] = dataX[i];
                    Y[counter] = dataY[i];
                    colors[counter] = dataColors[i];
                    counter += 1;
                    if (dataX[i + 1] > t && !found) {
                        X[counter] = t;
                        Y[counter] = Vmin + (Vmax - Vmin) / 2f;
                        colors[counter] = ForeColor;
                        found = true;
                        index = counter;
                        counter += 1;
                    }
                    i++;
                }
                X[counter] = dataX[i];
                Y[counter] = dataY[i];
                colors[counter] = dataColors[i];
                // Reached only when no point after the first has a time above t; the new point is
                // appended after the last one, halfway between its time and time, and halfway
                // between its height and vmin.
                if (!found) {
                    counter += 1;
                    X[counter] = (dataX[i] + time) / 2f;
                    Y[counter] = (dataY[i] + vmin) / 2f;
                    colors[counter] = ForeColor;
                    index = counter;
                }
                dataX = X;
                dataY = Y;
                dataColors = colors;
                glDraw();
                main.OnTotalPointsChanged(new PointEventArgs(index, 0f, 0f));
            }
        }
        /// <summary>
        /// Copies every point except index into arrays one shorter, so index must be a valid
        /// position or the copy runs past the new arrays' end. The notification carries 255 first
        /// and the removed index as the float second argument, unlike AddPoint's form.
        /// </summary>
        public void DeletePoint(int index) {
            float[] X = new float[dataX.Length - 1];
            float[] Y = new float[dataY.Length - 1];
            Color[] colors = new Color[dataColors.Length - 1];
            int i;
            int counter = 0;
            for (i = 0; i < dataX.Length; i++) {
                if (i != index) {
                    X[counter] = dataX[i];
                    Y[counter] = dataY[i];
                    colors[counter] = dataColors[i];
                    counter++;
                }
            }
            dataX = X;
            dataY = Y;
            dataColors = colors;
            glDraw();
            main.OnTotalPointsChanged(new PointEventArgs(255, (float)index, 0f));
        }
        private void miDelPoint_Click(object sender, EventArgs e) {
            DeletePoint(activePointIndex);
        }
        private void miAddPoint_Click(object sender, EventArgs e) {
            AddPoint(selectedTime);
        }
        private void miEditPoint_Click(object sender, EventArgs e) {
            main.OnPointEdit(new PointEventArgs(activePointIndex, 0f, 0f));
        }
        private void miEditTransition_Click(object sender, EventArgs e) {
            main.OnPointEditTransition(new PointEventArgs(activePointIndex, 0f, 0f));
        }
        /// <summary>
        /// Recomputes scales from the parent's size: a 360-pixel-wide parent with time 10 gives 36
        /// pixels per unit and dragXTolerance 15/36, about 0.42. The projection spans -time/2 to
        /// time/2 plus time/100 on each side, and vmin to vmax plus (vmax - vmin)/50 on each side;
        /// with the X translation in drawV1 this shows data x from -time/100 to 1.01*time.
        /// </summary>
        protected override void SetPlot() {
            pixelsPerUnitTime = this.Parent.Width * 1f / time;
            dragXTolerance = pixelDragTolerance * 1f / pixelsPerUnitTime;
            pixelsPerUnitVolts = this.Parent.Height * 1f / (vmax - vmin);
            dragYTolerance = pixelDragTolerance * 1f / pixelsPerUnitVolts;
            X = time / -2f;
            if (this.Visible) {
                // GL calls act on the current context, so it is made current before the viewport
                // and matrices are set.
                this.MakeCurrent();
                Tao.OpenGl.Gl.glViewport(0, 0, this.Width, this.Height);
                Tao.OpenGl.Gl.glMatrixMode(Tao.OpenGl.Gl.GL_PROJECTION);
                Tao.OpenGl.Gl.glLoadIdentity();
                float vOffset = (vmax - vmin) / 50f;
                float hOffset = time / 100f;
                Tao.OpenGl.Glu.gluOrtho2D((double)(X - hOffset), time / 2d + hOffset, (double)(vmin - vOffset), (double)(vmax + vOffset));
                Tao.OpenGl.Gl.glMatrixMode(Tao.OpenGl.Gl.GL_MODELVIEW);
                Tao.OpenGl.Gl.glLoadIdentity();
            }
        }
        /// <summary>
        /// Creates two mid-height end points when none exist; otherwise pulls every point but the
        /// last back to time when past it, so shrinking Time leaves no inner point beyond the axis.
        /// </summary>
        private void InitDataPoints() {
            pixelsPerUnitTime = this.Parent.Width * 1f / time;
            dragXTolerance = (pixelDragTolerance* 1f) / pixelsPerUnitTime;
            if (dataX.Length == 0) {
                dataX = new float[2];
                dataY = new float[2];
                dataColors = new Color[2];
                dataX[0] = -100000f;
                dataX[1] = 100000f;
                dataY[0] = Vmin + (Vmax - Vmin) / 2f;
                dataY[1] = Vmin + (Vmax - Vmin) / 2f;
                dataColors[0] = ForeColor;
                dataColors[1] = ForeColor;
            }
            else {
                for (int i = 0; i < dataX.Length - 1; i++) {
                    if (dataX[i] > time) {
                        dataX[i] = time;
                    }
                }
            }
        }
        protected override void OnMouseDown(MouseEventArgs e) {
            if (active) {
                // Inverse of the SetPlot projection: the 1.02*time visible width starts at
                // -0.01*time, and the 1.04*(vmax - vmin) height starts (vmax - vmin)/50 below
                // vmin, with y flipped since pixels grow downward. With time 10 and a 360-pixel
                // parent, e.X = 179 maps to -0.1 + 10.2*180/360 = 5.0.
                compX = (-0.01f) * time + 1.02f * time * (e.X + 1) / this.Parent.Width;
                compY = (this.Parent.Height - (e.Y + 1)) * 1f / this.Parent.Height * ((vmax - vmin) * 1.04f) + (vmin - (vmax - vmin) / 50f);
                if (e.Button == MouseButtons.Left) {
                    // Takes the first point within tolerance on both axes; n ends at dataX.Length
                    // when nothing is hit.
                    n = 0;
                    while (n < dataX.Length) {
                        if ((Math.Abs(dataX[n] - compX) < dragXTolerance) && (Math.Abs(dataY[n] - compY) < dragYTolerance)) {
                            break;
                        }
                        n++;
                    }
                    // Points before nextIndex, at or behind the current time, can be dragged only
                    // while currentTime is negative; before CurrentTime is first set, nextIndex is
                    // -1 and every hit point qualifies.
                    if ((n < dataX.Length) && ((n >= nextIndex) || (currentTime < 0f))) {
                        activePointIndex = n;
                        movePoint = true;
                        main.OnPointClick(new PointEventArgs(activePointIndex, 0f, 0f));
                    }
                }
                else if (e.Button == MouseButtons.Right) {
                    n = 0;
                    while (n < dataX.Length) {
                        if ((Math.Abs(dataX[n] - compX) < dragXTolerance) && (Math.Abs(dataY[n] - compY) < dragYTolerance)) {
                            break;
                        }
                        n++;
                    }
                    // A hit point gets edit and delete only while more than minPointsNumber points
                    // exist; otherwise the press is treated as empty space.
                    if ((n < dataX.Length) && dataX.Length > minPointsNumber) {
                        activePointIndex = n;
                        main.OnPointRightClick(new PointEventArgs(activePointIndex, 0f, 0f));
                        miEditPoint.Visible = showEditMenu;
                        miEditTransition.Visible = showEditTransition;
                        miDashPoint.Visible = showEditMenu;
                        miDelPoint.Visible = true;
                    }
                    else {
                        miEditPoint.Visible = false;
                        miEditTransition.Visible = false;
                        miDashPoint.Visible = false;
                        miDelPoint.Visible = false;
                        // A plain proportion of the parent's width with no margin correction, so
                        // it differs slightly from compX: e.X = 180 of 360 with time 10 gives 5.0.
                        selectedTime = e.X * 1f / this.Parent.Width * time;
                    }
                    // Add and Remove are never shown together.
                    miAddPoint.Visible = !miDelPoint.Visible;
                    cMenu.Show(this, new Point(e.X, e.Y));
                }
            }
        }
        /// <summary>
        /// Reports the active point's position on every mouse up, whether or not a drag happened;
        /// an exception from the lookup or the owner's handler is swallowed, such as when
        /// activePointIndex no longer fits the arrays after a delete.
        /// </summary>
        protected override void OnMouseUp(MouseEventArgs e) {
            main.DataInfo = "";
            movePoint = false;
            try
            {
                main.OnPointEndedMove(new PointEventArgs(activePointIndex, dataX[activePointIndex], dataY[activePointIndex]));
            }
            catch
            { }
        }
        protected override void OnMouseMove(MouseEventArgs e) {
            if (movePoint) {
                // Same pixel-to-data mapping as OnMouseDown.
                tempYLoc = (this.Parent.Height - (e.Y + 1)) * 1f / this.Parent.Height * ((vmax - vmin) * 1.04f) + (vmin - (vmax - vmin) / 50f);
                tempXLoc = (-0.01f) * time + 1.02f * time * (e.X + 1) / this.Parent.Width;
                // Three cases keep a dragged point at least 1 time unit from its neighbours: index
                // 1 also stays within 0..time, the point before the trailing end also stays at or
                // below time, and others only keep the gaps. A rejected x leaves the point where
                // it was: with dataX = [-100000, 2, 5, 100000], dragging index 1 to 4.5 fails
                // since 5.5 > 5, but 3.8 succeeds.
                if (activePointIndex == 1) {
                    if (tempYLoc <= vmax && tempYLoc >= vmin) {
                        // The height is reset to mid-range rather than following the pointer, so
                        // drags move points only in time.
                        dataY[activePointIndex] = Vmin + (Vmax - Vmin) / 2f;
                    }
                    if ((tempXLoc + 1f <= dataX[activePointIndex + 1]) && (tempXLoc >= 0f) && (tempXLoc <= time)) {
                        dataX[activePointIndex] = tempXLoc;
                    }
                }
                else if (activePointIndex == (dataX.Length - 2)) {
                    if (tempYLoc <= vmax && tempYLoc >= vmin) {
                        dataY[activePointIndex] = Vmin + (Vmax - Vmin) / 2f;
                    }
                    if ((tempXLoc <= time) && ((tempXLoc - 1f) >= dataX[activePointIndex - 1])) {
                        dataX[activePointIndex] = tempXLoc;
                    }
                }
                else {
                    if (tempYLoc <= vmax && tempYLoc >= vmin) {
                        dataY[activePointIndex] = Vmin + (Vmax - Vmin) / 2f;
                    }
                    if (((tempXLoc + 1f) <= dataX[activePointIndex + 1]) && ((tempXLoc - 1f) >= dataX[activePointIndex - 1])) {
                        dataX[activePointIndex] = tempXLoc;
                    }
                }
                // Redraws and reports on each move, even when no value changed.
                glDraw();
                main.OnPointMoved(new PointEventArgs(activePointIndex, dataX[activePointIndex], dataY[activePointIndex]));
            }
        }
        /// <summary>
        /// Ends a drag without the end-of-move report that OnMouseUp sends.
        /// </summary>
        protected override void OnMouseLeave(EventArgs e) {
            movePoint = false;
        }
        /// <summary>
        /// WinForms raises DoubleClick after the second press and before its release, so movePoint
        /// is true here only when that press landed on a draggable point.
        /// </summary>
        protected override void OnDoubleClick(EventArgs e) {
            if (movePoint){
                main.OnPointDoubleClick(new PointEventArgs(activePointIndex, dataX[activePointIndex], dataY[activePointIndex]));
            }
        }
        /// <summary>
        /// Draws in data units after translating by (X, Y, Z): grid lines first, then the trace as
        /// one line strip through every point in array order, including both end points so the line
        /// runs past the edges, then the dots in their own colours, and the current-time marker
        /// last, on top.
        /// </summary>
        private void drawV1() {
            Tao.OpenGl.Gl.glClearColor(backR, backG, backB, 0f);
            Tao.OpenGl.Gl.glClear(Tao.OpenGl.Gl.GL_COLOR_BUFFER_BIT);
            Tao.OpenGl.Gl.glLoadIdentity();
            Tao.OpenGl.Gl.glTranslatef(X, Y, Z);
            Tao.OpenGl.Gl.glEnable(Tao.OpenGl.Gl.GL_BLEND);
            if (drawHGrid || drawVGrid) {
                Tao.OpenGl.Gl.glLineWidth(gridWidth);
                Tao.OpenGl.Gl.glColor4f(gridR, gridG, gridB, 1f);
                Tao.OpenGl.Gl.glBegin(Tao.OpenGl.Gl.GL_LINES);
                if (drawHGrid) {
                    x = 0;
                    while (x < gridHPoints.Length) {
                        Tao.OpenGl.Gl.glVertex2f(0f, gridHPoints[x]);
                        Tao.OpenGl.Gl.glVertex2f(time, gridHPoints[x]);
                        x++;
                    }
                }
                if (drawVGrid) {
                    x = 0;
                    while (x < gridVPoints.Length) {
                        Tao.OpenGl.Gl.glVertex2f(gridVPoints[x], Vmax);
                        Tao.OpenGl.Gl.glVertex2f(gridVPoints[x], Vmin);
                        x++;
                    }
                }
                Tao.OpenGl.Gl.glEnd();
            }
            Tao.OpenGl.Gl.glLineWidth(traceWidth);
            Tao.OpenGl.Gl.glColor4f(foreR, foreG, foreB, 1f);
            Tao.OpenGl.Gl.glBegin(Tao.OpenGl.Gl.GL_LINE_STRIP);
            x = 0;
            while (x < dataX.Length) {
                Tao.OpenGl.Gl.glVertex2f(dataX[x], dataY[x]);
                x++;
            }
            Tao.OpenGl.Gl.glEnd();
            Tao.OpenGl.Gl.glPointSize(dotWidth);
            Tao.OpenGl.Gl.glBegin(Tao.OpenGl.Gl.GL_POINTS);
            x = 0;
            while (x < dataX.Length) {
                Tao.OpenGl.Gl.glColor4f(dataColors[x].R / 255f, dataColors[x].G / 255f, dataColors[x].B / 255f, 1f);
                Tao.OpenGl.Gl.glVertex2f(dataX[x], dataY[x]);
                x++;
            }
            Tao.OpenGl.Gl.glEnd();
            if (drawCurrentTimeLine) {
                Tao.OpenGl.Gl.glLineWidth(traceWidth);
                Tao.OpenGl.Gl.glColor4f(timeLineR, timeLineG, timeLineB, 1f);
                Tao.OpenGl.Gl.glBegin(Tao.OpenGl.Gl.GL_LINES);
                Tao.OpenGl.Gl.glVertex2f(currentTime, Vmax);
                Tao.OpenGl.Gl.glVertex2f(currentTime, Vmin);
                Tao.OpenGl.Gl.glEnd();
            }
        }
        /// <summary>
        /// Draws only once the GL context is loaded and the control is shown, making its context
        /// current and swapping buffers to present the frame.
        /// </summary>
        public void glDraw() {
            if (Loaded && this.Visible) {
                this.MakeCurrent();
                drawV1();
                this.SwapBuffers();
            }
        }
        /// <summary>
        /// Runs on each resize and, through their setters, on each Time, Vmax or Vmin change,
        /// rebuilding the projection before redrawing.
        /// </summary>
        protected override void OnSizeChanged(EventArgs e) {
            base.OnSizeChanged(e);
            if (Loaded) {
                SetPlot();
                glDraw();
            }
        }
        /// <summary>
        /// Rebuilds the projection and redraws as after a resize.
        /// </summary>
        internal void CleanUp() {
            OnSizeChanged(new EventArgs());
        }
        private void InitializeComponent() {

            this.SuspendLayout();

            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "cStaticGLTimeLine";
            this.ResumeLayout(false);

        }
    }
}
