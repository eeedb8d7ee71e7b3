using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Drawing.Drawing2D;

namespace CaldeBex
{
    /// <summary>
    /// This class displays the header and footer dialog for DTC window.
    /// </summary>
    public class DTCReportHeaderFooterForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Text in this label is Header
        /// </summary>
        private System.Windows.Forms.Label labelHeader;
        /// <summary>
        /// Text in this label is Footer
        /// </summary>
        private System.Windows.Forms.Label labelFooter;
        /// <summary>
        /// Button to save header and footer.
        /// </summary>
        private System.Windows.Forms.Button buttonSave;
        /// <summary>
        /// Button to close the header and footer dialog.
        /// </summary>
        private System.Windows.Forms.Button buttonCancel;
        public System.Windows.Forms.TextBox textBoxHeader;
        public System.Windows.Forms.TextBox textBoxFooter;
        public System.Windows.Forms.CheckBox checkBoxHeaderEnabled;
        public System.Windows.Forms.CheckBox checkBoxFooterEnabled;
        /// <summary>
        /// Replaced by a new instance on every colour button click.
        /// </summary>
        private System.Windows.Forms.ColorDialog colorDialog1;
        /// <summary>
        /// The button's BackColor is the only place the chosen header colour is shown; the
        /// constructor loads it from the globals.
        /// </summary>
        public System.Windows.Forms.Button buttonHeaderColor;
        public System.Windows.Forms.Button buttonFooterColor;
        // Values loaded when the form opened, put back by Cancel.
        private bool originalPending;
        private string originalHeader, originalFooter;
        private Color originalHeaderColor, originalFooterColor;
        private bool originalHeaderEnabled, originalFooterEnabled;

        /// <summary>
        /// Creates an instance of this class.
        /// </summary>
        public DTCReportHeaderFooterForm()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();

            originalPending = TormeTra.PendingDTC;
            originalHeader = originalPending ? TormeTra.PendingDTCHeader : TormeTra.DTCHeader;
            originalFooter = originalPending ? TormeTra.PendingDTCFooter : TormeTra.DTCFooter;
            originalHeaderColor = originalPending ? TormeTra.PendingDTCHeaderColor : TormeTra.DTCHeaderColor;
            originalFooterColor = originalPending ? TormeTra.PendingDTCFooterColor : TormeTra.DTCFooterColor;
            originalHeaderEnabled = originalPending ? TormeTra.PendingDTCHeaderEnabled : TormeTra.DTCHeaderEnabled;
            originalFooterEnabled = originalPending ? TormeTra.PendingDTCFooterEnabled : TormeTra.DTCFooterEnabled;

            // InitializeComponent has already wired the change handlers, so the assignments below
            // fire them and write the loaded values straight back into the same globals. Each
            // handler re-checks PendingDTC, so if it changes while the form is open, later edits
            // go to the other set of settings.
            if (TormeTra.PendingDTC)
            {
                //
                // Set up the header config information.
                //
                textBoxHeader.Text = TormeTra.PendingDTCHeader;
                buttonHeaderColor.BackColor = TormeTra.PendingDTCHeaderColor;
                checkBoxHeaderEnabled.Checked = TormeTra.PendingDTCHeaderEnabled;
                // Set here explicitly because CheckedChanged fires only when the value differs
                // from the designer default of checked, so for an enabled setting no handler runs.
                textBoxHeader.ReadOnly = !checkBoxHeaderEnabled.Checked;

                //
                // Set up the footer config information.
                //
                textBoxFooter.Text = TormeTra.PendingDTCFooter;
                buttonFooterColor.BackColor = TormeTra.PendingDTCFooterColor;
                checkBoxFooterEnabled.Checked = TormeTra.PendingDTCFooterEnabled;
                textBoxFooter.ReadOnly = !checkBoxFooterEnabled.Checked;
            }
            else
            {
                //
                // Set up the header config information.
                //
                textBoxHeader.Text = TormeTra.DTCHeader;
                buttonHeaderColor.BackColor = TormeTra.DTCHeaderColor;
                checkBoxHeaderEnabled.Checked = TormeTra.DTCHeaderEnabled;
                textBoxHeader.ReadOnly = !checkBoxHeaderEnabled.Checked;

                //
                // Set up the footer config information.
                //
                textBoxFooter.Text = TormeTra.DTCFooter;
                buttonFooterColor.BackColor = TormeTra.DTCFooterColor;
                checkBoxFooterEnabled.Checked = TormeTra.DTCFooterEnabled;
                textBoxFooter.ReadOnly = !checkBoxFooterEnabled.Checked;
            }
        }

        /// <summary>
        /// This function is executed when the user clicks the cancel.
        /// Shuts down the header footer form.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonCancel_Click(object sender, System.EventArgs e)
        {
            // Cancel puts back the values loaded when the form opened; this form does not call
            // WriteConfig for them.
            if (originalPending)
            {
                TormeTra.PendingDTCHeader = originalHeader;
                TormeTra.PendingDTCFooter = originalFooter;
                TormeTra.PendingDTCHeaderColor = originalHeaderColor;
                TormeTra.PendingDTCFooterColor = originalFooterColor;
                TormeTra.PendingDTCHeaderEnabled = originalHeaderEnabled;
                TormeTra.PendingDTCFooterEnabled = originalFooterEnabled;
            }
            else
            {
                TormeTra.DTCHeader = originalHeader;
                TormeTra.DTCFooter = originalFooter;
                TormeTra.DTCHeaderColor = originalHeaderColor;
                TormeTra.DTCFooterColor = originalFooterColor;
                TormeTra.DTCHeaderEnabled = originalHeaderEnabled;
                TormeTra.DTCFooterEnabled = originalFooterEnabled;
            }
            Close();
        }

        /// <summary>
        /// This function is called when the user clicks the "Save" button.
        /// This function saves the updated footer and header information for 
        /// the DTC configuration.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonSave_Click(object sender, System.EventArgs e)
        {
            // Nothing is copied from the controls here. The change handlers keep the globals
            // current, so this writes whatever they already hold.
            TormeTra.WriteConfig();

            //
            // Close header and footer dialog.
            //
            DialogResult = DialogResult.OK;
            // DialogResult is set first so the ShowDialog caller sees OK; closing through Cancel
            // leaves it as Cancel.
            Close();
        }

        /// <summary>
        /// This function is executed when the "Header Enabled" checkbox
        /// is checked or unchecked.  This function controls whether or
        /// not we want to have a header printed in a DTC report.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void checkBoxHeaderEnabled_CheckedChanged(object sender, EventArgs e)
        {
            // Disabling keeps the text and only blocks editing, so re-enabling brings the same
            // header back.
            textBoxHeader.ReadOnly = !checkBoxHeaderEnabled.Checked;
            if (TormeTra.PendingDTC)
            {
                TormeTra.PendingDTCHeaderEnabled = checkBoxHeaderEnabled.Checked;
            }
            else
            {
                TormeTra.DTCHeaderEnabled = checkBoxHeaderEnabled.Checked;
            }
        }

        /// <summary>
        /// This function is executed when the "Footer Enabled" checkbox
        /// is checked or unchecked.  This function controls whether or
        /// not we want to have a footer printed in a DTC report.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void checkBoxFooterEnabled_CheckedChanged(object sender, EventArgs e)
        {
            textBoxFooter.ReadOnly = !checkBoxFooterEnabled.Checked;
            if (TormeTra.PendingDTC)
            {
                TormeTra.PendingDTCFooterEnabled = checkBoxFooterEnabled.Checked;
            }
            else
            {
                TormeTra.DTCFooterEnabled = checkBoxFooterEnabled.Checked;
            }
        }

        /// <summary>
        /// This function opens up a dialog box to change the color
        /// of the header text, shown on the header color button.  This dialog box
        /// allows the user to change a default color and select the custom
        /// color.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonHeaderColor_Click(object sender,EventArgs e)
        {
            // A fresh dialog starts on black, not on the current header colour.
            colorDialog1 = new ColorDialog();
            colorDialog1.AllowFullOpen = true;
            // Any result but OK leaves both the button and the stored colour unchanged.
            if (colorDialog1.ShowDialog(this) != DialogResult.OK)
            {
                return;
            }
            buttonHeaderColor.BackColor = colorDialog1.Color;
            if (TormeTra.PendingDTC)
            {
                TormeTra.PendingDTCHeaderColor = colorDialog1.Color;
            }
            else
            {
                TormeTra.DTCHeaderColor = colorDialog1.Color;
            }
        }

        /// <summary>
        /// This function opens up a dialog box to change the color
        /// of the footer text, shown on the footer color button.  This dialog box
        /// allows the user to change a default color and select the custom
        /// color.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonFooterColor_Click(object sender, EventArgs e)
        {
            // Same flow as buttonHeaderColor_Click, writing the footer colour instead.
            colorDialog1 = new ColorDialog();
            colorDialog1.AllowFullOpen = true;
            if (colorDialog1.ShowDialog(this) != DialogResult.OK)
            {
                return;
            }
            buttonFooterColor.BackColor = colorDialog1.Color;
            if (TormeTra.PendingDTC)
            {
                TormeTra.PendingDTCFooterColor = colorDialog1.Color;
            }
            else
            {
                TormeTra.DTCFooterColor = colorDialog1.Color;
            }
        }

        /// <summary>
        /// This function is executed when the user enters something into
        /// the text box.  This takes the contents of the text the user
        /// entered into the global header variable.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void textBoxHeader_TextChanged(object sender, EventArgs e)
        {
            // Fires on every keystroke and on the constructor's assignment, so the global tracks
            // each character; clearing the box stores an empty string.
            if (TormeTra.PendingDTC)
            {
                TormeTra.PendingDTCHeader = textBoxHeader.Text.ToString();
            }
            else
            {
                TormeTra.DTCHeader = textBoxHeader.Text.ToString();
            }
        }

        /// <summary>
        /// This function is executed when the user enters something into
        /// the text box.  This takes the contents of the text the user
        /// entered into the global footer variable.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void textBoxFooter_TextChanged(object sender, EventArgs e)
        {
            if (TormeTra.PendingDTC)
            {
                TormeTra.PendingDTCFooter = textBoxFooter.Text.ToString();
            }
            else
            {
                TormeTra.DTCFooter = textBoxFooter.Text.ToString();
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                // components is never assigned in this class, so it stays null here and this check
                // is what keeps Dispose from throwing.
                if (components != null) 
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.textBoxHeader = new System.Windows.Forms.TextBox();
            this.textBoxFooter = new System.Windows.Forms.TextBox();
            this.labelHeader = new System.Windows.Forms.Label();
            this.labelFooter = new System.Windows.Forms.Label();
            this.buttonSave = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.checkBoxHeaderEnabled = new System.Windows.Forms.CheckBox();
            this.checkBoxFooterEnabled = new System.Windows.Forms.CheckBox();
            this.buttonHeaderColor = new System.Windows.Forms.Button();
            this.colorDialog1 = new System.Windows.Forms.ColorDialog();
            this.buttonFooterColor = new System.Windows.Forms.Button();
            this.SuspendLayout();
            this.textBoxHeader.Location = new System.Drawing.Point(53, 38);
            this.textBoxHeader.Name = "textBoxHeader";
            this.textBoxHeader.Size = new System.Drawing.Size(117, 20);
            this.textBoxHeader.TabIndex = 0;
            this.textBoxHeader.TextChanged += new System.EventHandler(this.textBoxHeader_TextChanged);
            this.textBoxFooter.Location = new System.Drawing.Point(53, 73);
            this.textBoxFooter.Name = "textBoxFooter";
            this.textBoxFooter.Size = new System.Drawing.Size(117, 20);
            this.textBoxFooter.TabIndex = 1;
            this.textBoxFooter.TextChanged += new System.EventHandler(this.textBoxFooter_TextChanged);
            this.labelHeader.AutoSize = true;
            this.labelHeader.Location = new System.Drawing.Point(7, 40);
            this.labelHeader.Name = "labelHeader";
            this.labelHeader.Size = new System.Drawing.Size(45, 13);
            this.labelHeader.TabIndex = 2;
            this.labelHeader.Text = "Header:";
            this.labelFooter.AutoSize = true;
            this.labelFooter.Location = new System.Drawing.Point(12, 76);
            this.labelFooter.Name = "labelFooter";
            this.labelFooter.Size = new System.Drawing.Size(40, 13);
            this.labelFooter.TabIndex = 3;
            this.labelFooter.Text = "Footer:";
            this.buttonSave.Location = new System.Drawing.Point(80, 145);
            this.buttonSave.Name = "buttonSave";
            this.buttonSave.Size = new System.Drawing.Size(75, 23);
            this.buttonSave.TabIndex = 4;
            this.buttonSave.Text = "OK";
            this.buttonSave.UseVisualStyleBackColor = true;
            this.buttonSave.Click += new System.EventHandler(this.buttonSave_Click);
            this.buttonCancel.Location = new System.Drawing.Point(170, 145);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 5;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            this.checkBoxHeaderEnabled.AutoSize = true;
            this.checkBoxHeaderEnabled.Checked = true;
            this.checkBoxHeaderEnabled.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxHeaderEnabled.Location = new System.Drawing.Point(227, 40);
            this.checkBoxHeaderEnabled.Name = "checkBoxHeaderEnabled";
            this.checkBoxHeaderEnabled.Size = new System.Drawing.Size(103, 17);
            this.checkBoxHeaderEnabled.TabIndex = 6;
            this.checkBoxHeaderEnabled.Text = "Header Enabled";
            this.checkBoxHeaderEnabled.UseVisualStyleBackColor = true;
            this.checkBoxHeaderEnabled.CheckedChanged += new System.EventHandler(this.checkBoxHeaderEnabled_CheckedChanged);
            this.checkBoxFooterEnabled.AutoSize = true;
            this.checkBoxFooterEnabled.Checked = true;
            this.checkBoxFooterEnabled.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxFooterEnabled.Location = new System.Drawing.Point(227, 75);
            this.checkBoxFooterEnabled.Name = "checkBoxFooterEnabled";
            this.checkBoxFooterEnabled.Size = new System.Drawing.Size(98, 17);
            this.checkBoxFooterEnabled.TabIndex = 7;
            this.checkBoxFooterEnabled.Text = "Footer Enabled";
            this.checkBoxFooterEnabled.UseVisualStyleBackColor = true;
            this.checkBoxFooterEnabled.CheckedChanged += new System.EventHandler(this.checkBoxFooterEnabled_CheckedChanged);
            this.buttonHeaderColor.BackColor = System.Drawing.Color.Black;
            this.buttonHeaderColor.Location = new System.Drawing.Point(182, 36);
            this.buttonHeaderColor.Name = "buttonHeaderColor";
            this.buttonHeaderColor.Size = new System.Drawing.Size(32, 20);
            this.buttonHeaderColor.TabIndex = 8;
            this.buttonHeaderColor.UseVisualStyleBackColor = false;
            this.buttonHeaderColor.Click += new System.EventHandler(this.buttonHeaderColor_Click);
            this.buttonFooterColor.BackColor = System.Drawing.Color.Black;
            this.buttonFooterColor.Location = new System.Drawing.Point(182, 72);
            this.buttonFooterColor.Name = "buttonFooterColor";
            this.buttonFooterColor.Size = new System.Drawing.Size(32, 20);
            this.buttonFooterColor.TabIndex = 9;
            this.buttonFooterColor.UseVisualStyleBackColor = false;
            this.buttonFooterColor.Click += new System.EventHandler(this.buttonFooterColor_Click);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(342, 216);
            this.ControlBox = false;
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
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DTCReportHeaderFooterForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "DTC Header/Footer";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
