using System;
using System.Windows.Forms;

namespace CaldeBex
{
    /// <summary>
    /// The analysis graphs window: an MDI child of MainWindow holding the analysis graph, the
    /// histogram and the channel-versus-channel chart, one per tab, and a tool strip with the four
    /// quick pick buttons. MainWindow fills the charts when a data file is opened.
    /// </summary>
    public partial class Analysis : System.Windows.Forms.Form
    {
        /// <summary>
        /// 1 while this window is the active MDI child and 0 otherwise.
        /// MainWindow_MdiChildActivate switches the main menus by it.
        /// </summary>
        public int analysisWindowActive;

        public Analysis()
        {
            // This call is required by the Windows Form Designer.
            InitializeComponent();
        }

        private void Analysis_Activated(object sender, System.EventArgs e)
        {
            analysisWindowActive = 1;
        }

        private void Analysis_Deactivate(object sender, System.EventArgs e)
        {
            analysisWindowActive = 0;
        }

        // Each quick pick button applies its quick pick through the main window, which owns the
        // quick pick files and the channel check boxes they set.
        private void toolStripButtonQuickPick1_Click(object sender, EventArgs e)
        {
            ((MainWindow)MdiParent).OpenQuickPick1(sender, e);
        }

        private void toolStripButtonQuickPick2_Click(object sender, EventArgs e)
        {
            ((MainWindow)MdiParent).OpenQuickPick2(sender, e);
        }

        private void toolStripButtonQuickPick3_Click(object sender, EventArgs e)
        {
            ((MainWindow)MdiParent).OpenQuickPick3(sender, e);
        }

        private void toolStripButtonQuickPick4_Click(object sender, EventArgs e)
        {
            ((MainWindow)MdiParent).OpenQuickPick4(sender, e);
        }
    }
}
