using System;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using Evreno;
using Xunit;

namespace Tests
{
    /// <summary>The rules that the screens rest on.</summary>
    public class RuleTests
    {
        [Fact]
        public void LogEntryShowsItsEventTimeOnlyWhenThereIsOne()
        {
            var entry = new cLogEntry(new TimeSpan(0, 1, 0), new TimeSpan(0, 0, 0), "Ann - ", "Note", "", "airway");
            // An event time of zero leaves out the " @ " part.
            Assert.Equal("00:01:00   Ann - Note : airway", entry.ToString());
            entry.eventTime = new TimeSpan(0, 0, 55);
            Assert.Equal("00:01:00   Ann - Note : airway @ 00:00:55", entry.ToString());

            entry.isBold = true;
            entry.colorId = Color.Red;
            ListViewItem item = entry.ToListViewItem();
            // The list item splits the text: the time column goes in Text, and the rest, with its
            // bold font and colour, in SubItems[1].
            Assert.Equal("00:01:00   ", item.Text);
            Assert.Equal("Ann - Note : airway @ 00:00:55", item.SubItems[1].Text);
            Assert.True(item.SubItems[1].Font.Bold);
            Assert.Equal(Color.Red, item.SubItems[1].ForeColor);
        }

        [Fact]
        public void LineFitGivesSlopeAndCrossing()
        {
            // The line through (1, 10) and (3, 30): slope 10, through the origin.
            Assert.Equal(new[] { 10f, 0f }, Utilities.MyMandB(10, 30, 1, 3));
            // Calibration points (s 20, p 100) and (s 10, p 50) meet p = 0 at s 0, slope 5.
            Assert.Equal(new[] { 5f, 0f }, Utilities.MyXandY(20, 10, 100, 50));
        }

        [Fact]
        public void DoseConversionScalesToMicrogramsByUnitAndWeight()
        {
            // 2 mg/kg for 70 kg is 140 mg, which is 140000 µg.
            Assert.Equal(140000f, Utilities.ConvertToUg(2, drugUnit.mg_kg, 70));
            Assert.Equal(3000f, Utilities.ConvertToUg(3, drugUnit.mg, 70));
            // Units and drops pass through unchanged, and so does a weight that is not asked for.
            Assert.Equal(4f, Utilities.ConvertToUg(4, drugUnit.U, 70));
            // For U/kg the result is 3 × 10 × 5 = 150.
            Assert.Equal(150f, Utilities.ConvertToUg(3, "U/kg", 10, 5));
            // 2 g is 2000000 µg; the other two arguments do not change it.
            Assert.Equal(2000000f, Utilities.ConvertToUg(2, "g", 10, 5));
            Assert.Equal(7f, Utilities.ConvertToUg(7, "drops", 10, 5));
        }

        [Fact]
        public void XmlSaveAndLoadRoundTripsAnObject()
        {
            string file = Path.GetTempFileName();
            try
            {
                var entry = new cLogEntry(new TimeSpan(0, 2, 3), new TimeSpan(0, 0, 4), "Ann", "Note", " x", "airway");
                entry.colorId = Color.FromArgb(10, 20, 30);
                entry.isBold = true;
                Utilities.SaveToXML(file, entry, "entry");
                var read = (cLogEntry)Utilities.ReadFromXML(file, typeof(cLogEntry), "entry");
                Assert.Equal(entry.ToString(), read.ToString());
                Assert.Equal(entry.colorId.ToArgb(), read.colorId.ToArgb());
                Assert.True(read.isBold);
                // A root element of another name reads back as null.
                Assert.Null(Utilities.ReadFromXML(file, typeof(cLogEntry), "other"));
            }
            finally
            {
                File.Delete(file);
            }
        }

        public class Flagged
        {
            public bool On { get; set; }
        }

        [Fact]
        public void NumbersPressuresAndXmlReadBackAsWritten()
        {
            CultureInfo culture = Thread.CurrentThread.CurrentCulture;
            try
            {
                // Under de-DE the comma is the decimal sign, yet "1.5" must also read as 1.5.
                Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
                Assert.Equal(1.5f, Utilities.ConvertToSingle("1,5"));
                Assert.Equal(1.5f, Utilities.ConvertToSingle("1.5"));
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = culture;
            }

            int systolic, diastolic;
            // A negative systolic pressure sets both values to 0.
            Utilities.CheckBPValues(-10, 50, out systolic, out diastolic);
            Assert.Equal(new[] { 0, 0 }, new[] { systolic, diastolic });
            // A diastolic pressure above the systolic one is cut down to it: 120 becomes 80.
            Utilities.CheckBPValues(80, 120, out systolic, out diastolic);
            Assert.Equal(new[] { 80, 80 }, new[] { systolic, diastolic });

            var entry = new cLogEntry(new TimeSpan(0, 2, 3), new TimeSpan(0, 0, 4), "Ann", "Note", " x", "airway") { isBold = true };
            string text = Utilities.GetInXML(entry, "entry", new object[0], new string[0]);
            Assert.EndsWith("</entry>", text, StringComparison.Ordinal);
            var xml = new System.Xml.XmlDocument();
            xml.LoadXml(text);
            // The entry's last text argument is written in its data element.
            Assert.Equal("airway", xml.DocumentElement["data"].InnerText);

            // A bool named as an attribute is written as 1 and read back, as a field and as a property.
            string file = Path.GetTempFileName();
            try
            {
                Utilities.SaveToXML(file, entry, "entry", new[] { "isBold" });
                Assert.True(((cLogEntry)Utilities.ReadFromXML(file, typeof(cLogEntry), "entry")).isBold);
                Utilities.SaveToXML(file, new Flagged { On = true }, "flagged", new[] { "On" });
                Assert.True(((Flagged)Utilities.ReadFromXML(file, typeof(Flagged), "flagged")).On);
            }
            finally
            {
                File.Delete(file);
            }
        }
    }
}
