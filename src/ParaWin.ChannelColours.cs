/*
 * Lets the user pick a colour for each of channels 3 to 7, one button per channel, with every
 * handler following the same steps. A chosen colour is stored in the shared color array at the
 * channel's own index and shown as that channel button's background, so the two stay in step.
 */
namespace CaldeBex
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    public partial class ParaWin : Form
    {
        private void chan3Color_Click(object sender, EventArgs e)
        {
            // A fresh dialog replaces the stored one on each click, so it opens at its default
            // colour rather than this channel's current one.
            this.colorDialog = new ColorDialog();
            this.colorDialog.AllowFullOpen = true;
            // Cancelling leaves both the stored colour and the button unchanged.
            if (this.colorDialog.ShowDialog(this) != DialogResult.OK) return;
            this.color[3] = this.colorDialog.Color;
            this.chan3Color.BackColor = this.color[3];
        }

        private void chan4Color_Click(object sender, EventArgs e)
        {
            this.colorDialog = new ColorDialog();
            this.colorDialog.AllowFullOpen = true;
            if (this.colorDialog.ShowDialog(this) != DialogResult.OK) return;
            this.color[4] = this.colorDialog.Color;
            this.chan4Color.BackColor = this.color[4];
        }

        private void chan5Color_Click(object sender, EventArgs e)
        {
            this.colorDialog = new ColorDialog();
            this.colorDialog.AllowFullOpen = true;
            if (this.colorDialog.ShowDialog(this) != DialogResult.OK) return;
            this.color[5] = this.colorDialog.Color;
            this.chan5Color.BackColor = this.color[5];
        }

        private void chan6Color_Click(object sender, EventArgs e)
        {
            this.colorDialog = new ColorDialog();
            this.colorDialog.AllowFullOpen = true;
            if (this.colorDialog.ShowDialog(this) != DialogResult.OK) return;
            this.color[6] = this.colorDialog.Color;
            this.chan6Color.BackColor = this.color[6];
        }

        private void chan7Color_Click(object sender, EventArgs e)
        {
            this.colorDialog = new ColorDialog();
            this.colorDialog.AllowFullOpen = true;
            if (this.colorDialog.ShowDialog(this) != DialogResult.OK) return;
            // Index 7 means color needs at least eight entries.
            this.color[7] = this.colorDialog.Color;
            this.chan7Color.BackColor = this.color[7];
        }
    }
}
