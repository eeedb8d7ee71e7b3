/*
 * Manages the histogram view's two pop-up panels (channel select and attributes), its colour and
 * file dialogs, its printing, and a layout choice based on screen size. The context-menu handlers
 * show a panel at a fixed size and position. Its OK handler copies combo-box choices into fields
 * and refreshes the chart; Cancel only hides and disables the panel. The print handlers share one
 * ChartPrint in printobj, created on first use and pointed back at this view on every later use.
 * checkResolution sets the plot-area fractions from the working area of the screen.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Win32;
using com.quinncurtis.chart2dnet;
namespace CaldeBex
{
    public partial class Histogram : ChartView
    {
        private void setupOKButton_Click(object sender, System.EventArgs e)
        {
            // Disable and hide the dialog
            histogramchannelSelectPanel.Enabled = false;
            histogramchannelSelectPanel.Visible = false;
            // Get the user selected setup parameters
            chanNum = setupChannelComboBox.Items.IndexOf(setupChannelComboBox.Text);
            // Update the plot
            channelID.Text = setupChannelComboBox.Text;
            // chanNum and the channel label are both updated before getValue is called.
            getValue();
        }

        private void setupCancelButton_Click(object sender, System.EventArgs e)
        {
            histogramchannelSelectPanel.Visible = false;
            histogramchannelSelectPanel.Enabled = false;
        }

        private void panelParButton_Click(object sender, System.EventArgs e)
        {
            openData1 = new OpenFileDialog();
            openData1.Filter = "Vicon file (*.c3d)|*.c3d|All files (*.*)|*.*";
            // The dialog is kept in openData1 and its result in buttonClick1, so both outlast this
            // handler; no file is read here.
            buttonClick1 = openData1.ShowDialog();
        }

        private void lineColorButton_Click(object sender, System.EventArgs e)
        {

            // A new dialog is built on every click, so it opens on its own default colour rather
            // than on color[0].
            HistogramColorDialog = new ColorDialog();
            HistogramColorDialog.AllowFullOpen = true;
            if (HistogramColorDialog.ShowDialog() != DialogResult.OK) return;
            // Only an OK result stores the chosen colour; Cancel keeps the previous one.
            color[0] = HistogramColorDialog.Color;
            lineColorButton.BackColor = color[0];

        }

        public void channelSelectContextMenu_Click()
        {
            // Show the channel select dialog
            histogramchannelSelectPanel.Enabled = true;
            histogramchannelSelectPanel.Visible = true;
            // Size and location are fixed pixel values relative to the panel's parent and do not
            // follow the window size.
            histogramchannelSelectPanel.Size = new Size(272, 120);
            histogramchannelSelectPanel.Location = new Point(216, 144);
        }


        private void histogramAttributePanelOKButton_Click(object sender, System.EventArgs e)
        {
            // Hide the dialog
            histogramAttributePanel.Visible = false;

            // Get the user selected setup parameters
            gridType = gridTypeComboBox.Items.IndexOf(gridTypeComboBox.Text);
            // As with the channel, text that matches no item stores -1 in gridType or gridStyle.
            gridStyle = gridStyleComboBox.Items.IndexOf(gridStyleComboBox.Text);
            
            // Update the plot
            ResetChartObjectList();
            InitializeChart();
            chartVu.UpdateDraw();
            // The panel is disabled only after the redraw, so OK and Cancel both end with it
            // hidden and disabled.
            histogramAttributePanel.Enabled = false;
        }

        public void attributesContextMenu_Click(object sender, System.EventArgs e)
        {
            // Show the attributes dialog
            histogramAttributePanel.Location = new Point(216, 144);
            histogramAttributePanel.Size = new Size(464, 144);
            histogramAttributePanel.Visible = true;
            histogramAttributePanel.Enabled = true;
        }

        private void histogramAttributePanelCancelButton_Click(object sender, System.EventArgs e)
        {
            // Hide the dialog
            histogramAttributePanel.Visible = false;
            histogramAttributePanel.Enabled = false;
        }

        private void gridColorButton_Click(object sender, System.EventArgs e)
        {
            HistogramColorDialog = new ColorDialog();
            HistogramColorDialog.AllowFullOpen = true;
            if (HistogramColorDialog.ShowDialog() != DialogResult.OK) return;
            // Cancel keeps the previous colour, as with the line colour.
            color[1] = HistogramColorDialog.Color;
            gridColorButton.BackColor = color[1];
        }

        public void PageSetup(object sender, System.EventArgs e)
        {
            // Display the dialog

            if (printobj == null)
            {
                // ChartPrint is created on first use and then reused by all four print handlers
                // through printobj.
                printobj = new ChartPrint(this);
            }
            else printobj.PrintChartView = this;  // just to be sure the print context is correct
            printobj.PageSetupItem(sender, e);
        }

        public void PrintPreview(object sender, System.EventArgs e)
        {
            // Display the dialog
            if (printobj == null)
            {
                printobj = new ChartPrint(this);
            }
            else printobj.PrintChartView = this;  // just to be sure the print context is correct
            printobj.PrintPreviewItem(sender, e);
        }

        public void PrinterSetup(object sender, System.EventArgs e)
        {
            // Display the dialog

            if (printobj == null)
            {
                printobj = new ChartPrint(this);
            }
            else printobj.PrintChartView = this;  // just to be sure the print context is correct
            printobj.DoPrintDialog();		
        }
        public void PrintPage(object sender, System.EventArgs e)
        {
            // Display the dialog
            if (printobj == null)
            {
                printobj = new ChartPrint(this);
                // The print dialog appears here only on the first call, when printobj is created;
                // later calls print without showing it.
                printobj.DoPrintDialog();
            }
            else printobj.PrintChartView = this;  // just to be sure the print context is correct
            printobj.DocPrintPage(sender, e);
        }

        public void checkResolution()
        {
            // GetWorkingArea returns the working area of the screen holding rect, which excludes
            // the taskbar. That is why heights are tested with <=: a 1024x768 screen with a
            // 40-pixel taskbar gives 1024x728 and takes the first branch.
            rect.Width = Screen.GetWorkingArea(rect).Width;
            rect.Height = Screen.GetWorkingArea(rect).Height;
            // Branches are tested in order, and Size is 936x480 in every one. Only coorX2 and
            // timeStampY differ. A 1280x800 area takes the second branch (coorX2 0.95), while
            // 1280x1024 takes the third (timeStampY 0.98) only because heights up to 800 were
            // caught earlier. Widths not listed, such as 1920, fall to the last branch.
            if (rect.Width == 1024 && rect.Height <= 768)
            {
                Size = new System.Drawing.Size(936, 480);
                coorX1 = 0.05;
                coorY1 = 0.1;
                coorX2 = 0.99;
                coorY2 = 0.91;
                timeStampX = 0.005;
                timeStampY = 0.999;
                footerY = 1.1;
            }
            else if (rect.Width == 1280 && rect.Height <= 800)
            {
                Size = new System.Drawing.Size(936, 480);
                coorX1 = 0.05;
                coorY1 = 0.1;
                coorX2 = 0.95;
                coorY2 = 0.91;
                timeStampX = 0.005;
                timeStampY = 0.99;
                footerY = 1.1;
            }

            else if (rect.Width == 1280 && rect.Height <= 1024)
            {
                Size = new System.Drawing.Size(936, 480);
                coorX1 = 0.05;
                coorY1 = 0.1;
                coorX2 = 0.99;
                coorY2 = 0.91;
                timeStampX = 0.005;
                timeStampY = 0.98;
                footerY = 1.1;
            }
            else if (rect.Width == 1400 && rect.Height <= 1050)
            {
                Size = new System.Drawing.Size(936, 480);
                coorX1 = 0.05;
                coorY1 = 0.1;
                coorX2 = 0.99;
                coorY2 = 0.91;
                timeStampX = 0.005;
                timeStampY = 0.999;
                footerY = 1.1;
            }
            else
            {
                Size = new System.Drawing.Size(936, 480);
                coorX1 = 0.05;
                coorY1 = 0.1;
                coorX2 = 0.99;
                coorY2 = 0.91;
                timeStampX = 0.005;
                timeStampY = 0.999;
                footerY = 1.1;
            }
        }
    }
}
