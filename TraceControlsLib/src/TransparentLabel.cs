/*
 * Draws a single line of text directly onto the control's surface without painting a background,
 * so whatever lies behind it shows through. A hidden child Label holds the text, font and
 * alignment and sizes itself to fit them. Each property change calls UpdateXY, which uses that
 * label's size to work out where the text is drawn, or resizes the control to fit it.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;

namespace TraceControlsLib
{
  public class TransparentLabel : Control
  {
    private float x = 0;
    private float y = 0;
    private bool autoSize = false;
    private System.ComponentModel.IContainer components;
    
    /// <summary>
    /// Never seen; with AutoSize on, its Width and Height give the size of the current text in the
    /// current font.
    /// </summary>
    private Label dummy = new Label();
    
    public TransparentLabel( )
      : base()
    {
      InitializeComponent();
      
      dummy.AutoSize = true;
      // Placing it just past the bottom-right corner keeps it outside the visible area while it
      // still measures the text.
      dummy.Location = new Point( Width + 2, Height + 2 );
      Controls.Add( dummy );
    }
    
    public override string Text
    {
      get { return dummy.Text; }
      set
      {
        dummy.Text = value;
        
        UpdateXY();
      }
    }
    
    public override System.Drawing.Font Font
    {
      get { return base.Font; }
      set
      {
        base.Font = value;
        // The label must use the same font that OnPaint draws with, or the computed offsets will
        // not match the drawn text.
        dummy.Font = value;
        
        UpdateXY();
      }
    }
    
    public ContentAlignment TextAlign
    {
      get { return dummy.TextAlign; }
      set
      {
        dummy.TextAlign = value;
        
        UpdateXY();
      }
    }
    
    [Category( "Layout" )]
    public bool AutomaticSize
    {
      get { return autoSize; }
      set
      {
        autoSize = value;
        
        UpdateXY();
      }
    }
    
    protected override CreateParams CreateParams
    {
      get
      {
        CreateParams cp = base.CreateParams;
        // Adds the Win32 WS_EX_TRANSPARENT extended style, so the window is painted after the
        // windows beneath it.
        cp.ExStyle |= 0x20;
        return cp;
      }
    }
    
    /// <summary>
    /// Left empty so no background is filled and the parent's pixels stay visible.
    /// </summary>
    protected override void OnPaintBackground( PaintEventArgs pevent )
    { }
    
    protected override void OnPaint( PaintEventArgs e )
    {
      using( SolidBrush brush = new SolidBrush( ForeColor ) )
        e.Graphics.DrawString( dummy.Text, Font, brush, x, y );
    }
    
    protected override void OnSizeChanged( EventArgs e )
    {
      base.OnSizeChanged( e );
      
      // Moves the hidden label again so it stays outside the new bounds.
      dummy.Location = new Point( Width + 2, Height + 2 );
      
      UpdateXY();
    }
    
    private void UpdateXY( )
    {
      if( !autoSize )
      {
        switch( dummy.TextAlign )
        {
          case ContentAlignment.TopLeft:
          case ContentAlignment.TopCenter:
          case ContentAlignment.TopRight:
            y = 0;
            break;
            
          case ContentAlignment.MiddleLeft:
          case ContentAlignment.MiddleCenter:
          case ContentAlignment.MiddleRight:
            // The subtraction and division are done in integers before the result is stored as a
            // float, e.g. Height 30 and label height 13 give 17 / 2 = 8.
            y = ( Height - dummy.Height ) / 2;
            break;
            
          case ContentAlignment.BottomLeft:
          case ContentAlignment.BottomCenter:
          case ContentAlignment.BottomRight:
            y = Height - dummy.Height;
            break;
        }
        
        switch( dummy.TextAlign )
        {
          case ContentAlignment.TopLeft:
          case ContentAlignment.MiddleLeft:
          case ContentAlignment.BottomLeft:
            x = 0;
            break;
            
          case ContentAlignment.TopCenter:
          case ContentAlignment.MiddleCenter:
          case ContentAlignment.BottomCenter:
            x = ( Width - dummy.Width ) / 2;
            break;
            
          case ContentAlignment.TopRight:
          case ContentAlignment.MiddleRight:
          case ContentAlignment.BottomRight:
            x = Width - dummy.Width;
            break;
        }
      }
      else
      {
        // Changing Size raises OnSizeChanged, which calls this method again; that pass sets the
        // same size, so the calls end there.
        Size = new Size( dummy.Width, dummy.Height );
        
        y = 0;
        x = 0;
      }
      
      // The parent is repainted so that the area behind the old and new text is redrawn.
      if( Parent != null )
        Parent.Refresh();
    }

    protected override void Dispose( bool disposing )
    {
      if( disposing && ( components != null ) )
        components.Dispose( );
      base.Dispose( disposing );
    }

    private void InitializeComponent( )
    {
      this.components = new System.ComponentModel.Container( );
    }
  }
}
