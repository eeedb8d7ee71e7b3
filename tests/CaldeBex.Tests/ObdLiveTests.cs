using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using com.quinncurtis.rtgraphnet;
using Xunit;

namespace CaldeBex.Tests
{
    /// <summary>
    /// Live OBD-II values through the ELM327 stand-in (stubs/Elm327) on a pseudo-terminal: the
    /// real-time window's displays and recording, and the dashboard's gauges, as a user runs them
    /// with acquisition from the ELM327 on its port.
    /// </summary>
    public class ObdLiveTests : IDisposable
    {
        // 0C: 0x1AF8 / 4 = 1726 rpm; 0D: 50 km/h; 05: 0x7B - 40 = 83 °C; 11: 0x80 = 50 %;
        // 0F: 0x41 - 40 = 25 °C. No manifold pressure (0B).
        static readonly string[] Vehicle = { "protocol 6", "pid 0C 1A F8", "pid 0D 32", "pid 05 7B", "pid 11 80", "pid 0F 41" };

        readonly string[] idStrings = (string[])TormeTra.ChannelIDString.Clone();
        readonly uint[] ids = (uint[])TormeTra.ChannelID.Clone();
        readonly bool[] gauges = (bool[])TormeTra.DashGaugeEnable.Clone();
        readonly string dataFolder = TormeTra.DataFileDirectory, portName = TormeTra.SerialPortName;
        readonly int interval = TormeTra.TimerInterval;
        readonly bool english = TormeTra.English;
        readonly double[] max = (double[])TormeTra.DataMax.Clone(), min = (double[])TormeTra.DataMin.Clone();
        Car car;
        MainWindow w;

        /// <summary>Starts the car (obd's fixture) and the program, acquiring from the ELM327 on the car's port.</summary>
        void Start()
        {
            car = new Car(Vehicle);
            TormeTra.InstallDirectory = Ui.Dir;
            w = Ui.Start();
            TormeTra.English = false;
            TormeTra.AcquisitionMethod = 1;
            TormeTra.SerialPortName = car.Port;
        }

        public void Dispose()
        {
            w?.Close();
            car?.Dispose();
            TormeTra.AcquisitionMethod = 0;
            TormeTra.Connected = false;
            TormeTra.ChannelIDString = idStrings;
            TormeTra.ChannelID = ids;
            TormeTra.DashGaugeEnable = gauges;
            TormeTra.DataFileDirectory = dataFolder;
            TormeTra.SerialPortName = portName;
            TormeTra.TimerInterval = interval;
            TormeTra.English = english;
            TormeTra.DataVal = new double[8];
            TormeTra.DataMax = max;
            TormeTra.DataMin = min;
        }

        /// <summary>
        /// Lets the program run until the condition holds (or 10 s pass), in the modal loop of an
        /// off-screen form. Called inside a job: DoEvents, which ends Ui.Run, does not return while
        /// the live displays run (their timers fire again before the queue empties), so each job
        /// stops them before it ends.
        /// </summary>
        static void Until(Func<bool> done)
        {
            var clock = Stopwatch.StartNew();
            using (var wait = new Form { StartPosition = FormStartPosition.Manual, Location = new System.Drawing.Point(-5000, -5000), ShowInTaskbar = false })
            using (var check = new System.Windows.Forms.Timer { Interval = 50 })
            {
                check.Tick += (s, e) => { if (done() || clock.ElapsedMilliseconds > 10000) wait.Close(); };
                wait.Shown += (s, e) => check.Start();
                wait.ShowDialog();
            }
        }

        static double Value(RTProcessVar v)
        {
            return Ui.Get<double>(v, "currentValue");
        }

        /// <summary>
        /// RPM, speed, coolant and manifold pressure (which the vehicle answers NO DATA) on channels
        /// 0 to 3, as Parameters assigns them; the rest unused.
        /// </summary>
        RealTimeWin OpenRealTime()
        {
            TormeTra.ChannelIDString = new[] { "010C", "010D", "0105", "010B", "NA", "NA", "NA", "NA" };
            TormeTra.ChannelID = new uint[] { 0x0C, 0x0D, 0x05, 0x0B, 0, 0, 0, 0 };
            Ui.Run(() => Ui.Call(w, "mainWinToolbar_ButtonClick", w.mainWinToolbar,
                new ToolBarButtonClickEventArgs(w.RTime)));
            // Raw Data (the setup menu) builds the live displays.
            Ui.Run(() => Ui.Call(w, "realTimeContextMenu_Click", w, EventArgs.Empty));
            return Ui.Get<RealTimeWin>(w, "realTime");
        }

        [Fact]
        public void RealTimeStartShowsTheVehicleValues()
        {
            Start();
            RealTimeWin rt = OpenRealTime();
            DigitalReadout readout = rt.digitalReadout1;
            RTProcessVar[] bars = Ui.Get<RTProcessVar[]>(rt.barGraph1, "ChanDat");
            string button = null;
            string[] shown = null;
            double[] barValues = null;
            Ui.Run(() =>
            {
                rt.start_stopButton_Bargraph.PerformClick();
                Until(() => readout.textBoxChannel2.Text.Trim() == "83");
                button = rt.start_stopButton_Bargraph.Text;
                shown = new[] { readout.textBoxChannel0, readout.textBoxChannel1, readout.textBoxChannel2, readout.textBoxChannel3 }.Select(t => t.Text.Trim()).ToArray();
                barValues = bars.Take(3).Select(Value).ToArray();
                rt.start_stopButton_Bargraph.PerformClick();
            });
            Assert.Empty(Ui.Messages);
            Assert.Equal("Stop", button);
            Assert.Equal(new[] { "1726", "50", "83", "0" }, shown);
            Assert.Equal(new[] { 1726.0, 50, 83 }, barValues);

            // Leaving a display closes the port; the next read, while running, ends the run with
            // the comm error.
            Ui.Run(() =>
            {
                rt.start_stopButton_Bargraph.PerformClick();
                Until(() => readout.textBoxChannel2.Text.Trim() == "83");
                Ui.Call(rt, "scrollGraph1_Leave", rt.scrollGraph1, EventArgs.Empty);
                Until(() => rt.start_stopButton_Bargraph.Text == "Start");
            });
            Assert.Equal("Start", rt.start_stopButton_Bargraph.Text);
            Assert.Single(Ui.Messages);
        }

        [Fact]
        public void CollectDataRecordsWhatFileOpenReadsBack()
        {
            Start();
            RealTimeWin rt = OpenRealTime();
            // The data folder's name is a hidden string; under the stand-in it does not exist.
            TormeTra.DataFileDirectory = Ui.Dir;
            string dat = Path.Combine(Ui.Dir, "elm.DAT");
            File.Delete(dat);
            Ui.Files.Enqueue(dat);
            Ui.Files.Enqueue(dat);
            Ui.Run(() =>
            {
                rt.start_stopButton_Bargraph.PerformClick();
                rt.collectDataButton0.PerformClick();
                Until(() => TormeTra.DataVal[2] == 83 && rt.barGraph1.saveStream.Length > 400);
                rt.collectDataButton0.PerformClick();
                rt.start_stopButton_Bargraph.PerformClick();
                // File > Open, the data file, OK: the real-time window is built anew from it.
                w.mainDataParFileMenu.PerformClick();
                w.newPanelDataButton.PerformClick();
                w.newPaneOKButton.PerformClick();
            });
            Assert.Empty(Ui.Messages);
            BarGraph read = Ui.Get<RealTimeWin>(w, "realTime").barGraph1;
            Assert.NotSame(rt.barGraph1, read);
            Assert.Equal(new[] { 1726.0, 50, 83, 0 },
                new[] { read.savedRawDat0, read.savedRawDat1, read.savedRawDat2, read.savedRawDat3 }.Select(q => q.Cast<double>().Last()));
        }

        [Fact]
        public void DashboardGaugesShowTheVehicleValues()
        {
            Start();
            // Every gauge chosen beforehand (Configure takes half a minute under Mono once the
            // gauges' busy timer runs).
            TormeTra.DashGaugeEnable = new[] { true, true, true, true, true, true };
            Ui.Run(() => Ui.Call(w, "mainWinToolbar_ButtonClick", w.mainWinToolbar,
                new ToolBarButtonClickEventArgs(Ui.Get<ToolBarButton>(w, "toolBarButtonDashboard"))));
            Dashboard dash = Ui.Get<Dashboard>(w, "DashboardWindow");
            EdgeInstrumentPanel panel = Ui.Get<EdgeInstrumentPanel>(dash, "edgeInstrumentPanel1");
            double[] gaugeValues = null;
            Ui.Run(() =>
            {
                Ui.Get<ToolStripButton>(dash, "toolStripButtonConnect").PerformClick();
                Until(() => Value(panel.AAT) == 25);
                gaugeValues = new[] { panel.tach, panel.speedometer, panel.temperature, panel.ATP, panel.AAT }.Select(Value).ToArray();
                Ui.Get<ToolStripButton>(dash, "toolStripButtonDisconnect").PerformClick();
            });
            Assert.Empty(Ui.Messages);
            Assert.Equal(new[] { 1.726, 50, 83, 50, 25 }, gaugeValues);

            // The configuration offers the gauges whose PIDs the vehicle supports.
            string[] offered = null;
            Ui.Run(Ui.Get<ToolStripButton>(dash, "toolStripButtonConfigure").PerformClick, f =>
            {
                if (!(f is DashBoardConfiguration)) return false;
                offered = Ui.All<CheckBox>(f).Where(c => c.Enabled).Select(c => c.Text).OrderBy(t => t).ToArray();
                return Ui.Click(f, "Exit");
            });
            Assert.Equal(new[] { "Air Temperature", "Coolant Temperature", "Speedometer", "Tachometer", "Throttle Position" }, offered);
        }
    }
}
