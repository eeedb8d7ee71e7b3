/*
 * Checks a report's round trip: it saves the shown report through the save menu, closes the
 * window, starts the program again, reopens the file through the Open Report menu and checks the
 * restored statistics, header, time stamp and notes box. Ui.Run answers each file dialog with the
 * next path queued in Ui.Files.
 */
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace CaldeBex.Tests
{
    public class ReportWindowTests
    {
        [Fact]
        public void TheReportIsSavedAndReopenedWithItsStatistics()
        {
            using (var rec = new Recording())
            {
                string report = Path.Combine(rec.Dir, "run.rpt");
                rec.Toolbar(3);                                     // show the report
                MenuItem save = Ui.Get<MenuItem>(rec.Window, "mainSaveMenu");
                Assert.True(save.Enabled);
                Ui.Files.Enqueue(report);
                Ui.Run(save.PerformClick);
                Assert.True(File.Exists(report));
                rec.Window.Close();

                // A fresh start, then File → Open → Report.
                rec.Window = Ui.Start();
                // Ui.Start reruns TormeTra's type initializer, which resets program-wide state, so
                // the data folder must be set again after each start.
                TormeTra.DataFileDirectory = rec.Dir;
                rec.Toolbar(3);
                ReportWindow r = rec.Report;
                // An empty field here proves the values checked later come from the opened file.
                Assert.Equal("", r.min0.Text);
                Ui.Files.Enqueue(report);
                Ui.Run(Ui.Get<MenuItem>(rec.Window, "openReport").PerformClick);
                Assert.EndsWith("run.rpt]", r.Text);
                Assert.Equal(new[] { "Speed", "10", "30", "20", "8.16" }, new[] { r.ch0.Text, r.min0.Text, r.max0.Text, r.mean0.Text, r.SD0.Text });
                Assert.Equal(new[] { "Load", "5", "25", "15" }, new[] { r.ch1.Text, r.min1.Text, r.max1.Text, r.mean1.Text });
                Assert.Equal("Run header", r.reportHeader.Text);
                Assert.Equal("01/02/2024 10:00:00", r.timeStamp.Text);

                // Notes that grow and shrink by a line, again and again, stay open for typing.
                for (int i = 0; i < 40; i++)
                {
                    r.reportNotes.Text = "one\ntwo";
                    r.reportNotes.Text = "one";
                }
                // Forty rounds of adding and removing a line must leave the box enabled.
                Assert.True(r.reportNotes.Enabled);
            }
        }
    }
}
