/*
 * Drives the Parameters window of a running MainWindow through its tabs, keypad and dialogs, and
 * checks what each job leaves in TormeTra's static settings and in the live and analysis views.
 * The constructor snapshots every writable public static field of TormeTra before starting the
 * window, and Dispose writes them back, restores MCCDAQ_COUNTS and deletes every path collected in
 * files. Helpers open the window on a chosen tab, press toolbar buttons by calling the main
 * window's click handler, click named buttons in order and pump the message loop. Dialogs that a
 * click opens are answered by handlers passed to Ui.Run, chained with &&, so helpers such as Then
 * and Set return true to keep the chain going.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace CaldeBex.Tests
{
    /// <summary>The setup jobs of the Parameters window (toolbar "Parameters").</summary>
    public class ParaWinTests : IDisposable
    {
        /// <summary>
        /// Snapshot of each writable public static field of TormeTra. Arrays are stored as clones
        /// because tests write into their elements (ChannelNames[0], ChannelID[2]); writing the
        /// same array object back would keep those edits.
        /// </summary>
        readonly Dictionary<FieldInfo, object> saved = new Dictionary<FieldInfo, object>();
        /// <summary>
        /// Paths removed in Dispose, both temp files and folders the tests create; whether each is
        /// a folder or a file is decided when it is deleted.
        /// </summary>
        readonly List<string> files = new List<string>();
        /// <summary>
        /// MCCDAQ_COUNTS as it was before the test, so the calibration test's setting does not
        /// carry into later tests.
        /// </summary>
        readonly string counts = Environment.GetEnvironmentVariable("MCCDAQ_COUNTS");
        /// <summary>
        /// Not readonly: the owner information test closes the window and starts a new one, and
        /// Dispose must close whichever window is current.
        /// </summary>
        MainWindow w;

        public ParaWinTests()
        {
            // The jobs change TormeTra's shared settings; each test gets them back as they were.
            foreach (FieldInfo f in typeof(TormeTra).GetFields(BindingFlags.Public | BindingFlags.Static).Where(f => !f.IsLiteral && !f.IsInitOnly))
                saved[f] = f.GetValue(null) is Array a ? a.Clone() : f.GetValue(null);
            // Started after the snapshot, so whatever start-up writes into TormeTra is undone as
            // well.
            w = Ui.Start();
            // The data folder (named by a hidden string) that the file dialogs open in; a dialog
            // opened in a missing folder refuses the path typed.
            if (!Directory.Exists(TormeTra.DataFileDirectory))
                files.Add(Directory.CreateDirectory(TormeTra.DataFileDirectory).FullName);
        }

        /// <summary>
        /// Undoes the constructor: closes the window, writes back each saved field, restores the
        /// environment variable, then deletes every collected path.
        /// </summary>
        public void Dispose()
        {
            w.Close();
            foreach (var s in saved)
                s.Key.SetValue(null, s.Value);
            Environment.SetEnvironmentVariable("MCCDAQ_COUNTS", counts);
            // Directory.Delete is recursive, so a created folder goes with anything written into
            // it; File.Delete does not throw for a file that no longer exists.
            foreach (string f in files)
                if (Directory.Exists(f)) Directory.Delete(f, true); else File.Delete(f);
        }

        /// <summary>
        /// Returns a new path in the temp folder with the given extension, such as caldebex-
        /// followed by 32 hex digits and ".par". The file is not created here, only registered for
        /// deletion.
        /// </summary>
        string Temp(string ext)
        {
            files.Add(Path.Combine(Path.GetTempPath(), "caldebex-" + Guid.NewGuid().ToString("N") + ext));
            return files.Last();
        }

        /// <summary>
        /// Presses a main toolbar button by index by calling the private click handler with a
        /// ToolBarButtonClickEventArgs. As the tests use it, 0 shows Parameters, 1 the live view
        /// and 2 the analysis view.
        /// </summary>
        void Toolbar(int button)
        {
            ToolBar bar = Ui.Get<ToolBar>(w, "mainWinToolbar");
            Ui.Run(() => Ui.Call(w, "mainWinToolbar_ButtonClick", bar, new ToolBarButtonClickEventArgs(bar.Buttons[button])));
        }

        /// <summary>Shows the Parameters window on a tab (picked before it shows, so the DTC tab it
        /// opens on is not entered).</summary>
        ParaWin Parameters(int tab)
        {
            ParaWin pw = Ui.Get<ParaWin>(w, "paraWindow");
            // As the tests use it, tab 1 is the network configuration, 2 the channel setup, 3 the
            // owner information and 4 the calibration.
            pw.parTabControl.SelectedIndex = tab;
            Toolbar(0);
            return pw;
        }

        /// <summary>
        /// Clicks the named buttons in the given order, each inside its own Ui.Run, so a keypad
        /// sequence types exactly as listed.
        /// </summary>
        static void Click(Control c, params string[] buttons)
        {
            foreach (string b in buttons)
                Ui.Run(Ui.Get<Button>(c, b).PerformClick);
        }

        /// <summary>
        /// Runs an assignment inside a dialog handler's &amp;&amp; chain and always returns true,
        /// so the rest of the chain still runs.
        /// </summary>
        static bool Then(Action a)
        {
            a();
            return true;
        }

        /// <summary>
        /// Calls Application.DoEvents until ms milliseconds pass or until returns true; with no
        /// condition it pumps for the whole time. It does not sleep between passes, and on timeout
        /// it returns without error, leaving the asserts after it to fail.
        /// </summary>
        static void Pump(int ms, Func<bool> until = null)
        {
            for (DateTime end = DateTime.Now.AddMilliseconds(ms); DateTime.Now < end && (until == null || !until());)
                Application.DoEvents();
        }

        [Fact]
        public void ChannelSetupReachesTormeTraAndTheLiveDisplays()
        {
            ParaWin pw = Parameters(2);
            pw.chan0Name.Text = "Speed";
            pw.chan0MIN.Value = 10;
            // Setting Value does not run the Leave handler, so the handler is called directly to
            // commit the value as leaving the box would; the maximum below is committed the same
            // way.
            Ui.Call(pw, "chan0MIN_Leave", pw.chan0MIN, EventArgs.Empty);
            pw.chan0MAX.Value = 90;
            Ui.Call(pw, "chan0MAX_Leave", pw.chan0MAX, EventArgs.Empty);
            // The colour button opens a form whose owner field is a ColorDialog; the handler picks
            // blue and presses OK.
            Ui.Run(pw.chan0Color.PerformClick, f => Ui.Get(f, "owner") is ColorDialog d && Then(() => d.Color = Color.Blue) && Ui.Click(f, "OK"));

            Assert.Equal(new object[] { "Speed", 10, 90 }, new object[] { TormeTra.ChannelNames[0], TormeTra.ChannelMin[0], TormeTra.ChannelMax[0] });
            // The new name also fills the channel pickers, and the minimum reaches cal_Min0 on the
            // calibration tab.
            Assert.Equal("Speed", pw.chSelect5.Items[0]);
            Assert.Equal(10m, pw.cal_Min0.Value);

            // The live view opened afterwards takes the name, limits and colour into its bar graph
            // and scroll graph, and the name into its digital readout.
            Toolbar(1);
            RealTimeWin rt = Ui.Get<RealTimeWin>(w, "realTime");
            Assert.Equal(new object[] { "Speed", 10, 90, Color.Blue }, new object[] { rt.barGraph1.name[0], rt.barGraph1.MIN[0], rt.barGraph1.MAX[0], rt.barGraph1.barGraphColor[0] });
            Assert.Equal(new object[] { "Speed", 10, 90, Color.Blue }, new object[] { rt.scrollGraph1.name[0], rt.scrollGraph1.MIN[0], rt.scrollGraph1.MAX[0], rt.scrollGraph1.scrollGraphColor[0] });
            Assert.Equal("Speed", rt.digitalReadout1.name[0]);
        }

        [Fact]
        public void TheChannelListLimitBoxesSetTheirOwnLimitAndRefuseText()
        {
            ParaWin pw = Parameters(2);
            // Three edits to channel 3: -40 as the minimum, 215 as the maximum, then "low" as the
            // minimum, which must be refused and leave -40 in place.
            foreach (var entry in new[] { Tuple.Create("textBoxMinValueChannel03", "-40"), Tuple.Create("textBoxMaxValueChannel03", "215"), Tuple.Create("textBoxMinValueChannel03", "low") })
            {
                TextBox box = Ui.Get<TextBox>(pw, entry.Item1);
                box.Text = entry.Item2;
                // Assigning Text does not mark the box as modified the way typing does, so
                // Modified is set by hand before the Leave handler runs.
                box.Modified = true;
                Ui.Run(() => Ui.Call(pw, "ChannelLimit_Leave", box, EventArgs.Empty));
            }
            Assert.Equal(new[] { -40, 215 }, new[] { TormeTra.ChannelMin[3], TormeTra.ChannelMax[3] });
            Assert.Equal(new[] { -40m, 215m }, new[] { pw.chan3MIN.Value, pw.chan3MAX.Value });
            // Only the text entry raises a message; the two numbers are taken without one.
            Assert.Equal(new[] { "You must enter an integer value in the Min/Max field" }, Ui.Messages);
        }

        [Fact]
        public void AMathChannelBuiltOnTheKeypadFollowsItsEquationInTheAnalysisGraph()
        {
            TormeTra.AcquisitionMethod = 0;
            ParaWin pw = Parameters(2);
            // Channel 0 becomes a math channel, and its selector is set to channel 0's own name as
            // the input for the equation's @.
            pw.math0CkBx.Checked = true;
            pw.chSelect0.Text = pw.chan0Name.Text;
            // Opens the math setup for channel 0, then presses @, *, 2, ., 5 and Enter, which
            // commits "@*2.5" into chan0Math and hides the keypad.
            Click(pw, "mathSetup0", "aVarButton", "MultButton", "twoButton", "pointButton", "fiveButton", "enterButton");
            Assert.Equal("@*2.5", pw.chan0Math.Text);
            Assert.False(Ui.Get<Panel>(pw, "mathPanel").Visible);

            // File > Save, twice (the equation outlives a save), then File > Open, in the analysis
            // view, of a recording of channel 0 that names the parameter file.
            string par = Temp(".par"), dat = Temp(".DAT");
            // Saves twice to the same path; the equation must still be in the file after the
            // second save.
            for (int i = 0; i < 2; i++)
            {
                Ui.Files.Enqueue(par);
                Ui.Run(Ui.Get<MenuItem>(w, "mainSaveParMenu").PerformClick);
            }
            // The recording: a header of strings and ints, a pair of ints for each of eight
            // channels, 32 zero bytes, then "C", the parameter file's path, an empty string and an
            // int, then two samples of eight doubles.
            using (var file = new BinaryWriter(File.Create(dat)))
            {
                file.Write(""); file.Write(""); file.Write(""); file.Write(0); file.Write(""); file.Write(0); file.Write(0);
                for (int c = 0; c < 8; c++)
                {
                    file.Write(4095); file.Write(2048);
                }
                file.Write(new byte[32]);   // no thermocouple channel
                file.Write("C"); file.Write(par); file.Write(""); file.Write(500);
                // Every channel reads 3000 in the first sample and 3500 in the second.
                foreach (double count in new[] { 3000.0, 3500.0 })
                    for (int c = 0; c < 8; c++)
                        file.Write(count);
            }
            // The menu item runs first, and the queued .DAT path then answers the file dialog that
            // the new-panel button opens.
            Toolbar(2);
            Ui.Run(Ui.Get<MenuItem>(w, "mainDataParFileMenu").PerformClick);
            Ui.Files.Enqueue(dat);
            Click(w, "newPanelDataButton", "newPaneOKButton");
            Graph graph = Ui.Get<Analysis>(w, "analysisWin").graph1;
            // The math trace applies @*2.5 to each sample: 3000 × 2.5 = 7500 and 3500 × 2.5 =
            // 8750.
            Assert.Equal(new[] { 7500.0, 8750.0 }, graph.m0);
            // Colours are compared by ToArgb, because Color equality also compares whether a
            // colour is named.
            Assert.Equal(new[] { Color.Red.ToArgb(), Color.LightCoral.ToArgb() }, new[] { graph.graphColor[0].ToArgb(), graph.mathGraphColor[0].ToArgb() });
        }

        [Fact]
        public void ValidateWithTheDeviceChoiceCancelledLeavesThePidListFree()
        {
            // Ui.Dir serves as the install folder, under which Edge/PIDList.bin is opened below.
            TormeTra.InstallDirectory = Ui.Dir;
            TormeTra.AcquisitionMethod = 2;     // J2534, no device chosen yet
            TormeTra.DeviceToUse = null;
            ParaWin pw = Parameters(2);
            // With no device chosen, Validate opens the device dialog, and the handler cancels it.
            Ui.Run(() => Ui.Call(pw, "buttonValidate_Click", pw, EventArgs.Empty), f => f is DeviceSelectionForm && Ui.Click(f, "Cancel"));
            // Opening PIDList.bin for read and write with FileShare.None throws while any handle
            // on it is still open, so the test passes only if validating released the file.
            using (File.Open(Path.Combine(Ui.Dir, "Edge", "PIDList.bin"), FileMode.Open, FileAccess.ReadWrite, FileShare.None)) { }
        }

        [Fact]
        public void TheSignKeyNegatesTheWholeNumberTypedAfterIt()
        {
            ParaWin pw = Parameters(2);
            // The sign key before 7, 5, ., 5 negates that whole number, giving "-75.5", then +3
            // follows.
            Click(pw, "mathSetup1", "posNegButton", "sevenButton", "fiveButton", "pointButton", "fiveButton", "addButton", "threeButton", "enterButton");
            Assert.Equal("-75.5+3", pw.chan1Math.Text);
            // theEquation1 holds numbers as doubles and operators as strings, so 3 is kept as 3.0.
            Assert.Equal(new object[] { -75.5, "+", 3.0 }, pw.theEquation1.ToArray());
        }

        [Fact]
        public void EnterRefusesATrailingOperatorWithTheBlinkingPanel()
        {
            ParaWin pw = Parameters(2);
            Panel keypad = Ui.Get<Panel>(pw, "mathPanel");
            Label equation = Ui.Get<Label>(pw, "equationLabel");
            // The equation committed before any key is pressed; neither refused Enter may change
            // it.
            string committed = pw.chan1Math.Text;
            // Two equations that end in an operator: "3+" and "@*".
            foreach (string[] keys in new[] { new[] { "threeButton", "addButton" }, new[] { "aVarButton", "MultButton" } })
            {
                Click(pw, "mathSetup1");
                Click(pw, keys);
                string typed = equation.Text;
                Click(pw, "enterButton");
                bool red = false;
                // red is OR-ed in on each pass, so a red flash seen on any pass counts. The wait
                // ends once red has been seen and the label again shows what was typed, or after 3
                // s.
                Pump(3000, () => (red |= keypad.BackColor == Color.Red) && equation.Text == typed);

                Assert.True(red);
                Assert.Equal(typed, equation.Text);
                Assert.True(keypad.Visible);
                Assert.Equal(committed, pw.chan1Math.Text);
            }
        }

        [Fact]
        public void CalibrationSetsTheCountsFromTheLiveBoardOrATypedValueInVolts()
        {
            Environment.SetEnvironmentVariable("MCCDAQ_COUNTS", "3000");
            TormeTra.AcquisitionMethod = 0;
            ParaWin pw = Parameters(4);

            // Selected on the RT side, the channel's minimum is the board's live count.
            Click(pw, "chan0Reset");
            // Waits up to 3 s for ad_Min0 to show the board's 3000 counts before the minimum is
            // set.
            Pump(3000, () => pw.ad_Min0.Value == 3000);
            pw.cal_Min0.Value = 5;
            Click(pw, "setMinButton0");

            // Selected on the UI side, the maximum is typed, here in volts (±5 V range).
            Click(pw, "UI_chan0Reset");
            Ui.Run(() => Ui.Get<CheckBox>(pw, "voltscheckBox0").Checked = true);
            pw.ad_MaxSet0.Value = 2.5m;
            pw.cal_Max0.Value = 50;
            Click(pw, "setMaxButton0");

            Assert.Equal(new[] { 5m, 50m }, new[] { pw.chan0MIN.Value, pw.chan0MAX.Value });
            Toolbar(1);
            BarGraph bar = Ui.Get<RealTimeWin>(w, "realTime").barGraph1;
            // The calibrated flag is 1, the minimum keeps the live 3000 counts, and 2.5 V becomes
            // 3072 counts: 2.5 V is three quarters of the way up the ±5 V span, and 3072 is three
            // quarters of 4096.
            Assert.Equal(new object[] { 1, (ushort)3000, (ushort)3072, 5, 50 }, new object[] { bar.calibrated[0], bar.scaledADcountMIN[0], bar.scaledADcountMAX[0], bar.MIN[0], bar.MAX[0] });
        }

        [Fact]
        public void OwnerAndVehicleInformationIsSavedLoadedResetAndReadBackAtStart()
        {
            // Registered so that Dispose removes this path.
            files.Add(Ui.Dir + "87372");
            if (!Directory.Exists(Path.Combine(Ui.Dir, "Customer_Info")))
                files.Add(Directory.CreateDirectory(Path.Combine(Ui.Dir, "Customer_Info")).FullName);
            ParaWin pw = Parameters(3);
            TextBox first = Ui.Get<TextBox>(pw, "textBoxFirstName"), make = Ui.Get<TextBox>(pw, "textBoxMake");
            first.Text = "Ada";
            make.Text = "Volvo";
            // Save, then Save As to a temp .cui; across both, Ui.Messages holds a single success
            // message.
            Click(pw, "buttonSave");
            string cui = Temp(".cui");
            Ui.Files.Enqueue(cui);
            Click(pw, "buttonSaveAs");
            Assert.Equal(new[] { "Owner and Vehicle Information successfully saved." }, Ui.Messages);
            // Reset empties both fields, and loading the same .cui brings them back.
            Click(pw, "buttonReset");
            Assert.Equal("", first.Text + make.Text);
            Ui.Files.Enqueue(cui);
            Click(pw, "buttonLoadInfo");
            Assert.Equal("Ada Volvo", first.Text + " " + make.Text);

            // Closing the window and blanking TormeTra.FirstName and Make means that the names
            // seen after the restart must be read back from what was saved.
            w.Close();
            TormeTra.FirstName = TormeTra.Make = "";
            w = Ui.Start();
            pw = Ui.Get<ParaWin>(w, "paraWindow");
            Assert.Equal("Ada Volvo", Ui.Get<TextBox>(pw, "textBoxFirstName").Text + " " + Ui.Get<TextBox>(pw, "textBoxMake").Text);
        }

        [Fact]
        public void TheNetworkConfigurationLoadsAndSavesTheSameFile()
        {
            ParaWin pw = Parameters(1);
            string dnt = Temp(".dnt"), copy = Temp(".dnt");
            // A configuration file as the loader reads it: version, protocol ID, VIN, three bytes
            // for one PID, its description, two ranges with units, and a short name.
            using (var file = new BinaryWriter(File.Create(dnt)))
            {
                file.Write(TormeTra.Version);
                file.Write((uint)TormeTra.ProtocolIds.ISO15765_29BIT_500);
                file.Write("1FTRX18W1XKA00001");
                file.Write(new byte[] { 1, 0x0C, 2 });
                file.Write("Engine RPM");
                file.Write(0.0); file.Write(8000.0); file.Write("rpm");
                file.Write(0.0); file.Write(8000.0); file.Write("rpm");
                file.Write("RPM");
            }
            Ui.Files.Enqueue(dnt);
            Ui.Run(pw.menuItemLoadConfiguration.PerformClick);
            Assert.Equal("1FTRX18W1XKA00001", pw.textBoxVIN.Text);
            // The first four columns of the only PID row; the byte 0x0C is shown as "C".
            Assert.Equal(new[] { "1", "C", "2", "Engine RPM" }, pw.listViewPIDs.Items.Cast<ListViewItem>().Single().SubItems.Cast<ListViewItem.ListViewSubItem>().Take(4).Select(s => s.Text));
            // After the load, ProtocolID is expected to be ISO15765_11BIT_500, not the 29-bit ID
            // written to the file.
            Assert.Equal((uint)TormeTra.ProtocolIds.ISO15765_11BIT_500, TormeTra.ProtocolID);

            Ui.Files.Enqueue(copy);
            Ui.Run(pw.menuItemSaveConfiguration.PerformClick);
            // Saving to another file must give the same bytes, so save and load agree field by
            // field.
            Assert.Equal(File.ReadAllBytes(dnt), File.ReadAllBytes(copy));
        }

        [Fact]
        public void ACalculatedPidAsksTheOt1ChannelsAndTakesTheFirstChannel()
        {
            // With AcquisitionMethod 3 and channel 0 free, the calculated PID goes to channel 0
            // and NextAvailableChannel moves to 1.
            TormeTra.AcquisitionMethod = 3;
            TormeTra.NextAvailableChannel = 0;
            ParaWin pw = Parameters(1);
            string description = null;
            // Three dialogs in turn: cancel the validate-or-config prompt, pick the first
            // calculated PID, then give the OT1 channels 3 and 5 and press OK.
            Ui.Run(Ui.Get<Button>(pw, "buttonCalculatedPIDs").PerformClick,
                f => f is ValidateOrConfigFile && Ui.Click(f, "Cancel"),
                f => f is CalculatedPIDsForm && Pick((CalculatedPIDsForm)f, ref description),
                f => f is OT1ChannelSpecificationForm && Set(f, "numericUpDown0", 3) && Set(f, "numericUpDown1", 5) && Ui.Click(f, "OK"));

            Assert.Equal(new[] { 3, 5 }, new[] { TormeTra.MAFchannel, TormeTra.VSSchannel });
            Assert.Equal(description, TormeTra.ChannelNames[0]);
            Assert.Equal(description, pw.chan0Name.Text);
            Assert.Equal(1, TormeTra.NextAvailableChannel);
        }

        static bool Pick(CalculatedPIDsForm f, ref string description)
        {
            // The first PID is focused, as a click would leave it, and its column 3 text is kept
            // as the expected channel name.
            ListViewItem item = f.listViewPIDs.Items[0];
            f.listViewPIDs.FocusedItem = item;
            description = item.SubItems[3].Text;
            // The double-click handler is posted with BeginInvoke, so it runs after Pick returns
            // instead of inside it, and the OT1 dialog it opens is left to the next handler.
            f.BeginInvoke((Action)(() => Ui.Call(f, "listViewPIDs_DoubleClick", f.listViewPIDs, EventArgs.Empty)));
            return true;
        }

        static bool Set(Form f, string upDown, decimal value)
        {
            // Sets a NumericUpDown on the form by name; a value outside its Minimum..Maximum
            // throws ArgumentOutOfRangeException. Returns true so it chains with &&.
            Ui.Get<NumericUpDown>(f, upDown).Value = value;
            return true;
        }

        [Fact]
        public void ChannelCalibrationWithoutAControlUnitStillKeepsTheLimitsSet()
        {
            // The MTS stand-in has no input, so the state adding an MTS input leaves (a raw
            // channel, its calibrate button enabled) is set here.
            TormeTra.ChannelID[2] = uint.MaxValue;
            ParaWin pw = Parameters(1);
            // Called directly to enable the calibrate button for channel 2, as adding an input
            // would.
            Ui.Call(pw, "EnableCalibrateButton", 2);
            Ui.Run(Ui.Get<Button>(pw, "buttonCalibrate02").PerformClick,
                f => f is ValidateOrConfigFile && Ui.Click(f, "Cancel"),
                f => f is ChannelCalibrationForm && Set(f, "numericUpDownMinValue", -5) && Set(f, "numericUpDownMaxValue", 250) && Set(f, "numericUpDownADMax", 900) && Ui.Click(f, "Calibrate"));

            // With no control unit there is exactly this message, yet the limits are still stored.
            Assert.Equal(new[] { "No Control Unit Connected" }, Ui.Messages);
            Assert.Equal(new[] { -5.0, 250.0 }, new[] { TormeTra.mtsChannelMin[2], TormeTra.mtsChannelMax[2] });
            // ChannelMin and ChannelMax hold ints while the mts limits are doubles; -5 and 250
            // land in both, and 900 lands in mtsCountMax.
            Assert.Equal(new[] { -5, 250, 900 }, new[] { TormeTra.ChannelMin[2], TormeTra.ChannelMax[2], TormeTra.mtsCountMax[2] });
        }

        [Fact]
        public void TheAutomatedTestsConfigurationKeepsWhatIsSaved()
        {
            // Both flags start false, so turning them on can be seen.
            TormeTra.RunStoredDTCtest = TormeTra.RunStoredDTCreport = false;
            ParaWin pw = Parameters(2);
            MenuItem item = Ui.Get<MenuItem>(pw, "menuItemAutomatedTestConfiguration");
            // Only the report box is ticked, yet after Save both the test flag and the report flag
            // are true.
            Ui.Run(item.PerformClick, f => f is AutomatedTestsConfigurationForm a && Then(() => a.checkBoxStoredDTCreport.Checked = true) && Ui.Click(f, "Save"));
            Assert.True(TormeTra.RunStoredDTCtest && TormeTra.RunStoredDTCreport);

            bool[] shown = null;
            // Reopening reads both checkboxes back and cancels, showing that the form opens with
            // the saved values.
            Ui.Run(item.PerformClick, f => f is AutomatedTestsConfigurationForm a && Then(() => shown = new[] { a.checkBoxStoredDTCTest.Checked, a.checkBoxStoredDTCreport.Checked }) && Ui.Click(f, "Cancel"));
            Assert.Equal(new[] { true, true }, shown);
        }
    }
}
