using System.Windows.Forms;

namespace TraceControlsLib
{
  /// <summary>
  /// A hidden form holding the auto-sizing label that FontSizer measures text with
  /// </summary>
  public class frmFontSizer : Form
  {
    internal Label lblDummy = new Label();

    public frmFontSizer()
    {
      lblDummy.AutoSize = true;
      this.Controls.Add( lblDummy );
      this.ShowInTaskbar = false;
    }
  }
}
