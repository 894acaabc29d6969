using System;
using System.Windows.Forms;
using TraceControlsLib;

namespace TraceControlsExample
{
  /// <summary>
  /// The library's example: a form with a MultipleTraces, a MonitorTrace and a ScalarDisplay,
  /// fed a compression-like wave by a timer
  /// </summary>
  static class Example
  {
    [STAThread]
    static void Main()
    {
      Form form = new Form { Text = "TraceControlsLib example", Width = 800, Height = 500 };
      MultipleTraces traces = new MultipleTraces { Dock = DockStyle.Top, Height = 200 };
      cTraceSet pressure = new cTraceSet { Title = "Compression" };
      traces.Traces.Add( pressure );
      MonitorTrace monitor = new MonitorTrace { Dock = DockStyle.Fill };
      ScalarDisplay rate = new ScalarDisplay { Dock = DockStyle.Right, Width = 165, CaptionTop = "Rate", CaptionBottom = "/min" };
      form.Controls.Add( monitor );
      form.Controls.Add( rate );
      form.Controls.Add( traces );
      pressure.Data.SetTime( 5, 50 );

      int sample = 0;
      Timer feed = new Timer { Interval = 20 };
      feed.Tick += delegate
      {
        // 100 compressions a minute at 50 samples a second: one stroke every 30 samples.
        float value = (float)Math.Max( 0, Math.Sin( 2 * Math.PI * sample++ / 30.0 ) );
        traces.AddPoints( 0, new float[] { value }, true );
        rate.BigNumber = "100";
      };
      feed.Start();
      Application.Run( form );
    }
  }
}
