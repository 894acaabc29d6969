using System;
using System.Windows.Forms;

namespace TraceControlsLib
{
  /// <summary>
  /// A Control that hosts an editable static trace (cStaticGLTrace) and raises its point events
  /// </summary>
  public class StaticTrace : UserControl
  {
    internal cStaticGLTrace glTrace;
    Label lblBigNumber = new Label();

    public event delTotalPointsChanged TotalPointsChanged;
    public event delPointMouseDown PointMouseDown;
    public event delPointEndedMove PointEndedMove;
    public event delPointMoved PointMoved;
    public event delPointDoubleClicked PointDoubleClicked;

    /// <summary>Creates a new StaticTrace control</summary>
    public StaticTrace()
    {
      glTrace = new cStaticGLTrace( this );
      // The trace reads Parent.Width when its time is set, so it gets its parent first.
      glTrace.Parent = this;
      glTrace.Dock = DockStyle.Fill;
      lblBigNumber.AutoSize = true;
      lblBigNumber.Parent = this;
      lblBigNumber.BringToFront();
      glTrace.Time = glTrace.Time;
      glTrace.doLoad();
    }

    /// <summary>The value of the point being dragged, shown over the trace; empty hides it</summary>
    internal string BigNumber
    {
      set { lblBigNumber.Text = value; }
    }

    internal void OnTotalPointsChanged( PointEventArgs e )
    {
      if( TotalPointsChanged != null )
        TotalPointsChanged( this, e );
    }

    internal void OnPointMouseDown( PointEventArgs e )
    {
      if( PointMouseDown != null )
        PointMouseDown( this, e );
    }

    internal void OnPointEndedMove( PointEventArgs e )
    {
      if( PointEndedMove != null )
        PointEndedMove( this, e );
    }

    internal void OnPointMoved( PointEventArgs e )
    {
      if( PointMoved != null )
        PointMoved( this, e );
    }

    internal void OnPointDoubleClicked( PointEventArgs e )
    {
      if( PointDoubleClicked != null )
        PointDoubleClicked( this, e );
    }

    /// <summary>A double click away from any point is the control's own double click</summary>
    internal void PerfromDoubleClick()
    {
      OnDoubleClick( EventArgs.Empty );
    }
  }
}
