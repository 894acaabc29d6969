/*
 * A Windows Forms user control that fills itself with one OpenGL trace surface
 * (ucStaticGLMultiTraces) and exposes that surface's data, grid settings and events as its own.
 * Every property reads or writes straight through to the inner control, so the inner control holds
 * all trace, grid and last-click state. Inner events are re-raised with this control as sender,
 * and area clicks are forwarded only while ReportAreaMouseClicks is true. Drawing happens on Load
 * after the inner doLoad, after each point insert or removal, and through RefreshGLArea, which can
 * also schedule one delayed redraw through a single-shot timer.
 */
using System;
using System.Drawing;
using Tao.OpenGl;
using DevExpress.XtraEditors;
using System.ComponentModel;

namespace TraceControlsLib
{
    public class ucStaticMultiTraces : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Records whether GLmultiTraces_MouseClick is attached to the inner control, so the
        /// ReportAreaMouseClicks setter can tell whether to subscribe or unsubscribe.
        /// </summary>
        private bool reportAreaMouseClicks;
        private bool autoRefresh;
        private System.ComponentModel.IContainer components = null;
        private ucStaticGLMultiTraces GLmultiTraces;
        /// <summary>
        /// Set up in InitializeComponent as single-shot (AutoReset false) with this control as
        /// SynchronizingObject, so Elapsed runs on the UI thread and fires once per Start.
        /// </summary>
        private System.Timers.Timer tmrAutoRefresh;

        public ucStaticMultiTraces()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Re-raises the inner control's click as this control's MouseClick. It is subscribed only
        /// while ReportAreaMouseClicks is true.
        /// </summary>
        private void GLmultiTraces_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            this.OnMouseClick(e);
        }

        #region "Properties"

        [Category("Collections"), Description("Has all the traces on the GL area"), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public cStaticDataCollection Traces
        {
            get { return GLmultiTraces.traces; }
            set { GLmultiTraces.traces = value; }
        }

        [Description("Gets or sets how far from a significant pixel a click interpreted as wanting to click that significant pixel")]
        public int PixelTolerance
        {
            get { return this.GLmultiTraces.PointDragTolerance; }
            set { this.GLmultiTraces.PointDragTolerance = value; }
        }

        [Category("Grid"), Description("Gets or sets the grid color")]
        public System.Drawing.Color GridColor
        {
            get { return GLmultiTraces.GridColor; }
            set { GLmultiTraces.GridColor = value; }
        }

        [Category("Grid"), Description("Gets or sets whether to draw the grid or not")]
        public bool DrawGrid
        {
            get { return GLmultiTraces.drawGrid; }
            set { GLmultiTraces.drawGrid = value; }
        }

        [Category("Grid"), Description("Gets or sets every how many GL units (ie. 0-100) to add a vertical line")]
        public float GridVInterval
        {
            get { return GLmultiTraces.gridVInterval; }
            set { GLmultiTraces.gridVInterval = value; }
        }

        [Category("Grid"), Description("Gets or sets every how many GL units (ie. 0-100) to add a horizontal line")]
        public float GridHInterval
        {
            get { return GLmultiTraces.gridHInterval; }
            set { GLmultiTraces.gridHInterval = value; }
        }

        [Category("Grid"), Description("Gets or sets every how many vertical lines to make a bold one instead. 0 = no bold lines.")]
        public int GridVBoldInterval
        {
            get { return GLmultiTraces.gridVBoldInterval; }
            set { GLmultiTraces.gridVBoldInterval = value; }
        }

        [Category("Grid"), Description("Gets or sets every how many horizontal lines to make a bold one instead. 0 = no bold lines.")]
        public int GridHBoldInterval
        {
            get { return GLmultiTraces.gridHBoldInterval; }
            set { GLmultiTraces.gridHBoldInterval = value; }
        }

        [Category("Grid"), Description("Gets or sets the width of each line in the grid")]
        public float GridLineWidth
        {
            get { return GLmultiTraces.gridWidth; }
            set { GLmultiTraces.gridWidth = value; }
        }

        [Category("Grid"), Description("Gets or sets the width of each bold line in the grid")]
        public float GridBoldLineWidth
        {
            get { return GLmultiTraces.gridWidthBold; }
            set { GLmultiTraces.gridWidthBold = value; }
        }

        [Browsable(false)]
        public cStaticData LastClickedTrace
        {
            // No range check is made here: the stored index goes straight into traces, so reading
            // this is only valid after the inner control has recorded a click on a trace.
            get { return GLmultiTraces.traces[GLmultiTraces.LastClickedTraceIndex]; }
        }

        [Browsable(false)]
        public Int32 LastClickedTraceIndex
        {
            get { return GLmultiTraces.LastClickedTraceIndex; }
        }

        [Browsable(false)]
        public cInfPoint LastClickedInfPoint
        {
            // Both stored indexes are used unchecked, so this needs a clicked point whose trace
            // and point indexes are still in range, for example after points were removed.
            get { return GLmultiTraces.traces[GLmultiTraces.LastClickedTraceIndex].InfPoints[GLmultiTraces.LastClickedInfPointIndex]; }
        }

        [Browsable(false)]
        public Int32 LastClickedInfPointIndex
        {
            get { return GLmultiTraces.LastClickedInfPointIndex; }
        }

        [Description("Gets or sets whether to fire the MouseClick event when the area is clicked")]
        public bool ReportAreaMouseClicks
        {
            get { return this.reportAreaMouseClicks; }
            set
            {
                // The change check keeps the handler from being attached twice, which would raise
                // MouseClick twice per click. It also skips removing a handler that was never
                // added.
                if (value != this.reportAreaMouseClicks)
                {
                    this.reportAreaMouseClicks = value;
                    if (this.reportAreaMouseClicks == true)
                    {
                        this.GLmultiTraces.MouseClick += GLmultiTraces_MouseClick; ;
                    }
                    else
                    {
                        this.GLmultiTraces.MouseClick -= GLmultiTraces_MouseClick;
                    }
                }
            }

        }

        [Description("Set to TRUE to autorefresh GL area [AutoRefreshInterval] ms after RefreshGLArea() is called")]
        public bool AutoRefresh
        {
            get { return autoRefresh; }
            set { autoRefresh = value; }
        }

        [Description("How long to wait after RefreshGLArea() is called to autorefresh GL area (when AutoRefresh=TRUE)")]
        public double AutoRefreshInterval
        {
            // Backed directly by the timer. System.Timers.Timer rejects an interval of zero or
            // less with ArgumentException.
            get { return this.tmrAutoRefresh.Interval; }
            set { this.tmrAutoRefresh.Interval = value; }
        }


        #endregion

        #region "Delegates"

        public event delInfPointEvent InfPointMouseDown;

        public event delInfPointEvent InfPointMoved;

        public event delInfPointEvent InfPointDoubleClicked;

        public event delInfPointEvent InfPointEndedMove;

        public event System.Windows.Forms.MouseEventHandler InfPointRightClicked;

        public event System.Windows.Forms.MouseEventHandler TraceRightClicked;

        public event delInfPointEvent InfPointMouseUp;

        #endregion

        #region "Public Methods"

        /// <summary>
        /// Draws at once, then, if AutoRefresh is on, starts the single-shot timer, so one more
        /// draw follows AutoRefreshInterval ms later (30 ms by default).
        /// </summary>
        public void RefreshGLArea()
        {
            GLmultiTraces.glDraw();
            if (this.autoRefresh == true)
            {
                this.tmrAutoRefresh.Start();
            }
        }

        public void AddInflectionPoint(int traceIndex, int insertAfterInfPt, System.Drawing.Color ptColor)
        {
            // Only traceIndex is checked. insertAfterInfPt must be from 0 to point count minus 2,
            // because the point after it is also read. An out-of-range trace index does nothing
            // and does not redraw.
            if ((traceIndex > -1) && (traceIndex < this.GLmultiTraces.traces.Count))
            {
                // The new point sits halfway between its neighbours. For example, neighbours at
                // time 10, amp 40 and time 20, amp 60 give a point at time 15, amp 50, inserted at
                // insertAfterInfPt + 1 so it lies between them.
                float midPointTime = (GLmultiTraces.traces[traceIndex].InfPoints[insertAfterInfPt].Time + GLmultiTraces.traces[traceIndex].InfPoints[insertAfterInfPt + 1].Time) / 2;
                float midPointAmp = (GLmultiTraces.traces[traceIndex].InfPoints[insertAfterInfPt].Amp + GLmultiTraces.traces[traceIndex].InfPoints[insertAfterInfPt + 1].Amp) / 2;

                cInfPoint newPt = new cInfPoint(midPointTime, midPointAmp, ptColor);
                GLmultiTraces.traces[traceIndex].InfPoints.Insert(newPt, insertAfterInfPt + 1);
                this.GLmultiTraces.glDraw();
            }
        }

        /// <summary>
        /// An out-of-range trace index is ignored and nothing is redrawn. infPtIndex is passed to
        /// RemoveAt unchecked.
        /// </summary>
        public void RemoveInflectionPoint(int traceIndex, int infPtIndex)
        {
            if ((traceIndex > -1) && (traceIndex < this.GLmultiTraces.traces.Count))
            {
                GLmultiTraces.traces[traceIndex].InfPoints.RemoveAt(infPtIndex);
                this.GLmultiTraces.glDraw();
            }

        }

        public void Zoom(float xMin, float xMax, float yMin, float yMax)
        {
            // The y bounds are mirrored within 0–100 and swapped so that min stays below max. For
            // example, yMin 20 and yMax 30 become 70 and 80 for the inner control.
            this.GLmultiTraces.Zoom(xMin, xMax, 100 - yMax, 100 - yMin);
        }

        public void ZoomReset()
        {
            this.GLmultiTraces.ZoomReset();
        }

        public void MovePointToLocation(float time, float amp)
        {
            this.GLmultiTraces.MovePointToLocation(time, amp);
        }

        #endregion

        private void ucStaticMultiTraces_BackColorChanged(object sender, EventArgs e)
        {
            // Keeps the GL surface's background in step with this control's BackColor, since the
            // surface fills the whole control.
            GLmultiTraces.BackColor = BackColor;
        }

        /// <summary>
        /// Each forwarding handler checks for subscribers before raising, so no exception occurs
        /// when none are attached. It passes this control as sender, keeping the original event
        /// args.
        /// </summary>
        private void GLmultiTraces_InfPointMouseDown(object sender, InfPointEventArgs e)
        {
            if (InfPointMouseDown != null)
            {
                InfPointMouseDown(this, e);
            }
        }

        private void GLmultiTraces_InfPointEndedMove(object sender, InfPointEventArgs e)
        {
            if (InfPointEndedMove != null)
            {
                InfPointEndedMove(this, e);
            }
        }

        private void GLmultiTraces_InfPointMoved(object sender, InfPointEventArgs e)
        {
            if (InfPointMoved != null)
            {
                InfPointMoved(this, e);
            }
        }

        private void GLmultiTraces_InfPointDoubleClicked(object sender, InfPointEventArgs e)
        {
            if (InfPointDoubleClicked != null)
            {
                InfPointDoubleClicked(this, e);
            }
        }

        private void GLmultiTraces_InfPointRightClicked(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (InfPointRightClicked != null)
            {
                InfPointRightClicked(this, e);
            }
        }

        private void GLmultiTraces_UserTraceRightClicked(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (TraceRightClicked != null)
            {
                TraceRightClicked(this, e);
            }
        }

        private void GLmultiTraces_InfPointMouseUp(object sender, InfPointEventArgs e)
        {
            if (InfPointMouseUp != null)
            {
                InfPointMouseUp(this, e);
            }
        }

        /// <summary>
        /// Runs the inner control's doLoad before the first draw. Because this goes through
        /// RefreshGLArea, an AutoRefresh value already set also arms the timer here.
        /// </summary>
        private void ucStaticMultiTraces_Load(object sender, EventArgs e)
        {
            this.GLmultiTraces.doLoad();
            this.RefreshGLArea();
        }

        /// <summary>
        /// Draws once on the UI thread. Since the timer does not auto-reset, no further draw
        /// happens until RefreshGLArea starts it again.
        /// </summary>
        private void tmrAutoRefresh_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            this.GLmultiTraces.glDraw();
        }

        /// <summary>
        /// Disposes the designer components container, then lets the base class dispose child
        /// controls such as the GL surface.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Designer setup: the GL surface is docked to fill the control, and its point and
        /// right-click events are wired to the forwarding handlers. Its MouseClick is left unwired
        /// here, because ReportAreaMouseClicks attaches it. The timer is set as a 30 ms single-shot
        /// timer.
        /// </summary>
        private void InitializeComponent()
        {
            this.GLmultiTraces = new TraceControlsLib.ucStaticGLMultiTraces();
            this.tmrAutoRefresh = new System.Timers.Timer();
            ((System.ComponentModel.ISupportInitialize)(this.tmrAutoRefresh)).BeginInit();
            this.SuspendLayout();
            // 
            // GLmultiTraces
            // 
            this.GLmultiTraces.AccumBits = ((byte)(0));
            this.GLmultiTraces.AutoCheckErrors = false;
            this.GLmultiTraces.AutoFinish = false;
            this.GLmultiTraces.AutoMakeCurrent = true;
            this.GLmultiTraces.AutoSwapBuffers = true;
            this.GLmultiTraces.BackColor = System.Drawing.SystemColors.Control;
            this.GLmultiTraces.ColorBits = ((byte)(32));
            this.GLmultiTraces.DepthBits = ((byte)(16));
            this.GLmultiTraces.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GLmultiTraces.Location = new System.Drawing.Point(0, 0);
            this.GLmultiTraces.Name = "GLmultiTraces";
            this.GLmultiTraces.Size = new System.Drawing.Size(305, 275);
            this.GLmultiTraces.StencilBits = ((byte)(0));
            this.GLmultiTraces.TabIndex = 0;
            this.GLmultiTraces.InfPointMouseDown += new TraceControlsLib.delInfPointEvent(this.GLmultiTraces_InfPointMouseDown);
            this.GLmultiTraces.InfPointEndedMove += new TraceControlsLib.delInfPointEvent(this.GLmultiTraces_InfPointEndedMove);
            this.GLmultiTraces.InfPointMoved += new TraceControlsLib.delInfPointEvent(this.GLmultiTraces_InfPointMoved);
            this.GLmultiTraces.InfPointDoubleClicked += new TraceControlsLib.delInfPointEvent(this.GLmultiTraces_InfPointDoubleClicked);
            this.GLmultiTraces.InfPointMouseUp += new TraceControlsLib.delInfPointEvent(this.GLmultiTraces_InfPointMouseUp);
            this.GLmultiTraces.InfPointRightClicked += new System.Windows.Forms.MouseEventHandler(this.GLmultiTraces_InfPointRightClicked);
            this.GLmultiTraces.UserTraceRightClicked += new System.Windows.Forms.MouseEventHandler(this.GLmultiTraces_UserTraceRightClicked);
            // 
            // tmrAutoRefresh
            // 
            this.tmrAutoRefresh.AutoReset = false;
            this.tmrAutoRefresh.Interval = 30D;
            this.tmrAutoRefresh.SynchronizingObject = this;
            this.tmrAutoRefresh.Elapsed += new System.Timers.ElapsedEventHandler(this.tmrAutoRefresh_Elapsed);
            // 
            // ucStaticMultiTraces
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.GLmultiTraces);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "ucStaticMultiTraces";
            this.Size = new System.Drawing.Size(305, 275);
            this.Load += new System.EventHandler(this.ucStaticMultiTraces_Load);
            this.BackColorChanged += new System.EventHandler(this.ucStaticMultiTraces_BackColorChanged);
            ((System.ComponentModel.ISupportInitialize)(this.tmrAutoRefresh)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

    }
}
