/*
 * Shows the lowest and highest reading of each of eight channels on a report form, and provides a
 * dialog that keeps a sampling interval in milliseconds in step with a rate in samples per second.
 * getTempDisplay reads each channel's queued values by taking each one from the front and putting
 * it back at the end. It copies them into per-channel arrays, tracks each channel's extremes, and
 * writes them to sixteen labels cut to one decimal place. SampleRateSelect fills both fields from
 * a starting interval. When the user leaves either field after editing it, the other field is
 * recalculated and the rate is held between 0.05 and 20 samples per second.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using MccDaq;

namespace CaldeBex
{
    public partial class ReportWindow : Form
    {
        /// <summary>
        /// Makes one pass of numOfValues steps over the eight saved queues. It relies on the
        /// queues, the valueHolder arrays and stringHolder being filled and sized by the rest of
        /// ReportWindow, since it allocates none of them.
        /// </summary>
        public void getTempDisplay()
        {
            // Only minContainer and maxContainer feed the labels below; each has one slot per
            // channel, 0 through 7.
            double[] minContainer = new double[8];
            double[] maxContainer = new double[8];
            double[] minorMinContainer = new double[8];
            double[] minorMaxContainer = new double[8];
            for (int i = 0; i < 8; i++)
            {
                // The starting values sit far outside any expected reading, so the first value of
                // a channel replaces both. If no step reaches the comparisons, the labels show
                // 999999999 and -999999999.
                minContainer[i] = 999999999;
                maxContainer[i] = -999999999;
                minorMaxContainer[i] = -999999999;
                minorMinContainer[i] = 999999999;
            }
            for (int j = 0; j < numOfValues; j++)
            {
                // Only the channel 0 queue is tested for an item. When it is empty, nothing in
                // this step is read from any channel and the extremes keep their starting values.
                en = savedRawDat0.GetEnumerator();
                if (en.MoveNext())
                {
                    // Dequeue followed by Enqueue moves the value to the back without losing it. A
                    // queue holding exactly numOfValues items ends in its starting order, and each
                    // value lands in the holder at the same index on every call.
                    valueHolder0[j] = (double)savedRawDat0.Dequeue();
                    savedRawDat0.Enqueue(valueHolder0[j]);
                    if (valueHolder0[j] < minContainer[0])
                        minContainer[0] = valueHolder0[j];
                    if (valueHolder0[j] > maxContainer[0])
                        maxContainer[0] = valueHolder0[j];
                    // Channels 1 to 7 repeat the channel 0 steps on their own queue, holder array
                    // and container slot, all at the same index j.
                    valueHolder1[j] = (double)savedRawDat1.Dequeue();
                    savedRawDat1.Enqueue(valueHolder1[j]);
                    if (valueHolder1[j] < minContainer[1])
                        minContainer[1] = valueHolder1[j];
                    if (valueHolder1[j] > maxContainer[1])
                        maxContainer[1] = valueHolder1[j];
                    valueHolder2[j] = (double)savedRawDat2.Dequeue();
                    savedRawDat2.Enqueue(valueHolder2[j]);
                    if (valueHolder2[j] < minContainer[2])
                        minContainer[2] = valueHolder2[j];
                    if (valueHolder2[j] > maxContainer[2])
                        maxContainer[2] = valueHolder2[j];
                    valueHolder3[j] = (double)savedRawDat3.Dequeue();
                    savedRawDat3.Enqueue(valueHolder3[j]);
                    if (valueHolder3[j] < minContainer[3])
                        minContainer[3] = valueHolder3[j];
                    if (valueHolder3[j] > maxContainer[3])
                        maxContainer[3] = valueHolder3[j];
                    valueHolder4[j] = (double)savedRawDat4.Dequeue();
                    savedRawDat4.Enqueue(valueHolder4[j]);
                    if (valueHolder4[j] < minContainer[4])
                        minContainer[4] = valueHolder4[j];
                    if (valueHolder4[j] > maxContainer[4])
                        maxContainer[4] = valueHolder4[j];
                    valueHolder5[j] = (double)savedRawDat5.Dequeue();
                    savedRawDat5.Enqueue(valueHolder5[j]);
                    if (valueHolder5[j] < minContainer[5])
                        minContainer[5] = valueHolder5[j];
                    if (valueHolder5[j] > maxContainer[5])
                        maxContainer[5] = valueHolder5[j];
                    valueHolder6[j] = (double)savedRawDat6.Dequeue();
                    savedRawDat6.Enqueue(valueHolder6[j]);
                    if (valueHolder6[j] < minContainer[6])
                        minContainer[6] = valueHolder6[j];
                    if (valueHolder6[j] > maxContainer[6])
                        maxContainer[6] = valueHolder6[j];
                    valueHolder7[j] = (double)savedRawDat7.Dequeue();
                    savedRawDat7.Enqueue(valueHolder7[j]);
                    if (valueHolder7[j] < minContainer[7])
                        minContainer[7] = valueHolder7[j];
                    if (valueHolder7[j] > maxContainer[7])
                        maxContainer[7] = valueHolder7[j];
                }
            }
            // Each of these labels is written again by the blocks below, which store the text cut
            // at the decimal point.
            min0.Text = minContainer[0].ToString();
            min1.Text = minContainer[1].ToString();
            min2.Text = minContainer[2].ToString();
            min3.Text = minContainer[3].ToString();
            min4.Text = minContainer[4].ToString();
            min5.Text = minContainer[5].ToString();
            min6.Text = minContainer[6].ToString();
            min7.Text = minContainer[7].ToString();
            max0.Text = maxContainer[0].ToString();
            max1.Text = maxContainer[1].ToString();
            max2.Text = maxContainer[2].ToString();
            max3.Text = maxContainer[3].ToString();
            max4.Text = maxContainer[4].ToString();
            max5.Text = maxContainer[5].ToString();
            max6.Text = maxContainer[6].ToString();
            max7.Text = maxContainer[7].ToString();

            // The text keeps at most one digit after the '.', and the extra digits are dropped
            // rather than rounded. For example, 23.456 shows as "23.4", -3.79 as "-3.7", and 41 as
            // "41". The search uses a literal '.', so a culture that writes the decimal point as a
            // comma gives -1 and the full string is shown.
            if (minContainer[0].ToString().IndexOf('.', 0) == -1)
            {
                min0.Text = minContainer[0].ToString();
            }
            else if (minContainer[0].ToString().IndexOf('.', 0) > -1)
            {
                // The substring length is the position of the '.' plus 2, which takes the point
                // and one digit after it. stringHolder only carries the text from here to the
                // label, and its slot is emptied again afterwards.
                stringHolder[0] = minContainer[0].ToString().Substring(0, minContainer[0].ToString().IndexOf('.', 0) + 2);
                min0.Text = stringHolder[0];
                stringHolder[0] = null;
            }
            if (minContainer[1].ToString().IndexOf('.', 0) == -1)
            {
                min1.Text = minContainer[1].ToString();
            }
            else if (minContainer[1].ToString().IndexOf('.', 0) > -1)
            {
                stringHolder[1] = minContainer[1].ToString().Substring(0, minContainer[1].ToString().IndexOf('.', 0) + 2);
                min1.Text = stringHolder[1];
                stringHolder[1] = null;
            }
            if (minContainer[2].ToString().IndexOf('.', 0) == -1)
            {
                min2.Text = minContainer[2].ToString();
            }
            else if (minContainer[2].ToString().IndexOf('.', 0) > -1)
            {
                stringHolder[2] = minContainer[2].ToString().Substring(0, minContainer[2].ToString().IndexOf('.', 0) + 2);
                min2.Text = stringHolder[2];
                stringHolder[2] = null;
            }
            if (minContainer[3].ToString().IndexOf('.', 0) == -1)
            {
                min3.Text = minContainer[3].ToString();
            }
            else if (minContainer[3].ToString().IndexOf('.', 0) > -1)
            {
                stringHolder[3] = minContainer[3].ToString().Substring(0, minContainer[3].ToString().IndexOf('.', 0) + 2);
                min3.Text = stringHolder[3];
                stringHolder[3] = null;
            }
            if (minContainer[4].ToString().IndexOf('.', 0) == -1)
            {
                min4.Text = minContainer[4].ToString();
            }
            else if (minContainer[4].ToString().IndexOf('.', 0) > -1)
            {
                stringHolder[4] = minContainer[4].ToString().Substring(0, minContainer[4].ToString().IndexOf('.', 0) + 2);
                min4.Text = stringHolder[4];
                stringHolder[4] = null;
            }
            if (minContainer[5].ToString().IndexOf('.', 0) == -1)
            {
                min5.Text = minContainer[5].ToString();
            }
            else if (minContainer[5].ToString().IndexOf('.', 0) > -1)
            {
                stringHolder[5] = minContainer[5].ToString().Substring(0, minContainer[5].ToString().IndexOf('.', 0) + 2);
                min5.Text = stringHolder[5];
                stringHolder[5] = null;
            }
            if (minContainer[6].ToString().IndexOf('.', 0) == -1)
            {
                min6.Text = minContainer[6].ToString();
            }
            else if (minContainer[6].ToString().IndexOf('.', 0) > -1)
            {
                stringHolder[6] = minContainer[6].ToString().Substring(0, minContainer[6].ToString().IndexOf('.', 0) + 2);
                min6.Text = stringHolder[6];
                stringHolder[6] = null;
            }
            if (minContainer[7].ToString().IndexOf('.', 0) == -1)
            {
                min7.Text = minContainer[7].ToString();
            }
            else if (minContainer[7].ToString().IndexOf('.', 0) > -1)
            {
                stringHolder[7] = minContainer[7].ToString().Substring(0, minContainer[7].ToString().IndexOf('.', 0) + 2);
                min7.Text = stringHolder[7];
                stringHolder[7] = null;
            }

            // The maximum labels use the same one-decimal cut as the minimum labels above, and
            // stringHolder slots are reused because each one is emptied after use.
            if (maxContainer[0].ToString().IndexOf('.', 0) == -1)
            {
                max0.Text = maxContainer[0].ToString();
            }
            else if (maxContainer[0].ToString().IndexOf('.', 0) > -1)
            {
                stringHolder[0] = maxContainer[0].ToString().Substring(0, maxContainer[0].ToString().IndexOf('.', 0) + 2);
                max0.Text = stringHolder[0];
                stringHolder[0] = null;
            }
            if (maxContainer[1].ToString().IndexOf('.', 0) == -1)
            {
                max1.Text = maxContainer[1].ToString();
            }
            else if (maxContainer[1].ToString().IndexOf('.', 0) > -1)
            {
                stringHolder[1] = maxContainer[1].ToString().Substring(0, maxContainer[1].ToString().IndexOf('.', 0) + 2);
                max1.Text = stringHolder[1];
                stringHolder[1] = null;
            }
            if (maxContainer[2].ToString().IndexOf('.', 0) == -1)
            {
                max2.Text = maxContainer[2].ToString();
            }
            else if (maxContainer[2].ToString().IndexOf('.', 0) > -1)
            {
                stringHolder[2] = maxContainer[2].ToString().Substring(0, maxContainer[2].ToString().IndexOf('.', 0) + 2);
                max2.Text = stringHolder[2];
                stringHolder[2] = null;
            }
            if (maxContainer[3].ToString().IndexOf('.', 0) == -1)
            {
                max3.Text = maxContainer[3].ToString();
            }
            else if (maxContainer[3].ToString().IndexOf('.', 0) > -1)
            {
                stringHolder[3] = maxContainer[3].ToString().Substring(0, maxContainer[3].ToString().IndexOf('.', 0) + 2);
                max3.Text = stringHolder[3];
                stringHolder[3] = null;
            }
            if (maxContainer[4].ToString().IndexOf('.', 0) == -1)
            {
                max4.Text = maxContainer[4].ToString();
            }
            else if (maxContainer[4].ToString().IndexOf('.', 0) > -1)
            {
                stringHolder[4] = maxContainer[4].ToString().Substring(0, maxContainer[4].ToString().IndexOf('.', 0) + 2);
                max4.Text = stringHolder[4];
                stringHolder[4] = null;
            }
            if (maxContainer[5].ToString().IndexOf('.', 0) == -1)
            {
                max5.Text = maxContainer[5].ToString();
            }
            else if (maxContainer[5].ToString().IndexOf('.', 0) > -1)
            {
                stringHolder[5] = maxContainer[5].ToString().Substring(0, maxContainer[5].ToString().IndexOf('.', 0) + 2);
                max5.Text = stringHolder[5];
                stringHolder[5] = null;
            }
            if (maxContainer[6].ToString().IndexOf('.', 0) == -1)
            {
                max6.Text = maxContainer[6].ToString();
            }
            else if (maxContainer[6].ToString().IndexOf('.', 0) > -1)
            {
                stringHolder[6] = maxContainer[6].ToString().Substring(0, maxContainer[6].ToString().IndexOf('.', 0) + 2);
                max6.Text = stringHolder[6];
                stringHolder[6] = null;
            }
            if (maxContainer[7].ToString().IndexOf('.', 0) == -1)
            {
                max7.Text = maxContainer[7].ToString();
            }
            else if (maxContainer[7].ToString().IndexOf('.', 0) > -1)
            {
                stringHolder[7] = maxContainer[7].ToString().Substring(0, maxContainer[7].ToString().IndexOf('.', 0) + 2);
                max7.Text = stringHolder[7];
                stringHolder[7] = null;
            }
        }
    }   //ends class ReportWindow

    /// <summary>
    /// Modal dialog with two linked fields. Set Times closes it with OK and Cancel closes it with
    /// Cancel. The two text boxes are public, so whatever opened the dialog can read the chosen
    /// values from them.
    /// </summary>
    public class SampleRateSelect : Form
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Button buttonSetTimes;
        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.TextBox textBoxSamplesInstructions;
        private System.Windows.Forms.Label labelSamplesPerSecond;
        private System.Windows.Forms.Label labelmilliseconds;
        private System.Windows.Forms.Label labelSampleRate;
        private System.Windows.Forms.Label labelTimeInterval;
        public System.Windows.Forms.TextBox textBoxSamplesPerSecond;
        public System.Windows.Forms.TextBox textBoxTimeInterval;
        private System.Windows.Forms.GroupBox groupBoxSampleRate;
        /// <summary>
        /// Holds the interval in milliseconds and always matches the rate below by 1000 /
        /// SamplesPerSecond. The rate field's handler rounds it to whole milliseconds.
        /// </summary>
        private double TimeInterval;
        /// <summary>
        /// Holds the rate in samples per second. The rate field's handler keeps it between 0.05 and
        /// 20, and a value from the interval field is capped at 20.
        /// </summary>
        private double SamplesPerSecond;
        private System.EventArgs evt = new System.EventArgs();

        /// <summary>
        /// Leaves TimeInterval and SamplesPerSecond at 0 and both fields empty. A failed parse in
        /// either field then writes 0 or "0.00" back into that field.
        /// </summary>
        public SampleRateSelect()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The argument is taken as an interval in milliseconds. It fills the interval field
        /// directly and the rate field is derived from it, with no limits applied here.
        /// </summary>
        public SampleRateSelect(int BarGraph)
        {
            InitializeComponent();
            textBoxTimeInterval.Text = System.Convert.ToString(BarGraph);
            TimeInterval = BarGraph;

            // calculating samples per second from time interval
            SamplesPerSecond = 1000.0 / TimeInterval;
            // The rate is shown as a plain number when 1000 divides evenly by the interval, and
            // with two decimals otherwise. For example, 50 ms gives "20", while 300 ms gives
            // 3.333… shown as "3.33".
            if ((1000.0 % TimeInterval) == 0.0)
            {
                textBoxSamplesPerSecond.Text = System.Convert.ToString(SamplesPerSecond);
            }
            else
                textBoxSamplesPerSecond.Text = SamplesPerSecond.ToString("F2");
        }
        
        /// <summary>
        /// components is only disposed when it has been assigned, since InitializeComponent never
        /// creates it.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.buttonSetTimes = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.textBoxSamplesInstructions = new System.Windows.Forms.TextBox();
            this.labelSamplesPerSecond = new System.Windows.Forms.Label();
            this.labelmilliseconds = new System.Windows.Forms.Label();
            this.labelSampleRate = new System.Windows.Forms.Label();
            this.labelTimeInterval = new System.Windows.Forms.Label();
            this.textBoxSamplesPerSecond = new System.Windows.Forms.TextBox();
            this.textBoxTimeInterval = new System.Windows.Forms.TextBox();
            this.groupBoxSampleRate = new System.Windows.Forms.GroupBox();
            this.groupBoxSampleRate.SuspendLayout();
            this.SuspendLayout();
            // 
            // buttonSetTimes
            // 
            this.buttonSetTimes.Location = new System.Drawing.Point(72, 144);
            this.buttonSetTimes.Name = "buttonSetTimes";
            this.buttonSetTimes.Size = new System.Drawing.Size(75, 23);
            this.buttonSetTimes.TabIndex = 6;
            this.buttonSetTimes.Text = "Set Times";
            this.buttonSetTimes.UseVisualStyleBackColor = true;
            this.buttonSetTimes.Click += new System.EventHandler(this.buttonSetTimes_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(188, 144);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 7;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            // 
            // textBoxSamplesInstructions
            // 
            this.textBoxSamplesInstructions.BackColor = System.Drawing.SystemColors.Control;
            this.textBoxSamplesInstructions.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBoxSamplesInstructions.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.textBoxSamplesInstructions.Location = new System.Drawing.Point(21, 19);
            this.textBoxSamplesInstructions.Multiline = true;
            this.textBoxSamplesInstructions.Name = "textBoxSamplesInstructions";
            this.textBoxSamplesInstructions.ReadOnly = true;
            this.textBoxSamplesInstructions.Size = new System.Drawing.Size(278, 34);
            this.textBoxSamplesInstructions.TabIndex = 6;
            this.textBoxSamplesInstructions.TabStop = false;
            this.textBoxSamplesInstructions.Text = "Enter the time interval between samples, (in milliseconds) or the number of sample" +
                "s per second. The range is 0.05 to 20 samples per second.";
            // 
            // labelSamplesPerSecond
            // 
            this.labelSamplesPerSecond.AutoSize = true;
            this.labelSamplesPerSecond.Location = new System.Drawing.Point(137, 88);
            this.labelSamplesPerSecond.Name = "labelSamplesPerSecond";
            this.labelSamplesPerSecond.Size = new System.Drawing.Size(106, 13);
            this.labelSamplesPerSecond.TabIndex = 5;
            this.labelSamplesPerSecond.Text = "samples per second";
            // 
            // labelmilliseconds
            // 
            this.labelmilliseconds.AutoSize = true;
            this.labelmilliseconds.Location = new System.Drawing.Point(139, 62);
            this.labelmilliseconds.Name = "labelmilliseconds";
            this.labelmilliseconds.Size = new System.Drawing.Size(63, 13);
            this.labelmilliseconds.TabIndex = 4;
            this.labelmilliseconds.Text = "milliseconds";
            // 
            // labelSampleRate
            // 
            this.labelSampleRate.AutoSize = true;
            this.labelSampleRate.Location = new System.Drawing.Point(18, 88);
            this.labelSampleRate.Name = "labelSampleRate";
            this.labelSampleRate.Size = new System.Drawing.Size(68, 13);
            this.labelSampleRate.TabIndex = 3;
            this.labelSampleRate.Text = "Sample rate:";
            // 
            // labelTimeInterval
            // 
            this.labelTimeInterval.AutoSize = true;
            this.labelTimeInterval.Location = new System.Drawing.Point(18, 62);
            this.labelTimeInterval.Name = "labelTimeInterval";
            this.labelTimeInterval.Size = new System.Drawing.Size(68, 13);
            this.labelTimeInterval.TabIndex = 2;
            this.labelTimeInterval.Text = "Time interval:";
            // 
            // textBoxSamplesPerSecond
            // 
            this.textBoxSamplesPerSecond.Location = new System.Drawing.Point(92, 85);
            this.textBoxSamplesPerSecond.Name = "textBoxSamplesPerSecond";
            this.textBoxSamplesPerSecond.Size = new System.Drawing.Size(45, 20);
            this.textBoxSamplesPerSecond.TabIndex = 1;
            this.textBoxSamplesPerSecond.Leave += new System.EventHandler(this.textBoxSamplesPerSecond_Leave);
            // 
            // textBoxTimeInterval
            // 
            this.textBoxTimeInterval.Location = new System.Drawing.Point(92, 59);
            this.textBoxTimeInterval.Name = "textBoxTimeInterval";
            this.textBoxTimeInterval.Size = new System.Drawing.Size(45, 20);
            this.textBoxTimeInterval.TabIndex = 0;
            this.textBoxTimeInterval.Leave += new System.EventHandler(this.textBoxTimeInterval_Leave);
            // 
            // groupBoxSampleRate
            // 
            this.groupBoxSampleRate.Controls.Add(this.textBoxSamplesInstructions);
            this.groupBoxSampleRate.Controls.Add(this.labelSamplesPerSecond);
            this.groupBoxSampleRate.Controls.Add(this.labelmilliseconds);
            this.groupBoxSampleRate.Controls.Add(this.labelSampleRate);
            this.groupBoxSampleRate.Controls.Add(this.labelTimeInterval);
            this.groupBoxSampleRate.Controls.Add(this.textBoxSamplesPerSecond);
            this.groupBoxSampleRate.Controls.Add(this.textBoxTimeInterval);
            this.groupBoxSampleRate.Location = new System.Drawing.Point(12, 11);
            this.groupBoxSampleRate.Name = "groupBoxSampleRate";
            this.groupBoxSampleRate.Size = new System.Drawing.Size(323, 120);
            this.groupBoxSampleRate.TabIndex = 8;
            this.groupBoxSampleRate.TabStop = false;
            this.groupBoxSampleRate.Text = "Sample Rate";
            // 
            // sampleRateSelect
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(348, 179);
            this.Controls.Add(this.groupBoxSampleRate);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonSetTimes);
            this.Name = "sampleRateSelect";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Sampling Rate Configuration";
            this.groupBoxSampleRate.ResumeLayout(false);
            this.groupBoxSampleRate.PerformLayout();
            this.ResumeLayout(false);

        }
        /// <summary>
        /// Setting DialogResult on a modal form closes it, and ShowDialog returns OK.
        /// </summary>
        private void buttonSetTimes_Click(object sender, System.EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// The rate is recalculated from the interval field when focus leaves it, but only after
        /// the user has edited it.
        /// </summary>
        private void textBoxTimeInterval_Leave(object sender, System.EventArgs e)
        {
            if (textBoxTimeInterval.Modified == true)
            {
                double parsedInterval;
                // Text that is not a number is replaced by the last accepted interval, and the
                // rate field is left unchanged.
                if (!double.TryParse(textBoxTimeInterval.Text, out parsedInterval))
                {
                    textBoxTimeInterval.Text = System.Convert.ToString(TimeInterval);
                    return;
                }
                // The parsed value is stored before the lower limit is checked, so an interval
                // under 50 ms is replaced by 50 ms before any rate is worked out. There is no
                // upper limit applied on this path.
                TimeInterval = parsedInterval;

                // limiting sampling rate to 20 samples per second
                if (TimeInterval < 50)
                {
                    textBoxTimeInterval.Text = "50";
                    TimeInterval = 50;
                }
                // This gives the same value as 1000 / TimeInterval. For example, 250 ms gives 4
                // samples per second.
                SamplesPerSecond = 1.0 / TimeInterval * 1000.0;

                // The same formatting rule as the constructor applies. For example, 250 ms shows
                // "4", and 70 ms gives 14.2857… shown as "14.29".
                if ((1000.0 % TimeInterval) == 0.0)
                {
                    textBoxSamplesPerSecond.Text = System.Convert.ToString(SamplesPerSecond);
                }
                else
                    textBoxSamplesPerSecond.Text = SamplesPerSecond.ToString("F2");
            }

        }

        private void textBoxSamplesPerSecond_Leave(object sender, System.EventArgs e)
        {

            // Like the interval field, this recalculates only after the user has changed this
            // field.
            if (textBoxSamplesPerSecond.Modified == false)
                return;
            double parsedRate;
            // Text that is not a number is replaced by the last accepted rate in two-decimal form,
            // and the interval field is left unchanged.
            if (!double.TryParse(textBoxSamplesPerSecond.Text, out parsedRate))
            {
                textBoxSamplesPerSecond.Text = SamplesPerSecond.ToString("F2");
                return;
            }
            // The parsed rate is stored first and then limited. The branches below change both the
            // field text and the stored value, so the two stay the same.
            SamplesPerSecond = parsedRate;

            // limiting sampling rate to 20 samples per second
            if (SamplesPerSecond > 20)
            {
                // Rates above 20 reset both the field and the value to 20.
                textBoxSamplesPerSecond.Text = "20";
                SamplesPerSecond = 20;
            }
            else if (SamplesPerSecond < 0.05)
            {
                // 0.05 samples per second is the lowest rate allowed, which matches an interval of
                // 20000 ms.
                textBoxSamplesPerSecond.Text = "0.05";
                SamplesPerSecond = 0.05;
            }
            // The interval is rounded to whole milliseconds, with halves rounded up. For example,
            // 3 per second gives 333.33… and becomes 333, 7 per second gives 142.857… and becomes
            // 143, and 16 per second gives 62.5 and becomes 63. 20 per second gives exactly 50.
            TimeInterval = Math.Round(1000.0 / SamplesPerSecond, MidpointRounding.AwayFromZero);
            textBoxTimeInterval.Text = System.Convert.ToString(TimeInterval);

        }

    }

}
