/*
 * Asks, before testing, whether to configure the OT1+ by launching an external setup program, to
 * choose a serial port, or to suppress this prompt. Each control writes straight into the shared
 * TormeTra settings, and the caller reads DialogResult: OK to continue testing or Cancel to stop.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Diagnostics;
using System.IO.Ports;

namespace CaldeBex
{
    public partial class OT1DashPrompt : Form
    {
        #region Constructor

        public OT1DashPrompt()
        {
            InitializeComponent();

            // The CheckedChanged handler is already wired at this point, so a stored true changes
            // the box and runs WriteConfig during construction. A stored false matches the
            // designer default and raises nothing.
            checkBoxSupressDashProgrammingPrompt.Checked = TormeTra.SuppressOT1ProgramPrompt;

        }

        #endregion

        #region Event Handlers

        private void buttonProgram_Click(object sender, EventArgs e)
        {
            string PythonRunLocation = TormeTra.InstallDirectory + @"\Libraries\OT1Setup.exe";

            if (File.Exists(PythonRunLocation))
            {
                // Process.Start returns without waiting, so the configured flag is set as soon as
                // the program launches, not when setup finishes.
                Process.Start(PythonRunLocation);
                TormeTra.OT1DashConfigured = true;
            }
            else
                MessageBox.Show("OT1 Setup Program not Installed\n\nRun Full CaldeBex Install\n\nUse Control Panel->Add Remove Programs to remove CaldeBex\n\nThen Reinstall", "Not Installed OT1 Setup Program", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        private void checkBoxSupressDashProgrammingPrompt_CheckedChanged(object sender, EventArgs e)
        {
            TormeTra.SuppressOT1ProgramPrompt = checkBoxSupressDashProgrammingPrompt.Checked;
            TormeTra.WriteConfig();
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void buttonContinue_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
            Close();
        }

        private void comboBoxPortNumber_SelectedIndexChanged(object sender, EventArgs e)
        {
            // This fires on a user choice and also when the Activated handler selects the stored
            // port. The trailing digits get a leading "0", so a name with no digits, such as
            // "COM", yields 0 rather than a conversion error.
            TormeTra.SerialPortName = comboBoxPortNumber.SelectedItem.ToString();
            TormeTra.ConnectionParameter1 = TormeTra.SerialPortName;
            // "COM7" gives 7 and "/dev/ttyUSB0" gives 0: the digits that end the name.
            TormeTra.SerialPortNumber = Convert.ToInt32("0" + System.Text.RegularExpressions.Regex.Match(TormeTra.SerialPortName, "[0-9]*$").Value);
        }

        /// <summary>
        /// Populate COM port combobox based upon computer having legal port names.
        /// </summary>
        private void OT1DashPrompt_Activated(object sender, EventArgs e)
        {
            string[] PortNameArray = SerialPort.GetPortNames();

            comboBoxPortNumber.Items.Clear();
            // The order of adding has no effect on display because Sorted is true. Sorting is
            // textual, so "COM10" is listed before "COM2".
            for (int i = (PortNameArray.Length - 1); i > -1; i--)
                comboBoxPortNumber.Items.Add(PortNameArray[i]);

            for (int i = 0; i < comboBoxPortNumber.Items.Count; i++)
            {
                string PortName = comboBoxPortNumber.Items[i].ToString();

                // If no port matches the stored name, nothing is selected and the TormeTra port
                // settings stay as they were.
                if (PortName == TormeTra.ConnectionParameter1)
                {
                    comboBoxPortNumber.SelectedIndex = i;
                }
            }
        }

        #endregion
    }
}
