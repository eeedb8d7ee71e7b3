/*
 * Drives the CaldeBex main window through its menus, toolbar, context menu and dialogs as a user
 * would, then checks the charts, printed pages and files that result. Each test writes its own
 * .DAT and .par into a fresh temporary folder. File names reach the file dialogs through the
 * Ui.Files queue. Private controls and chart internals are reached by name through Ui.Get and
 * Ui.Call. The handlers passed to Ui.Run look at each form and return true only for the one they
 * take. Printing tests go through the default printer and read back the PDF it writes, and Dispose
 * restores the TormeTra settings the tests change.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using com.quinncurtis.chart2dnet;
using Xunit;

namespace CaldeBex.Tests
{
    /// <summary>
    /// The analysis window (channel select, attributes and zoom on its three charts), printing,
    /// Import, Export and the data-rate dialog, each run from its menu or button.
    /// </summary>
    public class AnalysisWindowTests : IDisposable
    {
        /// <summary>
        /// Each test instance gets a folder of its own (a new Guid each time), so runs never share
        /// files; Dispose deletes it with everything in it.
        /// </summary>
        readonly string work = Path.Combine(Path.GetTempPath(), "caldebex-analysis-" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// The timing settings as they stood before the test, read at construction, so Dispose can
        /// undo what TheDataRateDialogSetsTheRate stores (300 ms and 3 samples a second).
        /// </summary>
        readonly int interval = TormeTra.TimerInterval, samples = TormeTra.SamplesPerSecond;
        /// <summary>
        /// Null until Start runs; Dispose closes it only when the test opened it.
        /// </summary>
        MainWindow w;

        public AnalysisWindowTests()
        {
            Directory.CreateDirectory(work);
        }

        public void Dispose()
        {
            if (w != null) w.Close();
            TormeTra.TimerInterval = interval;
            TormeTra.SamplesPerSecond = samples;
            // Cleared so that a data file opened by this test does not count as open in the next
            // test run in the same process.
            TormeTra.DataFileOpen = false;
            Directory.Delete(work, true);
        }

        /// <summary>A .par as ParaWin.paraSaveAs_Click writes it: channels "Ch0".."Ch7" on, 0..100.</summary>
        string WritePar()
        {
            string path = Path.Combine(work, "run.par");
            using (var f = new BinaryWriter(File.Create(path)))
            {
                f.Write(TormeTra.Version);
                f.Write(0);                                         // acquisition method: the DAQ board
                // Eight channel records in the field order the .par reader expects; only the
                // values written from c change, so channel c is named "Ch" + c.
                for (int c = 0; c < 8; c++)
                {
                    f.Write(true); f.Write(c); f.Write(0); f.Write(0m); f.Write(4095m);
                    f.Write(Color.Blue.ToArgb()); f.Write("Ch" + c); f.Write((uint)c);
                    f.Write(0); f.Write(100); f.Write("");          // MIN, MAX, note
                    f.Write(0); f.Write(false); f.Write(""); f.Write(Color.Red.ToArgb());
                    f.Write("M" + c); f.Write(0); f.Write(100); f.Write(0); f.Write(""); f.Write("M" + c);
                }
            }
            return path;
        }

        /// <summary>
        /// A .DAT as the File → Open reader takes it, naming its .par; 20 rows sampled every
        /// 100 ms, channel c of row r holding the A/D count 2048 + 10 r (c + 1).
        /// </summary>
        string WriteData()
        {
            string path = Path.Combine(work, "run.DAT");
            using (var f = new BinaryWriter(File.Create(path)))
            {
                f.Write(TormeTra.Version); f.Write("Notes"); f.Write("Head"); f.Write(0); f.Write("Foot"); f.Write(0);
                f.Write(0);                                         // not a thermocouple board
                // A pair of ints per channel, 100 then 0; the Import test reads the same layout as
                // MAX then MIN.
                for (int c = 0; c < 8; c++) { f.Write(100); f.Write(0); }
                for (int c = 0; c < 8; c++) f.Write(0);
                // WritePar runs here, so the .par lands beside the .DAT and its path is stored in
                // it; the 100 that follows is the number of milliseconds between rows, which puts
                // row r at 0.1 r seconds.
                f.Write("F"); f.Write(WritePar()); f.Write("01/02/2024 10:00"); f.Write(100);
                // Row 1 gives 2058 on channel 0 and 2128 on channel 7, the figures the export test
                // expects on its third line.
                for (int r = 0; r < 20; r++)
                    for (int c = 0; c < 8; c++) f.Write(2048.0 + 10 * r * (c + 1));
            }
            return path;
        }

        void Start()
        {
            w = Ui.Start();
            // The file dialogs open in the data folder; under Mono they close only in a folder that exists.
            TormeTra.DataFileDirectory = work;
        }

        /// <summary>
        /// File → Open, the data file picked on the panel (its .par comes with it), OK, then the
        /// toolbar's analysis button.
        /// </summary>
        Analysis OpenAnalysis()
        {
            Start();
            // Queued before the menu click, so the file dialog opened by the panel's data button
            // takes this path instead of waiting for a user.
            Ui.Files.Enqueue(WriteData());
            Ui.Run(() =>
            {
                w.mainDataParFileMenu.PerformClick();
                Ui.Get<Button>(w, "newPanelDataButton").PerformClick();
                Ui.Get<Button>(w, "newPaneOKButton").PerformClick();
                // A ToolBarButton has no PerformClick, so the toolbar's protected OnButtonClick is
                // called with the analysis button.
                Ui.Call(Ui.Get(w, "mainWinToolbar"), "OnButtonClick", new ToolBarButtonClickEventArgs(w.AnalysisGraphs));
            });
            // The analysis window is read from the main window's private field after the run has
            // returned.
            return Ui.Get<Analysis>(w, "analysisWin");
        }

        void Menu(string item)
        {
            Ui.Get<MenuItem>(w, item).PerformClick();
        }

        /// <summary>A right click: the main window's context menu pops up and the item, offered there, is clicked.</summary>
        void RightClickMenu(string item)
        {
            // OnPopup runs the main window's popup handling, which decides what the menu offers;
            // the assertion fails if the item would not be shown in the current view.
            Ui.Call(Ui.Get(w, "contextMenu1"), "OnPopup", EventArgs.Empty);
            Assert.True(Ui.Get<MenuItem>(w, item).Visible);
            Menu(item);
        }

        static IEnumerable<GraphObj> Drawn(ChartView view)
        {
            // A chart's drawn objects, read from its private list; the tests look here for plots
            // and grids instead of at pixels.
            return Ui.Get<List<GraphObj>>(view, "chartObjects");
        }

        static DashStyle[] GridStyles(ChartView view)
        {
            return Drawn(view).OfType<Grid>().Select(g => Ui.Get<DashStyle>(g, "lineStyle")).ToArray();
        }

        static void Mouse(Control c, string what, MouseButtons button, int x, int y)
        {
            // Raises the protected mouse handler directly, as a single click at (x, y) in the
            // control's coordinates with no wheel movement.
            Ui.Call(c, "OnMouse" + what, new MouseEventArgs(button, 1, x, y, 0));
        }

        [Fact]
        public void ChannelSelectAttributesAndZoomActOnTheGraph()
        {
            Graph g = OpenAnalysis().graph1;
            RightClickMenu("chanSelContextMenu");
            // Eight lines are drawn at first; clearing Ch3 of dataset 0 leaves seven, and the one
            // missing is named "Dataset 1 Channel 3".
            g.dataset0Ch3ChkBox.Checked = false;
            Ui.Get<Button>(g, "channelSelectOKButton").PerformClick();
            var lines = Drawn(g).OfType<SimpleLinePlot>().Select(p => Ui.Get<string>(Ui.Get(p, "dataset"), "name")).ToList();
            Assert.Equal(7, lines.Count);
            Assert.DoesNotContain("Dataset 1 Channel 3", lines);

            RightClickMenu("attAlrContextMenu");
            // X-axis grid lines in the Light style give two Grid objects, both drawn DashDotDot.
            Ui.Get<ComboBox>(g, "gridTypeComboBox").Text = "X Axis Grid Lines";
            Ui.Get<ComboBox>(g, "gridStyleComboBox").Text = "Light";
            Ui.Get<Button>(g, "graphAttributePanelOKButton").PerformClick();
            Assert.Equal(new[] { DashStyle.DashDotDot, DashStyle.DashDotDot }, GridStyles(g));

            // Z turns the zoom tool on: a drag zooms the scale the lines are drawn in, a right
            // click takes it back, and Z again gives the mouse back to the data cursor.
            object scale = Ui.Get(g, "pTransform1");
            // Reads the scale's private limits on each call, so the arrays taken before and after
            // can be compared.
            Func<double[]> limits = () => new[] { "xStart", "xStop", "yStart", "yStop" }.Select(f => Ui.Get<double>(scale, f)).ToArray();
            double[] full = limits();
            Ui.Call(g, "OnKeyDown", new KeyEventArgs(Keys.Z));
            Mouse(g, "Down", MouseButtons.Left, 300, 200);
            Mouse(g, "Up", MouseButtons.Left, 500, 300);
            double[] zoomed = limits();
            // A drag from (300, 200) to (500, 300) must pull in all four limits.
            Assert.True(zoomed[0] > full[0] && zoomed[1] < full[1] && zoomed[2] > full[2] && zoomed[3] < full[3]);
            Mouse(g, "Down", MouseButtons.Right, 500, 300);
            Assert.Equal(full, limits());
            Ui.Call(g, "OnKeyDown", new KeyEventArgs(Keys.Z));
            Mouse(g, "Down", MouseButtons.Left, 300, 200);
            Mouse(g, "Up", MouseButtons.Left, 500, 300);
            // With the zoom tool off, the same drag leaves the full scale.
            Assert.Equal(full, limits());
        }

        [Fact]
        public void ChannelSelectAndAttributesActOnTheHistogram()
        {
            Analysis a = OpenAnalysis();
            a.analysisTab.SelectedTab = a.histTab;
            Histogram h = a.histogram1;
            RightClickMenu("chanSelContextMenu");
            h.setupChannelComboBox.Text = "Ch3";
            Ui.Get<Button>(h, "setupOKButton").PerformClick();
            Assert.Equal("Ch3", h.channelID.Text);
            // Channel 3 climbs 1.95 % of its range a row: two readings in the first 2 % bin, then one a bin.
            var bars = (double[,])Ui.Get(Ui.Get(Drawn(h).OfType<HistogramPlot>().Single(), "dataset"), "y");
            Assert.Equal(new[] { 2.0 }.Concat(Enumerable.Repeat(1.0, 18)).Concat(Enumerable.Repeat(0.0, 31)),
                Enumerable.Range(0, 50).Select(i => bars[0, i]));

            RightClickMenu("attAlrContextMenu");
            // OK with nothing changed still leaves both grids Solid.
            Ui.Get<Button>(h, "histogramAttributePanelOKButton").PerformClick();
            Assert.Equal(new[] { DashStyle.Solid, DashStyle.Solid }, GridStyles(h));
            RightClickMenu("attAlrContextMenu");
            Ui.Get<ComboBox>(h, "gridStyleComboBox").Text = "Dot";
            Ui.Get<Button>(h, "histogramAttributePanelOKButton").PerformClick();
            Assert.Equal(new[] { DashStyle.Dot, DashStyle.Dot }, GridStyles(h));
        }

        [Fact]
        public void ChannelSelectAndAttributesActOnTheChannelVsChannelChart()
        {
            Analysis a = OpenAnalysis();
            a.analysisTab.SelectedTab = a.chanVSchan;
            ChanVSChan c = a.chanVSChan1;
            // The chart starts on channels 0 and 1.
            Assert.Equal("Ch0.vs.Ch1", c.channelID.Text);
            RightClickMenu("chanSelContextMenu");
            c.YChannelBox.Text = "Ch3";
            Ui.Get<Button>(c, "channelSelectOKButton").PerformClick();
            Assert.Equal("Ch0.vs.Ch3", c.channelID.Text);
            var dataset = Ui.Get(Drawn(c).OfType<SimpleLinePlot>().Single(), "dataset");
            double[] x = Ui.Get<double[]>(dataset, "x"), y = Ui.Get<double[]>(dataset, "y");
            Assert.Equal(20, y.Length);
            // Ch3's count steps (40 a row) are four times Ch0's (10), and the check expects every
            // y to be four times its x once both are rounded to six places.
            Assert.Equal(x.Select(v => Math.Round(4 * v, 6)), y.Select(v => Math.Round(v, 6)));

            RightClickMenu("attAlrContextMenu");
            c.gridStyleComboBox.Text = "Dot";
            Ui.Get<Button>(c, "attributePanelOKButton").PerformClick();
            Assert.Equal(new[] { DashStyle.Dot, DashStyle.Dot }, GridStyles(c));
        }

        static bool PrinterIdle()
        {
            // lpstat -o lists the jobs still queued; an empty output means the printer has none.
            var lpstat = Process.Start(new ProcessStartInfo("lpstat", "-o") { RedirectStandardOutput = true, UseShellExecute = false });
            string jobs = lpstat.StandardOutput.ReadToEnd();
            lpstat.WaitForExit();
            return jobs.Trim() == "";
        }

        /// <summary>
        /// The text of the PDF the default printer (CUPS-PDF, writing to ~/PDF) makes of what the
        /// job prints, by pdftotext: a form feed ends each page.
        /// </summary>
        internal static string Printed(Action job)
        {
            string dir = Path.Combine(Environment.GetEnvironmentVariable("HOME"), "PDF");
            Func<string[]> files = () => Directory.Exists(dir) ? Directory.GetFiles(dir, "*.pdf") : new string[0];
            // Waits up to 60 s (600 tries of 100 ms) for jobs left by an earlier test, so that
            // their PDF is not taken for this one.
            for (int i = 0; i < 600 && !PrinterIdle(); i++) Thread.Sleep(100);
            // PDFs already in the folder are left out of the search below.
            string[] before = files();
            job();
            for (int i = 0; i < 600; i++, Thread.Sleep(100))
            {
                string[] added = files().Except(before).ToArray();
                // A new file may still be half written while jobs are queued, so the queue must
                // also be empty; Single throws if two new PDFs appeared.
                if (added.Length > 0 && PrinterIdle())
                {
                    var pdftotext = Process.Start(new ProcessStartInfo("pdftotext", "-layout \"" + added.Single() + "\" -") { RedirectStandardOutput = true, UseShellExecute = false });
                    string text = pdftotext.StandardOutput.ReadToEnd();
                    pdftotext.WaitForExit();
                    // Deleted so that the next call finds only its own PDF as new.
                    File.Delete(added.Single());
                    return text;
                }
            }
            // Reached when no new PDF came with an idle queue within 60 s.
            throw new TimeoutException("The printer made no PDF.");
        }

        /// <summary>Takes Mono's print dialog by its OK button.</summary>
        internal static bool PrintDialogOk(Form f)
        {
            // Only a form whose private owner field holds a PrintDialog is taken, by clicking its
            // button labelled OK.
            return Ui.Get(f, "owner") is PrintDialog && Ui.Click(f, "OK");
        }

        [Fact]
        public void PrintAfterPrintPreviewReachesThePrinter()
        {
            Analysis a = OpenAnalysis();
            a.analysisTab.SelectedTab = a.histTab;
            PrintDocument previewed = null;
            // Keeps the document the preview shows and closes the preview through BeginInvoke,
            // once its own message loop is running, so Ui.Run can return.
            Func<Form, bool> preview = f =>
            {
                if (!(f is PrintPreviewDialog)) return false;
                previewed = ((PrintPreviewDialog)f).Document;
                f.BeginInvoke((Action)f.Close);
                return true;
            };
            Ui.Run(() => Menu("mainPrintPreviewMenu"), preview);
            Assert.Same(Ui.Get(Ui.Get(a.histogram1, "printobj"), "printDocument"), previewed);
            // One form feed in the PDF text means exactly one page was printed.
            Assert.Equal(1, Printed(() => Ui.Run(() => Menu("mainPrintpageMenu"))).Count(c => c == '\f'));

            // The report view shows its own preview of its own print document.
            Ui.Run(() => Ui.Call(Ui.Get(w, "mainWinToolbar"), "OnButtonClick", new ToolBarButtonClickEventArgs(w.mainWinToolbar.Buttons[3])));
            Ui.Run(() => Menu("mainPrintPreviewMenu"), preview);
            Assert.Same(Ui.Get(Ui.Get(w, "reportWin"), "printDocument1"), previewed);
            // This time a print dialog opens first, and PrintDialogOk takes it.
            Assert.Equal(1, Printed(() => Ui.Run(() => Menu("mainPrintpageMenu"), PrintDialogOk)).Count(c => c == '\f'));
        }

        [Fact]
        public void PrintAllPagesTheNotesUnderTheHeaderAndFooter()
        {
            OpenAnalysis();
            // 150 lines of notes under the header take three pages, each with the footer.
            w.notes.Text = string.Join("\n", Enumerable.Range(1, 150).Select(i => "Note " + i));
            w.header.Text = "Run header";
            w.footer.Text = "Run footer";
            string pdf = Printed(() => Ui.Run(() => Menu("mainPrintAllMenu")));
            // Three form feeds mean three pages.
            Assert.Equal(3, pdf.Count(c => c == '\f'));
            Assert.Equal(3, Regex.Matches(pdf, "Run footer").Count);
            // All 150 notes come out in order and each only once, so no line is lost or printed
            // twice where a page breaks.
            Assert.Equal(Enumerable.Range(1, 150).Select(i => "Note " + i), Regex.Matches(pdf, @"Note \d+").Cast<Match>().Select(m => m.Value));
        }

        [Fact]
        public void ImportTurnsADelimitedFileIntoADat()
        {
            Start();
            string csv = Path.Combine(work, "run.csv"), dat = Path.Combine(work, "run.DAT");
            // Four rows half a second apart under a header line, with two data columns.
            File.WriteAllLines(csv, new[] { "Time,Speed,Load", "0.0,10,1.5", "0.5,20,2.5", "1.0,30,3.5", "1.5,40,4.5" });
            Ui.Files.Enqueue(csv);
            // The first dialog opens the CSV, and the second names the .DAT to write.
            Ui.Files.Enqueue(dat);
            Ui.Run(() => Menu("menuItemImportData"), f =>
            {
                if (!(f is Import)) return false;
                // The clicks run through the Import form's message loop, after it is shown.
                f.BeginInvoke((Action)(() =>
                {
                    Ui.Get<Button>(f, "buttonOpenFile").PerformClick();
                    Ui.Get<RadioButton>(f, "radioButtonHeader").PerformClick();     // the first line names the columns
                    Ui.Get<Button>(f, "buttonImport").PerformClick();
                }));
                return true;
            });
            Assert.Equal(new[] { "Speed", "Load" }, TormeTra.ChannelNames.Take(2));
            using (var r = new BinaryReader(File.OpenRead(dat)))
            {
                // Skips the head of the .DAT: four strings and three ints, in the order WriteData
                // writes them.
                r.ReadString(); r.ReadString(); r.ReadString(); r.ReadInt32(); r.ReadString(); r.ReadInt32(); r.ReadInt32();
                // Then 24 ints: a MAX, MIN pair for each of the eight channels, followed by eight
                // more.
                int[] ints = Enumerable.Range(0, 24).Select(i => r.ReadInt32()).ToArray();
                // Speed runs from 10 to 40; Load's 1.5 to 4.5 becomes 1 to 5, widened to whole
                // numbers; the unused third channel keeps 0 to 100.
                Assert.Equal(new[] { 40, 10, 5, 1, 100, 0 }, ints.Take(6));            // MAX, MIN a channel
                r.ReadString(); r.ReadString(); r.ReadString();
                // The CSV's time step of 0.5 s is stored as 500 ms.
                Assert.Equal(500, r.ReadInt32());                                      // ms between rows
                var rows = new List<double[]>();
                // Each row is eight doubles, read up to the end of the file; the six channels not
                // imported hold 0.
                while (r.PeekChar() != -1)
                    rows.Add(Enumerable.Range(0, 8).Select(i => r.ReadDouble()).ToArray());
                Assert.Equal(new[] { 10.0, 20, 30, 40 }, rows.Select(row => row[0]));
                Assert.Equal(new[] { 1.5, 2.5, 3.5, 4.5 }, rows.Select(row => row[1]));
                Assert.All(rows, row => Assert.Equal(new double[6], row.Skip(2)));
            }
        }

        [Fact]
        public void ExportWritesTheCsvOfAllAndOfSelectedChannels()
        {
            OpenAnalysis();
            string dat = Path.Combine(work, "run.DAT"), all = Path.Combine(work, "all.txt"), some = Path.Combine(work, "some.txt");
            // Each export asks first for the .DAT to read and then for the file to write, so two
            // names are queued per run.
            Ui.Files.Enqueue(dat);
            Ui.Files.Enqueue(all);
            Ui.Run(() => Menu("menuItemExportAllChannels"));
            Ui.Files.Enqueue(dat);
            Ui.Files.Enqueue(some);
            Ui.Run(() => Menu("menuItemExportSelectChannels"), f =>
            {
                var pick = f as ExportChannelSelect;
                if (pick == null) return false;
                // Uncheck All clears every channel; channels 0 and 7 and the header line are then
                // turned back on.
                Ui.All<Button>(pick).First(b => b.Text == "Uncheck All").PerformClick();
                pick.checkBoxExportChannel0.Checked = pick.checkBoxExportChannel7.Checked = pick.checkBoxIncludeHeader.Checked = true;
                return Ui.Click(pick, "Export");
            });
            string[] lines = File.ReadAllLines(all);
            // A header line plus the 20 rows.
            Assert.Equal(21, lines.Length);
            Assert.Equal("Seconds,Ch0,Ch1,Ch2,Ch3,Ch4,Ch5,Ch6,Ch7", lines[0]);
            // Row 1, 0.1 s in, holds the counts WriteData put there (2048 + 10 × (c + 1)), so the
            // values written are the stored counts.
            Assert.Equal("0.1,2058,2068,2078,2088,2098,2108,2118,2128", lines[2]);
            Assert.Equal(new[] { "Seconds,Ch0,Ch7", "0,2048,2048", "0.1,2058,2128" }, File.ReadLines(some).Take(3));
        }

        [Fact]
        public void TheDataRateDialogSetsTheRate()
        {
            Start();
            string rate = null, before = null, emptied = null;
            Ui.Run(() => Menu("menuItemDataRate"), f =>
            {
                var dialog = f as SampleRateSelect;
                if (dialog == null) return false;
                dialog.BeginInvoke((Action)(() =>
                {
                    // An emptied interval is put back when the field is left.
                    dialog.textBoxTimeInterval.Focus();
                    before = dialog.textBoxTimeInterval.Text;
                    dialog.textBoxTimeInterval.Text = "";
                    // Setting Text from code clears Modified, so it is set again to make the
                    // change count as an edit.
                    dialog.textBoxTimeInterval.Modified = true;
                    // Moving focus away runs the field's leave handling; a FormatException caused
                    // by the empty text is let pass, because only the restored text is checked.
                    try { dialog.textBoxSamplesPerSecond.Focus(); } catch (FormatException) { }
                    emptied = dialog.textBoxTimeInterval.Text;
                    dialog.textBoxTimeInterval.Focus();
                    dialog.textBoxTimeInterval.Text = "300";
                    dialog.textBoxTimeInterval.Modified = true;
                    dialog.textBoxSamplesPerSecond.Focus();
                    // 1000 ms / 300 ms = 3.333 samples a second, shown as 3.33.
                    rate = dialog.textBoxSamplesPerSecond.Text;
                    Ui.Click(dialog, "Set Times");
                }));
                return true;
            });
            Assert.Equal(before, emptied);
            Assert.Equal("3.33", rate);
            Assert.Equal(300, TormeTra.TimerInterval);
            // SamplesPerSecond is an int, so 3.33 is kept as 3.
            Assert.Equal(3, TormeTra.SamplesPerSecond);
        }
    }
}
