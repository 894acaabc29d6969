/*
 * A WinForms control that draws a collection of static traces with OpenGL and lets the user drag
 * influence points on user-mode traces. DrawGL optionally draws a grid, then moves the model
 * origin to each trace's Location. It draws either a plain sample polyline or a
 * cosine-interpolated curve built from the influence points, and that curve is written back into
 * the trace's sample array. The mouse handlers map pixels into a space set by the current zoom
 * window and hit-test point pixel locations. They share the selected trace and point indices and
 * the movePoint, movedPoint and myMouseDown flags across MouseDown, MouseMove and MouseUp, and
 * raise the public events. SetPointTime keeps point times ordered, and Zoom stores the window that
 * the hit-test math and drag tolerances depend on.
 */
#region Using directives

using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Tao.OpenGl;
#endregion

namespace TraceControlsLib
{
	delegate void delUserTraceEvent(object sender, MouseEventArgs e);

	class ucStaticGLMultiTraces : cGLbase
	{

		/// <summary>
		/// Collection order is both drawing order and hit-test priority: the first trace with a
		/// point inside the tolerance box wins.
		/// </summary>
		internal cStaticDataCollection traces = new cStaticDataCollection();

		/// <summary>
		/// Percentage of the current zoom span; the per-axis values below are derived from it in
		/// the PointDragTolerance setter.
		/// </summary>
		private int pointDragTolerance = 5;
		private int pointDragToleranceX = 5;
		private int pointDragToleranceY = 5;
		
		/// <summary>
		/// Background colour as 0..1 floats, cached for glClearColor.
		/// </summary>
		private float backR;
		private float backG;
		private float backB;

		private float gridR = 0.5f;
		private float gridG = 0.5f;
		private float gridB = 0.5f;

		/// <summary>
		/// Running model-view offset of the previous trace, so DrawGL can move between trace
		/// origins with relative translations instead of reloading the identity matrix.
		/// </summary>
		private float deltaY = 0f;
		private float deltaX = 0f;

		/// <summary>
		/// True while the selected point may be dragged; MouseMove does nothing unless it is set,
		/// and MouseUp clears it.
		/// </summary>
		private bool movePoint = false;

		/// <summary>
		/// Selected trace and point, or -1 for none; set by the hit tests and read by MouseMove,
		/// MouseUp and MovePointToLocation.
		/// </summary>
		private int activeTraceIn = -1;
		private int activePtIn = -1;
		
		/// <summary>
		/// Guards one move step, during which the control redraws and raises InfPointMoved before
		/// the flag clears.
		/// </summary>
		private bool movingPoint = false;
		/// <summary>
		/// Records that at least one move step happened, so MouseUp knows to raise
		/// InfPointEndedMove.
		/// </summary>
		private bool movedPoint = false;

		/// <summary>
		/// Loop counters kept as fields; MouseMove declares its own local x that hides this one.
		/// </summary>
		private int ti = 0;
		private int x = 0;

		/// <summary>
		/// Baseline for the next drag delta; on each axis it only advances when the move on that
		/// axis was accepted.
		/// </summary>
		private Point lastMousePos;

		private int gridBoldCounter = 0;
		internal bool drawGrid = false;

		/// <summary>
		/// Cleared after the first visibility change once loaded, so that first pixel-location sync
		/// runs only once.
		/// </summary>
		internal bool doInitPixelSync = true;

		/// <summary>
		/// Grid spacing in GL units; a bold interval of 0 turns bold lines off, otherwise every Nth
		/// line is drawn bold.
		/// </summary>
		internal float gridVInterval=5f;
		internal float gridHInterval=5f;
		internal int gridVBoldInterval=0;
		internal int gridHBoldInterval=0;
		internal float gridWidth=1f;
		internal float gridWidthBold=3f;
		private Color gridColor = Color.FromArgb(128, 128, 128);

		/// <summary>
		/// Set after a resize redraw so the next paint call can skip a second draw.
		/// </summary>
		private bool justResized;
		/// <summary>
		/// The zoom window defaults to 0..100 on both axes until Zoom is called.
		/// </summary>
		private float zoomXmin;
		private float zoomXmax = 100f;
		private float zoomYmin;
		private float zoomYmax = 100f;

		private System.ComponentModel.IContainer components = null;

		public event delInfPointEvent InfPointMouseDown;
		public event delInfPointEvent InfPointEndedMove;
		public event delInfPointEvent InfPointMoved;
		public event delInfPointEvent InfPointDoubleClicked;
        public event delInfPointEvent InfPointMouseUp;
        public event System.Windows.Forms.MouseEventHandler InfPointRightClicked;
        public event System.Windows.Forms.MouseEventHandler UserTraceRightClicked;

		#region Properties
		public override Color BackColor
		{
			get
			{
				return base.BackColor;
			}
			set
			{
				base.BackColor = value;
				// Cache the 0..1 components and apply them as the clear colour at once; DrawGL
				// also re-applies them every frame.
				backR = BackColor.R / 255f;
				backG = BackColor.G / 255f;
				backB = BackColor.B / 255f;
				Gl.glClearColor(backR, backG, backB, 0f);
			}
		}

		internal Color GridColor
		{
			get
			{
				return gridColor;
			}
			set
			{
				gridColor = value;
				// Only the cached floats are used when drawing the grid.
				gridR = gridColor.R / 255f;
				gridG = gridColor.G / 255f;
				gridB = gridColor.B / 255f;
			}
		}

		internal int LastClickedTraceIndex
		{
			get
			{
				return activeTraceIn;
			}
		}

		internal int LastClickedInfPointIndex
		{
			get
			{
				return activePtIn;
			}
		}

		internal int PointDragTolerance
		{
			get
			{
				return pointDragTolerance;
			}
			set
			{
				pointDragTolerance = value;
				// Example: tolerance 5 with an X window of 20..70 gives 50*5/100 = 2.5, which
				// Convert.ToInt32 rounds to even, giving 2.
				pointDragToleranceX = Convert.ToInt32((zoomXmax - zoomXmin) * pointDragTolerance / 100f);
				pointDragToleranceY = Convert.ToInt32((zoomYmax - zoomYmin) * pointDragTolerance / 100f);
			}
		}
		#endregion

		#region Events
		/// <summary>
		/// Each raiser calls its event only when it has subscribers.
		/// </summary>
		private void OnInfPointMouseDown(InfPointEventArgs e)
		{
			if (InfPointMouseDown != null)
			{
				InfPointMouseDown(this, e);
			}
		}

		private void OnInfPointEndedMove(InfPointEventArgs e)
		{
			if (InfPointEndedMove != null)
			{
				InfPointEndedMove(this, e);
			}
		}

		private void OnInfPointMoved(InfPointEventArgs e)
		{
			if (InfPointMoved != null)
			{
				InfPointMoved(this, e);
			}
		}

		private void OnInfPointDoubleClicked(InfPointEventArgs e)
		{
			if (InfPointDoubleClicked != null)
			{
				InfPointDoubleClicked(this, e);
			}
		}

        private void OnInfPointMouseUp(InfPointEventArgs e)
        {
            if (InfPointMouseUp != null)
            {
                InfPointMouseUp(this, e);
            }
        }

        private void OnInfPointRightClicked(MouseEventArgs e)
        {
            if(InfPointRightClicked != null)
            {
                InfPointRightClicked(this, e);
            }
        }

        private void OnUserTraceRightClicked(MouseEventArgs e)
        {
            if (UserTraceRightClicked != null)
            {
                UserTraceRightClicked(this, e);
            }
        }
		#endregion


		#region Constructor
		public ucStaticGLMultiTraces()
		{
			InitializeComponent();
			// VisibleChanged drives the one-time pixel sync once the GL context is loaded.
			this.VisibleChanged += new System.EventHandler(ucStaticGLMultiTraces_VisibleChanged);
		}
		#endregion

		internal void glDraw()
		{
            // Drawing is skipped until the base class reports the context loaded and while the
            // control is hidden; the context is made current before drawing and the buffers are
            // swapped after.
            if (Loaded && Visible)
			{
				MakeCurrent();

				DrawGL();

				SwapBuffers();
			}
		}

		private void DrawGL()
		{
			Gl.glClear(Gl.GL_COLOR_BUFFER_BIT);
			Gl.glLoadIdentity();

			// Moves the origin to the left GL limit at the configured depth; each trace
			// translation below is relative to this.
			Gl.glTranslatef(glLimit.Xmin, 0.0f, glLimit.Z);

			deltaY = 0.0f;
			deltaX = 0.0f;

			Gl.glClearColor(backR, backG, backB, 0);

			Gl.glEnable(Gl.GL_BLEND); //Enable alpha blending

			if (drawGrid)
			{
				float gi = 0,
					gimax = glLimit.Xmax + 0.1f; ;

				Gl.glColor4f(gridR, gridG, gridB, 1.0f);

				if (gridVBoldInterval != 0)
				{
					gridBoldCounter = gridVBoldInterval;

					while (gi <= gimax)
					{
						if (gridBoldCounter == gridVBoldInterval)
						{
							Gl.glLineWidth(gridWidthBold);
							gridBoldCounter = 1;
						}
						else
						{
							Gl.glLineWidth(gridWidth);
							gridBoldCounter += 1;
						}

						// Each line gets its own glBegin/glEnd because glLineWidth cannot be
						// changed inside a begin/end pair.
						Gl.glBegin(Gl.GL_LINES);
						Gl.glVertex2f(gi, 0.0f);
						Gl.glVertex2f(gi, glLimit.Ymax);
						Gl.glEnd();

						gi = gi + gridVInterval;
					}
				}
				else
				{
					Gl.glLineWidth(gridWidth);
					Gl.glBegin(Gl.GL_LINES);

					while (gi <= gimax)
					{
						Gl.glVertex2f(gi, 0.0f);
						Gl.glVertex2f(gi, glLimit.Ymax);

						gi = gi + gridVInterval;
					}

					Gl.glEnd();
				}

				gi = 0;
				gimax = glLimit.Ymax + 0.1f;

				if (gridHBoldInterval != 0)
				{
					gridBoldCounter = gridHBoldInterval;
					while (gi <= glLimit.Ymax)
					{
						if (gridBoldCounter == gridHBoldInterval)
						{
							Gl.glLineWidth(gridWidthBold);
							gridBoldCounter = 1;
						}
						else
						{
							Gl.glLineWidth(gridWidth);
							gridBoldCounter += 1;
						}

						Gl.glBegin(Gl.GL_LINES);
						Gl.glVertex2f(0.0f, gi);
						Gl.glVertex2f(glLimit.Xmax, gi);
						Gl.glEnd();

						gi = gi + gridHInterval;
					}
				}
				else
				{
					Gl.glLineWidth(gridWidth);
					Gl.glBegin(Gl.GL_LINES);

					while (gi <= glLimit.Ymax)
					{
						Gl.glVertex2f(0.0f, gi);
						Gl.glVertex2f(glLimit.Xmax, gi);

						gi = gi + gridHInterval;
					}

					Gl.glEnd();
				}
			}
			
			deltaY = 0.0f;
			deltaX = 0.0f;

			

			for (ti = 0; ti < traces.Count; ti++)
			{
				// Translates by the difference from the previous trace, so each trace ends up at
				// (X, 100 - Y) from the base origin. Example: Location (10,20) translates (10,80);
				// the next trace at (30,50) translates (20,-30), reaching (30,50).
				deltaY = 100 - traces[ti].Location.Y - deltaY;
				deltaX = traces[ti].Location.X - deltaX;
				Gl.glTranslatef(deltaX, deltaY, 0.0f);
				deltaY = 100 - traces[ti].Location.Y;
				deltaX = traces[ti].Location.X;


				// Inactive traces still update the offset, so the translations of later traces
				// stay correct.
				if (traces[ti].Active)
				{
					if (traces[ti].UserMode)
					{
						drawUserTrace(traces[ti]);
					}
					else
					{
						drawNonUserTrace(traces[ti].Data);
					}
				}
				
			}
		}

		/// <summary>
		/// Draws MaxSamples points spaced SampleSize apart; Points must hold at least MaxSamples
		/// values.
		/// </summary>
		private void drawNonUserTrace(cDataSet dataSet)
		{
			Gl.glLineWidth(dataSet.TraceWidth);

			Gl.glHint(Gl.GL_LINE_SMOOTH_HINT, Gl.GL_FASTEST);
			Gl.glHint(Gl.GL_POINT_SMOOTH_HINT, Gl.GL_FASTEST);

			Gl.glColor4f(dataSet.ForeColorRed, dataSet.ForeColorGreen, dataSet.ForeColorBlue, 1.0f);

			Gl.glBegin(Gl.GL_LINE_STRIP);

			for (x = 0; x < dataSet.MaxSamples; x++)
			{
				Gl.glVertex2f(x * dataSet.SampleSize, dataSet.Points[x]);
			}

			Gl.glEnd();
	
		}

		/// <summary>
		/// Rebuilds the samples between consecutive influence points with a half-cosine ease,
		/// writes them into Data.Points and a normalized copy, then draws the points as dots. At
		/// least one influence point is required.
		/// </summary>
		private void drawUserTrace(cStaticData staticData)
		{
			// Draw lines
			Gl.glLineWidth(staticData.Data.TraceWidth);
			Gl.glBegin(Gl.GL_LINE_STRIP);

			// Draw segments
			int st = 0, en;											//start and end data point indexes for segments between InfPoints
			int left;
			int right = 0;
			int lastP = staticData.InfPoints.Count - 1;
			int sq = 0;

			// The normalized cache is reallocated only when its length no longer matches the
			// sample array.
			if (staticData.cosInterpolationData.Length != staticData.Data.Points.Length)
			{
				staticData.cosInterpolationData = new float[staticData.Data.Points.Length];
			}

			// Sample index of the first influence point; samples before it are left unchanged.
			st = Convert.ToInt32(staticData.InfPoints[0].GlTime / staticData.Data.SampleSize);
			for (left = 0; left < lastP; left++)
			{
				// Samples in this segment; the end is clipped to the array so a late point cannot
				// overrun it.
				sq = Convert.ToInt32((staticData.InfPoints[left + 1].GlTime - staticData.InfPoints[left].GlTime) / staticData.Data.SampleSize);
				en = st + sq;
				if(en > staticData.Data.Points.Length)
				{
					en = staticData.Data.Points.Length;
				}

			
				// The segment's colour comes from its end point: secondary colour when that point
				// is variable.
				if (!staticData.InfPoints[left+1].IsVariable)
				{
					Gl.glColor4f(staticData.Data.ForeColorRed, staticData.Data.ForeColorGreen, staticData.Data.ForeColorBlue, 1.0f);
				}
				else
				{
					Gl.glColor4f(staticData.SecColorR, staticData.SecColorG, staticData.SecColorB, 1.0f);
				}

				for (right = st; right < en; right++)
				{
					// At the segment start cos(0)=1 gives the left amplitude; at st+sq cos(pi)=-1
					// gives the right one. Example: 10 to 0 over sq=4 gives 5 at the midpoint.
					// When sq is 0 the loop does not run, so there is no division by zero.
					staticData.Data.Points[right] = Convert.ToSingle((staticData.InfPoints[left].GlAmp - staticData.InfPoints[left + 1].GlAmp) / 2f * (1f + Math.Cos(Math.PI * (right - st) / sq)) + staticData.InfPoints[left + 1].GlAmp);
					Gl.glVertex2f(right * staticData.Data.SampleSize, staticData.Data.Points[right]);

					staticData.cosInterpolationData[right] = staticData.Data.Points[right] / staticData.Data.YNormalizationFactor;
				}

				// The next segment starts where this one stopped, including after clipping.
				st = right;
			}

			Gl.glEnd();

			// Draw dots
			Gl.glPointSize(staticData.DotsWidth);
			// Dots are drawn after the strip, at each point's GL coordinates and in its own
			// colour.
			Gl.glBegin(Gl.GL_POINTS);

			for (x = 0; x < staticData.InfPoints.Count; x++)
			{
				Gl.glColor4f(staticData.InfPoints[x].GlColorR, staticData.InfPoints[x].GlColorG, staticData.InfPoints[x].GlColorB, 1.0f);
				Gl.glVertex2f(staticData.InfPoints[x].GlTime, staticData.InfPoints[x].GlAmp);
			}

			Gl.glEnd();
		}

		protected override void OnSizeChanged(EventArgs e)
		{
			base.OnSizeChanged(e);
			if (Loaded)
			{
				// Re-applies the zoom so the viewport matches the new Width and Height, redraws,
				// then refreshes the pixel locations the hit tests compare against.
				Zoom(zoomXmin, zoomXmax, zoomYmin, zoomYmax);
				glDraw();
				foreach (cStaticData sd in traces)
				{
					sd.UpdatePixelLocations(Size);
				}
				
				justResized = true;
			}
		}

		protected override void SetPlot()
		{
			if (Visible)
			{
				ZoomReset();
			}
		}

		#region Paint
		/// <summary>
		/// After a resize, whichever of the two paint overrides runs first clears the flag and
		/// returns; the other still draws.
		/// </summary>
		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			if (justResized)
			{
				justResized = false;
				return;
			}
			
			glDraw();
		}

		protected override void OnPaintBackground(PaintEventArgs e)
		{
			base.OnPaintBackground(e);
			if (justResized)
			{
				justResized = false;
				return;
			}
			glDraw();
		}
		#endregion

		/// <summary>
		/// Ignores further MouseDown events until MouseUp clears the flag.
		/// </summary>
		private bool myMouseDown = false;
		#region Mouse
		private void ucStaticGLMultiTraces_MouseDown(object sender, MouseEventArgs e)
		{
			if(!myMouseDown)
			{
				myMouseDown = true;
				bool inTrace = false; //flag indicating if mouse is over an Influence Point
				int tr, pt;
				// Maps the pixel into the space that point pixel locations use. Example: Width 200
				// with window 50..100 maps e.X 50 to (50*50 + 50*200)/100 = 125. Y uses 100 -
				// zoomYmax because pixel Y grows downward.
				int mX = Convert.ToInt32((e.X * (zoomXmax - zoomXmin) + zoomXmin*Width) / 100f); // Determine mouse X coordinate to be compared against InfPoints
				int mY = Convert.ToInt32((e.Y * (zoomYmax - zoomYmin) + (100f - zoomYmax)*Height) / 100f); // Determine mouse Y coordinate to be compared against InfPoints
			
				for (tr=0; tr < traces.Count; tr++)
				{
					if (inTrace) // if on an InfPoint exit traces loop
					{
						break; 
					}

					if (traces[tr].UserMode && traces[tr].Active)
					{
						for (pt = 0; pt < traces[tr].InfPoints.Count; pt++)
						{
							Point p = traces[tr].InfPoints[pt].PixLocation;
							if (Math.Abs(p.X - mX) <= pointDragToleranceX) //check X coordinates
							{
								if (Math.Abs(traces[tr].InfPoints[pt].PixLocation.Y - mY) <= pointDragToleranceY) // check Y coordinates							
								{
									inTrace = true; // set flag indicating point pixel location is within tolerence
									activePtIn = pt;
									activeTraceIn = tr;
									break; // exit infleuence point loop
								}
							}
						}
					}
				
				}

				if (e.Button == MouseButtons.Left)
				{
					if (inTrace) // if flag is TRUE, set flag for moving an Influence point
					{

						// Edge points are draggable unless edges are pinned without vertical
						// movement allowed.
						movePoint = !traces[activeTraceIn].PinEdges ||
									traces[activeTraceIn].AllowVertical ||
									(activePtIn != 0 &&
									 activePtIn != (traces[activeTraceIn].InfPoints.Count - 1));
						if (movePoint)
						{
							// The press position becomes the first drag baseline.
							lastMousePos = new Point(e.X, e.Y);
							OnInfPointMouseDown(new InfPointEventArgs(traces[activeTraceIn].InfPoints[activePtIn], activeTraceIn, activePtIn, e));
						}
						
					}
					else
					{
						// A left click on empty space clears the selection.
						activePtIn = -1;
						activeTraceIn = -1;
					}
				}
				else if(e.Button == MouseButtons.Right)
				{
                    if(inTrace)
                    {
                        // Pinned edge points do not raise the right-click event.
                        if(!traces[activeTraceIn].PinEdges || !(activePtIn == 0 || activePtIn == traces[activeTraceIn].InfPoints.Count-1))
                        {
                            OnInfPointRightClicked(e);
                        }
                    }
                    else
                    {
                        //check other UserMode traces
                        float t = -1f;
                        // The first active user trace that reports a click time above -1 is
                        // selected together with a nearby point, then the search stops.
                        for (tr = 0; tr < traces.Count; tr++)
                        {
                            if (traces[tr].UserMode && traces[tr].Active)
                            {
                                t = traces[tr].IsOverTrace(mX, mY, pointDragToleranceY);
                                if (t > -1)
                                {
                                    activePtIn = traces[tr].InfPoints.Count - 1;
                                    for (pt = 0; pt < traces[tr].InfPoints.Count; pt++)
                                    {
                                        // Selects the point at or left of click time t; if t lies
                                        // after the last point, the last point is selected.
                                        if (traces[tr].InfPoints[pt].Time > t)
                                        {
                                            activePtIn = pt - 1;
                                            break;
                                        }
                                    }
                                    activeTraceIn = tr;
                                    OnUserTraceRightClicked(e);
                                    break;
                                }
                            }
                        }
                        // A negative t means no trace matched, so the selection is cleared.
                        if (t < 0) //traces.Count loop ended on last element
                        {
                            activePtIn = -1;
                            activeTraceIn = -1;
                        }
                    }
				}
				else
				{
					// Other buttons clear the selection.
					activePtIn = -1;
					activeTraceIn = -1;
				}
				
			} //if(!myMouseDown)
		}

		private void ucStaticGLMultiTraces_MouseUp(object sender, MouseEventArgs e)
		{
			if(activePtIn > -1 && activeTraceIn > -1)
			{
				// The moved flag is captured before both flags are reset, so EndedMove fires only
				// after a real drag. The selection itself is kept for the LastClicked properties.
				bool ended = movedPoint;
				movePoint = movedPoint = false;
                InfPointEventArgs passArgs = new InfPointEventArgs(traces[activeTraceIn].InfPoints[activePtIn], activeTraceIn, activePtIn, e);
				if (ended)
				{
					OnInfPointEndedMove(passArgs);
				}

                OnInfPointMouseUp(passArgs);
			}
			
			myMouseDown = false;
		}

		private void ucStaticGLMultiTraces_MouseMove(object sender, MouseEventArgs e)
		{
			if (movePoint)
			{
				if (!movingPoint)
				{
					// A step runs only when the cursor is off the baseline by at least one pixel.
					if (lastMousePos.X != e.X || lastMousePos.Y != e.Y) // if mouse moved at least 1 pixel
					{
						movingPoint = true;

						int moX = Convert.ToInt32((e.X * (zoomXmax - zoomXmin) + zoomXmin * Width) / 100f);
						int moY = Convert.ToInt32((e.Y * (zoomYmax - zoomYmin) + (100f - zoomYmax) * Height) / 100f);

						int x = lastMousePos.X;
						int y = lastMousePos.Y; //store current mouse position in last position variable

						// The pixel delta is scaled by the zoom span per pixel and by the
						// normalization factor. Example: span 100, Height 200 and factor 1 turn a
						// 10-pixel move upward into +5.
						float newAmp = traces[activeTraceIn].InfPoints[activePtIn].Amp + (lastMousePos.Y - e.Y) * (zoomYmax - zoomYmin) / (Height * traces[activeTraceIn].Data.YNormalizationFactor);

						float newTime = traces[activeTraceIn].InfPoints[activePtIn].Time + (e.X - lastMousePos.X) * (zoomXmax - zoomXmin) / (Width * traces[activeTraceIn].Data.XNormalizationFactor);

						// Pinned edges that may move vertically keep their time.
						if (traces[activeTraceIn].PinEdges && traces[activeTraceIn].AllowVertical)
						{
							if (activePtIn == 0 || activePtIn == traces[activeTraceIn].InfPoints.Count - 1)
							{
								newTime = traces[activeTraceIn].InfPoints[activePtIn].Time;
							}
						}

						//check if we are snapping to the Y axis
						if (traces[activeTraceIn].SnapToAmp && Math.Abs(newAmp - traces[activeTraceIn].SnapTarget) <= traces[activeTraceIn].SnapTolerance)
						{
							traces[activeTraceIn].InfPoints[activePtIn].Amp = traces[activeTraceIn].SnapTarget;
						}
						//check amplitude limits of existing trace
						else if (newAmp >= traces[activeTraceIn].Data.Vmin && newAmp <= traces[activeTraceIn].Data.Vmax)
						{
							traces[activeTraceIn].InfPoints[activePtIn].Amp = newAmp;
							y = e.Y;
						}

						float time = traces[activeTraceIn].InfPoints[activePtIn].Time;
						// Neighbours are shifted only if the selected point's new time was
						// accepted.
						if (SetPointTime(traces[activeTraceIn], activePtIn, newTime))
						{
							// The X baseline advances only when the point really moved in time.
							if (!traces[activeTraceIn].PinEdges ||
								!traces[activeTraceIn].AllowVertical ||
								activePtIn != 0 && activePtIn != traces[activeTraceIn].InfPoints.Count - 1)
							{
								x = e.X;
							}

							time = newTime - time; //the change in time of the moved point
							int ma, mi;

							// ma/mi bound the neighbours that follow the move: all later points
							// when locked after (excluding a pinned last point) and earlier points
							// when locked before (excluding a pinned first point).
							if (traces[activeTraceIn].LockPointsAfter)
							{
								if (traces[activeTraceIn].PinEdges)
								{
									ma = traces[activeTraceIn].InfPoints.Count - 1;
								}
								else
								{
									ma = traces[activeTraceIn].InfPoints.Count;
								}
							}
							else
							{
								ma = activePtIn;
							}

							if (traces[activeTraceIn].LockPointsBefore)
							{
								if (traces[activeTraceIn].PinEdges)
								{
									mi = 1;
								}
								else
								{
									mi = 0;
								}
							}
							else
							{
								mi = activePtIn + 1;
							}

							// Order matters because SetPointTime checks neighbours. When moving
							// left, points shift low to high so each sees its left neighbour
							// already moved. When moving right, they shift high to low. Example:
							// 10,20,30 with point 0 moved +5 and locked after shifts 30 to 35,
							// then 20 to 25.
							if (time < 0)
							{
								for (moX = mi; moX < ma; moX++)
								{
									if (moX != activePtIn)
									{
										SetPointTime(traces[activeTraceIn], moX, traces[activeTraceIn].InfPoints[moX].Time + time);
									}
								}
							}
							else
							{
								ma -= 1;
								mi -= 1;

								for (moX = ma; moX > mi; moX--)
								{
									if (moX != activePtIn)
									{
									   SetPointTime(traces[activeTraceIn], moX, traces[activeTraceIn].InfPoints[moX].Time + time);
									}
								}
							}
						}

						lastMousePos = new Point(x, y);

						// Redraws and reports the step, then clears the guard and records that a
						// move happened.
						glDraw();
						movingPoint = false;
						movedPoint = true;
						OnInfPointMoved(new InfPointEventArgs(traces[activeTraceIn].InfPoints[activePtIn], activeTraceIn, activePtIn, e));
					}
				}
			}
		}

		private void ucStaticGLMultiTraces_MouseDoubleClick(object sender, MouseEventArgs e)
		{
			bool inTrace = false;
			int tr, pt;
			int mX = Convert.ToInt32((e.X * (zoomXmax - zoomXmin) + zoomXmin*Width) / 100f);
			int mY = Convert.ToInt32((e.Y * (zoomYmax - zoomYmin) + (100f - zoomYmax)*Height) / 100f);

			for (tr = 0; tr < traces.Count; tr++)
			{
				if (inTrace) //got to InfPoint, so exit
				{
					break;
				}

				if (traces[tr].UserMode && traces[tr].Active)
				{
					for (pt = 0; pt < traces[tr].InfPoints.Count; pt++)
					{
						Point p = traces[tr].InfPoints[pt].PixLocation;
						if (Math.Abs(p.X - mX) <= pointDragToleranceX) //check X coordinates
						{
							if (Math.Abs(traces[tr].InfPoints[pt].PixLocation.Y - mY) <= pointDragToleranceY) // check Y coordinates							
							{
								inTrace = true; // set flag indicating point pixel location is within tolerence
								activePtIn = pt;
								activeTraceIn = tr;
								break; // exit infleuence point loop
							}
						}
					}
				}

			}

			if (e.Button == MouseButtons.Left)
			{
				if (inTrace)
				{
					// Unlike MouseDown, pinned edge points never qualify here, whatever
					// AllowVertical says.
					movePoint = !traces[activeTraceIn].PinEdges ||
									(traces[activeTraceIn].PinEdges &&
									 activePtIn != 0 &&
									 activePtIn != (traces[activeTraceIn].InfPoints.Count - 1));

					if (movePoint)
					{
						OnInfPointDoubleClicked(new InfPointEventArgs(traces[activeTraceIn].InfPoints[activePtIn], activeTraceIn, activePtIn, e));
					}
				}
				else
				{
					activePtIn = -1;
					activeTraceIn = -1;
				}
			}
		}

		#endregion

		#region InfPoint manipulation functions

		/// <summary>
		/// Moves the selected point programmatically, so a selection from an earlier click must
		/// exist. Amplitude is set without snap or range checks; time goes through SetPointTime and
		/// shifts neighbours the same way MouseMove does.
		/// </summary>
		public void MovePointToLocation(float time, float amp)
		{
			if (!movingPoint)
			{
				movingPoint = true;
				traces[activeTraceIn].InfPoints[activePtIn].Amp = amp;
				float t = traces[activeTraceIn].InfPoints[activePtIn].Time;
				
				if (SetPointTime(traces[activeTraceIn], activePtIn, time))
				{
					t = time - t; //the change in time of the moved point
					int ma, mi;

					if (traces[activeTraceIn].LockPointsAfter)
					{
						if (traces[activeTraceIn].PinEdges)
						{
							ma = traces[activeTraceIn].InfPoints.Count - 1;
						}
						else
						{
							ma = traces[activeTraceIn].InfPoints.Count;
						}
					}
					else
					{
						ma = activePtIn;
					}

					if (traces[activeTraceIn].LockPointsBefore)
					{
						if (traces[activeTraceIn].PinEdges)
						{
							mi = 1;
						}
						else
						{
							mi = 0;
						}
					}
					else
					{
						mi = activePtIn + 1;
					}

					if (t < 0)
					{
						for (int mX = mi; mX < ma; mX++)
						{
							if (mX != activePtIn)
							{
								SetPointTime(traces[activeTraceIn], mX, traces[activeTraceIn].InfPoints[mX].Time + t);
							}
						}
					}
					else
					{
						ma -= 1;
						mi -= 1;

						for (int mX = ma; mX > mi; mX--)
						{
							if (mX != activePtIn)
							{
								SetPointTime(traces[activeTraceIn], mX, traces[activeTraceIn].InfPoints[mX].Time + t);
							}
						}
					}
				}

				glDraw();
				movingPoint = false;
				
			}
		}

		/// <summary>
		/// A first point must stay in [0, next); a last point in (previous, Data.Time]; a middle
		/// point in [previous, next], inclusive. A lone point only needs a time of 0 or more. A
		/// rejected time leaves the point unchanged and returns false; an accepted one also
		/// refreshes its GL and pixel coordinates.
		/// </summary>
		private bool SetPointTime(cStaticData trace, int ptIndex, float time)
		{
			bool s = false;

			if (ptIndex == 0) // first pt, don't pass then next pt
			{
				if (trace.InfPoints.Count > 1)
				{
					if (time >= 0f && time < trace.InfPoints[1].Time)
					{
						trace.InfPoints[ptIndex].Time = time;
						s = true;
					}
				}
				else
				{
					if (time >= 0f)
					{
						trace.InfPoints[ptIndex].Time = time;
						s = true;
					}
				}

			}
			else if (ptIndex == (trace.InfPoints.Count - 1))// last pt, don't pass previous pt
			{
				if (time <= trace.Data.Time && time > trace.InfPoints[ptIndex - 1].Time)
				{
					trace.InfPoints[ptIndex].Time = time;
					s = true;
				}
			}
			else //middle pt, don't pass previous or next pt
			{
				if (time <= trace.InfPoints[ptIndex + 1].Time && time >= trace.InfPoints[ptIndex - 1].Time)
				{
					trace.InfPoints[ptIndex].Time = time;
					s = true;
				}
			}

			if (s)
			{
				trace.InfPoints[ptIndex].UpdateGlCoords(trace.Data.XNormalizationFactor, trace.Data.YNormalizationFactor);
				trace.InfPoints[ptIndex].UpdatePixelLocation(Size, trace.Location);
			}

			return s;
		}

		#endregion

		#region ZoomControl
		internal void Zoom(float xMin, float xMax, float yMin, float yMax)
		{
			MakeCurrent();

			// Sets the viewport and an orthographic window, resets the model-view matrix, then
			// stores the window that the mouse mapping uses.
			Gl.glViewport(0, 0, Width, Height);
			Gl.glMatrixMode(Gl.GL_PROJECTION);
			Gl.glLoadIdentity();
			Glu.gluOrtho2D(xMin, xMax, yMin, yMax);

			Gl.glMatrixMode(Gl.GL_MODELVIEW);
			Gl.glLoadIdentity();

			zoomXmin = xMin; zoomXmax = xMax;
			zoomYmin = yMin; zoomYmax = yMax;

			glDraw();

			// Re-running the setter recomputes the per-axis drag tolerances for the new span.
			PointDragTolerance = pointDragTolerance;
		}

		internal void ZoomReset()
		{
			// Pads the GL limits by 0.1 so lines drawn on the edges stay visible.
			Zoom(glLimit.Xmin - 0.1f, glLimit.Xmax + 0.1f,
				 glLimit.Ymin - 0.1f, glLimit.Ymax + 0.1f);
		}

		#endregion

		private void ucStaticGLMultiTraces_VisibleChanged(object sender, EventArgs e)
		{
			if (Loaded)
			{
				// The first time the control changes visibility after loading, pixel locations are
				// synced through OnSizeChanged.
				if (doInitPixelSync)
				{
					doInitPixelSync = false;
					OnSizeChanged(e);
				}
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.SuspendLayout();
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Name = "ucStaticGLMultiTraces";
			this.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.ucStaticGLMultiTraces_MouseDoubleClick);
			this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ucStaticGLMultiTraces_MouseDown);
			this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.ucStaticGLMultiTraces_MouseMove);
			this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.ucStaticGLMultiTraces_MouseUp);
			this.ResumeLayout(false);
		}
	}
}
