/*
 * Turns the oxygen sensor monitor results into list rows, ten for each present sensor, and prints
 * them through ReportForm.PrintPage with the VIN and fuel-system lines as the information block
 * and the O2 header and footer settings from TormeTra. The extra fuel-system label makes this form
 * 30 pixels taller than the base window, so its InitializeComponent moves the list and the buttons
 * down itself.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace CaldeBex
{
    /// <summary>
    /// Shows and prints the oxygen sensor monitor results (SAE J1979 service 05, test ids 01-0A)
    /// that ParaWin's Oxygen Test button gathers, with the two fuel system states. banks[1..8]
    /// flag the sensors present, results[n - 1] holds sensor n. banks[0] gives the layout the
    /// vehicle reported: true for PID 13 (two banks of four sensors), false for PID 1D (four
    /// banks of two).
    /// </summary>
    public class OxygenSensors : ReportForm
    {
        /// <summary>
        /// Holds both fuel-system states on two lines, and its text is also printed as part of the
        /// information block.
        /// </summary>
        private System.Windows.Forms.Label labelFuelSystem;
        private System.Windows.Forms.ColumnHeader columnHeaderSensor;
        private System.Windows.Forms.ColumnHeader columnHeaderTest;
        private System.Windows.Forms.ColumnHeader columnHeaderValue;
        private System.Windows.Forms.ColumnHeader columnHeaderUnits;

        /// <summary>
        /// Test ids 01 to 0A in order; the caller scales 01-04 and 07-08 at 0.005 V, 05-06 at
        /// 0.004 s and 09-0A at 0.04 s.
        /// </summary>
        private static readonly string[] TestNames = { "Rich to lean sensor threshold voltage", "Lean to rich sensor threshold voltage",
                                                       "Low sensor voltage for switch time", "High sensor voltage for switch time",
                                                       "Rich to lean sensor switch time", "Lean to rich sensor switch time",
                                                       "Minimum sensor voltage for test cycle", "Maximum sensor voltage for test cycle",
                                                       "Time between sensor transitions", "Sensor period" };
        /// <summary>
        /// One unit for each TestNames entry, so the same index j picks the name and its unit.
        /// </summary>
        private static readonly string[] TestUnits = { "V", "V", "V", "V", "s", "s", "V", "V", "s", "s" };

        /// <summary>
        /// banks needs nine entries and fuelStatus two, and results needs an entry for every sensor
        /// whose flag is set.
        /// </summary>
        public OxygenSensors(O2TestResults[] results, string[] fuelStatus, bool[] banks, string vin)
        {
            // This runs after the base constructor's own InitializeComponent, adding the columns
            // and the label on top of the controls that call has already made.
            InitializeComponent();

            labelVIN.Text = "VIN: " + vin;
            labelFuelSystem.Text = "Fuel system 1: " + fuelStatus[0] + "\nFuel system 2: " + fuelStatus[1];
            // Example with i = 6: when banks[0] is true, (5 / 4) + 1 and (5 % 4) + 1 give "Bank 2
            // Sensor 2"; when it is false, (5 / 2) + 1 and (5 % 2) + 1 give "Bank 3 Sensor 2".
            int sensorsPerBank = banks[0] ? 4 : 2;
            // The loop starts at 1 because banks[0] is the layout flag, not a sensor.
            for (int i = 1; i < 9; i++)
            {
                if (!banks[i])
                {
                    continue;
                }
                string sensor = "Bank " + ((i - 1) / sensorsPerBank + 1) + " Sensor " + ((i - 1) % sensorsPerBank + 1);
                O2TestResults r = results[i - 1];
                // The ten result fields and their valid flags are gathered into arrays so that
                // index j matches TestNames and TestUnits.
                double[] value = { r.test1, r.test2, r.test3, r.test4, r.test5, r.test6, r.test7, r.test8, r.test9, r.test10 };
                bool[] valid = { r.testvalid1, r.testvalid2, r.testvalid3, r.testvalid4, r.testvalid5,
                                 r.testvalid6, r.testvalid7, r.testvalid8, r.testvalid9, r.testvalid10 };
                for (int j = 0; j < 10; j++)
                {
                    // The sensor name is repeated on each of its ten rows, so every row carries
                    // it, including rows printed on later pages.
                    ListViewItem lvi = new ListViewItem(sensor);
                    lvi.SubItems.Add(TestNames[j]);
                    // Valid results are shown to three decimals, so 0.45 becomes "0.450"; an
                    // invalid test shows "No result" but keeps its unit.
                    lvi.SubItems.Add(valid[j] ? value[j].ToString("0.000") : "No result");
                    lvi.SubItems.Add(TestUnits[j]);
                    listView1.Items.Add(lvi);
                }
            }
        }

        private void buttonHeaderFooter_Click(object sender, EventArgs e)
        {
            OxygenReportHeaderFooter headerFooter = new OxygenReportHeaderFooter();
            headerFooter.ShowDialog(this);
            headerFooter.Dispose();
        }

        private void printDocument1_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            // The label text already has a newline between the two fuel systems, so the info block
            // here is three lines long, and PrintPage measures its height before drawing the list.
            PrintPage(e, labelVIN.Text + "\n" + labelFuelSystem.Text,
                TormeTra.O2HeaderEnabled, TormeTra.O2Header, TormeTra.O2HeaderColor,
                TormeTra.O2FooterEnabled, TormeTra.O2Footer, TormeTra.O2FooterColor);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.labelFuelSystem = new System.Windows.Forms.Label();
            this.columnHeaderSensor = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderTest = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderValue = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderUnits = new System.Windows.Forms.ColumnHeader();
            this.SuspendLayout();
            // 
            // labelFuelSystem
            // 
            this.labelFuelSystem.AutoSize = true;
            this.labelFuelSystem.Location = new System.Drawing.Point(12, 28);
            this.labelFuelSystem.Name = "labelFuelSystem";
            this.labelFuelSystem.Size = new System.Drawing.Size(80, 26);
            this.labelFuelSystem.TabIndex = 1;
            this.labelFuelSystem.Text = "Fuel system 1:\r\nFuel system 2:";
            // 
            // listView1
            // 
            this.listView1.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeaderSensor,
            this.columnHeaderTest,
            this.columnHeaderValue,
            this.columnHeaderUnits});
            this.listView1.Location = new System.Drawing.Point(12, 62);
            this.listView1.Size = new System.Drawing.Size(576, 320);
            this.listView1.TabIndex = 2;
            // 
            // columnHeaderSensor
            // 
            this.columnHeaderSensor.Text = "Sensor";
            this.columnHeaderSensor.Width = 130;
            // 
            // columnHeaderTest
            // 
            this.columnHeaderTest.Text = "Test";
            this.columnHeaderTest.Width = 290;
            // 
            // columnHeaderValue
            // 
            this.columnHeaderValue.Text = "Value";
            this.columnHeaderValue.Width = 70;
            // 
            // columnHeaderUnits
            // 
            this.columnHeaderUnits.Text = "Units";
            this.columnHeaderUnits.Width = 55;
            // 
            // buttonPrint
            // 
            this.buttonPrint.Location = new System.Drawing.Point(12, 392);
            this.buttonPrint.TabIndex = 3;
            // 
            // buttonHeaderFooter
            // 
            this.buttonHeaderFooter.Location = new System.Drawing.Point(93, 392);
            this.buttonHeaderFooter.TabIndex = 4;
            this.buttonHeaderFooter.Click += new System.EventHandler(this.buttonHeaderFooter_Click);
            // 
            // buttonClose
            // 
            this.buttonClose.Location = new System.Drawing.Point(513, 392);
            this.buttonClose.TabIndex = 5;
            // 
            // printDocument1
            // 
            this.printDocument1.DocumentName = "Oxygen Sensors";
            this.printDocument1.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument1_PrintPage);
            // 
            // OxygenSensors
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(600, 427);
            this.Controls.Add(this.labelFuelSystem);
            this.Name = "OxygenSensors";
            this.Text = "Oxygen Sensor Report";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
