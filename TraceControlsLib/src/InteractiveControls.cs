/*
 * Declares a screen-side enumeration and the delegate types the library uses to raise events about
 * inflection points and trace points; each delegate pairs the sender with an event-argument object
 * describing the affected point.
 */
using System.Windows.Forms;
using System.Drawing.Design;
using System.Drawing.Imaging;
using Tao.OpenGl;

namespace TraceControlsLib
{
    // Delegates
    public enum Side {Left, Right, Top, Bottom};
    public delegate void delInfPointEvent(object sender, InfPointEventArgs e);
    /// <summary>
    /// Every point delegate shares this signature, differing only in which interaction it reports.
    /// </summary>
    public delegate void delPointClick(object sender, PointEventArgs e);
    public delegate void delPointDoubleClick(object sender, PointEventArgs e);
    public delegate void delPointDoubleClicked(object sender, PointEventArgs e);
    public delegate void delPointEdit(object sender, PointEventArgs e);
    public delegate void delPointEndedMove(object sender, PointEventArgs e);
    public delegate void delPointMouseDown(object sender, PointEventArgs e);
    public delegate void delPointMoved(object sender, PointEventArgs e);
    public delegate void delPointRightClick(object sender, PointEventArgs e);
    public delegate void delTotalPointsChanged(object sender, PointEventArgs e);
}
