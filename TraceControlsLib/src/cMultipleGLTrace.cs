/*
 * Draws several signal traces stacked vertically in one OpenGL control. Each trace can have grids,
 * a fading band ahead of its write position, a cursor line or dot, and bitmap-font title and note
 * text. OnPaint calls glDraw, which makes the context current, runs drawV1a and swaps buffers.
 * drawV1a clears the frame, steps the modelview translation to each trace's GLYLoc and hands each
 * active trace to drawSingleTrace or drawSingleTraceMovingBackground, then calls PrintAllText so
 * text lands on top. SetPlot runs on resize and sets the viewport, the orthographic projection
 * from glLimit and the scaled text coordinates. Loop counters and scratch values such as x, w, y,
 * z, remain and deltaY are fields shared by every draw method, so these methods must not run
 * concurrently or re-enter each other.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Imaging;

using Tao.OpenGl;


namespace TraceControlsLib
{
    internal class cMultipleGLTrace : cGLbase
    {
        /// <summary>
        /// Sample rate and time span. Both setters push the pair to every data set through SetTime,
        /// so each set derives its own sample layout from the same two values.
        /// </summary>
        int fs = 100;
        float time = 10.0f;
        /// <summary>
        /// Half-unit margins that SetPlot adds on every side of the glLimit range, so traces at the
        /// exact limits are not clipped by the viewport edge.
        /// </summary>
        private readonly float yMargin = 0.5f;
        private readonly float xMargin = 0.5f;
        //
        public float factorFontX = 640;
        public float factorFontY = 480;
        /// <summary>
        /// Vertical-grid line end points, recomputed per trace by drawVGrid in that trace's
        /// translated coordinates.
        /// </summary>
        float topGridLim;
        float bottomGridLim;
        //
        private float boxR = 0.5f;
        private float boxG = 0.5f;
        private float boxB = 0.5f;
        //
        private float boxUp = 0.5f;
        private float boxLow = -0.5f;
        //
        public uint test;
        //
        private float backR = 0;
        private float backG = 0;
        private float backB = 0;
        //
        internal cTraceSetCollection traces ;
        /// <summary>
        /// use to determind if we need to halt the drawing process.
        /// </summary>
        internal bool haltDrawing = false;
        //
        private bool doDrawArray = true;
        //
        private int remain;
        //
        private int startPlotPointer;
        //
        //variable used for for-loops
        private int w, x, y, z, ti, ii;
        internal int refreshCount = 0;
        /// <summary>
        /// Holds two x,y vertices, the last and the first of a trace's Vertices, so that the two
        /// strips of the moving-background view can be joined by one segment.
        /// </summary>
        private float[] gapVertice = new float[4];
        /// <summary>
        /// Distance the moving vertical grid shifts in the current frame, in plot units.
        /// </summary>
        private float holder;
        //
        //variable used to store the active dataset
        private cDataSet currentData;
        /// <summary>
        /// In drawV1a this holds the GLYLoc of the trace last translated to, so each glTranslatef
        /// moves only by the difference. drawVGrid reads it to convert global limits into the
        /// current trace's coordinates.
        /// </summary>
        private float deltaY = 0.0f;
        /// <summary>
        /// One OpenGL texture name for the font bitmap, filled by glGenTextures in InitFont.
        /// </summary>
        private int[] textures = new int[1];
        /// <summary>
        /// RotateFlip changes the bitmap in place. This flag keeps InitFont, which runs again after
        /// the context is rebuilt, from flipping an already flipped image.
        /// </summary>
        private bool first = true;
        //font building
        PictureBox picFont;
        /// <summary>
        /// First of 256 consecutive display lists, one per glyph cell, created by InitFont.
        /// </summary>
        int fontBase;
        /// <summary>
        /// Reference control size against which text coordinates are scaled. SetPlot fills it with
        /// a fixed size if it is still empty.
        /// </summary>
        private Size initSize;
        //
        // FOR GRID
        private float[] gridVerVertices;
        private float[] gridVerVerticesBold;

        #region init codes

        /// <summary>
        /// InitializeComponent must run before InitFont, because InitFont reads picFont.Image.
        /// </summary>
        public cMultipleGLTrace()
            : base()
        {
            InitializeComponent();
            InitFont();
        }

        //properties
        public int Fs
        {
            get { return fs; }
            // Assigns the new rate, then recomputes every trace's sampling with the current time.
            // traces must already be assigned, because the loop reads traces.Length.
            set
            {
                fs = value;
                for (x = 0; x < traces.Length; x++)
                {
                    traces[x].Data.SetTime(time, fs);
                }
            }
        }

        public float Time
        {
            get { return time; }
            set
            {
                // Every data set recomputes its sampling from the new span and the current rate
                // before the plot is set up again.
                time = value;
                for (x = 0; x < traces.Length; x++)
                {
                    traces[x].Data.SetTime(time, fs);
                }

                //Variable lines are not functioning properly, so always redraw whole trace.
                OnSizeChanged(new EventArgs());
            }
        }

        public int Traces
        {
            get { return traces.Length; }
        }

        /// <summary>
        /// The setter caches each channel divided by 255, so an R of 128 becomes about 0.502.
        /// drawV1a passes these floats to glClearColor.
        /// </summary>
        public override Color BackColor
        {
            get
            {
                return base.BackColor;
            }
            set
            {
                base.BackColor = value;
                backR = BackColor.R / 255.0f;
                backG = BackColor.G / 255.0f;
                backB = BackColor.B / 255.0f;
            }
        }

        #endregion

        public void AddTrace()
        {
        }


        /// <summary>
        /// Configures the newest trace, taken as the last element of traces, with colour, line
        /// width, gap time, fade settings and cursor dot. haltDrawing stays true for the whole
        /// body, so glDraw skips frames until every property is set.
        /// </summary>
        public void AddTrace(Color color, float width, 
                                float gapTime, int fadeFraction, bool fade, bool drawDot)
        {
            haltDrawing = true;
            AddTrace();
            //Add the colour and gap to the dataset, before the gl setup

            ii = traces.Length - 1;
            traces[ii].Data.ForeColor = color;
            traces[ii].Data.TraceWidth = width;
            traces[ii].Data.Gap = gapTime;
            traces[ii].Data.FadeFraction = fadeFraction;
            traces[ii].Data.DoFade = fade;
            traces[ii].Data.DrawDot = drawDot;

            // When an earlier trace exists, the new one copies its write position. All traces then
            // sweep in step instead of the new one starting at sample zero.
            if (ii > 0)
            {
                traces[ii].Data.NowSample = traces[ii - 1].Data.NowSample;
            }
            haltDrawing = false;
        }

        public void RemoveTrace(int index)
        {
        }

        /// <summary>
        /// Indexes outside 0..Length-1 are ignored without error.
        /// </summary>
        public void ChangeTraceColor(int index, Color newColor)
        {
            if ((index >= 0) && (index < traces.Length))
            {
                traces[index].Data.ForeColor = newColor;
            }
        }

        /// <summary>
        /// Sets up the projection for the current control size. It returns early while the control
        /// is hidden, so a later resize or CleanUp is needed to apply the size once it is shown.
        /// </summary>
        protected override void SetPlot()
        {
            if (!Visible)
            {
                return;
            }
            base.MakeCurrent();
            // With no stored reference size, text scales against a fixed 814 by 611 layout.
            if (initSize.IsEmpty)
            {
                initSize = new Size(814, 611);
            }
            // The text projection grows in proportion to the control, so glyphs keep a constant
            // pixel size. With FontScreenWidth F, a control 1628 wide gets a text projection 2F
            // wide, so each 16-unit glyph still covers the same number of pixels.
            factorFontX = base.Width * glLimit.FontScreenWidth / initSize.Width;
            factorFontY = base.Height * glLimit.FontScreenHeight / initSize.Height;
            // traces can still be null when a resize arrives before the collection is assigned.
            // Text positions are then left alone.
            if (traces != null)
            {
                foreach (cTraceSet tr in traces)
                {
                    // Each data set moves its title and note to match the new text projection
                    // size.
                    tr.Data.UpdateGLTextAreaLocations(factorFontX, factorFontY);
                }
            }
            // The viewport covers the whole client area. The projection set below maps glLimit,
            // plus the margins, onto it.
            Gl.glViewport(0, 0, base.Width, base.Height);
            Gl.glMatrixMode(Gl.GL_PROJECTION);
            Gl.glLoadIdentity();
            // The projection spans from Xmin to Xmax on the x axis; a half-unit margin is added
            // on every side.
            Glu.gluOrtho2D(glLimit.Xmin - xMargin, glLimit.Xmax + xMargin, glLimit.Ymin - yMargin, glLimit.Ymax + yMargin);
            // Leaves the modelview matrix as identity and current. The draw methods rely on this
            // when they apply their own translations.
            Gl.glMatrixMode(Gl.GL_MODELVIEW);
            Gl.glLoadIdentity();
        }

        private void drawV1()
        {
            Gl.glClear(Gl.GL_COLOR_BUFFER_BIT);

            Gl.glLoadIdentity();

            Gl.glTranslatef(glLimit.Xmin, 0.0f, glLimit.Z); 

            //y-displacement between traces
            deltaY = 0;

            Gl.glEnable(Gl.GL_BLEND);


            for (ti = 0; ti < traces.Length; ti++ )
            {

                currentData = traces[ti].Data;
                
              

                //y-displacement between traces

                deltaY = currentData.GLYLoc - deltaY;

               
                //translate to current position
                Gl.glTranslatef(0.0f, deltaY, 0.0f);
                deltaY = currentData.GLYLoc;

                if (currentData.HorizontalGrid)
                {
                    Gl.glLineWidth(currentData.GridWidth);
                    Gl.glColor4f(currentData.HorizontalGridColorRed,
                        currentData.HorizontalGridColorGreen, currentData.HorizontalGridColorBlue, 1.0f);
                    Gl.glBegin(Gl.GL_LINES); 

                        if (currentData.HorizontalGrid)
                        {
 
                            for (x = 0; x < currentData.GridHPoints.Length; x++)
                            {
              
                                Gl.glVertex2f(0.0f, currentData.GridHPoints[x]);
                                Gl.glVertex2f(glLimit.Xmax, currentData.GridHPoints[x]);
                            }
                        }
                    
                    Gl.glEnd();
                }
              
                else if (currentData.VerticalGrid)
                {

                    Gl.glLineWidth(currentData.GridWidth);
                    Gl.glColor4f(currentData.VerticalGridColorRed,
                        currentData.VerticalGridColorGreen, currentData.VerticalGridColorBlue, 1.0f);
                    Gl.glBegin(Gl.GL_LINES);
                        if (currentData.VerticalGrid)
                        {
                          
                            for (x = 0; x < currentData.GridVPoints.Length; x++)
                            {
                        
                                Gl.glVertex2f(currentData.GridVPoints[x], currentData.MaxValue);
                                Gl.glVertex2f(currentData.GridVPoints[x], currentData.MinValue);
                            }
                        }
                 
                    Gl.glEnd();
                }

                else if (currentData.ToleranceGrid)
                {
                    
        

                    Gl.glColor4f(
                        currentData.ToleranceGridColorRed,
                        currentData.ToleranceGridColorGreen, 
                        currentData.ToleranceGridColorBlue, 1.0f);
                    Gl.glBegin(Gl.GL_QUADS);
                        if (currentData.ToleranceGrid)
                        {

                            for (x = 0; x < currentData.GridTPoints.Length ; x++)
                            {

                                Gl.glVertex2f(0.0f, currentData.GridTPoints[x]);
                                Gl.glVertex2f(glLimit.Xmax, currentData.GridTPoints[x]);
                                Gl.glVertex2f(glLimit.Xmax, currentData.GridTPoints[x] + 1);
                                Gl.glVertex2f(0.0f, currentData.GridTPoints[x] + 1);
                            }
                            Gl.glEnd();
                        }
                }
                Gl.glLineWidth(currentData.TraceWidth);
                Gl.glColor4f(currentData.ForeColorRed, currentData.ForeColorGreen, currentData.ForeColorBlue, 1.0f);
                remain = currentData.NowSample + currentData.GapSamples - currentData.MaxSamples;
                if (remain <= 0)
                {
                    Gl.glBegin(Gl.GL_LINE_STRIP);
                    for (x = 0; x < currentData.NowSample; x++)
                    {
                        Gl.glVertex2f(x * currentData.SampleSize, currentData.Points[x]);
                    }
                    Gl.glEnd();

                    if (currentData.DoFade)
                    {
                        Gl.glBegin(Gl.GL_LINE_STRIP);
                        w = 0;
                        for (x = currentData.NowSample + currentData.GapSamples - currentData.FadeSamples;
                            x < currentData.NowSample + currentData.GapSamples; x++)
                        {
                            Gl.glColor4f(currentData.ForeColorRed, currentData.ForeColorGreen, currentData.ForeColorBlue,
                                (currentData.MaxFade * w) / currentData.FadeSamples);
                            Gl.glVertex2f(x * currentData.SampleSize, currentData.Points[x]);
                            w++;
                        }
                        Gl.glEnd();
                        Gl.glColor4f(currentData.ForeColorRed, currentData.ForeColorGreen, currentData.ForeColorBlue, 1.0f);
                    }

                    Gl.glBegin(Gl.GL_LINE_STRIP);
                    for (x = currentData.NowSample + currentData.GapSamples - 1; x < currentData.MaxSamples; x++)
                    {
                        Gl.glVertex2f(x * currentData.SampleSize, currentData.Points[x]);
                    }
                    Gl.glEnd();
                }
                else
                {
                    //do the fade before new start
                    if (currentData.DoFade)
                    {
                        y = remain - currentData.FadeSamples;
                        if (y < 0)
                        {
                            y = 0;
                        }
                        w = 0;
                        z = remain - y;
                        Gl.glBegin(Gl.GL_LINE_STRIP);
                        for (x = y; x < remain; x++)
                        {
                            Gl.glColor4f(currentData.ForeColorRed, currentData.ForeColorGreen, currentData.ForeColorBlue,
                                (currentData.MaxFade * w) / z);
                            Gl.glVertex2f(x * currentData.SampleSize, currentData.Points[x]);
                            w++;
                        }
                        Gl.glEnd();
                        Gl.glColor4f(currentData.ForeColorRed, currentData.ForeColorGreen, currentData.ForeColorBlue, 1.0f);
                    }

                    Gl.glBegin(Gl.GL_LINE_STRIP);
                    for (x = remain - 1; x < currentData.NowSample; x++)
                    {
                        Gl.glVertex2f(x * currentData.SampleSize, currentData.Points[x]);
                    }
                    Gl.glEnd();

                    if ((y == 0) && (currentData.DoFade))
                    {
                        w = 0;
                        z = currentData.FadeSamples - remain;
                        Gl.glBegin(Gl.GL_LINE_STRIP);
                        for (x = currentData.MaxSamples - z; x < currentData.MaxSamples; x++)
                        {
                            Gl.glColor4f(currentData.ForeColorRed, currentData.ForeColorGreen, currentData.ForeColorBlue,
                                (currentData.MaxFade * w) / z);
                            Gl.glVertex2f(x * currentData.SampleSize, currentData.Points[x]);
                            w++;
                        }
                        Gl.glEnd();
                    }
                }
                if (currentData.NowSample > 0)
                {
                    if (currentData.DrawLine)
                    {
                        //draw a separating line for the trace, to create better screen scan effect
                        //wider than grid  for GRID only works for regular update speed.
                        Gl.glBegin(Gl.GL_LINES);
                        Gl.glVertex2f((currentData.NowSample - 1) * currentData.SampleSize, currentData.MaxValue);
                        Gl.glVertex2f((currentData.NowSample - 1) * currentData.SampleSize, currentData.MinValue);
                        Gl.glEnd();
                    }
                    else if (currentData.DrawDot)
                    {
                        Gl.glPointSize(currentData.TraceWidth * 5);
                        Gl.glBegin(Gl.GL_POINTS);
                        Gl.glVertex2f((currentData.NowSample - 1) * currentData.SampleSize,
                            currentData.Points[currentData.NowSample-1]);
                        Gl.glEnd();
                    }
                }
            }
        }

        private void drawV1a()
        {
            // GL_BLEND reads as zero only while blending is off. drawV1a turns blending on in
            // every frame, so zero here means a fresh context, as on the first frame or after the
            // context was replaced. The font lists and GL setup are then rebuilt.
            int[] criterion = new int[1];
            Gl.glGetIntegerv(Gl.GL_BLEND, criterion);
            if (criterion[0] == 0)
            {
                Gl.glDeleteLists(fontBase, 256);
                base.InitializeContexts();
                InitGLContext();
                // Growing and shrinking Width by one pixel raises a size change, so OnSizeChanged
                // runs SetPlot and restores viewport and projection in the rebuilt context.
                base.Width += 1;
                base.Width -= 1;
                // The texture and display lists belonged to the old context, so they are created
                // again in the current one.
                InitFont();

            }
           
            // Clears with the colour set by glClearColor in the previous frame. The call further
            // down takes effect on the next clear.
            Gl.glClear(Gl.GL_COLOR_BUFFER_BIT);

            Gl.glLoadIdentity();

           
            // Moves the origin to the left plot limit and the glLimit depth, so each trace's
            // sample x coordinates start at zero on the left edge.
            Gl.glTranslatef(glLimit.Xmin, 0.0f, glLimit.Z);

            //y-displacement between traces
            deltaY = 0;

            Gl.glClearColor(backR, backG,
                backB, 0.0f);

            // Blending must be on for the fade alpha values to have any effect. It is also what
            // the context check at the top of this method reads.
            Gl.glEnable(Gl.GL_BLEND);

            // Translations accumulate across the loop, so each step translates only by the change
            // from the previous trace's GLYLoc.
            for (ti = 0; ti < traces.Length; ti++)
            {

                //y-displacement between traces

                deltaY = traces[ti].Data.GLYLoc - deltaY;


                //translate to current position
                Gl.glTranslatef(0.0f, deltaY, 0.0f);
                // Stores the absolute offset for the next step. With GLYLoc values 3 then -1, the
                // first trace translates by 3 and the second by -1 - 3 = -4, ending at -1.
                deltaY = traces[ti].Data.GLYLoc;



                // Inactive traces are skipped for drawing but still moved the translation above,
                // so the traces after them keep their own positions.
                if (traces[ti].Active)
                {
                    if (!traces[ti].Data.MovingBackground)
                    {
                        drawSingleTrace(traces[ti].Data);
                    }
                    else
                    {
                        drawSingleTraceMovingBackground(traces[ti].Data);
                    }
                }



            }
            // Text is drawn after all traces, so it overlays them.
            PrintAllText();
        }

        /// <summary>
        /// Draws one trace as a fixed sweep. Points and Vertices hold MaxSamples samples, new data
        /// is written at NowSample, and a blank gap of GapSamples follows it before older data
        /// resumes. remain is how far that gap runs past the buffer end. With 1000 samples,
        /// NowSample 400 and a gap of 50, remain is -550 and nothing wraps. With NowSample 980,
        /// remain is 30 and the gap wraps to the buffer start.
        /// </summary>
        private void drawSingleTrace(cDataSet currentData)
        {
            
                // Grids are drawn in the order horizontal, vertical, tolerance, so here the filled
                // tolerance band covers any grid lines under it.
                if ((currentData.HorizontalGrid && currentData.HorizontalGrid))
                {
                    drawHGrid(currentData);
                }
                if ((currentData.VerticalGrid && currentData.VerticalGrid))
                {
                    drawVGrid(currentData);
                }
                if (currentData.ToleranceGrid)
                {
                    drawTGrid(currentData);
                }
         
                Gl.glLineWidth(currentData.TraceWidth);
                // Requests the nicest line and point smoothing the driver offers. This only has an
                // effect where smoothing is enabled.
                Gl.glHint(Gl.GL_LINE_SMOOTH_HINT, Gl.GL_NICEST );
                Gl.glHint(Gl.GL_POINT_SMOOTH_HINT, Gl.GL_NICEST);  
                Gl.glColor4f(currentData.ForeColorRed, 
                    currentData.ForeColorGreen, currentData.ForeColorBlue, 1.0f);
                remain = currentData.NowSample + currentData.GapSamples - 
                    currentData.MaxSamples;
                // No wrap. The newest run from index 0 to NowSample-1 is drawn first, then the
                // fade, then the older data after the gap.
                if (remain <= 0)
                {
                    if (doDrawArray)
                    {
                        Gl.glEnableClientState(Gl.GL_VERTEX_ARRAY);
                        Gl.glVertexPointer(2, Gl.GL_FLOAT, 
                            0, currentData.Vertices);
                        Gl.glDrawArrays(Gl.GL_LINE_STRIP, 
                            0, currentData.NowSample);
                        Gl.glDisableClientState(Gl.GL_VERTEX_ARRAY);
                    }
                    else
                    {
                    Gl.glBegin(Gl.GL_LINE_STRIP);
                    for (x = 0; x < currentData.NowSample; x++)
                    {
                        Gl.glVertex2f(x * currentData.SampleSize, 
                            currentData.Points[x]);
                    }
                    Gl.glEnd();
                    }

                    // The fade covers the FadeSamples indexes just before the end of the gap, with
                    // alpha rising from 0 toward MaxFade. With NowSample 400, a gap of 50 and 20
                    // fade samples, indexes 430 to 449 get alphas 0, MaxFade/20, and so on up to
                    // 19/20 of MaxFade.
                    if (currentData.DoFade)
                    {
                        w = 0;

                        if (doDrawArray)
                        {
                            int startFade = currentData.NowSample + currentData.GapSamples - currentData.FadeSamples;
                            int endFade = currentData.NowSample + currentData.GapSamples;
                            int fadeLength = endFade - startFade;
                            for (x = startFade; x < endFade; x++)
                            {
                                // Only the alpha slot of each four-float colour entry is written.
                                // Values written here stay in ColorBuffer until a later frame
                                // writes that index again.
                                currentData.ColorBuffer[x * 4 + 3] = (currentData.MaxFade * w) / currentData.FadeSamples;
                                w ++;
                            }

                            Gl.glEnableClientState(Gl.GL_VERTEX_ARRAY);
                            Gl.glEnableClientState(Gl.GL_COLOR_ARRAY);
                            Gl.glColorPointer(4, Gl.GL_FLOAT, 
                                0, currentData.ColorBuffer);
                            Gl.glVertexPointer(2, Gl.GL_FLOAT, 
                                0, currentData.Vertices);
                            Gl.glDrawArrays(Gl.GL_LINE_STRIP, 
                                startFade, fadeLength);
                            Gl.glDisableClientState(Gl.GL_VERTEX_ARRAY);
                            Gl.glDisableClientState(Gl.GL_COLOR_ARRAY);
                        }
                        else
                        {
                            Gl.glBegin(Gl.GL_LINE_STRIP);
                            for (x = currentData.NowSample + currentData.GapSamples - currentData.FadeSamples;
                                x < currentData.NowSample + currentData.GapSamples; x++)
                            {
                                Gl.glColor4f(currentData.ForeColorRed, currentData.ForeColorGreen, currentData.ForeColorBlue,
                                    (currentData.MaxFade * w) / currentData.FadeSamples);
                                Gl.glVertex2f(x * currentData.SampleSize, currentData.Points[x]);
                                w++;
                            }
                            Gl.glEnd();
                        }
                        // After the fade, the current colour is set back to the opaque trace
                        // colour. The immediate path leaves the last faded alpha current, and
                        // after glDrawArrays with a colour array enabled the current colour is
                        // undefined.
                        Gl.glColor4f(currentData.ForeColorRed, currentData.ForeColorGreen, currentData.ForeColorBlue, 1.0f);
                    }
                    // The older data starts one vertex before the gap end, at
                    // NowSample+GapSamples-1. It therefore shares the fade strip's last vertex and
                    // the line has no break. In the 400/50 example it draws indexes 449 to 999,
                    // which is 551 vertices.
                    if (doDrawArray)
                    {
                        Gl.glEnableClientState(Gl.GL_VERTEX_ARRAY);
                        Gl.glVertexPointer(2, Gl.GL_FLOAT, 0, currentData.Vertices);
                        Gl.glDrawArrays(Gl.GL_LINE_STRIP, 
                            currentData.NowSample + 
                            currentData.GapSamples - 1, currentData.MaxSamples - 
                            (currentData.NowSample + currentData.GapSamples - 1));
                        Gl.glDisableClientState(Gl.GL_VERTEX_ARRAY);
                    }
                    else
                    {
                    Gl.glBegin(Gl.GL_LINE_STRIP);
                    for (x = currentData.NowSample + currentData.GapSamples - 1;
                            x < currentData.MaxSamples; x++)
                    {
                        Gl.glVertex2f(x * currentData.SampleSize, currentData.Points[x]);
                    }
                    Gl.glEnd();
                    }
                }
                else
                {
                    //do the fade before new start
                    if (currentData.DoFade)
                    {
                        // The gap has wrapped. The fade should end at index remain, and its start
                        // is clamped to 0 if FadeSamples is larger than remain. With remain 30 and
                        // 20 fade samples, indexes 10 to 29 are faded and z is 20.
                        y = remain - currentData.FadeSamples;
                        if (y < 0)
                        {
                            y = 0;
                        }
                        w = 0;
                        // z is the number of faded vertices before index remain, and it divides
                        // the alpha ramp, so the ramp finishes within this part.
                        z = remain - y;
                        if (doDrawArray)
                        {
                            int startFade = y;
                            int endFade = remain;
                            int fadeLength = endFade - startFade;
                            for (x = startFade; x < endFade; x++)
                            {
                                currentData.ColorBuffer[x * 4 + 3] = (currentData.MaxFade * w) / z;
                                w++;
                            }
                            Gl.glEnableClientState(Gl.GL_VERTEX_ARRAY);
                            Gl.glEnableClientState(Gl.GL_COLOR_ARRAY);
                            Gl.glColorPointer(4, Gl.GL_FLOAT, 
                                0, currentData.ColorBuffer);
                            Gl.glVertexPointer(2, Gl.GL_FLOAT, 0, currentData.Vertices);
                            Gl.glDrawArrays(Gl.GL_LINE_STRIP, startFade, fadeLength);
                            Gl.glDisableClientState(Gl.GL_VERTEX_ARRAY);
                            Gl.glDisableClientState(Gl.GL_COLOR_ARRAY);

                        }
                        else
                        {


                            Gl.glBegin(Gl.GL_LINE_STRIP);
                            for (x = y; x < remain; x++)
                            {
                                Gl.glColor4f(currentData.ForeColorRed, currentData.ForeColorGreen, currentData.ForeColorBlue,
                                    (currentData.MaxFade * w) / z);
                                Gl.glVertex2f(x * currentData.SampleSize, currentData.Points[x]);
                                w++;
                            }
                            Gl.glEnd();
                        }
                        Gl.glColor4f(currentData.ForeColorRed, currentData.ForeColorGreen, currentData.ForeColorBlue, 1.0f);
                    }

                    // The newest run starts at remain-1 so it joins the fade strip's last vertex,
                    // and it ends at NowSample-1. With remain 30 and NowSample 980, it draws 951
                    // vertices from index 29.
                    if (doDrawArray)
                    {
                        Gl.glEnableClientState(Gl.GL_VERTEX_ARRAY);
                        Gl.glVertexPointer(2, Gl.GL_FLOAT, 0, currentData.Vertices);
                        Gl.glDrawArrays(Gl.GL_LINE_STRIP, 
                            remain - 1, currentData.NowSample - 
                            (remain - 1));
                        Gl.glDisableClientState(Gl.GL_VERTEX_ARRAY);
                    }
                    else
                    {
                    Gl.glBegin(Gl.GL_LINE_STRIP);
                    for (x = remain - 1; x < currentData.NowSample; x++)
                    {
                        Gl.glVertex2f(x * currentData.SampleSize, currentData.Points[x]);
                    }
                    Gl.glEnd();
                    }

                    // y is 0 when the fade is longer than remain. The rest of the fade then wraps
                    // to the end of the buffer. With 50 fade samples and remain 30, z becomes 20
                    // and indexes 980 to 999 get their own ramp starting again at alpha 0.
                    if ((y == 0) && (currentData.DoFade))
                    {
                        w = 0;
                        z = currentData.FadeSamples - remain;
                        if (doDrawArray)
                        {
                            int startFade = currentData.MaxSamples - z;
                            int endFade = currentData.MaxSamples;
                            int fadeLength = endFade - startFade;
                            
                        for (x = startFade; x < endFade; x++)
                        {
                            currentData.ColorBuffer[x * 4 + 3] = (currentData.MaxFade * w) / z;
                            w++;
                        }

                        Gl.glEnableClientState(Gl.GL_VERTEX_ARRAY);
                        Gl.glEnableClientState(Gl.GL_COLOR_ARRAY);
                        Gl.glColorPointer(4, Gl.GL_FLOAT, 
                                0, currentData.ColorBuffer);
                        Gl.glVertexPointer(2, Gl.GL_FLOAT, 0, currentData.Vertices);
                        Gl.glDrawArrays(Gl.GL_LINE_STRIP, startFade, fadeLength );
                        Gl.glDisableClientState(Gl.GL_VERTEX_ARRAY);
                        Gl.glDisableClientState(Gl.GL_COLOR_ARRAY);

                        }
                        else
                        {

                        Gl.glBegin(Gl.GL_LINE_STRIP);
                        for (x = currentData.MaxSamples - z; x < currentData.MaxSamples; x++)
                        {
                            Gl.glColor4f(currentData.ForeColorRed, currentData.ForeColorGreen, currentData.ForeColorBlue,
                                (currentData.MaxFade * w) / z);
                            Gl.glVertex2f(x * currentData.SampleSize, currentData.Points[x]);
                            w++;
                        }
                        Gl.glEnd();
                        }
                        Gl.glColor4f(currentData.ForeColorRed, currentData.ForeColorGreen, currentData.ForeColorBlue, 1.0f);							
                    }
                }
                // Cursor at the last written sample. DrawLine wins over DrawDot. The line spans
                // MinValue to MaxValue, and the dot is 3.3 times the trace width.
                if (currentData.NowSample > 0)
                {
                    if (currentData.DrawLine)
                    {
                        //draw a separating line for the trace, to create better screen scan effect
                        //wider than grid  for GRID only works for regular update speed.
                        Gl.glBegin(Gl.GL_LINES);
                        Gl.glVertex2f((currentData.NowSample - 1) * 
                            currentData.SampleSize, currentData.MaxValue);
                        Gl.glVertex2f((currentData.NowSample - 1) * 
                            currentData.SampleSize, currentData.MinValue);
                        Gl.glEnd();
                    }
                    else if (currentData.DrawDot)
                    {
                        if (doDrawArray)
                        {
                            Gl.glPointSize(currentData.TraceWidth * 3.3f);
                            Gl.glEnableClientState(Gl.GL_VERTEX_ARRAY);
                            Gl.glVertexPointer(2, Gl.GL_FLOAT, 0, currentData.Vertices);
                            Gl.glDrawArrays(Gl.GL_POINTS, 
                                currentData.NowSample - 1,
                                1);
                            Gl.glDisableClientState(Gl.GL_VERTEX_ARRAY);
                        }
                        else
                        {
                            Gl.glPointSize(currentData.TraceWidth * 3.3f);
                            Gl.glBegin(Gl.GL_POINTS);
                            Gl.glVertex2f((currentData.NowSample - 1) * currentData.SampleSize,
                                currentData.Points[currentData.NowSample - 1]);
                            Gl.glEnd();
                        }
                    }
                }
            

        }

        /// <summary>
        /// Draws a trace whose data scrolls left while the newest sample stays at the right end. It
        /// rewrites the x values of Vertices in place on every frame, so the oldest kept sample
        /// sits at x 0. The tolerance band is drawn first here, so grid lines show on top of it.
        /// </summary>
        private void drawSingleTraceMovingBackground(cDataSet currentData)
        {

            if (currentData.HorizontalGrid || currentData.VerticalGrid || currentData.ToleranceGrid)
            {
                if (currentData.ToleranceGrid)
                {
                    drawTGrid(currentData);
                }
                if (currentData.HorizontalGrid)
                {
                    drawHGrid(currentData);
                }
                if (currentData.VerticalGrid)
                {
                    drawVGrid(currentData);
                }

            }
            Gl.glColor4f(currentData.ForeColorRed,
            currentData.ForeColorGreen, currentData.ForeColorBlue, 1.0f);
            Gl.glLineWidth(currentData.TraceWidth);

            // remain is how many older samples are kept after the gap. When it is positive, the
            // data is split between the buffer end and the buffer start.
            remain = currentData.maxMinusGapSamples - currentData.NowSample;
            if (remain > 0)
            {
                // The oldest sample shown is the first one after the gap that follows the write
                // position.
                startPlotPointer = currentData.NowSample + currentData.GapSamples;

                if (doDrawArray)
                {
                    // Oldest run first: indexes from startPlotPointer get x 0 to remain-1 sample
                    // widths. Then indexes 0 to NowSample-1 get x from remain onward. With 1000
                    // samples, maxMinusGapSamples 950, NowSample 400 and a gap of 50, indexes 450
                    // to 999 land at x 0 to 549 and indexes 0 to 399 at x 550 to 949.
                    for (x = 0; x < remain; x++)
                    {
                        currentData.Vertices[(x + startPlotPointer) * 2] =
                               (x) * currentData.SampleSize;
                    }

                    for (x = remain; x < currentData.maxMinusGapSamples; x++)
                    {
                        currentData.Vertices[(x - remain) * 2] =
                               (x) * currentData.SampleSize;
                    }

                    Gl.glEnableClientState(Gl.GL_VERTEX_ARRAY);
                    Gl.glVertexPointer(2,
                            Gl.GL_FLOAT, 0, currentData.Vertices);

                    // Two separate strips are drawn because the runs are not next to each other in
                    // the array.
                    Gl.glDrawArrays(Gl.GL_LINE_STRIP,
                            startPlotPointer, remain);

                    Gl.glDrawArrays(Gl.GL_LINE_STRIP,
                            0, currentData.maxMinusGapSamples - remain);

                    // Joins the array's last vertex to its first. In the example above these sit
                    // at x 549 and x 550, so this segment closes the break between the two strips.
                    gapVertice[0] = currentData.Vertices[currentData.Vertices.Length - 2];
                    gapVertice[1] = currentData.Vertices[currentData.Vertices.Length - 1];
                    gapVertice[2] = currentData.Vertices[0];
                    gapVertice[3] = currentData.Vertices[1];
                    Gl.glVertexPointer(2, Gl.GL_FLOAT,
                            0, gapVertice);
                    Gl.glDrawArrays(Gl.GL_LINE_STRIP,
                            0, 2);
                    Gl.glDisableClientState(Gl.GL_VERTEX_ARRAY);
                }
                else
                {
                    // The immediate path emits both runs in one strip, so it needs no joining
                    // segment.
                    Gl.glBegin(Gl.GL_LINE_STRIP);
                    for (x = 0; x < remain; x++)
                    {
                        Gl.glVertex2f(x * currentData.SampleSize,
                            currentData.Points[x + startPlotPointer]);
                    }
                    for (x = remain; x < currentData.maxMinusGapSamples; x++)
                    {
                        Gl.glVertex2f(x * currentData.SampleSize, currentData.Points[x - remain]);
                    }
                    Gl.glEnd();
                }
            }

            else
            {
                // No split is needed. The kept window starts GapSamples minus the samples left
                // before the buffer end. With 1000 samples, a gap of 50 and NowSample 980, it
                // starts at index 30 and draws indexes 30 to 979 at x 0 onward.
                startPlotPointer = currentData.GapSamples - (currentData.MaxSamples - currentData.NowSample);

                if (doDrawArray)
                {
                    for (x = 0; x < currentData.maxMinusGapSamples; x++)
                    {
                        currentData.Vertices[(x + startPlotPointer) * 2] =
                                   (x) * currentData.SampleSize;
                    }
                    Gl.glEnableClientState(Gl.GL_VERTEX_ARRAY);
                    Gl.glVertexPointer(2, Gl.GL_FLOAT, 
                        0, currentData.Vertices);
                    Gl.glDrawArrays(Gl.GL_LINE_STRIP,
                        startPlotPointer, currentData.maxMinusGapSamples);
                    Gl.glDisableClientState(Gl.GL_VERTEX_ARRAY);
                }
                else
                {

                Gl.glBegin(Gl.GL_LINE_STRIP);
                for (x = 0; x < currentData.maxMinusGapSamples; x++)
                {
                    Gl.glVertex2f(x * currentData.SampleSize, 
                        currentData.Points[x + startPlotPointer]);
                }
                Gl.glEnd();
                }
            }

            // The cursor sits at the right end of the scrolled view, not at NowSample. The dot
            // path first sets the x of vertex NowSample-1 to maxMinusGapSamples sample widths and
            // then draws that single vertex.
            if (currentData.NowSample > 0)
            {
                if (currentData.DrawLine)
                {
                    //draw a separating line for the trace, to create better screen scan effect
                    //wider than grid  for GRID only works for regular update speed.
                    Gl.glBegin(Gl.GL_LINES);
                    Gl.glVertex2f((currentData.maxMinusGapSamples - 1) * 
                        currentData.SampleSize, currentData.MaxValue);
                    Gl.glVertex2f((currentData.maxMinusGapSamples - 1) * 
                        currentData.SampleSize, currentData.MinValue);
                    Gl.glEnd();
                }
                else if (currentData.DrawDot)
                {
                    if (doDrawArray)
                    {
                        currentData.Vertices[(currentData.NowSample - 1) * 2] = currentData.maxMinusGapSamples * currentData.SampleSize;
                        Gl.glPointSize(currentData.TraceWidth * 3.3f);
                        Gl.glEnableClientState(Gl.GL_VERTEX_ARRAY);
                        Gl.glVertexPointer(2, Gl.GL_FLOAT, 
                            0, currentData.Vertices);
                    
                        Gl.glDrawArrays(Gl.GL_POINTS, 
                            currentData.NowSample - 1,
                            1);
                        Gl.glDisableClientState(Gl.GL_VERTEX_ARRAY);
                    }
                    else
                    {
                        Gl.glPointSize(currentData.TraceWidth * 3.3f);
                        Gl.glBegin(Gl.GL_POINTS);
                        Gl.glVertex2f(currentData.maxMinusGapSamples * currentData.SampleSize, 
                            currentData.Points[currentData.NowSample - 1]);
                        Gl.glEnd();
                    }

                }
            }

        }

        /// <summary>
        /// Fills one band across the full width between the first and last tolerance values. Values
        /// between them are not used, and fewer than two values draws nothing.
        /// </summary>
        private void drawTGrid(cDataSet currentData)
        {
            if ((currentData != null)
                && (currentData.GridTPoints.Length > 1))
                
            {
                if (doDrawArray)
                {

                    Gl.glColor4f(
                        currentData.ToleranceGridColorRed,
                        currentData.ToleranceGridColorGreen,
                        currentData.ToleranceGridColorBlue, 1.0f);
                    // Four corners in drawing order, allocated for each call.
                    float[] GridTVertices = new float[]
                    {
                        0, currentData.GridTPoints[0],
                        glLimit.Xmax, currentData.GridTPoints[0],
                        glLimit.Xmax, currentData.GridTPoints[currentData.GridTPoints.Length - 1],
                        0, currentData.GridTPoints[currentData.GridTPoints.Length - 1] 
                    };
                    Gl.glEnableClientState(Gl.GL_VERTEX_ARRAY);
                    Gl.glVertexPointer(2, Gl.GL_FLOAT, 0, GridTVertices);
                    Gl.glDrawArrays(Gl.GL_QUADS, 
                        0,
                        GridTVertices.Length / 2);
                    Gl.glDisableClientState(Gl.GL_VERTEX_ARRAY);

                }
                else
                {


                    Gl.glColor4f(
                        currentData.ToleranceGridColorRed,
                        currentData.ToleranceGridColorGreen,
                        currentData.ToleranceGridColorBlue, 1.0f);
                    Gl.glBegin(Gl.GL_QUADS);

                    Gl.glVertex2f(0.0f, currentData.GridTPoints[0]);
                    Gl.glVertex2f(glLimit.Xmax, currentData.GridTPoints[0]);
                    Gl.glVertex2f(glLimit.Xmax, currentData.GridTPoints[currentData.GridTPoints.Length - 1]);
                    Gl.glVertex2f(0.0f, currentData.GridTPoints[currentData.GridTPoints.Length - 1]);


                    Gl.glEnd();
                }
            }
        }

        private void drawHGrid(cDataSet currentData)
        {
            Gl.glColor4f(currentData.HorizontalGridColorRed, currentData.HorizontalGridColorGreen,
                currentData.HorizontalGridColorBlue, 1);
            if (currentData.GridHBoldInterval != 0)
            {
                currentData.boldIntervalHCounter = currentData.GridHBoldInterval;
                // Bold mode always uses immediate mode, one glBegin per line, because glLineWidth
                // cannot be changed between glBegin and glEnd.
                for (x = 0; x < currentData.GridHPoints.Length; x++)
                {
                    if (currentData.boldIntervalHCounter == currentData.GridHBoldInterval)
                    {
                        Gl.glLineWidth(currentData.GridWidthBold);
                        currentData.boldIntervalHCounter = 1;
                    }
                    else
                    {
                        Gl.glLineWidth(currentData.GridWidth);
                        currentData.boldIntervalHCounter++;
                    }
                    Gl.glBegin(Gl.GL_LINES);
                    Gl.glVertex2f(0.0f, currentData.GridHPoints[x]);
                    Gl.glVertex2f(glLimit.Xmax, currentData.GridHPoints[x]);
                    Gl.glEnd();
                }
                return;
            }
            Gl.glLineWidth(currentData.GridWidth);
            // GridHorVertices is built by the data set, not here, and holds two vertices per line.
            if (doDrawArray)
            {
                Gl.glEnableClientState(Gl.GL_VERTEX_ARRAY);
                Gl.glVertexPointer(2, Gl.GL_FLOAT, 
                    0, currentData.GridHorVertices);
                Gl.glDrawArrays(Gl.GL_LINES, 0, 
                    currentData.GridHorVertices.Length / 2);
                Gl.glDisableClientState(Gl.GL_VERTEX_ARRAY);
            }
            else
            {
            Gl.glBegin(Gl.GL_LINES);
            for (x = 0; x < currentData.GridHPoints.Length; x++)
            {
                Gl.glVertex2f(0.0f, currentData.GridHPoints[x]);
                Gl.glVertex2f(glLimit.Xmax, currentData.GridHPoints[x]);
            }
            Gl.glEnd();
            }

        }
        //oved background grid
        //work for slow and fast for free running updating.
        //work OK for grid gap < grid values
        private void drawVGrid(cDataSet currentData)
        {

            Gl.glColor4f(currentData.VerticalGridColorRed, currentData.VerticalGridColorGreen,
                currentData.VerticalGridColorBlue, 1.0f);



            // A global grid spans the whole plot. The screen limits are moved into this trace's
            // translated coordinates by subtracting deltaY, which holds this trace's GLYLoc. With
            // Ymax 10 and GLYLoc 4, the local top is 6, which lands at 10 on screen.
            if (currentData.IsGlobalVGrid)
            {
                topGridLim = glLimit.Ymax - deltaY;
                bottomGridLim = glLimit.Ymin - deltaY;
            }
            else
            {
                topGridLim = currentData.MaxValue;
                bottomGridLim = currentData.MinValue;
            }

			

            if (doDrawArray)
            {
                int vb = 0, gvbInd = 0;
                if (currentData.GridVBoldInterval != 0)
                {

                    currentData.boldIntervalVCounter = currentData.GridVBoldInterval;
                    // Room for one bold line per interval plus one. With 23 lines and interval 5,
                    // bold lines fall at 0, 5, 10, 15 and 20, which is 5 lines and 20 floats.
                    // Unused trailing entries stay zero.
                    gridVerVerticesBold = new float[(currentData.GridVPoints.Length /
                        currentData.GridVBoldInterval + 1) * 4];
                }

                // Consumes the samples added since the last frame: SampleSize times
                // currentlyAddedPoints is how far the data scrolled, and the counter is reset so
                // the same samples are not counted again.
                if ((currentData.GridVGap != 0) && (currentData.MovingVGrid))
                {
                    holder = currentData.SampleSize * currentData.currentlyAddedPoints;
                    currentData.currentlyAddedPoints = 0;

                    currentData.movingVGridAcc += holder;

                    // Once the offset reaches one grid spacing, it wraps with the modulus and the
                    // bold pattern steps one line, so the lines and their weights appear to scroll
                    // together.
                    if (currentData.movingVGridAcc >= currentData.GridVGapNormalized)
                    {
                        x = (int)(currentData.movingVGridAcc / currentData.GridVGapNormalized);
                        currentData.movingVGridAcc = currentData.movingVGridAcc % currentData.GridVGapNormalized;

                        currentData.boldIntervalVShiftCounter++;
                    }

                    if (currentData.boldIntervalVShiftCounter >= currentData.GridVBoldInterval)
                    {
                        currentData.boldIntervalVShiftCounter = 0;
                    }
                    // The bold counter starts from the shift count instead of the interval. With
                    // interval 5 and shift 2, the first bold line is at index 3.
                    currentData.boldIntervalVCounter = currentData.boldIntervalVShiftCounter;

                }
                else
                {
                    // A fixed grid keeps no offset, so its lines stay at their GridVPoints
                    // positions.
                    currentData.movingVGridAcc = 0.0f;
                }

                // Four floats per line: x and top, then x and bottom, with x moved left by the
                // scroll offset. Points 1, 2 and 3 with an offset of 0.3 draw at 0.7, 1.7 and 2.7.
                gridVerVertices = new float[currentData.GridVPoints.Length * 4];

                for (int i = 0; i < currentData.GridVPoints.Length; i++)
                {
                    vb = i * 4;
                    gridVerVertices[vb] = currentData.GridVPoints[i] - currentData.movingVGridAcc;
                    gridVerVertices[vb + 1] = topGridLim;
                    gridVerVertices[vb + 2] = currentData.GridVPoints[i] - currentData.movingVGridAcc;
                    gridVerVertices[vb + 3] = bottomGridLim;
                    ////bold grid lines

                    if (currentData.GridVBoldInterval != 0)
                    {
                        if (currentData.boldIntervalVCounter == currentData.GridVBoldInterval)
                        {

                            gridVerVerticesBold[gvbInd] = currentData.GridVPoints[i] - currentData.movingVGridAcc;
                            gridVerVerticesBold[gvbInd + 1] = topGridLim;
                            gridVerVerticesBold[gvbInd + 2] = currentData.GridVPoints[i] - currentData.movingVGridAcc;
                            gridVerVerticesBold[gvbInd + 3] = bottomGridLim;

                            currentData.boldIntervalVCounter = 1;
                            gvbInd += 4;
                        }
                        else
                        {
                            currentData.boldIntervalVCounter++;
                        }

                    }
                } //end for

                // Every line is drawn at normal width first, then the bold subset is drawn again
                // over it at GridWidthBold.
                Gl.glEnableClientState(Gl.GL_VERTEX_ARRAY);
                Gl.glLineWidth(currentData.GridWidth);
                Gl.glVertexPointer(2, Gl.GL_FLOAT, 0, gridVerVertices);

                Gl.glDrawArrays(Gl.GL_LINES, 0, gridVerVertices.Length / 2);
                if (currentData.GridVBoldInterval != 0)
                {
                    Gl.glLineWidth(currentData.GridWidthBold);
                    Gl.glVertexPointer(2, Gl.GL_FLOAT, 0, gridVerVerticesBold);
                    Gl.glDrawArrays(Gl.GL_LINES, 0, gridVerVerticesBold.Length / 2);
                }
                Gl.glDisableClientState(Gl.GL_VERTEX_ARRAY);
            }

            else
            {
                // The immediate path applies no scroll offset, and its bold pattern always starts
                // with the first line.
                if (currentData.GridVBoldInterval != 0)
                {

                    currentData.boldIntervalVCounter = currentData.GridVBoldInterval;

                    for (x = 0; x < currentData.GridVPoints.Length; x++)
                    {
                        ////bold grid lines
                        if (currentData.boldIntervalVCounter == currentData.GridVBoldInterval)
                        {
                            Gl.glLineWidth(currentData.GridWidthBold);

                            currentData.boldIntervalVCounter = 1;
                        }
                        else
                        {
                            Gl.glLineWidth(currentData.GridWidth);

                            currentData.boldIntervalVCounter++;
                        }
                        Gl.glBegin(Gl.GL_LINES);
                        Gl.glVertex2f(currentData.GridVPoints[x], topGridLim);
                        Gl.glVertex2f(currentData.GridVPoints[x], bottomGridLim);
                        Gl.glEnd();
                    }
                }
                else
                {
                    Gl.glLineWidth(currentData.GridWidth);
                    Gl.glBegin(Gl.GL_LINES);
                    for (x = 0; x < currentData.GridVPoints.Length; x++)
                    {
                        Gl.glVertex2f(currentData.GridVPoints[x], topGridLim);
                        Gl.glVertex2f(currentData.GridVPoints[x], bottomGridLim);
                    }
                    Gl.glEnd();
                }
            }
            

        }

        /// <summary>
        /// Renders one frame, and only while not halted, loaded and visible. MakeCurrent has to
        /// come before any GL call so the commands go to this control's context, and SwapBuffers
        /// then shows the finished back buffer.
        /// </summary>
        internal void glDraw()
        {
            if ((!haltDrawing) && (Loaded) && (Visible))
            {
                base.MakeCurrent();
                drawV1a();
                base.SwapBuffers();
            }
        }

        /// <summary>
        /// The base handler runs first. SetPlot is then applied only after loading, because it
        /// makes the GL context current.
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
        /// Each paint draws a full frame, so Invalidate or Refresh on the control triggers a
        /// redraw.
        /// </summary>
        protected override void OnPaint(System.Windows.Forms.PaintEventArgs e)
        {           
                base.OnPaint(e);
                glDraw();
        
        }

        /// <summary>
        /// Reruns the resize path, which applies SetPlot again for the current size.
        /// </summary>
        public void CleanUp()
        {
            OnSizeChanged(new EventArgs());
            
        }

        #region font printing code

        /// <summary>
        /// Builds the hidden PictureBox that carries the font image from the resources, then sets
        /// the control's scaling and font.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(cMultipleGLTrace));
            this.picFont = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.picFont)).BeginInit();
            this.SuspendLayout();
            // 
            // picFont
            // 
            this.picFont.Image = ((System.Drawing.Image)(resources.GetObject("picFont.Image")));
            this.picFont.Location = new System.Drawing.Point(1, 1);
            this.picFont.Name = "picFont";
            this.picFont.Size = new System.Drawing.Size(28, 25);
            this.picFont.TabIndex = 1;
            this.picFont.TabStop = false;
            this.picFont.Visible = false;
            // 
            // cMultipleGLTrace
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.picFont);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "cMultipleGLTrace";
            ((System.ComponentModel.ISupportInitialize)(this.picFont)).EndInit();
            this.ResumeLayout(false);

        }
        /// <summary>
        /// Uploads the font bitmap as a texture and compiles 256 display lists, one per cell of a
        /// 16 by 16 glyph grid. It needs a current GL context and picFont.Image, and it runs again
        /// when drawV1a rebuilds the context.
        /// </summary>
        protected void InitFont()
        {
            Gl.glEnable(Gl.GL_TEXTURE_2D);

            Bitmap bitmap = (Bitmap)picFont.Image;

            // A new texture name is generated on every call, and textures[0] is replaced by it.
            Gl.glGenTextures(1, textures);


            if (first)
            {
                // Flipped once so the bitmap rows match the bottom-up texture coordinates used
                // below.
                bitmap.RotateFlip(RotateFlipType.Rotate180FlipX);
                first = false;
            }


            Rectangle rectangle = new Rectangle(0, 0, bitmap.Width, bitmap.Height);
            // The bitmap is locked as 24-bit data, which GDI+ stores in blue, green, red byte
            // order. That is why the upload below uses GL_BGR_EXT.
            BitmapData bitmapData = bitmap.LockBits(rectangle, System.Drawing.Imaging.ImageLockMode.ReadOnly,
            System.Drawing.Imaging.PixelFormat.Format24bppRgb);

            Gl.glBindTexture(Gl.GL_TEXTURE_2D, textures[0]);
            Gl.glTexParameteri(Gl.GL_TEXTURE_2D, Gl.GL_TEXTURE_MAG_FILTER, Gl.GL_LINEAR);
            Gl.glTexParameteri(Gl.GL_TEXTURE_2D, Gl.GL_TEXTURE_MIN_FILTER, Gl.GL_LINEAR);
            Gl.glTexImage2D(Gl.GL_TEXTURE_2D, 0, Gl.GL_RGB8, bitmap.Width, bitmap.Height,
                0, Gl.GL_BGR_EXT, Gl.GL_UNSIGNED_BYTE, bitmapData.Scan0);

            bitmap.UnlockBits(bitmapData);

            // Reserves 256 consecutive list names; fontBase is the first of them.
            fontBase = Gl.glGenLists(256);
            Gl.glBindTexture(Gl.GL_TEXTURE_2D, textures[0]);
            float cx, cy;
            for (int i = 0; i < 256; i++)
            {
                // Column and row of cell i, each cell being 1/16 of the texture. For i = 65, cx is
                // 0.0625 and cy is 0.25, so the quad samples t from 0.6875 to 0.75.
                cx = (float)(i % 16) / 16.0f;
                cy = (float)(i / 16) / 16.0f;
                Gl.glNewList(fontBase + i, Gl.GL_COMPILE);
                Gl.glBegin(Gl.GL_QUADS);
                Gl.glTexCoord2f(cx, 1 - cy - 0.0625f);
                Gl.glVertex2i(0, 0);
                Gl.glTexCoord2f(cx + 0.0625f, 1 - cy - 0.0625f);
                Gl.glVertex2i(16, 0);
                Gl.glTexCoord2f(cx + 0.0625f, 1 - cy);
                Gl.glVertex2i(16, 16);
                Gl.glTexCoord2f(cx, 1 - cy);
                Gl.glVertex2i(0, 16);
                Gl.glEnd();
                // Each glyph quad is 16 units wide, but the list then moves only 10 units right.
                // Characters drawn by one glCallLists therefore overlap slightly and advance by
                // 10.
                Gl.glTranslated(10, 0, 0);
                Gl.glEndList();
            }
            // Texturing is turned off again so the trace and grid drawing that follows is not
            // textured.
            Gl.glDisable(Gl.GL_TEXTURE_2D);
        }


        /// <summary>
        /// Draws one text item at its stored position in text-projection units. The list base is
        /// fontBase minus 32, so byte 65 calls list 33, the cell at row 2, column 1.
        /// </summary>
        private void PrintGLText(cGLText text)
        {
            Gl.glLoadIdentity();
            Gl.glTranslatef(text.Text_XLocation, text.Text_YLocation, glLimit.Z);
            Gl.glListBase(fontBase - 32);
            Gl.glCallLists(text.TextBytes.Length, Gl.GL_UNSIGNED_BYTE, text.TextBytes);
        }

        /// <summary>
        /// Draws the title and note of every active trace in its trace colour. The text uses a
        /// temporary projection from 0 to factorFontX and 0 to factorFontY.
        /// </summary>
        private void PrintAllText()
        {
            Gl.glEnable(Gl.GL_TEXTURE_2D);
            Gl.glBindTexture(Gl.GL_TEXTURE_2D, textures[0]);
            // Additive blending makes the texture's black pixels add nothing, so only glyph
            // strokes show over the traces.
            Gl.glBlendFunc(Gl.GL_ONE, Gl.GL_ONE);
            Gl.glMatrixMode(Gl.GL_PROJECTION);
            // Both matrices are pushed here and popped below, so the plot projection from SetPlot
            // survives the text pass.
            Gl.glPushMatrix();
            Gl.glLoadIdentity();
            Gl.glOrtho(0, factorFontX, 0, factorFontY, -1, 1);
            Gl.glMatrixMode(Gl.GL_MODELVIEW);
            Gl.glPushMatrix();
            
            for (ti = 0; ti < traces.Length; ti++)
            {
                if (traces[ti].Active)
                {
                    Gl.glColor4f(traces[ti].Data.ForeColorRed, 
                        traces[ti].Data.ForeColorGreen,
                        traces[ti].Data.ForeColorBlue, 1.0f);
                    // Empty texts are skipped, so glCallLists is never given a zero-length list.
                    if (traces[ti].Data.Title.TextBytes.Length > 0)
                        this.PrintGLText(traces[ti].Data.Title);
                    if (traces[ti].Data.Note.TextBytes.Length > 0)
                        this.PrintGLText(traces[ti].Data.Note);
                }
            }


            Gl.glMatrixMode(Gl.GL_PROJECTION);
            Gl.glPopMatrix();
            Gl.glMatrixMode(Gl.GL_MODELVIEW);
            Gl.glPopMatrix();
            Gl.glDisable(Gl.GL_TEXTURE_2D);
            // Restores standard alpha blending. The fade in the next frame depends on it.
            Gl.glBlendFunc(Gl.GL_SRC_ALPHA, Gl.GL_ONE_MINUS_SRC_ALPHA);
      
        }
        /// <summary>
        /// Draws a string at x and y in text-projection units, with zFar as the far plane. Each
        /// character is cast to a byte, so only its low 8 bits choose the glyph.
        /// </summary>
        protected void PrintText(float x, float y, string text, 
            int charset, float zFar)
        {
            // Values above 1 are clamped to 1. With charset 1 the base moves 128 lists up, so byte
            // 65 calls list 161, the cell at row 10, column 1.
            if (charset > 1)
                charset = 1;
            Gl.glEnable(Gl.GL_TEXTURE_2D);
            Gl.glBindTexture(Gl.GL_TEXTURE_2D, textures[0]);
            Gl.glBlendFunc(Gl.GL_ONE, Gl.GL_ONE);

            Gl.glMatrixMode(Gl.GL_PROJECTION);
            Gl.glPushMatrix();
            Gl.glLoadIdentity();
            Gl.glOrtho(0, factorFontX, 0, factorFontY, -1, zFar);
            Gl.glMatrixMode(Gl.GL_MODELVIEW);
            Gl.glPushMatrix();
            Gl.glLoadIdentity();
            Gl.glTranslatef(x, y, glLimit.Z);
            Gl.glListBase(fontBase - 32 + (128 * charset));
            byte[] textBytes = new byte[text.Length];
            for (int i = 0; i < text.Length; i++)
                textBytes[i] = (byte)text[i];

            Gl.glCallLists(text.Length, Gl.GL_UNSIGNED_BYTE, textBytes);

            Gl.glMatrixMode(Gl.GL_PROJECTION);
            Gl.glPopMatrix();
            Gl.glMatrixMode(Gl.GL_MODELVIEW);
            Gl.glPopMatrix();
            Gl.glDisable(Gl.GL_TEXTURE_2D);
            Gl.glBlendFunc(Gl.GL_SRC_ALPHA, Gl.GL_ONE_MINUS_SRC_ALPHA);
        }

#endregion
    }
}
