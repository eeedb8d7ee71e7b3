/*
 * Drives the main window's menus, toolbar and child windows through the shared Ui helpers, one
 * fresh window per test, and checks what the program writes to disk or shows on screen. Start
 * points the program at the install folder before the window is built, then at a per-test data
 * folder. Data files are written in the program's own binary layout by WriteDat, and OpenData
 * loads one through File → Open. Dispose resets the static settings and queued dialog answers that
 * every test shares through TormeTra and Ui. File dialogs take their answers in order from
 * Ui.Files, so each path is queued before the click that opens its dialog.
 */
using System;
using System.Collections;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Crypt;
using Xunit;

namespace CaldeBex.Tests
{
    /// <summary>
    /// Each test gets a new instance, so the per-test folder and window are never shared; Dispose
    /// runs after every test.
    /// </summary>
    public class MainWindowTests : IDisposable
    {
        // Each test's own files; the file dialogs open here too (Mono's refuse a folder that
        // does not exist, such as the data folder a hidden string names under the stand-in).
        readonly string dir = Path.Combine(Path.GetTempPath(), "caldebex-main-" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// Null until Start runs; tests that build their own window keep it in a local instead, and
        /// Dispose then has nothing to close.
        /// </summary>
        MainWindow w;

        /// <summary>
        /// Creates the per-test folder first, because the file dialogs open in it.
        /// </summary>
        MainWindow Start()
        {
            Directory.CreateDirectory(dir);
            // Must come before Ui.Start so that start-up finds its settings and shipped files in
            // the test build's folder.
            TormeTra.InstallDirectory = Ui.Dir;
            w = Ui.Start();
            // Assigned once the window is up, so it replaces whatever folder start-up chose for
            // data files.
            TormeTra.DataFileDirectory = dir;
            return w;
        }

        public void Dispose()
        {
            // ExitSavesTheSettings leaves the window disposed, and closing it again is skipped.
            if (w != null && !w.IsDisposed)
                w.Close();
            // A path left unused by a failed test would otherwise answer the next test's first
            // file dialog.
            Ui.Files.Clear();
            // TormeTra is static and outlives the test, so these flags are put back for the next
            // test.
            TormeTra.DataFileOpen = false;
            TormeTra.ParFileSaveFlag = false;
            if (Directory.Exists(dir))
                Directory.Delete(dir, true);
        }

        /// <summary>
        /// Indexes, as TheToolbarShowsEachWindowAndEnablesThePrintItems checks: 0 setup, 1 real
        /// time, 2 analysis, 3 report, 4 dashboard.
        /// </summary>
        void Press(int button)
        {
            ToolBar bar = Ui.Get<ToolBar>(w, "mainWinToolbar");
            // OnButtonClick is protected, so it is reached by reflection; Ui.Run lets any dialog
            // it raises be answered.
            Ui.Run(() => Ui.Call(bar, "OnButtonClick", new ToolBarButtonClickEventArgs(bar.Buttons[button])));
        }

        /// <summary>A data file as the program records it: header fields, then rows of 8 doubles.</summary>
        static void WriteDat(string path, string notes, string par, int rows)
        {
            // BinaryWriter prefixes each string with its length, which is how
            // NotesHeaderAndFooterAreSavedIntoTheDataFile reads the fields back in order.
            using (var f = new BinaryWriter(File.Create(path)))
            {
                // Version, notes, header, an int, footer, then two ints; the notes test reads
                // notes, header and footer at these positions.
                f.Write("1.0.0.0"); f.Write(notes); f.Write("Header"); f.Write(0); f.Write("Footer"); f.Write(0); f.Write(0);
                // Eight channel pairs of ints, one pair per channel.
                for (int c = 0; c < 8; c++) { f.Write(100); f.Write(0); }
                for (int c = 0; c < 8; c++) f.Write(1);
                // The parameter file path is stored here, which is how opening the data file finds
                // the setup saved by OpenData.
                f.Write("F"); f.Write(par); f.Write("12:00:00"); f.Write(100);
                // Each row is 8 doubles, so 64 bytes, holding r + c; with 5 rows the last row
                // starts 64 bytes before the end and its first value is 4.0.
                for (int r = 0; r < rows; r++)
                    for (int c = 0; c < 8; c++) f.Write((double)(r + c));
            }
        }

        /// <summary>Writes a data file (with its parameter file, saved by the setup window) and opens
        /// it in the analysis window with File → Open.</summary>
        string OpenData(string name)
        {
            string par = Path.Combine(dir, name + ".par"), dat = Path.Combine(dir, name + ".DAT");
            // With the flag cleared and AutoParFileName set, the setup window's Save As writes the
            // parameter file to that path.
            TormeTra.ParFileSaveFlag = false;
            TormeTra.AutoParFileName = par;
            Ui.Get<ParaWin>(w, "paraWindow").paraSaveAs_Click(null, null);
            // Five rows, so the notes test can look for 4.0 as the first value of the final row.
            WriteDat(dat, "Notes", par, 5);
            // Brings the analysis window forward, so File → Open loads the data into it.
            Press(2);
            // Queued before the clicks, because the open dialog takes its answer from Ui.Files.
            Ui.Files.Enqueue(dat);
            Ui.Run(() =>
            {
                Ui.Get<MenuItem>(w, "mainDataParFileMenu").PerformClick();
                Ui.Get<Button>(w, "newPanelDataButton").PerformClick();
                Ui.Get<Button>(w, "newPaneOKButton").PerformClick();
            });
            return dat;
        }

        [Fact]
        public void TheWindowStartsWithTheSettingsItReads()
        {
            // The start-up code reads the settings from the file a hidden string names; under the
            // stand-in that is the install folder followed by the key's number.
            TormeTra.InstallDirectory = Ui.Dir;
            // Values unlike the defaults; after WriteConfig they are set back, so the assertions
            // can only pass if start-up reads them from the file.
            TormeTra.English = false;
            TormeTra.ValidationPromptDisabled = true;
            TormeTra.DTCHeader = "Read back";
            TormeTra.WriteConfig();
            // Start-up reads this copy, not EdgeConfig.val itself.
            File.Copy(Path.Combine(Ui.Dir, "EdgeConfig.val"), Ui.Dir + "87350", true);
            TormeTra.English = true;
            TormeTra.DTCHeader = "";
            try
            {
                MainWindow w = Ui.Start();
                Assert.True(w.Visible);
                Assert.Equal("Read back", TormeTra.DTCHeader);
                Assert.False(TormeTra.English);
                // The metric item is checked when English is false.
                Assert.True(Ui.Get<MenuItem>(w, "menuItemMetric").Checked);
                Assert.False(w.menuItemValidateConfigurationEnable.Checked);
                w.Close();
            }
            finally
            {
                // Removed so later starts fall back to their own settings.
                File.Delete(Ui.Dir + "87350");
            }
        }

        [Fact]
        public void TheToolbarShowsEachWindowAndEnablesThePrintItems()
        {
            Start();
            // Printing stays off until a child window has been shown.
            Assert.False(Ui.Get<MenuItem>(w, "mainPrintMenu").Enabled);
            // Select is lazy: the buttons are pressed once, when ToArray runs in the next
            // assertion, and enumerating again would press them again.
            var shown = Enumerable.Range(0, 5).Select(i => { Press(i); return w.ActiveMdiChild.GetType().Name; });
            Assert.Equal(new[] { "ParaWin", "RealTimeWin", "Analysis", "ReportWindow", "Dashboard" }, shown.ToArray());
            Assert.True(w.MdiChildren.All(f => f.Visible));
            Assert.True(Ui.Get<MenuItem>(w, "mainPrintMenu").Enabled && Ui.Get<MenuItem>(w, "mainPrintPreviewMenu").Enabled);
        }

        [Fact]
        public void SaveParWritesAParameterFileThatFileOpenLoadsBack()
        {
            Start();
            Press(0);
            // A name that differs from the default, so the reload can be seen.
            Ui.Get<ParaWin>(w, "paraWindow").chan0Name.Text = "Boost";
            string par = Path.Combine(dir, "setup.par");
            Ui.Files.Enqueue(par);
            Ui.Run(() => Ui.Get<MenuItem>(w, "mainSaveParMenu").PerformClick());
            // The menu's save dialog took the queued path.
            Assert.True(File.Exists(par));

            // File → Open from the setup window asks for the parameter file only.
            Ui.Files.Enqueue(par);
            Ui.Run(() =>
            {
                Ui.Get<MenuItem>(w, "mainDataParFileMenu").PerformClick();
                Ui.Get<Button>(w, "newPanelParButton").PerformClick();
                Ui.Get<Button>(w, "newPaneOKButton").PerformClick();
            });
            // The name typed before saving is there after File → Open has loaded the parameter
            // file.
            Assert.Equal("Boost", Ui.Get<ParaWin>(w, "paraWindow").chan0Name.Text);
        }

        [Fact]
        public void NotesHeaderAndFooterAreSavedIntoTheDataFile()
        {
            Start();
            string dat = OpenData("notes");
            // The notes panel opens filled from the data file's notes field.
            Ui.Run(() => Ui.Get<MenuItem>(w, "notesContextMenu").PerformClick());
            Assert.Equal("Notes", Ui.Get<Control>(w, "notes").Text);
            Ui.Get<Control>(w, "notes").Text = "Road test";
            Ui.Get<Control>(w, "header").Text = "Shop";
            Ui.Get<Control>(w, "footer").Text = "Page";
            Ui.Run(() => Ui.Get<Button>(w, "graphPanelNoteOKButton").PerformClick());

            // The header typed in the notes panel also reaches the report window.
            Assert.Equal("Shop", Ui.Get<ReportWindow>(w, "reportWin").reportHeader.Text);
            using (var r = new BinaryReader(File.OpenRead(dat)))
            {
                // Skips the version string.
                r.ReadString();
                Assert.Equal(new[] { "Road test", "Shop" }, new[] { r.ReadString(), r.ReadString() });
                // Skips the int between header and footer.
                r.ReadInt32();
                Assert.Equal("Page", r.ReadString());
                // Rows follow the footer block, so the last 64 bytes still hold the final row of 5
                // with first value 4.0 once the notes are rewritten.
                r.BaseStream.Seek(-64, SeekOrigin.End);
                Assert.Equal(4.0, r.ReadDouble());
            }
        }

        [Fact]
        public void AQuickPickIsEditedSavedAndApplied()
        {
            // Editing starts from quick pick 4 as installed; the test puts it back afterwards.
            string pick = Path.Combine(Ui.Dir, "01_Data", "quickPick4.dat");
            // The quick pick files live in the install folder and are changed by this test, so the
            // installed bytes are kept for the finally block.
            byte[] shipped = File.ReadAllBytes(pick);
            try
            {
                Start();
                OpenData("pick");
                Ui.Run(() => Ui.Get<MenuItem>(w, "quickPick4").PerformClick());
                Ui.Get<Button>(w, "quickPickChannelUncheckAllButton").PerformClick();
                // Only channel 2 stays chosen for the pick.
                Ui.Get<CheckBox>(w, "enablerBoxCH2").Checked = true;
                Ui.Get<Control>(w, "quickPickName").Text = "Boost only";
                Ui.Run(() => Ui.Get<Button>(w, "quickPickPanelOKButton").PerformClick());

                Analysis a = Ui.Get<Analysis>(w, "analysisWin");
                // Channel 0 is checked first, so the assertion below shows that applying the pick
                // also unchecks channels it leaves out.
                a.graph1.dataset0Ch0ChkBox.Checked = true;
                Ui.Run(() => a.toolStripButtonQuickPick4.PerformClick());
                Assert.Equal("Boost only", a.toolStripButtonQuickPick4.Text);
                Assert.Equal("Boost only", Ui.Get<MenuItem>(w, "quickPick4").Text);
                // Exactly channel 2 of dataset 0 is checked after the pick is applied.
                Assert.Equal(new[] { false, false, true, false, false, false, false, false },
                    Enumerable.Range(0, 8).Select(i => Ui.Get<CheckBox>(a.graph1, "dataset0Ch" + i + "ChkBox").Checked).ToArray());
            }
            finally
            {
                File.WriteAllBytes(pick, shipped);
            }
        }

        [Fact]
        public void AnOverlayFileIsSelectedAndShown()
        {
            Start();
            OpenData("first");
            string second = Path.Combine(dir, "second.DAT");
            WriteDat(second, "Second", "", 7);
            // Row 1 starts with 45.27 g/s of air flow in lb/min; its first bytes read as one
            // four-byte UTF-8 character.
            using (var f = new FileStream(second, FileMode.Open))
            {
                // With 7 rows of 64 bytes, 6 × 64 from the end is where row 1 begins, so its
                // channel 0 value is replaced.
                f.Seek(-6 * 64, SeekOrigin.End);
                f.Write(BitConverter.GetBytes(4527 / 100.0 * 0.1322773566279), 0, 8);
            }
            // The overlays are drawn in the analysis window's graph, whose chart objects
            // overlayPoints reads by reflection.
            Graph g = Ui.Get<Analysis>(w, "analysisWin").graph1;
            MenuItem show = Ui.Get<MenuItem>(w, "showOverlayContextMenu");
            // The points of the third recording's channel 0, as the graph plots them (none if hidden).
            Func<int> overlayPoints = () => Ui.Get<IList>(g, "chartObjects").Cast<object>()
                .Select(o => Ui.Get(o, "dataset")).Where(d => d != null && (string)Ui.Get(d, "name") == "Dataset 3 Channel 0")
                .Select(d => Ui.Get<double[]>(d, "y").Length).FirstOrDefault();

            Ui.Run(() => Ui.Get<MenuItem>(w, "selectOverlayContextMenu").PerformClick());
            // The overlay must be enabled for its file to be drawn when OK is pressed.
            Ui.Get<CheckBox>(g, "overlayEnableBox1").Checked = true;
            Ui.Files.Enqueue(second);
            Ui.Run(() => Ui.Get<Button>(g, "overlay1FileButton").PerformClick());
            Ui.Run(() => Ui.Get<Button>(g, "overlayPanelOkButton").PerformClick());
            // The overlay's file name is shown in text box 9.
            Assert.EndsWith("second.DAT", g.channelTexBox[9].Text);
            // 7 points, one per row written to second.DAT.
            Assert.Equal(7, overlayPoints());
            // Drawing the overlays leaves the grid style chosen in the attributes panel.
            Assert.Equal("Lines", Ui.Get<ComboBox>(g, "gridStyleComboBox").Text);

            // The show item takes the overlays off and then reads their files again.
            Ui.Run(show.PerformClick);
            // No dataset of that name remains, so FirstOrDefault gives 0.
            Assert.Equal(0, overlayPoints());
            Ui.Run(show.PerformClick);
            Assert.Equal(7, overlayPoints());

            // Out of overlay mode, the data shown is kept when the overlay files are chosen again
            // and another file is read as the first overlay.
            Ui.Run(show.PerformClick);
            // The count before choosing new overlay files, compared after.
            int shown = g.savedRawDat0.Count;
            string third = Path.Combine(dir, "third.DAT");
            WriteDat(third, "Third", "", 3);
            Ui.Run(() => Ui.Get<MenuItem>(w, "selectOverlayContextMenu").PerformClick());
            Ui.Files.Enqueue(third);
            Ui.Run(() => Ui.Get<Button>(g, "overlay0FileButton").PerformClick());
            // Three rows from third.DAT, read as the first overlay.
            Assert.Equal(3, g.overlayData0[0].Count);
            Assert.Equal(shown, g.savedRawDat0.Count);
        }

        [Fact]
        public void ThePreferenceItemsAreSavedAndReadBack()
        {
            Start();
            Ui.Run(() =>
            {
                // All three are toggled in one job so their prompts are answered within one
                // Ui.Run.
                Ui.Get<MenuItem>(w, "menuItemMetric").PerformClick();
                w.menuItemValidateConfigurationEnable.PerformClick();
                w.menuItemSuppressOt1Prompt.PerformClick();
            });
            // One message box was raised by the three items.
            Assert.Single(Ui.Messages);
            // Closed before the copy, so the settings file holds all three changes.
            w.Close();
            File.Copy(Path.Combine(Ui.Dir, "EdgeConfig.val"), Ui.Dir + "87350", true);
            // Set so each assertion would fail if the restarted window took the item's state from
            // these values rather than from the copied file.
            TormeTra.English = false;
            TormeTra.ValidationPromptDisabled = false;
            TormeTra.SuppressOT1ProgramPrompt = false;
            try
            {
                Start();
                Assert.False(Ui.Get<MenuItem>(w, "menuItemMetric").Checked);
                Assert.False(w.menuItemValidateConfigurationEnable.Checked);
                Assert.True(w.menuItemSuppressOt1Prompt.Checked);
            }
            finally
            {
                // Deleted and defaults restored even if an assertion fails, since later tests read
                // the same folder and statics.
                File.Delete(Ui.Dir + "87350");
                TormeTra.English = true;
                TormeTra.ValidationPromptDisabled = false;
                TormeTra.SuppressOT1ProgramPrompt = false;
            }
        }

        [Fact]
        public void ActivateRefusesAndTransferDoesNothing()
        {
            Start();
            var dialogs = new System.Collections.Generic.List<string>();
            Func<Form, bool> answer = f =>
            {
                // Returning false leaves other forms to Ui.Run; every text box of the two dialogs
                // gets the same code before OK.
                if (!(f is ActivationForm || f is ConfirmLicenseTransfer)) return false;
                dialogs.Add(f.GetType().Name);
                Ui.All<TextBox>(f).ToList().ForEach(t => t.Text = "1234-5678");
                return Ui.Click(f, "OK");
            };
            Ui.Run(() => Ui.Get<MenuItem>(w, "menuItemActivate").PerformClick(), answer);
            Ui.Run(() => Ui.Get<MenuItem>(w, "menuItemTransfer").PerformClick(), answer);
            // Both dialogs appeared, in the order the items were clicked.
            Assert.Equal(new[] { "ActivationForm", "ConfirmLicenseTransfer" }, dialogs);
            // The Activate item is still shown, so the code typed was not accepted.
            Assert.True(Ui.Get<MenuItem>(w, "menuItemActivate").Visible && Ui.Get<MenuItem>(w, "menuItemHelpSeparater").Visible);
        }

        [Fact]
        public void ExitSavesTheSettings()
        {
            Start();
            string config = Path.Combine(Ui.Dir, "EdgeConfig.val");
            // Removed first, so the file read below can only have been written by Exit.
            File.Delete(config);
            string header = TormeTra.DTCHeader;
            TormeTra.DTCHeader = "Saved at exit";
            try
            {
                Ui.Run(() => Ui.Get<MenuItem>(w, "mainExitMenu").PerformClick());
                Assert.True(w.IsDisposed);
                using (var r = new BinaryReader(File.OpenRead(config)))
                {
                    // Skips the fields stored before the header, in the order Exit writes them.
                    r.ReadByte(); r.ReadBoolean(); r.ReadBoolean(); r.ReadInt32(); r.ReadString(); r.ReadInt32(); r.ReadInt32();
                    Assert.Equal("Saved at exit", r.ReadString());
                }
            }
            finally
            {
                // Restored because TormeTra is static and shared by later tests.
                TormeTra.DTCHeader = header;
            }
        }

        [Fact]
        public void HelpOpensTheReadmeBesideTheProgram()
        {
            Start();
            // A desktop opener that records what it is asked to open.
            string bin = Path.Combine(dir, "bin"), opened = Path.Combine(dir, "opened");
            Directory.CreateDirectory(bin);
            // The script writes its first argument to a file, so the path the help item asks to
            // open can be read back.
            File.WriteAllText(Path.Combine(bin, "xdg-open"), "#!/bin/sh\necho \"$1\" > " + opened + "\n");
            // The script must be executable to be found on PATH.
            System.Diagnostics.Process.Start("chmod", "+x " + Path.Combine(bin, "xdg-open")).WaitForExit();
            string path = Environment.GetEnvironmentVariable("PATH");
            // Put first on PATH so this opener is found before any installed one; ':' is the Unix
            // path separator.
            Environment.SetEnvironmentVariable("PATH", bin + ":" + path);
            try
            {
                Ui.Run(() => Ui.Get<MenuItem>(w, "menuItemOpenHelpFile").PerformClick());
                // The opener runs as its own process, so the test polls for up to 50 × 100 ms = 5
                // s.
                for (int i = 0; i < 50 && !File.Exists(opened); i++)
                    System.Threading.Thread.Sleep(100);
                Assert.Equal(Path.Combine(Ui.Dir, "README.md"), File.ReadAllText(opened).Trim());
            }
            finally
            {
                // PATH is process-wide, so it is restored for later tests.
                Environment.SetEnvironmentVariable("PATH", path);
            }
        }
    }
}
