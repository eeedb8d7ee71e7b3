//--------------Histogram UserControl--------------
using System;
using System.Windows.Forms;
using com.quinncurtis.chart2dnet;
using CaldeBex.Properties;
using EdgeGlobalProvider;

namespace CaldeBex
{
    public partial class Histogram : ChartView
    {
        /// <summary>
        /// Toolbar handler that reuses the channel-selection context menu routine, so the toolbar
        /// button and the menu behave the same way.
        /// </summary>
        private void toolStripButtonChannelSelect_Click(object sender, EventArgs e)
        {
            channelSelectContextMenu_Click();
        }

        private void toolBarButtonHistOpenParDat_Click(object sender, EventArgs e)
        {
            
        }
    }
}
