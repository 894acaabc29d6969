using System;
using System.Collections;
using System.Windows.Forms;

namespace TraceControlsLib
{
  partial class MonitorTrace
  {
    private System.ComponentModel.IContainer components = null;
    int menuButtonsHeight = 24;

    protected override void Dispose(bool disposing)
    {
      if (disposing && ( components != null ))
      {
        components.Dispose();

      }
      base.Dispose(disposing);
    }

    #region Component Designer generated code

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      this.pnlTrace = new System.Windows.Forms.Panel();
      this.lblCaptionTop = new System.Windows.Forms.Label();
      this.lblBigNumber = new System.Windows.Forms.Label();
      this.btnMenu = new System.Windows.Forms.Button();
      this.lblCaptionBottom = new System.Windows.Forms.Label();
      this.lblNoteLeft = new System.Windows.Forms.Label();
      this.lblNoteCenter = new System.Windows.Forms.Label();
      this.lblNoteRight = new System.Windows.Forms.Label();
      this.lblTitle = new System.Windows.Forms.Label();
      this.tmrFreeze2 = new System.Timers.Timer();
      this.tmrFreeze2.Interval = tmrFreezePeriod;
      this.tmrFreeze2.SynchronizingObject = this;
      this.tmrFreeze2.Elapsed += new System.Timers.ElapsedEventHandler( tmrFreeze2_Elapsed );
      ( (System.ComponentModel.ISupportInitialize)( this.tmrFreeze2 ) ).BeginInit();
      this.SuspendLayout();
      // 
      // pnlTrace
      // 
      this.pnlTrace.Anchor = ( ( (System.Windows.Forms.AnchorStyles)( ( ( (System.Windows.Forms.AnchorStyles.Top
                        | System.Windows.Forms.AnchorStyles.Bottom )
                        | System.Windows.Forms.AnchorStyles.Left )
                        | System.Windows.Forms.AnchorStyles.Right ) ) ) );
      this.pnlTrace.Location = new System.Drawing.Point( 8, 0 );
      this.pnlTrace.Name = "pnlTrace";
      this.pnlTrace.Size = new System.Drawing.Size( 360, 120 );
      this.pnlTrace.TabIndex = 0;
      this.pnlTrace.SizeChanged += new EventHandler( pnlTrace_SizeChanged );
      // 
      // lblCaptionTop
      // 
      this.lblCaptionTop.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right ) ) );
      this.lblCaptionTop.Font = new System.Drawing.Font( "Tahoma", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
      this.lblCaptionTop.ForeColor = System.Drawing.Color.White;
      this.lblCaptionTop.Location = new System.Drawing.Point( 368, 0 );
      this.lblCaptionTop.Name = "lblCaptionTop";
      this.lblCaptionTop.Size = new System.Drawing.Size( 200, 24 );
      this.lblCaptionTop.TabIndex = 1;
      this.lblCaptionTop.Text = "Caption Top";
      this.lblCaptionTop.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // lblBigNumber
      // 
      this.lblBigNumber.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom )
                        | System.Windows.Forms.AnchorStyles.Right ) ) );
      this.lblBigNumber.Font = new System.Drawing.Font( "Tahoma", 36F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ( (byte)( 0 ) ) );
      this.lblBigNumber.ForeColor = System.Drawing.Color.White;
      this.lblBigNumber.Location = new System.Drawing.Point( 368, 26 );
      this.lblBigNumber.Name = "lblBigNumber";
      this.lblBigNumber.Size = new System.Drawing.Size( 168, 76 );
      this.lblBigNumber.TabIndex = 2;
      this.lblBigNumber.Text = "06";
      this.lblBigNumber.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // btnMenu
      // 
      this.btnMenu.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom )
                        | System.Windows.Forms.AnchorStyles.Right ) ) );
      this.btnMenu.Cursor = System.Windows.Forms.Cursors.Hand;
      this.btnMenu.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.btnMenu.Font = new System.Drawing.Font( "Tahoma", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ( (byte)( 0 ) ) );
      this.btnMenu.ForeColor = System.Drawing.Color.White;
      this.btnMenu.Location = new System.Drawing.Point( 536, 24 );
      this.btnMenu.Name = "btnMenu";
      this.btnMenu.Size = new System.Drawing.Size( 32, 80 );
      this.btnMenu.TabIndex = 3;
      this.btnMenu.Text = "<";
      this.btnMenu.Click += new System.EventHandler( btnMenu_Click );
      this.btnMenu.LocationChanged += new System.EventHandler( btnMenu_LocationChanged );
      // 
      // lblCaptionBottom
      // 
      this.lblCaptionBottom.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right ) ) );
      this.lblCaptionBottom.Font = new System.Drawing.Font( "Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
      this.lblCaptionBottom.ForeColor = System.Drawing.Color.White;
      this.lblCaptionBottom.Location = new System.Drawing.Point( 368, 104 );
      this.lblCaptionBottom.Name = "lblCaptionBottom";
      this.lblCaptionBottom.Size = new System.Drawing.Size( 168, 16 );
      this.lblCaptionBottom.TabIndex = 4;
      this.lblCaptionBottom.Text = "Cap Bottom";
      this.lblCaptionBottom.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // lblNoteLeft
      // 
      this.lblNoteLeft.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left ) ) );
      this.lblNoteLeft.Font = new System.Drawing.Font( "Tahoma", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
      this.lblNoteLeft.ForeColor = System.Drawing.Color.White;
      this.lblNoteLeft.Location = new System.Drawing.Point( 8, 120 );
      this.lblNoteLeft.Name = "lblNoteLeft";
      this.lblNoteLeft.Size = new System.Drawing.Size( 160, 24 );
      this.lblNoteLeft.TabIndex = 5;
      this.lblNoteLeft.Text = "Note Left";
      this.lblNoteLeft.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // lblNoteCenter
      // 
      this.lblNoteCenter.Anchor = ( ( ( System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left )
                  | System.Windows.Forms.AnchorStyles.Right ) );
      this.lblNoteCenter.Font = new System.Drawing.Font( "Tahoma", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
      this.lblNoteCenter.ForeColor = System.Drawing.Color.White;
      this.lblNoteCenter.Location = new System.Drawing.Point( 168, 120 );
      this.lblNoteCenter.Name = "lblNoteCenter";
      this.lblNoteCenter.Size = new System.Drawing.Size( 124, 24 );
      this.lblNoteCenter.TabIndex = 6;
      this.lblNoteCenter.Text = "Note Center";
      this.lblNoteCenter.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // lblNoteRight
      // 
      this.lblNoteRight.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right ) ) );
      this.lblNoteRight.Font = new System.Drawing.Font( "Tahoma", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
      this.lblNoteRight.ForeColor = System.Drawing.Color.White;
      this.lblNoteRight.Location = new System.Drawing.Point( 292, 120 );
      this.lblNoteRight.Name = "lblNoteRight";
      this.lblNoteRight.Size = new System.Drawing.Size( 260, 24 );
      this.lblNoteRight.TabIndex = 7;
      this.lblNoteRight.Text = "Note Right";
      this.lblNoteRight.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // lblTitle
      // 
      this.lblTitle.AutoSize = true;
      this.lblTitle.Font = new System.Drawing.Font( "Tahoma", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
      this.lblTitle.ForeColor = System.Drawing.Color.White;
      this.lblTitle.Location = new System.Drawing.Point( 24, 8 );
      this.lblTitle.Name = "lblTitle";
      this.lblTitle.Size = new System.Drawing.Size( 53, 23 );
      this.lblTitle.TabIndex = 8;
      this.lblTitle.Text = "Title";
      this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // MonitorTrace
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF( 6F, 13F );
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.BackColor = System.Drawing.Color.Black;
      this.Controls.Add( this.lblTitle );
      this.Controls.Add( this.btnMenu );
      this.Controls.Add( this.lblNoteRight );
      this.Controls.Add( this.lblNoteCenter );
      this.Controls.Add( this.lblNoteLeft );
      this.Controls.Add( this.lblCaptionBottom );
      this.Controls.Add( this.lblCaptionTop );
      this.Controls.Add( this.pnlTrace );
      this.Controls.Add( this.lblBigNumber );
      this.Font = new System.Drawing.Font( "Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
      this.ForeColor = System.Drawing.Color.White;
      this.Name = "MonitorTrace";
      this.Size = new System.Drawing.Size( 576, 144 );
      this.BackColorChanged += new System.EventHandler( this.MonitorTrace_BackColorChanged );
      this.ForeColorChanged += new System.EventHandler( this.MonitorTrace_ForeColorChanged );
      this.VisibleChanged += new System.EventHandler( this.MonitorTrace_VisibleChanged );
      this.ContextMenuChanged += new System.EventHandler( this.MonitorTrace_ContextMenuChanged );
      this.Load += new System.EventHandler( this.MonitorTrace_Load );
      this.ParentChanged += new System.EventHandler( this.MonitorTrace_ParentChanged );
      ( (System.ComponentModel.ISupportInitialize)( this.tmrFreeze2 ) ).EndInit();
      this.ResumeLayout( false );
      this.PerformLayout();

    }
    #endregion

    private System.Windows.Forms.Panel pnlTrace;
    private System.Windows.Forms.Label lblCaptionTop;
    private System.Windows.Forms.Label lblBigNumber;
    private System.Windows.Forms.Label lblCaptionBottom;
    private System.Windows.Forms.Button btnMenu;
    private System.Windows.Forms.Label lblNoteLeft;
    private System.Windows.Forms.Label lblNoteCenter;
    private System.Windows.Forms.Label lblNoteRight;
    private System.Windows.Forms.Label lblTitle;
    private System.Timers.Timer tmrFreeze2;

    /// <summary>
    /// Gets or Sets full Control's Visible flag and deals with
    /// closing floating controls.
    /// </summary>
    public bool Active
    {
      get { return active; }
      set
      {
        active = value;
        if( active )
        {
          pnlTrace.Show();
          lblCaptionTop.Show();
          lblCaptionBottom.Show();
          lblBigNumber.Show();
          lblNoteLeft.Show();
          lblNoteCenter.Show();
          lblNoteRight.Show();
          if( this.lblTitle.Text != "" ) lblTitle.Show();
          if( showGridXLabels )
          {
            for( int i = 0; i < gridVLabels.Count; i++ )
              ( (Label)gridVLabels[i] ).Show();
          }
          if( showGridYLabels )
          {
            for( int i = 0; i < gridHLabels.Count; i++ )
              ( (Label)gridHLabels[i] ).Show();
          }
          this.glTrace.CleanUp();
        }
        else
        {
          pnlTrace.Hide();
          lblCaptionTop.Hide();
          lblCaptionBottom.Hide();
          lblBigNumber.Hide();
          lblNoteLeft.Hide();
          lblNoteCenter.Hide();
          lblNoteRight.Hide();
          lblTitle.Hide();
          for( int i = 0; i < gridVLabels.Count; i++ ) ( (Label)gridVLabels[i] ).Hide();
          for( int i = 0; i < gridHLabels.Count; i++ ) ( (Label)gridHLabels[i] ).Hide();
        }
      }
    }

    /// <summary>Gets or sets the sampling frequency in Hz of the input points</summary>
    public int Fs
    {
      get { return glTrace.Fs; }
      set { glTrace.Fs = value; }
    }

    /// <summary>Gets or sets the amount of seconds represented by the horizontal range</summary>
    public float Time
    {
      get { return this.glTrace.Time; }
      set { this.glTrace.Time = value; }
    }

    /// <summary>Gets or sets the maximum value represented by the vertical range</summary>
    public float Vmax
    {
      get { return glTrace.Vmax; }
      set { glTrace.Vmax = value; }
    }

    /// <summary>Gets or sets the minimum value represented by the vertical range</summary>
    public float Vmin
    {
      get { return glTrace.Vmin; }
      set { glTrace.Vmin = value; }
    }

    /// <summary>Gets or sets the seconds represented by the horizontal gap at the trace's right border</summary>
    public float Gap
    {
      get { return glTrace.Gap; }
      set { glTrace.Gap = value; }
    }

    /// <summary>Gets or sets if the trace is drawn with connected lines or raw points</summary>
    public bool DrawLine
    {
      get { return glTrace.drawLine; }
      set { glTrace.drawLine = value; }
    }

    /// <summary>Gets or sets the trace line's width in pixels</summary>
    public float TraceWidth
    {
      get { return glTrace.traceWidth; }
      set { glTrace.traceWidth = value; }
    }

    /// <summary>Gets or sets if the trace is drawn with dots on points</summary>
    public bool DrawDot
    {
      get { return glTrace.drawDot; }
      set { glTrace.drawDot = value; }
    }

    /// <summary>Gets or sets if the trace scrolls by fading out the previous one</summary>
    public bool Fade
    {
      get { return glTrace.doFade; }
      set
      {
        glTrace.doFade = value;
        glTrace.glDraw();
      }
    }
    /// <summary>Gets or sets the factor by which the trace is faded</summary>
    public int FadeFraction
    {
      get { return glTrace.FadeFraction; }
      set { glTrace.FadeFraction = value; }
    }

    /// <summary>Returns the Frozen state of the grpahics engine.</summary>
    [System.ComponentModel.Browsable( false )]
    public bool Frozen { get { return isFrozen; } }

    /// <summary>Sets the timer's value (in ms) between screen refreshes (default=50ms).</summary>
    public long RefreshTime { set { tmrFreezePeriod = value; } }
    int pointsNeeded, gapTime, lastTime, remainingTime, remainingTimeAcc;

    /// <summary>Returns the amount of points that the control expects to receive after the request</summary>
    [System.ComponentModel.Browsable( false )]
    public int PointsNeeded
    {
      get
      {

        // Calculate how many points were acquired since last one
        if( lastTime == 0 )
        {
          lastTime = Environment.TickCount;
          return 0;
        }
        gapTime = Environment.TickCount - lastTime;
        lastTime += gapTime;

        if( gapTime > 6000 )
          return 0;

        pointsNeeded = Convert.ToInt32( warpFactor * Convert.ToSingle( gapTime * glTrace.Fs / 1000 ) );
        remainingTime = gapTime * glTrace.Fs % 1000;
        remainingTimeAcc += remainingTime;
        if( remainingTimeAcc >= 1000 )
        {
          pointsNeeded += 1;
          remainingTimeAcc %= 1000;
        }
        return pointsNeeded;
      }
    }
    /// <summary>Gets or Sets the Top-Left Title of the control</summary>
    public string Title
    {
      get { return this.lblTitle.Text; }
      set
      {
        lblTitle.Text = value;
        if( value != "" && active )
          lblTitle.Show();
        else
          lblTitle.Hide();
      }
    }

    /// <summary>Gets or sets the bottom-left number of the control</summary>
    public string NoteLeft
    {
      get { return lblNoteLeft.Text; }
      set { lblNoteLeft.Text = value; }
    }

    /// <summary>Gets or sets the number right before the unit tag on the bottom of the control</summary>
    public string NoteCenter
    {
      get { return lblNoteCenter.Text; }
      set { lblNoteCenter.Text = value; }
    }

    /// <summary>Gets or sets the bottom-right unit tag of the control</summary>
    public string NoteRight
    {
      get { return lblNoteRight.Text; }
      set { lblNoteRight.Text = value; }
    }

    /// <summary>Gets or sets if the background should scroll with the trace</summary>
    public bool MovingBackground
    {
      get { return glTrace.movingBackground; }
      set { glTrace.movingBackground = value; }
    }

    /// <summary>Gets or sets if the verticle grid lines are displayed in normal style
    /// or centered around the most recent point</summary>
    public bool MovingVGrid
    {
      get { return glTrace.movingVGrid; }
      set { glTrace.movingVGrid = value; }
    }

    /// <summary>Gets or sets the distance (in pixels) between background grid lines</summary>
    public float GridVGap
    {
      get { return glTrace.gridVGap; }
      set { glTrace.gridVGap = value; }
    }

    /// <summary>Gets or sets the distance (in pixels) between bold (accented) background grid lines</summary>
    public float GridVGapBold
    {
      get { return glTrace.gridVGapBold; }
      set { glTrace.gridVGapBold = value; }
    }

    /// <summary>returns true if the control was clicked (and resets the value to false)</summary>
    public bool WasClicked
    {
      get
      {
        bool returnValue = Convert.ToBoolean( this.wasClicked );
        this.wasClicked = 0;
        return returnValue;
      }
      set
      {
        this.wasClicked = Convert.ToByte( value );
      }
    }


    private float warpFactor = 1.0f;

    /// <summary>
    /// Gets or sets the time-warp factor. A factor of 2 means two seconds of signal get
    /// compressed into one second of the display.
    /// </summary>
    public float WarpFactor { get { return warpFactor; } set { warpFactor = value; } }

    /// <summary>Gets or sets if the background horizontal grid lines display</summary>
    public bool HorizontalGrid
    {
      get { return glTrace.drawHGrid; }
      set { glTrace.drawHGrid = value; }
    }

    /// <summary>Gets or sets if the background vertical grid lines display</summary>
    public bool VerticalGrid
    {
      get { return glTrace.drawVGrid; }
      set { glTrace.drawVGrid = value; }
    }

    /// <summary>Gets or sets the background grid lines color</summary>
    public System.Drawing.Color GridColor
    {
      get { return glTrace.GridColor; }
      set { glTrace.GridColor = value; }
    }

    /// <summary>Gets or sets the width (in pixels) of background grid lines</summary>
    public float GridWidth
    {
      get { return glTrace.gridWidth; }
      set { glTrace.gridWidth = value; }
    }

    /// <summary>Gets or sets the width (in pixels) of bold (accented) background grid lines</summary>
    public float GridWidthBold
    {
      get { return glTrace.gridWidthBold; }
      set { glTrace.gridWidthBold = value; }
    }

    /// <summary>Gets or sets if the control displays the horizontal axis labels</summary>
    public bool ShowGridYLabels
    {
      get { return showGridYLabels; }
      set
      {
        bool showLabels = value;
        if( showGridYLabels == !showLabels ) // Checks if value is different
        {
          showGridYLabels = showLabels;
          if( active )
          {
            for( int i = 0; i < gridHLabels.Count; i++ )
              ( (Label)gridHLabels[i] ).Visible = showGridYLabels;
          }
        }
      }
    }

    /// <summary>Gets or sets if the control displays the vertical axis labels</summary>
    public bool ShowGridXLabels
    {
      get { return showGridXLabels; }
      set
      {
        bool showLabels = value;
        if( showGridXLabels == !showLabels ) // Checks if value is different
        {
          showGridXLabels = showLabels;
          if( active )
          {
            for( int i = 0; i < gridVLabels.Count; i++ )
              ( (Label)gridVLabels[i] ).Visible = showGridXLabels;
          }
        }
      }
    }

    /// <summary>Gets or sets the units showing with the labels of the horizontal grid lines, if displayed</summary>
    public string yUnits
    {
      get { return gridHUnits; }
      set
      {
        gridHUnits = value;
        if( gridHLabels.Count > 0 )
        {
          ( (Label)gridHLabels[0] ).Text = glTrace.gridHPoints[0].ToString();
          if( gridHUnits.Length > 0 )
            ( (Label)gridHLabels[0] ).Text += " " + gridHUnits;
        }

      }
    }
    /// <summary>Gets or sets the units showing with the labels of the vertical grid lines, if displayed</summary>
    public string xUnits
    {
      get { return gridVUnits; }
      set
      {
        gridVUnits = value;
        if( gridVLabels.Count > 0 )
        {
          if( glTrace.Time >= 120 )
            ( (Label)gridVLabels[gridVLabels.Count - 1] ).Text = ( glTrace.gridVPoints[glTrace.gridVPoints.Length - 1] / 60.0F ).ToString( "#,#0.0" );
          else
            ( (Label)gridVLabels[gridVLabels.Count - 1] ).Text = glTrace.gridVPoints[glTrace.gridVPoints.Length - 1].ToString();

          if( gridVUnits.Length > 0 )
            ( (Label)gridVLabels[gridVLabels.Count - 1] ).Text += " " + gridVUnits;
        }

      }
    }

    /// <summary>Gets or Sets the Visible flag of the menu button</summary>
    public bool ShowMenuButton
    {
      get { return this.btnMenu.Visible; }
      set { this.btnMenu.Visible = value; }
    }
    string menuButtonText = "<";

    /// <summary>Gets or sets the displayed letters of the menu button. Use \n for newline</summary>
    public string MenuButtonText
    {
      get { return menuButtonText; }
      set
      {
        menuButtonText = value;
        string outText = "";
        int i;
        for( i = 0; i < menuButtonText.Length - 1; i++ )
          outText += menuButtonText[i] + "\n";
        this.btnMenu.Text = outText + menuButtonText[i];

      }
    }

    Label dummyLabel = new Label();
    /// <summary>Gets of Sets the Font of the menu button's text</summary>
    public System.Drawing.Font MenuFont
    {
      get { return this.btnMenu.Font; }
      set
      {
        this.btnMenu.Font = value;
        dummyLabel.Font = btnMenu.Font;
      }
    }

    /// <summary>Gets or sets the number displayed in a large font.</summary>
    public string BigNumber
    {
      get { return lblBigNumber.Text; }
      set { MonitorTrace.ChangeControlText( this.lblBigNumber, value ); }
    }

    /// <summary>Changes the displayed text in a cross-thread-safe manner</summary>
    /// <param name="ctrl">The control whose text is to be changed</param>
    /// <param name="myText">The required new text</param>
    public static void ChangeControlText( Control ctrl, string myText )
    {
      if( ctrl.InvokeRequired )
      {
        textDelegate d = new textDelegate( MonitorTrace.ChangeControlText );
        ctrl.Invoke( d, new object[] { ctrl, myText } );
      }
      else
      {
        ctrl.Text = myText;
      }
    }

    /// <summary>Gets or sets the Font of the displayed large number.</summary>
    public System.Drawing.Font BigNumberFont
    {
      get { return lblBigNumber.Font; }
      set { lblBigNumber.Font = value; }
    }

    /// <summary>Gets or sets a smaller text displayed in the top right corner of the control</summary>
    public string CaptionTop
    {
      get { return lblCaptionTop.Text; }
      set { lblCaptionTop.Text = value; }
    }

    /// <summary>Gets or sets a smaller text displayed in the bottom left corner of the control</summary>
    public string CaptionBottom
    {
      get { return lblCaptionBottom.Text; }
      set { lblCaptionBottom.Text = value; }
    }

    /// <summary>Gets or sets if the control displays an opaque box at a particular height</summary>
    public bool BoxDraw
    {
      get { return glTrace.drawBox; }
      set { glTrace.drawBox = value; }
    }

    /// <summary>
    /// Gets or sets the upper bound of the opaque box in units of the control's vertical range.
    /// </summary>
    public float BoxUpperCoord
    {
      get { return glTrace.boxUp; }
      set { glTrace.boxUp = value; }
    }
    /// <summary>
    /// Gets or sets the lower bound of the opaque box in units of the control's vertical range.
    /// </summary>
    public float BoxLowerCoord
    {
      get { return glTrace.boxLow; }
      set { glTrace.boxLow = value; }
    }

    /// <summary>Gets or sets the color of the opaque box</summary>
    public System.Drawing.Color BoxColor
    {
      get { return glTrace.BoxColor; }
      set { glTrace.BoxColor = value; }
    }

    /// <summary>
    /// Sets the y-values for the horizontal grid lines from an array, in increasing order
    /// </summary>
    /// <param name="yValues">increasingly ordered horizontal grid coordinates</param>
    public void setHGrid( float[] yValues )
    {
      int i;
      if( this.InvokeRequired )
      {
        HGridDelegate d = new HGridDelegate( setHGrid );
        this.Invoke( d, new object[] { yValues } );
      }
      else
      {
        glTrace.gridHPoints = yValues;
        for( i = 0; i < gridHLabels.Count; i++ )
          ( (Label)gridHLabels[i] ).Dispose();
        gridHLabels.Clear();

        for( i = 0; i < glTrace.gridHPoints.Length; i++ )
        {
          gridHLabels.Add( CreateLabel( 0, glTrace.gridHPoints[i], glTrace.gridHPoints[i].ToString(), 1 ) );
          this.Controls.Add( (Label)gridHLabels[i] );
          ( (Label)gridHLabels[i] ).BringToFront();
        }

        if( i > 0 && gridHUnits.Length > 0 )
          ( (Label)gridHLabels[0] ).Text += " " + gridHUnits;
      }
    }
    delegate void HGridDelegate( float[] yValues );

    /// <summary>
    /// Sets the x-values for the vertical grid lines from an array, in increasing order
    /// </summary>
    /// <param name="xValues">increasingly ordered vertical grid coordinates</param>
    public void setVGrid( float[] xValues )
    {
      glTrace.gridVPoints = xValues;
      int i;
      for( i = 0; i < gridVLabels.Count; i++ )
        ( (Label)gridVLabels[i] ).Dispose();
      gridVLabels.Clear();

      for( i = 0; i < glTrace.gridVPoints.Length; i++ )
      {
        if( glTrace.Time >= 120 )
          gridVLabels.Add( CreateLabel( glTrace.gridVPoints[i], glTrace.Vmin, ( glTrace.gridVPoints[i] / 60.0F ).ToString( "#,#0.0" ), 0 ) );
        else
          gridVLabels.Add( CreateLabel( glTrace.gridVPoints[i], glTrace.Vmin, glTrace.gridVPoints[i].ToString(), 0 ) );
        this.Controls.Add( (Label)gridVLabels[i] );
        ( (Label)gridVLabels[i] ).BringToFront();
      }

      if( i > 0 && gridVUnits.Length > 0 )
        ( (Label)gridVLabels[gridVLabels.Count - 1] ).Text += " " + gridVUnits;
    }

    /// <summary>
    /// Adds new points to the scrolling trace. Set the Fs property accordingly
    /// </summary>
    /// <param name="points">Floating point values to be plotted as trace points</param>
    public void AddPoints( float[] points )
    {
      glTrace.AddPoints( points );
      if( this.frozen == 1 && !isFrozen )
      {
        if( tempDoFade )
        {
          glTrace.doFade = true;
          tempDoFade = false;
        }
        if( glTrace.doFade )
        {
          glTrace.FadeFraction += Convert.ToInt32( points.Length * 100 / ( glTrace.Fs * glTrace.Gap ) );
          if( glTrace.FadeFraction >= tempFadeFraction )
          {
            glTrace.FadeFraction = tempFadeFraction;
            this.frozen = 0;
          }
        }
        else
          this.frozen = 0;
      }
    }

    int tempFadeFraction = 25;
    long tmrFreezePeriod = 50;
    byte frozen = 0;
    bool tempDoFade = false;

    /// <summary>Freezes the trace on the screen, ignoring new input (if any)</summary>
    public void Freeze()
    {
      if( glTrace.doFade )
      {
        tempDoFade = true;
        tempFadeFraction = glTrace.FadeFraction;
        tmrFreeze2.Start();
      }
      else
        tempDoFade = false;
      frozen = 1;
      isFrozen = true;
    }

    /// <summary>Lets new input update the scrolling trace again</summary>
    public void UnFreeze()
    {
      isFrozen = false;
    }
    int freezeCount = 0;

    bool isFrozen = false;

    void tmrFreeze_Elapsed( object state )
    {
      if( freezeCount < 10 )
      {
        glTrace.FadeFraction -= Convert.ToByte( tempFadeFraction / 10 );
        glTrace.refreshCnt = 0;
        glTrace.glDraw();
      }
      else if( freezeCount == 10 )
      {
        glTrace.doFade = false;
        glTrace.FadeFraction = 0;
        glTrace.refreshCnt = 0;
        glTrace.glDraw();
      }
      else
      {
        tmrFreeze2.Stop();
        freezeCount = -1;
      }
      freezeCount++;
    }

    /// <summary>
    /// Updates the context menu. This should be called after any change to the context menu of
    /// the unerlying Control.
    /// </summary>
    public void UpdateMenu()
    {
    }

    bool showGridYLabels = false, showGridXLabels = false;
    /// <summary>Changes the color of the control's components when the backcolor is changed</summary>
    private void MonitorTrace_BackColorChanged( object sender, EventArgs e )
    {
      this.glTrace.BackColor = this.BackColor;
      if( this.btnMenu.Tag != null )
        this.UpdateMenuColor( (ArrayList)( this.btnMenu.Tag ), 0 );
    }

    /// <summary>Changes the color of the control's components when the forecolor is changed</summary>
    private void MonitorTrace_ForeColorChanged( object sender, EventArgs e )
    {
      this.glTrace.ForeColor = this.ForeColor;
      this.lblTitle.ForeColor = this.ForeColor;
      this.lblCaptionTop.ForeColor = this.ForeColor;
      this.lblCaptionBottom.ForeColor = this.ForeColor;
      this.lblBigNumber.ForeColor = this.ForeColor;
      this.lblNoteLeft.ForeColor = this.ForeColor;
      this.lblNoteCenter.ForeColor = this.ForeColor;
      this.lblNoteRight.ForeColor = this.ForeColor;
      this.btnMenu.ForeColor = this.ForeColor;
      if( this.btnMenu.Tag != null )
        this.UpdateMenuColor( (ArrayList)( this.btnMenu.Tag ), 1 );
    }

    /// <summary>Cleans up the trace when the control becomes visible again.</summary>
    private void MonitorTrace_VisibleChanged( object sender, EventArgs e )
    {
      if( this.Visible == true )
      {
        this.glTrace.CleanUp();
      }
    }

    /// <summary>Repositions the title and the grid labels when the trace panel is resized</summary>
    private void pnlTrace_SizeChanged( object sender, EventArgs e )
    {
      lblTitle.Location = new System.Drawing.Point( pnlTrace.Location.X + pnlTrace.Width / 15, pnlTrace.Location.Y + 8 );

      if( gridHLabels.Count > 0 )
        ( (Label)gridHLabels[0] ).Text = glTrace.gridHPoints[0].ToString();
      for( int i = 0; i < gridHLabels.Count; i++ )
        PositionLabel( (Label)gridHLabels[i], 0, glTrace.gridHPoints[i], 1 );

      this.yUnits = this.gridHUnits;

      if( gridVLabels.Count > 0 )
        ( (Label)gridVLabels[gridVLabels.Count - 1] ).Text = ( glTrace.gridVPoints[glTrace.gridVPoints.Length - 1] ).ToString();
      for( int i = 0; i < gridVLabels.Count; i++ )
        PositionLabel( (Label)gridVLabels[i], glTrace.gridVPoints[i], Vmin, 0 );
      this.xUnits = gridVUnits;
    }

    private Label CreateLabel( float XonTrace, float YonTrace, string text, byte mode )
    {
      Label label = new Label();
      label.Size = new System.Drawing.Size( 5, 13 );
      label.AutoSize = true;
      label.Text = text;
      label.Font = new System.Drawing.Font( "Tahoma", 10, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
      label.BackColor = this.BackColor;
      label.ForeColor = glTrace.GridColor;

      PositionLabel( label, XonTrace, YonTrace, mode );

      if( mode == 0 )
        label.Visible = showGridXLabels;
      else
        label.Visible = showGridYLabels;
      if( !active )
        label.Hide();

      return label;
    }

    private void PositionLabel( Label label, float XonTrace, float YonTrace, byte mode )
    {
      int X, Y;
      if( mode == 0 )
      {
        X = Convert.ToInt32( this.pnlTrace.Location.X + ( this.pnlTrace.Width / glTrace.Time * XonTrace ) - label.Size.Width / 2 );
        Y = this.pnlTrace.Location.Y + this.pnlTrace.Height - label.Size.Height;
        if( X < this.pnlTrace.Location.X )
          X = this.pnlTrace.Location.X;
        else if( X > this.pnlTrace.Location.X + this.pnlTrace.Width - label.Size.Width )
          X = this.pnlTrace.Location.X + this.pnlTrace.Width - label.Size.Width;

      }
      else
      {
        X = this.pnlTrace.Location.X;
        Y = Convert.ToInt32( this.pnlTrace.Location.Y + this.pnlTrace.Height / ( ( glTrace.Vmax - glTrace.Vmin ) ) * ( glTrace.Vmax - YonTrace ) - label.Size.Height / 2 );
        if( Y < this.pnlTrace.Location.Y )
          Y = this.pnlTrace.Location.Y;
        else if( Y > this.pnlTrace.Location.Y + this.pnlTrace.Height - label.Size.Height )
          Y = this.pnlTrace.Location.Y + this.pnlTrace.Height - label.Size.Height;
      }
      label.Location = new System.Drawing.Point( X, Y );
    }

    private void MonitorTrace_ParentChanged( object sender, EventArgs e )
    {
      if( this.ContextMenu != null && this.Parent != null )
      {
        this.btnMenu.Tag = CreateMenu( this.ContextMenu.MenuItems, null );
        RepositionMenu( (ArrayList)( this.btnMenu.Tag ), new System.Drawing.Point( this.Location.X + this.btnMenu.Location.X, this.Location.Y + this.btnMenu.Location.Y ) );

      }
    }

    private ArrayList CreateMenu( Menu.MenuItemCollection menu, cMenuButton parent )
    {
      int maxWidth = 0;
      ArrayList menuControls = new ArrayList();
      int currentWidth;
      for( int i = 0; i < menu.Count; i++ )
      {
        currentWidth = GetMinButtonWidth( "< " + menu[i].Text );
        if( currentWidth > maxWidth )
          maxWidth = currentWidth;
      }
      menuButtonsHeight = dummyLabel.Height + 8;
      maxWidth += 10;

      for( int i = 0; i < menu.Count; i++ )
      {
        cMenuButton label = new cMenuButton();
        label.ForeColor = this.ForeColor;
        label.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        label.Font = this.btnMenu.Font;
        label.owner = this;
        label.ownerType = 0;
        label.papa = parent;
        label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        if( menu[i].Text == "-" )
        {
          label.Size = new System.Drawing.Size( maxWidth, menuButtonsHeight / 4 );
          label.Text = "";
          label.BackColor = ForeColor;
          label.Enabled = false;
        }
        else
        {
          label.Size = new System.Drawing.Size( maxWidth, menuButtonsHeight );
          label.Text = "   " + menu[i].Text;
          label.BackColor = BackColor;
          label.Cursor = Cursors.Hand;
          label.menuItem = menu[i];
        }


        label.Hide();
        if( menu[i].IsParent )
        {
          label.isParent = true;
          label.Text = "< " + menu[i].Text;
          label.children = CreateMenu( menu[i].MenuItems, label );
        }
        menu[i].Visible = false;
        this.Parent.Controls.Add( label );
        label.BringToFront();
        menuControls.Add( label );
      }

      return menuControls;
    }

    internal void HideMenu( ArrayList menu )
    {
      for( int i = 0; i < menu.Count; i++ )
      {
        if( ( (cMenuButton)menu[i] ).isParent == true )
          this.HideMenu( ( (cMenuButton)menu[i] ).children );
        ( (cMenuButton)menu[i] ).Hide();
        ( (cMenuButton)menu[i] ).changeColor = 0;
        ( (cMenuButton)menu[i] ).BackColor = ( (cMenuButton)menu[i] ).defaultColor;
        ( (cMenuButton)menu[i] ).changeColor = 1;
        ( (cMenuButton)menu[i] ).doMouse = 1;
      }
    }

    internal void ShowMenu( ArrayList menu )
    {
      for( int i = 0; i < menu.Count; i++ )
        ( (cMenuButton)menu[i] ).Show();
    }

    private void DisposeMenu( ArrayList menu )
    {
      for( int i = 0; i < menu.Count; i++ )
      {
        if( ( (cMenuButton)menu[i] ).isParent == true )
          this.HideMenu( ( (cMenuButton)menu[i] ).children );
        ( (cMenuButton)menu[i] ).Dispose();
      }

    }

    public void HideAllMenus()
    {
      this.menuOn = 0;
      this.activeButton = null;
      this.HideMenu( (ArrayList)( this.btnMenu.Tag ) );
    }
    private void RepositionMenu( ArrayList menu, System.Drawing.Point location )
    {
      int separatorControls = 0, normalControls = 0;
      for( int i = 0; i < menu.Count; i++ )
      {
        if( ( (cMenuButton)menu[i] ).Enabled == true )
          normalControls++;
        else
          separatorControls++;
      }

      int totalHeight = normalControls * menuButtonsHeight + separatorControls * menuButtonsHeight / 4 - menu.Count + 1;
      int y;
      if( location.Y + totalHeight <= this.Parent.Height )
        y = location.Y;
      else
        y = location.Y - ( ( location.Y + totalHeight - this.Parent.Height ) / ( menuButtonsHeight - 1 ) + 2 ) * ( menuButtonsHeight - 1 );



      for( int i = 0; i < menu.Count; i++ )
      {
        ( (cMenuButton)menu[i] ).Location = new System.Drawing.Point( location.X - ( (cMenuButton)menu[i] ).Width, y );

        y += ( (cMenuButton)menu[i] ).Height - 1;


        if( ( (cMenuButton)menu[i] ).isParent == true )
        {
          this.RepositionMenu( ( (cMenuButton)menu[i] ).children, ( (cMenuButton)menu[i] ).Location );
        }
      }
    }

    private void UpdateMenuColor( ArrayList menu, byte isFore )
    {
      for( int i = 0; i < menu.Count; i++ )
      {
        if( ( (cMenuButton)menu[i] ).isParent == true )
          this.UpdateMenuColor( ( (cMenuButton)menu[i] ).children, isFore );

        if( isFore == 1 )
        {
          if( ( (cMenuButton)menu[i] ).Enabled == false )
            ( (cMenuButton)menu[i] ).BackColor = this.ForeColor;
          ( (cMenuButton)menu[i] ).ForeColor = this.ForeColor;
        }
        else
        {
          ( (cMenuButton)menu[i] ).BackColor = this.BackColor;

        }

      }
    }


    private int GetMinButtonWidth( string text )
    {
      this.dummyLabel.Text = text;
      return this.dummyLabel.Width;

    }

    private void btnMenu_Click( object sender, EventArgs e )
    {
      if( menuOn == 1 )
      {
        HideAllMenus();
        return;
      }
      else
      {
        for( int i = 0; i < this.Parent.Controls.Count; i++ )
        {
          if( this.Parent.Controls[i].AccessibleName != null )
          {
            if( this.Parent.Controls[i].AccessibleName == "MonitorTrace" )
            {
              if( ( (MonitorTrace)this.Parent.Controls[i] ).menuOn == 1 )
              {
                ( (MonitorTrace)this.Parent.Controls[i] ).HideAllMenus();
                break;
              }

            }
            else if( this.Parent.Controls[i].AccessibleName == "MonitorScalar" )
            {
              if( ( (MonitorScalar)this.Parent.Controls[i] ).menuOn == 1 )
              {
                ( (MonitorScalar)this.Parent.Controls[i] ).HideAllMenus();
                break;
              }
            }
          }
        }
      }
      if( this.btnMenu.Tag != null )
      {
        menuOn = 1;
        ShowMenu( (ArrayList)( this.btnMenu.Tag ) );
      }
    }

    private void btnMenu_LocationChanged( object sender, EventArgs e )
    {
      if( this.btnMenu.Tag != null )
        RepositionMenu( (ArrayList)( this.btnMenu.Tag ), new System.Drawing.Point( this.Location.X + this.btnMenu.Location.X, this.Location.Y + this.btnMenu.Location.Y ) );

    }

    private void MonitorTrace_ContextMenuChanged( object sender, EventArgs e )
    {
      if( this.btnMenu.Tag != null )
      {
        DisposeMenu( (ArrayList)( this.btnMenu.Tag ) );
        this.btnMenu.Tag = null;
        menuOn = 0;
      }
      MonitorTrace_ParentChanged( new Object(), new EventArgs() );
    }

    delegate void textDelegate( Control ctrl, string myText );

    private void MonitorTrace_Load( object sender, EventArgs e )
    {
      this.glTrace.doLoad();
      this.glTrace.glDraw();
    }
  }
}
