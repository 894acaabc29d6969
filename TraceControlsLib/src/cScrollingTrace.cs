/*
 * Draws a signal trace with OpenGL inside a WinForms control, keeping the last Fs × Time samples
 * in a ring buffer. AddPoints writes each incoming batch at the write index, wrapping at the
 * buffer end, then calls glDraw. glDraw renders one frame per batch through one of two paths. The
 * fixed sweep path shows a blank gap and an optional alpha fade just ahead of the write head. The
 * moving-background path pins the newest sample near the right edge and shifts vertical grid lines
 * by elapsed time. The buffer is allocated when the control first becomes visible; after that,
 * changing Fs, Time or Gap reallocates it and resets the write index, while Time, Vmax and Vmin
 * rebuild the projection through OnSizeChanged and SetPlot.
 */
using System;
using Tao.OpenGl;
using System.Windows.Forms;
using System.Drawing;

namespace TraceControlsLib
{
    /// <summary>
    /// Sample i is plotted at x = i / Fs seconds, so buffer data spans x 0..Time before the
    /// model-view translation shifts it onto the projection.
    /// </summary>
    internal class cScrollingTrace : cGLbase
    {
        //colors
        private float X = -2.5f;
        /// <summary>
        /// Y and Z complete the translation applied at the start of every frame. X is overwritten
        /// by SetPlot with -Time/2, so trace x 0..Time lands on -Time/2..Time/2.
        /// </summary>
        private float Y = 0f;
        private float Z = -1f;
        /// <summary>
        /// Channels are scaled to 0..1 by the ForeColor setter, because glColor4f takes floats.
        /// </summary>
        private float foreR = 1f;
        private float foreG = 1f;
        private float foreB = 1f;
        private float backR = 0f;
        private float backG = 0f;
        private float backB = 0f;
        /// <summary>
        /// The same grid color is used for normal and bold vertical lines; only the line width
        /// differs.
        /// </summary>
        private float gridR = 0.5f;
        private float gridG = 0.5f;
        private float gridB = 0.5f;

        //variables
        private int fs = 250;
        /// <summary>
        /// Buffer size is fs × time, so the defaults give 250 × 10 = 2500 samples.
        /// </summary>
        private float time = 10f;
        /// <summary>
        /// Vmax and Vmin set the vertical projection range, plus the ends of vertical grid lines
        /// and of the marker line.
        /// </summary>
        private float vmax = 1f;
        private float vmin = -1f;

        //display options
        public bool drawLine = false;
        public bool drawHGrid = false;
        public bool drawVGrid = false;
        public bool movingBackground = false;
        public bool movingVGrid = false; //work only when movingBackground is true
        /// <summary>
        /// Horizontal lines are drawn at these y values and vertical lines at these x values in
        /// seconds. If movingVGrid is set when InitDataPoints runs, both vertical arrays are
        /// rebuilt there.
        /// </summary>
        public float[] gridHPoints = new float[0];
        public float[] gridVPoints = new float[0];
        public float[] gridVPointsBold = new float[0];
        public bool drawBox = false; // box is for if the background changes color
        /// <summary>
        /// In the V3 draw paths a dot takes precedence, so the marker line shows only when drawDot
        /// is false.
        /// </summary>
        public bool drawDot = true;
        public bool doFade = true;
        public uint test;
        /// <summary>
        /// The trace line width; the end dot is drawn at 3.3 times this size.
        /// </summary>
        public float traceWidth = 1.5f;
        public float gridWidth = 1f;
        public float gridWidthBold = 2f;
        /// <summary>
        /// Spacing in seconds of the moving vertical grid (thin and bold); a spacing of 0 skips
        /// that set.
        /// </summary>
        public float gridVGap = 10f;
        public float gridVGapBold = 60f;
        /// <summary>
        /// The box spans these y values across the full 0..Time width.
        /// </summary>
        public float boxUp = 0.5f;
        public float boxLow = -0.5f;
        private float boxR = 0.5f;
        private float boxG = 0.5f;
        private float boxB = 0.5f;

        //working variables
        private float gap = 1f;
        /// <summary>
        /// Percent of the gap samples that are faded. With 250 gap samples and 25 percent this
        /// gives 62.5, which Convert.ToInt32 rounds to even, giving 62.
        /// </summary>
        private int fadeFraction = 25;
        private int gapSamples = 250;
        private int gridVGapSamples = 10;
        private int gridVGapSamplesBold = 10;
        /// <summary>
        /// The ring buffer. It stays null until InitDataPoints runs, and is replaced, not resized,
        /// on every reinit.
        /// </summary>
        private float[] data;
        private int maxSamples;
        private float sampleSize;
        /// <summary>
        /// Next write index, from 0 to maxSamples inclusive. It equals maxSamples after a batch
        /// that ends exactly at the buffer end, and the next AddPoints then writes from 0.
        /// </summary>
        private int nowSample;
        private int remain;
        /// <summary>
        /// Overflow of the current batch past the buffer end. A positive value is the number of
        /// samples wrapped to the front.
        /// </summary>
        private int remainAddPoints;
        private int fadeSamples;
        /// <summary>
        /// In moving-background mode, the number of samples plotted per frame; the last gapSamples
        /// before the write head are left out.
        /// </summary>
        private int maxMinusGapSamples;
        private int startPlotPointer;
        private float maxFade;
        /// <summary>
        /// These loop counters are fields, so y keeps its value between frames; drawV3 guards its
        /// tail fade with doFade because y is only set when fading.
        /// </summary>
        private int w;
        private int x;
        private int y;
        private int z;
        private int xAddPoints;
        /// <summary>
        /// Zeroed by AddPoints and incremented by glDraw, so each batch causes at most one frame.
        /// </summary>
        internal int refreshCnt;
        /// <summary>
        /// Set once on first visibility; until then, property setters store values without
        /// allocating the buffer.
        /// </summary>
        private bool initPoints;
        /// <summary>
        /// Accumulated shift in seconds of the moving vertical grid, brought back below the grid
        /// spacing by a modulo.
        /// </summary>
        private float movingVGrigAcc;
        private float movingVGrigAccBold;
        /// <summary>
        /// Length of the latest batch. The moving-grid path turns it into elapsed seconds and
        /// zeroes it, so redraws without new data do not shift the grid again.
        /// </summary>
        private int addPointsLength;
        private float pointsPerTime;


        /// <summary>
        /// Allocation is deferred to the VisibleChanged handler rather than done here.
        /// </summary>
        public cScrollingTrace()
        {
            // Peak alpha of the fade ramp; the last faded vertex gets just under 0.7.
            maxFade = 0.7f;

            this.VisibleChanged += new System.EventHandler(cScrollingTrace_VisibleChanged);
        }

        void cScrollingTrace_VisibleChanged(object sender, System.EventArgs e)
        {
            // Allocates the buffer only on the first transition to visible; later hide and show
            // cycles keep existing data.
            if (this.Visible && !initPoints)
            {
                initPoints = true;
                InitDataPoints();
            }
        }

        public int Fs
        {
            get { return fs; }
            // After first visibility, setting Fs reallocates the buffer and discards all samples.
            set
            {
                fs = value;
                if (initPoints)
                {
                    InitDataPoints();
                }
            }
        }

        public float Time
        {
            get { return time; }
            set
            {
                time = value;
                if (initPoints)
                {
                    // The projection depends on time (X and the horizontal margins), so the
                    // size-change path is rerun to call SetPlot.
                    InitDataPoints();
                    this.OnSizeChanged(new EventArgs());
                }
            }
        }

        public float Vmax
        {
            get { return vmax; }
            set
            {
                vmax = value;
                // Only the projection is rebuilt; buffered samples are kept.
                this.OnSizeChanged(new EventArgs());
            }
        }

        public float Vmin
        {
            get { return vmin; }
            set
            {
                vmin = value;
                this.OnSizeChanged(new EventArgs());
            }
        }

        public float Gap
        {
            get { return gap; }
            set
            {
                // Gap is in seconds, so gapSamples = Fs × Gap; a reinit also clears the buffer.
                gap = value;
                if (initPoints)
                {
                    InitDataPoints();
                }
            }
        }

        public int FadeFraction
        {
            get { return fadeFraction; }
            set
            {
                // Values outside 0..100 are ignored silently, leaving the previous fraction.
                if (value >= 0 && value <= 100)
                {
                    fadeFraction = value;
                    // Recomputed here because the fraction can change without a reinit. It uses
                    // the current fs and gap.
                    fadeSamples = Convert.ToInt32(fs * gap * (fadeFraction / 100f));
                }
            }
        }

        public int FadeSamples
        {
            get
            {
                return fadeSamples;
            }
        }

        /// <summary>
        /// Copies a batch into the ring buffer at nowSample, wrapping to the front when it passes
        /// the end, then requests a redraw.
        /// </summary>
        public void AddPoints(float[] points)
        {
            // Batches longer than the buffer are dropped whole. Before the first visibility
            // maxSamples is 0, so only an empty array passes, and it writes nothing.
            if (points.Length <= maxSamples)
            {
                addPointsLength = points.Length;
                // Example: maxSamples 2500, nowSample 2450, 100 points gives 50. Indices
                // 2450..2499 get points 0..49, and indices 0..49 get points 50..99.
                remainAddPoints = nowSample + points.Length - maxSamples;
                if (remainAddPoints <= 0)
                {
                    for (xAddPoints = nowSample; xAddPoints < nowSample + points.Length; xAddPoints++)
                    {
                        data[xAddPoints] = points[xAddPoints - nowSample];
                    }
                }
                else
                {
                    for (xAddPoints = nowSample; xAddPoints < maxSamples; xAddPoints++)
                    {
                        data[xAddPoints] = points[xAddPoints - nowSample];
                    }
                    for (xAddPoints = 0; xAddPoints < remainAddPoints; xAddPoints++)
                    {
                        data[xAddPoints] = points[points.Length - remainAddPoints + xAddPoints];
                    }
                }
                // Re-arms glDraw so this batch produces one frame.
                refreshCnt = 0;
                // The loop variable ends one past the last written index, e.g. 50 in the wrap
                // example; an empty batch leaves nowSample unchanged.
                nowSample = xAddPoints;
                this.glDraw();
            }
        }

        public override Color ForeColor
        {
            get
            {
                return base.ForeColor;
            }
            set
            {
                base.ForeColor = value;
                // Bytes are scaled to 0..1, e.g. 128 becomes about 0.502.
                foreR = ForeColor.R / 255f;
                foreG = ForeColor.G / 255f;
                foreB = ForeColor.B / 255f;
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
                backR = BackColor.R / 255f;
                backG = BackColor.G / 255f;
                backB = BackColor.B / 255f;
            }
        }

        public Color GridColor
        {
            set
            {
                gridR = value.R / 255f;
                gridG = value.G / 255f;
                gridB = value.B / 255f;
            }
            get
            {
                // Converts back by rounding; the default 0.5 gives 127.5, which Convert.ToInt32
                // rounds to 128. Alpha is always returned as 255.
                return Color.FromArgb(Convert.ToInt32(gridR * 255), Convert.ToInt32(gridG * 255), Convert.ToInt32(gridB * 255));
            }
        }

        public Color BoxColor
        {
            set
            {
                boxR = value.R / 255f;
                boxG = value.G / 255f;
                boxB = value.B / 255f;
            }
            get
            {
                return Color.FromArgb(Convert.ToInt32(boxR * 255), Convert.ToInt32(boxG * 255), Convert.ToInt32(boxB * 255));
            }
        }

        /// <summary>
        /// Sets the viewport to the full control and a 2D orthographic projection centred on the
        /// trace.
        /// </summary>
        protected override void SetPlot()
        {
            // X is assigned even when the control is hidden, because every draw translates by it.
            X = time / -2f;
            if (this.Visible)
            {
                this.MakeCurrent();
                Gl.glViewport(0, 0, this.Width, this.Height);
                Gl.glMatrixMode(Gl.GL_PROJECTION);
                Gl.glLoadIdentity();
                // Margins are 2 percent of the voltage range on each side vertically and 1 percent
                // of Time horizontally.
                float vert = (vmax - vmin) / 50;
                float horz = time / 100;
                // With Time 10, Vmin -1 and Vmax 1, the visible area is x -5.1..5.1 and y
                // -1.04..1.04.
                Glu.gluOrtho2D(X - horz, time / 2d + horz, vmin - vert, vmax + vert);
                Gl.glMatrixMode(Gl.GL_MODELVIEW);
                Gl.glLoadIdentity();
            }
        }

        private void InitDataPoints()
        {
            // Rebuilds the buffer and all derived sample counts from fs, time, gap and
            // fadeFraction, and restarts writing at index 0.
            maxSamples = Convert.ToInt32(fs * time);
            data = new float[maxSamples];

            sampleSize = 1f / fs;
            gapSamples = Convert.ToInt32(fs * gap);
            fadeSamples = Convert.ToInt32(fs * gap * (fadeFraction / 100f));
            nowSample = 0;
            // With defaults, 2500 - 250 = 2250 samples are shown per frame in moving-background
            // mode.
            maxMinusGapSamples = maxSamples - gapSamples;
            w = 0;

            // Grid positions are generated only if movingVGrid is already true here; otherwise the
            // caller's arrays are kept.
            if (movingVGrid)
            {
                if (gridVGap != 0f)
                {
                    // Time 10 with spacing 10 gives 1, so points are 0 and 10. A bold spacing of
                    // 60 gives 0, so only point 0 is generated.
                    gridVGapSamples = (int)(time / gridVGap);
                    gridVPoints = new float[gridVGapSamples + 1];
                    gridVPoints[0] = 0f;
                    for (int i = 1; i < gridVGapSamples + 1; i++)
                    {
                        gridVPoints[i] = gridVPoints[i - 1] + gridVGap;
                    }
                }
                if (gridVGapBold != 0f)
                {
                    gridVGapSamplesBold = (int)(time / gridVGapBold);
                    gridVPointsBold = new float[gridVGapSamplesBold + 1];
                    gridVPointsBold[0] = 0f;
                    for (int i = 1; i < gridVGapSamplesBold + 1; i++)
                    {
                        gridVPointsBold[i] = gridVPointsBold[i - 1] + gridVGapBold;
                    }
                }
            }
        }

        /// <summary>
        /// A plain sweep with no fade, grid or box. Samples nowSample..nowSample+gapSamples-1 are
        /// left blank ahead of the write head.
        /// </summary>
        private void drawV1()
        {
            Gl.glClearColor(backR, backG, backB, 0f);
            Gl.glClear(Gl.GL_COLOR_BUFFER_BIT);
            Gl.glLoadIdentity();
            Gl.glTranslatef(X, Y, Z);

            // Positive when the blank gap runs past the buffer end and wraps to the front.
            remain = nowSample + gapSamples - maxSamples;
            if (remain <= 0)
            {
                Gl.glColor4f(foreR, foreG, foreB, 1f);
                Gl.glBegin(Gl.GL_LINE_STRIP);
                for (x = 0; x < nowSample; x++)
                {
                    Gl.glVertex2f(x * sampleSize, data[x]);
                }
                Gl.glEnd();

                Gl.glColor4f(foreR, foreG, foreB, 1f);
                Gl.glBegin(Gl.GL_LINE_STRIP);
                // Older samples beyond the gap, up to the buffer end.
                for (x = nowSample + gapSamples; x < maxSamples; x++)
                {
                    Gl.glVertex2f(x * sampleSize, data[x]);
                }
                Gl.glEnd();
            }
            else
            {
                Gl.glColor4f(foreR, foreG, foreB, 1f);
                Gl.glBegin(Gl.GL_LINE_STRIP);
                // When the gap wraps, the front remain samples are hidden too, so only
                // remain..nowSample-1 are drawn.
                for (x = remain; x < nowSample; x++)
                {
                    Gl.glVertex2f(x * sampleSize, data[x]);
                }
                Gl.glEnd();
            }

            // Marks the newest sample, with a point or with a full-height vertical line when
            // drawLine is true.
            if (nowSample > 0)
            {
                if (!drawLine)
                {
                    Gl.glBegin(Gl.GL_POINTS);
                    Gl.glVertex2f((nowSample - 1) * sampleSize, data[nowSample - 1]);
                    Gl.glEnd();
                }
                else
                {
                    Gl.glBegin(Gl.GL_LINES);
                    Gl.glVertex2f((nowSample - 1) * sampleSize, vmax);
                    Gl.glVertex2f((nowSample - 1) * sampleSize, vmin);
                    Gl.glEnd();
                }
            }
        }

        /// <summary>
        /// Like drawV1, but the last fadeSamples of the gap are drawn at a constant alpha of 0.3
        /// instead of left blank.
        /// </summary>
        private void drawV2()
        {
            Gl.glClearColor(backR, backG, backB, 0f);
            Gl.glClear(Gl.GL_COLOR_BUFFER_BIT);
            Gl.glLoadIdentity();
            Gl.glTranslatef(X, Y, Z);

            remain = nowSample + gapSamples - maxSamples;
            if (remain <= 0)
            {
                Gl.glColor4f(foreR, foreG, foreB, 1f);
                Gl.glBegin(Gl.GL_LINE_STRIP);
                for (x = 0; x < nowSample; x++)
                {
                    Gl.glVertex2f(x * sampleSize, data[x]);
                }
                Gl.glEnd();

                Gl.glColor4f(foreR, foreG, foreB, .3f);
                Gl.glBegin(Gl.GL_LINE_STRIP);
                // Faded samples sit at the far end of the gap, just before the full-brightness old
                // trace.
                for (x = nowSample + gapSamples - fadeSamples; x < nowSample + gapSamples; x++)
                {
                    Gl.glVertex2f(x * sampleSize, data[x]);
                }
                Gl.glEnd();

                Gl.glColor4f(foreR, foreG, foreB, 1f);
                Gl.glBegin(Gl.GL_LINE_STRIP);
                for (x = nowSample + gapSamples; x < maxSamples; x++) 
                {
                    Gl.glVertex2f(x * sampleSize, data[x]);
                }
                Gl.glEnd();
            }
            else
            {
                Gl.glColor4f(foreR, foreG, foreB, .3f);
                Gl.glBegin(Gl.GL_LINE_STRIP);
                // Start of the faded run in the wrapped case, clamped at 0 when the fade is longer
                // than the wrapped part.
                y = remain - fadeSamples;
                if (y < 0)
                { y = 0; }
                for (x = y; x < remain; x++)
                {
                    Gl.glVertex2f(x * sampleSize, data[x]);
                }
                Gl.glEnd();

                Gl.glColor4f(foreR, foreG, foreB, 1f);
                Gl.glBegin(Gl.GL_LINE_STRIP);
                for (x = remain; x < nowSample; x++)
                {
                    Gl.glVertex2f(x * sampleSize, data[x]);
                }
                Gl.glEnd();

                if (y == 0)
                {
                    Gl.glColor4f(foreR, foreG, foreB, .3f);
                    Gl.glBegin(Gl.GL_LINE_STRIP);
                    // The part of the fade that did not fit before index remain continues at the
                    // buffer end.
                    for (x = maxSamples - (fadeSamples - remain); x < maxSamples; x++)
                    {
                        Gl.glVertex2f(x * sampleSize, data[x]);
                    }
                    Gl.glEnd();
                }
            }

            if (nowSample > 0)
            {
                if (!drawLine)
                {
                    Gl.glBegin(Gl.GL_POINTS);
                    Gl.glVertex2f((nowSample - 1) * sampleSize, data[nowSample - 1]);
                    Gl.glEnd();
                }
                else
                {
                    Gl.glBegin(Gl.GL_LINES);
                    Gl.glVertex2f((nowSample - 1) * sampleSize, vmax);
                    Gl.glVertex2f((nowSample - 1) * sampleSize, vmin);
                    Gl.glEnd();
                }
            }
        }

        /// <summary>
        /// The fixed sweep path used by glDraw. It draws box, grid, trace with a per-vertex alpha
        /// fade ramp, and end marker, inside a push/pop of all attributes.
        /// </summary>
        private void drawV3()
        {
            int[] blend = new int[1];
            // Blending is expected to stay enabled from context setup, because the glEnable below
            // is undone by glPopAttrib. A zero here triggers reinitialisation.
            Gl.glGetIntegerv(Gl.GL_BLEND, blend);
            if (blend[0] == 0) //Sometimes, ogl context gets mangled
            {
                this.InitializeContexts();
                InitGLContext();
                // Changing Width and back raises size changes, which rerun SetPlot to rebuild the
                // viewport and projection.
                this.Width += 1;
                this.Width -= 1;
            }

            // Saves line width, point size, color and blend state, so changes made here do not
            // leak past the frame.
            Gl.glPushAttrib(Gl.GL_ALL_ATTRIB_BITS);
            Gl.glClearColor(backR, backG, backB, 0f);
            Gl.glClear(Gl.GL_COLOR_BUFFER_BIT);
            Gl.glLoadIdentity();
            Gl.glTranslatef(X, Y, Z);

            Gl.glEnable(Gl.GL_BLEND);

            // The box is drawn first, so grid and trace are painted over it.
            if (drawBox)
            {
                drawBoxV3();
            }

            if (drawHGrid || drawVGrid)
            {
                Gl.glLineWidth(gridWidth);
                Gl.glColor4f(gridR, gridG, gridB, 1f);
                // Thin and bold arrays are not distinguished here; all lines use gridWidth.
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

            // Same wrap test as the other sweep paths: positive means the gap extends past the
            // buffer end.
            remain = nowSample + gapSamples - maxSamples;
            Gl.glLineWidth(traceWidth);
            if (remain <= 0)
            {
                Gl.glColor4f(foreR, foreG, foreB, 1f);
                Gl.glBegin(Gl.GL_LINE_STRIP);
                for (x = 0; x < nowSample; x++)
                {
                    Gl.glVertex2f(x * sampleSize, data[x]);
                }
                Gl.glEnd();

                if (doFade)
                {
                    Gl.glBegin(Gl.GL_LINE_STRIP);
                    w = 0;
                    // Alpha rises from 0 to just under maxFade, e.g. 62 samples give 0 to 0.7 × 61
                    // / 62. This fades old data in at the end of the gap.
                    for (x = nowSample + gapSamples - fadeSamples; x < nowSample + gapSamples; x++)
                    {
                        Gl.glColor4f(foreR, foreG, foreB, maxFade * w / fadeSamples);
                        Gl.glVertex2f(x * sampleSize, data[x]);
                        w += 1;
                    }
                    Gl.glEnd();
                }

                Gl.glColor4f(foreR, foreG, foreB, 1f);
                Gl.glBegin(Gl.GL_LINE_STRIP);
                // Starts one sample earlier than the gap end, so this strip joins the last faded
                // vertex.
                for (x = nowSample + gapSamples - 1; x < maxSamples; x++)
                {
                    Gl.glVertex2f(x * sampleSize, data[x]);
                }
                Gl.glEnd();
            }
            else
            {
                if (doFade)
                {
                    // Example: 2500 samples, gap 250, nowSample 2300 gives remain 50. The fade of
                    // 62 would start at -12, so it is clamped to 0, with z = 50 faded samples.
                    y = remain - fadeSamples;
                    if (y < 0)
                    { y = 0; }
                    w = 0; z = remain - y;
                    Gl.glBegin(Gl.GL_LINE_STRIP);
                    for (x = y; x < remain; x++)
                    {
                        Gl.glColor4f(foreR, foreG, foreB, maxFade * w / z);
                        Gl.glVertex2f(x * sampleSize, data[x]);
                        w += 1;
                    }
                    Gl.glEnd();
                }

                Gl.glColor4f(foreR, foreG, foreB, 1f);
                Gl.glBegin(Gl.GL_LINE_STRIP);
                // Starts at remain - 1 to join the fade strip. Indices below remain are hidden
                // even though they hold the current sweep.
                for (x = remain - 1; x < nowSample; x++)
                {
                    Gl.glVertex2f(x * sampleSize, data[x]);
                }
                Gl.glEnd();

                // The rest of the fade (62 - 50 = 12 samples in the example) goes at indices
                // 2488..2499. z of 0 skips the loop, so there is no division by zero.
                if (y == 0 && doFade)
                {
                    w = 0; z = fadeSamples - remain;
                    Gl.glBegin(Gl.GL_LINE_STRIP);
                    for (x = maxSamples - z; x < maxSamples; x++)
                    {
                        Gl.glColor4f(foreR, foreG, foreB, maxFade * w / z);
                        Gl.glVertex2f(x * sampleSize, data[x]);
                        w += 1;
                    }
                    Gl.glEnd();
                }
            }

            if (nowSample > 0)
            {
                if (drawDot)
                {
                    // With the default width 1.5 the dot is about 4.95 pixels.
                    Gl.glPointSize(traceWidth * 3.3f);
                    Gl.glBegin(Gl.GL_POINTS);
                    Gl.glVertex2f((nowSample - 1) * sampleSize, data[nowSample - 1]);
                    Gl.glEnd();
                }
                else if (drawLine)
                {
                    Gl.glBegin(Gl.GL_LINES);
                    Gl.glVertex2f((nowSample - 1) * sampleSize, vmax);
                    Gl.glVertex2f((nowSample - 1) * sampleSize, vmin);
                    Gl.glEnd();
                }
            } 

            Gl.glPopAttrib();
        }

        /// <summary>
        /// The scrolling path: oldest to newest samples are laid out from x 0 so the write head
        /// stays at a fixed position, and vertical grid lines move left by the time added since the
        /// last frame.
        /// </summary>
        private void drawV3MovingBackground()
        {
            int[] blend = new int[1];
            Gl.glGetIntegerv(Gl.GL_BLEND, blend);
            if (blend[0] == 0) //Sometimes, ogl context gets mangled
            {
                this.InitializeContexts();
                InitGLContext();
                this.Width += 1;
                this.Width -= 1;
            }

            Gl.glPushAttrib(Gl.GL_ALL_ATTRIB_BITS);
            Gl.glClearColor(backR, backG, backB, 0f);
            Gl.glClear(Gl.GL_COLOR_BUFFER_BIT);
            Gl.glLoadIdentity();
            Gl.glTranslatef(X, Y, Z);

            Gl.glEnable(Gl.GL_BLEND);

            if (drawBox)
            {
                drawBoxV3();
            }

            if (drawHGrid || drawVGrid)
            {
                Gl.glLineWidth(gridWidth);
                Gl.glColor4f(gridR, gridG, gridB, 1f);
                if (drawHGrid)
                {
                    Gl.glBegin(Gl.GL_LINES);
                    for (x = 0; x < gridHPoints.Length; x++)
                    {
                        Gl.glVertex2f(0, gridHPoints[x]);
                        Gl.glVertex2f(time, gridHPoints[x]);
                    }
                    Gl.glEnd();
                }
                if (drawVGrid && !movingVGrid)
                {
                    Gl.glBegin(Gl.GL_LINES);
                    for (x = 0; x < gridVPoints.Length; x++)
                    {
                        Gl.glVertex2f(gridVPoints[x], Vmax);
                        Gl.glVertex2f(gridVPoints[x], Vmin);
                    }
                    Gl.glEnd();
                }
                else if (drawVGrid && movingVGrid)
                {
                    // Seconds covered by the latest batch, e.g. 25 samples at 250 Hz gives 0.1.
                    pointsPerTime = sampleSize * addPointsLength;

                    // Zeroed so another draw without a new batch does not shift the grid again.
                    addPointsLength = 0;
                    movingVGrigAcc += pointsPerTime;
                    movingVGrigAccBold += pointsPerTime;
                    if (gridVGap != 0f)
                    {
                        Gl.glBegin(Gl.GL_LINES);
                        // Brings the shift back into 0..gridVGap; e.g. 10.1 with spacing 10
                        // becomes about 0.1.
                        if (movingVGrigAcc >= gridVGap)
                        {
                            movingVGrigAcc %= gridVGap;
                        }
                        // The line at 0 is drawn only at zero shift, since any shift would move it
                        // left of the trace area.
                        if (gridVPoints.Length > 0 && movingVGrigAcc == 0f)
                        {
                            Gl.glVertex2f(gridVPoints[0], Vmax);
                            Gl.glVertex2f(gridVPoints[0], Vmin);  
                        }
                        for (x = 1; x < gridVPoints.Length; x++)
                        {
                            // Lines move left by the accumulated shift, e.g. the line at 10 is
                            // drawn at 9.7 after 0.3 seconds.
                            Gl.glVertex2f(gridVPoints[x] - movingVGrigAcc, Vmax);
                            Gl.glVertex2f(gridVPoints[x] - movingVGrigAcc, Vmin);
                        }
                        Gl.glEnd();
                    }
                    if (gridVGapBold != 0f)
                    {
                        // Bold lines reuse the grid color with a wider width; the width stays set
                        // until glPopAttrib.
                        Gl.glLineWidth(gridWidthBold);
                        Gl.glBegin(Gl.GL_LINES);
                        if (movingVGrigAccBold >= gridVGapBold)
                        {
                            movingVGrigAccBold %= gridVGapBold;
                        }
                        if (gridVPointsBold.Length > 0 && movingVGrigAccBold == 0f)
                        {
                            Gl.glVertex2f(gridVPointsBold[0], Vmax);
                            Gl.glVertex2f(gridVPointsBold[0], Vmin);
                        }
                        for (x = 1; x < gridVPointsBold.Length; x++)
                        {
                            Gl.glVertex2f(gridVPointsBold[x] - movingVGrigAccBold, Vmax);
                            Gl.glVertex2f(gridVPointsBold[x] - movingVGrigAccBold, Vmin);
                        }
                        Gl.glEnd();
                    }
                }
            }

            // Samples that lie between the end of the gap and the buffer end; positive means the
            // visible window wraps.
            remain = maxMinusGapSamples - nowSample;
            Gl.glLineWidth(traceWidth);
            if (remain > 0)
            {
                startPlotPointer = nowSample + gapSamples;

                Gl.glColor4f(foreR, foreG, foreB, 1f);
                Gl.glBegin(Gl.GL_LINE_STRIP);
                for (x = 0; x < remain; x++)
                {
                    // With 2500 samples, gap 250 and nowSample 1000, remain is 1250.
                    // data[1250..2499] goes at x indices 0..1249.
                    Gl.glVertex2f(x * sampleSize, data[x + startPlotPointer]);
                }
                Gl.glEnd();

                Gl.glBegin(Gl.GL_LINE_STRIP);
                for (x = remain; x < maxMinusGapSamples; x++)
                {
                    // In the same example, data[0..999] then goes at x indices 1250..2249, so the
                    // newest sample sits at 2249.
                    Gl.glVertex2f(x * sampleSize, data[x - remain]);
                }
                Gl.glEnd();
            }
            else
            {
                // Equals nowSample + gapSamples - maxSamples. For nowSample 2400 this is 150, so
                // data[150..2399] fills x indices 0..2249 in one strip.
                startPlotPointer = gapSamples - (maxSamples - nowSample);

                Gl.glColor4f(foreR, foreG, foreB, 1f);
                Gl.glBegin(Gl.GL_LINE_STRIP);
                for (x = 0; x < maxMinusGapSamples; x++)
                {
                    Gl.glVertex2f(x * sampleSize, data[x + startPlotPointer]);
                }
                Gl.glEnd();
            }

            
            //Also draw dot or line
            if (nowSample > 0)
            {
                if (drawDot)
                {
                    Gl.glPointSize(traceWidth * 3.3f);
                    Gl.glBegin(Gl.GL_POINTS);
                    // The dot sits one sample step right of the last plotted vertex, at the fixed
                    // head position.
                    Gl.glVertex2f(maxMinusGapSamples * sampleSize, data[nowSample - 1]);
                    Gl.glEnd();
                }
                else if (drawLine)
                {
                    Gl.glBegin(Gl.GL_LINES);
                    Gl.glVertex2f((maxMinusGapSamples - 1) * sampleSize, vmax);
                    Gl.glVertex2f((maxMinusGapSamples - 1) * sampleSize, vmin);
                    Gl.glEnd();
                }
            } 

            Gl.glPopAttrib();
        }

        /// <summary>
        /// A filled quad across the full time width between boxLow and boxUp, in the box color.
        /// </summary>
        private void drawBoxV3()
        {
            Gl.glColor4f(boxR, boxG, boxB, 1f);
            Gl.glBegin(Gl.GL_QUADS);
            Gl.glVertex2f(0, boxUp); Gl.glVertex2f(time, boxUp);
            Gl.glVertex2f(time, boxLow); Gl.glVertex2f(0, boxLow);
            Gl.glEnd();
        }

        /// <summary>
        /// Draws at most one frame per batch, and only when the base reports Loaded and the control
        /// is visible. The path is chosen by movingBackground.
        /// </summary>
        public void glDraw()
        {
            if (refreshCnt < 1)
            {
                if (Loaded && this.Visible)
                {
                    refreshCnt++;
                    // The GL context is made current before any GL call, since drawing can be
                    // reached from AddPoints on each batch.
                    this.MakeCurrent();
                    if (!movingBackground)
                    {
                        drawV3();
                    }
                    else
                    {
                        drawV3MovingBackground();
                    }
                    // Frames are drawn into the back buffer and shown by this swap.
                    this.SwapBuffers();
                }
            }
        }

        /// <summary>
        /// The projection is rebuilt on every size change once the base reports Loaded; earlier
        /// changes only update the base control.
        /// </summary>
        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            if (Loaded)
            {
                SetPlot();
            }
        }

        /// <summary>
        /// Reruns the size-change path, which rebuilds the viewport and projection through SetPlot
        /// when loaded.
        /// </summary>
        public void CleanUp()
        {
            this.OnSizeChanged(new EventArgs());
        }

        /// <summary>
        /// Applies font-based autoscaling with a 6 × 13 base size and the control name, with layout
        /// suspended during the changes.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // cScrollingTrace
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "cScrollingTrace";
            this.ResumeLayout(false);
        }

    }
}
