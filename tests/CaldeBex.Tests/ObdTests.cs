/*
 * Runs the parameter window's OBD-II jobs against an emulated adapter reached through a
 * pseudo-terminal, and checks the lists, labels, reports and messages each job produces. Car
 * writes the vehicle's answers to a file and starts the emulator behind socat before the window
 * opens, so its port can be chosen. Open then drives the window to the DTCs tab on that port, and
 * each test clicks buttons through Click, with handlers that answer or capture the dialogs a job
 * raises. Every static field of TormeTra is snapshotted when the test instance is built and put
 * back in Dispose, since tests change settings that outlive them.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace CaldeBex.Tests
{
    /// <summary>
    /// The OBD-II jobs of the parameter window run against the ELM327 stand-in (stubs/Elm327) on a
    /// pseudo-terminal, as a user runs them: Parameters, the DTCs tab, device "OBD", the stand-in's
    /// port, then the job's button.
    /// </summary>
    public class ObdTests : IDisposable
    {
        /// <summary>
        /// The test build's folder, which holds the files the program ships (the tests run from a
        /// shadow copy of the assemblies alone).
        /// </summary>
        public static readonly string Bin = Path.GetDirectoryName(new Uri(typeof(ObdTests).Assembly.CodeBase).LocalPath);

        /// <summary>
        /// Set by Open; null if a test fails before it, which Dispose checks.
        /// </summary>
        MainWindow w;
        ParaWin para;
        /// <summary>
        /// Owns the socat and emulator processes for the test; disposed after the window so the
        /// port is closed first.
        /// </summary>
        Car car;

        // The program's settings (static), as before the test.
        readonly Dictionary<FieldInfo, object> settings = typeof(TormeTra).GetFields(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static)
            .Where(f => !f.IsLiteral).ToDictionary(f => f, f => Copy(f.GetValue(null)));

        /// <summary>
        /// Arrays and ArrayLists are cloned, a shallow copy, so later writes into the live object
        /// do not reach the snapshot; other values are kept as they are.
        /// </summary>
        static object Copy(object value)
        {
            return value is Array || value is System.Collections.ArrayList ? ((ICloneable)value).Clone() : value;
        }

        /// <summary>
        /// Order matters: the serial port is closed before the window, and the window before the
        /// car that serves the port.
        /// </summary>
        public void Dispose()
        {
            if (w != null)
            {
                w.serialPort1.Close();
                w.Close();
            }
            car?.Dispose();
            foreach (var f in settings)
            {
                // A readonly array field cannot be reassigned, so the saved contents are copied
                // back into the array already there; readonly fields that are not arrays are left
                // alone.
                if (f.Key.IsInitOnly && f.Value is Array)
                    Array.Copy((Array)f.Value, (Array)f.Key.GetValue(null), ((Array)f.Value).Length);
                else if (!f.Key.IsInitOnly)
                    f.Key.SetValue(null, Copy(f.Value));
            }
        }

        /// <summary>Starts the car, opens Parameters on the DTCs tab with device OBD on its port.</summary>
        void Open(params string[] vehicle)
        {
            // Started before the window, so the pseudo-terminal exists by the time the port is
            // selected.
            car = new Car(vehicle);
            w = Ui.Start();
            // Set after Ui.Start, replacing the install folder start-up assigned.
            TormeTra.InstallDirectory = Bin;
            // Toolbar button 0 shows the parameter window.
            Ui.Run(() => Ui.Call(w, "mainWinToolbar_ButtonClick", w.mainWinToolbar,
                new ToolBarButtonClickEventArgs(w.mainWinToolbar.Buttons[0])));
            para = Ui.Get<ParaWin>(w, "paraWindow");
            // The tab's Enter handler is called directly, which fills the device and port lists
            // selected below.
            Ui.Run(() => Ui.Call(para, "tabPageDTC_Enter", para, EventArgs.Empty));
            // Index 0 is the OBD device.
            para.comboBoxDeviceType.SelectedIndex = 0;
            // Setting SelectedItem only picks the car's port if the port list includes it.
            para.comboBoxPortNumber.SelectedItem = car.Port;
        }

        /// <summary>Goes to the OBD-II tab (PIDs and channels), answering its first-visit prompt with the button given.</summary>
        void Obd2Tab(string prompt)
        {
            // Selecting the tab raises the first-visit prompt, answered with the button given; a
            // prompt to save the PID list, if raised, is answered No.
            Ui.Run(() => para.parTabControl.SelectedTab = Ui.Get<TabPage>(para, "tabPageOBDII"), f => f is ValidateOrConfigFile && Ui.Click(f, prompt),
                f => f.GetType().Name == "MessageBoxForm" && Ui.Get(f, "msgbox_text").Equals("Do you want to save this PID list?") && Ui.Click(f, "No"));
        }

        /// <summary>
        /// The handlers answer the dialogs the job opens; a handler returns true only for a form it
        /// dealt with.
        /// </summary>
        void Click(string button, params Func<Form, bool>[] handlers)
        {
            Ui.Run(Ui.Get<Button>(para, button).PerformClick, handlers);
        }

        /// <summary>
        /// Runs a job that looks up trouble code descriptions. The description file's name is a
        /// hidden string, empty under its stand-in, so the program opens the install folder's own
        /// path: the folder is named after a description file for the job's length.
        /// </summary>
        void WithDescriptions(Action job)
        {
            // Written next to the test build as length-prefixed string pairs: a code, then its
            // description.
            string descriptions = Path.Combine(Bin, "dtc.bin");
            using (var writer = new BinaryWriter(File.Create(descriptions)))
                foreach (string s in new[] { "P0133", "O2 Sensor Circuit Slow Response", "P0171", "System Too Lean" })
                    writer.Write(s);
            // Set to the file's own path for the job only, and restored in the finally block even
            // when the job throws.
            TormeTra.InstallDirectory = descriptions;
            try { job(); }
            finally { TormeTra.InstallDirectory = Bin; }
        }

        /// <summary>
        /// Each row is its subitems joined by spaces, so an empty column leaves a trailing space,
        /// as in "C1234 ".
        /// </summary>
        static string[] Rows(object owner, string list)
        {
            return Ui.Get<ListView>(owner, list).Items.Cast<ListViewItem>()
                .Select(i => string.Join(" ", i.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text))).ToArray();
        }

        /// <summary>A handler that takes a report window of type T: keeps its rows and VIN line, closes it.</summary>
        static Func<Form, bool> Report<T>(List<string> rows)
        {
            // Returns false for other forms, so the other handlers passed to the same run can take
            // them.
            return f =>
            {
                if (!(f is T))
                    return false;
                // The VIN line comes first in the list, then one entry per report row.
                rows.Add(Ui.Get<Label>(f, "labelVIN").Text);
                rows.AddRange(Rows(f, "listView1"));
                // Closed after the handler returns rather than inside it.
                f.BeginInvoke((Action)f.Close);
                return true;
            };
        }

        [Fact]
        public void CheckConnectionShowsTheProtocol()
        {
            Open("protocol 2");
            Click("buttonCheckELMConnection");
            // The single message box shows the protocol text.
            Assert.Equal(new[] { "ELM327 Protocol: " }, Ui.Messages);
            // The protocol the vehicle reports, "protocol 2", is selected in the combo box by
            // name.
            Assert.Equal("SAE J1850 VPW (10.4 kbaud)", Ui.Get<ComboBox>(para, "comboBoxProtocolSelection").Text);
        }

        [Fact]
        public void ValidateListsTheSupportedPids()
        {
            Open("pid 04 33", "pid 0C 1A F8", "pid 5C 80");
            Obd2Tab("Validate PIDs");
            // Column 10 holds the short names, listed in the order the vehicle supports them.
            Assert.Equal(new[] { "LOAD_PCT", "RPM", "EOT" }, para.listViewPIDs.Items.Cast<ListViewItem>().Select(i => i.SubItems[10].Text));
        }

        [Fact]
        public void AddAChannelFromTheList()
        {
            Open();
            Obd2Tab("Cancel");
            // Row 3 of the first-visit list is RPM, which button 00 then puts on channel 0.
            para.listViewPIDs.Items[3].Selected = para.listViewPIDs.Items[3].Focused = true;
            Click("buttonAdd00");
            Assert.Equal("RPM", Ui.Get<Label>(para, "labelParameter0").Text);
            // The maximum filled in for RPM on channel 0.
            Assert.Equal("16384", Ui.Get<TextBox>(para, "textBoxMaxValueChannel00").Text);
            Assert.Equal(0x0Cu, TormeTra.ChannelID[0]);
        }

        [Fact]
        public void TheFirstVisitListsEachPidOnce()
        {
            Open();
            Obd2Tab("Cancel");
            string[] pids = para.listViewPIDs.Items.Cast<ListViewItem>().Select(i => i.SubItems[1].Text).ToArray();
            Assert.NotEmpty(pids);
            // Equal only when no PID appears twice.
            Assert.Equal(pids.Distinct(), pids);
        }

        [Fact]
        public void AConfigurationSavedBeforeValidateLoadsBack()
        {
            Open();
            Obd2Tab("Cancel");
            string[] rows = Rows(para, "listViewPIDs");
            string dnt = Path.Combine(Bin, "list.dnt");
            Ui.Files.Enqueue(dnt);
            Ui.Run(para.menuItemSaveConfiguration.PerformClick);
            para.listViewPIDs.Items.Clear();
            Ui.Files.Enqueue(dnt);
            Ui.Run(para.menuItemLoadConfiguration.PerformClick);
            // Deleted before the assertion, so a failure does not leave the file in the test
            // build's folder.
            File.Delete(dnt);
            Assert.Equal(rows, Rows(para, "listViewPIDs"));
        }

        [Fact]
        public void AfterDisconnectPidsTheFirstChannelTakesTheNextPid()
        {
            Open();
            Obd2Tab("Cancel");
            Action doubleClick = () => Ui.Call(para, "listViewPIDs_DoubleClick", para.listViewPIDs, EventArgs.Empty);
            para.listViewPIDs.Items[1].Selected = para.listViewPIDs.Items[1].Focused = true;
            // Two double-clicks on row 1 fill channels, so disconnecting has channels to clear.
            doubleClick();
            doubleClick();
            Click("buttonDisconnectAllChannels");
            para.listViewPIDs.Items[3].Selected = para.listViewPIDs.Items[3].Focused = true;
            doubleClick();
            // After disconnecting, the next PID double-clicked lands on channel 0.
            Assert.Equal("RPM", TormeTra.ChannelNames[0]);
            Assert.Equal(0x0Cu, TormeTra.ChannelID[0]);
        }

        [Fact]
        public void ReadStoredAndPendingCodesWithTheMilAndTheirDescriptions()
        {
            Open("mil on", "stored P0133 C1234", "pending P0171");
            WithDescriptions(() =>
            {
                Click("buttonReadCodes");
                Click("buttonPendingCodes");
            });
            // C1234 has no entry in the descriptions file, so its description column is empty.
            Assert.Equal(new[] { "P0133 O2 Sensor Circuit Slow Response", "C1234 " }, Rows(para, "listViewDTC"));
            Assert.Equal(new[] { "P0171 System Too Lean" }, Rows(para, "listViewPendingDTC"));
            Assert.Equal("MIL is On", Ui.Get<Label>(para, "labelMIL").Text);
            // Neither job raised a message box.
            Assert.Empty(Ui.Messages);
        }

        [Fact]
        public void DtcReportsShowTheCodesRead()
        {
            Open("vin 1G1JC5444R7252367", "stored P0133", "pending P0171");
            var stored = new List<string>();
            var pending = new List<string>();
            // Read first so both reports carry the VIN line.
            Click("buttonGetVIN");
            WithDescriptions(() =>
            {
                Click("buttonDTCReport", Report<DTCReport>(stored));
                Click("buttonPendingDTCreport", Report<DTCReport>(pending));
            });
            Assert.Equal(new[] { "VIN: 1G1JC5444R7252367", "P0133 O2 Sensor Circuit Slow Response" }, stored);
            Assert.Equal(new[] { "VIN: 1G1JC5444R7252367", "P0171 System Too Lean" }, pending);
        }

        [Fact]
        public void ClearCodesTurnsTheMilOff()
        {
            Open("mil on", "stored P0133");
            // The confirmation dialog must be answered OK for the codes to be cleared.
            Click("buttonClearTroubleCodes", f => f is ConfirmClearDTCs && Ui.Click(f, "OK"));
            Assert.Equal("MIL is Off", Ui.Get<Label>(para, "labelMIL").Text);
            WithDescriptions(() => Click("buttonReadCodes"));
            // Reading after the clear lists only the no-codes row.
            Assert.Equal(new[] { "No Trouble Codes None" }, Rows(para, "listViewDTC"));
            Assert.Equal("MIL is Off", Ui.Get<Label>(para, "labelMIL").Text);
        }

        [Fact]
        public void DtcTableShowsTheTableShipped()
        {
            Open();
            Click("buttonDisplayDTCTable");
            // Mono's WebBrowser has no engine: the page it is sent to is not shown.
            DTCTableDisplay table = Application.OpenForms.OfType<DTCTableDisplay>().Single();
            // The table window opened and is shown.
            Assert.True(table.Visible);
            table.Close();
        }

        [Fact]
        public void FreezeFrameShowsItsCodeAndPids()
        {
            Open("ffdtc P0133", "ff 05 7B", "ff 0D 32");
            // Metric units, so coolant is in C and speed in km/h.
            TormeTra.English = false;
            var rows = new List<string>();
            Click("buttonFreezeFrame", Report<FreezeFrame>(rows));
            // The values come through MainWindow.ReadELMChannel, whose PID names are hidden strings.
            Assert.Equal(new[] { "VIN: ", "02 DTC P0133 ", "05 Engine Coolant Temperature 0 C", "0D Vehicle Speed 0 km/h" }, rows);
        }

        [Fact]
        public void VehicleStatusShowsTheMilAndMonitors()
        {
            Open("mil on", "stored P0133 P0300", "pid 01 07 65 00", "pid 2F 80");
            Click("buttonVehicleStatus");
            VehicleStatus status = Application.OpenForms.OfType<VehicleStatus>().Single();
            string[] rows = Rows(status, "listView1");
            status.Close();
            // The first four rows: MIL state, code count from the two stored codes, ignition type
            // and misfire monitor.
            Assert.Equal(new[] { "MIL On", "Number of codes 2", "Ignition Spark", "Misfire monitoring Complete" }, rows.Take(4));
            Assert.Contains("Catalyst Complete", rows);
            Assert.Contains("Heated catalyst Not supported", rows);
        }

        [Fact]
        public void GetVinShowsIt()
        {
            Open("vin 1G1JC5444R7252367");
            Click("buttonGetVIN");
            Assert.Equal("1G1JC5444R7252367", para.textBoxVIN.Text);
        }

        [Fact]
        public void OxygenSensorTestShowsTheMonitorResults()
        {
            // Ten monitor tests, t = 1 to 10, each on sensor 01 with value 20 × t in hex, e.g. t =
            // 3 gives "o2 03 01 3C".
            Open(new[] { "pid 03 02 10", "pid 13 01" }.Concat(Enumerable.Range(1, 10).Select(t => "o2 " + t.ToString("X2") + " 01 " + (20 * t).ToString("X2"))).ToArray());
            var rows = new List<string>();
            Form report = null;
            Click("buttonOxygenTest", f => { if (f is OxygenSensors) report = f; return Report<OxygenSensors>(rows)(f); });
            Assert.Equal("Fuel system 1: Closed Loop using o2 sensor as feedback\nFuel system 2: Open loop due to driving conditions",
                Ui.Get<Label>(report, "labelFuelSystem").Text);
            // The VIN line plus one row per test, 10 in all.
            Assert.Equal(11, rows.Count);
            Assert.StartsWith("Bank 1 Sensor 1 ", rows[1]);
            Assert.Contains(" 0.100 ", rows[1]);
            Assert.Contains(" 8.000 ", rows[10]);
        }

        [Fact]
        public void ThePrintedOxygenReportTellsTheSensorsApart()
        {
            // Twenty answers: t = 1 to 10 go to sensor 01 and t = 11 to 20 to sensor 02, e.g. t =
            // 11 gives test (10 % 10) + 1 = 01 and sensor "0" + 20 / 10 = "02".
            Open(new[] { "pid 03 02 10", "pid 13 03" }.Concat(Enumerable.Range(1, 20).Select(t => "o2 " + ((t - 1) % 10 + 1).ToString("X2") + " 0" + (t + 9) / 10 + " 20")).ToArray());
            string pdf = AnalysisWindowTests.Printed(() => Click("buttonOxygenTest", f =>
            {
                if (!(f is OxygenSensors))
                    return false;
                // Printing and closing run after the handler returns, while the report is still
                // open; the print dialog is answered by PrintDialogOk.
                f.BeginInvoke((Action)(() => { Ui.Get<Button>(f, "buttonPrint").PerformClick(); f.Close(); }));
                return true;
            }, AnalysisWindowTests.PrintDialogOk));
            // Both sensors appear, each named apart in the printed text.
            Assert.Contains("Bank 1 Sensor 1", pdf);
            Assert.Contains("Bank 1 Sensor 2", pdf);
        }

        [Fact]
        public void AutomatedTestsRunTheJobsChosen()
        {
            Open("mil on", "stored P0133");
            Ui.Run(() => Ui.Call(para, "menuItemAutomatedTestConfiguration_Click", para, EventArgs.Empty), f =>
            {
                if (!(f is AutomatedTestsConfigurationForm))
                    return false;
                var form = (AutomatedTestsConfigurationForm)f;
                // Only the stored-code report and vehicle status stay chosen, so just those two
                // jobs run.
                form.checkBoxPendingDTCTest.Checked = form.checkBoxOxygenSensorTest.Checked = form.checkBoxFreezeFrame.Checked = false;
                form.checkBoxStoredDTCreport.Checked = form.checkBoxVehicleStatusReport.Checked = true;
                return Ui.Click(f, "Save");
            });
            var report = new List<string>();
            // The menu item and the button are hidden and disabled in the window's design.
            WithDescriptions(() => Ui.Run(() => Ui.Call(para, "buttonAutoTest_Click", para, EventArgs.Empty), Report<DTCReport>(report)));
            Assert.Equal(new[] { "P0133 O2 Sensor Circuit Slow Response" }, Rows(para, "listViewDTC"));
            // The VIN line is empty since no VIN was read in this test.
            Assert.Equal(new[] { "VIN: ", "P0133 O2 Sensor Circuit Slow Response" }, report);
            VehicleStatus status = Application.OpenForms.OfType<VehicleStatus>().Single();
            // The status window is still open after the run, showing one code.
            Assert.Contains("Number of codes 1", Rows(status, "listView1"));
            status.Close();
        }

        [Fact]
        public void RepliesOfACarWithoutVinOrFreezeFrame()
        {
            Open("pid 0C 1A F8", "pid 03 02 10", "pid 13 01");
            Click("buttonGetVIN");
            // The vehicle has no VIN answer, so the query's error text is shown.
            Assert.Equal("Error with query \n please try again", para.textBoxVIN.Text);
            Click("buttonFreezeFrame");
            Assert.Equal(new[] { "No freeze frame data, or check connection" }, Ui.Messages);
            // An O2 sensor whose monitor tests the car answers NO DATA: each test is shown not run.
            var rows = new List<string>();
            Click("buttonOxygenTest", Report<OxygenSensors>(rows));
            Assert.Equal(11, rows.Count);
            // Row 0 is the VIN line, so the check starts at row 1.
            Assert.All(rows.Skip(1), r => Assert.Contains(" No result ", r));
        }
    }

    /// <summary>
    /// A vehicle: writes the vehicle file and starts the ELM327 stand-in on it behind a
    /// pseudo-terminal (/dev/ttyUSBn, as Mono lists serial ports) made by socat.
    /// </summary>
    sealed class Car : IDisposable
    {
        /// <summary>
        /// Based on the process id so concurrent test runs pick different names: 900 + id % 9000
        /// lies in 900 to 9899, e.g. id 12345 gives /dev/ttyUSB4245.
        /// </summary>
        public readonly string Port = "/dev/ttyUSB" + (900 + Process.GetCurrentProcess().Id % 9000);
        readonly Process socat;

        public Car(params string[] vehicle)
        {
            // Rewritten for each car, so the emulator reads only the answers this test gives.
            string file = Path.Combine(ObdTests.Bin, "vehicle.txt");
            File.WriteAllLines(file, vehicle);
            // The name of the build output's parent folder, used to find the emulator built in the
            // same configuration.
            string config = Path.GetFileName(Path.GetDirectoryName(ObdTests.Bin));
            string exe = Path.GetFullPath(Path.Combine(ObdTests.Bin, "../../../../../stubs/Elm327/bin", config, "net48/Elm327.exe"));
            // socat links the pseudo-terminal at Port, raw and without echo, to mono running the
            // emulator on the vehicle file.
            socat = Process.Start(new ProcessStartInfo("socat",
                "PTY,link=" + Port + ",raw,echo=0 \"EXEC:mono " + exe + " " + file + "\"") { UseShellExecute = false });
            // Waits up to 100 × 50 ms = 5 s for socat to create the link before the program looks
            // for the port.
            for (int i = 0; i < 100 && !File.Exists(Port); i++)
                Thread.Sleep(50);
        }

        public void Dispose()
        {
            // Killed only if still running; WaitForExit then ensures the link is gone before it is
            // deleted.
            if (!socat.HasExited)
                socat.Kill();
            socat.WaitForExit();
            // The link is removed so the next car can use the same name.
            File.Delete(Port);
        }
    }
}
