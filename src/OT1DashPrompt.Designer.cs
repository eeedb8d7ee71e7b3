using System;
using System.Windows.Forms;
using CaldeBex.Properties;

namespace CaldeBex
{
    partial class OT1DashPrompt
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OT1DashPrompt));
            this.richTextBoxInstructions = new System.Windows.Forms.RichTextBox();
            this.checkBoxSupressDashProgrammingPrompt = new System.Windows.Forms.CheckBox();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.buttonContinue = new System.Windows.Forms.Button();
            this.buttonProgram = new System.Windows.Forms.Button();
            this.comboBoxPortNumber = new System.Windows.Forms.ComboBox();
            this.labelComPort = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // richTextBoxInstructions
            // 
            this.richTextBoxInstructions.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.richTextBoxInstructions.Location = new System.Drawing.Point(33, 25);
            this.richTextBoxInstructions.Name = "richTextBoxInstructions";
            this.richTextBoxInstructions.ReadOnly = true;
            this.richTextBoxInstructions.Size = new System.Drawing.Size(330, 171);
            this.richTextBoxInstructions.TabIndex = 0;
            this.richTextBoxInstructions.TabStop = false;
            this.richTextBoxInstructions.Text = resources.GetString("richTextBoxInstructions.Text");
            // 
            // checkBoxSupressDashProgrammingPrompt
            // 
            this.checkBoxSupressDashProgrammingPrompt.AutoSize = true;
            this.checkBoxSupressDashProgrammingPrompt.Location = new System.Drawing.Point(33, 230);
            this.checkBoxSupressDashProgrammingPrompt.Name = "checkBoxSupressDashProgrammingPrompt";
            this.checkBoxSupressDashProgrammingPrompt.Size = new System.Drawing.Size(291, 17);
            this.checkBoxSupressDashProgrammingPrompt.TabIndex = 1;
            this.checkBoxSupressDashProgrammingPrompt.Text = "Check to suppress this prompt from appearing befor testing";
            this.checkBoxSupressDashProgrammingPrompt.UseVisualStyleBackColor = true;
            this.checkBoxSupressDashProgrammingPrompt.CheckedChanged += new System.EventHandler(this.checkBoxSupressDashProgrammingPrompt_CheckedChanged);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Image = global::CaldeBex.Properties.Resources.error;
            this.buttonCancel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonCancel.Location = new System.Drawing.Point(258, 274);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(116, 23);
            this.buttonCancel.TabIndex = 4;
            this.buttonCancel.Text = "Cancel Testing";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // buttonContinue
            // 
            this.buttonContinue.Image = ((System.Drawing.Image)(resources.GetObject("buttonContinue.Image")));
            this.buttonContinue.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonContinue.Location = new System.Drawing.Point(136, 274);
            this.buttonContinue.Name = "buttonContinue";
            this.buttonContinue.Size = new System.Drawing.Size(116, 23);
            this.buttonContinue.TabIndex = 3;
            this.buttonContinue.Text = "Continue Testing";
            this.buttonContinue.UseVisualStyleBackColor = true;
            this.buttonContinue.Click += new System.EventHandler(this.buttonContinue_Click);
            // 
            // buttonProgram
            // 
            this.buttonProgram.Image = global::CaldeBex.Properties.Resources.OT1Configure;
            this.buttonProgram.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonProgram.Location = new System.Drawing.Point(12, 274);
            this.buttonProgram.Name = "buttonProgram";
            this.buttonProgram.Size = new System.Drawing.Size(116, 23);
            this.buttonProgram.TabIndex = 2;
            this.buttonProgram.Text = "Configure OT1+";
            this.buttonProgram.UseVisualStyleBackColor = true;
            this.buttonProgram.Click += new System.EventHandler(this.buttonProgram_Click);
            // 
            // comboBoxPortNumber
            // 
            this.comboBoxPortNumber.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxPortNumber.FormattingEnabled = true;
            this.comboBoxPortNumber.Location = new System.Drawing.Point(150, 197);
            this.comboBoxPortNumber.Name = "comboBoxPortNumber";
            this.comboBoxPortNumber.Size = new System.Drawing.Size(91, 21);
            this.comboBoxPortNumber.Sorted = true;
            this.comboBoxPortNumber.TabIndex = 6;
            this.comboBoxPortNumber.SelectedIndexChanged += new System.EventHandler(this.comboBoxPortNumber_SelectedIndexChanged);
            // 
            // labelComPort
            // 
            this.labelComPort.AutoSize = true;
            this.labelComPort.Location = new System.Drawing.Point(115, 200);
            this.labelComPort.Name = "labelComPort";
            this.labelComPort.Size = new System.Drawing.Size(29, 13);
            this.labelComPort.TabIndex = 5;
            this.labelComPort.Text = "Port:";
            // 
            // OT1DashPrompt
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(389, 312);
            this.Controls.Add(this.comboBoxPortNumber);
            this.Controls.Add(this.labelComPort);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonContinue);
            this.Controls.Add(this.buttonProgram);
            this.Controls.Add(this.checkBoxSupressDashProgrammingPrompt);
            this.Controls.Add(this.richTextBoxInstructions);
            this.Name = "OT1DashPrompt";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Test not Configured";
            this.Activated += new System.EventHandler(this.OT1DashPrompt_Activated);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private RichTextBox richTextBoxInstructions;
        private CheckBox checkBoxSupressDashProgrammingPrompt;
        private Button buttonProgram;
        private Button buttonContinue;
        private Button buttonCancel;
        public ComboBox comboBoxPortNumber;
        private Label labelComPort;
    }
}
