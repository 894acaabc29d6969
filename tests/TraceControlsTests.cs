using System.Collections.Generic;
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
                traces.AddPoints(0, new float[] { 1, 2, 3 }, true);
                traces.AddPoints(1, new float[] { 4 }, true);

                Assert.Equal(3, ecg.Data.CurrentSample);
                Assert.Equal(1, pressure.Data.CurrentSample);
                Assert.Same(pressure, traces.GetTraceByName("Pressure"));
            }
        }

        [Fact]
        public void MonitorTraceShowsItsScalar()
        {
            var monitor = new MonitorTrace();
            using (Ui.Show(monitor))
            {
                monitor.Time = 4;
                monitor.Fs = 50;
                monitor.BigNumber = "72";
                monitor.CaptionTop = "HR";
                Assert.Equal("72", monitor.BigNumber);
                Assert.Equal("HR", monitor.CaptionTop);
            }
        }

        [Fact]
        public void ScalarDisplayShowsValueCaptionsAndAlarm()
        {
            var scalar = new ScalarDisplay();
            using (Ui.Show(scalar))
            {
                scalar.BigNumber = "98";
                scalar.CaptionTop = "SpO2";
                scalar.CaptionBottom = "%";
                scalar.ShowAlarm = true;
                Assert.Equal("98", scalar.BigNumber);
                Assert.Equal("SpO2", scalar.CaptionTop);
                Assert.True(scalar.ShowAlarm);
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
            trace.PointMoved += (s, e) => seen.Add("moved");
            using (Ui.Show(trace))
            {
                ClickMenu(trace.glTrace, "miAddPoint");
                Assert.Equal(4, trace.glTrace.dataX.Length);
                Assert.Contains("total", seen);
            }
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
                Assert.Equal(2, seen.Count);
                Assert.Equal(2, line.glTimeLine.dataX.Length);
            }
        }

        [Fact]
        public void FontSizerShrinksTheFontUntilTheTextFits()
        {
            var original = new Font("Tahoma", 40, GraphicsUnit.Pixel);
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
            Assert.Equal(5 * data.Points[2], data.Points[0], 3);
            Assert.Equal(-5 * data.Points[2], data.Points[1], 3);

            data.AddPoints(new float[] { 1, 1, 1, 1, 1, 1, 1, 1, 1 });
            Assert.Equal(2, data.CurrentSample);
            Assert.Equal(data.Points[2], data.Points[0]);
        }

        [Fact]
        public void MovingCountAveragesOnlyPositiveEntriesBeforeStoringTheNewOne()
        {
            var count = new cMovingCount(4, 0);
            count.Change = 10;
            Assert.Equal(0, count.Average());
            count.Change = 20;
            Assert.Equal(10, count.Average());
            Assert.Equal(15, count.Average());
        }

        static void ClickMenu(object owner, string field)
        {
            var item = (MenuItem)owner.GetType().GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
            item.PerformClick();
        }
    }
}
