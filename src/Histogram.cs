/*
 * Draws a 50-bin histogram of one channel's counts as a chart view. The caller fills amountHolder
 * with per-bin counts. It also sets chanNum and binSize, the plot-area and text positions (coorX1
 * to coorY2, footerY, timeStampX, timeStampY), the header and footer names and the start time
 * string. It then calls InitializeChart, which builds the scale, axes, labels, optional grid,
 * bars, titles and time stamp, and adds each to this view. Per-channel arrays hold eight entries,
 * indexed 0 to 7.
 */
using System;
using System.Collections;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using com.quinncurtis.chart2dnet;

namespace CaldeBex {
	public partial class Histogram : ChartView {
		private double[] themalDataVal = new double[8]; //stores latest temp from each chan
		public bool[] tempChanSelected = new bool[8]{false,false,false,false,false,false,false,false};
		public string header;
		public string footer;
		public string histogramNotes;
		public string footerName = "Footer";
		public string headerName = "Header";
		public bool thermo;
		public MccDaq.TempScale scaleType;
		public string whatScale;
		public bool[] able = new bool[]{true,true,true,true,true,true,true,true};
		public int[] calibrated = new int[8]{0,0,0,0,0,0,0,0};
		public ushort[] scaledADcountMIN = new ushort[]{2048,2048,2048,2048,2048,2048,2048,2048};
		public ushort[] scaledADcountMAX = new ushort[]{4095,4095,4095,4095,4095,4095,4095,4095};
		public System.Drawing.Color[] graphColor = new Color[]{Color.Red,Color.Tan,Color.Magenta,Color.Green,Color.GreenYellow,Color.PowderBlue,Color.Blue,Color.Peru};
		public string[] name = new string[]{"Red","Yellow","Cyan","Green","Peach","Brown","Blue","Orange"};
		/// <summary>
		/// InitializeChart uses MIN[chanNum] as the first bin's edge and the X scale start, and
		/// MAX[chanNum] as the X scale stop; every channel defaults to 2048 to 4095.
		/// </summary>
		public int[] MIN = new int[]{2048,2048,2048,2048,2048,2048,2048,2048};
		public int[] MAX = new int[]{4095,4095,4095,4095,4095,4095,4095,4095};
		/// <summary>
		/// One queue per channel, created in the constructor; before that each slot holds null.
		/// </summary>
		public Queue[] savedRawDat = new Queue[8];
		private IEnumerator[] en = new IEnumerator[8];
		public int par;
		public int numPoints;
		/// <summary>
		/// InitializeChart maps 0 to 4 onto Dash, DashDot, DashDotDot, Dot and Solid; any other
		/// value leaves the grids' line style unset.
		/// </summary>
		int gridStyle=4;
		public ChartView chartVu;
		/// <summary>
		/// Entry 0 fills the histogram bars and entry 1 colours the grid lines; all three are set
		/// in the constructor.
		/// </summary>
		private System.Drawing.Color[]  color=new System.Drawing.Color[3];

		private CartesianCoordinates pTransform1=new CartesianCoordinates();
		Rectangle rect=new Rectangle(0,0,0,0);
		private double setScale;
		private Font font8 = new Font("Microsoft Sans Serif", (Convert.ToSingle(8)),FontStyle.Regular);
		public System.Windows.Forms.SaveFileDialog saveData;
		public System.Windows.Forms.OpenFileDialog openData0;
		public System.Windows.Forms.OpenFileDialog openData1;
		public Stream stream;
		public BinaryWriter saveWriter;
		public DialogResult buttonClick0;
		public DialogResult buttonClick1;
		public double binSize;
		/// <summary>
		/// Grids are drawn only while this is below 3, and the value is passed as the grid type to
		/// both grid objects.
		/// </summary>
		private int gridType;
		/// <summary>
		/// Indexes MIN and MAX, so it must stay within 0 to 7.
		/// </summary>
		public int chanNum;
		private System.ComponentModel.Container components = null;
		public Histogram() {

			savedRawDat[0] = new Queue();
			savedRawDat[1] = new Queue();
			savedRawDat[2] = new Queue();
			savedRawDat[3] = new Queue();
			savedRawDat[4] = new Queue();
			savedRawDat[5] = new Queue();
			savedRawDat[6] = new Queue();
			savedRawDat[7] = new Queue();
			
			color[0] = Color.Blue;
			color[1] = Color.LightGray;
			color[2]=Color.Red;
			// This call is required by the Windows Form Designer.
			InitializeComponent();
			
			checkResolution();

			// InitializeChart adds every chart object through chartVu, so it must point at this
			// view.
			chartVu = this;
		}
		public string startTimeStampString;
		private ChartCalendar dataTimeStampStart=new ChartCalendar();
		public ChartText startTimeStamp=new ChartText();
		private Font timeStampFont=new Font("Microsoft Sans Serif",12,FontStyle.Regular);
		/// <summary>
		/// Per-bin counts; the length matches the 50 bins that InitializeChart builds.
		/// </summary>
		public double[] amountHolder = new double[50];
		public double coorX1;
		public double coorX2;
		public double coorY1;
		public double coorY2;
		public double timeStampX;
		public double timeStampY;
		public double footerY;
		public double timerMult = 0.1;
		double max;
		ChartPrint printobj;
		public void InitializeChart() 
		{
			chartVu = this;
			
			// Reset so each call finds the peak of the current counts only.
			max = 0;
			double[] histoData = new double[50];
			double[,] pieData = new double[2,50];
			histoData[0] = MIN[chanNum];
			// One pass finds the peak count, builds bin lower edges and fills the group data: row
			// 0 holds counts and row 1 holds bin widths. With MIN 2048 and binSize 40.95, edges
			// run 2048, 2088.95, and so on up to bin 49 at 4054.55.
			for(int i=0;i<50;i++) 
			{
				if(amountHolder[i] > max)
				{
					max = amountHolder[i];
				}
				if(i != 0)
				{
					histoData[i] = histoData[i - 1] + binSize;					
				}
				pieData[0,i] = amountHolder[i];
				pieData[1,i] = binSize;
			}

			// Adds 20 counts of headroom above the tallest bar, so a peak of 130 gives a Y scale
			// of 0 to 150.
			setScale = max + 20;
	
			GroupDataset histogramDataset = new GroupDataset("Histogram Group Dataset",histoData,pieData);
			
			CartesianCoordinates pTransform=new CartesianCoordinates();
			pTransform.SetScaleStartY(0.0);
			pTransform.SetScaleStartX(MIN[chanNum]);
			pTransform.SetScaleStopX(MAX[chanNum]);
			// The cast truncates any fraction, so a setScale of 150.7 stops the axis at 150.
			pTransform.SetScaleStopY((int)setScale);
			// The plot area comes from the layout fields, which must be set before this method
			// runs.
			pTransform.SetGraphBorderDiagonal(coorX1,coorY1,coorX2,coorY2);
			Background background1=new Background(pTransform,0,Color.LightGray);
			Background background3=new Background(pTransform,1,Color.White);
			chartVu.AddChartObject(background3);
			chartVu.AddChartObject(background1);
			Background background2=new Background(pTransform,1,Color.Black);
			
			
			
			LinearAxis xAxis=new LinearAxis(pTransform,0);
			xAxis.SetColor(Color.Black);
			chartVu.AddChartObject(xAxis);
			LinearAxis yAxis=new LinearAxis(pTransform,1);
			yAxis.SetColor(Color.Black);
			chartVu.AddChartObject(yAxis);

			Font labelFont=new Font("Microsoft Sans Serif",8,FontStyle.Bold);

			NumericAxisLabels xAxisLabel=new NumericAxisLabels(xAxis);
			xAxisLabel.SetTextFont(labelFont);
			xAxisLabel.SetColor(Color.Black);
			chartVu.AddChartObject(xAxisLabel);
			
			NumericAxisLabels yAxisLabel=new NumericAxisLabels(yAxis);
			yAxisLabel.SetTextFont(labelFont);
			yAxisLabel.SetColor(Color.Black);
			chartVu.AddChartObject(yAxisLabel);
			
	// For gridType 0 to 2, two grids are built: one on axis 0 and one on axis 1, both in color[1]
	// and the same line style.
	if(gridType<3)
			{
				Grid	 hGridVertical=new Grid(xAxis,yAxis,0,gridType);
				hGridVertical.SetColor(color[1]);
				switch ( gridStyle )
				{
				case 0:
					hGridVertical.SetLineStyle(System.Drawing.Drawing2D.DashStyle.Dash); 			
					break;
				
				case 1:
					hGridVertical.SetLineStyle(System.Drawing.Drawing2D.DashStyle.DashDot);
					break;
				
				case 2:
					hGridVertical.SetLineStyle(System.Drawing.Drawing2D.DashStyle.DashDotDot);
					break;
				
				case 3: 
					hGridVertical.SetLineStyle(System.Drawing.Drawing2D.DashStyle.Dot);
					break;
				
				case 4: 
					hGridVertical.SetLineStyle(System.Drawing.Drawing2D.DashStyle.Solid);
					break;
				}
				chartVu.AddChartObject(hGridVertical);

				Grid hGridHorizontal=new Grid(xAxis,yAxis,1,gridType);
				hGridHorizontal.SetColor(color[1]);
				switch ( gridStyle )
				{
				case 0:
					hGridHorizontal.SetLineStyle(System.Drawing.Drawing2D.DashStyle.Dash); 			
					break;
				
				case 1:
					hGridHorizontal.SetLineStyle(System.Drawing.Drawing2D.DashStyle.DashDot);
					break;
				
				case 2:
					hGridHorizontal.SetLineStyle(System.Drawing.Drawing2D.DashStyle.DashDotDot);
					break;
				
				case 3: 
					hGridHorizontal.SetLineStyle(System.Drawing.Drawing2D.DashStyle.Dot);
					break;
				
				case 4: 
					hGridHorizontal.SetLineStyle(System.Drawing.Drawing2D.DashStyle.Solid);
					break;
				}
				chartVu.AddChartObject(hGridHorizontal);
			}
			// Because segment attributes mode is switched on below, the loop overrides each bar's
			// fill with color[0] and its outline with black.
			ChartAttribute attri=new ChartAttribute(Color.Black,0.0,System.Drawing.Drawing2D.DashStyle.Solid,Color.Green);		
			attri.SetFillFlag(true);
			HistogramPlot  histogramPlot=new HistogramPlot(pTransform,histogramDataset,0.0,attri);
			Font footerFont=new Font("Microsoft Sans Serif", 14, FontStyle.Bold);
			// The header is placed relative to pTransform and takes its colour from
			// TormeTra, so it matches other analysis views.
			ChartTitle headerTitle=new ChartTitle(pTransform,footerFont,headerName);
			headerTitle.SetTitleType(1);
			headerTitle.SetTitlePosition(1);
			headerTitle.SetColor(TormeTra.AnalysisHeaderColor);
			chartVu.AddChartObject(headerTitle);
			Font titleFont=new Font("Microsoft Sans Serif", 14, FontStyle.Bold);
			// Placed at horizontal position 0.5 and vertical position footerY, measured in the
			// coordinate frame chosen by the last argument.
			ChartText footerTitle=new ChartText(pTransform,titleFont,footerName,0.5,footerY,4);
			footerTitle.SetColor(TormeTra.AnalysisFooterColor);
			footerTitle.SetXJust(1);
			this.chartVu.AddChartObject(footerTitle);
			NumericLabel scatterLabel=histogramPlot.GetPlotLabelTemplate();
			scatterLabel.SetTextFont(labelFont);
			scatterLabel.SetColor(Color.Black);
			// Bar value labels show two decimal places in the bold 8-point label font.
			histogramPlot.SetLabelTemplateDecimalPos(2);
			histogramPlot.SetBarDatapointLabelPosition(5);
			histogramPlot.SetPlotLabelTemplate(scatterLabel);
			histogramPlot.SetSegmentAttributesMode(true);
			// The 50 segments match the 50 bins in histoData.
			for(int i=0; i<50; i++)
			{

				histogramPlot.SetSegmentColor(i, color[0]);
				histogramPlot.SetSegmentLineColor(i, Color.Black);
			}			
			chartVu.AddChartObject(histogramPlot);
		
			// Replaces any earlier time-stamp object, so startTimeStampString, timeStampX and
			// timeStampY must be set before the call.
			startTimeStamp=new ChartText(pTransform,timeStampFont,startTimeStampString,timeStampX,timeStampY,3);
			chartVu.AddChartObject(startTimeStamp);
		}
		/// <summary>
		/// Releases the designer's components only when disposing is true, then lets the base chart
		/// view release its own resources.
		/// </summary>
		protected override void Dispose( bool disposing ) {
			if( disposing ) {
				if (components != null) {
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

	}
}
