/*
 * Edits the text, colour and enabled flag of a report header and footer. Each change is applied
 * directly to the shared TormeTra fields. The readonly original fields take their values from
 * TormeTra when the instance is created, before the constructor body runs. That snapshot is what
 * Cancel writes back. The constructor then copies the current values into the controls. Setting
 * Text and Checked there fires the change handlers, which write the same values back into
 * TormeTra. Colours are picked through a ColorDialog, and the chosen colour is shown as the back
 * colour of the matching button.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace CaldeBex
{
    /// <summary>
    /// Every edit here is written straight into TormeTra as it happens. Save then
    /// persists those globals with WriteConfig.
    /// </summary>
    public class FFReportHeaderFooter : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components;
        public System.Windows.Forms.CheckBox checkBoxFooterEnabled;
        public System.Windows.Forms.CheckBox checkBoxHeaderEnabled;
        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.Button buttonSave;
        private System.Windows.Forms.Label labelFooter;
        private System.Windows.Forms.Label labelHeader;
        public System.Windows.Forms.TextBox textBoxFooter;
        public System.Windows.Forms.TextBox textBoxHeader;
        public System.Windows.Forms.Button buttonFooterColor;
        public System.Windows.Forms.Button buttonHeaderColor;
        private System.Windows.Forms.ColorDialog colorDialog1;
        /// <summary>
        /// Field initializers run before the constructor, so these hold the TormeTra values from
        /// the moment the form was created, not from when Save or Cancel is clicked.
        /// </summary>
        private readonly string originalHeader = TormeTra.FFHeader;
        private readonly Color originalHeaderColor = TormeTra.FFHeaderColor;
        private readonly bool originalHeaderEnabled = TormeTra.FFHeaderEnabled;
        private readonly string originalFooter = TormeTra.FFFooter;
        private readonly Color originalFooterColor = TormeTra.FFFooterColor;
        private readonly bool originalFooterEnabled = TormeTra.FFFooterEnabled;

        /// <summary>
        /// A disabled header or footer makes its text box ReadOnly rather than disabled, so the
        /// stored text stays visible but cannot be edited.
        /// </summary>
        public FFReportHeaderFooter()
        {
            InitializeComponent();
            this.textBoxHeader.Text = TormeTra.FFHeader;
            this.buttonHeaderColor.BackColor = TormeTra.FFHeaderColor;
            this.checkBoxHeaderEnabled.Checked = TormeTra.FFHeaderEnabled;
            this.textBoxHeader.ReadOnly = !this.checkBoxHeaderEnabled.Checked;
            this.textBoxFooter.Text = TormeTra.FFFooter;
            this.buttonFooterColor.BackColor = TormeTra.FFFooterColor;
            this.checkBoxFooterEnabled.Checked = TormeTra.FFFooterEnabled;
            this.textBoxFooter.ReadOnly = !this.checkBoxFooterEnabled.Checked;
        }
        /// <summary>
        /// Puts back the values loaded when the form opened and closes without calling
        /// WriteConfig. A modal form closed this way reports DialogResult.Cancel.
        /// </summary>
        private void buttonCancel_Click(object sender, System.EventArgs e)
        {
            TormeTra.FFHeader = originalHeader;
            TormeTra.FFHeaderColor = originalHeaderColor;
            TormeTra.FFHeaderEnabled = originalHeaderEnabled;
            TormeTra.FFFooter = originalFooter;
            TormeTra.FFFooterColor = originalFooterColor;
            TormeTra.FFFooterEnabled = originalFooterEnabled;
            Close();
        }

        /// <summary>
        /// WriteConfig runs before the result is set, so if it throws, the form stays open and
        /// TormeTra still holds the edited values.
        /// </summary>
        private void buttonSave_Click(object sender, System.EventArgs e)
        {
            TormeTra.WriteConfig();
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// Keeps the text box's ReadOnly state and the shared enabled flag in step with the check
        /// box; it also runs from the constructor when the stored flag is false.
        /// </summary>
        private void checkBoxHeaderEnabled_CheckedChanged(object sender, EventArgs e)
        {
            this.textBoxHeader.ReadOnly = !this.checkBoxHeaderEnabled.Checked;
            TormeTra.FFHeaderEnabled = this.checkBoxHeaderEnabled.Checked;
        }

        private void checkBoxFooterEnabled_CheckedChanged(object sender, EventArgs e)
        {
            this.textBoxFooter.ReadOnly = !this.checkBoxFooterEnabled.Checked;
            TormeTra.FFFooterEnabled = this.checkBoxFooterEnabled.Checked;
        }

        /// <summary>
        /// A new ColorDialog is made on each click, replacing the one from InitializeComponent. If
        /// the user closes it with anything but OK, the colour and the button stay unchanged.
        /// </summary>
        private void buttonHeaderColor_Click(object sender, System.EventArgs e)
        {
            colorDialog1 = new ColorDialog();
            colorDialog1.AllowFullOpen = true;
            if (colorDialog1.ShowDialog(this) != DialogResult.OK)
                return;
            this.buttonHeaderColor.BackColor = colorDialog1.Color;
            TormeTra.FFHeaderColor = colorDialog1.Color;
        }

        private void buttonFooterColor_Click(object sender, System.EventArgs e)
        {
            colorDialog1 = new ColorDialog();
            colorDialog1.AllowFullOpen = true;
            if (colorDialog1.ShowDialog(this) != DialogResult.OK)
                return;
            this.buttonFooterColor.BackColor = colorDialog1.Color;
            TormeTra.FFFooterColor = colorDialog1.Color;
        }

        /// <summary>
        /// TextChanged fires on every edit, including the assignment in the constructor, so
        /// FFHeader tracks the box character by character. Calling ToString on a string returns
        /// that same string.
        /// </summary>
        private void textBoxHeader_TextChanged(object sender, EventArgs e)
        {
            TormeTra.FFHeader = this.textBoxHeader.Text.ToString();
        }

        private void textBoxFooter_TextChanged(object sender, EventArgs e)
        {
            TormeTra.FFFooter = this.textBoxFooter.Text.ToString();
        }


        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                    components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.checkBoxFooterEnabled = new System.Windows.Forms.CheckBox();
            this.checkBoxHeaderEnabled = new System.Windows.Forms.CheckBox();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.buttonSave = new System.Windows.Forms.Button();
            this.labelFooter = new System.Windows.Forms.Label();
            this.labelHeader = new System.Windows.Forms.Label();
            this.textBoxFooter = new System.Windows.Forms.TextBox();
            this.textBoxHeader = new System.Windows.Forms.TextBox();
            this.buttonFooterColor = new System.Windows.Forms.Button();
            this.buttonHeaderColor = new System.Windows.Forms.Button();
            this.colorDialog1 = new System.Windows.Forms.ColorDialog();
            this.SuspendLayout();
            // 
            // checkBoxFooterEnabled
            // 
            this.checkBoxFooterEnabled.AutoSize = true;
            this.checkBoxFooterEnabled.Checked = true;
            this.checkBoxFooterEnabled.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxFooterEnabled.Location = new System.Drawing.Point(227, 75);
            this.checkBoxFooterEnabled.Name = "checkBoxFooterEnabled";
            this.checkBoxFooterEnabled.Size = new System.Drawing.Size(98, 17);
            this.checkBoxFooterEnabled.TabIndex = 15;
            this.checkBoxFooterEnabled.Text = "Footer Enabled";
            this.checkBoxFooterEnabled.UseVisualStyleBackColor = true;
            this.checkBoxFooterEnabled.CheckedChanged += new System.EventHandler(this.checkBoxFooterEnabled_CheckedChanged);
            // 
            // checkBoxHeaderEnabled
            // 
            this.checkBoxHeaderEnabled.AutoSize = true;
            this.checkBoxHeaderEnabled.Checked = true;
            this.checkBoxHeaderEnabled.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxHeaderEnabled.Location = new System.Drawing.Point(227, 40);
            this.checkBoxHeaderEnabled.Name = "checkBoxHeaderEnabled";
            this.checkBoxHeaderEnabled.Size = new System.Drawing.Size(103, 17);
            this.checkBoxHeaderEnabled.TabIndex = 14;
            this.checkBoxHeaderEnabled.Text = "Header Enabled";
            this.checkBoxHeaderEnabled.UseVisualStyleBackColor = true;
            this.checkBoxHeaderEnabled.CheckedChanged += new System.EventHandler(this.checkBoxHeaderEnabled_CheckedChanged);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Location = new System.Drawing.Point(170, 145);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 13;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // buttonSave
            // 
            this.buttonSave.Location = new System.Drawing.Point(80, 145);
            this.buttonSave.Name = "buttonSave";
            this.buttonSave.Size = new System.Drawing.Size(75, 23);
            this.buttonSave.TabIndex = 12;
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
            this.labelFooter.TabIndex = 11;
            this.labelFooter.Text = "Footer:";
            // 
            // labelHeader
            // 
            this.labelHeader.AutoSize = true;
            this.labelHeader.Location = new System.Drawing.Point(7, 40);
            this.labelHeader.Name = "labelHeader";
            this.labelHeader.Size = new System.Drawing.Size(45, 13);
            this.labelHeader.TabIndex = 10;
            this.labelHeader.Text = "Header:";
            // 
            // textBoxFooter
            // 
            this.textBoxFooter.Location = new System.Drawing.Point(53, 73);
            this.textBoxFooter.Name = "textBoxFooter";
            this.textBoxFooter.Size = new System.Drawing.Size(117, 20);
            this.textBoxFooter.TabIndex = 9;
            this.textBoxFooter.TextChanged += new System.EventHandler(this.textBoxFooter_TextChanged);
            // 
            // textBoxHeader
            // 
            this.textBoxHeader.Location = new System.Drawing.Point(53, 38);
            this.textBoxHeader.Name = "textBoxHeader";
            this.textBoxHeader.Size = new System.Drawing.Size(117, 20);
            this.textBoxHeader.TabIndex = 8;
            this.textBoxHeader.TextChanged += new System.EventHandler(this.textBoxHeader_TextChanged);
            // 
            // buttonFooterColor
            // 
            this.buttonFooterColor.BackColor = System.Drawing.Color.Black;
            this.buttonFooterColor.Location = new System.Drawing.Point(182, 72);
            this.buttonFooterColor.Name = "buttonFooterColor";
            this.buttonFooterColor.Size = new System.Drawing.Size(32, 20);
            this.buttonFooterColor.TabIndex = 17;
            this.buttonFooterColor.UseVisualStyleBackColor = false;
            this.buttonFooterColor.Click += new System.EventHandler(this.buttonFooterColor_Click);
            // 
            // buttonHeaderColor
            // 
            this.buttonHeaderColor.BackColor = System.Drawing.Color.Black;
            this.buttonHeaderColor.Location = new System.Drawing.Point(182, 36);
            this.buttonHeaderColor.Name = "buttonHeaderColor";
            this.buttonHeaderColor.Size = new System.Drawing.Size(32, 20);
            this.buttonHeaderColor.TabIndex = 16;
            this.buttonHeaderColor.UseVisualStyleBackColor = false;
            this.buttonHeaderColor.Click += new System.EventHandler(this.buttonHeaderColor_Click);
            // 
            // FFReportHeaderFooter
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(342, 216);
            this.Controls.Add(this.buttonFooterColor);
            this.Controls.Add(this.buttonHeaderColor);
            this.Controls.Add(this.checkBoxFooterEnabled);
            this.Controls.Add(this.checkBoxHeaderEnabled);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonSave);
            this.Controls.Add(this.labelFooter);
            this.Controls.Add(this.labelHeader);
            this.Controls.Add(this.textBoxFooter);
            this.Controls.Add(this.textBoxHeader);
            this.Name = "FFReportHeaderFooter";
            this.Text = "Factory and Field Report Header and Footer";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

    }
}
