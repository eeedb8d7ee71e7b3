using System;
using System.Windows.Forms;
using System.Drawing;

namespace CaldeBex
{
    partial class OxygenReportHeaderFooter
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
            this.buttonFooterColor = new System.Windows.Forms.Button();
            this.buttonHeaderColor = new System.Windows.Forms.Button();
            this.checkBoxHeaderEnabled = new System.Windows.Forms.CheckBox();
            this.checkBoxFooterEnabled = new System.Windows.Forms.CheckBox();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.buttonSave = new System.Windows.Forms.Button();
            this.labelFooter = new System.Windows.Forms.Label();
            this.labelHeader = new System.Windows.Forms.Label();
            this.textBoxFooter = new System.Windows.Forms.TextBox();
            this.textBoxHeader = new System.Windows.Forms.TextBox();
            this.colorDialog1 = new System.Windows.Forms.ColorDialog();
            this.SuspendLayout();
            // 
            // buttonFooterColor
            // 
            this.buttonFooterColor.BackColor = System.Drawing.Color.Black;
            this.buttonFooterColor.Location = new System.Drawing.Point(182, 72);
            this.buttonFooterColor.Name = "buttonFooterColor";
            this.buttonFooterColor.Size = new System.Drawing.Size(32, 20);
            this.buttonFooterColor.TabIndex = 29;
            this.buttonFooterColor.UseVisualStyleBackColor = false;
            this.buttonFooterColor.Click += new System.EventHandler(this.buttonFooterColor_Click);
            // 
            // buttonHeaderColor
            // 
            this.buttonHeaderColor.BackColor = System.Drawing.Color.Black;
            this.buttonHeaderColor.Location = new System.Drawing.Point(182, 36);
            this.buttonHeaderColor.Name = "buttonHeaderColor";
            this.buttonHeaderColor.Size = new System.Drawing.Size(32, 20);
            this.buttonHeaderColor.TabIndex = 28;
            this.buttonHeaderColor.UseVisualStyleBackColor = false;
            this.buttonHeaderColor.Click += new System.EventHandler(this.buttonHeaderColor_Click);
            // 
            // checkBoxHeaderEnabled
            // 
            this.checkBoxHeaderEnabled.AutoSize = true;
            this.checkBoxHeaderEnabled.Checked = true;
            this.checkBoxHeaderEnabled.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxHeaderEnabled.Location = new System.Drawing.Point(227, 40);
            this.checkBoxHeaderEnabled.Name = "checkBoxHeaderEnabled";
            this.checkBoxHeaderEnabled.Size = new System.Drawing.Size(103, 17);
            this.checkBoxHeaderEnabled.TabIndex = 26;
            this.checkBoxHeaderEnabled.Text = "Header Enabled";
            this.checkBoxHeaderEnabled.UseVisualStyleBackColor = true;
            this.checkBoxHeaderEnabled.CheckedChanged += new System.EventHandler(this.checkBoxHeaderEnabled_CheckedChanged);
            // 
            // checkBoxFooterEnabled
            // 
            this.checkBoxFooterEnabled.AutoSize = true;
            this.checkBoxFooterEnabled.Checked = true;
            this.checkBoxFooterEnabled.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxFooterEnabled.Location = new System.Drawing.Point(227, 75);
            this.checkBoxFooterEnabled.Name = "checkBoxFooterEnabled";
            this.checkBoxFooterEnabled.Size = new System.Drawing.Size(98, 17);
            this.checkBoxFooterEnabled.TabIndex = 27;
            this.checkBoxFooterEnabled.Text = "Footer Enabled";
            this.checkBoxFooterEnabled.UseVisualStyleBackColor = true;
            this.checkBoxFooterEnabled.CheckedChanged += new System.EventHandler(this.checkBoxFooterEnabled_CheckedChanged);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Location = new System.Drawing.Point(170, 145);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 25;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // buttonSave
            // 
            this.buttonSave.Location = new System.Drawing.Point(80, 145);
            this.buttonSave.Name = "buttonSave";
            this.buttonSave.Size = new System.Drawing.Size(75, 23);
            this.buttonSave.TabIndex = 24;
            this.buttonSave.Text = "Save";
            this.buttonSave.UseVisualStyleBackColor = true;
            this.buttonSave.Click += new System.EventHandler(this.buttonSave_Click);
            // 
            // labelFooter
            // 
            this.labelFooter.AutoSize = true;
            this.labelFooter.Location = new System.Drawing.Point(12, 76);
            this.labelFooter.Name = "labelFooter";
            this.labelFooter.Size = new System.Drawing.Size(40, 13);
            this.labelFooter.TabIndex = 23;
            this.labelFooter.Text = "Footer:";
            // 
            // labelHeader
            // 
            this.labelHeader.AutoSize = true;
            this.labelHeader.Location = new System.Drawing.Point(7, 40);
            this.labelHeader.Name = "labelHeader";
            this.labelHeader.Size = new System.Drawing.Size(45, 13);
            this.labelHeader.TabIndex = 22;
            this.labelHeader.Text = "Header:";
            // 
            // textBoxFooter
            // 
            this.textBoxFooter.Location = new System.Drawing.Point(53, 73);
            this.textBoxFooter.Name = "textBoxFooter";
            this.textBoxFooter.Size = new System.Drawing.Size(117, 20);
            this.textBoxFooter.TabIndex = 21;
            this.textBoxFooter.TextChanged += new System.EventHandler(this.textBoxFooter_TextChanged);
            // 
            // textBoxHeader
            // 
            this.textBoxHeader.Location = new System.Drawing.Point(53, 38);
            this.textBoxHeader.Name = "textBoxHeader";
            this.textBoxHeader.Size = new System.Drawing.Size(117, 20);
            this.textBoxHeader.TabIndex = 20;
            this.textBoxHeader.TextChanged += new System.EventHandler(this.textBoxHeader_TextChanged);
            // 
            // OxygenReportHeaderFooter
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(342, 216);
            this.Controls.Add(this.buttonFooterColor);
            this.Controls.Add(this.buttonHeaderColor);
            this.Controls.Add(this.checkBoxHeaderEnabled);
            this.Controls.Add(this.checkBoxFooterEnabled);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonSave);
            this.Controls.Add(this.labelFooter);
            this.Controls.Add(this.labelHeader);
            this.Controls.Add(this.textBoxFooter);
            this.Controls.Add(this.textBoxHeader);
            this.Name = "OxygenReportHeaderFooter";
            this.Text = "Print Header/Footer";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public Button buttonFooterColor;
        public Button buttonHeaderColor;
        public CheckBox checkBoxHeaderEnabled;
        public CheckBox checkBoxFooterEnabled;
        private Button buttonCancel;
        private Button buttonSave;
        private Label labelFooter;
        private Label labelHeader;
        public TextBox textBoxFooter;
        public TextBox textBoxHeader;
        private ColorDialog colorDialog1;
    }
}
