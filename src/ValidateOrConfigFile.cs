/*
 * Shows a fixed-size modal dialog whose three buttons close it with DialogResult OK, Yes or
 * Cancel. Enter presses Validate PIDs and Esc presses Cancel, through AcceptButton and
 * CancelButton. After ShowDialog returns, the caller reads that result and the public
 * checkBoxPrompt.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace CaldeBex
{
    /// <summary>
    /// Asked on the first visit to ParaWin's OBD II tab while MainWindow's validate configuration
    /// option is checked. OK means validate the PIDs the vehicle supports, Yes means connect and
    /// then load a saved configuration (.dnt) file, Cancel does neither. checkBoxPrompt ticked
    /// makes ParaWin turn the option off, so the question is not asked again.
    /// </summary>
    public class ValidateOrConfigFile : System.Windows.Forms.Form
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label labelMessage;
        private System.Windows.Forms.Button buttonValidate;
        private System.Windows.Forms.Button buttonLoadConfiguration;
        private System.Windows.Forms.Button buttonCancel;
        /// <summary>
        /// Public so the caller can read Checked once the dialog has closed, whichever button
        /// closed it.
        /// </summary>
        public System.Windows.Forms.CheckBox checkBoxPrompt;

        public ValidateOrConfigFile()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // InitializeComponent never assigns components, so here it stays null and only
            // base.Dispose releases the controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.labelMessage = new System.Windows.Forms.Label();
            this.buttonValidate = new System.Windows.Forms.Button();
            this.buttonLoadConfiguration = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.checkBoxPrompt = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // labelMessage
            // 
            this.labelMessage.Location = new System.Drawing.Point(12, 9);
            this.labelMessage.Name = "labelMessage";
            this.labelMessage.Size = new System.Drawing.Size(376, 56);
            this.labelMessage.TabIndex = 0;
            this.labelMessage.Text = "Not every vehicle supports every PID. Validate the PIDs against the connected vehicle, " +
                "or connect and load a saved configuration (.dnt) file.";
            // 
            // buttonValidate
            // 
            this.buttonValidate.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonValidate.Location = new System.Drawing.Point(12, 72);
            this.buttonValidate.Name = "buttonValidate";
            this.buttonValidate.Size = new System.Drawing.Size(110, 23);
            this.buttonValidate.TabIndex = 1;
            this.buttonValidate.Text = "Validate PIDs";
            this.buttonValidate.UseVisualStyleBackColor = true;
            // 
            // buttonLoadConfiguration
            // 
            this.buttonLoadConfiguration.DialogResult = System.Windows.Forms.DialogResult.Yes;
            this.buttonLoadConfiguration.Location = new System.Drawing.Point(128, 72);
            this.buttonLoadConfiguration.Name = "buttonLoadConfiguration";
            this.buttonLoadConfiguration.Size = new System.Drawing.Size(150, 23);
            this.buttonLoadConfiguration.TabIndex = 2;
            this.buttonLoadConfiguration.Text = "Load Configuration File";
            this.buttonLoadConfiguration.UseVisualStyleBackColor = true;
            // 
            // buttonCancel
            // 
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(313, 72);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 3;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            // 
            // checkBoxPrompt
            // 
            this.checkBoxPrompt.AutoSize = true;
            this.checkBoxPrompt.Location = new System.Drawing.Point(12, 106);
            this.checkBoxPrompt.Name = "checkBoxPrompt";
            this.checkBoxPrompt.Size = new System.Drawing.Size(130, 17);
            this.checkBoxPrompt.TabIndex = 4;
            this.checkBoxPrompt.Text = "Don't ask again";
            this.checkBoxPrompt.UseVisualStyleBackColor = true;
            // 
            // ValidateOrConfigFile
            // 
            this.AcceptButton = this.buttonValidate;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(400, 135);
            this.Controls.Add(this.checkBoxPrompt);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonLoadConfiguration);
            this.Controls.Add(this.buttonValidate);
            this.Controls.Add(this.labelMessage);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ValidateOrConfigFile";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Validate Configuration";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
