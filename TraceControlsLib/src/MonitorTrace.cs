/*
 * Builds the control by hosting the scrolling-trace engine inside the trace panel and preparing a
 * hidden sizing label, then drives the fade-out after a freeze, one timer tick at a time.
 */
using System;
using System.Windows.Forms;
using System.Collections;
using System.Timers;

namespace TraceControlsLib
{
  /// <summary>
  /// A Control that plots a real-time trace of a variable
  /// </summary>
  public partial class MonitorTrace : UserControl
  {

    /// <summary>Creates a new MonitorTrace control</summary>
    public MonitorTrace()
    {
      InitializeComponent();
      glTrace.Parent = pnlTrace;
      glTrace.Dock = DockStyle.Fill;
      // btnMenu_Click matches this name when scanning sibling controls to close another monitor's
      // open menu.
      this.AccessibleName = "MonitorTrace";
      // Kept hidden; AutoSize lets GetMinButtonWidth read text widths for menu buttons.
      dummyLabel.AutoSize = true;
      dummyLabel.Font = btnMenu.Font;
      dummyLabel.Location = new System.Drawing.Point( pnlTrace.Location.X, pnlTrace.Location.Y );
      this.Controls.Add( dummyLabel );
      dummyLabel.SendToBack();
      dummyLabel.Hide();
    }

    internal byte menuOn = 0;
    internal cMenuButton activeButton;
    internal byte wasClicked;

    cScrollingTrace glTrace = new cScrollingTrace();
    bool active = true;
    ArrayList gridHLabels = new ArrayList(); // vertical labels
    ArrayList gridVLabels = new ArrayList(); // horizontal labels
    string gridHUnits = "", gridVUnits = "";

    private void tmrFreeze2_Elapsed( object sender, ElapsedEventArgs e )
    {
      if( freezeCount < 10 )
      {
        // Integer step: with tempFadeFraction 25, each of ten ticks subtracts 2.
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
        // Becomes 0 after the increment, ready for the next Freeze.
        freezeCount = -1;
      }
      freezeCount++;
    }

  }

}
