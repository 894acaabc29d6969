using System;
using System.Windows.Forms;

namespace TraceControlsLib
{
  /// <summary>
  /// A Control that hosts an editable time line (cStaticGLTimeLine) and raises its point events
  /// </summary>
  public class cStaticTimeLine : UserControl
  {
    internal cStaticGLTimeLine glTimeLine;
    Label lblDataInfo = new Label();

    public event delTotalPointsChanged TotalPointsChanged;
    public event delPointEdit PointEdit;
    public event delPointEdit PointEditTransition;
    public event delPointClick PointClick;
    public event delPointRightClick PointRightClick;
    public event delPointEndedMove PointEndedMove;
    public event delPointMoved PointMoved;
    public event delPointDoubleClick PointDoubleClick;

    /// <summary>Creates a new cStaticTimeLine control</summary>
    public cStaticTimeLine()
    {
      glTimeLine = new cStaticGLTimeLine( this );
      // The time line reads Parent's size in SetPlot and when its time is set.
      glTimeLine.Parent = this;
      glTimeLine.Dock = DockStyle.Fill;
      glTimeLine.drawHGrid = true;
      glTimeLine.drawVGrid = true;
      glTimeLine.drawCurrentTimeLine = true;
      lblDataInfo.AutoSize = true;
      lblDataInfo.Parent = this;
      lblDataInfo.BringToFront();
      glTimeLine.Time = glTimeLine.Time;
      glTimeLine.doLoad();
    }

    /// <summary>Information on the point under the mouse, shown over the time line</summary>
    internal string DataInfo
    {
      set { lblDataInfo.Text = value; }
    }

    internal void OnTotalPointsChanged( PointEventArgs e )
    {
      if( TotalPointsChanged != null )
        TotalPointsChanged( this, e );
    }

    internal void OnPointEdit( PointEventArgs e )
    {
      if( PointEdit != null )
        PointEdit( this, e );
    }

    internal void OnPointEditTransition( PointEventArgs e )
    {
      if( PointEditTransition != null )
        PointEditTransition( this, e );
    }

    internal void OnPointClick( PointEventArgs e )
    {
      if( PointClick != null )
        PointClick( this, e );
    }

    internal void OnPointRightClick( PointEventArgs e )
    {
      if( PointRightClick != null )
        PointRightClick( this, e );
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

    internal void OnPointDoubleClick( PointEventArgs e )
    {
      if( PointDoubleClick != null )
        PointDoubleClick( this, e );
    }
  }
}
