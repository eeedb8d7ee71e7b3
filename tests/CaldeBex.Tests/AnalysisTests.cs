/*
 * Tests of the analysis tabs and the report, driven through the main window as a user drives them
 * or through the chart and equation classes directly. Recording writes a settings file and a data
 * file into a new temporary folder, saves TormeTra's writable public static fields, starts the
 * window, queues the two paths for the file dialogs and clicks through the open panel. Its Dispose
 * closes the window, empties the queue, puts the statics back and deletes the folder. The tests
 * then read the charts' arrays and the report's label texts. The unit tests change
 * TormeTra.AcquisitionMethod and restore it in a finally block.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace CaldeBex.Tests
{
    /// <summary>
    /// A recording opened through File → Open: a .DAT and a .par written in the layouts the
    /// program writes them (RealTimeWin's Collect Data, ParaWin.paraSaveAs_Click), loaded through
    /// the open panel as a user does, with TormeTra's static state put back afterwards. Without
    /// settings, the .DAT names none (as one recorded without a settings file) and is opened alone.
    /// </summary>
    sealed class Recording : IDisposable
    {
        /// <summary>
        /// Channels 0 and 1 carry the names the report and the channel-versus-channel title are
        /// checked against.
        /// </summary>
        static readonly string[] Names = { "Speed", "Load", "c2", "c3", "c4", "c5", "c6", "c7" };
        /// <summary>
        /// Each channel's MAX goes into both files. Percent scaling follows from it: Speed 10 of
        /// 100 is 10, and Load 5 of 50 is also 10.
        /// </summary>
        static readonly int[] Max = { 100, 50, 10, 10, 10, 10, 10, 10 };
        /// <summary>
        /// One row per sample, one value per channel, written row after row after the data file's
        /// header.
        /// </summary>
        static readonly double[][] Rows =
        {
            new double[] { 10, 5, 1, 0, 0, 0, 0, 0 },
            new double[] { 20, 15, 2, 0, 0, 0, 0, 0 },
            new double[] { 30, 25, 3, 0, 0, 0, 0, 0 },
        };

        /// <summary>
        /// A GUID in the folder name gives each recording its own folder, so no two tests share
        /// files.
        /// </summary>
        public readonly string Dir = Path.Combine(Path.GetTempPath(), "caldebex-rec-" + Guid.NewGuid().ToString("N"));
        public MainWindow Window;
        /// <summary>
        /// Arrays are kept as shallow clones, so writes into an array during a test leave the saved
        /// copy as it was.
        /// </summary>
        readonly Dictionary<FieldInfo, object> saved = new Dictionary<FieldInfo, object>();

        public Recording(bool withSettings = true, double[][] rows = null)
        {
            // Constants and readonly fields are skipped: Dispose writes each saved value back with
            // SetValue.
            foreach (FieldInfo f in typeof(TormeTra).GetFields(BindingFlags.Public | BindingFlags.Static).Where(f => !f.IsLiteral && !f.IsInitOnly))
                saved[f] = f.GetValue(null) is Array a ? a.Clone() : f.GetValue(null);
            Directory.CreateDirectory(Dir);
            string par = Path.Combine(Dir, "run.par"), dat = Path.Combine(Dir, "run.DAT");
            using (var w = new BinaryWriter(File.Create(par)))
            {
                // Both files begin with the same version value, then follow their own layouts.
                w.Write(TormeTra.Version);
                w.Write(2);                                     // acquisition method: J2534, readings stored in units
                // Every one of the eight channels gets one record of the same layout.
                for (int c = 0; c < 8; c++)
                {
                    w.Write(true); w.Write(0); w.Write(0);      // enabled, decode ID, not calibrated
                    w.Write(2048m); w.Write(4095m);
                    w.Write(Color.Red.ToArgb()); w.Write(Names[c]); w.Write(0u);
                    w.Write(0); w.Write(Max[c]);                // MIN, MAX
                    w.Write("");
                    w.Write(0); w.Write(false); w.Write(Names[c]); // no math channel
                    w.Write(Color.Blue.ToArgb()); w.Write("m" + c); w.Write(0); w.Write(100);
                    w.Write(0); w.Write(""); w.Write("m" + c);  // no equation tokens
                }
            }
            // A header comes first, then the rows as raw doubles.
            using (var w = new BinaryWriter(File.Create(dat)))
            {
                w.Write(TormeTra.Version);
                w.Write("Notes"); w.Write("Run header"); w.Write(Color.Black.ToArgb());
                w.Write("Run footer"); w.Write(Color.Black.ToArgb());
                w.Write(0);                                     // not temperatures
                for (int c = 0; c < 8; c++) { w.Write(Max[c]); w.Write(0); }
                for (int c = 0; c < 8; c++) w.Write(0);
                // Without settings, the settings path field holds this text and names no file.
                w.Write("Fahrenheit"); w.Write(withSettings ? par : "No Settings File Used"); w.Write("01/02/2024 10:00:00"); w.Write(500);
                // Rows are written flat, so a short row leaves a partial record at the end of the
                // file.
                foreach (double[] row in rows ?? Rows)
                    foreach (double v in row) w.Write(v);
            }

            // If the constructor throws, the using statement never calls Dispose, so it is called
            // here before rethrowing. That puts the statics back and removes the folder.
            try
            {
                Window = Ui.Start();
                TormeTra.DataFileDirectory = Dir;   // the dialogs open there (Mono refuses a missing folder)
                // The paths are queued in the order the panel's buttons are clicked below, data
                // first.
                Ui.Files.Enqueue(dat);
                if (withSettings) Ui.Files.Enqueue(par);
                // The menu opens the panel, each file button takes one queued path, and OK loads
                // the files.
                Ui.Run(() =>
                {
                    Window.mainDataParFileMenu.PerformClick();
                    Ui.Get<Button>(Window, "newPanelDataButton").PerformClick();
                    if (withSettings) Ui.Get<Button>(Window, "newPanelParButton").PerformClick();
                    Ui.Get<Button>(Window, "newPaneOKButton").PerformClick();
                });
            }
            catch { Dispose(); throw; }
        }

        /// <summary>
        /// Both windows are looked up on the main window by their control names.
        /// </summary>
        public Analysis Analysis { get { return Ui.Get<Analysis>(Window, "analysisWin"); } }
        public ReportWindow Report { get { return Ui.Get<ReportWindow>(Window, "reportWin"); } }

        /// <summary>Clicks a button of the main window's toolbar: 2 analysis graphs, 3 report.</summary>
        public void Toolbar(int button)
        {
            var bar = Ui.Get<ToolBar>(Window, "mainWinToolbar");
            // The toolbar's click handler is called by name with the button at that index, so no
            // real click is needed.
            Ui.Run(() => Ui.Call(Window, "mainWinToolbar_ButtonClick", bar, new ToolBarButtonClickEventArgs(bar.Buttons[button])));
        }

        public void Dispose()
        {
            // Window stays null when starting the UI threw.
            if (Window != null) Window.Close();
            // Paths no dialog consumed would otherwise be left for the next test.
            Ui.Files.Clear();
            foreach (var s in saved) s.Key.SetValue(null, s.Value);
            Directory.Delete(Dir, true);
        }
    }

    public class AnalysisTests
    {
        [Fact]
        public void FileOpenLoadsADataAndASettingsFileIntoTheThreeAnalysisTabsAndTheReport()
        {
            using (var rec = new Recording())
            {
                Analysis a = rec.Analysis;
                // Analysis graph: each channel in percent of the range the settings file gives it.
                Assert.Equal(new double[] { 10, 20, 30 }, a.graph1.y0);
                Assert.Equal(new double[] { 10, 30, 50 }, a.graph1.y1);
                // Histogram of channel 0 (0..100 in fifty bins of 2).
                Assert.Equal(3, a.histogram1.amountHolder.Sum());
                // The readings 10, 20 and 30 land in bins 4, 9 and 14, one in each.
                Assert.Equal(new[] { 4, 9, 14 }, Enumerable.Range(0, 50).Where(k => a.histogram1.amountHolder[k] == 1));
                // Channel vs channel: channel 0 against channel 1.
                Assert.Equal("Speed.vs.Load", a.chanVSChan1.channelID.Text);
                Assert.Equal(new double[] { 10, 20, 30 }, a.chanVSChan1.xData);
                Assert.Equal(new double[] { 5, 15, 25 }, a.chanVSChan1.yData);
                // Report: population statistics of each channel.
                ReportWindow r = rec.Report;
                // These are population statistics. For 10, 20 and 30 the mean is 20 and the
                // squared deviations sum to 200. 200 / 3 is 66.67, whose root 8.165 is shown as
                // "8.16".
                Assert.Equal(new[] { "Speed", "10", "30", "20", "8.16" }, new[] { r.ch0.Text, r.min0.Text, r.max0.Text, r.mean0.Text, r.SD0.Text });
                Assert.Equal(new[] { "Load", "5", "25", "15" }, new[] { r.ch1.Text, r.min1.Text, r.max1.Text, r.mean1.Text });
                Assert.Equal("Run header", r.reportHeader.Text);
            }
        }

        [Fact]
        public void ARecordingThatNamesNoSettingsFileOpensOnItsOwn()
        {
            using (var rec = new Recording(withSettings: false))
            {
                // The panel's settings field shows this text when no settings file is loaded.
                Assert.Equal("No Parameter File", Ui.Get<TextBox>(rec.Window, "newPanelParTextBox").Text);
                ReportWindow r = rec.Report;
                // Minimum, maximum and mean come from the data rows alone.
                Assert.Equal(new[] { "10", "30", "20" }, new[] { r.min0.Text, r.max0.Text, r.mean0.Text });
            }
        }

        [Fact]
        public void ARecordingCutShortInItsLastRowOpensWithItsWholeRows()
        {
            // The third row holds two of its eight values.
            var rows = new[] { new double[] { 10, 5, 1, 0, 0, 0, 0, 0 }, new double[] { 11, 5, 1, 0, 0, 0, 0, 0 }, new double[] { 12, 5 } };
            using (var rec = new Recording(rows: rows))
            {
                // Only the two whole rows are kept.
                Assert.Equal(new double[] { 10, 11 }, rec.Analysis.graph1.y0);
                // A deviation with one decimal is shown as it is.
                Assert.Equal("0.5", rec.Report.SD0.Text);
            }
        }

        [Fact]
        public void ChannelVsChannelPlotsTheTwoChosenChannelsAndRotateSwapsThem()
        {
            using (var rec = new Recording())
            {
                Analysis a = rec.Analysis;
                ChanVSChan chart = a.chanVSChan1;
                // Button 2 opens the analysis graphs.
                rec.Toolbar(2);
                a.analysisTab.SelectedTab = a.chanVSchan;
                Application.DoEvents();
                // The channel selection menu takes its choices from the two boxes' texts.
                Ui.Get<MenuItem>(rec.Window, "chanSelContextMenu").PerformClick();
                chart.XChannelBox.Text = "c2";
                chart.YChannelBox.Text = "Load";
                Ui.Get<Button>(chart, "channelSelectOKButton").PerformClick();
                Assert.Equal("c2.vs.Load", chart.channelID.Text);
                // Here c2's readings 1, 2 and 3 appear as read, not as percent.
                Assert.Equal(new double[] { 1, 2, 3 }, chart.xData);
                Assert.Equal(new double[] { 5, 15, 25 }, chart.yData);

                // Rotate swaps the axes' data and the title.
                Ui.Get<MenuItem>(rec.Window, "rotateContextMenu").PerformClick();
                Assert.Equal("Load.vs.c2", chart.channelID.Text);
                Assert.Equal(new double[] { 5, 15, 25 }, chart.xData);
                Assert.Equal(new double[] { 1, 2, 3 }, chart.yData);
            }
        }

        [Fact]
        public void AMathChannelEquationIsEvaluatedLeftToRightWithoutPrecedence()
        {
            // Tokens as a math channel's queue holds them: numbers as doubles, operators as
            // strings; a channel digit ("1".."8") stands for the channel's reading (setAVar).
            var equation = new Queue(new object[] { 2.0, "+", 3.0, "*", 4.0 });
            Assert.Equal(20.0, new mathClass(equation).getMath());          // (2 + 3) * 4, not 14
            // getMath leaves the token queue as it was, so the same equation can be evaluated
            // again.
            Assert.Equal(new object[] { 2.0, "+", 3.0, "*", 4.0 }, equation.ToArray());

            var fromChannel = new mathClass(new Queue(new object[] { "1", "-", 4.0, "/", 2.0 }));
            // This supplies 10 as the reading of the channel token "1".
            fromChannel.setAVar(10);
            Assert.Equal(3.0, fromChannel.getMath());                        // (10 - 4) / 2

            // The first 1.0 stands alone, and each of the other eleven is preceded by "+".
            var twelveTerms = new Queue(Enumerable.Repeat<object>(1.0, 12).SelectMany((t, k) => k == 0 ? new[] { t } : new[] { "+", t }).ToArray());
            Assert.Equal(12.0, new mathClass(twelveTerms).getMath());        // 23 tokens
        }

        [Fact]
        public void TheGraphScalesBoardCountsIntoTheChannelRangeWithoutAMathChannel()
        {
            // AcquisitionMethod is shared static state, so it is put back in finally even if an
            // assertion fails.
            int method = TormeTra.AcquisitionMethod;
            TormeTra.AcquisitionMethod = 0;     // DAQ board: stored readings are 12-bit counts
            try
            {
                var g = new Graph { par = 1 };  // a settings file is loaded; isMath[0] 0: no math
                g.MIN[0] = 0;
                g.MAX[0] = 10;
                // Every channel's queue gets the same two counts.
                foreach (Queue q in new[] { g.savedRawDat0, g.savedRawDat1, g.savedRawDat2, g.savedRawDat3, g.savedRawDat4, g.savedRawDat5, g.savedRawDat6, g.savedRawDat7 })
                    foreach (double count in new[] { 2048.0, 4095.0 })
                        q.Enqueue(count);
                g.GetData();
                // As the math path and the overlays convert them: MIN at 2048 counts, MAX at 4095.
                Assert.Equal(new double[] { 0, 10 }, g.y0);
            }
            finally { TormeTra.AcquisitionMethod = method; }
        }

        [Fact]
        public void TheHistogramScalesBoardCountsIntoFiftyBinsOfTheChannelRange()
        {
            int method = TormeTra.AcquisitionMethod;
            TormeTra.AcquisitionMethod = 0;     // DAQ board: stored readings are 12-bit counts
            try
            {
                var h = new Histogram();
                h.MIN[0] = 0;
                h.MAX[0] = 10;                  // bins of 0.2: a narrower range than fifty units
                foreach (double count in new[] { 2048.0, 3000.0, 3000.0, 4095.0 })
                    h.savedRawDat[0].Enqueue(count);
                h.getValue();
                // 2048 is MIN, 3000 is 4.65 (bin 23, 4.6..4.8), 4095 is MAX.
                Assert.Equal(new[] { 0, 23, 49 }, Enumerable.Range(0, 50).Where(k => h.amountHolder[k] > 0));
                Assert.Equal(2, h.amountHolder[23]);
                // getValue reads the queue without emptying it.
                Assert.Equal(new object[] { 2048.0, 3000.0, 3000.0, 4095.0 }, h.savedRawDat[0].ToArray());
            }
            finally { TormeTra.AcquisitionMethod = method; }
        }

        [Fact]
        public void TheHistogramBinsTemperaturesAsReadAndLeavesOutThoseOutsideTheRange()
        {
            int method = TormeTra.AcquisitionMethod;
            TormeTra.AcquisitionMethod = 0;     // temperatures are not scaled, whatever the source
            try
            {
                // thermo marks the channel as temperatures, and chanNum picks channel 2 as the one
                // binned.
                var h = new Histogram { thermo = true };
                h.chanNum = 2;
                h.MIN[2] = 60;
                h.MAX[2] = 110;                 // bins of 1 degree
                // 60 falls in bin 0 and 75.5 in bin 15. 120 lies above MAX 110 and is not counted,
                // so the bins sum to 2.
                foreach (double t in new[] { 60.0, 75.5, 120.0 })
                    h.savedRawDat[2].Enqueue(t);
                h.getValue();
                Assert.Equal(new[] { 0, 15 }, Enumerable.Range(0, 50).Where(k => h.amountHolder[k] > 0));
                Assert.Equal(2, h.amountHolder.Sum());
            }
            finally { TormeTra.AcquisitionMethod = method; }
        }
    }
}
