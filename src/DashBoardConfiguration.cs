/*
 * A dialog that turns dashboard gauges on and off and edits gauge timing, reading and writing
 * static arrays and fields on TormeTra. The constructor uses DashGaugeValid to enable and check
 * one box per gauge index, then Load re-checks each box from DashGaugeEnable. Each box's
 * CheckedChanged handler writes its state straight back to DashGaugeEnable. The sample-rate and
 * redraw boxes commit their values when they lose focus, but both of their group boxes are hidden
 * at design time.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace CaldeBex
{
  public class DashBoardConfiguration : Form
  {
    private double SamplesPerSecond = 2;
    /// <summary>
    /// Holds 0 until a Leave handler sets it, so a bad first entry in the interval box puts back
    /// "0".
    /// </summary>
    private double TimeInterval;
    private int RedrawInterval = 100;
    private System.ComponentModel.IContainer components;
    private CheckBox checkBoxAAT;
    private GroupBox groupBoxGaugeSelection;
    private CheckBox checkBoxTachometer;
    private CheckBox checkBoxSpeedometer;
    private CheckBox checkBoxIMAP;
    private CheckBox checkBoxCoolant;
    private CheckBox checkBoxATP;
    private Button buttonExit;
    private GroupBox groupBoxSampleRate;
    private TextBox textBoxTimeInterval;
    private Label labelSamplesPerSecond;
    private Label labelmilliseconds;
    private Label labelSampleRate;
    private Label labelTimeInterval;
    private TextBox textBoxSamplesPerSecond;
    private GroupBox groupBoxRedrawControl;
    private Label labelRedrawInterval;
    private TextBox textBoxRedrawInterval;
    private TextBox textBoxSamplesInstructions;

    public DashBoardConfiguration()
    {
      InitializeComponent();

      // Index map: 0 tachometer, 1 speedometer, 2 manifold pressure, 3 coolant, 4 throttle, 5 air
      // temperature. The designer starts every box checked, so setting a box to false fires its
      // handler and clears the matching DashGaugeEnable entry.
      checkBoxAAT.Enabled = TormeTra.DashGaugeValid[5];
      checkBoxAAT.Checked = TormeTra.DashGaugeValid[5];
      checkBoxATP.Enabled = TormeTra.DashGaugeValid[4];
      checkBoxATP.Checked = TormeTra.DashGaugeValid[4];
      checkBoxCoolant.Enabled = TormeTra.DashGaugeValid[3];
      checkBoxCoolant.Checked = TormeTra.DashGaugeValid[3];
      checkBoxIMAP.Enabled = TormeTra.DashGaugeValid[2];
      checkBoxIMAP.Checked = TormeTra.DashGaugeValid[2];
      checkBoxSpeedometer.Enabled = TormeTra.DashGaugeValid[1];
      checkBoxSpeedometer.Checked = TormeTra.DashGaugeValid[1];
      checkBoxTachometer.Enabled = TormeTra.DashGaugeValid[0];
      checkBoxTachometer.Checked = TormeTra.DashGaugeValid[0];
    }

    private void checkBoxAAT_CheckedChanged(object sender, System.EventArgs e) { TormeTra.DashGaugeEnable[5] = checkBoxAAT.Checked; }

    private void checkBoxATP_CheckedChanged(object sender, System.EventArgs e) { TormeTra.DashGaugeEnable[4] = checkBoxATP.Checked; }

    private void checkBoxCoolant_CheckedChanged(object sender, System.EventArgs e) { TormeTra.DashGaugeEnable[3] = checkBoxCoolant.Checked; }

    private void checkBoxIMAP_CheckedChanged(object sender, System.EventArgs e) { TormeTra.DashGaugeEnable[2] = checkBoxIMAP.Checked; }

    private void checkBoxSpeedometer_CheckedChanged(object sender, System.EventArgs e) { TormeTra.DashGaugeEnable[1] = checkBoxSpeedometer.Checked; }

    private void checkBoxTachometer_CheckedChanged(object sender, System.EventArgs e) { TormeTra.DashGaugeEnable[0] = checkBoxTachometer.Checked; }

    private void buttonExit_Click(object sender, System.EventArgs e) { Close(); }

    private void DashBoardConfiguration_Load(object sender, System.EventArgs e)
    {
      textBoxTimeInterval.Text = TormeTra.GaugeTimerInterval.ToString();
      // Converts milliseconds to hertz. For example, 300 ms gives 3.33, which rounds to 3.
      SamplesPerSecond = (1 / (double)TormeTra.GaugeTimerInterval) * 1000;
      SamplesPerSecond = Math.Round(SamplesPerSecond, MidpointRounding.AwayFromZero);
      textBoxSamplesPerSecond.Text = SamplesPerSecond.ToString();

      checkBoxTachometer.Checked = TormeTra.DashGaugeEnable[0];
      checkBoxSpeedometer.Checked = TormeTra.DashGaugeEnable[1];
      // A disabled box can still end up checked here if its DashGaugeEnable entry is true.
      checkBoxCoolant.Checked = TormeTra.DashGaugeEnable[3];
      checkBoxATP.Checked = TormeTra.DashGaugeEnable[4];
      checkBoxIMAP.Checked = TormeTra.DashGaugeEnable[2];
      checkBoxAAT.Checked = TormeTra.DashGaugeEnable[5];
    }

    private void textBoxTimeInterval_Leave(object sender, System.EventArgs e)
    {
      // Text set from code resets Modified, so only typing by the user leads to a commit.
      if (true == textBoxTimeInterval.Modified)
      {
        if (!double.TryParse(textBoxTimeInterval.Text, out double parsedInterval))
        {
          textBoxTimeInterval.Text = TimeInterval.ToString();
          return;
        }
        TimeInterval = parsedInterval;
        // Any value under 50 ms becomes 50, so the rate derived below never goes above 20 Hz.
        if (TimeInterval < 50)
        {
          textBoxTimeInterval.Text = "50";
          TimeInterval = 50;
        }
        // Convert.ToInt16 rounds to the nearest value with ties going to even, and it throws above
        // 32767.
        TormeTra.GaugeTimerInterval = Convert.ToInt16(TimeInterval);

        // For example, 75 ms gives 13.33, which rounds to 13.
        SamplesPerSecond = ((1 / TimeInterval) * 1000);
        SamplesPerSecond = Math.Round(SamplesPerSecond, MidpointRounding.AwayFromZero);
        textBoxSamplesPerSecond.Text = SamplesPerSecond.ToString();
      }
    }

    private void textBoxSamplesPerSecond_Leave(object sender, System.EventArgs e)
    {
      // There is no Modified check here, so every focus loss re-parses and reformats the text.
      if (!double.TryParse(textBoxSamplesPerSecond.Text, out double parsedRate))
      {
        textBoxSamplesPerSecond.Text = SamplesPerSecond.ToString();
        return;
      }
      SamplesPerSecond = parsedRate;
      // The 20 Hz cap matches the 50 ms floor in the interval handler.
      if (SamplesPerSecond > 20)
      {
        textBoxSamplesPerSecond.Text = "20";
        SamplesPerSecond = 20;
      }
      // For example, 3 Hz gives 333.33, which rounds to 333. Only the interval box's text changes
      // here, because GaugeTimerInterval is written solely by textBoxTimeInterval_Leave.
      TimeInterval = (1000 / SamplesPerSecond);
      TimeInterval = Math.Round(TimeInterval, MidpointRounding.AwayFromZero);
      textBoxTimeInterval.Text = TimeInterval.ToString();
    }

    private void textBoxRedrawInterval_Leave(object sender, System.EventArgs e)
    {
      if (true == textBoxRedrawInterval.Modified)
      {
        // Text that is empty, non-numeric or out of the 16-bit range puts back the last value.
        if (!short.TryParse(textBoxRedrawInterval.Text, out short parsedRedraw))
        {
          textBoxRedrawInterval.Text = RedrawInterval.ToString();
          return;
        }
        // Any 16-bit value, including zero or a negative number, is passed on without a range
        // check.
        RedrawInterval = parsedRedraw;
        TormeTra.GaugeRedrawInterval = RedrawInterval;
      }
    }

    protected override void Dispose( bool disposing )
    {
      if( disposing )
      {
        if (components != null)
        {
          components.Dispose();
        }
      }
      base.Dispose( disposing );
    }

    /// <summary>
    /// Every gauge box starts checked and wired to its handler, which the constructor's unchecking
    /// depends on.
    /// </summary>
    private void InitializeComponent()
    {
          this.checkBoxAAT = new System.Windows.Forms.CheckBox();
          this.groupBoxGaugeSelection = new System.Windows.Forms.GroupBox();
          this.checkBoxTachometer = new System.Windows.Forms.CheckBox();
          this.checkBoxSpeedometer = new System.Windows.Forms.CheckBox();
          this.checkBoxIMAP = new System.Windows.Forms.CheckBox();
          this.checkBoxCoolant = new System.Windows.Forms.CheckBox();
          this.checkBoxATP = new System.Windows.Forms.CheckBox();
          this.buttonExit = new System.Windows.Forms.Button();
          this.groupBoxSampleRate = new System.Windows.Forms.GroupBox();
          this.textBoxSamplesInstructions = new System.Windows.Forms.TextBox();
          this.labelSamplesPerSecond = new System.Windows.Forms.Label();
          this.labelmilliseconds = new System.Windows.Forms.Label();
          this.labelSampleRate = new System.Windows.Forms.Label();
          this.labelTimeInterval = new System.Windows.Forms.Label();
          this.textBoxSamplesPerSecond = new System.Windows.Forms.TextBox();
          this.textBoxTimeInterval = new System.Windows.Forms.TextBox();
          this.groupBoxRedrawControl = new System.Windows.Forms.GroupBox();
          this.labelRedrawInterval = new System.Windows.Forms.Label();
          this.textBoxRedrawInterval = new System.Windows.Forms.TextBox();
          this.groupBoxGaugeSelection.SuspendLayout();
          this.groupBoxSampleRate.SuspendLayout();
          this.groupBoxRedrawControl.SuspendLayout();
          this.SuspendLayout();
          // 
          // checkBoxAAT
          // 
          this.checkBoxAAT.AutoSize = true;
          this.checkBoxAAT.Checked = true;
          this.checkBoxAAT.CheckState = System.Windows.Forms.CheckState.Checked;
          this.checkBoxAAT.Location = new System.Drawing.Point(6, 19);
          this.checkBoxAAT.Name = "checkBoxAAT";
          this.checkBoxAAT.Size = new System.Drawing.Size(101, 17);
          this.checkBoxAAT.TabIndex = 0;
          this.checkBoxAAT.Text = "Air Temperature";
          this.checkBoxAAT.UseVisualStyleBackColor = true;
          this.checkBoxAAT.CheckedChanged += new System.EventHandler(this.checkBoxAAT_CheckedChanged);
          // 
          // groupBoxGaugeSelection
          // 
          this.groupBoxGaugeSelection.Controls.Add(this.checkBoxTachometer);
          this.groupBoxGaugeSelection.Controls.Add(this.checkBoxSpeedometer);
          this.groupBoxGaugeSelection.Controls.Add(this.checkBoxIMAP);
          this.groupBoxGaugeSelection.Controls.Add(this.checkBoxCoolant);
          this.groupBoxGaugeSelection.Controls.Add(this.checkBoxATP);
          this.groupBoxGaugeSelection.Controls.Add(this.checkBoxAAT);
          this.groupBoxGaugeSelection.Location = new System.Drawing.Point(46, 26);
          this.groupBoxGaugeSelection.Name = "groupBoxGaugeSelection";
          this.groupBoxGaugeSelection.Size = new System.Drawing.Size(155, 169);
          this.groupBoxGaugeSelection.TabIndex = 1;
          this.groupBoxGaugeSelection.TabStop = false;
          this.groupBoxGaugeSelection.Text = "Enable/Disable Gauges";
          // 
          // checkBoxTachometer
          // 
          this.checkBoxTachometer.AutoSize = true;
          this.checkBoxTachometer.Checked = true;
          this.checkBoxTachometer.CheckState = System.Windows.Forms.CheckState.Checked;
          this.checkBoxTachometer.Location = new System.Drawing.Point(6, 134);
          this.checkBoxTachometer.Name = "checkBoxTachometer";
          this.checkBoxTachometer.Size = new System.Drawing.Size(83, 17);
          this.checkBoxTachometer.TabIndex = 6;
          this.checkBoxTachometer.Text = "Tachometer";
          this.checkBoxTachometer.UseVisualStyleBackColor = true;
          this.checkBoxTachometer.CheckedChanged += new System.EventHandler(this.checkBoxTachometer_CheckedChanged);
          // 
          // checkBoxSpeedometer
          // 
          this.checkBoxSpeedometer.AutoSize = true;
          this.checkBoxSpeedometer.Checked = true;
          this.checkBoxSpeedometer.CheckState = System.Windows.Forms.CheckState.Checked;
          this.checkBoxSpeedometer.Location = new System.Drawing.Point(6, 111);
          this.checkBoxSpeedometer.Name = "checkBoxSpeedometer";
          this.checkBoxSpeedometer.Size = new System.Drawing.Size(89, 17);
          this.checkBoxSpeedometer.TabIndex = 5;
          this.checkBoxSpeedometer.Text = "Speedometer";
          this.checkBoxSpeedometer.UseVisualStyleBackColor = true;
          this.checkBoxSpeedometer.CheckedChanged += new System.EventHandler(this.checkBoxSpeedometer_CheckedChanged);
          // 
          // checkBoxIMAP
          // 
          this.checkBoxIMAP.AutoSize = true;
          this.checkBoxIMAP.Checked = true;
          this.checkBoxIMAP.CheckState = System.Windows.Forms.CheckState.Checked;
          this.checkBoxIMAP.Location = new System.Drawing.Point(6, 88);
          this.checkBoxIMAP.Name = "checkBoxIMAP";
          this.checkBoxIMAP.Size = new System.Drawing.Size(125, 17);
          this.checkBoxIMAP.TabIndex = 4;
          this.checkBoxIMAP.Text = "Abs. Manifold Press.";
          this.checkBoxIMAP.UseVisualStyleBackColor = true;
          this.checkBoxIMAP.CheckedChanged += new System.EventHandler(this.checkBoxIMAP_CheckedChanged);
          // 
          // checkBoxCoolant
          // 
          this.checkBoxCoolant.AutoSize = true;
          this.checkBoxCoolant.Checked = true;
          this.checkBoxCoolant.CheckState = System.Windows.Forms.CheckState.Checked;
          this.checkBoxCoolant.Location = new System.Drawing.Point(6, 65);
          this.checkBoxCoolant.Name = "checkBoxCoolant";
          this.checkBoxCoolant.Size = new System.Drawing.Size(131, 17);
          this.checkBoxCoolant.TabIndex = 3;
          this.checkBoxCoolant.Text = "Coolant Temperature";
          this.checkBoxCoolant.UseVisualStyleBackColor = true;
          this.checkBoxCoolant.CheckedChanged += new System.EventHandler(this.checkBoxCoolant_CheckedChanged);
          // 
          // checkBoxATP
          // 
          this.checkBoxATP.AutoSize = true;
          this.checkBoxATP.Checked = true;
          this.checkBoxATP.CheckState = System.Windows.Forms.CheckState.Checked;
          this.checkBoxATP.Location = new System.Drawing.Point(6, 42);
          this.checkBoxATP.Name = "checkBoxATP";
          this.checkBoxATP.Size = new System.Drawing.Size(102, 17);
          this.checkBoxATP.TabIndex = 2;
          this.checkBoxATP.Text = "Throttle Position";
          this.checkBoxATP.UseVisualStyleBackColor = true;
          this.checkBoxATP.CheckedChanged += new System.EventHandler(this.checkBoxATP_CheckedChanged);
          // 
          // buttonExit
          // 
          this.buttonExit.Location = new System.Drawing.Point(88, 210);
          this.buttonExit.Name = "buttonExit";
          this.buttonExit.Size = new System.Drawing.Size(75, 23);
          this.buttonExit.TabIndex = 2;
          this.buttonExit.Text = "Exit";
          this.buttonExit.UseVisualStyleBackColor = true;
          this.buttonExit.Click += new System.EventHandler(this.buttonExit_Click);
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
          this.groupBoxSampleRate.Location = new System.Drawing.Point(129, 225);
          this.groupBoxSampleRate.Name = "groupBoxSampleRate";
          this.groupBoxSampleRate.Size = new System.Drawing.Size(293, 125);
          this.groupBoxSampleRate.TabIndex = 3;
          this.groupBoxSampleRate.TabStop = false;
          this.groupBoxSampleRate.Text = "Gauge Sample Rate";
          this.groupBoxSampleRate.Visible = false;
          // 
          // textBoxSamplesInstructions
          // 
          this.textBoxSamplesInstructions.BackColor = System.Drawing.SystemColors.Control;
          this.textBoxSamplesInstructions.BorderStyle = System.Windows.Forms.BorderStyle.None;
          this.textBoxSamplesInstructions.ForeColor = System.Drawing.SystemColors.ActiveCaption;
          this.textBoxSamplesInstructions.Location = new System.Drawing.Point(9, 19);
          this.textBoxSamplesInstructions.Multiline = true;
          this.textBoxSamplesInstructions.Name = "textBoxSamplesInstructions";
          this.textBoxSamplesInstructions.ReadOnly = true;
          this.textBoxSamplesInstructions.Size = new System.Drawing.Size(278, 34);
          this.textBoxSamplesInstructions.TabIndex = 6;
          this.textBoxSamplesInstructions.Text = "Note: If you change one value, the other will be changed automatically based on t" +
    "he number of Hz";
          // 
          // labelSamplesPerSecond
          // 
          this.labelSamplesPerSecond.AutoSize = true;
          this.labelSamplesPerSecond.Location = new System.Drawing.Point(137, 88);
          this.labelSamplesPerSecond.Name = "labelSamplesPerSecond";
          this.labelSamplesPerSecond.Size = new System.Drawing.Size(106, 13);
          this.labelSamplesPerSecond.TabIndex = 5;
          this.labelSamplesPerSecond.Text = "Samples/Second (Hz)";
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
          this.labelSampleRate.Text = "Sample Rate";
          // 
          // labelTimeInterval
          // 
          this.labelTimeInterval.AutoSize = true;
          this.labelTimeInterval.Location = new System.Drawing.Point(18, 62);
          this.labelTimeInterval.Name = "labelTimeInterval";
          this.labelTimeInterval.Size = new System.Drawing.Size(68, 13);
          this.labelTimeInterval.TabIndex = 2;
          this.labelTimeInterval.Text = "Update Rate";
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
          // groupBoxRedrawControl
          // 
          this.groupBoxRedrawControl.Controls.Add(this.labelRedrawInterval);
          this.groupBoxRedrawControl.Controls.Add(this.textBoxRedrawInterval);
          this.groupBoxRedrawControl.Location = new System.Drawing.Point(183, 41);
          this.groupBoxRedrawControl.Name = "groupBoxRedrawControl";
          this.groupBoxRedrawControl.Size = new System.Drawing.Size(190, 169);
          this.groupBoxRedrawControl.TabIndex = 4;
          this.groupBoxRedrawControl.TabStop = false;
          this.groupBoxRedrawControl.Text = "Gauge Redraw";
          this.groupBoxRedrawControl.Visible = false;
          // 
          // labelRedrawInterval
          // 
          this.labelRedrawInterval.AutoSize = true;
          this.labelRedrawInterval.Location = new System.Drawing.Point(11, 42);
          this.labelRedrawInterval.Name = "labelRedrawInterval";
          this.labelRedrawInterval.Size = new System.Drawing.Size(82, 13);
          this.labelRedrawInterval.TabIndex = 1;
          this.labelRedrawInterval.Text = "Redraw Interval";
          // 
          // textBoxRedrawInterval
          // 
          this.textBoxRedrawInterval.Location = new System.Drawing.Point(99, 39);
          this.textBoxRedrawInterval.Name = "textBoxRedrawInterval";
          this.textBoxRedrawInterval.Size = new System.Drawing.Size(78, 20);
          this.textBoxRedrawInterval.TabIndex = 0;
          this.textBoxRedrawInterval.Leave += new System.EventHandler(this.textBoxRedrawInterval_Leave);
          // 
          // DashBoardConfiguration
          // 
          this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
          this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
          this.ClientSize = new System.Drawing.Size(254, 258);
          this.Controls.Add(this.groupBoxRedrawControl);
          this.Controls.Add(this.groupBoxSampleRate);
          this.Controls.Add(this.buttonExit);
          this.Controls.Add(this.groupBoxGaugeSelection);
          this.Name = "DashBoardConfiguration";
          this.Text = "DataPRO Dash Configuration";
          this.Load += new System.EventHandler(this.DashBoardConfiguration_Load);
          this.groupBoxGaugeSelection.ResumeLayout(false);
          this.groupBoxGaugeSelection.PerformLayout();
          this.groupBoxSampleRate.ResumeLayout(false);
          this.groupBoxSampleRate.PerformLayout();
          this.groupBoxRedrawControl.ResumeLayout(false);
          this.groupBoxRedrawControl.PerformLayout();
          this.ResumeLayout(false);

    }
  }
}
