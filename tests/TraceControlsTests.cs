/*
 * Tests for the trace, scalar and data classes of TraceControlsLib. Most tests host a control on
 * screen inside a using block, feed it samples or simulated input, then check public state, or
 * private fields read by name, against hand-computed values. The Mouse and ClickMenu helpers reach
 * non-public handlers and menu items through reflection, so input can be driven without a real
 * pointer.
 */
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using TraceControlsLib;
using Xunit;

namespace Tests
{
    public class TraceControlsTests
    {
        [Fact]
        public void MultipleTracesPlotsPointsIntoEachTrace()
        {
            var traces = new MultipleTraces();
            var ecg = new cTraceSet { Title = "ECG" };
            var pressure = new cTraceSet { Title = "Pressure" };
            traces.Traces.Add(ecg);
            traces.Traces.Add(pressure);
            using (Ui.Show(traces))
            {
                ecg.Data.SetTime(2, 10);
                pressure.Data.SetTime(2, 10);
                // The first argument picks the trace by its position in Traces, so the three
                // samples go to ECG and the single one to Pressure.
                traces.AddPoints(0, new float[] { 1, 2, 3 }, true);
                traces.AddPoints(1, new float[] { 4 }, true);

                Assert.Equal(3, ecg.Data.CurrentSample);
                Assert.Equal(1, pressure.Data.CurrentSample);
                Assert.Same(pressure, traces.GetTraceByName("Pressure"));

                // Saved properties restore the trace's active state too.
                pressure.Active = false;
                // Active is cleared before the snapshot and set again before restoring, so the
                // final assertion can only pass if the snapshot carries the active flag.
                var saved = cTraceUserProperties.FromTrace(pressure);
                pressure.Active = true;
                saved.UpdatePropertiesToTrace(pressure);
                Assert.False(pressure.Active);
            }
        }

        [Fact]
        public void MonitorTraceScrollsItsPointsAndClosesTheMenuOfItsScalar()
        {
            var trace = new MonitorTrace { Dock = DockStyle.Top, Height = 200 };
            var scalar = new MonitorScalar { Dock = DockStyle.Bottom, Height = 150, ShowMenuButton = true };
            scalar.ContextMenu = new ContextMenu(new[] { new MenuItem("Alarm"), new MenuItem("Scale") });
            var form = new Form { Width = 800, Height = 600 };
            form.Controls.Add(trace);
            form.Controls.Add(scalar);
            using (form)
            {
                form.Show();
                trace.Fs = 50;
                trace.Time = 4;
                trace.AddPoints(new float[] { 1, 2, 3 });
                // Reads the control's non-public members by name, so renaming glTrace, data or
                // nowSample breaks this test without a compile error.
                object gl = Ui.Get<object>(trace, "glTrace");
                Assert.Equal(new float[] { 1, 2, 3 }, Ui.Get<float[]>(gl, "data").Take(3));
                Assert.Equal(3, Ui.Get<int>(gl, "nowSample"));

                // Opening the trace's menu closes the menu its scalar has open.
                Ui.Click(Ui.Get<Control>(scalar, "btnMenu"));
                // Both controls sit on one form, so opening the trace's menu is what clears the
                // scalar's menuOn from 1 back to 0.
                Assert.Equal(1, scalar.menuOn);
                Ui.Click(Ui.Get<Control>(trace, "btnMenu"));
                Assert.Equal(0, scalar.menuOn);
            }
        }

        [Fact]
        public void ScalarDisplayRingsItsBellAndReportsTheAlarmOff()
        {
            var scalar = new ScalarDisplay { ForeColor = Color.Yellow, BackColor = Color.Black };
            int alarmsOff = 0;
            scalar.AlarmOffClicked += (s, e) => alarmsOff++;
            using (Ui.Show(scalar))
            {
                // The bitmap is captured once, before either toggle, so the two pixel checks show
                // that the same image is recoloured in place: ForeColor while the alarm shows,
                // BackColor once it is hidden.
                var bell = (Bitmap)Ui.Get<PictureBox>(scalar, "picBell").Image;
                scalar.ShowAlarm = true;
                Assert.Equal(Color.Yellow.ToArgb(), bell.GetPixel(8, 8).ToArgb());
                scalar.ShowAlarm = false;
                Assert.Equal(Color.Black.ToArgb(), bell.GetPixel(8, 8).ToArgb());

                scalar.ShowAlarmOff = true;
                Ui.Click(Ui.Get<Control>(scalar, "btnAlarmOff"));
                Assert.Equal(1, alarmsOff);
            }
        }

        [Fact]
        public void StaticMultiTracesHoldsDataAndInflectionPoints()
        {
            var multi = new ucStaticMultiTraces();
            var trace = new cStaticData();
            multi.Traces.Add(trace);
            using (Ui.Show(multi))
            {
                trace.Data.SetTime(1, 10);
                trace.AddPoints(new float[] { 5, 6 });
                trace.InfPoints.Add(new cInfPoint(0.5f, 1f));
                multi.RefreshGLArea();
                Assert.Equal(2, trace.Data.CurrentSample);
                // One point was added here, yet the count is 4, so the list already held three
                // entries and the new point lands at index 3.
                Assert.Equal(4, trace.InfPoints.Count);
                Assert.Equal(0.5f, trace.InfPoints[3].Time);
            }
        }

        [Fact]
        public void StaticTraceRaisesPointEventsWhenPointsAreAddedAndMoved()
        {
            var trace = new StaticTrace();
            var seen = new List<string>();
            trace.TotalPointsChanged += (s, e) => seen.Add("total");
            trace.PointMouseDown += (s, e) => seen.Add("down " + e.Index);
            trace.PointMoved += (s, e) => seen.Add("moved");
            trace.PointEndedMove += (s, e) => seen.Add("ended");
            using (Ui.Show(trace))
            {
                // Adding a point through the menu raises the first "total" event and takes dataX
                // from its initial contents to four entries.
                ClickMenu(trace.glTrace, "miAddPoint");
                Assert.Equal(4, trace.glTrace.dataX.Length);

                // A rising ramp: its middle point (time 5, amplitude 0) is in the centre, and may
                // move up to its right neighbour.
                trace.glTrace.dataX = new float[] { 0, 5, 10 };
                trace.glTrace.dataY = new float[] { -1, 0, 1 };
                trace.glTrace.dataColors = new Color[3];
                trace.glTrace.dataSpecials = new bool[3];
                // One pixel left of and above the centre lands on the middle point. Dragging up a
                // tenth of the height must lift its amplitude above 0.1 and raise down, moved and
                // ended in that order.
                int x = trace.Width / 2 - 1, y = trace.Height / 2 - 1;
                Mouse(trace.glTrace, "OnMouseDown", x, y);
                Mouse(trace.glTrace, "OnMouseMove", x, y - trace.Height / 10);
                Mouse(trace.glTrace, "OnMouseUp", x, y - trace.Height / 10);
                Assert.Equal(new[] { "total", "down 1", "moved", "ended" }, seen);
                Assert.True(trace.glTrace.dataY[1] > 0.1f);
            }
        }

        static void Mouse(Control control, string handler, int x, int y)
        {
            // The handlers are protected, so they are found as non-public instance methods and
            // called with a single left-button click at (x, y) and a zero wheel delta.
            control.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(control, new object[] { new MouseEventArgs(MouseButtons.Left, 1, x, y, 0) });
        }

        [Fact]
        public void TimeLineRaisesPointEventsWhenPointsAreAddedAndDeleted()
        {
            var line = new cStaticTimeLine();
            var seen = new List<PointEventArgs>();
            line.TotalPointsChanged += (s, e) => seen.Add(e);
            using (Ui.Show(line))
            {
                Assert.True(line.glTimeLine.drawHGrid && line.glTimeLine.drawVGrid);
                line.glTimeLine.AddPoint(5);
                line.glTimeLine.DeletePoint(1);
                // One event for the add and one for the delete. Two dataX entries remain, so the
                // line started with one point before the add.
                Assert.Equal(2, seen.Count);
                Assert.Equal(2, line.glTimeLine.dataX.Length);
            }
        }

        [Fact]
        public void FontSizerShrinksTheFontUntilTheTextFits()
        {
            var original = new Font("Tahoma", 40, GraphicsUnit.Pixel);
            // "888" cannot fit 40 by 20 pixels at size 40, so a smaller font comes back. A single
            // "8" in a 400 by 200 box fits as is, so the size stays 40.
            Font fitted = FontSizer.GetFont(original, "888", new Size(40, 20), 40, 2);
            Assert.True(fitted.Size < 40);
            Assert.Equal(40, FontSizer.GetFont(original, "8", new Size(400, 200), 40, 2).Size);
        }

        [Fact]
        public void DataSetClampsPointsToItsLimitsAndWrapsAround()
        {
            var data = new cDataSet();
            data.SetTime(1, 10);
            data.MaxLimit = 5; data.MaxLimitEnabled = true;
            data.MinLimit = -5; data.MinLimitEnabled = true;
            data.AddPoints(new float[] { 9, -9, 1 });
            // Stored values are compared with the stored value for 1, so any scaling cancels out:
            // 9 is clamped to 5 and -9 to -5.
            Assert.Equal(5 * data.Points[2], data.Points[0], 3);
            Assert.Equal(-5 * data.Points[2], data.Points[1], 3);

            data.AddPoints(new float[] { 1, 1, 1, 1, 1, 1, 1, 1, 1 });
            // Three points and then nine make twelve. CurrentSample 2 shows the buffer wraps after
            // ten, so the last two ones overwrite slots 0 and 1.
            Assert.Equal(2, data.CurrentSample);
            Assert.Equal(data.Points[2], data.Points[0]);
        }

        [Fact]
        public void AutoCenterCentresTheWindowBetweenTheLowAndHighOfASweep()
        {
            var data = new cDataSet();
            data.SetTime(1, 10);
            data.Vmax = 1;
            data.Vmin = -1;
            data.AutoCenter = true;
            // A sweep that rises all the way: its first sample is its low.
            data.AddPoints(Enumerable.Range(0, 10).Select(i => 2.0f + 0.2f * i).ToArray());
            // The sweep runs from 2.0 to 3.8, and 3.9 then starts the next one. Its low is 2.0 and
            // its high 3.9, giving a centre of 2.95. The window keeps its width of 2 (from -1 to
            // 1), so it becomes 1.95 to 3.95.
            data.AddPoints(new float[] { 3.9f });
            Assert.Equal(1.95f, data.Vmin, 3);
            Assert.Equal(3.95f, data.Vmax, 3);
        }

        [Fact]
        public void MovingCountAveragesOnlyPositiveEntriesBeforeStoringTheNewOne()
        {
            var count = new cMovingCount(4, 0);
            count.Change = 10;
            // Each Average call averages the stored positive entries and only then stores Change.
            // The first call sees none and gives 0 before storing 10. The next gives 10 before
            // storing 20. The third averages 10 and 20 to 15.
            Assert.Equal(0, count.Average());
            count.Change = 20;
            Assert.Equal(10, count.Average());
            Assert.Equal(15, count.Average());
        }

        static void ClickMenu(object owner, string field)
        {
            // Menu items are private fields, so one is read by name and clicked, which runs its
            // Click handlers as a user click would.
            var item = (MenuItem)owner.GetType().GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
            item.PerformClick();
        }
    }
}
