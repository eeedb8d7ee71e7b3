/*
 * Tests the report windows (vehicle status, freeze frame, oxygen sensors and the stored or pending
 * DTC report) and the About box. Most report forms are built directly from arrays shaped as the
 * parameter window passes them, and the tests check their list rows. Header and footer tests print
 * a page onto a bitmap and look for coloured pixels. Other tests save settings through the
 * header/footer form, then start the program again to check that start-up reads them back. The
 * header and footer settings are shared static TormeTra fields, so tests that change them run
 * inside Keeping.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace CaldeBex.Tests
{
    public class ReportTests
    {
        /// <summary>The report window that prints with the TormeTra header/footer set of this prefix.</summary>
        static Form Report(string set)
        {
            // "DTC" and "PendingDTC" both build a DTCReport, so this static flag is the only thing
            // that differs between those two sets.
            TormeTra.PendingDTC = set == "PendingDTC";
            switch (set)
            {
                // Same status word as the first VehicleStatus case; its values are not checked
                // here, because only the header and footer are printed.
                case "VS": return new VehicleStatus(0x82076504, "VIN1");
                case "FF": return new FreezeFrame(new[] { "02" }, new[] { "P0301" }, new[] { "DTC" }, new string[1], 1, "VIN1");
                case "O2": return new OxygenSensors(new O2TestResults[8], new string[2], new bool[9], "VIN1");
                default: return new DTCReport(new ListView(), "VIN1");
            }
        }

        /// <summary>
        /// Set and Read join a prefix to one of these suffixes, so "VS" plus "HeaderColor" names
        /// the static field VSHeaderColor; an unknown name makes GetField return null and the call
        /// then throws.
        /// </summary>
        static readonly string[] Fields = { "Header", "HeaderColor", "HeaderEnabled", "Footer", "FooterColor", "FooterEnabled" };

        static void Set(string set, string field, object value)
        {
            typeof(TormeTra).GetField(set + field).SetValue(null, value);
        }

        static object Read(string set, string field)
        {
            return typeof(TormeTra).GetField(set + field).GetValue(null);
        }

        /// <summary>Runs a test and puts back the report settings it changes.</summary>
        static void Keeping(Action test)
        {
            // EndsWith picks up every prefix's fields, not only the set a test uses, so a change
            // such as "Other header" on the other set is also put back.
            FieldInfo[] kept = typeof(TormeTra).GetFields().Where(f => Fields.Any(n => f.Name.EndsWith(n))).ToArray();
            object[] values = kept.Select(f => f.GetValue(null)).ToArray();
            // The finally block restores the values even when an assertion throws, so later tests
            // in the same process see the original statics.
            try { test(); }
            finally
            {
                for (int i = 0; i < kept.Length; i++) kept[i].SetValue(null, values[i]);
                // PendingDTC is not among the six suffixes, so it is reset to false instead of
                // being restored.
                TormeTra.PendingDTC = false;
            }
        }

        static ListView List(Form f)
        {
            return Ui.Get<ListView>(f, "listView1");
        }

        static string[] Texts(ListViewItem row)
        {
            // SubItems starts with the item's own text, so the array holds every column of the
            // row, first column included.
            return row.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text).ToArray();
        }

        [Theory]
        [InlineData(0x82076504u, "MIL", "On")]
        [InlineData(0x82076504u, "Number of codes", "2")]
        [InlineData(0x82076504u, "Misfire monitoring", "Complete")]
        [InlineData(0x82076504u, "Catalyst", "Complete")]
        [InlineData(0x82076504u, "Evaporative system", "Not complete")]
        [InlineData(0x82076504u, "Heated catalyst", "Not supported")]
        [InlineData(0x00080100u, "MIL", "Off")]
        [InlineData(0x00080100u, "NMHC catalyst", "Complete")]
        public void VehicleStatusReadsTheStatusWordAsParaWinPacksIt(uint status, string item, string shown)
        {
            // ParaWin packs Mode 01 PID 01's bytes A-D big-endian: A = 0x82 is MIL on with 2 codes.
            var form = new VehicleStatus(status, "1FTEST");
            // Single throws if no row, or more than one row, carries this label.
            ListViewItem row = List(form).Items.Cast<ListViewItem>().Single(r => r.Text == item);
            Assert.Equal(shown, row.SubItems[1].Text);
            Assert.Equal("VIN: 1FTEST", Ui.Get<Label>(form, "labelVIN").Text);
            form.Dispose();
        }

        [Fact]
        public void FreezeFrameShowsTheFilledSlotsWithTheCodeFirst()
        {
            // ParaWin passes 31-slot arrays, slot 0 the code that stored the frame, and the count.
            string[] pids = new string[31], values = new string[31], names = new string[31], units = new string[31];
            // Only slots 0 to 2 are filled and the count passed is 3; the remaining slots stay
            // null and give no rows.
            new[] { "02", "0C", "0D" }.CopyTo(pids, 0);
            new[] { "P0301", "1500", "60" }.CopyTo(values, 0);
            new[] { "DTC", "Engine RPM", "Vehicle speed" }.CopyTo(names, 0);
            // The DTC slot has a null unit, which the first row must show as an empty column.
            new[] { null, "rpm", "mph" }.CopyTo(units, 0);
            var form = new FreezeFrame(pids, values, names, units, 3, "1FTEST");
            ListView list = List(form);
            Assert.Equal(3, list.Items.Count);
            Assert.Equal(new[] { "02", "DTC", "P0301", "" }, Texts(list.Items[0]));
            Assert.Equal(new[] { "0D", "Vehicle speed", "60", "mph" }, Texts(list.Items[2]));
            form.Dispose();
        }

        [Theory]
        [InlineData(true, "Bank 2 Sensor 2")]  // PID 13: two banks of four sensors
        [InlineData(false, "Bank 3 Sensor 2")] // PID 1D: four banks of two
        public void OxygenSensorsShowsTheResultsOfEachSensorPresent(bool pid13, string sixthSensor)
        {
            // The array elements' fields are set without new, so O2TestResults is a value type and
            // all its tests start unset and invalid.
            var results = new O2TestResults[8];
            results[0].test1 = 0.45;
            results[0].testvalid1 = true;
            results[5].test5 = 0.1;
            results[5].testvalid5 = true;
            // banks[0] picks the layout (true for PID 13), and banks[1] to banks[8] mark sensors 1
            // to 8 as present; here sensors 1 and 6 are present.
            var banks = new bool[9];
            banks[0] = pid13;
            banks[1] = banks[6] = true;
            var form = new OxygenSensors(results, new[] { "Closed Loop using o2 sensor as feedback", null }, banks, "1FTEST");
            ListView list = List(form);
            // Two present sensors at ten rows each give 20 rows. Rows 0 to 9 belong to sensor 1
            // and rows 10 to 19 to sensor 6.
            Assert.Equal(20, list.Items.Count);
            Assert.Equal(new[] { "Bank 1 Sensor 1", "Rich to lean sensor threshold voltage", "0.450", "V" }, Texts(list.Items[0]));
            // Test 2 of sensor 1 has no valid flag set, so it shows "No result" instead of a
            // value.
            Assert.Equal(new[] { "Bank 1 Sensor 1", "Lean to rich sensor threshold voltage", "No result", "V" }, Texts(list.Items[1]));
            // Row 14 is the fifth row of sensor 6, which holds results[5].test5. Sensor 6 is bank
            // 2 sensor 2 with four sensors per bank, or bank 3 sensor 2 with two per bank; 0.1 is
            // shown with three decimals.
            Assert.Equal(new[] { sixthSensor, "Rich to lean sensor switch time", "0.100", "s" }, Texts(list.Items[14]));
            Assert.Contains("Fuel system 1: Closed Loop using o2 sensor as feedback", Ui.Get<Label>(form, "labelFuelSystem").Text);
            form.Dispose();
        }

        [Fact]
        public void ReportStoredCodesShowsParaWinsCodesAndDescriptions()
        {
            MainWindow w = Ui.Start();
            var bar = Ui.Get<ToolBar>(w, "mainWinToolbar");
            // Clicking the parameter toolbar button creates the paraWindow that is read on the
            // next line.
            Ui.Run(() => Ui.Call(bar, "OnButtonClick", new ToolBarButtonClickEventArgs(Ui.Get<ToolBarButton>(w, "parBar"))));
            var para = Ui.Get<ParaWin>(w, "paraWindow");
            var codes = Ui.Get<ListView>(para, "listViewDTC");
            // The codes are put straight into the window's list, so no vehicle is needed to fill
            // it.
            codes.Items.Add(new ListViewItem(new[] { "P0301", "Cylinder 1 Misfire Detected" }));
            codes.Items.Add(new ListViewItem(new[] { "P0420", "Catalyst System Efficiency Below Threshold" }));
            para.textBoxVIN.Text = "1FTEST";
            // The static flag is cleared in the finally block, so it does not leak into other
            // tests.
            TormeTra.StoredDTCRead = true;
            Form report = null;
            string[][] rows = null;
            try
            {
                Ui.Run(() => Ui.Get<Button>(para, "buttonDTCReport").PerformClick(), f =>
                {
                    if (!(f is DTCReport)) return false;
                    report = f;
                    // The rows are read while the report is open, before its Close button is
                    // clicked.
                    rows = List(f).Items.Cast<ListViewItem>().Select(Texts).ToArray();
                    return Ui.Click(f, "Close");
                });
            }
            finally
            {
                TormeTra.StoredDTCRead = false;
                w.Close();
            }
            Assert.Equal("Stored DTC Report", report.Text);
            Assert.Equal("VIN: 1FTEST", Ui.Get<Label>(report, "labelVIN").Text);
            Assert.Equal(new[] { "P0301", "Cylinder 1 Misfire Detected" }, rows[0]);
            Assert.Equal(new[] { "P0420", "Catalyst System Efficiency Below Threshold" }, rows[1]);
        }

        /// <summary>
        /// Prints the report's page on a bitmap (850 x 1100 pixels, margins of 100) and tells
        /// whether pixels of the colour are found in the top 300 pixel rows (the header band) and
        /// in the rest (the footer band).
        /// </summary>
        static bool[] PrintedIn(Form report, Color colour)
        {
            using (var page = new Bitmap(850, 1100))
            {
                using (Graphics g = Graphics.FromImage(page))
                {
                    g.Clear(Color.White);
                    // The margin bounds are 100 to 750 across and 100 to 1000 down, on an 850 x
                    // 1100 page.
                    var e = new PrintPageEventArgs(g, new Rectangle(100, 100, 650, 900), new Rectangle(0, 0, 850, 1100), null);
                    Ui.Call(Ui.Get(report, "printDocument1"), "OnPrintPage", e);
                }
                var found = new bool[2];
                for (int y = 0; y < page.Height; y++)
                    for (int x = 0; x < page.Width; x++)
                    {
                        Color c = page.GetPixel(x, y);
                        // Thresholds rather than exact values let smoothed text edges count. Any
                        // colour other than red is tested as blue.
                        bool like = colour == Color.Red ? c.R > 160 && c.G < 90 && c.B < 90 : c.B > 160 && c.R < 90 && c.G < 90;
                        // Rows above 300 count as the header band (index 0); all other rows count
                        // as the footer band (index 1).
                        if (like) found[y < 300 ? 0 : 1] = true;
                    }
                return found;
            }
        }

        [Theory]
        [InlineData("VS")]
        [InlineData("FF")]
        [InlineData("O2")]
        [InlineData("DTC")]
        [InlineData("PendingDTC")]
        public void ThePrintedPageHasTheEnabledHeaderAndFooterInTheirColours(string set)
        {
            Keeping(() =>
            {
                Set(set, "Header", "HEADER TEXT");
                Set(set, "HeaderColor", Color.Red);
                Set(set, "Footer", "FOOTER TEXT");
                Set(set, "FooterColor", Color.Blue);
                // Text and colours are set before the form is built. The enable flags are changed
                // after it, so the test relies on those flags being read when the page prints.
                Form report = Report(set);

                Set(set, "HeaderEnabled", true);
                Set(set, "FooterEnabled", false);
                // With the header on and the footer off, red must appear only in the top band and
                // blue must appear nowhere.
                Assert.Equal(new[] { true, false }, PrintedIn(report, Color.Red));
                Assert.Equal(new[] { false, false }, PrintedIn(report, Color.Blue));

                Set(set, "HeaderEnabled", false);
                Set(set, "FooterEnabled", true);
                Assert.Equal(new[] { false, false }, PrintedIn(report, Color.Red));
                Assert.Equal(new[] { false, true }, PrintedIn(report, Color.Blue));
                report.Dispose();
            });
        }

        [Theory]
        [InlineData("VS", "FF", typeof(VSReportHeaderFooter))]
        [InlineData("FF", "VS", typeof(FFReportHeaderFooter))]
        [InlineData("O2", "VS", typeof(OxygenReportHeaderFooter))]
        [InlineData("DTC", "PendingDTC", typeof(DTCReportHeaderFooterForm))]
        [InlineData("PendingDTC", "DTC", typeof(DTCReportHeaderFooterForm))]
        public void TheReportsHeaderFooterFormSavesWhatTheNextStartReads(string set, string other, Type form)
        {
            Keeping(() =>
            {
                TormeTra.InstallDirectory = Ui.Dir;
                Set(set, "HeaderColor", Color.FromArgb(255, 10, 20, 30));
                Set(other, "Header", "Other header");
                Form report = Report(set);
                report.Show();
                Type opened = null;
                Ui.Run(() => Ui.Get<Button>(report, "buttonHeaderFooter").PerformClick(), f =>
                {
                    opened = f.GetType();
                    // A form of the wrong type is closed later; BeginInvoke returns a non-null
                    // result, so the handler still reports it as handled, and opened records the
                    // type for the assertion below.
                    if (opened != form) return f.BeginInvoke((Action)f.Close) != null;
                    Ui.Get<TextBox>(f, "textBoxHeader").Text = "Saved header";
                    Ui.Get<TextBox>(f, "textBoxFooter").Text = "Saved footer";
                    Ui.Get<CheckBox>(f, "checkBoxHeaderEnabled").Checked = false;
                    Ui.Get<CheckBox>(f, "checkBoxFooterEnabled").Checked = true;
                    // Save is queued instead of called directly, so it runs after the handler has
                    // filled the fields and returned.
                    f.BeginInvoke((Action)Ui.Get<Button>(f, "buttonSave").PerformClick);
                    return true;
                });
                report.Dispose();
                Assert.Equal(form, opened);

                // What Save wrote goes where the start-up code reads it (see MainWindowTests).
                File.Copy(Path.Combine(Ui.Dir, "EdgeConfig.val"), Ui.Dir + "87350", true);
                // The fields are set opposite to what was saved, so only the start-up read can
                // bring the saved values back.
                Set(set, "Header", "");
                Set(set, "Footer", "");
                Set(set, "HeaderEnabled", true);
                Set(set, "FooterEnabled", false);
                Set(set, "HeaderColor", Color.Black);
                try
                {
                    // A full start reads the copied file; the window is closed at once.
                    Ui.Start().Close();
                }
                finally
                {
                    // The copy is deleted even when the start throws, so later start-ups do not
                    // read it.
                    File.Delete(Ui.Dir + "87350");
                }
                Assert.Equal("Saved header", Read(set, "Header"));
                Assert.Equal("Saved footer", Read(set, "Footer"));
                Assert.Equal(false, Read(set, "HeaderEnabled"));
                Assert.Equal(true, Read(set, "FooterEnabled"));
                // The colours are compared as ARGB integers, because Color equality also compares
                // the colour's name and known-colour state.
                Assert.Equal(Color.FromArgb(255, 10, 20, 30).ToArgb(), ((Color)Read(set, "HeaderColor")).ToArgb());
                // The other set's header is unchanged, which shows that Save writes only its own
                // set.
                Assert.Equal("Other header", Read(other, "Header"));
            });
        }

        [Fact]
        public void AboutShowsTheVersionAndOpensTheLicenceNotices()
        {
            MainWindow w = Ui.Start();
            string shown = null;
            bool licences = false;
            try
            {
                // One handler answers the About box and the second answers the licence form, which
                // it records and closes.
                Ui.Run(() => Ui.Get<MenuItem>(w, "menuItem1").PerformClick(),
                    f =>
                    {
                        // Forms that are not About return false and are left for the next handler.
                        if (!(f is About)) return false;
                        shown = string.Join(" ", Ui.All<Label>(f).Select(l => l.Text));
                        // Licenses shows its form modally; OK then closes About.
                        f.BeginInvoke((Action)(() => { Ui.Get<Button>(f, "buttonLicenses").PerformClick(); Ui.Get<Button>(f, "buttonOK").PerformClick(); }));
                        return true;
                    },
                    f => f is edgeLicenses && (licences = true) && f.BeginInvoke((Action)f.Close) != null);
            }
            finally
            {
                w.Close();
            }
            // The labels' texts are joined, so the name and version can be found whichever label
            // holds them.
            Assert.Contains(TormeTra.capSimAppName, shown);
            Assert.Contains("Version " + TormeTra.Version, shown);
            Assert.True(licences);
        }
    }
}
