/*
 * Lets the user calibrate one channel. The three-argument constructor connects the MTS object to
 * the given port and input and loads the channel's stored min and max. Set Min and Set Max capture
 * the live input sample as A/D counts. Calibrate writes all four values into TormeTra's shared
 * per-channel arrays and closes the form.
 */
using System;
using System.Windows.Forms;

namespace CaldeBex
{
    public partial class ChannelCalibrationForm : Form
    {
        /// <summary>
        /// Index into every TormeTra per-channel array; only the three-argument constructor sets
        /// it.
        /// </summary>
        private int ChannelNumber;

        private MTSSDKLib.MTS MTS1 = new MTSSDKLib.MTS();
        public ChannelCalibrationForm()
        {
            InitializeComponent();
        }
        public ChannelCalibrationForm(int PortNumber, int SampleNumber, int Channel)
        {
            InitializeComponent();
            
            ChannelNumber = Channel;

            int portCount = this.MTS1.PortCount;

            this.MTS1.CurrentPort = PortNumber;
            this.MTS1.CurrentInput = SampleNumber;
            this.MTS1.Connect();
            int sampleCount = this.MTS1.InputCount;

            // With no inputs the stored values are never loaded, so the spinners keep their
            // designer defaults of 0 and 5.
            if (sampleCount == 0)
            {
                MessageBox.Show("No Control Unit Connected", "Control Unit Calibration", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            numericUpDownMaxValue.Value = (decimal)TormeTra.mtsChannelMax[ChannelNumber];
            numericUpDownMinValue.Value = (decimal)TormeTra.mtsChannelMin[ChannelNumber];

            this.Text = "Control Unit Channel " + Channel.ToString() + " Calibration";

        }

        private void buttonCalibrate_Click(object sender, EventArgs e)
        {
            TormeTra.mtsChannelMax[ChannelNumber] = (double)numericUpDownMaxValue.Value;
            TormeTra.mtsChannelMin[ChannelNumber] = (double)numericUpDownMinValue.Value;
            TormeTra.mtsCountMax[ChannelNumber] = (int)numericUpDownADMax.Value;
            TormeTra.mtsCountMin[ChannelNumber] = (int)numericUpDownADmin.Value;
            // The integer copies truncate toward zero, so a max of 4.75 becomes 4.
            TormeTra.ChannelMin[ChannelNumber] = (int)TormeTra.mtsChannelMin[ChannelNumber];
            TormeTra.ChannelMax[ChannelNumber] = (int)TormeTra.mtsChannelMax[ChannelNumber];

            this.Close();

        }

        private void buttonSetMin_Click(object sender, EventArgs e)
        {
            // The A/D spinners accept only 0 to 1023, and setting a sample outside that range
            // throws.
            numericUpDownADmin.Value = this.MTS1.InputSample;
        }

        private void buttonSetMax_Click(object sender, EventArgs e)
        {
            numericUpDownADMax.Value = this.MTS1.InputSample;
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        // Calibrate, Cancel and the window's close button all end the connection here.
        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            MTS1.Disconnect();
            base.OnFormClosed(e);
        }
    }
}
