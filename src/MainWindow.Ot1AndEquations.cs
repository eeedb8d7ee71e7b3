/*
 * Holds three types: MainWindow handlers, mathClass, and a dialog form. The MainWindow handlers
 * copy channel ranges and names into the real-time graphs, toggle and save the OT1 program prompt
 * setting, and open a calibration dialog for a channel picked from a menu. mathClass evaluates a
 * queue of numbers, variable tokens and operator strings strictly left to right. The dialog shows
 * one or two required PIDs and records the channel numbers entered for them in TormeTra members,
 * and it can start an external configuration program. The handlers share their settings through
 * TormeTra members, and mathClass needs setAVar called before getMath whenever its queue holds
 * variable tokens.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.Threading;
using CaldeBex;
using System.IO;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using Microsoft.Win32;
using System.Timers;
using Timer = System.Timers.Timer;

namespace CaldeBex
{
    /// <summary>
    /// Summary description for MainWindow.
    /// </summary>
    public partial class MainWindow : System.Windows.Forms.Form
    {
        /// <summary>
        /// Copies the minimum, maximum and name of each of the eight channels into all four
        /// real-time graphs, so every graph shows a channel on the same scale. The graphs keep
        /// their own array entries, so call this again after TormeTra's channel settings change.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void UpdateGraphParameters()
        {
            // Update graph parameters from the channel settings
            for (int i = 0; i < 8; ++i)
            {
                realTime.barGraph1.MIN[i] = TormeTra.ChannelMin[i];
                realTime.barGraph1.MAX[i] = TormeTra.ChannelMax[i];
                realTime.scrollGraph1.MIN[i] = TormeTra.ChannelMin[i];
                realTime.scrollGraph1.MAX[i] = TormeTra.ChannelMax[i];
                realTime.scrollGraph2.MIN[i] = TormeTra.ChannelMin[i];
                realTime.scrollGraph2.MAX[i] = TormeTra.ChannelMax[i];
                realTime.combineScrollGraph1.MIN[i] = TormeTra.ChannelMin[i];
                realTime.combineScrollGraph1.MAX[i] = TormeTra.ChannelMax[i];

                realTime.barGraph1.name[i] = TormeTra.ChannelNames[i];
                realTime.scrollGraph1.name[i] = TormeTra.ChannelNames[i];
                realTime.scrollGraph2.name[i] = TormeTra.ChannelNames[i];
                realTime.combineScrollGraph1.name[i] = TormeTra.ChannelNames[i];
            }
        }


        [MethodImpl(MethodImplOptions.NoInlining)]
        private void menuItemSuppressOt1Prompt_Click(object sender, System.EventArgs e)
        {
            // The check mark is flipped first and then becomes the stored setting, which
            // WriteConfig writes out straight away.
            menuItemSuppressOt1Prompt.Checked = !menuItemSuppressOt1Prompt.Checked;
            TormeTra.SuppressOT1ProgramPrompt = menuItemSuppressOt1Prompt.Checked;
            TormeTra.WriteConfig();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void CalibrateChannel(object sender, System.EventArgs e)
        {
            // Extract channel number from menu item text
            string text = ((MenuItem)sender).Text;
            // The channel number is everything after the first 17 characters of the menu text, so
            // a 17-character prefix followed by "3" gives channel 3. Text of 17 characters or
            // fewer, or a tail that is not a number, makes this throw.
            int channel = int.Parse(text.Substring(17, text.Length - 17));
            // Calibration goes ahead only when the channel has an ID other than the noneDash text
            // and its input PID equals UInt32.MaxValue; any other case shows the not-configured
            // error.
            if (TormeTra.ChannelIDString[channel] == GStrings.getString("noneDash")
                || TormeTra.mtsInputInfo[channel].PID != UInt32.MaxValue)   // Can't calibrate current input
            {
                MessageBox.Show(GStrings.getString("OT1NotConfigured"), GStrings.getString("warning"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // The dialog receives the MTS port, the hardware channel mapped to this menu channel,
            // and the menu channel itself. ShowDialog blocks until the user closes it.
            ChannelCalibrationForm channelCalibrationForm = new ChannelCalibrationForm(TormeTra.mtsPortIndex,
                (int)TormeTra.mtsChannelNumber[channel], channel);

            channelCalibrationForm.ShowDialog();
        }
    } // public class MainWindow   



    /// <summary>
    /// Evaluates an equation stored as a Queue of tokens: doubles, the strings "1" to "8" and "@"
    /// (each loads the value given to setAVar), and the operators + - * / %. Two operand slots fill
    /// in turn, and a pending operator fires once both are full, with its result becoming the new
    /// left operand. Evaluation therefore runs left to right with no precedence: [2.0, "+", 3.0,
    /// "*", 4.0] gives (2+3)*4 = 20.
    /// </summary>
    public class mathClass
    {
        Queue mathQueueEquation = new Queue();
        /// <summary>
        /// var[0] is the left operand and running result; var[1] is the right operand.
        /// </summary>
        double[] var = new double[2];
        double finalValue;
        /// <summary>
        /// 0 means the next operand goes to var[0], or that both slots are full and a pending
        /// operator may fire; 1 means var[1] is next.
        /// </summary>
        int needSecondValue = 0;
        /// <summary>
        /// Each operator flag is set to 1 by its token and cleared once that operator has been
        /// applied.
        /// </summary>
        int needToAdd = 0;
        int needToSub = 0;
        int needToMul = 0;
        int needToDiv = 0;
        int needToMode = 0;
        IEnumerator enCatcher;
        int count;
        double aVar;
        string[] typeNames;
        object[] objectHolder;
        double[] valueHolder;
        string[] stringHolder;
        public object[] test = new object[20];

        // The constructor
        [MethodImpl(MethodImplOptions.NoInlining)]
        public mathClass(Queue queueEquationHolder)
        {
            // The caller's queue object itself is kept, so getMath works on, and rotates, the
            // caller's queue.
            mathQueueEquation = queueEquationHolder;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public double getMath()
        {
            // An empty queue skips both loops and returns 0.0.
            count = mathQueueEquation.Count;
            needSecondValue = 0;
            needToAdd = 0;
            needToSub = 0;
            needToMul = 0;
            needToDiv = 0;
            needToMode = 0;
            var[0] = 0.0;
            var[1] = 0.0;
            finalValue = 0.0;
            enCatcher = mathQueueEquation.GetEnumerator();
            typeNames = new string[count];
            objectHolder = new Object[count];
            stringHolder = new string[count];
            valueHolder = new double[count];

            // Each pass moves the front token to the back and records it, so after count passes
            // every token sits in objectHolder in its original order and the queue is back as it
            // was.
            for (int y = 0; y < count; y++)
            {
                if (enCatcher.MoveNext())
                {
                    objectHolder[y] = mathQueueEquation.Dequeue();
                    // The full type name selects the branch below; tokens of any type other than
                    // Double or String are kept but ignored.
                    typeNames[y] = objectHolder[y].GetType().ToString();
                    mathQueueEquation.Enqueue(objectHolder[y]);
                    if (y < test.Length)
                        test[y] = objectHolder[y];
                }
                // A fresh enumerator is needed each pass because Dequeue and Enqueue invalidate an
                // existing one; MoveNext here only confirms that the queue is not empty.
                enCatcher = mathQueueEquation.GetEnumerator();
            }

            // Trace for [2.0, 3.0, "+"]: 2.0 fills var[0], and 3.0 fills var[1] and sets
            // needSecondValue to 0. "+" sets needToAdd, and the check below then yields 5. Written
            // infix, [2.0, "+", 3.0] also gives 5, because the add waits until both slots are
            // full.
            for (int y = 0; y < typeNames.Length; y++)
            {
                switch (typeNames[y])
                {
                    case "System.Double":
                        {
                            valueHolder[y] = (double)objectHolder[y];
                            realNumber(objectHolder[y]);
                            break;
                        }
                    case "System.String":
                        {
                            switch ((string)objectHolder[y])
                            {
                                case "1":
                                case "2":
                                case "3":
                                case "4":
                                case "5":
                                case "6":
                                case "7":
                                case "8":
                                // Every variable token loads the same aVar, so all variables in
                                // one equation share one value.
                                case "@":
                                    if (needSecondValue == 0)
                                    {
                                        needSecondValue = 1; var[0] = aVar;
                                    }
                                    else if (needSecondValue == 1)
                                    {
                                        needSecondValue = 0; var[1] = aVar;
                                    }
                                    break;
                                // Operators only raise a flag; the arithmetic waits for the check
                                // after the switch.
                                case "+":
                                    addNumbers(); break;
                                case "-":
                                    subNumbers(); break;
                                case "*":
                                    mulNumbers(); break;
                                case "/":
                                    divNumbers(); break;
                                case "%":
                                    modNumber(); break;
                                case "Ln":
                                case "Sqrt":
                                case "InvPer":
                                case "Exp":
                                    if (needSecondValue == 0)
                                    {
                                        needSecondValue = 1; var[0] = 3.14;
                                    }
                                    else if (needSecondValue == 1)
                                    {
                                        needSecondValue = 0; var[1] = 3.14;
                                    }
                                    break;
                            }
                            break;
                        }

                }

                // Pending operators fire only when both slots are filled, and afterwards
                // needSecondValue is 1 so the next operand becomes the right one. If several flags
                // are pending together, all of them fire here in the fixed order add, subtract,
                // multiply, divide, remainder.
                if (needSecondValue == 0)
                {
                    if (needToAdd == 1)
                    {
                        finalValue = var[0] + var[1];
                        needToAdd = 0;
                        var[0] = finalValue;
                        var[1] = 0.0;
                        needSecondValue = 1;
                    }

                    if (needToSub == 1)
                    {
                        finalValue = var[0] - var[1];
                        needToSub = 0;
                        var[0] = finalValue;
                        var[1] = 0.0;
                        needSecondValue = 1;
                    }

                    if (needToMul == 1)
                    {
                        finalValue = var[0] * var[1];
                        needToMul = 0;
                        var[0] = finalValue;
                        var[1] = 0.0;
                        needSecondValue = 1;
                    }

                    if (needToDiv == 1)
                    {
                        // Double division never throws: a zero divisor gives infinity or NaN,
                        // which then carries into later steps.
                        finalValue = var[0] / var[1];
                        needToDiv = 0;
                        var[0] = finalValue;
                        needSecondValue = 1;
                    }

                    if (needToMode == 1)
                    {
                        // The remainder on doubles keeps the sign of the left operand, so -7 % 3
                        // gives -1.
                        finalValue = var[0] % var[1];
                        needToMode = 0;
                        var[0] = finalValue;
                        needSecondValue = 1;
                    }
                }
            }

            // This returns the last computed result, or 0.0 if no operator ever fired. The state
            // fields are reset at the start of each call, so every call evaluates afresh.
            return finalValue;
            
        }

        /// <summary>
        /// Puts a number into whichever slot is next. Filling var[1] drops the flag to 0, which
        /// lets getMath fire a pending operator.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        void realNumber(Object x)
        {
            if (needSecondValue == 0)
            {
                var[0] = (double)x;
                needSecondValue = 1;
            }
            else if (needSecondValue == 1)
            {
                var[1] = (double)x;
                needSecondValue = 0;
            }
        }

        /// <summary>
        /// This and the next four methods only mark their operator as pending; getMath performs the
        /// arithmetic.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        void addNumbers()
        {
            needToAdd = 1;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        void subNumbers()
        {
            needToSub = 1;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        void mulNumbers()
        {
            needToMul = 1;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        void divNumbers()
        {
            needToDiv = 1;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        void modNumber()
        {
            needToMode = 1;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void setAVar(double x)
        {
            // Every variable token in the next getMath call reads this value.
            aVar = x;
        }

        /// <summary>
        /// x must be 0 to 19 or an IndexOutOfRangeException is thrown. test is never cleared, so
        /// entries past the last token keep whatever an earlier, longer equation left there.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Object getTest(int x)
        {
            // Only the first 20 items are kept in test; later items of a longer queue are not
            // stored.
            return test[x];
        }
    }


    /// <summary>
    /// Summary description for ChannelSpecificationForm.
    /// </summary>
    public class OT1ChannelSpecificationForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;
        private System.Windows.Forms.RichTextBox richTextBox1;
        private System.Windows.Forms.Label labelParameter;
        /// <summary>
        /// The first PID row, limited by the designer to 0..16 and saved as MAFchannel on OK.
        /// </summary>
        private System.Windows.Forms.NumericUpDown numericUpDown0;
        private System.Windows.Forms.Label labelChannel;
        private System.Windows.Forms.Label labelPID0;
        private System.Windows.Forms.Label labelPID1;
        /// <summary>
        /// The second PID row, also limited to 0..16, with a designer default of 1; it is saved as
        /// VSSchannel on OK.
        /// </summary>
        private System.Windows.Forms.NumericUpDown numericUpDown1;
        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.Button buttonWriteConfiguration;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public OT1ChannelSpecificationForm()
        {
            InitializeComponent();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public OT1ChannelSpecificationForm(System.Collections.ArrayList PIDsNeeded)
        {
            InitializeComponent();
            // One PID hides the second row and two PIDs label both rows. Zero, or more than two,
            // leaves the designer labels PID0 and PID1 with both rows visible.
            switch (PIDsNeeded.Count)
            {
                case 0:
                    break;
                case 1:
                    labelPID0.Text = PIDsNeeded[0].ToString();
                    labelPID1.Visible = false;
                    numericUpDown1.Visible = false;
                    break;
                case 2:
                    labelPID0.Text = PIDsNeeded[0].ToString();
                    labelPID1.Text = PIDsNeeded[1].ToString();
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing)
        {
            // components is disposed only on explicit disposal, while the base call runs in both
            // cases.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }


        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitializeComponent()
        {
            this.richTextBox1 = new System.Windows.Forms.RichTextBox();
            this.labelParameter = new System.Windows.Forms.Label();
            this.numericUpDown0 = new System.Windows.Forms.NumericUpDown();
            this.labelChannel = new System.Windows.Forms.Label();
            this.labelPID0 = new System.Windows.Forms.Label();
            this.labelPID1 = new System.Windows.Forms.Label();
            this.numericUpDown1 = new System.Windows.Forms.NumericUpDown();
            this.buttonOK = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.buttonWriteConfiguration = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown0)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown1)).BeginInit();
            this.SuspendLayout();
            // 
            // richTextBox1
            // 
            this.richTextBox1.BackColor = System.Drawing.SystemColors.Control;
            this.richTextBox1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.richTextBox1.ForeColor = System.Drawing.Color.Blue;
            this.richTextBox1.Location = new System.Drawing.Point(22, 21);
            this.richTextBox1.Name = "richTextBox1";
            this.richTextBox1.Size = new System.Drawing.Size(374, 39);
            this.richTextBox1.TabIndex = 0;
            this.richTextBox1.Text = "OT1 Channel Specification\nLet Program Choose Channel Numbers";
            // 
            // labelParameter
            // 
            this.labelParameter.AutoSize = true;
            this.labelParameter.Location = new System.Drawing.Point(99, 79);
            this.labelParameter.Name = "labelParameter";
            this.labelParameter.Size = new System.Drawing.Size(55, 13);
            this.labelParameter.TabIndex = 1;
            this.labelParameter.Text = "Parameter";
            // 
            // numericUpDown0
            // 
            this.numericUpDown0.Location = new System.Drawing.Point(229, 109);
            this.numericUpDown0.Maximum = new decimal(new int[] {
            16,
            0,
            0,
            0});
            this.numericUpDown0.Name = "numericUpDown0";
            this.numericUpDown0.Size = new System.Drawing.Size(45, 20);
            this.numericUpDown0.TabIndex = 2;
            // 
            // labelChannel
            // 
            this.labelChannel.AutoSize = true;
            this.labelChannel.Location = new System.Drawing.Point(213, 79);
            this.labelChannel.Name = "labelChannel";
            this.labelChannel.Size = new System.Drawing.Size(72, 13);
            this.labelChannel.TabIndex = 3;
            this.labelChannel.Text = "Channel Nbr.";
            // 
            // labelPID0
            // 
            this.labelPID0.AutoSize = true;
            this.labelPID0.Location = new System.Drawing.Point(113, 111);
            this.labelPID0.Name = "labelPID0";
            this.labelPID0.Size = new System.Drawing.Size(31, 13);
            this.labelPID0.TabIndex = 4;
            this.labelPID0.Text = "PID0";
            // 
            // labelPID1
            // 
            this.labelPID1.AutoSize = true;
            this.labelPID1.Location = new System.Drawing.Point(113, 147);
            this.labelPID1.Name = "labelPID1";
            this.labelPID1.Size = new System.Drawing.Size(31, 13);
            this.labelPID1.TabIndex = 6;
            this.labelPID1.Text = "PID1";
            // 
            // numericUpDown1
            // 
            this.numericUpDown1.Location = new System.Drawing.Point(229, 145);
            this.numericUpDown1.Maximum = new decimal(new int[] {
            16,
            0,
            0,
            0});
            this.numericUpDown1.Name = "numericUpDown1";
            this.numericUpDown1.Size = new System.Drawing.Size(45, 20);
            this.numericUpDown1.TabIndex = 5;
            this.numericUpDown1.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // buttonOK
            // 
            this.buttonOK.Image = global::CaldeBex.Properties.Resources.SuccessComplete;
            this.buttonOK.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonOK.Location = new System.Drawing.Point(12, 220);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(122, 25);
            this.buttonOK.TabIndex = 96;
            this.buttonOK.Text = "OK";
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Image = global::CaldeBex.Properties.Resources.error;
            this.buttonCancel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonCancel.Location = new System.Drawing.Point(280, 220);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(121, 25);
            this.buttonCancel.TabIndex = 97;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // buttonWriteConfiguration
            // 
            this.buttonWriteConfiguration.Image = global::CaldeBex.Properties.Resources.OT1Configure;
            this.buttonWriteConfiguration.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonWriteConfiguration.Location = new System.Drawing.Point(146, 221);
            this.buttonWriteConfiguration.Name = "buttonWriteConfiguration";
            this.buttonWriteConfiguration.Size = new System.Drawing.Size(122, 23);
            this.buttonWriteConfiguration.TabIndex = 112;
            this.buttonWriteConfiguration.Text = "Config OT1";
            this.buttonWriteConfiguration.UseVisualStyleBackColor = true;
            this.buttonWriteConfiguration.Click += new System.EventHandler(this.buttonWriteConfiguration_Click);
            // 
            // OT1ChannelSpecificationForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(414, 295);
            this.Controls.Add(this.buttonWriteConfiguration);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.labelPID1);
            this.Controls.Add(this.numericUpDown1);
            this.Controls.Add(this.labelPID0);
            this.Controls.Add(this.labelChannel);
            this.Controls.Add(this.numericUpDown0);
            this.Controls.Add(this.labelParameter);
            this.Controls.Add(this.richTextBox1);
            this.Name = "OT1ChannelSpecificationForm";
            this.Text = "OT1 Channel List";
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown0)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void buttonOK_Click(object sender, System.EventArgs e)
        {
            // Both values are stored even when the second row is hidden, so with one PID
            // VSSchannel gets the hidden control's default of 1.
            TormeTra.VSSchannel = (int)numericUpDown1.Value;
            TormeTra.MAFchannel = (int)numericUpDown0.Value;

            // Setting DialogResult closes the modal dialog and reports OK to the caller.
            this.DialogResult = DialogResult.OK;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void buttonCancel_Click(object sender, System.EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void buttonWriteConfiguration_Click(object sender, System.EventArgs e)
        {
            // InstallDirectory is joined by plain concatenation, so it must end with a path
            // separator.
            string configProgramName = TormeTra.InstallDirectory + "EDGE_CONFIG_OT1_v3_1_3_1.exe";
            if (!File.Exists(configProgramName))
            {
                MessageBox.Show(GStrings.getString("OT1ConfigApplicationMissing"), GStrings.getString("applicationError"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // WaitForExit blocks this UI thread until the external configuration program exits, so
            // the dialog does not respond in the meantime.
            Process configProgram = Process.Start(configProgramName);
            configProgram.WaitForExit();
        }
    } // public class OT1ChannelSpecificationForm : System.Windows.Forms.Form


} // namespace CaldeBex
