/*
 * Runs the live view, recording and replay, and the dashboard from a started MainWindow, with the
 * data source chosen by TormeTra.AcquisitionMethod and fed either by the MCCDAQ_COUNTS variable or
 * by a J2534 device registered under the PassThru key. Each test sets TormeTra.InstallDirectory
 * and starts a window. Dispose closes it, sets a fixed list of TormeTra settings to fixed values,
 * clears MCCDAQ_COUNTS and deletes the test's registry entry. Tests press buttons through Ui.Run,
 * answer dialogs with handlers, let timers run with Pump, then read the displays' process
 * variables by reflection through Values, comparing doubles with the Close comparer.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using com.quinncurtis.rtgraphnet;
using Microsoft.Win32;
using Xunit;

namespace CaldeBex.Tests
{
    /// <summary>
    /// The live view ("Real time" on the toolbar) and the dashboard, run from the main window on
    /// the stand-ins for the DAQ board, the J2534 device and the MTS interface.
    /// </summary>
    public class RealTimeTests : IDisposable
    {
        /// <summary>
        /// Registry key under which J2534 devices are listed; the tests add the CaldeBexTest subkey
        /// below it.
        /// </summary>
        const string PassThru = "SOFTWARE\\PassThruSupport.04.04";
        readonly MainWindow w;

        public RealTimeTests()
        {
            // Set before Ui.Start, so the window starts with the test folder as its install
            // directory.
            TormeTra.InstallDirectory = Ui.Dir;
            w = Ui.Start();
        }

        /// <summary>
        /// Sets each named setting to a fixed value, not to what it was before the test; only the
        /// fields listed here are reset.
        /// </summary>
        public void Dispose()
        {
            w.Close();
            TormeTra.AcquisitionMethod = 2;
            TormeTra.TimerInterval = 500;
            TormeTra.DeviceToUse = TormeTra.LibrayToLoad = null;
            TormeTra.Connected = TormeTra.ReplayData = TormeTra.ValidParameters = TormeTra.DataFileOpen = false;
            TormeTra.DashGaugeValid = new bool[6];
            TormeTra.DashGaugeEnable = new[] { true, false, false, false, false, false };
            TormeTra.ChannelID[0] = 0;
            TormeTra.OT1ConfigurationRead = 0;
            Environment.SetEnvironmentVariable("MCCDAQ_COUNTS", null);
            // The false argument means no exception is thrown when the test never created the
            // subkey.
            Registry.LocalMachine.DeleteSubKeyTree(PassThru + "\\CaldeBexTest", false);
        }

        [Fact]
        public void TheDaqBoardsCountsShowScaledOnEveryDisplayAndRaiseTheAlarms()
        {
            TormeTra.AcquisitionMethod = 0;
            // One count for each of channels 0, 1 and 2, in that order.
            Environment.SetEnvironmentVariable("MCCDAQ_COUNTS", "3071,2000,1024");
            ParaWin setup = Ui.Get<ParaWin>(w, "paraWindow");
            setup.chan0MIN.Value = 0;
            setup.chan0MAX.Value = 100;
            setup.chan1MIN.Value = 0;
            setup.chan1MAX.Value = 200;
            // Channel 1 is marked calibrated, with its own count range of 1000..3000 mapped onto
            // 0..200.
            setup.mark_Cal[1] = 1;
            setup.adMin[1] = 1000;
            setup.adMax[1] = 3000;
            setup.chan2MIN.Value = 0;
            setup.chan2MAX.Value = 100;
            RealTimeWin live = ShowLiveView();

            // The first bar's alarms: low "<=" 60, medium off, high ">=" 40.
            Ui.Get<MenuItem>(w, "attAlrContextMenu").PerformClick();
            BarGraph bars = live.barGraph1;
            Ui.Get<ComboBox>(bars, "channelName").Text = bars.name[0];
            Ui.Get<ComboBox>(bars, "lowAlarmType").Text = "<=";
            Ui.Get<NumericUpDown>(bars, "lowAlarmValue").Value = 60;
            Ui.Get<ComboBox>(bars, "mediumAlarmType").Text = "(OFF)";
            Ui.Get<ComboBox>(bars, "highAlarmType").Text = ">=";
            Ui.Get<NumericUpDown>(bars, "highAlarmValue").Value = 40;
            Ui.Get<Button>(bars, "alarmPanelSetButton").PerformClick();

            // Console output is captured while the acquisition starts, because the alarm lines are
            // checked in it; the finally block restores stdout even if the start throws.
            var console = new StringWriter();
            TextWriter stdout = Console.Out;
            Console.SetOut(console);
            try
            {
                Ui.Run(live.start_stopButton_Bargraph.PerformClick);
                TextBox readout = Ui.Get<TextBox>(live.digitalReadout1, "textBoxChannel0");
                // Waits up to 5 s until the digital readout shows a value.
                Pump(() => readout.Text.Trim() != "");
            }
            finally { Console.SetOut(stdout); }

            // Channel 0: 3071 counts over 2048..4095 onto 0..100. Channel 1: calibrated, 2000
            // counts over 1000..3000 onto 0..200. Channel 2: 1024 counts is below its minimum.
            double[] expected = { 49.976, 100, -50.024 };
            // All three values must agree, within 0.001, on the bar graph, both scroll graphs, the
            // combined graph and the readout text.
            foreach (Control display in new Control[] { bars, live.scrollGraph1, live.scrollGraph2 })
                Assert.Equal(expected, Values(display, "ChanDat"), Close);
            Assert.Equal(expected, Values(live.combineScrollGraph1, "bigProcessVarArray"), Close);
            Assert.Equal(expected, Enumerable.Range(0, 3).Select(i => double.Parse(Ui.Get<TextBox>(live.digitalReadout1, "textBoxChannel" + i).Text)), Close);
            // The captured output holds an alarm line for Channel 2 and none for Channel 0.
            Assert.Contains("ALARM Activated - Name = Channel 2, Value = 0.", console.ToString());
            Assert.DoesNotContain("Name = Channel 0", console.ToString());
            RTAlarm[] barAlarms = Ui.Get<List<RTAlarm>>(Ui.Get<RTProcessVar[]>(bars, "ChanDat")[0], "alarms").ToArray();
            // 49.976 is both <= 60 and >= 40, so the low and high alarms are on and the medium one
            // is off.
            Assert.Equal(new[] { true, false, true }, barAlarms.Select(a => a.AlarmState));
            Assert.Equal(Color.Red, barAlarms[2].AlarmSymbolColor);

            // Stopping from the bar graph tab resets the digital readout tab's button as well and
            // stops the bar graph's timer.
            Ui.Run(live.start_stopButton_Bargraph.PerformClick);
            Assert.Equal("Start", live.start_stopButton_DigitalReadout.Text);
            Assert.False(bars.timer1.Enabled);
        }

        [Fact]
        public void RecordedDataOpensInTheAnalysisGraphsAndReplaysAtItsRate()
        {
            TormeTra.AcquisitionMethod = 0;
            Environment.SetEnvironmentVariable("MCCDAQ_COUNTS", "3071,2048,4095");
            // The data folder exists, as on an installed machine (Mono's file dialogs refuse a
            // new file when the folder they start in is missing).
            TormeTra.DataFileDirectory = Path.GetTempPath();
            string data = Path.Combine(Path.GetTempPath(), "caldebex-rt-" + Guid.NewGuid().ToString("N"));
            try
            {
                // 300 ms between samples gives 3.33 samples a second.
                Ui.Run(Ui.Get<MenuItem>(w, "menuItemDataRate").PerformClick, f =>
                {
                    if (!(f is SampleRateSelect)) return false;
                    var sampleRate = (SampleRateSelect)f;
                    sampleRate.textBoxTimeInterval.Focus();
                    sampleRate.textBoxTimeInterval.Text = "300";
                    sampleRate.textBoxTimeInterval.Modified = true;
                    Button set = Ui.All<Button>(f).First(b => b.Text == "Set Times");
                    // Posted with BeginInvoke, so the click runs after the handler returns;
                    // focusing the button first moves focus off the text box, as a user's click
                    // would.
                    f.BeginInvoke((Action)(() => { set.Focus(); set.PerformClick(); }));
                    return true;
                });
                // SamplesPerSecond is an int: 1000/300 ≈ 3.33 is kept as 3.
                Assert.Equal(3, TormeTra.SamplesPerSecond);
                RealTimeWin live = ShowLiveView();
                Ui.Run(live.start_stopButton_Bargraph.PerformClick);
                Assert.Equal(300, live.scrollGraph1.timer1.Interval);
                // The queued path answers the save dialog that Collect Data opens.
                Ui.Files.Enqueue(data + ".DAT");
                Stopwatch recording = Stopwatch.StartNew();
                Ui.Run(live.collectDataButton0.PerformClick);
                // While recording, the collect button on another tab reads "Abort".
                Assert.Equal("Abort", live.collectDataButton3.Text);
                // The condition is never true, so this pumps for a full second of recording before
                // the second click stops it.
                Pump(() => false, 1000);
                Ui.Run(live.collectDataButton0.PerformClick);
                // The clock (hh:mm:ss:hundredths) shows no more time than the recording took.
                int[] clock = live.clockLabel0.Text.Split(':').Select(int.Parse).ToArray();
                // Seconds plus hundredths must lie between 0.01 and the stopwatch's elapsed time;
                // the minutes field is ignored, since the recording lasts about a second.
                Assert.InRange(clock[2] + clock[3] / 100.0, 0.01, recording.Elapsed.TotalSeconds);
                Ui.Run(live.start_stopButton_Bargraph.PerformClick);
                // A parameter file with the same base name is written beside the .DAT.
                Assert.True(File.Exists(data + ".par"));

                // File > Open with the data file.
                Environment.SetEnvironmentVariable("MCCDAQ_COUNTS", null);
                // Reset to 500, so reading 300 later shows that the rate came from the file.
                TormeTra.TimerInterval = 500;
                Ui.Files.Enqueue(data + ".DAT");
                // All three steps run in one Ui.Run, and the queued path answers the file dialog.
                Ui.Run(() =>
                {
                    Ui.Get<MenuItem>(w, "mainDataParFileMenu").PerformClick();
                    Ui.Get<Button>(w, "newPanelDataButton").PerformClick();
                    Ui.Get<Button>(w, "newPaneOKButton").PerformClick();
                });
                Analysis analysis = Ui.Get<Analysis>(w, "analysisWin");
                // About a second at 300 ms gives a few samples; the range 2..5 allows for timing.
                Assert.InRange(analysis.graph1.savedRawDat0.Count, 2, 5);
                // The raw counts come back as recorded: 3071 on channel 0 and 4095 on channel 2.
                Assert.All(analysis.graph1.savedRawDat0.Cast<double>(), v => Assert.Equal(3071, v));
                Assert.All(analysis.graph1.savedRawDat2.Cast<double>(), v => Assert.Equal(4095, v));
                Assert.Equal(300, TormeTra.TimerInterval);

                // Ctrl+R, then Start: the file plays once through the displays at its rate.
                live = Ui.Get<RealTimeWin>(w, "realTime");
                Ui.Run(Ui.Get<MenuItem>(w, "playAgainContexMenu").PerformClick);
                Assert.Equal("Replay", live.clockLabel2.Text);
                Ui.Run(live.start_stopButton_Bargraph.PerformClick);
                Assert.Equal(300, live.digitalReadout1.timer1.Interval);
                TextBox readout = Ui.Get<TextBox>(live.digitalReadout1, "textBoxChannel2");
                Pump(() => readout.Text.Trim() != "");
                Assert.Equal(4095, double.Parse(readout.Text));
                // During this replay the bar graph shows the recorded raw counts.
                Assert.Equal(new double[] { 3071, 2048, 4095 }, Values(live.barGraph1, "ChanDat"));
                // Waits until the replay ends on its own and clears ReplayData.
                Pump(() => !TormeTra.ReplayData);
                Assert.Equal("Start", live.start_stopButton_Scroll_Graph.Text);
                Assert.True(live.collectDataButton0.Enabled);
            }
            finally
            {
                // Both files are deleted whether or not the asserts passed.
                File.Delete(data + ".DAT");
                File.Delete(data + ".par");
            }
        }

        [Fact]
        public void StartWithAJ2534DeviceConnectsAndShowsItsReadings()
        {
            TormeTra.AcquisitionMethod = 2;
            TormeTra.ChannelID[0] = 0x0C;
            RegisterDevice();
            RealTimeWin live = ShowLiveView();
            Assert.Equal(2048, Values(live.barGraph1, "ChanDat")[0]);
            // The combined tab is made current, so its start button is the one pressed.
            live.realTimeTabControl.SelectedTab = live.combineScrollTab;

            Ui.Run(live.start_stopButton_Combine.PerformClick, ChooseDevice);
            TextBox readout = Ui.Get<TextBox>(live.digitalReadout1, "textBoxChannel0");
            Pump(() => readout.Text.Trim() != "");
            Assert.Equal("Stop", live.start_stopButton_Combine.Text);
            Assert.Equal("Test pass-thru", TormeTra.DeviceToUse);
            Assert.True(TormeTra.Connected);
            // The stand-in reports ISO 15765 and reads zero.
            Assert.Equal(500000u, TormeTra.BaudRate);
            Assert.Equal("0", readout.Text.Trim());
            Assert.Equal(0, Values(live.barGraph1, "ChanDat")[0]);
            Assert.Equal(0, Values(live.scrollGraph1, "ChanDat")[0]);

            // Stopping disconnects the device.
            Ui.Run(live.start_stopButton_Combine.PerformClick);
            Assert.False(TormeTra.Connected);
        }

        [Fact]
        public void CollectDataWithTheDeviceChoiceCancelledKeepsTheDisplaysRunning()
        {
            TormeTra.AcquisitionMethod = 2;
            TormeTra.DataFileDirectory = Path.GetTempPath();
            string data = Path.Combine(Path.GetTempPath(), "caldebex-rt-" + Guid.NewGuid().ToString("N"));
            // The same handler cancels the device dialog for both clicks.
            Func<Form, bool> cancel = f => f is DeviceSelectionForm && Ui.Click(f, "Cancel");
            RealTimeWin live = ShowLiveView();
            try
            {
                Ui.Files.Enqueue(data + ".DAT");
                Ui.Run(live.collectDataButton0.PerformClick, cancel);
                // After the cancelled choice, the live view's timers keep running.
                Assert.True(live.timer1.Enabled);
                Assert.True(live.scrollGraph1.timer1.Enabled);
                // The second click, cancelled too, leaves the button reading "Collect Data".
                Ui.Run(live.collectDataButton0.PerformClick, cancel);
                Assert.Equal("Collect Data", live.collectDataButton0.Text);
            }
            finally
            {
                // Deletes anything the dialog left behind; File.Delete ignores missing files.
                File.Delete(data + ".DAT");
                File.Delete(data + ".par");
            }
        }

        [Fact]
        public void StartWithTheOt1InterfaceButNoDeviceShowsTheProgramsMessages()
        {
            TormeTra.AcquisitionMethod = 3;
            RealTimeWin live = ShowLiveView();
            live.realTimeTabControl.SelectedTab = live.scrollGraphTab;
            Ui.Run(live.start_stopButton_Scroll_Graph.PerformClick);
            // Single requires exactly one message, and only its start is compared.
            Assert.StartsWith("Please configure the OT-1 using the 'Configure OT-1' option", Ui.Messages.Single());

            // Once configured, the interface is connected and reports no input.
            TormeTra.OT1ConfigurationRead = 1;
            Ui.Run(live.start_stopButton_Scroll_Graph.PerformClick);
            // The second start shows a different message, and the scroll graph stays stopped.
            Assert.Equal(new[] { "Please configure the OT-1 settings before attempting to acquire data" }, Ui.Messages);
            Assert.Equal("Start", live.start_stopButton_Scroll_Graph.Text);
            Assert.False(live.scrollGraph1.timer1.Enabled);
        }

        [Fact]
        public void TheDashboardShowsTheConfiguredGaugesReadings()
        {
            TormeTra.AcquisitionMethod = 2;
            RegisterDevice();
            // As a loaded network configuration leaves them: all six gauges can be read.
            TormeTra.ValidParameters = true;
            TormeTra.DashGaugeValid = new[] { true, true, true, true, true, true };
            ToolBar toolbar = Ui.Get<ToolBar>(w, "mainWinToolbar");
            // Toolbar button 4 shows the dashboard.
            Ui.Run(() => Ui.Call(w, "mainWinToolbar_ButtonClick", toolbar, new ToolBarButtonClickEventArgs(toolbar.Buttons[4])));
            // Single requires exactly one visible Dashboard among the MDI children.
            Dashboard dashboard = w.MdiChildren.OfType<Dashboard>().Single(d => d.Visible);

            // Five gauges on; the air temperature gauge stays off.
            Ui.Run(Ui.Get<ToolStripButton>(dashboard, "toolStripButtonConfigure").PerformClick, f =>
            {
                if (!(f is DashBoardConfiguration)) return false;
                // Every checkbox is checked except the one named checkBoxAAT, and Exit applies the
                // choice.
                foreach (CheckBox gauge in Ui.All<CheckBox>(f))
                    gauge.Checked = gauge.Name != "checkBoxAAT";
                return Ui.Click(f, "Exit");
            });
            Assert.Equal(new[] { true, true, true, true, true, false }, TormeTra.DashGaugeEnable);

            Ui.Run(Ui.Get<ToolStripButton>(dashboard, "toolStripButtonConnect").PerformClick, ChooseDevice);
            EdgeInstrumentPanel panel = Ui.Get<EdgeInstrumentPanel>(dashboard, "edgeInstrumentPanel1");
            // Reads each gauge's private currentValue field by reflection.
            Func<RTProcessVar, double> shown = gauge => Ui.Get<double>(gauge, "currentValue");
            // Waits until the temperature gauge shows the zero reading.
            Pump(() => shown(panel.temperature) == 0);
            // The stand-in reads zero; the gauges started at 42, 50 and 20.
            Assert.Equal(new double[] { 0, 0, 0, 0, 0, 53 },
                new[] { panel.tach, panel.speedometer, panel.IMAP, panel.temperature, panel.ATP, panel.AAT }.Select(shown));
            Assert.True(TormeTra.Connected);
            Ui.Run(Ui.Get<ToolStripButton>(dashboard, "toolStripButtonDisconnect").PerformClick);
            Assert.False(TormeTra.Connected);

            // With the OT1 tool, Connect first asks whether the tool is set up for the test.
            TormeTra.AcquisitionMethod = 3;
            // With the prompt not suppressed, Connect opens OT1DashPrompt.
            TormeTra.SuppressOT1ProgramPrompt = false;
            bool asked = false;
            Ui.Run(Ui.Get<ToolStripButton>(dashboard, "toolStripButtonConnect").PerformClick,
                f => f is OT1DashPrompt && (asked = true) && Ui.Click(f, "Cancel Testing"));
            Assert.True(asked);
            // Cancelling the prompt leaves the dashboard timer off.
            Assert.False(Ui.Get<Timer>(dashboard, "timer1").Enabled);
        }

        /// <summary>A J2534 device as its installer registers it (Mono keeps the registry in files).</summary>
        static void RegisterDevice()
        {
            // CreateSubKey opens the key if it already exists, so registering again only rewrites
            // the three values; Dispose deletes the key.
            using (RegistryKey device = Registry.LocalMachine.CreateSubKey(PassThru + "\\CaldeBexTest"))
            {
                device.SetValue("Name", "Test pass-thru");
                device.SetValue("Vendor", "CaldeBex tests");
                device.SetValue("FunctionLibrary", "libJ2534Wrapper.so");
            }
        }

        /// <summary>Answers the device dialog with the registered device.</summary>
        static bool ChooseDevice(Form form)
        {
            // Returns false for any other form, so this handler does not answer it.
            if (!(form is DeviceSelectionForm)) return false;
            // Single throws unless there is exactly one list view and exactly one item named "Test
            // pass-thru".
            ListView devices = Ui.All<ListView>(form).Single();
            devices.Items.Cast<ListViewItem>().Single(i => i.Text == "Test pass-thru").Selected = true;
            return Ui.Click(form, "OK");
        }

        RealTimeWin ShowLiveView()
        {
            // Presses toolbar button 1 through the main window's click handler, as ParaWinTests
            // does, and returns the realTime child.
            ToolBar toolbar = Ui.Get<ToolBar>(w, "mainWinToolbar");
            Ui.Run(() => Ui.Call(w, "mainWinToolbar_ButtonClick", toolbar, new ToolBarButtonClickEventArgs(toolbar.Buttons[1])));
            return Ui.Get<RealTimeWin>(w, "realTime");
        }

        /// <summary>Lets the timers run until the condition holds or the time is up.</summary>
        static void Pump(Func<bool> done, int milliseconds = 5000)
        {
            // Sleeps 10 ms between passes and returns silently on timeout, leaving the asserts
            // after it to report the failure.
            for (Stopwatch clock = Stopwatch.StartNew(); !done() && clock.ElapsedMilliseconds < milliseconds; )
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(10);
            }
        }

        /// <summary>The current values of a display's first three process variables.</summary>
        static double[] Values(object display, string field)
        {
            // Reads currentValue from each of the first three process variables by reflection; a
            // display with fewer gives a shorter array.
            return Ui.Get<RTProcessVar[]>(display, field).Take(3).Select(v => Ui.Get<double>(v, "currentValue")).ToArray();
        }

        /// <summary>
        /// Compares doubles within 0.001, so a display showing 49.9755 still matches 49.976.
        /// </summary>
        static readonly IEqualityComparer<double> Close = new Near();

        class Near : IEqualityComparer<double>
        {
            public bool Equals(double a, double b) { return Math.Abs(a - b) < 0.001; }
            /// <summary>
            /// The constant hash keeps near-equal values from landing in different hash buckets,
            /// which a tolerance-based Equals needs.
            /// </summary>
            public int GetHashCode(double a) { return 0; }
        }
    }
}
