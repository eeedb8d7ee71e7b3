/*
 * Shows a small centred window without a control box, holding a continuous progress bar and a task
 * label. Both controls are public so callers update them directly, and the three-argument
 * constructor also sets the bar's range and the window title.
 */
namespace CaldeBex
{
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;

    public class ProgressBarForm : Form
    {
        private IContainer components = null;
        public ProgressBar progressBar1;
        public Label labelTask;

        public ProgressBarForm()
        {
            InitializeComponent();
        }

        public ProgressBarForm(int min, int max, string title)
        {
            InitializeComponent();
            progressBar1.Minimum = min;
            progressBar1.Maximum = max;
            this.Text = title;
        }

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
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.labelTask = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(12, 31);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(304, 23);
            this.progressBar1.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this.progressBar1.TabIndex = 0;
            // 
            // labelTask
            // 
            this.labelTask.AutoSize = true;
            this.labelTask.Location = new System.Drawing.Point(89, 66);
            this.labelTask.Name = "labelTask";
            this.labelTask.Size = new System.Drawing.Size(83, 13);
            this.labelTask.TabIndex = 1;
            this.labelTask.Text = "No Task Active.";
            // 
            // ProgressBarForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(333, 106);
            this.ControlBox = false;
            this.Controls.Add(this.labelTask);
            this.Controls.Add(this.progressBar1);
            this.Name = "ProgressBarForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Progress";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
