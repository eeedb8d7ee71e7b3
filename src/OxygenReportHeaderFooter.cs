using System;
using System.Windows.Forms;

namespace CaldeBex
{
    public partial class OxygenReportHeaderFooter : Form
    {
        #region Constructor

        public OxygenReportHeaderFooter()
        {
            InitializeComponent();

            // The handlers are already wired, so these assignments may raise TextChanged and
            // CheckedChanged, which write the same values back to the globals.
            textBoxHeader.Text = TormeTra.O2Header;
            buttonHeaderColor.BackColor = TormeTra.O2HeaderColor;
            checkBoxHeaderEnabled.Checked = TormeTra.O2HeaderEnabled;
            // Set explicitly because CheckedChanged only runs when the stored value differs from
            // the designer default of checked.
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
            // Closes without WriteConfig; edits made here remain in the in-memory globals.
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
            // A new dialog each click, so it opens on its default colour, not the button's current
            // one.
            colorDialog1 = new ColorDialog();
            colorDialog1.AllowFullOpen = true;
            colorDialog1.ShowDialog(this);
            buttonHeaderColor.BackColor = colorDialog1.Color;
            TormeTra.O2HeaderColor = colorDialog1.Color;
        }

        private void buttonFooterColor_Click(object sender, EventArgs e)
        {
            colorDialog1 = new ColorDialog();
            colorDialog1.AllowFullOpen = true;
            colorDialog1.ShowDialog(this);
            buttonFooterColor.BackColor = colorDialog1.Color;
            TormeTra.O2FooterColor = colorDialog1.Color;
        }

        private void textBoxHeader_TextChanged(object sender, EventArgs e)
        {
            TormeTra.O2Header = textBoxHeader.Text.ToString();
        }

        private void textBoxFooter_TextChanged(object sender, EventArgs e)
        {
            TormeTra.O2Footer = textBoxFooter.Text.ToString();
        }

        #endregion
    }
}
