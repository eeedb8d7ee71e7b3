/*
 * Edits the oxygen report's print header and footer text, colour and enabled flags. Every change
 * is written to the TormeTra globals as soon as it happens, so those values are live while the
 * form is open. Save persists them with WriteConfig. Cancel restores the values captured when the
 * form was created and does not write the configuration.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace CaldeBex
{
    public partial class OxygenReportHeaderFooter : Form
    {
        #region Constructor

        /// <summary>
        /// Field initialisers run before the constructor body, so these capture TormeTra's values
        /// before any handler can overwrite them.
        /// </summary>
        private readonly string originalHeader = TormeTra.O2Header;
        private readonly Color originalHeaderColor = TormeTra.O2HeaderColor;
        private readonly bool originalHeaderEnabled = TormeTra.O2HeaderEnabled;
        private readonly string originalFooter = TormeTra.O2Footer;
        private readonly Color originalFooterColor = TormeTra.O2FooterColor;
        private readonly bool originalFooterEnabled = TormeTra.O2FooterEnabled;

        public OxygenReportHeaderFooter()
        {
            InitializeComponent();

            // The handlers are already wired, so assigning Text and Checked here may raise them,
            // but they only write back the values just read.
            textBoxHeader.Text = TormeTra.O2Header;
            buttonHeaderColor.BackColor = TormeTra.O2HeaderColor;
            checkBoxHeaderEnabled.Checked = TormeTra.O2HeaderEnabled;
            // ReadOnly is set directly because CheckedChanged does not fire when the stored flag
            // equals the designer default of checked.
            textBoxHeader.ReadOnly = !checkBoxHeaderEnabled.Checked;

            textBoxFooter.Text = TormeTra.O2Footer;
            buttonFooterColor.BackColor = TormeTra.O2FooterColor;
            checkBoxFooterEnabled.Checked = TormeTra.O2FooterEnabled;
            textBoxFooter.ReadOnly = !checkBoxFooterEnabled.Checked;
        }

        #endregion

        #region Event Handlers

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            // Closes without WriteConfig; edits made here are reverted in the in-memory globals.
            TormeTra.O2Header = originalHeader;
            TormeTra.O2HeaderColor = originalHeaderColor;
            TormeTra.O2HeaderEnabled = originalHeaderEnabled;
            TormeTra.O2Footer = originalFooter;
            TormeTra.O2FooterColor = originalFooterColor;
            TormeTra.O2FooterEnabled = originalFooterEnabled;
            // No DialogResult is set here, and a modal form closed this way reports Cancel.
            Close();
        }

        private void buttonSave_Click(object sender, EventArgs e)
        {
            // The handlers write each edit into TormeTra as it happens; Save only
            // persists them.
            TormeTra.WriteConfig();
            this.DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// Unchecking only makes the text read-only; the header text itself stays stored.
        /// </summary>
        private void checkBoxHeaderEnabled_CheckedChanged(object sender, EventArgs e)
        {
            textBoxHeader.ReadOnly = !checkBoxHeaderEnabled.Checked;
            TormeTra.O2HeaderEnabled = checkBoxHeaderEnabled.Checked;
        }

        private void checkBoxFooterEnabled_CheckedChanged(object sender, EventArgs e)
        {
            textBoxFooter.ReadOnly = !checkBoxFooterEnabled.Checked;
            TormeTra.O2FooterEnabled = checkBoxFooterEnabled.Checked;
        }

        private void buttonHeaderColor_Click(object sender, EventArgs e)
        {
            // A new dialog is made on each click with no Color set, so it opens on its default
            // colour rather than the current one. Cancelling it leaves both the button and the
            // global unchanged.
            colorDialog1 = new ColorDialog();
            colorDialog1.AllowFullOpen = true;
            if (colorDialog1.ShowDialog(this) != DialogResult.OK)
                return;
            buttonHeaderColor.BackColor = colorDialog1.Color;
            TormeTra.O2HeaderColor = colorDialog1.Color;
        }

        private void buttonFooterColor_Click(object sender, EventArgs e)
        {
            colorDialog1 = new ColorDialog();
            colorDialog1.AllowFullOpen = true;
            if (colorDialog1.ShowDialog(this) != DialogResult.OK)
                return;
            buttonFooterColor.BackColor = colorDialog1.Color;
            TormeTra.O2FooterColor = colorDialog1.Color;
        }

        private void textBoxHeader_TextChanged(object sender, EventArgs e)
        {
            // This runs on every keystroke, so the global follows the text as it is typed.
            TormeTra.O2Header = textBoxHeader.Text.ToString();
        }

        private void textBoxFooter_TextChanged(object sender, EventArgs e)
        {
            TormeTra.O2Footer = textBoxFooter.Text.ToString();
        }

        #endregion
    }
}
