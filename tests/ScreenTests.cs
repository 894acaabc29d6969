/*
 * Drives the program's screens through their private fields and real event paths, then checks what
 * a user would see: log lines, button captions, control sizes, report labels and chart points.
 * Each test builds a form or control, acts on it with the Ui helpers, and asserts on the result.
 * Ui.Get reads private fields by reflection, Ui.Click raises OnClick, and Ui.OnDialog answers the
 * next modal dialog from a timer. OnDialog is always armed before the action that opens the
 * dialog, so its timer is already running while that dialog is up. The report tests build
 * positional ArrayLists per cycle in the layout that reportCPRSubreport takes.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraReports.UI;
using Evreno;
using SUI;
using Xunit;

namespace Tests
{
    /// <summary>The screens of the program that run under Mono, used as a person would.</summary>
    public class ScreenTests
    {
        /// <summary>
        /// Only the second column of each list view row is read, so the assertions compare the
        /// logged texts and ignore the other columns.
        /// </summary>
        static List<string> LogLines(ucLogBox log)
        {
            return log.listViewLog.Items.Cast<ListViewItem>().Select(i => i.SubItems[1].Text).ToList();
        }

        [Fact]
        public void SessionLogRecordsProvidersRolesEventsNotesAndEvaluations()
        {
            using (var main = new frmMain())
            {
                main.Show();
                ucLogBox log = main.logBox;
                // Two clicks add two rows, named Provider1 and Provider2 in order, as the next
                // assertion checks.
                var add = Ui.Get<SimpleButton>(log, "btnAddProvider");
                add.PerformClick();
                add.PerformClick();
                // Cast<ButtonEdit> throws if the panel holds any other kind of control, so the
                // panel is expected to hold only provider rows.
                var rows = Ui.Get<XtraScrollableControl>(log, "panelProviders").Controls.Cast<ButtonEdit>().ToList();
                Assert.Equal(new[] { "Provider1", "Provider2" }, rows.Select(r => r.Text));

                // Buttons[1] gives a row the compressions, Buttons[0] the ventilations.
                rows[0].PerformClick(rows[0].Properties.Buttons[1]);
                rows[1].PerformClick(rows[1].Properties.Buttons[0]);
                // Each role button shows the name of the row that was given that role.
                Assert.Equal("Provider1", Ui.Get<CheckButton>(log, "btnCompProvider").Text);
                Assert.Equal("Provider2", Ui.Get<CheckButton>(log, "btnVentProvider").Text);

                var response = Ui.Get<ButtonEdit>(log, "bntResponse");
                // Buttons[0] of the response editor logs an action whose text is the editor's own
                // text, as the first log line shows.
                response.PerformClick(response.Properties.Buttons[0]);
                Ui.Get<TextEdit>(log, "txtAddLog").Text = "Airway clear";
                // PictureBox has no PerformClick, so Ui.Click raises OnClick through reflection.
                Ui.Click(Ui.Get<PictureBox>(log, "btnAddLog"));
                // The Plus button gives the first row both roles and selects it for evaluation.
                rows[0].PerformClick(rows[0].Properties.Buttons[2]);
                Ui.Click(Ui.Get<PictureBox>(log, "btnCareSatisfactory"));

                // The role clicks add no log lines, so the three lines are exactly the action, the
                // note and the evaluation, in that order.
                List<string> lines = LogLines(log);
                Assert.Equal(3, lines.Count);
                Assert.Equal("Action : " + response.Text, lines[0]);
                Assert.Equal("Note : Airway clear", lines[1]);
                Assert.Equal("Provider1 - Evaluation : Satisfactory", lines[2]);

                // Removing the row that holds both roles takes its name off both role buttons.
                rows[0].PerformClick(rows[0].Properties.Buttons[3]);
                Assert.Equal("", Ui.Get<CheckButton>(log, "btnCompProvider").Text);
                Assert.Equal("", Ui.Get<CheckButton>(log, "btnVentProvider").Text);
            }
        }

        [Fact]
        public void EvaluationWithNoProviderWarnsAndIsNotLogged()
        {
            using (var main = new frmMain())
            {
                main.Show();
                // The handler is armed before the click and answers only one dialog, because its
                // timer stops at the first modal form it finds.
                List<string> warnings = Ui.OnDialog(dialog => dialog.DialogResult = DialogResult.OK);
                Ui.Click(Ui.Get<PictureBox>(main.logBox, "btnCareUnsatisfactory"));
                Assert.Equal(new[] { "Provider Registration" }, warnings);
                // The warning replaces the evaluation, so the log stays empty.
                Assert.Empty(LogLines(main.logBox));
            }
        }

        /// <summary>
        /// Arms a one-shot answer that fills the provider dialog's text box and presses OK. The
        /// cast throws if the next modal dialog is some other form, so this must be called right
        /// before the click that opens the provider dialog.
        /// </summary>
        static void AnswerProviderDialog(string name)
        {
            Ui.OnDialog(dialog =>
            {
                ((frmAddProvider)dialog).text.Text = name;
                Ui.Get<SimpleButton>(dialog, "buttonOK").PerformClick();
            });
        }

        [Fact]
        public void ProviderStripAddsRenamesAndDeletesProviders()
        {
            using (var main = new frmMain())
            {
                main.Show();
                ucProviders strip = main.providers;
                var updates = new List<string>();
                // Each update is recorded as action then name, for example "Added Alice".
                strip.ProviderUpdated += (s, e) => updates.Add(e.Action + " " + e.ProviderName);
                var selections = new List<string>();
                strip.ProviderChanged += (s, e) => selections.Add(e.ActiveName);

                // The padded name comes back as "Alice." from GetProviders, so it is trimmed and
                // given a trailing period.
                AnswerProviderDialog("  Alice ");
                Ui.Get<SimpleButton>(strip, "buttonAddProviders").PerformClick();
                Assert.Equal("Alice.", strip.GetProviders());
                ((Button)strip.arlButtons[1]).PerformClick();

                // The context menu acts on the button it was opened on.
                var menu = Ui.Get<ContextMenu>(strip, "cmMenu");
                // The private field that holds the menu's source control has a different name on
                // different runtimes, so the first one found is used. If neither exists, source is
                // null and SetValue throws.
                FieldInfo source = typeof(ContextMenu).GetField("src_control", BindingFlags.NonPublic | BindingFlags.Instance)
                    ?? typeof(ContextMenu).GetField("sourceControl", BindingFlags.NonPublic | BindingFlags.Instance);
                // Setting the source to the button at index 1 lets miEdit and miDelete act on that
                // button with no right-click.
                source.SetValue(menu, strip.arlButtons[1]);
                AnswerProviderDialog("Bob");
                // A rename is reported as a delete of the old name followed by an add of the new
                // one, which gives the middle two entries of the update list.
                Ui.Get<MenuItem>(strip, "miEdit").PerformClick();
                Assert.Equal("Bob.", strip.GetProviders());

                // Answers the delete confirmation with Yes, so the provider is removed.
                Ui.OnDialog(dialog => dialog.DialogResult = DialogResult.Yes);
                Ui.Get<MenuItem>(strip, "miDelete").PerformClick();
                Assert.Equal("", strip.GetProviders());
                Assert.Equal(new[] { "Added Alice", "Deleted Alice", "Added Bob", "Deleted Bob" }, updates);
                // The selected provider's new name, then the team when the selected one is deleted.
                Assert.Equal(new[] { "Alice", "Bob", "Team" }, selections);
            }
        }

        [Fact]
        public void LungModelBreathesFromVitalsAndFromVentilationAndShowsTheTube()
        {
            var lungs = new ucLungModel();
            // Ui.Show hosts the control on a new form, and the using block disposes that form.
            using (Ui.Show(lungs))
            {
                var left = Ui.Get<PictureEdit>(lungs, "picLeft");
                var right = Ui.Get<PictureEdit>(lungs, "picRight");
                // Resistance 9 disables the right lung: it keeps the base size while the left breathes.
                lungs.UpdateAniVivals(new cVitals { respiratoryRate = 12, percentInspiration = 33, lungCompliance = 8, lungResistanceL = 2, lungResistanceR = 9 });
                // More than five distinct left sizes over ten ticks show that the left lung is
                // animating. The right lung stays at the DPI-scaled 24x48 base on every tick.
                var leftSizes = new HashSet<Size>();
                for (int i = 0; i < 10; i++)
                {
                    lungs.AnimationTick();
                    Application.DoEvents();
                    leftSizes.Add(left.Size);
                    Assert.Equal(new Size(Utilities.DpiPixX(24), Utilities.DpiPixY(48)), right.Size);
                }
                Assert.True(leftSizes.Count > 5);

                lungs.AnimationTick(200f);
                // The expected sizes fit a growth of one pixel per ten units over the DPI-scaled
                // 34x58, on each axis. So 200 gives +20 here and 100 gives +10 below.
                Assert.Equal(new Size(Utilities.DpiPixX(34) + 20, Utilities.DpiPixY(58) + 20), left.Size);
                // With this argument both lungs end the same size, so the resistance of 9 no
                // longer holds the right lung back.
                Assert.Equal(left.Size, right.Size);

                // A tube too deep keeps the left lung as it is.
                lungs.SetEntubationData(2);
                lungs.AnimationTick(100f);
                Assert.Equal(new Size(Utilities.DpiPixX(34) + 20, Utilities.DpiPixY(58) + 20), left.Size);
                Assert.Equal(new Size(Utilities.DpiPixX(34) + 10, Utilities.DpiPixY(58) + 10), right.Size);
                Assert.Equal("Intubated too deep Left lung disabled", Ui.Get<LabelControl>(lungs, "lblETdata").Text);
                lungs.SetEntubationData(0);
                // Tube data 0 hides the tube label by giving it a zero size.
                Assert.Equal(Size.Empty, Ui.Get<LabelControl>(lungs, "lblET").Size);
            }
        }

        [Fact]
        public void SoundLoadsPlaysAndStopsAWav()
        {
            // The path is built by concatenation, so ResourcesDir has to end with a directory
            // separator.
            string path = SuiFILESandTEXT.Paths.ResourcesDir + "Release.wav";
            var sound = new cSound(new Control(), path);
            Assert.Equal(path, sound.FilePath);
            Assert.Equal(100, sound.SoundLength);
            // The DirectSound buffer is a private field of cSound and is read here to check
            // playback state.
            var buffer = Ui.Get<Microsoft.DirectX.DirectSound.SecondaryBuffer>(sound, "buffer");
            sound.Loop = true;
            sound.Play();
            Assert.True(buffer.Playing);
            Assert.Equal(Microsoft.DirectX.DirectSound.BufferPlayFlags.Looping, buffer.PlayFlags);
            sound.FrequencyPerCent = 150;
            // 150 percent giving 12000 implies a base frequency of 8000 for this file: 8000 × 1.5
            // = 12000.
            Assert.Equal(12000, buffer.Frequency);
            sound.Stop();
            Assert.False(buffer.Playing);

            // A missing file makes Play a no-op without throwing and leaves FilePath empty.
            var missing = new cSound(new Control(), path + ".none");
            missing.Play();
            Assert.Equal("", missing.FilePath);
        }

        static ArrayList CycleData(params object[] values)
        {
            return new ArrayList(values);
        }

        /// <summary>
        /// Each sample is a one-element float array holding the same value.
        /// </summary>
        static ArrayList Waveform(int samples, float value)
        {
            var waveform = new ArrayList();
            for (int i = 0; i < samples; i++)
                waveform.Add(new float[] { value });
            return waveform;
        }

        /// <summary>
        /// Because the loop runs while i &lt;= cycle, it adds cycle + 1 identical cycles. Cycle 0
        /// gives a single cycle, labelled CYCLE1. Each cycle appends seven compression entries and
        /// seven ventilation entries.
        /// </summary>
        static reportCPRSubreport Report(int cycle, ArrayList shocks)
        {
            ArrayList comp = new ArrayList(), vent = new ArrayList();
            for (int i = 0; i <= cycle; i++)
            {
                comp.AddRange(CycleData(new TimeSpan(0, 0, 20), 30, 12.5f, 110, new TimeSpan(0, 0, 3), 25, Waveform(20, -50f)));
                vent.AddRange(CycleData(2, 1.5, 12, 2, CycleData(1.2, 1.3), new ArrayList(), Waveform(20, 40f)));
            }
            // The bands are passed as -55..-45, then 45..55, but come back as strips[1] and
            // strips[0] respectively.
            return new reportCPRSubreport(cycle, comp, vent, null, null, new float[] { -55, -45 }, new float[] { 45, 55 }, shocks);
        }

        static string Text(reportCPRSubreport report, string label)
        {
            return Ui.Get<XRLabel>(report, label).Text;
        }

        [Fact]
        public void CycleReportHoldsTheCycleLabelsChartPointsAndShocks()
        {
            // One shock of 200 at 5 s with the flag set. This renders as " 200Joules @ 00:05 |"
            // and yields the single Synchronized annotation checked below.
            var shocks = CycleData(CycleData(new TimeSpan(0, 0, 1), 200, 0, true, new TimeSpan(0, 0, 5)));
            reportCPRSubreport report = Report(0, shocks);
            Assert.Equal("CYCLE1", Text(report, "lblCycleNumber"));
            Assert.Equal("00:20", Text(report, "lblCycleDuration"));
            Assert.Equal("30", Text(report, "lblCompCountCycle"));
            Assert.Equal("12.5", Text(report, "lblCompDurationCycle"));
            Assert.Equal("110", Text(report, "lblCompRate"));
            Assert.Equal("00:03", Text(report, "lblNoFlow"));
            Assert.Equal("2", Text(report, "lblVentCountCycle"));
            // Each ventilation duration is followed by " sec | ", including the last one.
            Assert.Equal("1.2 sec | 1.3 sec | ", Text(report, "lblVentDurCycle"));
            Assert.Equal(" 200Joules @ 00:05 |", Text(report, "lblDefibValue"));

            XRChart chart = Ui.Get<XRChart>(report, "xrChart1");
            // Series 0 carries the ventilation waveform (40) and series 1 the compression waveform
            // (-50).
            Assert.Equal(40.0, chart.Series[0].Points[3].Values[0]);
            Assert.Equal(-50.0, chart.Series[1].Points[19].Values[0]);
            var strips = ((XYDiagram)chart.Diagram).AxisY.Strips;
            Assert.Equal(new[] { 45.0, 55.0, -55.0, -45.0 }, new[] { strips[0].MinLimit, strips[0].MaxLimit, strips[1].MinLimit, strips[1].MaxLimit });
            var annotation = (ImageAnnotation)chart.AnnotationRepository.Single();
            Assert.Equal("Synchronized", annotation.Name);
            Assert.Same(chart.Series[0].Points[10], ((SeriesPointAnchorPoint)annotation.AnchorPoint).SeriesPoint);
        }

        [Fact]
        public void ReportGivesTheTimeSinceTheLastShockAndAxisTimesInSeconds()
        {
            // Shocks at 5 s and 35 s are 30 s apart, which the label shows as " 00:30 sec| ".
            var shocks = CycleData(CycleData(new TimeSpan(0, 0, 1), 150, 0, false, new TimeSpan(0, 0, 5)),
                                   CycleData(new TimeSpan(0, 0, 1), 200, 0, false, new TimeSpan(0, 0, 35)));
            reportCPRSubreport report = Report(1, shocks);
            Assert.StartsWith("Last shock time interval", Text(report, "lblDefibValue"));
            Assert.Contains(" 00:30 sec| ", Text(report, "lblDefibValue"));

            XRChart chart = Ui.Get<XRChart>(report, "xrChart1");
            // The axis values are tenths of a second shown as minutes:seconds: 120 gives 12 s, or
            // "0:12", and 125 gives "0:12.5".
            Assert.Equal("0:12", chart.GetAxisLabelText(new AxisX(), 120.0));
            Assert.Equal("0:12.5", chart.GetAxisLabelText(new AxisX(), 125.0));
        }

        [Fact]
        public void MessageBoxShowsTheGivenCaption()
        {
            List<string> shown = Ui.OnDialog(dialog => dialog.DialogResult = DialogResult.OK);
            // Main is a different class from frmMain; only its message box helper is used here.
            new Main().MyMessageBox("The session report was saved.", "CPR Evaluation", MessageBoxButtons.OK, MessageBoxIcon.Information);
            Assert.Equal(new[] { "CPR Evaluation" }, shown);
        }

        [Fact]
        public void TextPromptAcceptsOnlyTextAndTrimsItAndShrinksKeepingItsMargin()
        {
            using (var prompt = new frmEnterText())
            {
                prompt.Show();
                // The margin is the gap between the text box's right edge and the client area's
                // right edge.
                int height = prompt.ClientSize.Height, margin = prompt.ClientSize.Width - prompt.text.Right;
                // Shrinking twice checks that a repeated call keeps the same size and the same
                // margin.
                for (int i = 0; i < 2; i++)
                {
                    prompt.Shrink(600);
                    Assert.Equal(new Size(600, height), prompt.ClientSize);
                    Assert.Equal(margin, prompt.ClientSize.Width - prompt.text.Right);
                }
                var ok = Ui.Get<SimpleButton>(prompt, "buttonOK");
                // OK stays disabled while the text box is empty.
                Assert.False(ok.Enabled);
                prompt.text.Text = "  Epinephrine 1 mg  ";
                Assert.True(ok.Enabled);
                // Pressing OK trims the surrounding spaces from the entered text.
                ok.PerformClick();
                Assert.Equal("Epinephrine 1 mg", prompt.text.Text);
                // Clearing the text disables OK again.
                prompt.text.Text = "";
                Assert.False(ok.Enabled);
            }
        }
    }
}
