/*
 * Shows up to four picture files in a two-by-two grid on a chart view, using a shared normalized
 * coordinate system, and can also fix the control's pixel size. The constructor runs
 * InitializeChart while every havePicture flag is still zero, so it adds no pictures. A caller
 * must set havePicture[i] to 1 and picFileName[i] before calling InitializeChart again to get
 * image i drawn.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using com.quinncurtis.chart2dnet;
using com.quinncurtis.rtgraphnet;

namespace CaldeBex {
	public class reportPicControl : ChartView {
        public CartesianCoordinates pTransform1;

        private ChartView chartVu = null;

        /// <summary>
        /// Parallel arrays of 65 text slots; only reportText[64] is created here, in the
        /// constructor.
        /// </summary>
        public ChartText[] reportText = new ChartText[65];
        public string[] reportStrings = new string[65];
        public RTTextFrame[] reportTextFrame = new RTTextFrame[65];
        public ChartAttribute[] reportAttribute = new ChartAttribute[65];

        public System.Drawing.Font font8;
        public System.Drawing.Color[] reportWordColor = new System.Drawing.Color[65];

        public string[] picFileName = new string[4];
        public Bitmap[] aImage = new Bitmap[4];
        public ChartImage[] chartImage = new ChartImage[4];
        /// <summary>
        /// A value of 1 marks a slot whose picFileName entry should be loaded and drawn; any other
        /// value skips that slot.
        /// </summary>
        public int[] havePicture = new int[4];

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;
        Rectangle rect = new Rectangle(0, 0, 0, 0);

        public reportPicControl() {
            this.reportText[64] = new ChartText();
            InitializeChart();
        }

        public void InitializeChart() {
            chartVu = this;

            // A fresh transform is built on every call, and all four images are placed through it.
            pTransform1 = new CartesianCoordinates();
            pTransform1.SetGraphBorderDiagonal(0.01, 0.01, 0.99, 0.99);

            // The font family name comes from the cTxt lookup; the size is 18 points.
            font8 = new System.Drawing.Font(DataPro.m.cTxt(162578), (float)18.0);

            if (havePicture[0] == 1) {
                aImage[0] = null;
                aImage[0] = new Bitmap(picFileName[0]);
                aImage[0] = new Bitmap(picFileName[0]);
                // The slot x positions are 0.015 and 0.505 and the y positions are 0.01 and 0.5,
                // each with a size of 0.48. For example, the right column spans 0.505 to 0.985,
                // which stays inside the 0.99 border.
                chartImage[0] = new ChartImage(pTransform1, aImage[0], 0.015, 0.01, 3, 0);
                chartImage[0].SetSizeMode(2);
                chartImage[0].SetImageSize(new Dimension(0.48, 0.48));
                chartVu.AddChartObject(chartImage[0]);
            }
            if (havePicture[1] == 1) {
                aImage[1] = null;
                aImage[1] = new Bitmap(picFileName[1]);
                aImage[1] = new Bitmap(picFileName[1]);
                chartImage[1] = new ChartImage(pTransform1, aImage[1], 0.505, 0.01, 3, 0);
                chartImage[1].SetSizeMode(2);
                chartImage[1].SetImageSize(new Dimension(0.48, 0.48));
                chartVu.AddChartObject(chartImage[1]);
            }
            if (havePicture[2] == 1) {
                aImage[2] = null;
                aImage[2] = new Bitmap(picFileName[2]);
                aImage[2] = new Bitmap(picFileName[2]);
                chartImage[2] = new ChartImage(pTransform1, aImage[2], 0.015, 0.5, 3, 0);
                chartImage[2].SetSizeMode(2);
                chartImage[2].SetImageSize(new Dimension(0.48, 0.48));
                chartVu.AddChartObject(chartImage[2]);
            }
            if (havePicture[3] == 1) {
                aImage[3] = null;
                aImage[3] = new Bitmap(picFileName[3]);
                aImage[3] = new Bitmap(picFileName[3]);
                chartImage[3] = new ChartImage(pTransform1, aImage[3], 0.505, 0.5, 3, 0);
                chartImage[3].SetSizeMode(2);
                chartImage[3].SetImageSize(new Dimension(0.48, 0.48));
                chartVu.AddChartObject(chartImage[3]);
            }
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing) {
                if (components != null) {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        public void checkResolution() {
            // rect starts at the origin with zero size, so the query returns the working area of
            // the screen holding that point. The width is stored before the second query is made.
            rect.Width = Screen.GetWorkingArea(rect).Width;
            rect.Height = Screen.GetWorkingArea(rect).Height;
            
            // Every branch, including the fallback, sets 728 by 492, so the final size is the same
            // on any screen.
            if (rect.Width == 1024 && rect.Height <= 768) {
                this.Size = new Size(728, 492);
            }
            else if (rect.Width == 1280 && rect.Height <= 800) {
                this.Size = new Size(728, 492);
            }
            else if (rect.Width == 1280 && rect.Height <= 1024) {
                this.Size = new Size(728, 492);
            }
            else if (rect.Width == 1400 && rect.Height <= 1050) {
                this.Size = new Size(728, 492);
            }
            else {
                this.Size = new Size(728, 492);
            }
        }
	}
}
