using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace TraceControlsLib
{
	/// <summary>
	/// Control to display real time tracing of parameters
	/// </summary>
	public class MultipleTraces : System.Windows.Forms.UserControl
	{
        private cTraceSet clickedTrace;
        private cTraceSetCollection traces;
		private System.Windows.Forms.Panel pnlTrace;
        private System.Windows.Forms.Panel pnlBack;
		private System.ComponentModel.Container components;
        private cMultipleGLTrace glTrace = new cMultipleGLTrace();
        private bool showBigNumber = true;
        private bool showTracesPanel = true;
        private int bigNumberPanelWidth = 176;

        #region Constructors

        /// <summary>
		/// Initializes a new instance of the <see cref="MultipleTraces" /> class. 
		/// </summary>
		public MultipleTraces()
		{
            // The collection is created before InitializeComponent, whose layout can already raise
            // pnlTrace's SizeChanged, and before the GL trace is wired to it, so glTrace never sees a
            // null collection. The GL trace is then parented to
            // pnlTrace, which exists only after InitializeComponent.
            this.traces = new cTraceSetCollection(this);
			InitializeComponent();
			// GL trace
            this.glTrace.traces = this.traces;
            this.glTrace.Parent = this.pnlTrace;
			this.glTrace.Dock = System.Windows.Forms.DockStyle.Fill;
			this.AccessibleName = "MultipleTrace";
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

        #endregion

        #region Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.pnlTrace = new System.Windows.Forms.Panel();
            this.pnlBack = new System.Windows.Forms.Panel();
            this.pnlBack.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlTrace
            // 
            this.pnlTrace.Anchor = (System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right));
            this.pnlTrace.BackColor = System.Drawing.Color.Transparent;
            this.pnlTrace.Location = new System.Drawing.Point(26, 0);
            this.pnlTrace.Margin = new System.Windows.Forms.Padding(0);
            this.pnlTrace.Name = "pnlTrace";
            this.pnlTrace.Size = new System.Drawing.Size(342, 144);
            this.pnlTrace.TabIndex = 0;
            this.pnlTrace.SizeChanged += new System.EventHandler(this.pnlTrace_SizeChanged);
            // 
            // pnlBack
            // 
            this.pnlBack.Controls.Add(this.pnlTrace);
            this.pnlBack.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlBack.Location = new System.Drawing.Point(0, 0);
            this.pnlBack.Name = "pnlBack";
            this.pnlBack.Size = new System.Drawing.Size(576, 144);
            this.pnlBack.TabIndex = 1;
            // 
            // MultipleTraces
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Black;
            this.Controls.Add(this.pnlBack);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ForeColor = System.Drawing.Color.White;
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "MultipleTraces";
            this.Size = new System.Drawing.Size(576, 144);
            this.Load += new System.EventHandler(this.MultipleTraces_Load);
            this.BackColorChanged += new System.EventHandler(this.MonitorTrace_BackColorChanged);
            this.VisibleChanged += new System.EventHandler(this.MonitorTrace_VisibleChanged);
            this.pnlBack.ResumeLayout(false);
            this.ResumeLayout(false);

		}
	
        #endregion
       
        #region Public_members

        #region Properties

        /// <summary>
        /// Gets the Trace collection
        /// </summary>
        [DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Content), Category("Collections"), Description("Has all the traces on the GL area")]
        public cTraceSetCollection Traces { get { return this.traces; } }

        /// <summary>
        /// Gets the generated clicked trace.
        /// </summary>
        [Browsable(false)]
        public cTraceSet ClickedTrace { get { return this.clickedTrace; } }

        /// <summary>
        /// Internal set only for time, only updated by the glTraces
        /// </summary>
        [Browsable(false)]
        internal cTraceSet TraceClicked { set { this.clickedTrace = value; } }

        /// <summary>
        /// Gets/Set if the traces panel will be visible.
        /// </summary>
        public bool ShowTracesPanel
        {
            get { return this.showTracesPanel; }
            set
            {
                if (value != this.showTracesPanel)
                {
                    this.showTracesPanel = value;
                    this.pnlTrace.Visible = this.showTracesPanel;
                    this.pnlBack.Visible = this.showTracesPanel;
                    if (this.showTracesPanel)
                    {
                        // The GL area is cleaned up when it becomes visible again, as in
                        // MonitorTrace_VisibleChanged.
                        this.glTrace.CleanUp();
                    }
                }
            }
        }

        /// <summary>
        /// Gets/Sets whether to show or no the right panels per traces
        /// </summary>
        public bool ShowBigNumberPanels
        {
            get { return this.showBigNumber; }
            set
            {
                if (this.showBigNumber != value)
                {
                    this.showBigNumber = value;
                    this.UpdateWidths();
                }
            }
        }

        /// <summary>
        /// Gets/Sets the width for the big number panels. Remember it has a margin in the containing control.
        /// </summary>
        public int BigNumberPanelsWidth
        {
            get { return this.bigNumberPanelWidth; }
            set
            {
                // Values above 500 and unchanged values are ignored silently. Smaller or negative
                // values are not checked.
                if (value != this.bigNumberPanelWidth && value <= 500)
                {
                    this.bigNumberPanelWidth = value;
                    this.UpdateWidths();
                }
            }
        }

        /// <summary>
        /// Updates the panels widths according to the check
        /// </summary>
        private void UpdateWidths()
        {
            //panels
            if (this.showBigNumber)
                this.pnlTrace.Size = new Size(this.Width - 58 - this.bigNumberPanelWidth, this.Height);
            else
                this.pnlTrace.Size = new Size(this.Width - 58, this.Height);

            //traces
            foreach (cTraceSet trace in this.traces)
            {
                trace.ShowBigNumber = this.showBigNumber;
                // Each trace's readout is 8 pixels narrower than the panel width, for example 176
                // gives 168.
                trace.BigNumberWidth = this.bigNumberPanelWidth - 8;
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Refreshes the GL area
        /// </summary>
        public void RefreshGLArea()
        {
            this.glTrace.glDraw();
        }

        /// <summary>
        /// Adds one or more points to the specified trace
        /// </summary>
        /// <param name="trace">Trace index</param>
        /// <param name="points">Points to add</param>
        /// <param name="refresh">True to redraw the GL area</param>
        public void AddPoints(int trace, float[] points, bool refresh)
        {
            // A negative index skips adding points but still allows a redraw. An index past the
            // end throws from the collection indexer.
            if (trace >= 0)  this.traces[trace].Data.AddPoints(points);
            if (refresh) this.glTrace.glDraw();
        }

        /// <summary>
        /// Gets a trace control by its name
        /// </summary>
        /// <param name="traceName">The name of the trace to return</param>
        /// <returns>The trace control or null if it cant find it.</returns>
        public cTraceSet GetTraceByName(string traceName)
        {
            foreach (cTraceSet trace in traces)
            {
                // Case-sensitive, ordinal comparison. The first trace with a matching title wins
                // when titles repeat.
                if (trace.Title == traceName)
                {
                    return trace;
                }
            }
            return null;
        }//GetTraceByName

        /// <summary>
        /// Auto-arrange all the current traces in the list, setting their YPosition
        /// </summary>
        public void AutoArrangeTraces()
        {
            this.AutoArrangeTraces(this.traces.Count, 0);
        }//AutoArrangeTraces method void

        /// <summary>
        /// Auto-arrange all the current traces in the list, setting their YPosition. 
        /// Only the first N traces will be active, others will be not active
        /// </summary>
        public void AutoArrangeTraces(int visibleTraces)
        {
            this.AutoArrangeTraces(visibleTraces, 0);
        }//AutoArrangeTraces method void

        /// <summary>
        /// Auto-arrange all the current traces in the list, setting their YPosition. 
        /// Only the M visible traces will be active, others will be not active
        /// </summary>
        /// <param name="visibleTraces">number of visible traces</param>
        /// <param name="startAt">Number of traces to not show.</param>
        public void AutoArrangeTraces(int visibleTraces, int startAt)
        {
            // Returning here keeps the integer divisions below from dividing by zero, and leaves
            // every trace as it was.
            if (visibleTraces == 0) return;//no traces to draw

            // disponible height
            float availableH = 96f / visibleTraces;
            // Each span is 2 percent wider than the slot it is given (before truncation), so
            // neighbouring traces overlap slightly.
            float verticalSpan = 100 / visibleTraces + 2;
            int extrasHeight = 100 / visibleTraces - 2;

            //total traces
            int total = 0;
            // Caps the last active index at the collection size, so asking for more visible traces
            // than exist activates all of them from startAt on.
            if (this.traces.Count > visibleTraces + startAt)
            {
                total = visibleTraces + startAt;
            }
            else
            {
                total = this.traces.Count;
            }

            // arrange each trace to have the same height
            for (int i = startAt; i < this.traces.Count; i++)
            {
                this.traces[i].ExtrasHeight = extrasHeight;
                this.traces[i].Data.SpanOnPlotY = verticalSpan;
            }//for each contained trace

            // start y position
            float y = availableH / 2f + 2;
            // arrange position in Y and visibility
            for (int i = startAt; i < this.traces.Count; i++)
            {
                // ShowMenuButton doubles as the visibility flag for the rest of this loop.
                this.traces[i].ShowMenuButton = i < total;
                if (this.traces[i].ShowMenuButton)
                {
                    this.traces[i].Active = true;
                    // update current trace
                    this.traces[i].Data.YPosition = y;

                    // for next traces
                    y += availableH;
                }
                else
                {
                    this.traces[i].Active = false;
                }
            }//find the maximun avaliable traces to show
        }//AutoArrangeTraces method void

        /// <summary>
        /// Creates a label in the scaling area empty grid. USE ONLY FOR STATIC TEXT!!
        /// </summary>
        /// <param name="trace">Reference trace</param>
        /// <param name="XonTrace">Point in X</param>
        /// <param name="YonTrace">Point in Y</param>
        /// <param name="text">Text to show</param>
        /// <param name="isVertical">Draw it on the top of the middle</param>
        internal System.Windows.Forms.Label CreateLabel(cTraceSet trace, float XonTrace, float YonTrace, string text, bool isVertical)
        {
            // labels
            Label lbl = new Label();
            lbl.Size = new System.Drawing.Size(5, 13);
            lbl.AutoSize = true;
            lbl.Text = text;
            // A new Font is created on every call, which is why this method is meant for labels
            // that are created once and not rebuilt repeatedly.
            lbl.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // Matches the control background so the label hides the grid behind its text.
            lbl.BackColor = this.BackColor;
            lbl.ForeColor = trace.VerticalGridColor;
            this.PositionLabel(trace.Data, lbl, XonTrace, YonTrace, isVertical);
            //change parent and order
            this.pnlBack.Controls.Add(lbl);
            lbl.BringToFront();
            return lbl;
        }//CreateLabel method system.win...label

        /// <summary>
        /// Positions a label in the trace scaling area according to a point
        /// </summary>
        /// <param name="GLData">GL Data Reference</param>
        /// <param name="label">Label to position</param>
        /// <param name="XonTrace">Point in X</param>
        /// <param name="YonTrace">Point in Y</param>
        /// <param name="isVertical">Draw it on the top of the middle</param>
        internal void PositionLabel(cDataSet GLData, System.Windows.Forms.Label label, float XonTrace, float YonTrace, bool isVertical)
        {
            int x = 0;
            int y = 0;
            float upper = 0f;

            if (isVertical)
            {
                try
                {
                    //get the coordinates
                    x = Convert.ToInt32(this.pnlTrace.Location.X + (this.pnlTrace.Width / GLData.Time) * XonTrace - label.Size.Width / 2);
                    // Finds the vertical plot position, in percent, of the value zero within the
                    // trace's Vmin to Vmax range. The label is placed just under it.
                    upper = GLData.ActualYPosition - GLData.SpanOnPlotY * GLData.Vmin / (GLData.Vmax - GLData.Vmin);
                    y = Convert.ToInt32(((upper * this.pnlTrace.Height / 100f) + this.pnlTrace.Location.Y)) + 2;

                    // Keeps the label fully inside the horizontal extent of the trace panel.
                    if (x < this.pnlTrace.Location.X)
                    {
                        x = this.pnlTrace.Location.X;
                    }
                    else if (x > (this.pnlTrace.Location.X + this.pnlTrace.Width - label.Size.Width))
                    {
                        x = this.pnlTrace.Location.X + this.pnlTrace.Width - label.Size.Width;
                    }
                }
                catch { }
            }//Is vertical set to true
            else
            {
                try
                {
                    //get the coordinates
                    x = Convert.ToInt32(XonTrace);
                    upper = GLData.ActualYPosition - GLData.SpanOnPlotY * YonTrace / (GLData.Vmax - GLData.Vmin);
                    // Centres the label vertically on the computed point, then clamps it to the
                    // panel height below.
                    y = Convert.ToInt32((upper * this.pnlTrace.Height / 100f) + this.pnlTrace.Location.Y - label.Height / 2);

                    if (y < this.pnlTrace.Location.Y)
                    {
                        y = this.pnlTrace.Location.Y;
                    }
                    else if (y > (this.pnlTrace.Location.Y + this.pnlTrace.Height - label.Height))
                    {
                        y = this.pnlTrace.Location.Y + this.pnlTrace.Height - label.Height;
                    }
                }
                catch { }
            }//Is not vertical

            //set new position
            label.Location = new System.Drawing.Point(x, y);
        }//PositionLabel method void

        #endregion
        /// <summary>
		/// Gets the Fx multiplier
		/// </summary>
        public float Fx { get {return this.glTrace.factorFontX;} }
        /// <summary>
        /// Gets the Fy multiplier
        /// </summary>
        public float Fy { get { return this.glTrace.factorFontY; } }

        #endregion

        #region Private_members

        #region Control events

        /// <summary>
        /// Called when the back color changes
        /// </summary>
        /// <param name="sender">Sender object</param>
        /// <param name="e">Event arguments</param>
        private void MonitorTrace_BackColorChanged(object sender, EventArgs e)
        {
            this.glTrace.BackColor = this.BackColor;
            this.pnlTrace.BackColor = this.BackColor;
            foreach (cTraceSet trace in this.traces)
            {
                // Child controls of each trace follow the new back colour as well, so labels and
                // readouts blend in.
                trace.ChangeControlsBackColor(this.BackColor);
            }
        }//MonitorTrace_BackColorChanged method void

        /// <summary>
        /// Called when the the trace becomes visible
        /// </summary>
        /// <param name="sender">Sender object</param>
        /// <param name="e">Event arguments</param>
        private void MonitorTrace_VisibleChanged(object sender, EventArgs e)
        {
            // Only the change to visible triggers a cleanup. Hiding the control does nothing here.
            if (this.Visible == true) this.glTrace.CleanUp();
        }//MonitorTrace_VisibleChanged method void

        /// <summary>
        /// Called when the trace panel is resized
        /// </summary>
        /// <param name="sender">Sender object</param>
        /// <param name="e">Event arguments</param>
        private void pnlTrace_SizeChanged(object sender, EventArgs e)
        {
            // Layout is suspended so that repositioning every trace's controls causes a single
            // layout pass.
            this.SuspendLayout();
            foreach (cTraceSet trace in this.traces)
            {
                trace.RepositionControls();
            }
            this.ResumeLayout(true);
        }

        /// <summary>
        /// Loads the the GL elements
        /// </summary>
        /// <param name="sender">Sender object</param>
        /// <param name="e">Event arguments</param>
        private void MultipleTraces_Load(object sender, EventArgs e)
        {
            // The GL elements are loaded before the first draw. Drawing before doLoad is not done
            // anywhere in this control.
            this.glTrace.doLoad();
            this.glTrace.glDraw();
        }

        #endregion

        #endregion	
	}//MultipleTrace class end
}//Namespace end
