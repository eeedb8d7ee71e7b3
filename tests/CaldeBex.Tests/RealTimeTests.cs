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
        const string PassThru = "SOFTWARE\\PassThruSupport.04.04";
        readonly MainWindow w;

        public RealTimeTests()
        {
            TormeTra.InstallDirectory = Ui.Dir;
            w = Ui.Start();
        }

        public void Dispose()
        {
            w.Close();
            TormeTra.AcquisitionMethod = 2;
            TormeTra.TimerInterval = 500;
            TormeTra.DeviceToUse = TormeTra.LibrayToLoad = null;
            TormeTra.Connected = TormeTra.ReplayData = TormeTra.ValidParameters = false;
            TormeTra.ChannelID[0] = 0;
            TormeTra.OT1ConfigurationRead = 0;
            Environment.SetEnvironmentVariable("MCCDAQ_COUNTS", null);
            Registry.LocalMachine.DeleteSubKeyTree(PassThru + "\\CaldeBexTest", false);
        }

        [Fact]
        public void TheDaqBoardsCountsShowScaledOnEveryDisplayAndRaiseTheAlarms()
        {
            TormeTra.AcquisitionMethod = 0;
            Environment.SetEnvironmentVariable("MCCDAQ_COUNTS", "3071,2000,1024");
            ParaWin setup = Ui.Get<ParaWin>(w, "paraWindow");
            setup.chan0MIN.Value = 0;
            setup.chan0MAX.Value = 100;
            setup.chan1MIN.Value = 0;
            setup.chan1MAX.Value = 200;
            setup.mark_Cal[1] = 1;
            setup.adMin[1] = 1000;
            setup.adMax[1] = 3000;
            setup.chan2MIN.Value = 0;
            setup.chan2MAX.Value = 100;
            RealTimeWin live = ShowLiveView();

            // A high alarm at 40 on the first bar, its other two levels off.
            Ui.Call(w, "attAlrContextMenu_Click", w, EventArgs.Empty);
            BarGraph bars = live.barGraph1;
            Ui.Get<ComboBox>(bars, "channelName").Text = bars.name[0];
            Ui.Get<ComboBox>(bars, "lowAlarmType").Text = "(OFF)";
            Ui.Get<ComboBox>(bars, "mediumAlarmType").Text = "(OFF)";
            Ui.Get<ComboBox>(bars, "highAlarmType").Text = ">=";
            Ui.Get<NumericUpDown>(bars, "highAlarmValue").Value = 40;
            Ui.Get<Button>(bars, "alarmPanelSetButton").PerformClick();

            var console = new StringWriter();
            TextWriter stdout = Console.Out;
            Console.SetOut(console);
            try
            {
                Ui.Run(live.start_stopButton_Bargraph.PerformClick);
                TextBox readout = Ui.Get<TextBox>(live.digitalReadout1, "textBoxChannel0");
                Pump(() => readout.Text.Trim() != "");
            }
            finally { Console.SetOut(stdout); }

            // Channel 1: 3071 counts over 2048..4095 onto 0..100. Channel 2: calibrated, 2000
            // counts over 1000..3000 onto 0..200. Channel 3: 1024 counts is below its minimum.
            double[] expected = { 49.976, 100, -50.024 };
            foreach (Control display in new Control[] { bars, live.scrollGraph1, live.scrollGraph2 })
                Assert.Equal(expected, Values(display, "ChanDat"), Close);
            Assert.Equal(expected, Values(live.combineScrollGraph1, "bigProcessVarArray"), Close);
            Assert.Equal(expected, Enumerable.Range(0, 3).Select(i => double.Parse(Ui.Get<TextBox>(live.digitalReadout1, "textBoxChannel" + i).Text)), Close);
            Assert.Contains("ALARM Activated - Name = Channel 2, Value = 0.", console.ToString());
            Assert.DoesNotContain("Name = Channel 0", console.ToString());
            RTAlarm[] barAlarms = Ui.Get<List<RTAlarm>>(Ui.Get<RTProcessVar[]>(bars, "ChanDat")[0], "alarms").ToArray();
            Assert.Equal(new[] { false, false, true }, barAlarms.Select(a => a.AlarmState));
            Assert.Equal(Color.Red, barAlarms[2].AlarmSymbolColor);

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
                    f.BeginInvoke((Action)(() => { set.Focus(); set.PerformClick(); }));
                    return true;
                });
                Assert.Equal(3, TormeTra.SamplesPerSecond);
                RealTimeWin live = ShowLiveView();
                Ui.Run(live.start_stopButton_Bargraph.PerformClick);
                Assert.Equal(300, live.scrollGraph1.timer1.Interval);
                Ui.Files.Enqueue(data + ".DAT");
                Ui.Run(live.collectDataButton0.PerformClick);
                Assert.Equal("Abort", live.collectDataButton3.Text);
                Pump(() => false, 1000);
                Ui.Run(live.collectDataButton0.PerformClick);
                Ui.Run(live.start_stopButton_Bargraph.PerformClick);
                Assert.True(File.Exists(data + ".par"));

                // File > Open with the data file.
                Environment.SetEnvironmentVariable("MCCDAQ_COUNTS", null);
                TormeTra.TimerInterval = 500;
                Ui.Files.Enqueue(data + ".DAT");
                Ui.Run(() =>
                {
                    Ui.Get<MenuItem>(w, "mainDataParFileMenu").PerformClick();
                    Ui.Get<Button>(w, "newPanelDataButton").PerformClick();
                    Ui.Get<Button>(w, "newPaneOKButton").PerformClick();
                });
                Analysis analysis = Ui.Get<Analysis>(w, "analysisWin");
                Assert.InRange(analysis.graph1.savedRawDat0.Count, 2, 5);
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
                Assert.Equal(new double[] { 3071, 2048, 4095 }, Values(live.barGraph1, "ChanDat"));
                Pump(() => !TormeTra.ReplayData);
                Assert.Equal("Start", live.start_stopButton_Scroll_Graph.Text);
                Assert.True(live.collectDataButton0.Enabled);
            }
            finally
            {
                File.Delete(data + ".DAT");
                File.Delete(data + ".par");
            }
        }

        RealTimeWin ShowLiveView()
        {
            ToolBar toolbar = Ui.Get<ToolBar>(w, "mainWinToolbar");
            Ui.Run(() => Ui.Call(w, "mainWinToolbar_ButtonClick", toolbar, new ToolBarButtonClickEventArgs(toolbar.Buttons[1])));
            return Ui.Get<RealTimeWin>(w, "realTime");
        }

        /// <summary>Lets the timers run until the condition holds or the time is up.</summary>
        static void Pump(Func<bool> done, int milliseconds = 5000)
        {
            for (Stopwatch clock = Stopwatch.StartNew(); !done() && clock.ElapsedMilliseconds < milliseconds; )
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(10);
            }
        }

        /// <summary>The current values of a display's first three process variables.</summary>
        static double[] Values(object display, string field)
        {
            return Ui.Get<RTProcessVar[]>(display, field).Take(3).Select(v => Ui.Get<double>(v, "currentValue")).ToArray();
        }

        static readonly IEqualityComparer<double> Close = new Near();

        class Near : IEqualityComparer<double>
        {
            public bool Equals(double a, double b) { return Math.Abs(a - b) < 0.001; }
            public int GetHashCode(double a) { return 0; }
        }
    }
}
