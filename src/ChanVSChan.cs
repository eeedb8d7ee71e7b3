/*
 * Plots one channel's stored readings against another's as an X/Y line on a chart view, with
 * in-place panels for choosing the two channels and the grid look. MainWindow fills the
 * per-channel settings and the eight reading queues. GetData then walks the queues to build paired
 * xData/yData arrays, passing each reading through scaleValue. InitializeChart adds the axes,
 * grid, plot and titles from those arrays and the per-channel ranges. Every change of channel or
 * grid goes through rebuildChart, which clears the chart objects, reruns GetData then
 * InitializeChart, and redraws. The four print methods share one ChartPrint object that is created
 * on the first call that needs it.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using com.quinncurtis.chart2dnet;

namespace CaldeBex
{
    /// <summary>
    /// Channel-versus-channel chart of the analysis window: each recorded sample of the X channel
    /// is plotted against the same sample of the Y channel. MainWindow fills the per-channel
    /// settings and the savedRawDat queues when it loads a data file and a settings file.
    /// </summary>
    public class ChanVSChan : ChartView
    {
        /// <summary>
        /// Read only when thermo is true: both xChan and yChan must be set here for the plot line
        /// to be drawn.
        /// </summary>
        public bool[] tempChanSelected = new bool[8]{false,false,false,false,false,false,false,false};
        public string header = "";
        public string footer = "";
        /// <summary>
        /// When true, scaleValue returns readings unchanged, and the plot test uses
        /// tempChanSelected instead of able.
        /// </summary>
        public bool thermo;
        public MccDaq.TempScale scaleType;
        /// <summary>
        /// Read only when thermo is false: both the X and the Y channel must be true for the plot
        /// line to be drawn.
        /// </summary>
        public bool[] able = new bool[]{true,true,true,true,true,true,true,true};
        /// <summary>
        /// A value of 1 selects the user-calibrated branch of scaleValue; any other value uses the
        /// fixed 2048..4095 span.
        /// </summary>
        public int[] calibrated = new int[8]{0,0,0,0,0,0,0,0};
        /// <summary>
        /// Calibrated input span of each channel, read by scaleValue only when calibrated[chan] is
        /// 1.
        /// </summary>
        public ushort[] scaledADcountMIN = new ushort[]{2048,2048,2048,2048,2048,2048,2048,2048};
        public ushort[] scaledADcountMAX = new ushort[]{4095,4095,4095,4095,4095,4095,4095,4095};
        /// <summary>
        /// Indexed by channel number. The X axis and its title take the X channel's colour; the Y
        /// axis, its title and the plot line take the Y channel's colour.
        /// </summary>
        public System.Drawing.Color[] graphColor = new Color[]{Color.Red,Color.Tan,Color.Magenta,Color.Green,Color.GreenYellow,Color.PowderBlue,Color.Blue,Color.Peru};
        /// <summary>
        /// Axis titles, indexed by channel number.
        /// </summary>
        public string[] name = new string[]{"Red","Yellow","Cyan","Green","Peach","Brown","Blue","Orange"};
        /// <summary>
        /// Range of each channel when it is on the X axis (MINx, MAXx) and when it is on the Y
        /// axis (MINy, MAXy), in engineering units.
        /// </summary>
        public int[] MINx = new int[]{2048,2048,2048,2048,2048,2048,2048,2048};
        public int[] MAXx = new int[]{4095,4095,4095,4095,4095,4095,4095,4095};
        public int[] MINy = new int[]{2048,2048,2048,2048,2048,2048,2048,2048};
        public int[] MAXy = new int[]{4095,4095,4095,4095,4095,4095,4095,4095};
        /// <summary>
        /// One queue per channel, all read in step by GetData. It takes the sample count from
        /// savedRawDat0 and dequeues once from every queue per sample, so each queue must hold at
        /// least that many readings, or Dequeue throws.
        /// </summary>
        public Queue savedRawDat0 = new Queue();
        public Queue savedRawDat1 = new Queue();
        public Queue savedRawDat2 = new Queue();
        public Queue savedRawDat3 = new Queue();
        public Queue savedRawDat4 = new Queue();
        public Queue savedRawDat5 = new Queue();
        public Queue savedRawDat6 = new Queue();
        public Queue savedRawDat7 = new Queue();
        /// <summary>
        /// Drawn as chart text at timeStampX, timeStampY by InitializeChart.
        /// </summary>
        public string startTimeStampString = "";
        /// <summary>
        /// par 0 plots the readings as stored; par 1 (a settings file was read) scales them into
        /// each channel's range first.
        /// </summary>
        public int par;
        /// <summary>
        /// 1 once data has been loaded; the plot is drawn only then.
        /// </summary>
        public int haveData;
        /// <summary>
        /// Channel numbers on the X and Y axes. MainWindow selects the first two list entries
        /// after loading, which are channels 0 and 1.
        /// </summary>
        public int xChan = 0;
        public int yChan = 1;
        /// <summary>
        /// The plotted points, one pair per sample, rebuilt by GetData.
        /// </summary>
        public double[] xData = new double[0];
        public double[] yData = new double[0];
        /// <summary>
        /// Set to this in the constructor and again in InitializeChart; every chart object and the
        /// redraw go through it.
        /// </summary>
        public ChartView chartVu;
        /// <summary>
        /// color[1] is the grid line colour. gridColorButton changes it, and it takes effect at the
        /// next rebuild.
        /// </summary>
        private System.Drawing.Color[] color = new System.Drawing.Color[]{Color.Black, Color.LightGray};
        /// <summary>
        /// Combo-box indices. Both defaults of 0 match the designer's SelectedIndex 0 ("Major
        /// Lines", "Solid").
        /// </summary>
        private int gridType = 0;
        private int gridStyle = 0;
        /// <summary>
        /// Graph border corners passed to SetGraphBorderDiagonal.
        /// </summary>
        private double coorX1 = 0.1;
        private double coorY1 = 0.1;
        private double coorX2 = 0.95;
        private double coorY2 = 0.8;
        private double timeStampX = 0.005;
        private double timeStampY = 0.999;
        private double footerY = 1.2;
        private Font timeStampFont = new Font("Microsoft Sans Serif", 12, FontStyle.Regular);
        /// <summary>
        /// Created by the first print call and reused afterwards.
        /// </summary>
        private ChartPrint printobj;

        /// <summary>
        /// Both panels start hidden; the context-menu handlers show them at 216,144 over the chart.
        /// </summary>
        public System.Windows.Forms.Panel channelSelectPanel;
        private System.Windows.Forms.Label XChannelLabel;
        private System.Windows.Forms.Label YChannelLabel;
        public System.Windows.Forms.ComboBox XChannelBox;
        public System.Windows.Forms.ComboBox YChannelBox;
        private System.Windows.Forms.Button channelSelectOKButton;
        private System.Windows.Forms.Button channelSelectCancelButton;
        public System.Windows.Forms.Panel attributePanel;
        private System.Windows.Forms.Label gridTypeLabel;
        private System.Windows.Forms.Label gridStyleLabel;
        public System.Windows.Forms.ComboBox gridTypeComboBox;
        public System.Windows.Forms.ComboBox gridStyleComboBox;
        private System.Windows.Forms.Button gridColorButton;
        private System.Windows.Forms.Button attributePanelOKButton;
        private System.Windows.Forms.Button attributePanelCancelButton;
        public Label channelID;

        public ChanVSChan()
        {
            // This call is required by the Windows Form Designer.
            InitializeComponent();
            chartVu = this;
        }

        /// <summary>
        /// Rebuilds xData and yData from the queues of the X and Y channels. Every queue is
        /// rotated once through (Dequeue, then Enqueue of the same reading), so the queues keep
        /// their contents and order for the other views that share them.
        /// </summary>
        public void GetData()
        {
            Cursor = Cursors.WaitCursor;
            Queue[] savedRawDat = new Queue[]{savedRawDat0, savedRawDat1, savedRawDat2, savedRawDat3, savedRawDat4, savedRawDat5, savedRawDat6, savedRawDat7};
            double[] rawValue = new double[8];
            // An empty savedRawDat0 gives zero-length arrays, and so a plot with no points.
            int numPoints = savedRawDat0.Count;
            xData = new double[numPoints];
            yData = new double[numPoints];
            for (int i = 0; i < numPoints; i++)
            {
                // All eight queues are rotated, not just the two plotted ones, so that every queue
                // stays aligned sample for sample. After numPoints rotations, a queue holding
                // exactly numPoints readings is back in its starting order.
                for (int j = 0; j < 8; j++)
                {
                    rawValue[j] = Convert.ToDouble(savedRawDat[j].Dequeue());
                    savedRawDat[j].Enqueue(rawValue[j]);
                }
                // Uncalibrated example with par 1, MINx 0 and MAXx 100: a raw 3071.5 gives
                // convertVal 4095*(1023.5/2047) = 2047.5, then 0 + 100*(2047.5/4095) = 50. This
                // branch is not clamped, so raw values under 2048 land below min.
                xData[i] = scaleValue(rawValue[xChan], xChan, MINx[xChan], MAXx[xChan]);
                yData[i] = scaleValue(rawValue[yChan], yChan, MINy[yChan], MAXy[yChan]);
            }
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Converts one stored reading of channel chan into engineering units between min and max,
        /// as the bar graph does when it replays saved data. Temperatures, readings taken from the
        /// vehicle (AcquisitionMethod other than 0) and readings with no settings file (par 0) are
        /// plotted as stored.
        /// </summary>
        private double scaleValue(double rawValue, int chan, int min, int max)
        {
            double convertVal;
            // These cases are checked first, so the calibration arrays and ranges are ignored for
            // them.
            if (par == 0 || thermo || TormeTra.AcquisitionMethod != 0)
            {
                return rawValue;
            }
            if (calibrated[chan] == 1)
            {
                // User calibrated: the span scaledADcountMIN..scaledADcountMAX maps onto min..max
                // and the result is held inside that range.
                convertVal = scaledADcountMAX[chan] * ((rawValue - scaledADcountMIN[chan]) / (scaledADcountMAX[chan] - scaledADcountMIN[chan]));
                // The two steps reduce to min + (max-min)*(raw-MIN)/(MAX-MIN). For example, MIN
                // 1000, MAX 3000, min 0, max 200 and raw 2000 give convertVal 1500 and then 100.
                rawValue = min + (max - min) * (convertVal / scaledADcountMAX[chan]);
                if (rawValue < min)
                {
                    rawValue = min;
                }
                if (rawValue > max)
                {
                    rawValue = max;
                }
                return rawValue;
            }
            // A stored 2048 gives min and 4095 gives max.
            convertVal = 4095 * ((rawValue - 2048) / 2047);
            return min + (max - min) * (convertVal / 4095);
        }

        /// <summary>
        /// Adds the chart objects: axes scaled to the X channel's MINx..MAXx and the Y channel's
        /// MINy..MAXy, the grid, the X/Y plot, the header, the footer and the start time stamp.
        /// The plot is drawn once data is loaded and both channels are shown: enabled channels, or
        /// thermocouple channels when the data holds temperatures.
        /// </summary>
        public void InitializeChart()
        {
            chartVu = this;
            CartesianCoordinates pTransform = new CartesianCoordinates();
            // The X range comes from the X channel's MINx/MAXx and the Y range from the Y
            // channel's MINy/MAXy. Swapping channels therefore also changes which range pair each
            // axis uses.
            pTransform.SetScaleStartX(MINx[xChan]);
            pTransform.SetScaleStopX(MAXx[xChan]);
            pTransform.SetScaleStartY(MINy[yChan]);
            pTransform.SetScaleStopY(MAXy[yChan]);
            pTransform.SetGraphBorderDiagonal(coorX1, coorY1, coorX2, coorY2);
            Background graphBackground = new Background(pTransform, 0, Color.LightGray);
            chartVu.AddChartObject(graphBackground);
            Background plotBackground = new Background(pTransform, 1, Color.White);
            chartVu.AddChartObject(plotBackground);

            Font labelFont = new Font("Microsoft Sans Serif", 8, FontStyle.Bold);
            LinearAxis xAxis = new LinearAxis(pTransform, ChartObj.X_AXIS);
            xAxis.SetColor(graphColor[xChan]);
            chartVu.AddChartObject(xAxis);
            NumericAxisLabels xAxisLabel = new NumericAxisLabels(xAxis);
            xAxisLabel.SetTextFont(labelFont);
            xAxisLabel.SetColor(Color.Black);
            chartVu.AddChartObject(xAxisLabel);
            AxisTitle xAxisTitle = new AxisTitle(xAxis, labelFont, name[xChan]);
            xAxisTitle.SetColor(graphColor[xChan]);
            chartVu.AddChartObject(xAxisTitle);

            LinearAxis yAxis = new LinearAxis(pTransform, ChartObj.Y_AXIS);
            yAxis.SetColor(graphColor[yChan]);
            chartVu.AddChartObject(yAxis);
            NumericAxisLabels yAxisLabel = new NumericAxisLabels(yAxis);
            yAxisLabel.SetTextFont(labelFont);
            yAxisLabel.SetColor(Color.Black);
            chartVu.AddChartObject(yAxisLabel);
            AxisTitle yAxisTitle = new AxisTitle(yAxis, labelFont, name[yChan]);
            yAxisTitle.SetColor(graphColor[yChan]);
            chartVu.AddChartObject(yAxisTitle);

            // gridType 0 to 2 draws major, minor or all grid lines; 3 draws none. gridStyle is the
            // index of the dash style in gridStyleComboBox.
            if (gridType < 3)
            {
                // The order matches the items of gridStyleComboBox, so gridStyle picks the style
                // the user named.
                DashStyle[] dashStyle = new DashStyle[]{DashStyle.Solid, DashStyle.Dash, DashStyle.Dot, DashStyle.DashDot, DashStyle.DashDotDot};
                Grid xGrid = new Grid(xAxis, yAxis, ChartObj.X_AXIS, gridType);
                xGrid.SetColor(color[1]);
                xGrid.SetLineStyle(dashStyle[gridStyle]);
                chartVu.AddChartObject(xGrid);
                Grid yGrid = new Grid(xAxis, yAxis, ChartObj.Y_AXIS, gridType);
                yGrid.SetColor(color[1]);
                yGrid.SetLineStyle(dashStyle[gridStyle]);
                chartVu.AddChartObject(yGrid);
            }

            // If this test fails, the axes, grid and titles are still drawn, but the plot area
            // stays empty.
            if (haveData == 1 && (thermo ? (tempChanSelected[xChan] && tempChanSelected[yChan]) : (able[xChan] && able[yChan])))
            {
                // Uses the arrays from the latest GetData. Points are joined in sample order, so
                // the line follows the recording order rather than increasing X.
                SimpleDataset chanVSChanDataset = new SimpleDataset("Channel vs Channel", xData, yData);
                ChartAttribute attri = new ChartAttribute(graphColor[yChan], 1, DashStyle.Solid);
                SimpleLinePlot chanVSChanPlot = new SimpleLinePlot(pTransform, chanVSChanDataset, attri);
                chartVu.AddChartObject(chanVSChanPlot);
            }

            Font titleFont = new Font("Microsoft Sans Serif", 14, FontStyle.Bold);
            ChartTitle headerTitle = new ChartTitle(pTransform, titleFont, header);
            headerTitle.SetTitleType(1);
            headerTitle.SetTitlePosition(1);
            // Header and footer colours come from TormeTra settings, not from this view's fields.
            headerTitle.SetColor(TormeTra.AnalysisHeaderColor);
            chartVu.AddChartObject(headerTitle);
            ChartText footerTitle = new ChartText(pTransform, titleFont, footer, 0.5, footerY, 4);
            footerTitle.SetColor(TormeTra.AnalysisFooterColor);
            footerTitle.SetXJust(1);
            chartVu.AddChartObject(footerTitle);
            ChartText startTimeStamp = new ChartText(pTransform, timeStampFont, startTimeStampString, timeStampX, timeStampY, 3);
            chartVu.AddChartObject(startTimeStamp);
        }

        /// <summary>
        /// Reads the data again and rebuilds the chart objects; callers clear the object list
        /// first with ResetChartObjectList.
        /// </summary>
        public void redue()
        {
            // GetData must run first, so the plot is built from arrays for the current xChan and
            // yChan.
            GetData();
            InitializeChart();
        }

        /// <summary>
        /// Redraws the chart after a change of channels or attributes.
        /// </summary>
        private void rebuildChart()
        {
            // Clears the old objects first; without this the rebuilt axes and plot would be added
            // on top of the previous ones.
            ResetChartObjectList();
            redue();
            // Repaints the view with the new object list.
            chartVu.UpdateDraw();
        }

        public void channelSelectContextMenu_Click()
        {
            // Show the channel select dialog
            channelSelectPanel.Location = new Point(216, 144);
            channelSelectPanel.Enabled = true;
            channelSelectPanel.Visible = true;
        }

        private void channelSelectOKButton_Click(object sender, System.EventArgs e)
        {
            // Hide the dialog
            channelSelectPanel.Visible = false;
            channelSelectPanel.Enabled = false;
            // The lists hold the channel names in channel order, so the list index of the chosen
            // name is its channel number.
            xChan = XChannelBox.Items.IndexOf(XChannelBox.Text);
            // The chosen ranges and colours follow at once through rebuildChart.
            yChan = YChannelBox.Items.IndexOf(YChannelBox.Text);
            // The label text also records the pair after a rotate.
            channelID.Text = XChannelBox.Text + ".vs." + YChannelBox.Text;
            rebuildChart();
        }

        private void channelSelectCancelButton_Click(object sender, System.EventArgs e)
        {
            // Hiding alone keeps the earlier channels, and the plot is not redrawn.
            channelSelectPanel.Visible = false;
            channelSelectPanel.Enabled = false;
        }

        /// <summary>
        /// Swaps the axes: the X channel goes to the Y axis and the Y channel to the X axis.
        /// </summary>
        public void rotateContextMenu_Click(object sender, System.EventArgs e)
        {
            // The ranges swap with the channels, because InitializeChart indexes MINx/MAXx by
            // xChan and MINy/MAXy by yChan.
            int chanHolder = xChan;
            xChan = yChan;
            yChan = chanHolder;
            // Swapping the combo texts keeps the dialog in step with the swapped channels, so a
            // later OK in the channel dialog does not undo the swap.
            string textHolder = XChannelBox.Text;
            XChannelBox.Text = YChannelBox.Text;
            YChannelBox.Text = textHolder;
            channelID.Text = XChannelBox.Text + ".vs." + YChannelBox.Text;
            rebuildChart();
        }

        public void attributesContextMenu_Click(object sender, System.EventArgs e)
        {
            // Show the attributes dialog
            attributePanel.Location = new Point(216, 144);
            // The current combo selections are shown unchanged, so OK without edits redraws the
            // same grid.
            attributePanel.Visible = true;
            attributePanel.Enabled = true;
        }

        private void attributePanelOKButton_Click(object sender, System.EventArgs e)
        {
            // Hide the dialog
            attributePanel.Visible = false;
            attributePanel.Enabled = false;
            // Get the user selected setup parameters
            gridType = gridTypeComboBox.Items.IndexOf(gridTypeComboBox.Text);
            gridStyle = gridStyleComboBox.Items.IndexOf(gridStyleComboBox.Text);
            rebuildChart();
        }

        private void attributePanelCancelButton_Click(object sender, System.EventArgs e)
        {
            // Hide the dialog
            attributePanel.Visible = false;
            // Cancel keeps the old type and style, but a grid colour already picked stays in
            // color[1] and appears at the next rebuild.
            attributePanel.Enabled = false;
        }

        private void gridColorButton_Click(object sender, System.EventArgs e)
        {
            ColorDialog gridColorDialog = new ColorDialog();
            gridColorDialog.AllowFullOpen = true;
            // A cancelled dialog leaves the colour and the button unchanged.
            if (gridColorDialog.ShowDialog() == DialogResult.OK)
            {
                color[1] = gridColorDialog.Color;
                // The button shows the picked colour; the chart itself is not redrawn until the
                // attributes OK button rebuilds it.
                gridColorButton.BackColor = color[1];
            }
        }

        public void PageSetup(object sender, System.EventArgs e)
        {
            // The first call creates the print object for this view; later calls reuse it and
            // re-point it at this view.
            if (printobj == null)
            {
                printobj = new ChartPrint(this);
            }
            else printobj.PrintChartView = this;  // just to be sure the print context is correct
            // Page settings chosen here stay on the shared print object for later previews and
            // prints.
            printobj.PageSetupItem(sender, e);
        }

        public void PrintPreview(object sender, System.EventArgs e)
        {
            if (printobj == null)
            {
                printobj = new ChartPrint(this);
            }
            else printobj.PrintChartView = this;  // just to be sure the print context is correct
            // The preview uses the shared print object with its current settings.
            printobj.PrintPreviewItem(sender, e);
        }

        public void PrinterSetup(object sender, System.EventArgs e)
        {
            if (printobj == null)
            {
                printobj = new ChartPrint(this);
            }
            else printobj.PrintChartView = this;  // just to be sure the print context is correct
            // The printer chosen here is kept on the shared print object for later prints.
            printobj.DoPrintDialog();
        }

        public void PrintPage(object sender, System.EventArgs e)
        {
            if (printobj == null)
            {
                printobj = new ChartPrint(this);
                // The print dialog is shown only when the print object is first created; later
                // calls print with the settings already chosen.
                printobj.DoPrintDialog();
            }
            else printobj.PrintChartView = this;  // just to be sure the print context is correct
            // Prints with whatever settings the shared object holds at this point.
            printobj.DocPrintPage(sender, e);
        }

        /// <summary>
        /// Designer layout: both dialog panels are created hidden, and the grid combo boxes start
        /// at index 0.
        /// </summary>
        private void InitializeComponent()
        {
            this.channelSelectPanel = new System.Windows.Forms.Panel();
            this.XChannelLabel = new System.Windows.Forms.Label();
            this.XChannelBox = new System.Windows.Forms.ComboBox();
            this.YChannelLabel = new System.Windows.Forms.Label();
            this.YChannelBox = new System.Windows.Forms.ComboBox();
            this.channelSelectOKButton = new System.Windows.Forms.Button();
            this.channelSelectCancelButton = new System.Windows.Forms.Button();
            this.attributePanel = new System.Windows.Forms.Panel();
            this.gridTypeLabel = new System.Windows.Forms.Label();
            this.gridTypeComboBox = new System.Windows.Forms.ComboBox();
            this.gridStyleLabel = new System.Windows.Forms.Label();
            this.gridStyleComboBox = new System.Windows.Forms.ComboBox();
            this.gridColorButton = new System.Windows.Forms.Button();
            this.attributePanelOKButton = new System.Windows.Forms.Button();
            this.attributePanelCancelButton = new System.Windows.Forms.Button();
            this.channelID = new System.Windows.Forms.Label();
            this.channelSelectPanel.SuspendLayout();
            this.attributePanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // channelSelectPanel
            // 
            this.channelSelectPanel.BackColor = System.Drawing.Color.LightSteelBlue;
            this.channelSelectPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.channelSelectPanel.Controls.Add(this.XChannelLabel);
            this.channelSelectPanel.Controls.Add(this.XChannelBox);
            this.channelSelectPanel.Controls.Add(this.YChannelLabel);
            this.channelSelectPanel.Controls.Add(this.YChannelBox);
            this.channelSelectPanel.Controls.Add(this.channelSelectOKButton);
            this.channelSelectPanel.Controls.Add(this.channelSelectCancelButton);
            this.channelSelectPanel.Location = new System.Drawing.Point(216, 144);
            this.channelSelectPanel.Name = "channelSelectPanel";
            this.channelSelectPanel.Size = new System.Drawing.Size(272, 136);
            this.channelSelectPanel.TabIndex = 0;
            this.channelSelectPanel.Visible = false;
            // 
            // XChannelLabel
            // 
            this.XChannelLabel.Location = new System.Drawing.Point(16, 16);
            this.XChannelLabel.Name = "XChannelLabel";
            this.XChannelLabel.Size = new System.Drawing.Size(100, 21);
            this.XChannelLabel.TabIndex = 0;
            this.XChannelLabel.Text = "X Channel";
            this.XChannelLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // XChannelBox
            // 
            this.XChannelBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.XChannelBox.Location = new System.Drawing.Point(128, 16);
            this.XChannelBox.Name = "XChannelBox";
            this.XChannelBox.Size = new System.Drawing.Size(121, 21);
            this.XChannelBox.TabIndex = 1;
            // 
            // YChannelLabel
            // 
            this.YChannelLabel.Location = new System.Drawing.Point(16, 48);
            this.YChannelLabel.Name = "YChannelLabel";
            this.YChannelLabel.Size = new System.Drawing.Size(100, 21);
            this.YChannelLabel.TabIndex = 2;
            this.YChannelLabel.Text = "Y Channel";
            this.YChannelLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // YChannelBox
            // 
            this.YChannelBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.YChannelBox.Location = new System.Drawing.Point(128, 48);
            this.YChannelBox.Name = "YChannelBox";
            this.YChannelBox.Size = new System.Drawing.Size(121, 21);
            this.YChannelBox.TabIndex = 3;
            // 
            // channelSelectOKButton
            // 
            this.channelSelectOKButton.BackColor = System.Drawing.Color.LightGray;
            this.channelSelectOKButton.Location = new System.Drawing.Point(48, 88);
            this.channelSelectOKButton.Name = "channelSelectOKButton";
            this.channelSelectOKButton.Size = new System.Drawing.Size(72, 32);
            this.channelSelectOKButton.TabIndex = 4;
            this.channelSelectOKButton.Text = "OK";
            this.channelSelectOKButton.UseVisualStyleBackColor = false;
            this.channelSelectOKButton.Click += new System.EventHandler(this.channelSelectOKButton_Click);
            // 
            // channelSelectCancelButton
            // 
            this.channelSelectCancelButton.BackColor = System.Drawing.Color.LightGray;
            this.channelSelectCancelButton.Location = new System.Drawing.Point(152, 88);
            this.channelSelectCancelButton.Name = "channelSelectCancelButton";
            this.channelSelectCancelButton.Size = new System.Drawing.Size(72, 32);
            this.channelSelectCancelButton.TabIndex = 5;
            this.channelSelectCancelButton.Text = "Cancel";
            this.channelSelectCancelButton.UseVisualStyleBackColor = false;
            this.channelSelectCancelButton.Click += new System.EventHandler(this.channelSelectCancelButton_Click);
            // 
            // attributePanel
            // 
            this.attributePanel.BackColor = System.Drawing.Color.LightSteelBlue;
            this.attributePanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.attributePanel.Controls.Add(this.gridColorButton);
            this.attributePanel.Controls.Add(this.gridTypeLabel);
            this.attributePanel.Controls.Add(this.gridTypeComboBox);
            this.attributePanel.Controls.Add(this.gridStyleLabel);
            this.attributePanel.Controls.Add(this.gridStyleComboBox);
            this.attributePanel.Controls.Add(this.attributePanelOKButton);
            this.attributePanel.Controls.Add(this.attributePanelCancelButton);
            this.attributePanel.Location = new System.Drawing.Point(216, 144);
            this.attributePanel.Name = "attributePanel";
            this.attributePanel.Size = new System.Drawing.Size(464, 144);
            this.attributePanel.TabIndex = 1;
            this.attributePanel.Visible = false;
            // 
            // gridColorButton
            // 
            this.gridColorButton.BackColor = System.Drawing.Color.LightGray;
            this.gridColorButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridColorButton.Location = new System.Drawing.Point(128, 8);
            this.gridColorButton.Name = "gridColorButton";
            this.gridColorButton.Size = new System.Drawing.Size(208, 40);
            this.gridColorButton.TabIndex = 0;
            this.gridColorButton.Text = "Grid Color";
            this.gridColorButton.UseVisualStyleBackColor = false;
            this.gridColorButton.Click += new System.EventHandler(this.gridColorButton_Click);
            // 
            // gridTypeLabel
            // 
            this.gridTypeLabel.Location = new System.Drawing.Point(16, 56);
            this.gridTypeLabel.Name = "gridTypeLabel";
            this.gridTypeLabel.Size = new System.Drawing.Size(72, 21);
            this.gridTypeLabel.TabIndex = 1;
            this.gridTypeLabel.Text = "Type:";
            this.gridTypeLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // gridTypeComboBox
            // 
            this.gridTypeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.gridTypeComboBox.Items.AddRange(new object[] {
            "Major Lines",
            "Minor Lines",
            "All Lines",
            "No Lines"});
            this.gridTypeComboBox.Location = new System.Drawing.Point(104, 56);
            this.gridTypeComboBox.Name = "gridTypeComboBox";
            this.gridTypeComboBox.Size = new System.Drawing.Size(136, 21);
            this.gridTypeComboBox.TabIndex = 2;
            this.gridTypeComboBox.SelectedIndex = 0;
            // 
            // gridStyleLabel
            // 
            this.gridStyleLabel.Location = new System.Drawing.Point(256, 56);
            this.gridStyleLabel.Name = "gridStyleLabel";
            this.gridStyleLabel.Size = new System.Drawing.Size(72, 21);
            this.gridStyleLabel.TabIndex = 3;
            this.gridStyleLabel.Text = "Style:";
            this.gridStyleLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // gridStyleComboBox
            // 
            this.gridStyleComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.gridStyleComboBox.Items.AddRange(new object[] {
            "Solid",
            "Dash",
            "Dot",
            "DashDot",
            "DashDotDot"});
            this.gridStyleComboBox.Location = new System.Drawing.Point(336, 56);
            this.gridStyleComboBox.Name = "gridStyleComboBox";
            this.gridStyleComboBox.Size = new System.Drawing.Size(104, 21);
            this.gridStyleComboBox.TabIndex = 4;
            this.gridStyleComboBox.SelectedIndex = 0;
            // 
            // attributePanelOKButton
            // 
            this.attributePanelOKButton.BackColor = System.Drawing.Color.LightGray;
            this.attributePanelOKButton.Location = new System.Drawing.Point(64, 96);
            this.attributePanelOKButton.Name = "attributePanelOKButton";
            this.attributePanelOKButton.Size = new System.Drawing.Size(112, 32);
            this.attributePanelOKButton.TabIndex = 5;
            this.attributePanelOKButton.Text = "OK";
            this.attributePanelOKButton.UseVisualStyleBackColor = false;
            this.attributePanelOKButton.Click += new System.EventHandler(this.attributePanelOKButton_Click);
            // 
            // attributePanelCancelButton
            // 
            this.attributePanelCancelButton.BackColor = System.Drawing.Color.LightGray;
            this.attributePanelCancelButton.Location = new System.Drawing.Point(296, 96);
            this.attributePanelCancelButton.Name = "attributePanelCancelButton";
            this.attributePanelCancelButton.Size = new System.Drawing.Size(112, 32);
            this.attributePanelCancelButton.TabIndex = 6;
            this.attributePanelCancelButton.Text = "Cancel";
            this.attributePanelCancelButton.UseVisualStyleBackColor = false;
            this.attributePanelCancelButton.Click += new System.EventHandler(this.attributePanelCancelButton_Click);
            // 
            // channelID
            // 
            this.channelID.BackColor = System.Drawing.Color.LightGray;
            this.channelID.Enabled = false;
            this.channelID.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.channelID.Location = new System.Drawing.Point(56, 34);
            this.channelID.Name = "channelID";
            this.channelID.Size = new System.Drawing.Size(240, 23);
            this.channelID.TabIndex = 2;
            this.channelID.Text = "Channel .vs. Channel";
            this.channelID.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ChanVSChan
            // 
            this.Controls.Add(this.channelID);
            this.Controls.Add(this.attributePanel);
            this.Controls.Add(this.channelSelectPanel);
            this.Name = "ChanVSChan";
            this.Size = new System.Drawing.Size(936, 480);
            this.channelSelectPanel.ResumeLayout(false);
            this.attributePanel.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
